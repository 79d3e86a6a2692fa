/*
 * Reads and writes one body-composition assessment record through stored procedures in the fitness
 * schema: search, insert, update and delete. Parametrizar turns the current property values into
 * SqlParameters for those calls. Preencher copies a DataRow back into the properties. The
 * constructors decide whether to load right away: any fill mode other than NONE runs Carregar,
 * which takes the result of Pesquisar and accepts it only when exactly one row comes back. The
 * linked-evaluation constructor instead sets the inherited Filters before searching, and it leaves
 * the object unfilled when the match is not unique.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;

namespace Briviza.Gestor.Library.Business.Classes.Fitness {

    public class AlunoAvaliacaoCompCorporalPst : AlunoAvaliacaoCompCorporalMdl, DataActionItf {

        /// <summary>
        /// Argument list shared by insert and update. The EXEC text passes these positionally, so
        /// their order here must follow the procedure's declared parameter order. The order of the
        /// list built by Parametrizar does not matter, because SqlParameters bind by name. Every
        /// name here must also exist in Parametrizar, or the command fails on an undeclared
        /// variable.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, " +
            "@auditoria, " +
            "@aluno_avaliacao_id, " +
            "@tipo_protocolo, " +
            "@refer_protocolo, " +
            "@pct_gordura_medida, " +
            "@pct_gordura_ideal, " +
            "@prognostico_massa_magra, " +
            "@prognostico_massa_gorda, " +
            "@prognostico, " +
            "@tricipital_medida1, " +
            "@tricipital_medida2, " +
            "@tricipital_medida3, " +
            "@tricipital_media, " +
            "@abdominal_medida1, " +
            "@abdominal_medida2, " +
            "@abdominal_medida3, " +
            "@abdominal_media, " +
            "@supra_iliaca_medida1, " +
            "@supra_iliaca_medida2, " +
            "@supra_iliaca_medida3, " +
            "@supra_iliaca_media, " +
            "@subescapular_medida1, " +
            "@subescapular_medida2, " +
            "@subescapular_medida3, " +
            "@subescapular_media, " +
            "@coxa_medida1, " +
            "@coxa_medida2, " +
            "@coxa_medida3, " +
            "@coxa_media, " +
            "@peitoral_medida1, " +
            "@peitoral_medida2, " +
            "@peitoral_medida3, " +
            "@peitoral_media, " +
            "@axilar_medial_medida1, " +
            "@axilar_medial_medida2, " +
            "@axilar_medial_medida3, " +
            "@axilar_medial_media, " +
            "@panturrilha_medida1, " +
            "@panturrilha_medida2, " +
            "@panturrilha_medida3, " +
            "@panturrilha_media, " +
            "@imc, " +
            "@gordura_fx0, " +
            "@gordura_fx1, " +
            "@gordura_fx2, " +
            "@gordura_fx3, " +
            "@gordura_fx4, " +
            "@gordura_fx5, " +
            "@gordura_fx6, " +
            "@codigo_externo";

        /// <summary>
        /// Runs the search procedure through the base class and returns its table. The row set
        /// depends on whatever filter state the base applies; the linked-evaluation constructor
        /// sets Filters just before calling this.
        /// </summary>
        public DataTable Pesquisar() {
            return base.Pesquisar("EXEC [fitness].[stp_aluno_avaliacao_comp_corporal_pesquisar]");
        }

        /// <summary>
        /// Convenience overload for callers that do not need the generated key; it discards it.
        /// </summary>
        public void Incluir() {
            int NewId;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId) {
            base.Incluir("EXEC [fitness].[stp_aluno_avaliacao_comp_corporal_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId, false);
        }

        public void Alterar() {
            // Same argument list as insert, but @id is passed as input, so the row keyed by the
            // current Id is the one changed.
            base.Alterar("EXEC [fitness].[stp_aluno_avaliacao_comp_corporal_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        public void Excluir() {
            // The command text references only @id and @auditoria. The full parameter list is
            // still built and sent; the other entries simply go unused.
            base.Excluir("EXEC [fitness].[stp_aluno_avaliacao_comp_corporal_excluir] @id, @auditoria", Parametrizar());
        }

        /// <summary>
        /// Loads this instance from the search result. No table, zero rows or two or more rows all
        /// end in the not-found exception, labelled with the entity name. The finally block only
        /// clears the local reference and does not change the outcome.
        /// </summary>
        public void Carregar() {
            DataTable _rows = null;
            try {
                _rows = Pesquisar();
                if (_rows != null) {
                    // An exact count of one is required. With 2 rows, for example, nothing is
                    // filled and control falls through to the throw below.
                    if (_rows.Rows.Count.Equals(1)) {
                        this.Preencher(_rows.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, new object[] { "Avaliação da Composição Corporal" });
            }
            finally {
                _rows = null;
            }
        }

        /// <summary>
        /// Copies a result row into the properties and keeps the row itself in Attributes. Each
        /// column is read by name, so a missing column makes the DataRow indexer throw. The columns
        /// id and aluno_avaliacao_id go straight through Convert.ToInt32, so a DBNull in either one
        /// throws instead of defaulting.
        /// </summary>
        public void Preencher(DataRow Row) {
            base.Attributes = Row;
            base.Id = Convert.ToInt32(Row["id"]);
            this.Status = base.Sql.IsNull(Row["status"], "");
            this.Auditoria = base.Sql.IsNull(Row["auditoria"], "");
            this.AlunoAvaliacaoId = Convert.ToInt32(Row["aluno_avaliacao_id"]);
            // Nullable columns go through Sql.IsNull with a typed fallback. The (float)0, (short)0
            // and "" literals make the default match each property's type, so a NULL measurement
            // reads back as 0 and a NULL text as empty.
            this.PctGorduraMedida = base.Sql.IsNull(Row["pct_gordura_medida"], (float)0);
            this.PctGorduraIdeal = base.Sql.IsNull(Row["pct_gordura_ideal"], (float)0);
            this.PrognosticoMassaMagra = base.Sql.IsNull(Row["prognostico_massa_magra"], "");
            this.PrognosticoMassaGorda = base.Sql.IsNull(Row["prognostico_massa_gorda"], "");
            this.Prognostico = base.Sql.IsNull(Row["prognostico"], "");
            // The protocol type is the one small-integer column; its default is a short zero
            // rather than a float.
            this.TipoProtocolo = base.Sql.IsNull(Row["tipo_protocolo"], (short)0);
            this.ReferProtocolo = base.Sql.IsNull(Row["refer_protocolo"], "");
            this.TricipitalMedida1 = base.Sql.IsNull(Row["tricipital_medida1"], (float)0);
            this.TricipitalMedida2 = base.Sql.IsNull(Row["tricipital_medida2"], (float)0);
            this.TricipitalMedida3 = base.Sql.IsNull(Row["tricipital_medida3"], (float)0);
            this.TricipitalMedia = base.Sql.IsNull(Row["tricipital_media"], (float)0);
            this.AbdominalMedida1 = base.Sql.IsNull(Row["abdominal_medida1"], (float)0);
            this.AbdominalMedida2 = base.Sql.IsNull(Row["abdominal_medida2"], (float)0);
            this.AbdominalMedida3 = base.Sql.IsNull(Row["abdominal_medida3"], (float)0);
            this.AbdominalMedia = base.Sql.IsNull(Row["abdominal_media"], (float)0);
            this.SupraIliacaMedida1 = base.Sql.IsNull(Row["supra_iliaca_medida1"], (float)0);
            this.SupraIliacaMedida2 = base.Sql.IsNull(Row["supra_iliaca_medida2"], (float)0);
            this.SupraIliacaMedida3 = base.Sql.IsNull(Row["supra_iliaca_medida3"], (float)0);
            this.SupraIliacaMedia = base.Sql.IsNull(Row["supra_iliaca_media"], (float)0);
            this.SubEscapularMedida1 = base.Sql.IsNull(Row["subescapular_medida1"], (float)0);
            this.SubEscapularMedida2 = base.Sql.IsNull(Row["subescapular_medida2"], (float)0);
            this.SubEscapularMedida3 = base.Sql.IsNull(Row["subescapular_medida3"], (float)0);
            this.SubEscapularMedia = base.Sql.IsNull(Row["subescapular_media"], (float)0);
            this.CoxaMedida1 = base.Sql.IsNull(Row["coxa_medida1"], (float)0);
            this.CoxaMedida2 = base.Sql.IsNull(Row["coxa_medida2"], (float)0);
            this.CoxaMedida3 = base.Sql.IsNull(Row["coxa_medida3"], (float)0);
            this.CoxaMedia = base.Sql.IsNull(Row["coxa_media"], (float)0);
            this.PeitoralMedida1 = base.Sql.IsNull(Row["peitoral_medida1"], (float)0);
            this.PeitoralMedida2 = base.Sql.IsNull(Row["peitoral_medida2"], (float)0);
            this.PeitoralMedida3 = base.Sql.IsNull(Row["peitoral_medida3"], (float)0);
            this.PeitoralMedia = base.Sql.IsNull(Row["peitoral_media"], (float)0);
            this.AxilarMedialMedida1 = base.Sql.IsNull(Row["axilar_medial_medida1"], (float)0);
            this.AxilarMedialMedida2 = base.Sql.IsNull(Row["axilar_medial_medida2"], (float)0);
            this.AxilarMedialMedida3 = base.Sql.IsNull(Row["axilar_medial_medida3"], (float)0);
            this.AxilarMedialMedia = base.Sql.IsNull(Row["axilar_medial_media"], (float)0);
            this.PanturrilhaMedida1 = base.Sql.IsNull(Row["panturrilha_medida1"], (float)0);
            this.PanturrilhaMedida2 = base.Sql.IsNull(Row["panturrilha_medida2"], (float)0);
            this.PanturrilhaMedida3 = base.Sql.IsNull(Row["panturrilha_medida3"], (float)0);
            this.PanturrilhaMedia = base.Sql.IsNull(Row["panturrilha_media"], (float)0);
            // The IMC value is stored as read, like the other measures; it is not recomputed here
            // from any of them.
            this.Imc = base.Sql.IsNull(Row["imc"], (float)0);
            this.GorduraFx0 = base.Sql.IsNull(Row["gordura_fx0"], "");
            this.GorduraFx1 = base.Sql.IsNull(Row["gordura_fx1"], "");
            this.GorduraFx2 = base.Sql.IsNull(Row["gordura_fx2"], "");
            this.GorduraFx3 = base.Sql.IsNull(Row["gordura_fx3"], "");
            this.GorduraFx4 = base.Sql.IsNull(Row["gordura_fx4"], "");
            this.GorduraFx5 = base.Sql.IsNull(Row["gordura_fx5"], "");
            this.GorduraFx6 = base.Sql.IsNull(Row["gordura_fx6"], "");
            this.CodigoExterno = base.Sql.IsNull(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Factory for a key taken from another row. DBNull yields null, so an absent link produces
        /// no object. Otherwise the key is converted and passed on with the chosen mode. With the
        /// default NONE the object only carries its Id and nothing is loaded. A plain null (not
        /// DBNull) reaches Convert.ToInt32, which gives 0.
        /// </summary>
        public static AlunoAvaliacaoCompCorporalPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.NONE) {
            if (RowId == DBNull.Value) {
                return null;
            }
            else {
                return new AlunoAvaliacaoCompCorporalPst(Convert.ToInt32(RowId), FillMode);
            }
        }

        public List<SqlParameter> Parametrizar() {
            return new List<SqlParameter> {
                Sql.CreateNumericParameter("@id", base.Id, false),
                Sql.CreateVarcharParameter("@status", 2, this.Status),
                Sql.CreateVarcharParameter("@auditoria", 255, this.Auditoria),
                Sql.CreateNumericParameter("@aluno_avaliacao_id", this.AlunoAvaliacaoId, false),

                Sql.CreateFloatParameter("@pct_gordura_medida", this.PctGorduraMedida, false),
                Sql.CreateFloatParameter("@pct_gordura_ideal", this.PctGorduraIdeal, false),
                Sql.CreateVarcharParameter("@prognostico_massa_magra", 255, this.PrognosticoMassaMagra),
                Sql.CreateVarcharParameter("@prognostico_massa_gorda", 255, this.PrognosticoMassaGorda),
                Sql.CreateVarcharParameter("@prognostico", 255, this.Prognostico),
                Sql.CreateSmallIntParameter("@tipo_protocolo", this.TipoProtocolo, true),
                Sql.CreateVarcharParameter("@refer_protocolo", 255, this.ReferProtocolo),
                Sql.CreateFloatParameter("@tricipital_medida1", this.TricipitalMedida1, false),
                Sql.CreateFloatParameter("@tricipital_medida2", this.TricipitalMedida2, false),
                Sql.CreateFloatParameter("@tricipital_medida3", this.TricipitalMedida3, false),
                Sql.CreateFloatParameter("@tricipital_media", this.TricipitalMedia, false),
                Sql.CreateFloatParameter("@abdominal_medida1", this.AbdominalMedida1, false),
                Sql.CreateFloatParameter("@abdominal_medida2", this.AbdominalMedida2, false),
                Sql.CreateFloatParameter("@abdominal_medida3", this.AbdominalMedida3, false),
                Sql.CreateFloatParameter("@abdominal_media", this.AbdominalMedia, false),
                Sql.CreateFloatParameter("@supra_iliaca_medida1", this.SupraIliacaMedida1, false),
                Sql.CreateFloatParameter("@supra_iliaca_medida2", this.SupraIliacaMedida2, false),
                Sql.CreateFloatParameter("@supra_iliaca_medida3", this.SupraIliacaMedida3, false),
                Sql.CreateFloatParameter("@supra_iliaca_media", this.SupraIliacaMedia, false),
                Sql.CreateFloatParameter("@subescapular_medida1", this.SubEscapularMedida1, false),
                Sql.CreateFloatParameter("@subescapular_medida2", this.SubEscapularMedida2, false),
                Sql.CreateFloatParameter("@subescapular_medida3", this.SubEscapularMedida3, false),
                Sql.CreateFloatParameter("@subescapular_media", this.SubEscapularMedia, false),
                Sql.CreateFloatParameter("@coxa_medida1", this.CoxaMedida1, false),
                Sql.CreateFloatParameter("@coxa_medida2", this.CoxaMedida2, false),
                Sql.CreateFloatParameter("@coxa_medida3", this.CoxaMedida3, false),
                Sql.CreateFloatParameter("@coxa_media", this.CoxaMedia, false),
                Sql.CreateFloatParameter("@peitoral_medida1", this.PeitoralMedida1, false),
                Sql.CreateFloatParameter("@peitoral_medida2", this.PeitoralMedida2, false),
                Sql.CreateFloatParameter("@peitoral_medida3", this.PeitoralMedida3, false),
                Sql.CreateFloatParameter("@peitoral_media", this.PeitoralMedia, false),
                Sql.CreateFloatParameter("@axilar_medial_medida1", this.AxilarMedialMedida1, false),
                Sql.CreateFloatParameter("@axilar_medial_medida2", this.AxilarMedialMedida2, false),
                Sql.CreateFloatParameter("@axilar_medial_medida3", this.AxilarMedialMedida3, false),
                Sql.CreateFloatParameter("@axilar_medial_media", this.AxilarMedialMedia, false),
                Sql.CreateFloatParameter("@panturrilha_medida1", this.PanturrilhaMedida1, false),
                Sql.CreateFloatParameter("@panturrilha_medida2", this.PanturrilhaMedida2, false),
                Sql.CreateFloatParameter("@panturrilha_medida3", this.PanturrilhaMedida3, false),
                Sql.CreateFloatParameter("@panturrilha_media", this.PanturrilhaMedia, false),
                Sql.CreateFloatParameter("@imc", this.Imc, false),

                Sql.CreateVarcharParameter("@gordura_fx0", 25, this.GorduraFx0),
                Sql.CreateVarcharParameter("@gordura_fx1", 25, this.GorduraFx1),
                Sql.CreateVarcharParameter("@gordura_fx2", 25, this.GorduraFx2),
                Sql.CreateVarcharParameter("@gordura_fx3", 25, this.GorduraFx3),
                Sql.CreateVarcharParameter("@gordura_fx4", 25, this.GorduraFx4),
                Sql.CreateVarcharParameter("@gordura_fx5", 25, this.GorduraFx5),
                Sql.CreateVarcharParameter("@gordura_fx6", 25, this.GorduraFx6),
                Sql.CreateVarcharParameter("@codigo_externo", 25, this.CodigoExterno)
            };
        }

        /// <summary>
        /// Sets the fill mode to MASTER_DETAIL without loading anything, so the instance starts
        /// empty. The linked-evaluation constructor chains through here before it runs its own
        /// search.
        /// </summary>
        public AlunoAvaliacaoCompCorporalPst() : base() { 
            FillMode = BaseMdl.FillModeEnm.MASTER_DETAIL;
        }

        /// <summary>
        /// Loads immediately with MASTER_DETAIL, so constructing with an Id that does not yield
        /// exactly one row throws from Carregar.
        /// </summary>
        public AlunoAvaliacaoCompCorporalPst(int Id) : this(Id, BaseMdl.FillModeEnm.MASTER_DETAIL) { }

        /// <summary>
        /// Id and FillMode are assigned before the conditional load, so Carregar runs with both
        /// already in place. NONE skips loading entirely, which is what the static factory relies
        /// on by default.
        /// </summary>
        public AlunoAvaliacaoCompCorporalPst(int Id, BaseMdl.FillModeEnm FillMode) : base() {
            base.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != BaseMdl.FillModeEnm.NONE) {
                this.Carregar();
            }
        }

        /// <summary>
        /// Finds the active record that belongs to the given evaluation. Unlike Carregar, it never
        /// throws when there is no unique match: with zero or several matching rows the instance is
        /// left unfilled, so callers must check its state themselves.
        /// </summary>
        public AlunoAvaliacaoCompCorporalPst(AlunoAvaliacaoPst AlunoAvaliacao) : this() {
            DataTable _rows = null;
            try {
                // Replaces any existing filter list, so only the two conditions below apply to
                // this search.
                base.Filters = new List<BaseMdl.Filter>();
                // A literal condition that keeps only rows whose status is 'AT'.
                base.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.ISVALUE));
                // A numeric filter on the parent key, which takes its value from the evaluation
                // passed in. That evaluation must not be null, because its Id is read here.
                base.Filters.Add(new BaseMdl.Filter("[aluno_avaliacao_id]", BaseMdl.FilterModeEnm.NUMERIC, AlunoAvaliacao.Id));

                _rows = this.Pesquisar();
                if (_rows != null) {
                    if (_rows.Rows.Count.Equals(1)) {
                        // Filling happens only for a single match. After that, Id and every
                        // property reflect the stored row, so later Alterar or Excluir calls
                        // target it.
                        this.Preencher(_rows.Rows[0]);
                    }
                }
            }
            finally {
                _rows = null;
            }
        }

    }
}
