/*
 * Persists commission ranges for a company, each with a type and a value for five monthly
 * categories, by pairing the ComissaoMdl fields with stored procedures for insert, update, search
 * and delete. Writes go through Parametrizar, which turns the current field values into the named
 * SQL parameters that the procedure texts reference. Reads go the other way: Carregar runs
 * Pesquisar and hands the single returned row to Preencher. Constructors given an Id and a fill
 * mode other than None load the record at once, so a lookup failure surfaces as an exception from
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Comercial
{
    public class ComissaoPst : ComissaoMdl, DataActionItf
    {
        #region Constants

        /// <summary>
        /// CITE - Common Insert/Update Table Element<br></br>
        /// Parameters used on Insert and Update Stored Procedures.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @valor_faixa_inicio, @valor_faixa_final, " +
                                                             "@mensal_comum_tipo, @mensal_comum_comissao, " +
                                                             "@mensal_recor_tipo, @mensal_recor_comissao, " +
                                                             "@mensal_carnet_tipo, @mensal_carnet_comissao, " +
                                                             "@mensal_taxa_tipo, @mensal_taxa_comissao, " +
                                                             "@mensal_gympass_tipo, @mensal_gympass_comissao, " +
                                                             "@codigo_externo";

        #endregion

        #region Incluir

        /// <summary>
        /// Incluir Table Element in the database and catch the generated Id.
        /// </summary>
        /// <param name="NewId"></param>
        public void Incluir(out int NewId)
        {
            // @id is sent as OUTPUT so the base call can read the generated key back into NewId.
            base.Incluir("EXEC [comercial].[stp_comissao_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
                              Parametrizar(), out NewId, false);
        }

        /// <summary>
        /// Incluir Table Element with the generated Id.
        /// </summary>
        public void Incluir()
        {
            // Discards the generated key for callers that do not need it.
            int newId = 0;
            Incluir(out newId);
        }

        #endregion

        #region Alterar

        /// <summary>
        /// Alterar Table Element
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [comercial].[stp_comissao_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        #endregion

        #region Pesquisar

        /// <summary>
        /// Pesquisar Table Element by Id or return DataTable by All Elements.
        /// </summary>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [comercial].[stp_comissao_pesquisar]");
        }

        #endregion

        #region Excluir

        /// <summary>
        /// Excluir Table Element
        /// </summary>
        public void Excluir()
        {
            // Reuses the full parameter list although the command text names only @id and
            // @auditoria, so the audit value sent is whatever Auditoria holds at call time.
            base.Excluir("EXEC [comercial].[stp_comissao_excluir] @id, @auditoria", Parametrizar());
        }

        #endregion

        #region Carregar

        /// <summary>
        /// Carregar Table Element By Id.
        /// </summary>
        public void Carregar()
        {
            DataTable table = null;
            try
            {
                table = Pesquisar();
                // Anything other than exactly one row, including an empty or null result, counts
                // as not found and is raised as ExceptionHlp, so a duplicate match fails just like
                // a missing one.
                if (table != null && table.Rows.Count.Equals(1))
                {
                    Preencher(table.Rows[0]);
                }
                else
                {
                    throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] { "Comissão" });
                }
            }
            finally
            {
                table = null;
            }
        }

        #endregion

        #region Preencher

        /// <summary>
        /// Preencher attributes using DataRow.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            // Keeps the raw row in Attributes alongside the typed fields.
            Attributes = Row;

            // The id column is converted directly, so a DBNull id throws here instead of
            // defaulting like the other columns.
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            Auditoria = Sql.IsNull(Row["auditoria"], "");
            // The company comes from its id with FillModeEnm.None rather than from a full load.
            Empresa = EmpresaPst.Preencher(Row["empresa_id"], BaseMdl.FillModeEnm.None);
            ValorFaixaInicio = Sql.IsNull(Row["valor_faixa_inicio"], 0f);
            ValorFaixaFinal = Sql.IsNull(Row["valor_faixa_final"], 0f);
            // A null type column becomes 0 before the cast to ComissaoTipoEnm; the same pattern
            // repeats for each category.
            MensalComumTipo = (ComissaoTipoEnm)Sql.IsNull(Row["mensal_comum_tipo"], (short)0);
            MensalComumComissao = Sql.IsNull(Row["mensal_comum_comissao"], 0f);
            MensalRecorTipo = (ComissaoTipoEnm)Sql.IsNull(Row["mensal_recor_tipo"], (short)0);
            MensalRecorComissao = Sql.IsNull(Row["mensal_recor_comissao"], 0f);
            MensalCarnetTipo = (ComissaoTipoEnm)Sql.IsNull(Row["mensal_carnet_tipo"], (short)0);
            MensalCarnetComissao = Sql.IsNull(Row["mensal_carnet_comissao"], 0f);
            MensalTaxaTipo = (ComissaoTipoEnm)Sql.IsNull(Row["mensal_taxa_tipo"], (short)0);
            MensalTaxaComissao = Sql.IsNull(Row["mensal_taxa_comissao"], 0f);
            MensalGympassTipo = (ComissaoTipoEnm)Sql.IsNull(Row["mensal_gympass_tipo"], (short)0);
            MensalGympassComissao = Sql.IsNull(Row["mensal_gympass_comissao"], 0f);
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Preencher attributes using DataRow.
        /// </summary>
        public static ComissaoPst Preencher(object RowId,
                                         BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            // A DBNull id maps to no object, while a plain null reaches Convert.ToInt32 as 0 and
            // yields an instance with Id 0.
            if (RowId == DBNull.Value)
            {
                return null;
            }

            // With the default FillModeEnm.None the instance carries only its Id; any other mode
            // loads it through Carregar.
            return new ComissaoPst(Convert.ToInt32(RowId), FillMode);
        }

        #endregion

        #region Parametrizar

        /// <summary>
        /// Parametrizar Table Element Attributes as SQL Parameters using System.Data.SqlClient.SqlParameter.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            // Every value is sent, including defaults such as Id 0 on insert. The varchar sizes
            // are 2 for status, 255 for audit text and 25 for the external code, and each tipo
            // enum goes as a smallint.
            return new List<SqlParameter>()
            {
                Sql.CreateNumericParameter("@id", Id, false),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@empresa_id", GetId(Empresa), false),
                Sql.CreateFloatParameter("@valor_faixa_inicio", ValorFaixaInicio, true),
                Sql.CreateFloatParameter("@valor_faixa_final", ValorFaixaFinal, true),
                Sql.CreateSmallIntParameter("@mensal_comum_tipo", Convert.ToInt16(MensalComumTipo), false),
                Sql.CreateFloatParameter("@mensal_comum_comissao", MensalComumComissao, true),
                Sql.CreateSmallIntParameter("@mensal_recor_tipo", Convert.ToInt16(MensalRecorTipo), false),
                Sql.CreateFloatParameter("@mensal_recor_comissao", MensalRecorComissao, true),
                Sql.CreateSmallIntParameter("@mensal_carnet_tipo", Convert.ToInt16(MensalCarnetTipo), false),
                Sql.CreateFloatParameter("@mensal_carnet_comissao", MensalCarnetComissao, true),
                Sql.CreateSmallIntParameter("@mensal_taxa_tipo", Convert.ToInt16(MensalTaxaTipo), false),
                Sql.CreateFloatParameter("@mensal_taxa_comissao", MensalTaxaComissao, true),
                Sql.CreateSmallIntParameter("@mensal_gympass_tipo", Convert.ToInt16(MensalGympassTipo), false),
                Sql.CreateFloatParameter("@mensal_gympass_comissao", MensalGympassComissao, true),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
            };
        }

        #endregion

        #region Constructors
        public ComissaoPst() : base()
        {
            // Sets the mode only; no load happens here, even though the mode is FromDatabase.
            FillMode = BaseMdl.FillModeEnm.FromDatabase;
        }

        public ComissaoPst(int Id) : this(Id, BaseMdl.FillModeEnm.FromDatabase)
        {

        }

        public ComissaoPst(int Id, FillModeEnm FillMode) : base()
        {
            // Id and FillMode are assigned before Carregar so that the lookup and the mode check
            // both see them.
            this.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.None)
            {
                Carregar();
            }
        }
        #endregion
    }
}
