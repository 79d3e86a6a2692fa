/*
 * Backs an NFS-e (service invoice) screen by filling the hooks of BaseNFSeFrm with lookup data and
 * gateway calls. Preencher loads lookup tables and permission settings into inherited properties,
 * including TableCim, the provider list that NFSeGerar later reads and changes. The search,
 * summary, generate, reset and cancel methods send either proxy filters or a DataSet packed from
 * the selected rows to the gateway. Each turns an error text in the reply into an ExceptionHlp,
 * and otherwise returns the reply's first table. Generate, reset and cancel ask the operator to
 * confirm before calling the server, and NFSeEnviar sends an email through the same gateway.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Integracao
{
    public class NFSeFrm : BaseNFSeFrm
    {
        /// <summary>
        /// Sets the inherited lookup tables and settings, then lets the base class run its own fill
        /// in the finally block; because that block runs even when a query throws, base.Preencher
        /// still runs with whatever was set up to that point, and the exception then propagates to
        /// the caller.
        /// </summary>
        protected override void Preencher()
        {
            DataPackHlp DataPackHlp = null;
            OperadoraCartaoPst OperadoraCartaoPst = null;
            FormaPagamentoPst FormaPagamentoPst = null;

            try
            {
                TableEmp = Global.Empresas;

                FormaPagamentoPst = new FormaPagamentoPst();
                FormaPagamentoPst.Filters = new List<BaseMdl.Filter>();
                // Payment forms are limited to active records whose prefix is one of the seven
                // listed codes; both filters are raw expressions added to the query.
                FormaPagamentoPst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Expression));
                FormaPagamentoPst.Filters.Add(new BaseMdl.Filter("[prefixo] IN ('CHQ', 'CTC', 'CTD', 'DIN', 'BAN', 'GMP', 'TPS')", BaseMdl.FilterModeEnm.Expression));
                TableEsp = FormaPagamentoPst.Pesquisar();

                OperadoraCartaoPst = new OperadoraCartaoPst();
                // Unlike payment forms, card operators are scoped to the current company, and
                // their status filter uses Equals mode instead of a raw expression.
                OperadoraCartaoPst.EmpresaId = Global.Empresa.Id;
                OperadoraCartaoPst.Filters = new List<BaseMdl.Filter>();
                OperadoraCartaoPst.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equals, "AT"));
                TableCtc = OperadoraCartaoPst.Pesquisar();

                TableOri = FormatterHlp.ConvertEnumToDataTable(typeof(EscopoPlanoEnm));

                // The period restriction applies only when the group hierarchy is strictly greater
                // than the parameter: with a parameter of 3, hierarchy 3 is unrestricted and 4 is
                // restricted; Convert.ToInt16 throws if the parameter text is not numeric.
                UseRestricaoPeriodo = Global.Funcionario.Grupo.Hierarquia > Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_PERIODO_VENCTO_NFSE"));
                RegraRestricaoPeriodo = Convert.ToInt16(Global.Parametro.GetValor("REGRA_PERIODO_NFSE"));

                EmpresaGrupoId = Global.Empresa.EmpresaGrupo.Id;
                EmpresaId = Global.Empresa.Id;
                CurrentResources = Global.CurrentResources;

                // TableCim holds the provider (CIM) rows that NFSeGerar uses for defaults; a
                // non-empty DataException is raised as an ExceptionHlp instead of reading the
                // data.
                DataPackHlp = new DataPackHlp(Global.CreateGateway().NFSeConfigPesquisar());
                if (DataPackHlp != null)
                {
                    if (String.IsNullOrEmpty(DataPackHlp.DataException))
                        TableCim = DataPackHlp.GetData().Tables[0];
                    else
                        throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "coletar lista de prestador (CIM)", DataPackHlp.DataException);
                }
            }
            finally
            {
                base.Preencher();

                OperadoraCartaoPst = null;
                DataPackHlp = null;
                FormaPagamentoPst = null;
            }
        }

        /// <summary>
        /// Copies each library filter field by field into the proxy's own Filter type, since the
        /// gateway takes only that type; a null list is sent as a null array, not as an empty one.
        /// </summary>
        protected override DataTable NFSePesquisar(List<BaseMdl.Filter> Filters)
        {
            GatewayProxy.GatewayWsv GatewayWsv = null;
            GatewayProxy.Filter[] _Filters = null;
            DataPackHlp DataPackHlp = null;
            DataTable TableMov = null;

            try
            {
                GatewayWsv = Global.CreateGateway();

                if (Filters != null)
                {
                    _Filters = new GatewayProxy.Filter[Filters.Count];
                    for (Int16 i = 0; i < Filters.Count; i++)
                    {
                        _Filters[i] = new GatewayProxy.Filter();
                        _Filters[i].Detail = Filters[i].Detail;
                        _Filters[i].FieldName = Filters[i].FieldName;
                        _Filters[i].FieldValue = Filters[i].FieldValue;
                        // The range is converted only when present, so the proxy's range stays
                        // null otherwise.
                        if (Filters[i].FieldValueRange != null)
                            _Filters[i].FieldValueRange = Filters[i].FieldValueRange.ToArray();
                        _Filters[i].FieldValueRight = Filters[i].FieldValueRight;
                        // The mode is mapped by its numeric value, so both enums must keep the
                        // same number for each mode or the server receives a different mode.
                        _Filters[i].FilterMode = (GatewayProxy.FilterModeEnm)Convert.ToInt32(Filters[i].FilterMode);
                        _Filters[i].FixedParamName = Filters[i].FixedParamName;
                    }
                }

                DataPackHlp = new DataPackHlp(GatewayWsv.NFSePesquisar(_Filters));
                if (DataPackHlp != null)
                {
                    if (String.IsNullOrEmpty(DataPackHlp.DataException))
                        TableMov = DataPackHlp.GetData().Tables[0];
                    else
                        throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "pesquisar", DataPackHlp.DataException);
                }

                // The returned reference is taken before the finally block runs, so nulling
                // TableMov there does not affect the caller.
                return TableMov;
            }
            finally
            {
                // Disposal is guarded because CreateGateway may have thrown before the variable
                // was assigned.
                if (GatewayWsv != null)
                    GatewayWsv.Dispose();

                GatewayWsv = null;
                DataPackHlp = null;
                TableMov = null;
                _Filters = null;
            }
        }

        /// <summary>
        /// Summarizes one calendar month: DataI is day 1 and DataF is one day before the next month
        /// starts, so Mes = 4 gives days 1 to 30 and Mes = 2 gives 28 or 29 depending on Ano; a Mes
        /// outside 1 to 12 makes the DateTime constructor throw.
        /// </summary>
        protected override DataTable NFSeResumir(Int32 Ano, Int32 Mes, String Status)
        {
            GatewayProxy.GatewayWsv GatewayWsv = null;
            DataPackHlp DataPackHlp = null;
            DataTable TableRes = null;

            try
            {
                GatewayWsv = Global.CreateGateway();

                // CentroResultadoId and TipoData are fixed at 0 and 1 on every call; only the
                // status and the period vary.
                Int32 CentroResultadoId = 0;
                DateTime DataI = new DateTime(Ano, Mes, 1);
                DateTime DataF = DataI.AddMonths(1).AddDays(-1);
                Int16 TipoData = 1;

                DataPackHlp = new DataPackHlp(GatewayWsv.NFSeResumir(CentroResultadoId, Status, DataI, DataF, TipoData));
                if (DataPackHlp != null)
                {
                    if (String.IsNullOrEmpty(DataPackHlp.DataException))
                        TableRes = DataPackHlp.GetData().Tables[0];
                    else
                        throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "resumir", DataPackHlp.DataException);
                }

                return TableRes;
            }
            finally
            {
                if (GatewayWsv != null)
                    GatewayWsv.Dispose();

                GatewayWsv = null;
                DataPackHlp = null;
                TableRes = null;
            }
        }

        /// <summary>
        /// Issues notes for the rows of TableMov after the operator sets parameters in
        /// BaseNFSeParamFrm and confirms a summary; it returns null without calling the server when
        /// the dialog closes without applying, and throws when the summary is refused.
        /// </summary>
        protected override DataTable NFSeGerar(DataTable TableMov)
        {
            DataPackHlp DataPackHlp = null;
            DataSet DataSetFormData = null;
            GatewayProxy.GatewayWsv GatewayWsv = null;
            BaseNFSeParamFrm Frm = null;
            DataTable TableRes = null;

            try
            {
                DataSetFormData = new DataSet();
                // A DataTable can belong to only one DataSet, so Add throws if TableMov already
                // sits in another set.
                DataSetFormData.Tables.Add(TableMov);

                DataPackHlp = new DataPackHlp();
                DataPackHlp.SetData(DataSetFormData);

                Int16 ModoRps = 0;
                DateTime DataRps = DateTime.Now;
                // The request comment is stamped with the database user name and the local clock
                // time taken above.
                String Comentario = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DataRps) + " - EMITIR NFS-E";
                float AliquotaIss = 0;
                Int32 PrestadorId = 0;
                String NomePrestador = String.Empty;
                String Msg;

                // Only the first row is read, so an empty TableMov throws here, and the unit name
                // and the default provider follow that row's company.
                String EmpresaNome = Convert.ToString(TableMov.Rows[0]["empresa_nome"]);
                if (TableCim != null)
                {
                    // Among that company's providers, the one with the lowest use_priori supplies
                    // the default rate and id.
                    DataRow[] CIMs = TableCim.Select("empresa_id = " + Convert.ToString(TableMov.Rows[0]["empresa_id"]), "use_priori ASC");
                    if (CIMs.Length > 0)
                    {
                        // The stored rate uses a dot that is swapped for a comma before parsing,
                        // so parsing relies on a culture with comma decimals: "2.5" becomes "2,5"
                        // and then 2.5.
                        AliquotaIss = Convert.ToSingle(Convert.ToString(CIMs[0]["aliquota_iss"]).Replace(".", ","));
                        PrestadorId = Convert.ToInt32(CIMs[0]["id"]);
                    }
                }

                Frm = new BaseNFSeParamFrm(false);
                Frm.DataRps = DataRps;
                Frm.AliquotaIss = AliquotaIss;
                Frm.PrestadorId = PrestadorId;
                Frm.TableCim = TableCim;
                Frm.ShowDialog(this);

                // Closing the dialog without applying skips everything below, leaving TableRes
                // null.
                if (Frm.Aplicou)
                {
                    ModoRps = Frm.ModoRps;
                    AliquotaIss = Frm.AliquotaIss;
                    PrestadorId = Frm.PrestadorId;

                    // In mode 0 the operator types the RPS date, and it may not be later than
                    // today; comparing .Date ignores the time of day.
                    if (ModoRps == 0 && Frm.DataRps.Date > DataRps.Date)
                        throw new ExceptionHlp(DesktopMsg.NFSE_DATA_RPS_INVALIDA);

                    DataRps = Frm.DataRps;

                    if (TableCim != null)
                    {
                        DataRow[] CIMs = TableCim.Select("id = " + Convert.ToString(PrestadorId), "");
                        if (CIMs.Length > 0)
                        {
                            NomePrestador = Convert.ToString(CIMs[0]["nome"]);
                            // The chosen rate is written back into the shared TableCim row,
                            // formatted with a dot again, so the next NFSeGerar call on this form
                            // starts from it.
                            CIMs[0]["aliquota_iss"] = FormatterHlp.FormatCurrencyToString(AliquotaIss).Replace(",", ".");
                        }
                    }

                    Msg = "";
                    // Any mode other than 0 or 1 is labelled COMPENSAÇÃO in the summary.
                    Msg += "Modo do RPS: " + ((ModoRps == 0) ? "INFORMADO" : ((ModoRps == 1) ? "VENCIMENTO" : "COMPENSAÇÃO"));
                    if (ModoRps == 0)
                        Msg += ContextHlp.NEW_LINE + "Data do RPS: " + FormatterHlp.FormatDateToString(DataRps);
                    Msg += ContextHlp.NEW_LINE + "Unidade: " + EmpresaNome;
                    Msg += ContextHlp.NEW_LINE + "Alíquota ISS: " + FormatterHlp.FormatCurrencyToString(AliquotaIss);
                    Msg += ContextHlp.NEW_LINE + "Prestador (CIM): " + NomePrestador;
                    Msg += ContextHlp.NEW_LINE + "Parcela(s): " + Convert.ToString(TableMov.Rows.Count);
                    // SUM(valor) is computed over every row of TableMov, the same rows that are
                    // sent to the server.
                    Msg += ContextHlp.NEW_LINE + "Valor Total: " + FormatterHlp.FormatCurrencyToString(Sql.IsNull(TableMov.Compute("SUM(valor)", ""), (float)0));

                    // A refusal throws instead of returning, so the caller sees an exception, not
                    // a null result.
                    if (ShowDialogQuestion("Confirma a emissão de Notas?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + Msg) != DialogResult.Yes)
                        throw new ExceptionHlp("Operação interrompida pelo operador.");

                    GatewayWsv = Global.CreateGateway();
                    DataPackHlp = new DataPackHlp(GatewayWsv.NFSeGerar(Comentario, Global.Funcionario.CodigoExterno, ModoRps, DataRps, AliquotaIss, PrestadorId, Global.ConvertToDataPackWebService(DataPackHlp)));
                    if (DataPackHlp != null)
                    {
                        if (String.IsNullOrEmpty(DataPackHlp.DataException))
                        {
                            TableRes = DataPackHlp.GetData().Tables[0];
                            // The log is written only after a reply without errors, and it reuses
                            // the confirmation summary, so it records the criteria the operator
                            // approved.
                            Global.Funcionario.IncluirLog("Emitiu NFS-e com os critérios: " + Msg, ContextHlp.GetHostName());
                        }
                        else
                            throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "gerar", DataPackHlp.DataException);
                    }
                }

                return TableRes;
            }
            finally
            {
                if (GatewayWsv != null)
                    GatewayWsv.Dispose();

                GatewayWsv = null;
                DataSetFormData = null;
                Frm = null;
                DataPackHlp = null;
            }
        }

        /// <summary>
        /// Resets the selected notes on the server after confirmation; the dialog only tells the
        /// operator that EM and CN notes are eligible, and the rows are sent as given.
        /// </summary>
        protected override DataTable NFSeRedefinir(DataTable TableMov)
        {
            GatewayProxy.GatewayWsv GatewayWsv = null;
            DataPackHlp DataPackHlp = null;
            DataSet DataSetFormData = null;
            DataTable TableRes = null;

            try
            {
                DataSetFormData = new DataSet();
                DataSetFormData.Tables.Add(TableMov);

                DataPackHlp = new DataPackHlp();
                DataPackHlp.SetData(DataSetFormData);

                // Unlike NFSeGerar, the timestamp here comes from Sql.GetDate and not from the
                // local clock.
                DateTime Now = Sql.GetDate();
                String Comentario = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Now) + " - REDEFINIR NFS-E";
                String Msg = "Confirma redefinir as Notas?";
                Msg += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Elegíveis: Status EM (Emitindo) ou CN (Cancelando)";
                Msg += ContextHlp.NEW_LINE + "Parcela(s): " + Convert.ToString(TableMov.Rows.Count);
                Msg += ContextHlp.NEW_LINE + "Valor Total: " + FormatterHlp.FormatCurrencyToString(Sql.IsNull(TableMov.Compute("SUM(valor)", ""), (float)0));

                if (ShowDialogQuestion(Msg) != DialogResult.Yes)
                    throw new ExceptionHlp("Operação interrompida pelo operador.");

                GatewayWsv = Global.CreateGateway();
                // The packed selection is converted to the web-service pack type, and the reply
                // replaces DataPackHlp, so the variable holds the server's answer from here on.
                DataPackHlp = new DataPackHlp(GatewayWsv.NFSeRedefinir(Comentario, Global.Funcionario.CodigoExterno, Global.ConvertToDataPackWebService(DataPackHlp)));
                if (DataPackHlp != null)
                {
                    if (String.IsNullOrEmpty(DataPackHlp.DataException))
                        TableRes = DataPackHlp.GetData().Tables[0];
                    else
                        throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "redefinir", DataPackHlp.DataException);
                }

                return TableRes;
            }
            finally
            {
                if (GatewayWsv != null)
                    GatewayWsv.Dispose();

                GatewayWsv = null;
                DataSetFormData = null;
                DataPackHlp = null;
            }
        }

        /// <summary>
        /// Follows the same flow as NFSeRedefinir but calls the cancel service; the dialog names AT
        /// as the eligible status.
        /// </summary>
        protected override DataTable NFSeCancelar(DataTable TableMov)
        {
            GatewayProxy.GatewayWsv GatewayWsv = null;
            DataPackHlp DataPackHlp = null;
            DataSet DataSetFormData = null;
            DataTable TableRes = null;

            try
            {
                DataSetFormData = new DataSet();
                DataSetFormData.Tables.Add(TableMov);

                DataPackHlp = new DataPackHlp();
                DataPackHlp.SetData(DataSetFormData);

                DateTime Now = Sql.GetDate();
                String Comentario = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Now) + " - CANCELAR NFS-E";
                String Msg = "Confirma Cancelar as Notas?";
                Msg += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Elegíveis: Status AT (Autorizada)";
                Msg += ContextHlp.NEW_LINE + "Parcela(s): " + Convert.ToString(TableMov.Rows.Count);
                Msg += ContextHlp.NEW_LINE + "Valor Total: " + FormatterHlp.FormatCurrencyToString(Sql.IsNull(TableMov.Compute("SUM(valor)", ""), (float)0));

                if (ShowDialogQuestion(Msg) != DialogResult.Yes)
                    throw new ExceptionHlp("Operação interrompida pelo operador.");

                GatewayWsv = Global.CreateGateway();
                // As with reset, the operator's external code and the stamped comment go along
                // with the packed rows.
                DataPackHlp = new DataPackHlp(GatewayWsv.NFSeCancelar(Comentario, Global.Funcionario.CodigoExterno, Global.ConvertToDataPackWebService(DataPackHlp)));
                if (DataPackHlp != null)
                {
                    if (String.IsNullOrEmpty(DataPackHlp.DataException))
                        TableRes = DataPackHlp.GetData().Tables[0];
                    else
                        throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, "cancelar", DataPackHlp.DataException);
                }

                return TableRes;
            }
            finally
            {
                if (GatewayWsv != null)
                    GatewayWsv.Dispose();

                GatewayWsv = null;
                DataSetFormData = null;
                DataPackHlp = null;
            }
        }

        /// <summary>
        /// Subject and body are encrypted with CryptoHlp before the call, so the gateway receives
        /// encrypted text; the single recipient is wrapped in an array, the company's EMail and
        /// Smtp values are passed along, and the gateway's string reply is returned unchanged.
        /// </summary>
        protected override String NFSeEnviar(String Assunto, String Mensagem, String Email)
        {
            GatewayProxy.GatewayWsv GatewayWsv = null;
            
            try
            {
                Assunto = CryptoHlp.Encrypt(Assunto);
                Mensagem = CryptoHlp.Encrypt(Mensagem);

                GatewayWsv = Global.CreateGateway();
                return GatewayWsv.EnviarEmail(Assunto, Mensagem, new String[] { Email }, Global.Empresa.EMail, Global.Empresa.Smtp);
            }
            finally
            {
                if (GatewayWsv != null)
                    GatewayWsv.Dispose();

                GatewayWsv = null;
            }
        }

        protected override void CadastroAlterar(Int32 AlunoId)
        {
        }
    }
}
