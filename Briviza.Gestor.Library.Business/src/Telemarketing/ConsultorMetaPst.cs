/*
 * Maps a consultant's dated goal record onto stored procedures in the telemarketing schema for
 * search, insert, update, delete and server-side duplication. Parametrizar turns the object's
 * current members into the SqlParameter list that the write commands send. Preencher does the
 * reverse, copying a DataRow back into the members. The id constructors set Id and FillMode and,
 * unless the mode is VAZIO, call Carregar. Carregar runs Pesquisar and fills the object only when
 * exactly one row comes back. Insert and update share one placeholder list, so its order must stay
 * aligned with the procedures' parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Telemarketing.Model;

namespace Briviza.Gestor.Library.Business.Classes.Telemarketing
{
    /// <summary>
    /// Persistence for a consultant's dated goals. It holds three parallel sets of daily counters:
    /// meta, meta plan and avulso.
    /// </summary>
    public class ConsultorMetaPst : ConsultorMetaMdl, DataActionItf
    {
        #region Constantes

        private const String COMMON_ATTRIBUTES_INSERT_UPDATE =
                "@status, " +
                "@auditoria, " +
                "@empresa_id, " +
                "@consultor_id, " +
                "@data_meta, " +
                "@meta_vis_dia, " +
                "@meta_alv_dia, " +
                "@meta_ald_dia, " +
                "@meta_age_dia, " +
                "@meta_psv_dia, " +
                "@meta_vis_dia_plan, " +
                "@meta_alv_dia_plan, " +
                "@meta_ald_dia_plan, " +
                "@meta_age_dia_plan, " +
                "@meta_psv_dia_plan, " +
                "@avulso_vis_dia, " +
                "@avulso_alv_dia, " +
                "@avulso_ald_dia, " +
                "@avulso_age_dia, " +
                "@avulso_psv_dia, " +
                "@observacao, " +
                "@codigo_externo";
        #endregion

        #region Pesquisar

        /// <summary>
        /// The command text names no parameters, yet Carregar treats any result other than a single
        /// row as not found.
        /// </summary>
        public DataTable Pesquisar()
        {
            return base.Pesquisar(
                "EXEC [telemarketing].[stp_consultor_meta_pesquisar]"
            );
        }

        #endregion

        #region Incluir

        public void Incluir()
        {
            // The generated key is thrown away. Callers that need the new id must use the out
            // overload.
            Int32 novoId = 0;
            Incluir(out novoId);
        }

        public void Incluir(out Int32 NewId)
        {
            // @id is marked OUTPUT so the procedure can return the generated key, which
            // base.Incluir hands back through NewId.
            base.Incluir(
                "EXEC [telemarketing].[stp_consultor_meta_incluir] " + 
                    "@id OUTPUT, " +
                    COMMON_ATTRIBUTES_INSERT_UPDATE,
                Parametrizar(), out NewId);
        }

        #endregion

        #region Alterar

        public void Alterar()
        {
            // The update passes @id by position ahead of the shared list, so the row is chosen by
            // the current Id.
            base.Alterar(
                "EXEC [telemarketing].[stp_consultor_meta_alterar] " +
                    "@id, " +
                    COMMON_ATTRIBUTES_INSERT_UPDATE,
                 Parametrizar());
        }

        #endregion

        #region Excluir

        public void Excluir()
        {
            // The full parameter list is sent, but the command text uses only @id and @auditoria.
            base.Excluir(
                "EXEC [telemarketing].[stp_consultor_meta_excluir] " +
                    "@id, " +
                    "@auditoria",
                Parametrizar());
        }

        #endregion

        #region Preencher

        /// <summary>
        /// Requires exactly one row from the search. Any other count, or a null table, raises
        /// BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable Data = null;
            try
            {
                Data = this.Pesquisar();

                if (Data != null)
                    if (Data.Rows.Count.Equals(1))
                    {
                        this.Preencher(Data.Rows[0]);
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Meta do Consultor");

            }
            finally
            {
                Data = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // Keeps the raw row so columns not mapped below can still be reached.
            Attributes = Row;
            
            // Id is converted directly, so a DBNull in the id column throws instead of defaulting.
            Id = Convert.ToInt32(Row["id"]);
            Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            Status = Sql.IsNull<String>(Row["status"], "");
            // Company and consultant are rebuilt from their id columns by the related static
            // factories. A DBNull id yields null there.
            Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            Consultor = FuncionarioPst.Preencher(Row["consultor_id"]);
            // Date and counter columns go through Sql.IsNull without a fallback argument, so null
            // handling depends on that helper's default.
            DataMeta = Sql.IsNull<DateTime>(Row["data_meta"]);
            MetaVisDia = Sql.IsNull<Int16>(Row["meta_vis_dia"]);
            MetaAlvDia = Sql.IsNull<Int16>(Row["meta_alv_dia"]);
            MetaAldDia = Sql.IsNull<Int16>(Row["meta_ald_dia"]);
            MetaAgeDia = Sql.IsNull<Int16>(Row["meta_age_dia"]);
            MetaPsvDia = Sql.IsNull<Int16>(Row["meta_psv_dia"]);
            MetaVisDiaPlan = Sql.IsNull<Int16>(Row["meta_vis_dia_plan"]);
            MetaAlvDiaPlan = Sql.IsNull<Int16>(Row["meta_alv_dia_plan"]);
            MetaAldDiaPlan = Sql.IsNull<Int16>(Row["meta_ald_dia_plan"]);
            MetaAgeDiaPlan = Sql.IsNull<Int16>(Row["meta_age_dia_plan"]);
            MetaPsvDiaPlan = Sql.IsNull<Int16>(Row["meta_psv_dia_plan"]);
            AvulsoVisDia = Sql.IsNull<Int16>(Row["avulso_vis_dia"]);
            AvulsoAlvDia = Sql.IsNull<Int16>(Row["avulso_alv_dia"]);
            AvulsoAldDia = Sql.IsNull<Int16>(Row["avulso_ald_dia"]);
            AvulsoAgeDia = Sql.IsNull<Int16>(Row["avulso_age_dia"]);
            AvulsoPsvDia = Sql.IsNull<Int16>(Row["avulso_psv_dia"]);
            // Observacao and CodigoExterno default to "" when the column is DBNull, which keeps
            // later Length checks in Parametrizar off null.
            Observacao = Sql.IsNull<String>(Row["observacao"], "");
            CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Only DBNull returns null. A C# null RowId converts to id 0 and is constructed anyway.
        /// </summary>
        public static ConsultorMetaPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.VAZIO)
        {
            if (RowId == DBNull.Value) return null;

            // FillMode defaults to VAZIO, so the object is built with only its Id and no query
            // runs unless the caller asks for another mode.
            return new ConsultorMetaPst(Convert.ToInt32(RowId), FillMode);
        }

        #endregion

        #region Parametrizar

        public List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>()
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateNumericParameter("@empresa_id", Empresa != null ? Empresa.Id : 0),
                Sql.CreateNumericParameter("@consultor_id", Consultor != null ? Consultor.Id : 0),
                Sql.CreateDateParameter("@data_meta", DataMeta),
                Sql.CreateSmallIntParameter("@meta_vis_dia", MetaVisDia),
                Sql.CreateSmallIntParameter("@meta_alv_dia", MetaAlvDia),
                Sql.CreateSmallIntParameter("@meta_ald_dia", MetaAldDia),
                Sql.CreateSmallIntParameter("@meta_age_dia", MetaAgeDia),
                Sql.CreateSmallIntParameter("@meta_psv_dia", MetaPsvDia),
                Sql.CreateSmallIntParameter("@meta_vis_dia_plan", MetaVisDiaPlan),
                Sql.CreateSmallIntParameter("@meta_alv_dia_plan", MetaAlvDiaPlan),
                Sql.CreateSmallIntParameter("@meta_ald_dia_plan", MetaAldDiaPlan),
                Sql.CreateSmallIntParameter("@meta_age_dia_plan", MetaAgeDiaPlan),
                Sql.CreateSmallIntParameter("@meta_psv_dia_plan", MetaPsvDiaPlan),
                Sql.CreateSmallIntParameter("@avulso_vis_dia", AvulsoVisDia),
                Sql.CreateSmallIntParameter("@avulso_alv_dia", AvulsoAlvDia),
                Sql.CreateSmallIntParameter("@avulso_ald_dia", AvulsoAldDia),
                Sql.CreateSmallIntParameter("@avulso_age_dia", AvulsoAgeDia),
                Sql.CreateSmallIntParameter("@avulso_psv_dia", AvulsoPsvDia),
                Sql.CreateVarcharParameter("@observacao", Convert.ToInt16(Observacao.Length > 0 ? Observacao.Length : 255), Observacao),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
            };
        }
        #endregion

        /// <summary>
        /// Copies the goal identified by the current Id on the server side, with Auditoria
        /// recorded. Only these two members need to be set.
        /// </summary>
        public void Duplicar()
        {
            // This calls Sql.ExecuteNonQuery directly instead of a base method. The procedure
            // receives the current Id under the name @meta_id.
            Sql.ExecuteNonQuery("EXEC [telemarketing].[stp_consultor_meta_duplicar] @meta_id, @auditoria",
                     new SqlParameter[] {
                        Sql.CreateNumericParameter("@meta_id", Id),
                        Sql.CreateVarcharParameter("@auditoria", 255, Auditoria) });
        }

        #region Construtores

        /// <summary>Construtor padrão.</summary>
        public ConsultorMetaPst() : base() 
        { 
            // The parameterless constructor only selects COMPLETO and performs no load, because no
            // Id has been set yet.
            FillMode = FillModeEnm.COMPLETO;
        }

        /// <summary>
        /// Loads immediately with COMPLETO, so constructing with an id queries the database.
        /// </summary>
        public ConsultorMetaPst(Int32 Id) : this(Id, FillModeEnm.COMPLETO)
        {
        }

        public ConsultorMetaPst(Int32 Id, FillModeEnm FillMode)
        { 
            // Id and FillMode are assigned before Carregar runs, so both are in place when the
            // load and Preencher replace the members.
            base.Id = Id;
            this.FillMode = FillMode;
            
            // Any mode other than VAZIO triggers an immediate database query. If no single
            // matching row exists, the constructor throws BIND_NOT_FOUND.
            if (this.FillMode != FillModeEnm.VAZIO)
                this.Carregar();
        }

        #endregion
    }
}
