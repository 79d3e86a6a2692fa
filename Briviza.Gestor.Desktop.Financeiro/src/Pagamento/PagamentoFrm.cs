namespace Briviza.Gestor.Desktop.Financeiro.Pagamento
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    using Briviza.Gestor.Desktop.Financeiro.Forms;
    using Briviza.Gestor.Desktop.Financeiro.Recebimento;
    using Briviza.Gestor.Library.Business.Classes.Financeiro;
    using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Base;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Core.Interfaces;

    using OpcaoEnm = Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm;

    /// <summary>
    /// Search screen for payable installments. It is the receivables screen run on PagamentoPst:
    /// the same layout, filters and Acao modes, with the supplier where that screen shows the
    /// debtor, the payment types of expenses, and none of the receivables' document-type blocks.
    /// </summary>
    public class PagamentoFrm : RecebimentoFrm
    {
        /// <summary>
        /// A plain search screen starts in BUSCAR mode.
        /// </summary>
        public PagamentoFrm()
        {
            this.Rotular();
        }

        /// <summary>
        /// This overload opens in selection mode and enables passing the chosen code back to the
        /// caller.
        /// </summary>
        public PagamentoFrm(bool IsMdiChield) : base (IsMdiChield)
        {
            this.Rotular();
        }

        /// <summary>
        /// Names the payables where the receivables screen names the receivables and the debtor;
        /// the banner is the payables editor's.
        /// </summary>
        private void Rotular()
        {
            this.Name = "PagamentoFrm";
            this.Title = "Contas a Pagar - Pesquisa";
            this.pnlMenu.Controls["labelCustomCmp2"].Text = "PAGAMENTO";
            this.pnlMenu.Controls["labelCustomCmp2"].BackColor = System.Drawing.Color.Tomato;
            this.ttpBase.SetToolTip(this.grpOpcoesPesquisa.Controls["txtCodigo"], "Código do Pagamento");
            this.grpOpcoesPesquisa.Controls["lnkDevedorTit"].Text = "Fornecedor";

            // The payables view names the supplier fornecedor_nome.
            DataGridViewColumn Coluna = this.DataGrid.Columns["devedor_nome"];
            Coluna.Name = Coluna.DataPropertyName = "fornecedor_nome";
            Coluna.HeaderText = "Fornecedor";
        }

        /// <summary>
        /// Only payment types whose option is Despesa or Ambos are offered.
        /// </summary>
        protected override List<object> OpcoesTipoDocumento
        {
            get { return new List<object> { Convert.ToInt32(FormaPagamentoMdl.OpcaoList.Despesa), Convert.ToInt32(FormaPagamentoMdl.OpcaoList.Ambos) }; }
        }

        protected override void Preencher()
        {
            base.Preencher();

            // Each mode's title says "Contas a Pagar" where the receivables say "Contas a Receber".
            this.Title = this.Title.Replace("a Receber", "a Pagar");
        }

        /// <summary>
        /// The receivables search with its filters and order, run on the payables view, where the
        /// name filter looks at the supplier.
        /// </summary>
        protected override DataActionItf CriarBusca()
        {
            BaseMdl Busca = (BaseMdl)base.CriarBusca();

            foreach (BaseMdl.Filter Filtro in Busca.Filters)
                if (Filtro.FieldName != null)
                    Filtro.FieldName = Filtro.FieldName.Replace("[devedor_nome]", "[fornecedor_nome]");

            return new PagamentoPst { Filters = Busca.Filters, OrderBy = Busca.OrderBy };
        }

        protected override BaseEditorFrm CriarEditor()
        {
            return new PagamentoEditorFrm { PermissionObject = "frmPagamentoEditor" };
        }

        /// <summary>
        /// Only the audit text: the recurring-credit block on deletion is the receivables' own.
        /// </summary>
        protected override void PrepararExclusao()
        {
            Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - EXCLUIR";
        }

        protected override DataActionItf CriarExclusao(object SelRow)
        {
            return new PagamentoPst { Id = Convert.ToInt32(SelRow), Auditoria = this.Auditoria };
        }

        /// <summary>
        /// Moves open installments to scheduled (AG).
        /// </summary>
        protected override void Agendar()
        {
            this.Executar("AGENDAR", Marcados => this.Confirmar("Agendamento", Marcados.Count), pst =>
            {
                Permitir(pst, "agendar", "AB");
                pst.Status = "AG";
                // The default DateTime is how this code clears the settlement date.
                pst.DataBaixa = new DateTime();
            }, dr => { dr["status_desc"] = "AGENDADA"; dr["data_baixa"] = DBNull.Value; });
        }

        /// <summary>
        /// Settles open or scheduled installments (BX) on one date.
        /// </summary>
        protected override void Baixar()
        {
            DateTime DataBaixa = new DateTime();

            this.Executar("BAIXAR", Marcados =>
            {
                if (!this.Confirmar("Baixa", Marcados.Count))
                    return false;

                // The date defaults to the database server's clock. A parameter of "0" has the
                // user pick it, and closing that dialog without saving stops the whole operation
                // before any row is read.
                DataBaixa = this.Sql.GetDate();
                if (Global.Parametro.GetValor("USE_BAIXA_FINANC_HOJE", true, "").Equals("0"))
                {
                    RelatorioParametroEditorFrm form = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.DATA, true);
                    form.ShowDialog(this);

                    if (!form.Salvou)
                        throw new ExceptionHlp("Operação interrompida pelo operador.");
                    DataBaixa = form.Data;
                }
                return true;
            }, pst =>
            {
                Permitir(pst, "baixar", "AB", "AG");
                pst.Status = "BX";
                pst.DataBaixa = DataBaixa;
            }, dr => { dr["status_desc"] = "BAIXADA"; dr["data_baixa"] = DataBaixa; });
        }

        /// <summary>
        /// Asks for a new bank account, financial account or supplier, then reassigns the selected
        /// installments to it.
        /// </summary>
        protected override void Mudar(OpcaoEnm Opcao)
        {
            KeyValuePair<int, string> Novo = new KeyValuePair<int, string>();

            this.Executar("TRANSFERIR", Marcados =>
            {
                Forms.Configuracao.OpcaoTransferirEditorFrm form = new Forms.Configuracao.OpcaoTransferirEditorFrm(Forms.Configuracao.OpcaoTransferirEditorFrm.AcaoEnm.TRANSFERIR, Opcao);
                form.ShowDialog(this);
                if (!form.Salvou)
                    return false;

                Novo = Opcao == OpcaoEnm.CONTA_BANCARIA ? form.ContaBancaria : Opcao == OpcaoEnm.CONTA_FINANCEIRA ? form.ContaFinanceira : form.Fornecedor;
                // Without a positive id the method ends quietly and writes nothing.
                return Novo.Key > 0 && this.Confirmar("Transferência", Marcados.Count);
            }, pst =>
            {
                if (Opcao == OpcaoEnm.CONTA_BANCARIA)
                    pst.ContaBancaria = new ContaBancariaPst { Id = Novo.Key };
                else if (Opcao == OpcaoEnm.CONTA_FINANCEIRA)
                    pst.ContaFinanceira = new ContaFinanceiraPst { Id = Novo.Key };
                else
                    pst.Fornecedor = new FornecedorPst { Id = Novo.Key };
            }, dr => dr[Opcao == OpcaoEnm.CONTA_BANCARIA ? "conta_bancaria_nome" : Opcao == OpcaoEnm.CONTA_FINANCEIRA ? "conta_financeira_desc" : "fornecedor_nome"] = Novo.Value);
        }

        /// <summary>
        /// Returns settled or scheduled installments to open, with the settlement date cleared.
        /// </summary>
        protected override void Reverter()
        {
            this.Executar("REVERTER", Marcados => this.Confirmar("Reversão", Marcados.Count), pst =>
            {
                Permitir(pst, "reverter", "BX", "AG");
                pst.Status = "AB";
                pst.DataBaixa = new DateTime();
            }, dr => { dr["status_desc"] = "ABERTA"; dr["data_baixa"] = DBNull.Value; });
        }

        /// <summary>
        /// Shared body of the payable actions, in the receivables' order: Confirmar asks the
        /// operator (false ends quietly); every selected installment is loaded and changed by
        /// Mudanca before one transaction writes them all, so one refused row drops the whole
        /// batch; the changed rows are then updated in place in the grid by Linha.
        /// </summary>
        private void Executar(string Operacao, Func<List<object>, bool> Confirmar, Action<PagamentoPst> Mudanca, Action<DataRow> Linha)
        {
            List<PagamentoPst> Lst = null;
            List<object> marcados = null;

            try
            {
                this.ShowWait();

                marcados = base.ObterSelecao("");
                if (marcados != null && marcados.Count > 0 && Confirmar(marcados))
                {
                    string AuditoriaLote = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - " + Operacao;

                    Lst = new List<PagamentoPst>();

                    foreach (var i in marcados)
                    {
                        var pst = new PagamentoPst(Convert.ToInt32(i));
                        pst.Auditoria = AuditoriaLote;
                        Mudanca(pst);
                        Lst.Add(pst);
                    }

                    this.Sql.BeginTransaction();

                    foreach (var i in Lst)
                        i.Alterar();

                    this.Sql.Commit();

                    this.ShowDialogInformation("Operação realizada com sucesso.");

                    try
                    {
                        foreach (var i in Lst)
                            Linha(((DataTable)this.DataGrid.DataSource).Select("id = " + Convert.ToString(i.Id))[0]);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                this.Sql.Rollback();
                this.ExceptHandler(ex);
            }
            finally
            {
                this.HideWait();
                Lst = null;
                marcados = null;
            }
        }

        /// <summary>
        /// One confirmation covering the whole selection.
        /// </summary>
        private bool Confirmar(string Operacao, int Parcelas)
        {
            return base.ShowDialogQuestion
                (Operacao + " de " +
                Convert.ToString(Parcelas) +
                " parcela(s) de PAGAMENTO." +
                ContextHlp.NEW_LINE +
                "Confirma a operação?") == DialogResult.Yes;
        }

        /// <summary>
        /// Refuses an installment whose status is none of Situacoes.
        /// </summary>
        private static void Permitir(PagamentoPst pst, string Acao, params string[] Situacoes)
        {
            if (Array.IndexOf(Situacoes, pst.Status) < 0)
                throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " possui uma situação (" + pst.Status + ") que não permite " + Acao);
        }
    }
}
