/*
 * Runs the shared NFS-e screen of BaseNFSeFrm over this app's session and web service gateway,
 * overriding the base screen's hooks for search, summary, issue, reset, cancel and e-mail.
 * Preencher loads the units, payment forms, card operators and scopes from local data and the
 * provider list (TableCim) from the gateway, then hands over to the base screen. Every gateway
 * call except e-mail goes through Chamar, and the selected rows travel as XML built by Pacote.
 * Issue, reset and cancel each ask for confirmation and stop with an error on any answer but Yes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using DataPackHlp = Briviza.Gestor.Library.Core.Classes.Helpers.DataPackHlp;
using GatewayPack = Briviza.Gestor.Desktop.Financeiro.GatewayProxy.DataPackHlp;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Notas fiscais de serviço dos movimentos: the NFS-e screen as Financeiro's NFSeFrm builds it,
    /// over this app's session. The providers, the list, the summary and the actions are the web
    /// service's (GatewayWsv NFSe*).
    /// </summary>
    public partial class NFSeFrm : BaseNFSeFrm
    {

        public NFSeFrm()
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            try
            {
                TableEmp = Global.Empresas;
                // Only active payment forms whose prefix is in the listed set are offered.
                TableEsp = new FormaPagamentoPst { Filters = new List<BaseMdl.Filter> {
                    new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Expression),
                    new BaseMdl.Filter("[prefixo] IN ('CHQ', 'CTC', 'CTD', 'DIN', 'BAN', 'GMP', 'TPS')", BaseMdl.FilterModeEnm.Expression) } }.Pesquisar();
                TableCtc = new OperadoraCartaoPst { EmpresaId = Global.Empresa.Id, Filters = new List<BaseMdl.Filter> {
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equals, "AT") } }.Pesquisar();
                TableOri = FormatterHlp.ConvertEnumToDataTable(typeof(EscopoPlanoEnm));

                // The period restriction applies when the operator's group hierarchy is above
                // parameter HIE_MAX_PERIODO_VENCTO_NFSE; both parameters must hold values that fit
                // a short, or Convert throws.
                UseRestricaoPeriodo = Global.Funcionario.Grupo.Hierarquia > Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_PERIODO_VENCTO_NFSE"));
                RegraRestricaoPeriodo = Convert.ToInt16(Global.Parametro.GetValor("REGRA_PERIODO_NFSE"));
                EmpresaGrupoId = Global.Empresa.EmpresaGrupo.Id;
                EmpresaId = Global.Empresa.Id;
                CurrentResources = Global.CurrentResources;

                // If this call fails, TableCim is not assigned, and the exception still leaves the
                // method once the finally block has run.
                TableCim = Chamar("coletar lista de prestador (CIM)", Gateway => Gateway.NFSeConfigPesquisar());
            }
            finally
            {
                // As in Financeiro, the screen fills even when the provider list fails.
                base.Preencher();
            }
        }

        protected override DataTable NFSePesquisar(List<BaseMdl.Filter> Filters)
        {
            Filter[] Filtros = null;
            if (Filters != null)
            {
                // Each library filter is copied field by field into the proxy's Filter type.
                // FilterMode crosses by its integer value, so both enums must keep the same
                // numbering. When Filters is null, a null array is sent.
                Filtros = Filters.ConvertAll(F => new Filter
                {
                    Detail = F.Detail,
                    FieldName = F.FieldName,
                    FieldValue = F.FieldValue,
                    FieldValueRange = F.FieldValueRange?.ToArray(),
                    FieldValueRight = F.FieldValueRight,
                    FilterMode = (FilterModeEnm)Convert.ToInt32(F.FilterMode),
                    FixedParamName = F.FixedParamName
                }).ToArray();
            }
            return Chamar("pesquisar", Gateway => Gateway.NFSePesquisar(Filtros));
        }

        protected override DataTable NFSeResumir(int Ano, int Mes, string Status)
        {
            // The summary spans one calendar month, from day 1 to the day before the first of the
            // next month; for month 2 of a leap year it ends on day 29.
            DateTime DataI = new DateTime(Ano, Mes, 1);
            return Chamar("resumir", Gateway => Gateway.NFSeResumir(0, Status, DataI, DataI.AddMonths(1).AddDays(-1), 1));
        }

        protected override DataTable NFSeGerar(DataTable TableMov)
        {
            DateTime DataRps = DateTime.Now;
            float AliquotaIss = 0;
            int PrestadorId = 0;
            string NomePrestador = "";

            // The default provider is the one for the first selected row's unit with the lowest
            // use_priori, so TableMov must hold at least one row. With no provider list, the rate
            // and provider stay 0.
            DataRow[] CIMs = TableCim == null ? new DataRow[0] : TableCim.Select("empresa_id = " + Convert.ToString(TableMov.Rows[0]["empresa_id"]), "use_priori ASC");
            if (CIMs.Length > 0)
            {
                // The rate travels as text with a dot (see Financeiro's NFSeFrm).
                AliquotaIss = Convert.ToSingle(Convert.ToString(CIMs[0]["aliquota_iss"]).Replace(".", ","));
                PrestadorId = Convert.ToInt32(CIMs[0]["id"]);
            }

            // The parameter dialog is prefilled with the current time, that rate and that
            // provider, and it returns the operator's choices in the same properties.
            BaseNFSeParamFrm Frm = new BaseNFSeParamFrm(false) { DataRps = DataRps, AliquotaIss = AliquotaIss, PrestadorId = PrestadorId, TableCim = TableCim };
            Frm.ShowDialog(this);
            // Closing without applying cancels quietly: null goes back instead of an error.
            if (!Frm.Aplicou)
                return null;

            // In mode 0 (date informed by the operator), the RPS date may not be later than today.
            if (Frm.ModoRps == 0 && Frm.DataRps.Date > DataRps.Date)
                throw new ExceptionHlp(DesktopMsg.NFSE_DATA_RPS_INVALIDA);

            // The provider is looked up again by the chosen id, which may differ from the default.
            // Its chosen rate is written back into the cached row in the dot form read on load, so
            // a later issue in this session starts from it.
            CIMs = TableCim == null ? new DataRow[0] : TableCim.Select("id = " + Convert.ToString(Frm.PrestadorId), "");
            if (CIMs.Length > 0)
            {
                NomePrestador = Convert.ToString(CIMs[0]["nome"]);
                CIMs[0]["aliquota_iss"] = FormatterHlp.FormatCurrencyToString(Frm.AliquotaIss).Replace(",", ".");
            }

            // Mode 0 reads as INFORMADO, 1 as VENCIMENTO and any other value as COMPENSAÇÃO. The
            // same text is shown for confirmation and stored in the log.
            string Msg = "Modo do RPS: " + ((Frm.ModoRps == 0) ? "INFORMADO" : ((Frm.ModoRps == 1) ? "VENCIMENTO" : "COMPENSAÇÃO"));
            if (Frm.ModoRps == 0)
                Msg += ContextHlp.NEW_LINE + "Data do RPS: " + FormatterHlp.FormatDateToString(Frm.DataRps);
            Msg += ContextHlp.NEW_LINE + "Unidade: " + Convert.ToString(TableMov.Rows[0]["empresa_nome"]);
            Msg += ContextHlp.NEW_LINE + "Alíquota ISS: " + FormatterHlp.FormatCurrencyToString(Frm.AliquotaIss);
            Msg += ContextHlp.NEW_LINE + "Prestador (CIM): " + NomePrestador;
            Msg += Resumo(TableMov);

            if (ShowDialogQuestion("Confirma a emissão de Notas?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + Msg) != DialogResult.Yes)
                throw new ExceptionHlp("Operação interrompida pelo operador.");

            // The audit comment is stamped with the time the dialog was prepared, not the server
            // time that reset and cancel use.
            string Comentario = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DataRps) + " - EMITIR NFS-E";
            DataTable TableRes = Chamar("gerar", Gateway => Gateway.NFSeGerar(Comentario, Global.Funcionario.CodigoExterno, Frm.ModoRps, Frm.DataRps, Frm.AliquotaIss, Frm.PrestadorId, Pacote(TableMov)));
            // The log is written only after the gateway accepted the issue, because Chamar throws
            // on refusal.
            Global.Funcionario.IncluirLog("Emitiu NFS-e com os critérios: " + Msg, ContextHlp.GetHostName());
            return TableRes;
        }

        protected override DataTable NFSeRedefinir(DataTable TableMov)
        {
            if (ShowDialogQuestion("Confirma redefinir as Notas?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Elegíveis: Status EM (Emitindo) ou CN (Cancelando)" + Resumo(TableMov)) != DialogResult.Yes)
                throw new ExceptionHlp("Operação interrompida pelo operador.");

            string Comentario = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - REDEFINIR NFS-E";
            return Chamar("redefinir", Gateway => Gateway.NFSeRedefinir(Comentario, Global.Funcionario.CodigoExterno, Pacote(TableMov)));
        }

        protected override DataTable NFSeCancelar(DataTable TableMov)
        {
            if (ShowDialogQuestion("Confirma Cancelar as Notas?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Elegíveis: Status AT (Autorizada)" + Resumo(TableMov)) != DialogResult.Yes)
                throw new ExceptionHlp("Operação interrompida pelo operador.");

            string Comentario = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - CANCELAR NFS-E";
            return Chamar("cancelar", Gateway => Gateway.NFSeCancelar(Comentario, Global.Funcionario.CodigoExterno, Pacote(TableMov)));
        }

        protected override string NFSeEnviar(string Assunto, string Mensagem, string Email)
        {
            using (GatewayWsv Gateway = Global.CreateGateway())
            {
                // Subject and body are sent encrypted, with the unit's own address and SMTP
                // settings as sender. The gateway's reply text is returned unchanged.
                return Gateway.EnviarEmail(CryptoHlp.Encrypt(Assunto), CryptoHlp.Encrypt(Mensagem), new string[] { Email }, Global.Empresa.EMail, Global.Empresa.Smtp);
            }
        }

        private string Resumo(DataTable TableMov)
        {
            // Appends the row count and the sum of column valor. On an empty table the SUM is
            // null, so it shows as 0.
            return ContextHlp.NEW_LINE + "Parcela(s): " + Convert.ToString(TableMov.Rows.Count) +
                   ContextHlp.NEW_LINE + "Valor Total: " + FormatterHlp.FormatCurrencyToString(Sql.IsNull(TableMov.Compute("SUM(valor)", ""), (float)0));
        }

        /// <summary>
        /// The selected rows as the web service takes them.
        /// </summary>
        private static GatewayPack Pacote(DataTable TableMov)
        {
            // The table is placed in a new DataSet so the library pack can serialise it. The data
            // and schema XML are then copied into the proxy's pack type that the gateway takes.
            DataSet DataSetFormData = new DataSet();
            DataSetFormData.Tables.Add(TableMov);
            DataPackHlp Pack = new DataPackHlp().SetData(DataSetFormData);
            return new GatewayPack { DataXML = Pack.DataXML, SchemaXML = Pack.SchemaXML };
        }

        /// <summary>
        /// One call on its own gateway: its table, or its refusal as the NFS-e failure of Acao.
        /// </summary>
        private static DataTable Chamar(string Acao, Func<GatewayWsv, GatewayPack> Chamada)
        {
            // Each call opens its own gateway and disposes it when the call returns or throws. A
            // reply carrying DataException becomes an NFSE_FALHA error naming the action;
            // otherwise the first table of the reply is the result.
            using (GatewayWsv Gateway = Global.CreateGateway())
            {
                DataPackHlp Resposta = new DataPackHlp(Chamada(Gateway));
                if (!String.IsNullOrEmpty(Resposta.DataException))
                    throw new ExceptionHlp(DesktopMsg.NFSE_FALHA, Acao, Resposta.DataException);
                return Resposta.GetData().Tables[0];
            }
        }
    }
}
