/*
 * Persists card operators (operadora de cartão) with their debit and credit fees, three instalment
 * bands, settlement days and a default flag. Records can be scoped by company: when EmpresaId is
 * set, Pesquisar merges company-specific rows over the shared rows that have no company. Incluir
 * and Alterar first write the operator through stored procedures. Processar then saves each
 * per-brand fee entry in OperadoraBandeiraList under the same operator id, company and audit text.
 * EmpresaId has to be set before loading or saving, which is why every id-taking constructor and
 * the static Preencher require it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    public class OperadoraCartaoPst : OperadoraCartaoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = " @auditoria, @status, @nome, @taxa_debito, @taxa_credito_vista, @credito_parc_faixa1, @taxa_credito_parc_faixa1, @credito_parc_faixa2, @taxa_credito_parc_faixa2, @credito_parc_faixa3, @taxa_credito_parc_faixa3, @dias_compensacao_debito, @dias_compensacao_credito, @padrao, @empresa_id, @nfse_config_id";

        public int EmpresaId { get; set; }

        #region From DataActionItf

        /// <summary>
        /// With EmpresaId &gt; 0, the procedure is called with argument 1 and its rows are split
        /// into company rows and shared rows with a null empresa_id. Each company row whose id
        /// matches a shared row overwrites that shared row column by column. Example: shared ids 1
        /// and 2 plus a company row with id 2 and empresa_id 7 returns row 1 unchanged and row 2
        /// carrying the company's fees. Company rows with no shared match are not added. Without a
        /// company, the procedure runs with no argument.
        /// </summary>
        public DataTable Pesquisar()
        {
            if (EmpresaId > 0)
            {
                DataTable d = null;
                DataTable d1 = base.Pesquisar(" EXEC [financeiro].[stp_operadora_cartao_pesquisar] 1 ");
                if (d1 != null && d1.Rows.Count > 0)
                {
                    // The first filter pulls this company's rows into d; the second replaces d1
                    // with only the shared rows, so d1 no longer holds the company rows.
                    d1.DefaultView.RowFilter = " empresa_id IS NOT NULL AND empresa_id = " + Convert.ToString(EmpresaId);
                    d = d1.DefaultView.ToTable();

                    d1.DefaultView.RowFilter = " empresa_id IS NULL ";
                    d1 = d1.DefaultView.ToTable();

                    d = FormatterHlp.ConvertDataTableNullable(d);
                    d1 = FormatterHlp.ConvertDataTableNullable(d1);

                    if (d != null && d.Rows.Count > 0)
                    {
                        foreach (DataRow r in d.Rows)
                        {
                            DataRow[] rOld = d1.Select("id = " + Convert.ToString(r["id"]));
                            if (rOld.Length != 0)
                            {
                                // Copies by column index, which relies on d and d1 having the same
                                // column layout; both come from the same query table, so they do.
                                for (int e = 0; e < r.Table.Columns.Count; e++)
                                {
                                    rOld[0][e] = r[e];
                                }
                            }
                        }
                    }
                }

                // If the company query returned nothing or there were no shared rows, it falls
                // back to the unscoped procedure call.
                if (d1 == null || d1.Rows.Count == 0)
                {
                    d1 = base.Pesquisar(" EXEC [financeiro].[stp_operadora_cartao_pesquisar] ");
                }

                return d1;
            }
            else
            {
                return base.Pesquisar(" EXEC [financeiro].[stp_operadora_cartao_pesquisar] ");
            }
        }

        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        /// <summary>
        /// The operator is written first so that NewId exists before Processar links the fee
        /// entries to it.
        /// </summary>
        public void Incluir(out int NewId)
        {
            base.Incluir("EXEC [financeiro].[stp_operadora_cartao_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
            Processar(NewId);
        }

        public void Alterar()
        {
            base.Alterar("EXEC [financeiro].[stp_operadora_cartao_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
            // Uses the current Id because an update keeps the existing key.
            Processar(Id);
        }

        public void Excluir()
        {
            base.Excluir("EXEC [financeiro].[stp_operadora_cartao_excluir] @id, @auditoria", Parametrizar());
        }

        /// <summary>
        /// Pesquisar must return exactly one row. With a company scope this is the merged table, so
        /// a missing record or a multi-row result raises the "Operadora de Cartão" not-found error.
        /// </summary>
        public void Carregar()
        {
            DataTable d = null;
            try
            {
                d = Pesquisar();
                if (d != null && d.Rows.Count.Equals(1))
                {
                    Preencher(d.Rows[0]);
                    return;
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Operadora de Cartão");
            }
            finally
            {
                d = null;
            }
        }

        /// <summary>
        /// Numeric columns that are DBNull default to 0 through Sql.IsNull. Auditoria, status and
        /// nome use Convert.ToString, which gives an empty string for DBNull. EmpresaId is not read
        /// from the row and keeps the value given at construction.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Auditoria = Convert.ToString(Row["auditoria"]);
            Status = Convert.ToString(Row["status"]);
            Nome = Convert.ToString(Row["nome"]);
            TaxaDebito = Sql.IsNull<float>(Row["taxa_debito"], 0);
            TaxaCreditoVista = Sql.IsNull<float>(Row["taxa_credito_vista"], 0);
            CreditoParcFaixa1 = Sql.IsNull<short>(Row["credito_parc_faixa1"], 0);
            TaxaCreditoParcFaixa1 = Sql.IsNull<float>(Row["taxa_credito_parc_faixa1"], 0);
            CreditoParcFaixa2 = Sql.IsNull<short>(Row["credito_parc_faixa2"], 0);
            TaxaCreditoParcFaixa2 = Sql.IsNull<float>(Row["taxa_credito_parc_faixa2"], 0);
            CreditoParcFaixa3 = Sql.IsNull<short>(Row["credito_parc_faixa3"], 0);
            TaxaCreditoParcFaixa3 = Sql.IsNull<float>(Row["taxa_credito_parc_faixa3"], 0);
            DiasCompensacaoDebito = Sql.IsNull<short>(Row["dias_compensacao_debito"], 0);
            DiasCompensacaoCredito = Sql.IsNull<short>(Row["dias_compensacao_credito"], 0);
            // Starts as false so a null padrao means not default; only a stored value of 1 makes
            // it true, so 2 or -1 also read as false.
            Padrao = false;
            if (Row["padrao"] != DBNull.Value)
            {
                Padrao = Convert.ToInt16(Row["padrao"]) == 1;
            }
            // When the column is null, NfseConfigId keeps whatever value it already had instead of
            // being reset.
            if (Row["nfse_config_id"] != DBNull.Value)
            {
                NfseConfigId = Convert.ToInt32(Row["nfse_config_id"]);
            }
        }

        /// <summary>
        /// Unlike the other Preencher factories, neither the fill mode nor the company has a
        /// default, so callers must pass both.
        /// </summary>
        public static OperadoraCartaoPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode, int EmpresaId)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new OperadoraCartaoPst(Convert.ToInt32(RowId), FillMode, EmpresaId);
        }
        #endregion

        private List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id, false),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@nome", 255, Nome),
                Sql.CreateFloatParameter("@taxa_debito", TaxaDebito, false),
                Sql.CreateFloatParameter("@taxa_credito_vista", TaxaCreditoVista, false),
                Sql.CreateSmallIntParameter("@credito_parc_faixa1", CreditoParcFaixa1, false),
                Sql.CreateFloatParameter("@taxa_credito_parc_faixa1", TaxaCreditoParcFaixa1, false),
                Sql.CreateSmallIntParameter("@credito_parc_faixa2", CreditoParcFaixa2, false),
                Sql.CreateFloatParameter("@taxa_credito_parc_faixa2", TaxaCreditoParcFaixa2, false),
                Sql.CreateSmallIntParameter("@credito_parc_faixa3", CreditoParcFaixa3, false),
                Sql.CreateFloatParameter("@taxa_credito_parc_faixa3", TaxaCreditoParcFaixa3, false),
                Sql.CreateSmallIntParameter("@dias_compensacao_debito", DiasCompensacaoDebito, false),
                Sql.CreateSmallIntParameter("@dias_compensacao_credito", DiasCompensacaoCredito, false),
                Sql.CreateBitParameter("@padrao", Padrao),
                Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
                Sql.CreateNumericParameter("@nfse_config_id", NfseConfigId, false)
            };
        }

        /// <summary>
        /// Runs Preparar on a fresh fee object with the operator id, company and audit text before
        /// the loop. Every fee entry in OperadoraBandeiraList then gets references holding only the
        /// operator id and company id, plus the same Auditoria. Entries with Id &lt;= 0 are
        /// included and the others altered, so a new entry must keep Id at 0 or below.
        /// </summary>
        private void Processar(int OperadoraCartaoId)
        {
            new OperadoraBandeiraCartaoTaxaPst().Preparar(OperadoraCartaoId, EmpresaId, Auditoria);
            foreach (OperadoraBandeiraCartaoTaxaPst obPst in OperadoraBandeiraList)
            {
                obPst.OperadoraCartao = new OperadoraCartaoPst { Id = OperadoraCartaoId };
                obPst.Auditoria = Auditoria;
                obPst.Empresa = new EmpresaPst { Id = EmpresaId };

                if (obPst.Id <= 0)
                {
                    obPst.Incluir();
                }
                else
                {
                    obPst.Alterar();
                }
            }
        }

        public OperadoraCartaoPst()
            : base()
        {
            FillMode = FillModeEnm.ROW;
        }

        public OperadoraCartaoPst(int Id, int EmpresaId)
            : this(Id, FillModeEnm.ROW, EmpresaId)
        {
        }

        public OperadoraCartaoPst(int Id, FillModeEnm FillMode, int EmpresaId)
            : this()
        {
            // EmpresaId is assigned before Carregar because Pesquisar decides between the
            // company-scoped and shared queries from it.
            this.EmpresaId = EmpresaId;
            base.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.PROPERTY)
            {
                Carregar();
            }
        }
    }
}
