/*
 * Maps one perimetry assessment record between its stored procedures and the properties inherited
 * from the model. Reads go through Pesquisar, and Preencher copies the resulting row onto the
 * properties with a typed default for each column. Writes call Parametrizar to turn those same
 * properties back into SqlParameters. The insert and update EXEC strings share
 * COMMON_ATTRIBUTES_INSERT_UPDATE for their argument lists. An instance is built either from an
 * id, which loads at once unless NoFill is given, or from an AlunoAvaliacaoPst, which looks up the
 * row with status 'AT' for that assessment.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Data.SqlClient;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /*-------------------
     * Stored Procedures:
     * [fitness].[stp_aluno_avaliacao_perimetria_pesquisar]
     * [fitness].[stp_aluno_avaliacao_perimetria_incluir]
     * [fitness].[stp_aluno_avaliacao_perimetria_alterar]
     * [fitness].[stp_aluno_avaliacao_perimetria_excluir]
     ------------------*/

    public class AlunoAvaliacaoPerimetriaPst : AlunoAvaliacaoPerimetriaMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @aluno_avaliacao_id, @prog_acomp_aluno_fase_id, @ombro, @peitoral, @abdomen, @peitoral_inspirado, @quadril, @cintura, @coxa_proximidal_dir, @perna_dir, @braco_contraido_dir, @braco_relaxado_dir, @antebraco_dir, @punho_dir, @coxa_proximidal_esq, @perna_esq, @braco_contraido_esq, @braco_relaxado_esq, @antebraco_esq, @punho_esq, @pescoco, @biestiloide_punho, @bimaleolar_tornozelo, @biepicondilo_umeral_cotovelo, @biepicondilo_femural_joelho, @risco_cintura_quadril, @risco_cintura_quadril_faixa_etaria, @risco_circunf_abdominal, @prisco_fx0, @prisco_fx1, @prisco_fx2, @prisco_fx3, @arisco_0, @arisco_1, @codigo_externo";

        /// <summary>
        /// Takes no arguments of its own. The AlunoAvaliacaoPst constructor sets Filters just
        /// before calling it, and Carregar calls it after Id has been set.
        /// </summary>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_aluno_avaliacao_Perimetria_pesquisar]");
        }

        /// <summary>
        /// For callers that do not need the new key: the generated id lands in a local and is
        /// dropped.
        /// </summary>
        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            Incluir("EXEC [fitness].[stp_aluno_avaliacao_perimetria_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE + "",
                Parametrizar(), out NewId);
        }

        /// <summary>
        /// Every value in the shared list is taken from the current properties at call time. Fields
        /// that were never loaded or set go out with whatever the object holds.
        /// </summary>
        public void Alterar()
        {
            Alterar("EXEC [fitness].[stp_aluno_avaliacao_perimetria_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE + "",
                Parametrizar());
        }

        public void Excluir()
        {
            Excluir("EXEC [fitness].[stp_aluno_avaliacao_perimetria_excluir] @id, @auditoria",
                Parametrizar());
        }

        /// <summary>
        /// Demands exactly one result row. No row and several rows both end in ExceptionHlp with
        /// BIND_NOT_FOUND, which is what the id constructors let escape.
        /// </summary>
        public void Carregar()
        {
            DataTable Result = null;

            try
            {
                Result = this.Pesquisar();

                if (Result != null &&
                    Result.Rows.Count.Equals(1))
                    this.Preencher(Result.Rows[0]);
                else
                    throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Avaliação de Perimetria");
            }
            finally
            {
                // Only clears the local reference; the DataTable is not disposed here.
                if (Result != null)
                {
                    Result = null;
                }
            }
        }

        /// <summary>
        /// Copies one result row onto the properties and keeps the row itself in Attributes. Only
        /// id is converted with no default, so a DBNull id makes Convert.ToInt32 throw
        /// InvalidCastException. Every other column goes through Sql.IsNull with a default of the
        /// matching type: "", 0, 0.00f or a short 0.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull(Row["status"], "");
            this.Auditoria = Sql.IsNull(Row["auditoria"], "");
            this.AlunoAvaliacaoId = Sql.IsNull(Row["aluno_avaliacao_id"], 0);
            this.ProgAcompAlunoFaseId = Sql.IsNull(Row["prog_acomp_aluno_fase_id"], 0);
            this.Ombro = Sql.IsNull(Row["ombro"], 0.00f);
            this.Peitoral = Sql.IsNull(Row["peitoral"], 0.00f);
            this.Abdomen = Sql.IsNull(Row["abdomen"], 0.00f);
            this.PeitoralInspirado = Sql.IsNull(Row["peitoral_inspirado"], 0.00f);
            this.Quadril = Sql.IsNull(Row["quadril"], 0.00f);
            this.Cintura = Sql.IsNull(Row["cintura"], 0.00f);
            this.CoxaProximidalDir = Sql.IsNull(Row["coxa_proximidal_dir"], 0.00f);
            this.PernaDir = Sql.IsNull(Row["perna_dir"], 0.00f);
            this.BracoContraidoDir = Sql.IsNull(Row["braco_contraido_dir"], 0.00f);
            this.BracoRelaxadoDir = Sql.IsNull(Row["braco_relaxado_dir"], 0.00f);
            this.AntebracoDir = Sql.IsNull(Row["antebraco_dir"], 0.00f);
            this.PunhoDir = Sql.IsNull(Row["punho_dir"], 0.00f);
            this.CoxaProximidalEsq = Sql.IsNull(Row["coxa_proximidal_esq"], 0.00f);
            this.PernaEsq = Sql.IsNull(Row["perna_esq"], 0.00f);
            this.BracoContraidoEsq = Sql.IsNull(Row["braco_contraido_esq"], 0.00f);
            this.BracoRelaxadoEsq = Sql.IsNull(Row["braco_relaxado_esq"], 0.00f);
            this.AntebracoEsq = Sql.IsNull(Row["antebraco_esq"], 0.00f);
            this.PunhoEsq = Sql.IsNull(Row["punho_esq"], 0.00f);
            this.Pescoco = Sql.IsNull(Row["pescoco"], 0.00f);
            this.BiestioidePunho = Sql.IsNull(Row["biestiloide_punho"], 0.00f);
            this.BimaleolarTornozelo = Sql.IsNull(Row["bimaleolar_tornozelo"], 0.00f);
            this.BiepicondiloUmeralCotovelo = Sql.IsNull(Row["biepicondilo_umeral_cotovelo"], 0.00f);
            this.BiepicondiloFemuralJoelho = Sql.IsNull(Row["biepicondilo_femural_joelho"], 0.00f);
            this.RiscoCinturaQuadril = Sql.IsNull(Row["risco_cintura_quadril"], 0.00f);
            // The default is built with Convert.ToInt16 so it is a short, in line with the
            // smallint parameter Parametrizar sends for this column.
            this.RiscoCinturaQuadrilFaixaEtaria = Sql.IsNull(Row["risco_cintura_quadril_faixa_etaria"], Convert.ToInt16(0));
            this.RiscoCircunfAbdominal = Sql.IsNull(Row["risco_circunf_abdominal"], 0.00f);
            // These are text columns with an empty-string default; Parametrizar declares each as
            // varchar of length 25.
            this.PRiscoFx0 = Sql.IsNull(Row["prisco_fx0"], "");
            this.PRiscoFx1 = Sql.IsNull(Row["prisco_fx1"], "");
            this.PRiscoFx2 = Sql.IsNull(Row["prisco_fx2"], "");
            this.PRiscoFx3 = Sql.IsNull(Row["prisco_fx3"], "");
            this.ARisco0 = Sql.IsNull(Row["arisco_0"], "");
            this.ARisco1 = Sql.IsNull(Row["arisco_1"], "");
            this.CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");


        }

        /// <summary>
        /// Turns a foreign-key column value into an instance. DBNull yields null; anything else
        /// becomes an object with that id. With the default NoFill, only Id and FillMode are set
        /// and no query runs. A plain C# null is not caught by the DBNull check, and
        /// Convert.ToInt32 turns it into 0.
        /// </summary>
        public static AlunoAvaliacaoPerimetriaPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.NoFill)
        {
            if (RowId == DBNull.Value)
                return null;

            return new AlunoAvaliacaoPerimetriaPst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Param = new List<SqlParameter>
                {
                    Sql.CreateNumericParameter("@id", this.Id),
                    Sql.CreateVarcharParameter("@status", 2, this.Status),
                    Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                    Sql.CreateNumericParameter("@aluno_avaliacao_id", this.AlunoAvaliacaoId),
                    Sql.CreateNumericParameter("@prog_acomp_aluno_fase_id", this.ProgAcompAlunoFaseId),
                    Sql.CreateFloatParameter("@ombro", this.Ombro),
                    Sql.CreateFloatParameter("@peitoral", this.Peitoral),
                    Sql.CreateFloatParameter("@abdomen", this.Abdomen),
                    Sql.CreateFloatParameter("@peitoral_inspirado", this.PeitoralInspirado),
                    Sql.CreateFloatParameter("@quadril", this.Quadril),
                    Sql.CreateFloatParameter("@cintura", this.Cintura),
                    Sql.CreateFloatParameter("@coxa_proximidal_dir", this.CoxaProximidalDir),
                    Sql.CreateFloatParameter("@perna_dir", this.PernaDir),
                    Sql.CreateFloatParameter("@braco_contraido_dir", this.BracoContraidoDir),
                    Sql.CreateFloatParameter("@braco_relaxado_dir", this.BracoRelaxadoDir),
                    Sql.CreateFloatParameter("@antebraco_dir", this.AntebracoDir),
                    Sql.CreateFloatParameter("@punho_dir", this.PunhoDir),
                    Sql.CreateFloatParameter("@coxa_proximidal_esq", this.CoxaProximidalEsq),
                    Sql.CreateFloatParameter("@perna_esq", this.PernaEsq),
                    Sql.CreateFloatParameter("@braco_contraido_esq", this.BracoContraidoEsq),
                    Sql.CreateFloatParameter("@braco_relaxado_esq", this.BracoRelaxadoEsq),
                    Sql.CreateFloatParameter("@antebraco_esq", this.AntebracoEsq),
                    Sql.CreateFloatParameter("@punho_esq", this.PunhoEsq),
                    Sql.CreateFloatParameter("@pescoco", this.Pescoco),
                    Sql.CreateFloatParameter("@biestiloide_punho", this.BiestioidePunho),
                    Sql.CreateFloatParameter("@bimaleolar_tornozelo", this.BimaleolarTornozelo),
                    Sql.CreateFloatParameter("@biepicondilo_umeral_cotovelo", this.BiepicondiloUmeralCotovelo),
                    Sql.CreateFloatParameter("@biepicondilo_femural_joelho", this.BiepicondiloFemuralJoelho),
                    Sql.CreateFloatParameter("@risco_cintura_quadril", this.RiscoCinturaQuadril),
                    Sql.CreateSmallIntParameter("@risco_cintura_quadril_faixa_etaria", this.RiscoCinturaQuadrilFaixaEtaria),
                    Sql.CreateFloatParameter("@risco_circunf_abdominal", this.RiscoCircunfAbdominal),
                    Sql.CreateVarcharParameter("@prisco_fx0", 25, this.PRiscoFx0),
                    Sql.CreateVarcharParameter("@prisco_fx1", 25, this.PRiscoFx1),
                    Sql.CreateVarcharParameter("@prisco_fx2", 25, this.PRiscoFx2),
                    Sql.CreateVarcharParameter("@prisco_fx3", 25, this.PRiscoFx3),
                    Sql.CreateVarcharParameter("@arisco_0", 25, this.ARisco0),
                    Sql.CreateVarcharParameter("@arisco_1", 25, this.ARisco1),
                    Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno)
                };

            return Param;
        }

        #region Construtores

        /// <summary>
        /// Sets FillMode to All without touching the database; with no Id given, nothing is loaded.
        /// </summary>
        public AlunoAvaliacaoPerimetriaPst()
        {
            this.FillMode = BaseMdl.FillModeEnm.All;
        }

        /// <summary>
        /// Delegates with FillMode All, so an id without exactly one matching row throws from
        /// Carregar.
        /// </summary>
        public AlunoAvaliacaoPerimetriaPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.All)
        {

        }

        /// <summary>
        /// Any mode other than NoFill calls Carregar inside the constructor, so a missing row
        /// surfaces as an exception from new. NoFill gives a bare object carrying just the id.
        /// </summary>
        public AlunoAvaliacaoPerimetriaPst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != BaseMdl.FillModeEnm.NoFill)
                this.Carregar();
        }

        /// <summary>
        /// Looks the record up through its parent assessment rather than by id. It chains to the
        /// parameterless constructor (FillMode All), replaces Filters and fills only on exactly one
        /// row. With zero or several rows the object stays unfilled and, unlike Carregar, no
        /// exception is raised.
        /// </summary>
        public AlunoAvaliacaoPerimetriaPst(AlunoAvaliacaoPst AlunoAvaliacao) : this()
        {
            DataTable Result = null;
            try
            {
                this.Filters = new List<BaseMdl.Filter>();
                this.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Literal));
                // AlunoAvaliacao must not be null, since its Id is read here to build the Equal
                // filter.
                this.Filters.Add(new BaseMdl.Filter("[aluno_avaliacao_id]", BaseMdl.FilterModeEnm.Equal, AlunoAvaliacao.Id));

                Result = Pesquisar();

                if (Result != null &&
                    Result.Rows.Count.Equals(1))
                {
                    this.Preencher(Result.Rows[0]);
                }
            }
            finally
            {
                if (Result != null)
                {
                    Result = null;
                }
            }
        }
        #endregion
    }
}
