/*
 * Maps one postural assessment record, made up of a parent assessment id, four photo references
 * and one observation per photo, to and from its stored procedures. Before an insert or update,
 * PreIncluir is called on each photo that is present. Parametrizar then picks the id sent for each
 * photo column from its TempId, Id and IsRemoveOnly. On update, each positive value that
 * PreIncluir returned is passed to that photo's Excluir, but only after the row update has run.
 * Instances are created by id or looked up from a parent AlunoAvaliacaoPst.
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
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /*-------------------
     * Stored Procedures:
     * [fitness].[stp_aluno_avaliacao_postural_pesquisar]
     * [fitness].[stp_aluno_avaliacao_postural_incluir]
     * [fitness].[stp_aluno_avaliacao_postural_alterar]
     * [fitness].[stp_aluno_avaliacao_postural_excluir]
     ------------------*/

    public class AlunoAvaliacaoPosturalPst : AlunoAvaliacaoPosturalMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @aluno_avaliacao_id, @foto_vista_anterior_id, @observacao_foto_anterior, @foto_vista_posterior_id, @observacao_foto_posterior, @foto_vista_lateral_esquerda_id, @observacao_foto_vista_lateral_esquerda, @foto_vista_lateral_direita_id, @observacao_foto_vista_lateral_direita, @codigo_externo";

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_aluno_avaliacao_postural_pesquisar]");
        }

        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // Each present photo gets PreIncluir before Parametrizar runs, since Parametrizar
            // reads their TempId and Id. On insert, the value PreIncluir returns is ignored.
            if (this.FotoVistaAnterior != null)
                this.FotoVistaAnterior.PreIncluir();

            if (this.FotoVistaPosterior != null)
                this.FotoVistaPosterior.PreIncluir();

            if (this.FotoVistaLateralEsquerda != null)
                this.FotoVistaLateralEsquerda.PreIncluir();

            if (this.FotoVistaLateralDireita != null)
                this.FotoVistaLateralDireita.PreIncluir();

            Incluir("EXEC [fitness].[stp_aluno_avaliacao_postural_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE + "",
                Parametrizar(), out NewId);
        }

        public void Alterar()
        {
            // Same preparation as Incluir, but PreIncluir's return value is kept per photo. A
            // positive value is removed through Excluir after the update. A null photo keeps 0,
            // and nothing is removed for it.
            int OldIdFotoVistaAnterior = 0;
            if (this.FotoVistaAnterior != null)
                OldIdFotoVistaAnterior = this.FotoVistaAnterior.PreIncluir();

            int OldIdFotoVistaPosterior = 0;
            if (this.FotoVistaPosterior != null)
                OldIdFotoVistaPosterior = this.FotoVistaPosterior.PreIncluir();

            int OldIdFotoVistaLateralEsquerda = 0;
            if (this.FotoVistaLateralEsquerda != null)
                OldIdFotoVistaLateralEsquerda = this.FotoVistaLateralEsquerda.PreIncluir();

            int OldIdFotoVistaLateralDireita = 0;
            if (this.FotoVistaLateralDireita != null)
                OldIdFotoVistaLateralDireita = this.FotoVistaLateralDireita.PreIncluir();

            // The update runs before any Excluir call, so if it throws, none of the removals below
            // are reached.
            Alterar("EXEC [fitness].[stp_aluno_avaliacao_postural_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE + "",
                Parametrizar());

            // The photo is dereferenced without a null check here. A positive old id can only come
            // from the non-null branch above.
            if (OldIdFotoVistaAnterior > 0)
                this.FotoVistaAnterior.Excluir(OldIdFotoVistaAnterior);

            if (OldIdFotoVistaPosterior > 0)
                this.FotoVistaPosterior.Excluir(OldIdFotoVistaPosterior);

            if (OldIdFotoVistaLateralEsquerda > 0)
                this.FotoVistaLateralEsquerda.Excluir(OldIdFotoVistaLateralEsquerda);

            if (OldIdFotoVistaLateralDireita > 0)
                this.FotoVistaLateralDireita.Excluir(OldIdFotoVistaLateralDireita);
        }

        public void Excluir()
        {
            Excluir("EXEC [fitness].[stp_aluno_avaliacao_postural_excluir] @id, @auditoria",
                Parametrizar());
        }

        public void Carregar()
        {
            DataTable Result = null;

            try
            {
                Result = this.Pesquisar();

                // Same rule as elsewhere: anything other than exactly one row throws ExceptionHlp
                // with BIND_NOT_FOUND.
                if (Result != null &&
                    Result.Rows.Count.Equals(1))
                    this.Preencher(Result.Rows[0]);
                else
                    throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Avaliação Postural");
            }
            finally
            {
                if (Result != null)
                {
                    Result = null;
                }
            }
        }

        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;

            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull(Row["status"], "");
            this.Auditoria = Sql.IsNull(Row["auditoria"], "");
            // Unlike most columns, aluno_avaliacao_id has no default here. A DBNull value makes
            // Convert.ToInt32 throw InvalidCastException, as it does for id.
            this.AlunoAvaliacaoId = Convert.ToInt32(Row["aluno_avaliacao_id"]);
            // Each photo id column becomes an ArquivoPst through ArquivoPst.Preencher with NoFill,
            // the same id-to-object step this class offers in its own static Preencher.
            this.FotoVistaAnterior = ArquivoPst.Preencher(Row["foto_vista_anterior_id"], BaseMdl.FillModeEnm.NoFill);
            this.ObservacaoFotoAnterior = Sql.IsNull(Row["observacao_foto_anterior"], "");
            this.FotoVistaPosterior = ArquivoPst.Preencher(Row["foto_vista_posterior_id"], BaseMdl.FillModeEnm.NoFill);
            this.ObservacaoFotoPosterior = Sql.IsNull(Row["observacao_foto_posterior"], "");
            this.FotoVistaLateralEsquerda = ArquivoPst.Preencher(Row["foto_vista_lateral_esquerda_id"], BaseMdl.FillModeEnm.NoFill);
            this.ObservacaoFotoVistaLateralEsquerda = Sql.IsNull(Row["observacao_foto_vista_lateral_esquerda"], "");
            this.FotoVistaLateralDireita = ArquivoPst.Preencher(Row["foto_vista_lateral_direita_id"], BaseMdl.FillModeEnm.NoFill);
            this.ObservacaoFotoVistaLateralDireita = Sql.IsNull(Row["observacao_foto_vista_lateral_direita"], "");
            this.CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
        }

        /// <summary>
        /// DBNull gives null. Any other value builds an instance by id, which loads only when a
        /// mode other than the default NoFill is passed.
        /// </summary>
        public static AlunoAvaliacaoPosturalPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.NoFill)
        {
            if (RowId == DBNull.Value)
                return null;

            return new AlunoAvaliacaoPosturalPst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Param = new List<SqlParameter>
                {
                    Sql.CreateNumericParameter("@id", this.Id),
                    Sql.CreateVarcharParameter("@status", 2, this.Status),
                    Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                    Sql.CreateNumericParameter("@aluno_avaliacao_id", this.AlunoAvaliacaoId),
                };

            // A pending TempId takes priority over the saved Id; with no photo, a photo marked for
            // removal, or neither id positive, 0 is sent.
            int FotoVistaAnteriorTempId = 0;

            // Example: TempId 57 with Id 12 sends 57. TempId 0 with Id 12 sends 12, but sends 0 if
            // IsRemoveOnly is true. The else belongs to the inner if, so it is reached only for a
            // non-null photo.
            if (this.FotoVistaAnterior != null)
                if (this.FotoVistaAnterior.TempId > 0)
                    FotoVistaAnteriorTempId = this.FotoVistaAnterior.TempId;
                else if (this.FotoVistaAnterior.Id > 0 && !this.FotoVistaAnterior.IsRemoveOnly)
                    FotoVistaAnteriorTempId = this.FotoVistaAnterior.Id;

            Param.Add(Sql.CreateNumericParameter("@foto_vista_anterior_id", FotoVistaAnteriorTempId));
            Param.Add(Sql.CreateVarcharParameter("@observacao_foto_anterior", 2048, this.ObservacaoFotoAnterior));
            
            int FotoVistaPosteriorTempId = 0;

            if (this.FotoVistaPosterior != null)
                if (this.FotoVistaPosterior.TempId > 0)
                    FotoVistaPosteriorTempId = this.FotoVistaPosterior.TempId;
                else if (this.FotoVistaPosterior.Id > 0 && !this.FotoVistaPosterior.IsRemoveOnly)
                    FotoVistaPosteriorTempId = this.FotoVistaPosterior.Id;

            Param.Add(Sql.CreateNumericParameter("@foto_vista_posterior_id", FotoVistaPosteriorTempId));
            Param.Add(Sql.CreateVarcharParameter("@observacao_foto_posterior", 2048, this.ObservacaoFotoPosterior));

            int FotoVistaLateralEsquerdaTempId = 0;

            if (this.FotoVistaLateralEsquerda != null)
                if (this.FotoVistaLateralEsquerda.TempId > 0)
                    FotoVistaLateralEsquerdaTempId = this.FotoVistaLateralEsquerda.TempId;
                else if (this.FotoVistaLateralEsquerda.Id > 0 && !this.FotoVistaLateralEsquerda.IsRemoveOnly)
                    FotoVistaLateralEsquerdaTempId = this.FotoVistaLateralEsquerda.Id;

            Param.Add(Sql.CreateNumericParameter("@foto_vista_lateral_esquerda_id", FotoVistaLateralEsquerdaTempId));
            Param.Add(Sql.CreateVarcharParameter("@observacao_foto_vista_lateral_esquerda", 2048, this.ObservacaoFotoVistaLateralEsquerda));

            int FotoVistaLateralDireitaTempId = 0;

            if (this.FotoVistaLateralDireita != null)
                if (this.FotoVistaLateralDireita.TempId > 0)
                    FotoVistaLateralDireitaTempId = this.FotoVistaLateralDireita.TempId;
                else if (this.FotoVistaLateralDireita.Id > 0 && !this.FotoVistaLateralDireita.IsRemoveOnly)
                    FotoVistaLateralDireitaTempId = this.FotoVistaLateralDireita.Id;

            Param.Add(Sql.CreateNumericParameter("@foto_vista_lateral_direita_id", FotoVistaLateralDireitaTempId));
            Param.Add(Sql.CreateVarcharParameter("@observacao_foto_vista_lateral_direita", 2048, this.ObservacaoFotoVistaLateralDireita));


            // Comes last to match the position of @codigo_externo at the end of the shared list.
            Param.Add(Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno));


            return Param;
        }

        #region Construtores

        /// <summary>
        /// Sets FillMode to All; with no Id, nothing is loaded.
        /// </summary>
        public AlunoAvaliacaoPosturalPst()
        {
            this.FillMode = BaseMdl.FillModeEnm.All;
        }

        public AlunoAvaliacaoPosturalPst(int Id)
            : this(Id, BaseMdl.FillModeEnm.All)
        {

        }

        /// <summary>
        /// Any mode but NoFill loads through Carregar inside the constructor, so a missing row
        /// throws from new.
        /// </summary>
        public AlunoAvaliacaoPosturalPst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != BaseMdl.FillModeEnm.NoFill)
                this.Carregar();
        }

        /// <summary>
        /// FillMode All comes from the parameterless constructor. Filters is replaced with the
        /// literal 'AT' status condition and an Equal match on the parent's Id, which must not be
        /// null. Only a single matching row fills the object; zero or several leave it unfilled
        /// without an exception.
        /// </summary>
        public AlunoAvaliacaoPosturalPst(AlunoAvaliacaoPst AlunoAvaliacao) : this()
        {
            DataTable Result = null;
            try
            {
                this.Filters = new List<BaseMdl.Filter>();
                this.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Literal));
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
