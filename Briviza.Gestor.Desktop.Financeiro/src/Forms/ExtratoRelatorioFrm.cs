/*
 * Builds the bank statement report for the node picked in the report tree. Emitir sends only node
 * "nde_1_1_0" to EmitirExtrato. EmitirExtrato loads the company group's active bank accounts and
 * lets the user choose a period and accounts in a parameter dialog that shares a name-to-flag
 * dictionary. It then queries the matching statement entries, adds each entry's account name, and
 * sorts the rows. EmitirRelat wraps the table and a filter summary in a ReportObject and hands it
 * to ShowReport, which adds title, footer, user and logo.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Forms.ReportViewerFrm;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Financeiro.Forms
{
    public partial class ExtratoRelatorioFrm : BaseRelatorioFrm
    {
        private enum PagamentoOpcaoEnum
        {
            CONTA_FINANCEIRA,
            CENTRO,
            CREDOR,
            CONTA_BANCARIA
        }

        private enum PagamentoDataEnum
        {
            EMISSAO,
            VENCTO,
            BAIXA
        }

        /// <summary>
        /// The node's parent text becomes the report title and the node's own text the detail line;
        /// any other node name does nothing.
        /// </summary>
        protected override void Emitir(TreeNode Node)
        {
            try
            {
                switch (Node.Name)
                {
                    case "nde_1_1_0":
                        this.EmitirExtrato(Node.Parent.Text, Node.Text);
                        break;
                }
            }
            catch (Exception ProcError)
            {
                // Errors from the report path, including the ExceptionHlp thrown when no account
                // is selected, end here instead of reaching the tree's event.
                ExceptHandler(ProcError);
            }
        }

        /// <summary>
        /// Exibe o relatório na tela
        /// </summary>
        /// <param name="Report"></param>
        private void ShowReport(ReportObject Report)
        {
            // Fixed header data: application name as title, company name as footer, the logged-in
            // employee as user and the module logo file.
            base.ShowReport(Report,
                            ContextHlp.APP_NAME,                         // Title
                            Global.Empresa.Nome,           // Footer
                            Global.Funcionario.Nome,   // Username
                            "LogoFinanceiro.png" );                      // Imagem
        }

        /// <summary>
        /// Emite o relatório com o préview de impressão
        /// </summary>
        private void EmitirRelat(string Title, string TitleDetail, string ReportFile, DataTable TableReport, string FilterDetail, List<Microsoft.Reporting.WinForms.ReportParameter> ReportParameters = null)
        {
            ReportObject Report = new ReportObject();
            try
            {
                Report.Title = Title;
                Report.TitleDetail = TitleDetail;
                Report.Name = ReportFile;
                // The data source is keyed by the table's TableName, which EmitirExtrato sets to
                // "ExtratoDtb" through ToTable.
                Report.DataSources.Add(TableReport.TableName, TableReport);
                //
                if (ReportParameters == null)
                {
                    ReportParameters = new List<Microsoft.Reporting.WinForms.ReportParameter>();
                }
                // pFiltroDetalhe is always appended, so a caller-supplied list is changed in place
                // and gains this parameter too.
                ReportParameters.Add(new Microsoft.Reporting.WinForms.ReportParameter("pFiltroDetalhe", FilterDetail));
                Report.Parameters = ReportParameters;
                //
                this.ShowReport(Report);
            }
            finally
            {
                Report = null;
                ReportParameters = null;
            }
        }

        /// <summary>
        /// Construtor da classe
        /// </summary>
        public ExtratoRelatorioFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pede o período e as contas bancárias (todas marcadas) e emite os lançamentos do extrato
        /// dessas contas no período, por conta e data.
        /// </summary>
        private void EmitirExtrato(string Title, string TitleDetail)
        {
            RelatorioParametroEditorFrm Frm = null;
            DataTable ContaDtb = null;
            DataTable ExtratoDtb = null;
            // Keyed by account name, not id, so two accounts with the same name share one entry
            // and one flag.
            Dictionary<string, bool> ContaDic = new Dictionary<string, bool>();
            try
            {
                ContaDtb = new ContaBancariaPst
                {
                    Filters = new List<BaseMdl.Filter>() {
                        new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.None, "AT"),
                        new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.None, Global.Empresa.EmpresaGrupo.Id)
                    }
                }.Pesquisar();
                foreach (DataRow Row in ContaDtb.Rows)
                {
                    // Every account starts as true, so the dialog opens with all accounts checked.
                    ContaDic[Convert.ToString(Row["nome"])] = true;
                }

                // The dictionary is passed by ref so the flags set in the dialog are the ones read
                // back in the loop below.
                Frm = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.PERIODO, true, ref ContaDic);
                Frm.ShowDialog(this);
                // Só emite o relatório se passar na confirmação
                if (Frm.Salvou)
                {
                    List<object> ContaList = new List<object>();
                    string ContaNomes = "";
                    foreach (DataRow Row in ContaDtb.Rows)
                    {
                        if (ContaDic[Convert.ToString(Row["nome"])])
                        {
                            ContaList.Add(Convert.ToInt32(Row["id"]));
                            // Builds a comma-separated label, e.g. accounts "Caixa" and "Banco"
                            // give "Caixa, Banco".
                            ContaNomes += (ContaNomes == "" ? "" : ", ") + Convert.ToString(Row["nome"]);
                        }
                    }
                    // Empty selection stops here before any statement query runs.
                    if (ContaList.Count == 0)
                    {
                        throw new ExceptionHlp(GlobalMsg.REPORT_PARAM_NOT_SET, "Conta Bancária");
                    }

                    // data_lancto guarda a hora: o último dia entra inteiro.
                    ExtratoDtb = new ExtratoPst
                    {
                        Filters = new List<BaseMdl.Filter>() {
                            new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.None, "AT"),
                            new BaseMdl.Filter("[data_lancto]", BaseMdl.FilterModeEnm.GreaterThanEqual, Frm.DtInicio.Date),
                            new BaseMdl.Filter("[data_lancto]", BaseMdl.FilterModeEnm.LessThan, Frm.DtFinal.Date.AddDays(1)),
                            new BaseMdl.Filter("[conta_bancaria_id]", ContaList, false)
                        }
                    }.Pesquisar();

                    ExtratoDtb.Columns.Add("conta_bancaria_nome", typeof(string));
                    foreach (DataRow Row in ExtratoDtb.Rows)
                    {
                        // The [0] index relies on every entry's account id being in ContaDtb,
                        // which holds because the query above filtered on ids taken from it.
                        Row["conta_bancaria_nome"] = ContaDtb.Select("id = " + Convert.ToInt32(Row["conta_bancaria_id"]))[0]["nome"];
                    }
                    // Sorting by name before date groups each account's entries together in date
                    // order.
                    ExtratoDtb.DefaultView.Sort = "conta_bancaria_nome, data_lancto";
                    // ToTable copies the rows in view order into a new table, and its name becomes
                    // the data source key in EmitirRelat.
                    ExtratoDtb = ExtratoDtb.DefaultView.ToTable("ExtratoDtb");

                    // For example "Dt.Início 01/03; Dt.Final 31/03; Contas Caixa, Banco", in
                    // whatever format FormatterHlp produces; it is shown through pFiltroDetalhe.
                    string FilterDetail = "Dt.Início " + FormatterHlp.FormatDateToString(Frm.DtInicio) + "; Dt.Final " + FormatterHlp.FormatDateToString(Frm.DtFinal) + "; Contas " + ContaNomes;
                    this.EmitirRelat(Title, TitleDetail, @"Reports\Financeiro\ExtratoContaRpt.rdlc", ExtratoDtb, FilterDetail);
                }
            }
            finally
            {
                Frm = null;
                ContaDtb = null;
                ExtratoDtb = null;
            }
        }
    }
}
