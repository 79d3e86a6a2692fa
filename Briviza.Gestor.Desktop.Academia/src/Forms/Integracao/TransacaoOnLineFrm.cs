/*
 * Windows Forms search screen that asks a payment gateway for card transactions and lets the user
 * refund one of them. Inicializar loads the unit combo and adds an "Estornar" menu item, enabled
 * only for users whose hierarchy level is within a configured limit. Preencher sets today's dates,
 * all three status boxes and the default criterion, then starts a search. ExecutarBusca sends the
 * criterion, its type, the dates and the unit to CobrancaTransacaoConsultar, takes the first
 * returned table and applies the status filter to its DefaultView. The check boxes re-filter that
 * table without a new query, and the menu item queues Estornar, which reads the selected row,
 * calls CobrancaEstornar and searches again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using DataPackHlp = Briviza.Gestor.Library.Core.Classes.Helpers.DataPackHlp;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Search screen for on-line card transactions. The gateway returns the rows and the status
    /// check boxes filter them locally through the table's DefaultView.
    /// </summary>
    public class TransacaoOnLineFrm : BasePesquisaFrm
    {
        #region Components

        /// <summary>
        /// Designer container that holds components such as the tooltips, disposed in
        /// Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelCmp lblNome;
        private TextBoxCmp txtCriterio;
        /// <summary>
        /// Group holding dtpInicio and dtpFinal. Both dates are sent to the gateway as date-only
        /// values.
        /// </summary>
        private GroupBoxCmp Período;
        private LabelCmp labelCmp4;
        private DateTimePickerCmp dtpFinal;
        private DateTimePickerCmp dtpInicio;
        private LabelCmp labelCmp1;
        private ComboBoxCmp cmbTipoCriterio;
        /// <summary>
        /// Middle of the card criterion: disabled in the designer, so its text stays the mask that
        /// cmbTipoCriterio_SelectedIndexChanged writes.
        /// </summary>
        private TextBoxCmp txtCartaoMeio;
        /// <summary>
        /// Last four digits of the card (numeric, MaxLength 4), appended after the mask.
        /// </summary>
        private TextBoxCmp txtCartaoFim;
        /// <summary>
        /// First four digits of the card (numeric, MaxLength 4). It sits at the same location as
        /// txtCriterio and only one of the two is visible at a time.
        /// </summary>
        private TextBoxCmp txtCartaoIni;
        /// <summary>
        /// Notice shown in the menu panel. Preencher copies the menu's back colour onto it.
        /// </summary>
        private ExclamationMessageCmp uscRequerInternet;
        private GroupBoxCmp groupBoxCmp1;
        private ComboBoxCmp cmbEmpresa;
        private LabelCmp labelCmp2;
        /// <summary>
        /// The three status boxes share chkStatus_CheckedChanged. Their checked state alone decides
        /// the RowFilter built in FiltrarStatus.
        /// </summary>
        private CheckBoxCmp chkStatusEX;
        private CheckBoxCmp chkStatusPD;
        private CheckBoxCmp chkStatusAT;
        /// <summary>
        /// Visible grid columns are bound by DataPropertyName to the columns of the gateway table
        /// with the same names.
        /// </summary>
        private DataGridViewTextBoxColumn pedido;
        private DataGridViewTextBoxColumn status;
        private DataGridViewTextBoxColumn critica;
        private DataGridViewTextBoxColumn cartao_mascarado;
        private DataGridViewTextBoxColumn cartao_portador;
        private DataGridViewTextBoxColumn data_registro;
        private DataGridViewTextBoxColumn cartao_nsu;
        private DataGridViewTextBoxColumn cartao_autorizacao;
        private DataGridViewTextBoxColumn valor;
        private DataGridViewTextBoxColumn aluno_codigo;
        private DataGridViewTextBoxColumn aluno_nome;
        private DataGridViewTextBoxColumn empresa_nome;
        private DataGridViewTextBoxColumn gateway_nome;
        private DataGridViewTextBoxColumn auditoria;
        /// <summary>
        /// Read-only result grid, set as the form's DataGrid in the designer with single-row
        /// selection. Estornar reads the selected row from it and FiltrarStatus reads its
        /// DataSource.
        /// </summary>
        private DataGridViewCmp dtgTransacao;
        /// <summary>
        /// Hidden columns: they are not shown, but Estornar reads them through GetRowValue to build
        /// the refund call.
        /// </summary>
        private DataGridViewTextBoxColumn movimento_cod;
        private DataGridViewTextBoxColumn contrato_cod;
        private DataGridViewTextBoxColumn caixa_detalhe;
        private DataGridViewTextBoxColumn operacao_id;

        #endregion Components

        /// <summary>
        /// Runs the one-time setup of the unit combo and the refund menu item. Default values are
        /// set separately in Preencher.
        /// </summary>
        protected override void Inicializar()
        {
            // "nome" is displayed and "id" is the value, so SelectedValue later gives the unit id
            // that ExecutarBusca sends as unidadeId.
            cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true, true);
            this.UseSep1 = true;
            this.dtgTabela.UseUniqueSelRow = true;
            // Guards against adding a second "Estornar" item if Inicializar runs again on the same
            // menu.
            if (!this.mnuJanela.ItemTextExists("Estornar"))
            {
                // The item's click goes to mnuEstornar_Click, which defers the work to Estornar.
                this.mnuJanela.AddItem(1, "Estornar", (System.Drawing.Image)GetIcon("Remover"), new System.EventHandler(this.mnuEstornar_Click));
            }
            // The parameter text goes through Convert.ToInt32, so a non-numeric value throws here.
            // Example: with a limit of 3, Hierarquia 2 enables the item and Hierarquia 4 disables
            // it.
            int nivelHierarquia = Convert.ToInt32(Global.Parametro.GetValor("HIE_MAX_EDITOR_CONTRATO_TOTAL", true, ""));
            // Refund stays disabled unless the user's group Hierarquia is at most the value of
            // HIE_MAX_EDITOR_CONTRATO_TOTAL.
            this.mnuJanela.ItemTextEnable("Estornar", Global.Funcionario.Grupo.Hierarquia <= nivelHierarquia);
        }

        /// <summary>
        /// Sets the default filters and then runs the first search. All defaults must be set before
        /// Buscar so that the first query uses them.
        /// </summary>
        protected override void Preencher()
        {
            // Both dates come from Sql.GetDate rather than the local clock, so the first search
            // covers only the current day.
            DateTime dataAtual = Sql.GetDate();

            // Preselects the logged-in unit, so the first query is limited to that unit's id.
            cmbEmpresa.SelectedValue = Global.Empresa.Id;
            dtpInicio.Value = dataAtual.Date;
            dtpFinal.Value = dataAtual.Date;
            uscRequerInternet.BackColor = mnuJanela.BackColor;
            // Checking these fires chkStatus_CheckedChanged before any data is bound;
            // FiltrarStatus tolerates the null DataSource.
            chkStatusAT.Checked = true;
            chkStatusPD.Checked = true;
            chkStatusEX.Checked = true;
            // Index 0 is "Selecionar", which becomes tipoCriterio -1 in ExecutarBusca. It also
            // fires SelectedIndexChanged, which shows the free-text box.
            cmbTipoCriterio.SelectedIndex = 0;

            // Runs only after every filter control holds its default, so the first result already
            // matches the screen.
            this.Buscar();
        }

        /// <summary>
        /// Throws ExceptionHlp carrying the service's DataException text when the query fails. The
        /// gateway is disposed either way.
        /// </summary>
        protected override DataTable ExecutarBusca()
        {
            // Declared outside the try so the finally block can dispose the gateway even when the
            // query throws.
            GatewayWsv gateway = null;
            DataPackHlp dataPacker = null;
            DataTable tableTra = null;

            // There is no catch here. Any failure, including the ExceptionHlp below, goes to the
            // caller after the finally block runs.
            try
            {
                // The free-text box is used for every type except the card number, which is
                // rebuilt from the three card boxes below.
                string criterio = txtCriterio.Text;
                // The combo index is shifted by one to skip "Selecionar": MATRÍCULA=0, NOME DO
                // ALUNO=1, NOME DO PORTADOR=2, NUMERO DO CARTÃO=3, NUMERO DO PEDIDO=4. For a card
                // the three boxes are joined, e.g. "1234" + "********" + "5678" =
                // "1234********5678".
                Int16 tipoCriterio = Convert.ToInt16(cmbTipoCriterio.SelectedIndex - 1);
                // With no item selected, SelectedIndex is -1, so tipoCriterio becomes -2 and is
                // sent as it is.
                Int32 unidadeId = 0;

                // se for escolhido o número do cartão, concatena o cartão para enviar em uma única string
                if (tipoCriterio == 3) { criterio = txtCartaoIni.Text + txtCartaoMeio.Text + txtCartaoFim.Text; }
                // unidadeId stays 0 when no unit is selected.
                if (cmbEmpresa.IsSelected) { unidadeId = Convert.ToInt32(cmbEmpresa.SelectedValue); }

                // get gateway
                gateway = Global.CreateGateway("");

                // Only the date parts of the pickers are sent. The gateway's packed answer is
                // unpacked by DataPackHlp before it is read.
                dataPacker = new DataPackHlp(gateway.CobrancaTransacaoConsultar(criterio, tipoCriterio, dtpInicio.Value.Date, dtpFinal.Value.Date, unidadeId));
                if (dataPacker != null)
                {
                    // An empty DataException means success. Only the first table of the unpacked
                    // data is used.
                    if (String.IsNullOrEmpty(dataPacker.DataException))
                    {
                        tableTra = dataPacker.GetData().Tables[0];
                        // The filter is applied before the table is returned, so the first display
                        // already honours the check boxes.
                        this.FiltrarStatus(tableTra);
                    }
                    else
                    {
                        throw new ExceptionHlp(dataPacker.DataException);
                    }
                }

                // Returns the table with its DefaultView already filtered. It is null only if no
                // data was unpacked.
                return tableTra;
            }
            finally
            {
                // Disposes on success and on failure alike, because a new gateway is created for
                // every search.
                if (gateway != null) { gateway.Dispose(); }
                gateway = null;
                dataPacker = null;
            }
        }

        /// <summary>
        /// Refunds the single selected row. It does nothing if the value prompt comes back empty or
        /// the user answers No. EX rows are rejected with TRANSACAO_NAO_ESTORNAVEL.
        /// </summary>
        public void Estornar()
        {
            // Stays null for EX rows, because the gateway is created only after the status check.
            // The finally block then skips disposal.
            GatewayWsv gateway = null;

            try
            {
                // exibe mensagem de espera
                this.ShowWait();

                // certifica-se que apenas um registro esta selecionado
                dtgTransacao.ValidateSelectedRows(true);

                // preenche messagem de estorno
                string estornoMsg = ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "ATENÇÃO: O estorno será realizado na operadora";

                // recupera o pedido e o contrato
                string movimentoCod = Sql.IsNull(this.dtgTransacao.GetRowValue("movimento_cod"), "");
                string contratoCod = Sql.IsNull(this.dtgTransacao.GetRowValue("contrato_cod"), "");
                string pedido = Sql.IsNull(this.dtgTransacao.GetRowValue("pedido"), "");
                string statusOriginal = Sql.IsNull(this.dtgTransacao.GetRowValue("status"), "");
                // contrato_status picks the confirmation text: "AT", or "CA" when
                // REC_MULTA_CANC_COBRAR is on, gets the "will charge again" wording. Any other
                // value gets the "will not charge again" wording.
                string contratoStatus = Sql.IsNull(this.dtgTransacao.GetRowValue("contrato_status"), "");
                string caixaDetalhe = Sql.IsNull(this.dtgTransacao.GetRowValue("caixa_detalhe"), "");
                // Null cells fall back to "" or 0.0f, so a missing value is read as an empty code
                // or a zero amount.
                float valor = Sql.IsNull(this.dtgTransacao.GetRowValue("valor"), 0.0f);
                // True only when the parameter is exactly "1". It then makes a cancelled ("CA")
                // contract take the same message branch as an active one.
                bool recuperarMulta = Global.Parametro.GetValor("REC_MULTA_CANC_COBRAR", true, "") == "1";
                // A null cobranca becomes 0, the enum default, which selects the "undo the whole
                // contract" branch below.
                CobrancaPlanoEnm cobranca = (CobrancaPlanoEnm)Sql.IsNull(this.dtgTransacao.GetRowValue("cobranca"), 0);
                // Stays 0 when the cell is DBNull. Either way it becomes the first entry of
                // paramList as text.
                int operacaoId = 0;

                // recupera a operação, se houver
                if (this.dtgTransacao.GetRowValue("operacao_id") != DBNull.Value)
                {
                    // Without an operation the gateway receives "0" as the first parameter.
                    operacaoId = Convert.ToInt32(this.dtgTransacao.GetRowValue("operacao_id"));
                }

                // preenche parametros do estorno
                string[] paramList = { Convert.ToString(operacaoId), caixaDetalhe };

                // apenas transacoes não estornadas
                if (statusOriginal != "EX")
                {
                    // instancia classe de integração
                    gateway = Global.CreateGateway("");

                    // testa se a transação esta vinculada a uma contratação
                    if (String.IsNullOrEmpty(movimentoCod))
                    {
                        // Reached only when the row has no movimento_cod. Only the non-default
                        // cobranca branch adds the pedido as a third parameter.
                        if (cobranca == default(CobrancaPlanoEnm))
                        {
                            // solicita confirmação do estorno e passa parametros para cancelamento da contratação vinculada
                            estornoMsg += " e vai desfazer a contratação relacionada por completo.";
                        }
                        else
                        {
                            // inclui o pedido nos parametros do estorno
                            estornoMsg += ".";
                            // Replaces the two-item list built above, keeping the same first two
                            // items.
                            paramList = new string[] { Convert.ToString(operacaoId), caixaDetalhe, pedido };
                        }
                    }
                    else if (contratoStatus == "AT" ||
                            (contratoStatus == "CA" && recuperarMulta))
                    {
                        // solicita confirmação do estorno e passa parametros para reativação da contratação vinculada
                        estornoMsg += " e devido a contratação estar ATIVA então haverá tentativa de cobrar novamente.";
                    }
                    else
                    {
                        // solicita confirmação do estorno sem reativar a contratação
                        estornoMsg += " e devido a contratação estar CANCELADA não haverá tentativa de cobrar novamente.";
                    }

                    // chama janela para solicitar o valor a estornar
                    string valorEstorno = this.ShowInputBox("Estorno on-line", "Informe o valor a estornar", FormatterHlp.FormatCurrencyToString(valor), false);

                    // testa de o valor do estorno foi informado pelo usuário na janela de dialogo
                    if (!String.IsNullOrEmpty(valorEstorno))
                    {
                        // solicita confirmação do estorno
                        if (this.ShowDialogQuestion("Confirma o estorno da transação on-line do pedido " + pedido + " no valor de " + valorEstorno + " junto à operadora de crédito?" + estornoMsg) == DialogResult.Yes)
                        {
                            // solicita operação de estorno
                            string resultado = gateway.CobrancaEstornar(movimentoCod, contratoCod, Global.Funcionario.CodigoExterno, paramList, FormatterHlp.FormatStringToCurrency(valorEstorno, "estorno"));

                            // substitui tags HTML
                            resultado = resultado.Replace("<br />", ContextHlp.NEW_LINE);
                            // The gateway result carries HTML markup. It is turned into plain text
                            // because the information dialog shows it as is.
                            resultado = resultado.Replace("<b>", "");
                            resultado = resultado.Replace("</b>", "");

                            // The search is repeated afterwards so the refunded row shows its new
                            // status.
                            this.ShowDialogInformation(resultado);

                            // faz pesquisa
                            this.Buscar();
                        }
                    }
                }
                else
                {
                    //exibe crítica
                    throw new ExceptionHlp(DesktopMsg.TRANSACAO_NAO_ESTORNAVEL, "o status não permite estorno");
                }
            }
            catch (Exception ex)
            { this.ExceptHandler(ex); }
            finally
            {
                // Placed in finally so the wait indicator closes on cancel, on rejection and on
                // failure alike.
                this.HideWait();

                // libera recursos utilizados
                if (gateway != null) { gateway.Dispose(); }
                gateway = null;
            }
        }

        /// <summary>
        /// Re-applies the filter to whatever table is bound to the grid. A null DataSource casts to
        /// null, which the overload below ignores.
        /// </summary>
        private void FiltrarStatus()
        {
            FiltrarStatus((DataTable)dtgTransacao.DataSource);
        }
        /// <summary>
        /// Builds an IN filter on the status column from the checked boxes and sets it on the
        /// table's DefaultView. The rows stay in the table; only the view changes.
        /// </summary>
        private void FiltrarStatus(DataTable TableTra)
        {
            if (TableTra != null)
            {
                // The old filter is cleared first. With no box checked the filter stays empty and
                // every row is shown, not none.
                TableTra.DefaultView.RowFilter = "";
                string filter = "";

                // Boxes add their quoted code in the fixed order AT, PD, EX. With all three
                // checked the list is "'AT','PD','EX'," before the trailing comma is removed.
                if (chkStatusAT.Checked) { filter += "'AT',"; }
                if (chkStatusPD.Checked) { filter += "'PD',"; }
                if (chkStatusEX.Checked) { filter += "'EX',"; }

                if (!String.IsNullOrEmpty(filter))
                {
                    // Substring drops the trailing comma, e.g. "'AT','PD'," becomes "status IN
                    // ('AT','PD')".
                    TableTra.DefaultView.RowFilter = "status IN (" + filter.Substring(0, filter.Length - 1) + ")";
                }

                // The row count is refreshed after every filter change, so the count follows the
                // checked boxes.
                this.SetRowCount(dtgTransacao);
            }
        }

        #region Eventos

        /// <summary>
        /// BeginInvoke queues Estornar on the UI thread, so it runs after this click handler has
        /// returned rather than inside it.
        /// </summary>
        private void mnuEstornar_Click(object sender, EventArgs e)
        {
            // Estornar has its own catch. This catch only sees failures in starting the call.
            try { this.BeginInvoke(new Action(this.Estornar)); }
            catch (Exception ex)
            { this.ExceptHandler(ex); }
        }
        /// <summary>
        /// Swaps between the free-text box and the three card boxes, and sets the input type and
        /// length for the chosen criterion.
        /// </summary>
        private void cmbTipoCriterio_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Works on the displayed item text, not the index that ExecutarBusca uses.
                string criterio = cmbTipoCriterio.Text;
                // This compares against the literal item text, so renaming the combo item breaks
                // the switch.
                if (criterio != "NUMERO DO CARTÃO")
                {
                    // mostra txtCriterio e esconde txtCartao
                    txtCartaoIni.Visible = false;
                    txtCartaoMeio.Visible = false;
                    txtCartaoFim.Visible = false;
                    // Shown for "Selecionar" as well as for the name, enrolment and order
                    // criteria.
                    txtCriterio.Visible = true;

                    // txtCriterio and txtCartaoIni share the same location. The z-order keeps the
                    // visible one on top.
                    txtCriterio.BringToFront();
                }
                else
                {
                    // mostra txtCartao e esconde txtCriterio
                    txtCartaoIni.Visible = true;
                    txtCartaoMeio.Visible = true;
                    // The mask is reset on every switch, so the joined card criterion always has
                    // "********" in the middle.
                    txtCartaoMeio.Text = "********";
                    txtCartaoFim.Visible = true;
                    // Hidden so that only the card boxes, which share its position, take input.
                    txtCriterio.Visible = false;

                    txtCriterio.SendToBack();
                }

                // Example: choosing "NOME DO ALUNO" switches the box to String with MaxLength 255.
                // Choosing "MATRÍCULA" again switches it back to Integer with MaxLength 15.
                if (criterio == "MATRÍCULA" || criterio == "NUMERO DO PEDIDO")
                {
                    // Matrícula and pedido are numeric with at most 15 characters. Names allow up
                    // to 255.
                    txtCriterio.TextBoxType = TextBoxTypeList.Integer;
                    txtCriterio.MaxLength = 15;
                }
                else
                {
                    txtCriterio.TextBoxType = TextBoxTypeList.String;
                    txtCriterio.MaxLength = 255;
                }

                // atualiza grupo de opções
                grpOpcoesPesquisa.Refresh();
            }
            catch (Exception ex)
            { ExceptHandler(ex); }
        }

        /// <summary>
        /// Shared by chkStatusAT, chkStatusPD and chkStatusEX. Any toggle re-filters the bound
        /// table without a new gateway call.
        /// </summary>
        private void chkStatus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.FiltrarStatus();
            }
            catch (Exception ex)
            { this.ExceptHandler(ex); }
        }

        #endregion Eventos

        /// <summary>
        /// InitializeComponent builds the controls and attaches the combo and check box handlers
        /// used above.
        /// </summary>
        public TransacaoOnLineFrm()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the designer pattern: the component container is disposed only when
            // disposing is true, and the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgTransacao = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.pedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.critica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cartao_mascarado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cartao_portador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_registro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cartao_nsu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cartao_autorizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aluno_codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aluno_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gateway_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.movimento_cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contrato_cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.caixa_detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operacao_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCriterio = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.Período = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.cmbTipoCriterio = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCartaoMeio = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtCartaoFim = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtCartaoIni = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.uscRequerInternet = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkStatusEX = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkStatusPD = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkStatusAT = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.cmbEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransacao)).BeginInit();
            this.Período.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.grpOpcoesPesquisa.Controls.Add(this.cmbEmpresa);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp2);
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.txtCriterio);
            this.grpOpcoesPesquisa.Controls.Add(this.txtCartaoMeio);
            this.grpOpcoesPesquisa.Controls.Add(this.txtCartaoFim);
            this.grpOpcoesPesquisa.Controls.Add(this.txtCartaoIni);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbTipoCriterio);
            this.grpOpcoesPesquisa.Controls.Add(this.Período);
            this.grpOpcoesPesquisa.Controls.Add(this.lblNome);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 51);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(668, 132);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Text = "Opções de Busca";
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblNome, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.Período, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbTipoCriterio, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtCartaoIni, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtCartaoFim, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtCartaoMeio, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtCriterio, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp2, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbEmpresa, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 462);
            this.pnlBottom.Size = new System.Drawing.Size(683, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(576, 93);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.uscRequerInternet);
            this.pnlMenu.Size = new System.Drawing.Size(683, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.uscRequerInternet, 0);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(683, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgTransacao);
            this.pnlFormContainer.Size = new System.Drawing.Size(685, 492);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgTransacao, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(132, 19);
            this.lblTituloJanela.Text = "Transação On-Line";
            // 
            // dtgTransacao
            // 
            this.dtgTransacao.AllowUserToAddRows = false;
            this.dtgTransacao.AllowUserToDeleteRows = false;
            this.dtgTransacao.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgTransacao.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTransacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgTransacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTransacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pedido,
            this.status,
            this.critica,
            this.cartao_mascarado,
            this.cartao_portador,
            this.data_registro,
            this.cartao_nsu,
            this.cartao_autorizacao,
            this.valor,
            this.aluno_codigo,
            this.aluno_nome,
            this.empresa_nome,
            this.gateway_nome,
            this.auditoria,
            this.movimento_cod,
            this.contrato_cod,
            this.caixa_detalhe,
            this.operacao_id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTransacao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgTransacao.EnableHeadersVisualStyles = false;
            this.dtgTransacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgTransacao.IsAsyncDataBind = true;
            this.dtgTransacao.IsEnterToTab = true;
            this.dtgTransacao.Location = new System.Drawing.Point(7, 189);
            this.dtgTransacao.MaintainSelection = true;
            this.dtgTransacao.Name = "dtgTransacao";
            this.dtgTransacao.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTransacao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgTransacao.RowHeadersWidth = 25;
            this.dtgTransacao.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgTransacao.RowSelectStyleFromColumn = null;
            this.dtgTransacao.Size = new System.Drawing.Size(668, 267);
            this.dtgTransacao.StandardTab = true;
            this.dtgTransacao.TabIndex = 50;
            this.dtgTransacao.UseUniqueSelRow = true;
            // 
            // pedido
            // 
            this.pedido.DataPropertyName = "pedido";
            this.pedido.HeaderText = "Pedido";
            this.pedido.Name = "pedido";
            this.pedido.ReadOnly = true;
            this.pedido.Width = 75;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "Status";
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Width = 75;
            // 
            // critica
            // 
            this.critica.DataPropertyName = "critica";
            this.critica.HeaderText = "Mensagem";
            this.critica.Name = "critica";
            this.critica.ReadOnly = true;
            this.critica.Width = 200;
            // 
            // cartao_mascarado
            // 
            this.cartao_mascarado.DataPropertyName = "cartao_mascarado";
            this.cartao_mascarado.HeaderText = "Cartão";
            this.cartao_mascarado.Name = "cartao_mascarado";
            this.cartao_mascarado.ReadOnly = true;
            this.cartao_mascarado.Width = 150;
            // 
            // cartao_portador
            // 
            this.cartao_portador.DataPropertyName = "cartao_portador";
            this.cartao_portador.HeaderText = "Titular/Portador";
            this.cartao_portador.Name = "cartao_portador";
            this.cartao_portador.ReadOnly = true;
            this.cartao_portador.Width = 125;
            // 
            // data_registro
            // 
            this.data_registro.DataPropertyName = "data_registro";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.data_registro.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_registro.HeaderText = "Data";
            this.data_registro.Name = "data_registro";
            this.data_registro.ReadOnly = true;
            this.data_registro.Width = 175;
            // 
            // cartao_nsu
            // 
            this.cartao_nsu.DataPropertyName = "cartao_nsu";
            this.cartao_nsu.HeaderText = "NSU";
            this.cartao_nsu.Name = "cartao_nsu";
            this.cartao_nsu.ReadOnly = true;
            // 
            // cartao_autorizacao
            // 
            this.cartao_autorizacao.DataPropertyName = "cartao_autorizacao";
            this.cartao_autorizacao.HeaderText = "Autorização";
            this.cartao_autorizacao.Name = "cartao_autorizacao";
            this.cartao_autorizacao.ReadOnly = true;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle5;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            // 
            // aluno_codigo
            // 
            this.aluno_codigo.DataPropertyName = "aluno_codigo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.aluno_codigo.DefaultCellStyle = dataGridViewCellStyle6;
            this.aluno_codigo.HeaderText = "Matrícula";
            this.aluno_codigo.Name = "aluno_codigo";
            this.aluno_codigo.ReadOnly = true;
            // 
            // aluno_nome
            // 
            this.aluno_nome.DataPropertyName = "aluno_nome";
            this.aluno_nome.HeaderText = "Nome";
            this.aluno_nome.Name = "aluno_nome";
            this.aluno_nome.ReadOnly = true;
            this.aluno_nome.Width = 225;
            // 
            // empresa_nome
            // 
            this.empresa_nome.DataPropertyName = "empresa_nome";
            this.empresa_nome.HeaderText = "Unidade";
            this.empresa_nome.Name = "empresa_nome";
            this.empresa_nome.ReadOnly = true;
            this.empresa_nome.Width = 200;
            // 
            // gateway_nome
            // 
            this.gateway_nome.DataPropertyName = "gateway_nome";
            this.gateway_nome.HeaderText = "Operadora";
            this.gateway_nome.Name = "gateway_nome";
            this.gateway_nome.ReadOnly = true;
            this.gateway_nome.Width = 150;
            // 
            // auditoria
            // 
            this.auditoria.DataPropertyName = "auditoria";
            this.auditoria.HeaderText = "Auditoria";
            this.auditoria.Name = "auditoria";
            this.auditoria.ReadOnly = true;
            this.auditoria.Width = 250;
            // 
            // movimento_cod
            // 
            this.movimento_cod.DataPropertyName = "movimento_cod";
            this.movimento_cod.HeaderText = "[movimento_cod]";
            this.movimento_cod.Name = "movimento_cod";
            this.movimento_cod.ReadOnly = true;
            this.movimento_cod.Visible = false;
            // 
            // contrato_cod
            // 
            this.contrato_cod.DataPropertyName = "contrato_cod";
            this.contrato_cod.HeaderText = "[contrato]";
            this.contrato_cod.Name = "contrato_cod";
            this.contrato_cod.ReadOnly = true;
            this.contrato_cod.Visible = false;
            // 
            // caixa_detalhe
            // 
            this.caixa_detalhe.DataPropertyName = "caixa_detalhe";
            this.caixa_detalhe.HeaderText = "[caixa_detalhe]";
            this.caixa_detalhe.Name = "caixa_detalhe";
            this.caixa_detalhe.ReadOnly = true;
            this.caixa_detalhe.Visible = false;
            // 
            // operacao_id
            // 
            this.operacao_id.DataPropertyName = "operacao_id";
            this.operacao_id.HeaderText = "[operacao_id]";
            this.operacao_id.Name = "operacao_id";
            this.operacao_id.ReadOnly = true;
            this.operacao_id.Visible = false;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(186, 76);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(112, 19);
            this.lblNome.TabIndex = 21;
            this.lblNome.Text = "Critério de busca";
            // 
            // txtCriterio
            // 
            this.txtCriterio.AutoSizeFont = false;
            this.txtCriterio.BackColor = System.Drawing.Color.White;
            this.txtCriterio.BoundText = "";
            this.txtCriterio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCriterio.ForeColor = System.Drawing.Color.Black;
            this.txtCriterio.IsEnterIgnoreTab = false;
            this.txtCriterio.Location = new System.Drawing.Point(190, 95);
            this.txtCriterio.MaxLength = 15;
            this.txtCriterio.Name = "txtCriterio";
            this.txtCriterio.Size = new System.Drawing.Size(171, 25);
            this.txtCriterio.TabIndex = 22;
            this.txtCriterio.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtCriterio.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCriterio, "Critério de busca das transações");
            // 
            // Período
            // 
            this.Período.BackColor = System.Drawing.Color.Transparent;
            this.Período.Controls.Add(this.labelCmp4);
            this.Período.Controls.Add(this.dtpFinal);
            this.Período.Controls.Add(this.dtpInicio);
            this.Período.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Período.ForeColor = System.Drawing.Color.Black;
            this.Período.Location = new System.Drawing.Point(10, 20);
            this.Período.Name = "Período";
            this.Período.Size = new System.Drawing.Size(265, 55);
            this.Período.TabIndex = 23;
            this.Período.TabStop = false;
            this.Período.Text = "Período";
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(124, 21);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(16, 19);
            this.labelCmp4.TabIndex = 13;
            this.labelCmp4.Text = "à";
            // 
            // dtpFinal
            // 
            this.dtpFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinal.IsNullValue = true;
            this.dtpFinal.Location = new System.Drawing.Point(146, 20);
            this.dtpFinal.MaxDate = new System.DateTime(0L);
            this.dtpFinal.MinDate = new System.DateTime(0L);
            this.dtpFinal.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(107, 25);
            this.dtpFinal.TabIndex = 12;
            this.dtpFinal.UseLimitValidation = false;
            this.dtpFinal.Value = new System.DateTime(0L);
            // 
            // dtpInicio
            // 
            this.dtpInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpInicio.ForeColor = System.Drawing.Color.Black;
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.IsNullValue = true;
            this.dtpInicio.Location = new System.Drawing.Point(11, 20);
            this.dtpInicio.MaxDate = new System.DateTime(0L);
            this.dtpInicio.MinDate = new System.DateTime(0L);
            this.dtpInicio.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(107, 25);
            this.dtpInicio.TabIndex = 11;
            this.ttpBase.SetToolTip(this.dtpInicio, "Data da agenda.");
            this.dtpInicio.UseLimitValidation = false;
            this.dtpInicio.Value = new System.DateTime(0L);
            // 
            // cmbTipoCriterio
            // 
            this.cmbTipoCriterio.AcceptAllText = false;
            this.cmbTipoCriterio.BackColor = System.Drawing.Color.White;
            this.cmbTipoCriterio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipoCriterio.ForeColor = System.Drawing.Color.Black;
            this.cmbTipoCriterio.FormattingEnabled = true;
            this.cmbTipoCriterio.Items.AddRange(new object[] {
            "Selecionar",
            "MATRÍCULA",
            "NOME DO ALUNO",
            "NOME DO PORTADOR",
            "NUMERO DO CARTÃO",
            "NUMERO DO PEDIDO"});
            this.cmbTipoCriterio.Location = new System.Drawing.Point(10, 95);
            this.cmbTipoCriterio.Name = "cmbTipoCriterio";
            this.cmbTipoCriterio.Size = new System.Drawing.Size(174, 25);
            this.cmbTipoCriterio.TabIndex = 24;
            this.ttpBase.SetToolTip(this.cmbTipoCriterio, "Tipo do critério de busca das transações");
            this.cmbTipoCriterio.SelectedIndexChanged += new System.EventHandler(this.cmbTipoCriterio_SelectedIndexChanged);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 76);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(101, 19);
            this.labelCmp1.TabIndex = 25;
            this.labelCmp1.Text = "Tipo do critério";
            // 
            // txtCartaoMeio
            // 
            this.txtCartaoMeio.AutoSizeFont = false;
            this.txtCartaoMeio.BackColor = System.Drawing.Color.White;
            this.txtCartaoMeio.BoundText = "";
            this.txtCartaoMeio.Enabled = false;
            this.txtCartaoMeio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCartaoMeio.ForeColor = System.Drawing.Color.Black;
            this.txtCartaoMeio.IsEnterIgnoreTab = false;
            this.txtCartaoMeio.Location = new System.Drawing.Point(229, 95);
            this.txtCartaoMeio.MaxLength = 10;
            this.txtCartaoMeio.Name = "txtCartaoMeio";
            this.txtCartaoMeio.Size = new System.Drawing.Size(46, 25);
            this.txtCartaoMeio.TabIndex = 28;
            this.txtCartaoMeio.Text = "********";
            this.txtCartaoMeio.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtCartaoMeio.TextFormat = null;
            // 
            // txtCartaoFim
            // 
            this.txtCartaoFim.AutoSizeFont = false;
            this.txtCartaoFim.BackColor = System.Drawing.Color.White;
            this.txtCartaoFim.BoundText = "";
            this.txtCartaoFim.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCartaoFim.ForeColor = System.Drawing.Color.Black;
            this.txtCartaoFim.IsEnterIgnoreTab = false;
            this.txtCartaoFim.Location = new System.Drawing.Point(274, 95);
            this.txtCartaoFim.MaxLength = 4;
            this.txtCartaoFim.Name = "txtCartaoFim";
            this.txtCartaoFim.Size = new System.Drawing.Size(40, 25);
            this.txtCartaoFim.TabIndex = 27;
            this.txtCartaoFim.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtCartaoFim.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCartaoFim, "4 últimos dígitos do cartão");
            // 
            // txtCartaoIni
            // 
            this.txtCartaoIni.AutoSizeFont = false;
            this.txtCartaoIni.BackColor = System.Drawing.Color.White;
            this.txtCartaoIni.BoundText = "";
            this.txtCartaoIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCartaoIni.ForeColor = System.Drawing.Color.Black;
            this.txtCartaoIni.IsEnterIgnoreTab = false;
            this.txtCartaoIni.Location = new System.Drawing.Point(190, 95);
            this.txtCartaoIni.MaxLength = 4;
            this.txtCartaoIni.Name = "txtCartaoIni";
            this.txtCartaoIni.Size = new System.Drawing.Size(40, 25);
            this.txtCartaoIni.TabIndex = 26;
            this.txtCartaoIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCartaoIni.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtCartaoIni.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCartaoIni, "4 primeiros dígitos do cartão");
            // 
            // uscRequerInternet
            // 
            this.uscRequerInternet.AccessibleName = "1";
            this.uscRequerInternet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscRequerInternet.AutoSize = true;
            this.uscRequerInternet.BackColor = System.Drawing.Color.Transparent;
            this.uscRequerInternet.ExclamationBlack = false;
            this.uscRequerInternet.ExclamationText = null;
            this.uscRequerInternet.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscRequerInternet.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Unknown;
            this.uscRequerInternet.Location = new System.Drawing.Point(520, 2);
            this.uscRequerInternet.Margin = new System.Windows.Forms.Padding(0);
            this.uscRequerInternet.MaximumSize = new System.Drawing.Size(0, 25);
            this.uscRequerInternet.MinimumSize = new System.Drawing.Size(164, 25);
            this.uscRequerInternet.Name = "uscRequerInternet";
            this.uscRequerInternet.Size = new System.Drawing.Size(164, 25);
            this.uscRequerInternet.TabIndex = 127;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.chkStatusEX);
            this.groupBoxCmp1.Controls.Add(this.chkStatusPD);
            this.groupBoxCmp1.Controls.Add(this.chkStatusAT);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(281, 20);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(376, 55);
            this.groupBoxCmp1.TabIndex = 29;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Status";
            // 
            // chkStatusEX
            // 
            this.chkStatusEX.AutoSize = true;
            this.chkStatusEX.BackColor = System.Drawing.Color.Transparent;
            this.chkStatusEX.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkStatusEX.ForeColor = System.Drawing.Color.Black;
            this.chkStatusEX.Location = new System.Drawing.Point(254, 21);
            this.chkStatusEX.Name = "chkStatusEX";
            this.chkStatusEX.Size = new System.Drawing.Size(119, 23);
            this.chkStatusEX.TabIndex = 2;
            this.chkStatusEX.Text = "EX - Estornado";
            this.chkStatusEX.UseVisualStyleBackColor = false;
            this.chkStatusEX.CheckedChanged += new System.EventHandler(this.chkStatus_CheckedChanged);
            // 
            // chkStatusPD
            // 
            this.chkStatusPD.AutoSize = true;
            this.chkStatusPD.BackColor = System.Drawing.Color.Transparent;
            this.chkStatusPD.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkStatusPD.ForeColor = System.Drawing.Color.Black;
            this.chkStatusPD.Location = new System.Drawing.Point(140, 21);
            this.chkStatusPD.Name = "chkStatusPD";
            this.chkStatusPD.Size = new System.Drawing.Size(108, 23);
            this.chkStatusPD.TabIndex = 1;
            this.chkStatusPD.Text = "PD - Negado";
            this.chkStatusPD.UseVisualStyleBackColor = false;
            this.chkStatusPD.CheckedChanged += new System.EventHandler(this.chkStatus_CheckedChanged);
            // 
            // chkStatusAT
            // 
            this.chkStatusAT.AutoSize = true;
            this.chkStatusAT.BackColor = System.Drawing.Color.Transparent;
            this.chkStatusAT.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkStatusAT.ForeColor = System.Drawing.Color.Black;
            this.chkStatusAT.Location = new System.Drawing.Point(10, 22);
            this.chkStatusAT.Name = "chkStatusAT";
            this.chkStatusAT.Size = new System.Drawing.Size(124, 23);
            this.chkStatusAT.TabIndex = 0;
            this.chkStatusAT.Text = "AT - Autorizado";
            this.chkStatusAT.UseVisualStyleBackColor = false;
            this.chkStatusAT.CheckedChanged += new System.EventHandler(this.chkStatus_CheckedChanged);
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Items.AddRange(new object[] {
            "SA - PENDENTE",
            "AT - AUTORIZADO"});
            this.cmbEmpresa.Location = new System.Drawing.Point(367, 95);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(203, 25);
            this.cmbEmpresa.TabIndex = 109;
            this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade de origem do contrato");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(363, 76);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(60, 19);
            this.labelCmp2.TabIndex = 108;
            this.labelCmp2.Text = "Unidade";
            // 
            // TransacaoOnLineFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 492);
            this.DataGrid = this.dtgTransacao;
            this.MaximumSize = new System.Drawing.Size(685, 492);
            this.MinimumSize = new System.Drawing.Size(685, 492);
            this.Name = "TransacaoOnLineFrm";
            this.Text = "Transação On-Line";
            this.Title = "Transação On-Line";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseTransferir = false;
            this.UseUnicaSelecao = true;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransacao)).EndInit();
            this.Período.ResumeLayout(false);
            this.Período.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code
    }
}
