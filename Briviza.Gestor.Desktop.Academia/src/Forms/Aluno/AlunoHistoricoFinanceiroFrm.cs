/*
 * Lists a student's or personal trainer's financial entries and lets the user open bank slips or
 * payment QR pages and print receipts for them. The caller sets AlunoEdit and/or PersonalEdit and
 * the mode flags. Preencher reads them, reloads each person from its Id, fills the contract combo
 * for a student and restores the last contract choice from the registry. CriarBusca turns the
 * controls into filters on a MovimentoPst query, validates them and returns the query to the base
 * search form, saving the contract index for the next opening. Clicks on the Boleto column open a
 * slip or QR link, and the Imprimir menu item queues receipt printing for the selected rows.
 */
namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Briviza.Gestor.Library.Business.Classes.Administracao;
    using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
    using Briviza.Gestor.Library.Business.Classes.Comercial;
    using Briviza.Gestor.Library.Business.Classes.Fitness;
    using Briviza.Gestor.Library.Business.Classes.Financeiro;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Briviza.Gestor.Library.Components.Windows.Common;
    using Briviza.Gestor.Library.Components.Windows.Containers;
    using Briviza.Gestor.Library.Components.Windows.Data;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Base;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Core.Interfaces;
    using Briviza.Gestor.Library.Devices.Classes.Helpers;

    /// <summary>
    /// Search screen listing a student's or personal trainer's financial entries, with receipt
    /// printing and bank-slip or QR links per instalment.
    /// </summary>
    public class AlunoHistoricoFinanceiroFrm : BasePesquisaFrm
    {
        private IContainer components;
        /// <summary>
        /// Both date pickers start at new DateTime(0L), which equals DateTime.MinValue, and
        /// CriarBusca treats that value as "no date set".
        /// </summary>
        private DateTimePickerCmp dtpDataInicio;
        private DataGridViewCmp dtgMovimento;
        /// <summary>
        /// Group box captioned "Período" that holds the two date pickers and the "à" label between
        /// them.
        /// </summary>
        private GroupBoxCmp Período;
        private LabelCmp labelCmp1;
        private DateTimePickerCmp dtpDataFinal;
        /// <summary>
        /// When checked, CriarBusca keeps only entries whose saldo is above zero, and a null saldo
        /// counts as zero.
        /// </summary>
        private CheckBoxCmp chkSaldo;
        /// <summary>
        /// Sets the status CriarBusca filters on: unchecked lists 'AT' entries and checked lists
        /// 'EX' entries.
        /// </summary>
        private CheckBoxCmp chkEstornado;
        private LabelCustomCmp labelCustomCmp1;
        /// <summary>
        /// Holds the student's contracts, showing resumo and carrying the contract id as its value.
        /// CriarBusca converts that value to int for the contract filter.
        /// </summary>
        private ComboBoxCmp cmbContrato;
        private LabelCmp labelCmp2;
        /// <summary>
        /// Its item order (MOVIMENTO, VENCIMENTO, COMPENSAÇÃO, BAIXA) is the order of the column
        /// array in CriarBusca, so the selected index picks the date column.
        /// </summary>
        private ComboBoxCmp cmbCriterio;
        private LabelCmp labelCmp3;
        /// <summary>
        /// Preencher makes this visible only when UseTransferir is on.
        /// </summary>
        private ExclamationMessageCmp uscAlerta;
        private DataGridViewTextBoxColumn Operacao;
        private DataGridViewTextBoxColumn data_movimento;
        private DataGridViewTextBoxColumn Vencimento;
        private DataGridViewTextBoxColumn data_baixa;
        private DataGridViewTextBoxColumn Valor;
        private DataGridViewTextBoxColumn saldo;
        private DataGridViewTextBoxColumn parcela_desc;
        private DataGridViewTextBoxColumn Especie;
        /// <summary>
        /// Ninth column in the grid, at index 8, which is the one dtgMovimento_CellClick reacts to.
        /// </summary>
        private DataGridViewTextBoxColumn use_boleto;
        private DataGridViewTextBoxColumn Detalhe;
        private DataGridViewTextBoxColumn tipo;
        private DataGridViewTextBoxColumn aluno_nome;
        private DataGridViewTextBoxColumn contrato_cod;
        private DataGridViewTextBoxColumn taxa_desc;
        /// <summary>
        /// Its value is sent as movimento_cod when the QR payment page is opened.
        /// </summary>
        private DataGridViewTextBoxColumn codigo_externo;
        private DataGridViewTextBoxColumn movimento_pai_cod;
        /// <summary>
        /// Shown in a dialog when a row's slip field contains "txid".
        /// </summary>
        private DataGridViewTextBoxColumn observacao;
        private DataGridViewTextBoxColumn empresa_nome;
        private DataGridViewTextBoxColumn auditoria;
        /// <summary>
        /// Hidden column bound to the entry id.
        /// </summary>
        private DataGridViewTextBoxColumn id;

        /// <summary>
        /// Only builds the controls and loads no data.
        /// </summary>
        public AlunoHistoricoFinanceiroFrm()
            : base(false)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// When this is set with an Id above zero, Preencher enables and fills the contract combo
        /// and CriarBusca adds an aluno_id filter. Preencher replaces the object with one rebuilt
        /// from that Id.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        /// <summary>
        /// Preencher rebuilds this whenever it is not null, even with Id 0, but it filters the
        /// search only when its Id is above zero.
        /// </summary>
        public FuncionarioPst PersonalEdit { get; set; }

        public bool UseImpressao { get; set; }

        /// <summary>
        /// Only changes the window title to "Pagamento", and it wins over UseBoleto when both are
        /// set.
        /// </summary>
        public bool UseParc { get; set; }

        /// <summary>
        /// Sets the title to "Boleto" unless UseParc is on, and limits the search to entries with a
        /// non-null bol_url_pdf.
        /// </summary>
        public bool UseBoleto { get; set; }

        #region Public Methods and Operators

        /// <summary>
        /// Prepares the screen from the caller's properties: the title, the student reload and
        /// contract list, the trainer reload, the print menu and the default criterion. It reads
        /// AlunoEdit, PersonalEdit, UseParc, UseBoleto and UseTransferir, so those must be set
        /// before it runs.
        /// </summary>
        protected override void Preencher()
        {
            ContratoPst contrato = null;

            try
            {
                this.UseRecarregar = true;
                // The alert shows only in transfer mode, where a double-click returns the
                // selection.
                this.uscAlerta.Visible = this.UseTransferir;
                // Copies the menu colour so the alert blends into the menu bar.
                this.uscAlerta.BackColor = this.mnuJanela.BackColor;

                // UseParc takes precedence over UseBoleto for the title.
                if (this.UseParc)
                {
                    this.Title = "Pagamento";
                }
                else if (this.UseBoleto)
                {
                    this.Title = "Boleto";
                }

                if (this.AlunoEdit != null && this.AlunoEdit.Id > 0)
                {
                    // Rebuilt from its Id, so only the Id of the object passed in is used from
                    // here on.
                    this.AlunoEdit = new AlunoPst(this.AlunoEdit.Id);
                    // Starts at -1, so with no contracts or no saved value the combo ends up with
                    // nothing selected.
                    var index = -1;
                    contrato = new ContratoPst
                    {
                        Filters = new List<BaseMdl.Filter>()
                    };

                    // The combo excludes contracts in status 'EX' or 'PD' and lists the newest
                    // first.
                    contrato.Filters.Add(new BaseMdl.Filter
                    { FieldName = "[status] NOT IN ('EX', 'PD')", FilterMode = BaseMdl.FilterModeEnm.Raw });
                    contrato.Filters.Add(new BaseMdl.Filter
                    {
                        FieldName = "[aluno_id]",
                        FilterMode = BaseMdl.FilterModeEnm.Equals,
                        FieldValue = this.AlunoEdit.Id
                    });
                    contrato.OrderBy = "data_cadastro DESC";

                    // "resumo" is the text shown, and "id" becomes the value that CriarBusca reads
                    // through SelectedValue.
                    this.cmbContrato.LoadDataSource("resumo", "id", contrato.Pesquisar(), false, true);

                    if (this.cmbContrato.Rows != null && this.cmbContrato.Rows.Length > 0)
                    {
                        // The saved index is kept only while index + 1 is below the row count. For
                        // example, with 5 rows a saved 3 is kept and a saved 4 becomes 1.
                        var lastIndex = ContextHlp.GetRegistry("UltimoAlunoHistoricoFinanceiroFiltroContrato");

                        if (lastIndex != null)
                        {
                            // A saved -1, meaning no contract was chosen last time, passes the
                            // check below. With 5 rows, 5 <= 0 is false, so the combo opens empty
                            // again.
                            index = Convert.ToInt32(lastIndex);

                            if (this.cmbContrato.Rows.Length <= index + 1)
                            {
                                // An out-of-range saved index falls back to the second row, not
                                // the first.
                                index = 1;
                            }
                        }
                    }

                    // -1 leaves no contract selected, so CriarBusca adds no contract filter.
                    this.cmbContrato.SelectedIndex = index;
                    this.cmbContrato.Enabled = true;
                }
                else
                {
                    // Without a student whose Id is positive, no contracts are loaded and the user
                    // cannot choose one.
                    this.cmbContrato.Enabled = false;
                }

                if (this.PersonalEdit != null)
                {
                    // Rebuilt from its Id the same way as AlunoEdit, so only that Id is used from
                    // the object the caller passed in.
                    this.PersonalEdit = new FuncionarioPst(this.PersonalEdit.Id);
                }

                // Printing is offered only when a student or trainer is set, since the receipt is
                // issued in that person's name.
                if (this.AlunoEdit != null || this.PersonalEdit != null)
                {
                    this.UseMenuMais = true;
                    // Clearing first keeps a repeated Preencher call from adding a second
                    // "Imprimir" entry.
                    this.mnuMais.DropDownItems.Clear();
                    this.mnuMais.DropDownItems.Add("Imprimir", null, this.mnuImprimir_Click);
                }

                // Defaults to VENCIMENTO.
                this.cmbCriterio.SelectedIndex = 1;
                this.dtpDataInicio.Focus();
            }
            finally
            {
                contrato = null;
            }
        }
        
        /// <summary>
        /// Builds the query from the screen. Take criterion COMPENSAÇÃO (index 2), a start date
        /// set, no end date, a student set and both boxes unchecked. The filters are then status
        /// 'AT', aluno_id equal to the student and CONVERT(DATE, [parcela_compensacao]) &gt;= the
        /// start date, ordered by unit, that date, instalment and id. It throws ExceptionHlp when a
        /// date is set without a criterion, or when neither a person nor a date is set.
        /// </summary>
        protected override DataActionItf CriarBusca()
        {
            // SelectedIndex is -1 when no criterion is chosen.
            var selecao = this.cmbCriterio.SelectedIndex;
            // This array's order must match the cmbCriterio items (MOVIMENTO, VENCIMENTO,
            // COMPENSAÇÃO, BAIXA), because the selected index picks the column directly.
            var campo = new[] { "data_movimento", "parcela_vencimento", "parcela_compensacao", "data_baixa" };

            // A criterion is required only when a date is set. Without dates, index 0 is forced so
            // that OrderBy below still gets a valid column even if nothing is selected.
            if (this.dtpDataInicio.Value != DateTime.MinValue || this.dtpDataFinal.Value != DateTime.MinValue)
            {
                if (selecao < 0)
                {
                    throw new ExceptionHlp(DesktopMsg.MOV_CAIXA_OPCAO_CRITERIO_VAZIO);
                }
            }
            else
            {
                selecao = 0;
            }

            var movimento = new MovimentoPst
            {
                Filters = new List<BaseMdl.Filter>()
            };

            // The checkbox switches between active and 'EX' entries. Both are never listed
            // together.
            if (!this.chkEstornado.Checked)
            {
                movimento.Filters.Add(new BaseMdl.Filter
                { FieldName = "[status] = 'AT'", FilterMode = BaseMdl.FilterModeEnm.Raw });
            }
            else
            {
                movimento.Filters.Add(new BaseMdl.Filter
                { FieldName = "[status] = 'EX'", FilterMode = BaseMdl.FilterModeEnm.Raw });
            }

            // The student and trainer filters are independent, so when both are set both are
            // added.
            if (this.AlunoEdit != null && this.AlunoEdit.Id > 0)
            {
                movimento.Filters.Add(new BaseMdl.Filter
                {
                    FieldName = "[aluno_id]",
                    FilterMode = BaseMdl.FilterModeEnm.Equals,
                    FieldValue = this.AlunoEdit.Id
                 });
            }

            if (this.PersonalEdit != null && this.PersonalEdit.Id > 0)
            {
                movimento.Filters.Add(new BaseMdl.Filter
                {
                    FieldName = "[personal_id]",
                    FilterMode = BaseMdl.FilterModeEnm.Equals,
                    FieldValue = this.PersonalEdit.Id
                });
            }

            // CONVERT(DATE, ...) drops the time, so both bounds include the whole day.
            if (this.dtpDataInicio.Value != DateTime.MinValue)
            {
                movimento.Filters.Add(new BaseMdl.Filter
                {
                    FieldName = string.Format("CONVERT(DATE, [{0}])", campo[selecao]),
                    FilterMode = BaseMdl.FilterModeEnm.GreaterThanEquals,
                    FieldValue = this.dtpDataInicio.Value.Date
                });
            }

            // Uses the same column as the start bound, so both limits apply to one date field. A
            // start later than the end leaves no row that can match.
            if (this.dtpDataFinal.Value != DateTime.MinValue)
            {
                movimento.Filters.Add(new BaseMdl.Filter
                {
                    FieldName = string.Format("CONVERT(DATE, [{0}])", campo[selecao]),
                    FilterMode = BaseMdl.FilterModeEnm.LowerThanEquals,
                    FieldValue = this.dtpDataFinal.Value.Date
                });
            }

            if (this.chkSaldo.Checked)
            {
                movimento.Filters.Add(new BaseMdl.Filter
                {
                    FieldName = "ISNULL([saldo], 0) > 0",
                    FilterMode = BaseMdl.FilterModeEnm.Raw
                });
            }

            // In bank-slip mode only entries that have a slip address are listed.
            if (this.UseBoleto)
            {
                movimento.Filters.Add(new BaseMdl.Filter
                {
                    FieldName = "[bol_url_pdf] IS NOT NULL",
                    FilterMode = BaseMdl.FilterModeEnm.Raw
                });
            }

            // Entries of a child contract are matched through their parent, so choosing a contract
            // also lists its children's entries.
            if (this.cmbContrato.IsSelected)
            {
                movimento.Filters.Add(new BaseMdl.Filter
                {
                    FieldName = "ISNULL([contrato_pai_id], [contrato_id])",
                    FilterMode = BaseMdl.FilterModeEnm.Equals,
                    FieldValue = Convert.ToInt32(this.cmbContrato.SelectedValue)
                });
            }

            // At least a person or a date is required, which keeps the search from returning every
            // entry.
            if ((this.AlunoEdit == null || this.AlunoEdit.Id <= 0)
                && (this.PersonalEdit == null || this.PersonalEdit.Id <= 0) && (this.dtpDataInicio.Value == DateTime.MinValue)
                && (this.dtpDataFinal.Value == DateTime.MinValue))
            {
                throw new ExceptionHlp(DesktopMsg.CAIXA_LANCAMENTO_PESQ_SEM_FILTRO);
            }

            // This is saved only after validation passes. Preencher restores it as the contract
            // selection the next time the screen opens.
            ContextHlp.SetRegistry("UltimoAlunoHistoricoFinanceiroFiltroContrato", this.cmbContrato.SelectedIndex);
            // [id] comes last as a tie-breaker, so rows with the same unit, date and instalment
            // keep a fixed order.
            movimento.OrderBy = string.Format("[empresa_id], CONVERT(DATE, [{0}]), [parcela], [parcelas], [id]", campo[selecao]);

            // This method does not run the query. It only returns the configured object.
            return movimento;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Disposes the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Prints one receipt per person set, for the grid's selected rows taken as a DataTable. It
        /// runs through BeginInvoke from mnuImprimir_Click, so exceptions here are not caught by
        /// that handler's try block.
        /// </summary>
        private void Imprimir()
        {
            ComercialRelatorioStc comercialRelatorioStc = null;
            DataTable tabelaSelecionados = null;

            try
            {
                // Nothing is printed when no rows are selected.
                if (this.dtgMovimento.HasSelectedRows(false))
                {
                    tabelaSelecionados = this.dtgMovimento.GetSelectedRows();

                    // The report helper is created for the group of the company in Global.Empresa.
                    comercialRelatorioStc = new ComercialRelatorioStc(Global.Empresa.EmpresaGrupo.Id);

                    // If both a student and a trainer are set, two receipts are printed for the
                    // same rows.
                    if (this.AlunoEdit != null)
                    {
                        // Each print call gets its own PrinterHlp instance.
                        comercialRelatorioStc.ImprimirComprovanteMovimento(this.AlunoEdit, tabelaSelecionados, Global.Funcionario, Global.AppInf, new PrinterHlp());
                    }

                    if (this.PersonalEdit != null)
                    {
                        comercialRelatorioStc.ImprimirComprovanteMovimento(this.PersonalEdit, tabelaSelecionados, Global.Funcionario, Global.AppInf, new PrinterHlp());
                    }
                }
            }
            finally
            {
                comercialRelatorioStc = null;
                tabelaSelecionados = null;
            }
        }

        /// <summary>
        /// Outside transfer mode a double-click does nothing. In transfer mode the selection goes
        /// back through Transferir with an empty argument.
        /// </summary>
        private void dtgMovimento_DoubleClick(object sender, EventArgs e)
        {
            if (this.UseTransferir)
            {
                this.Transferir("");
            }
        }

        /// <summary>
        /// Opens the slip, the QR page or the note for a row when its Boleto cell is clicked.
        /// Clicks on any other column, and on the row header (column index -1), are ignored.
        /// Exceptions, including those from Process.Start, go to ExceptHandler instead of leaving
        /// the event.
        /// </summary>
        private void dtgMovimento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 8 is use_boleto in the AddRange order of InitializeComponent, so adding,
                // removing or reordering grid columns changes which click opens the slip.
                if (e.ColumnIndex == 8)
                {
                    // bol_url_pdf has no column in the grid and is looked up by name.
                    var boletoUrlPdf = this.dtgMovimento.GetRowValue("bol_url_pdf");
                    // bol_url_pdf may hold several parts separated by '|'. The first part is
                    // always the bank-slip address, and more than one part means the instalment
                    // also has a QR code.
                    var splitUrlPdf = Convert.ToString(boletoUrlPdf).Split('|');

                    // A null bol_url_pdf means the row has no slip, so the click does nothing.
                    if (boletoUrlPdf != DBNull.Value)
                    {
                        if (splitUrlPdf.Length > 1)
                        {
                            // Asks whether to show the QR code (Yes) or the slip (No).
                            var resultDialog = this.ShowDialogQuestion(

                                "Atenção: Essa parcela possui QRCODE PIX." +

                                "\r\n\r\nSIM - Exibir o QRCODE" +
                                "\r\nNÃO - Exibir o BOLETO");
                                                                                    
                            // Any other answer, such as Cancel, opens nothing.
                            if (resultDialog == DialogResult.Yes)
                            {
                                var movimentoCod = this.dtgMovimento.GetRowValue("codigo_externo");
                                // The QR page address is the URL_WEB_APPLICATION setting followed
                                // by the page path, with codigo_externo as movimento_cod. No
                                // separator is added here, so the setting value has to end with
                                // one.
                                System.Diagnostics.Process.Start(
                                    new System.Diagnostics.ProcessStartInfo(
                                        Convert.ToString(ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION) + "webforms/qrcpagtopge.aspx?movimento_cod=" + movimentoCod)));
                            }
                            else if (resultDialog == DialogResult.No)
                            {
                                // Only the first part is opened, and the other parts are never
                                // read here.
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Convert.ToString(splitUrlPdf[0])));
                            }
                        }
                        else
                        {
                            // A single part that contains "http" is opened as the slip. One that
                            // contains "txid" only shows the row's observation. Anything else
                            // opens the QR page keyed by codigo_externo.
                            if (Convert.ToString(splitUrlPdf[0]).Contains("http"))
                            {
                                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Convert.ToString(splitUrlPdf[0])));
                            }
                            else if(Convert.ToString(splitUrlPdf[0]).Contains("txid"))
                            {
                                var observacao = this.dtgMovimento.GetRowValue("observacao");

                                if (observacao != DBNull.Value)
                                {
                                    // A null observation shows no dialog, so the click does
                                    // nothing.
                                    this.ShowDialogExclamation(Convert.ToString(observacao));
                                }
                            }
                            else
                            {
                                // Same QR address as in the Yes branch above.
                                var movimentoCod = this.dtgMovimento.GetRowValue("codigo_externo");
                                System.Diagnostics.Process.Start(
                                    new System.Diagnostics.ProcessStartInfo(
                                        Convert.ToString(ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION) + "webforms/qrcpagtopge.aspx?movimento_cod=" + movimentoCod)));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }


        #endregion

        /// <summary>
        /// Preencher adds this handler to mnuMais when a person is set.
        /// </summary>
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // BeginInvoke only queues Imprimir to run on the UI thread after this click
                // handler returns, so the catch below covers the queuing and not the printing.
                this.BeginInvoke(new Action(this.Imprimir));
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Designer layout. Three of its settings are read by the code above. The column order in
        /// AddRange fixes index 8 for the Boleto column, the cmbCriterio item order must match
        /// CriarBusca's column array, and both date pickers start at DateTime(0L), the "no date"
        /// value. It also assigns dtgMovimento as the base form's DataGrid and turns every base
        /// toolbar option off. Preencher later switches UseMenuMais back on when a person is set.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.dtpDataInicio = new DateTimePickerCmp();
            this.dtgMovimento = new DataGridViewCmp();
            this.Período = new GroupBoxCmp();
            this.labelCmp1 = new LabelCmp();
            this.dtpDataFinal = new DateTimePickerCmp();
            this.cmbContrato = new ComboBoxCmp();
            this.chkEstornado = new CheckBoxCmp();
            this.chkSaldo = new CheckBoxCmp();
            this.labelCustomCmp1 = new LabelCustomCmp();
            this.labelCmp2 = new LabelCmp();
            this.cmbCriterio = new ComboBoxCmp();
            this.labelCmp3 = new LabelCmp();
            this.uscAlerta = new ExclamationMessageCmp();
            this.Operacao = new DataGridViewTextBoxColumn();
            this.data_movimento = new DataGridViewTextBoxColumn();
            this.Vencimento = new DataGridViewTextBoxColumn();
            this.data_baixa = new DataGridViewTextBoxColumn();
            this.Valor = new DataGridViewTextBoxColumn();
            this.saldo = new DataGridViewTextBoxColumn();
            this.parcela_desc = new DataGridViewTextBoxColumn();
            this.Especie = new DataGridViewTextBoxColumn();
            this.use_boleto = new DataGridViewTextBoxColumn();
            this.Detalhe = new DataGridViewTextBoxColumn();
            this.tipo = new DataGridViewTextBoxColumn();
            this.aluno_nome = new DataGridViewTextBoxColumn();
            this.contrato_cod = new DataGridViewTextBoxColumn();
            this.taxa_desc = new DataGridViewTextBoxColumn();
            this.codigo_externo = new DataGridViewTextBoxColumn();
            this.movimento_pai_cod = new DataGridViewTextBoxColumn();
            this.observacao = new DataGridViewTextBoxColumn();
            this.empresa_nome = new DataGridViewTextBoxColumn();
            this.auditoria = new DataGridViewTextBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((ISupportInitialize)this.dtgMovimento).BeginInit();
            this.Período.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.cmbContrato);
            this.grpOpcoesPesquisa.Controls.Add(this.chkEstornado);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp3);
            this.grpOpcoesPesquisa.Controls.Add(this.chkSaldo);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp2);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbCriterio);
            this.grpOpcoesPesquisa.Controls.Add(this.Período);
            this.grpOpcoesPesquisa.Location = new Point(7, 51);
            this.grpOpcoesPesquisa.Size = new Size(861, 87);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.Período, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbCriterio, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp2, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkSaldo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp3, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkEstornado, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbContrato, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new Point(0, 456);
            this.pnlBottom.Size = new Size(876, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new Point(769, 38);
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
            this.pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
            this.pnlMenu.Controls.Add(this.uscAlerta);
            this.pnlMenu.Size = new Size(876, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.uscAlerta, 0);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new Size(876, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.labelCustomCmp1);
            this.pnlFormContainer.Controls.Add(this.dtgMovimento);
            this.pnlFormContainer.Size = new Size(878, 486);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgMovimento, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCustomCmp1, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new Size(143, 19);
            this.lblTituloJanela.Text = "Histórico Financeiro";
            // 
            // dtpDataInicio
            // 
            this.dtpDataInicio.BackColor = Color.FromArgb(232, 232, 232);
            this.dtpDataInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpDataInicio.Font = new Font("Segoe UI", 10F);
            this.dtpDataInicio.ForeColor = Color.Black;
            this.dtpDataInicio.Format = DateTimePickerFormat.Custom;
            this.dtpDataInicio.IsNullValue = true;
            this.dtpDataInicio.Location = new Point(11, 20);
            this.dtpDataInicio.MaxDate = new DateTime(0L);
            this.dtpDataInicio.MinDate = new DateTime(0L);
            this.dtpDataInicio.MinimumSize = new Size(105, 25);
            this.dtpDataInicio.Name = "dtpDataInicio";
            this.dtpDataInicio.Size = new Size(107, 25);
            this.dtpDataInicio.TabIndex = 11;
            this.dtpDataInicio.UseLimitValidation = false;
            this.dtpDataInicio.Value = new DateTime(0L);
            // 
            // dtgMovimento
            // 
            this.dtgMovimento.AllowUserToAddRows = false;
            this.dtgMovimento.AllowUserToDeleteRows = false;
            this.dtgMovimento.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgMovimento.BackgroundColor = Color.FromArgb(234, 234, 234);
            this.dtgMovimento.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtgMovimento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgMovimento.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgMovimento.Columns.AddRange(new DataGridViewColumn[]
            {
                this.Operacao,
                this.data_movimento,
                this.Vencimento,
                this.data_baixa,
                this.Valor,
                this.saldo,
                this.parcela_desc,
                this.Especie,
                this.use_boleto,
                this.Detalhe,
                this.tipo,
                this.aluno_nome,
                this.contrato_cod,
                this.taxa_desc,
                this.codigo_externo,
                this.movimento_pai_cod,
                this.observacao,
                this.empresa_nome,
                this.auditoria,
                this.id
            });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtgMovimento.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgMovimento.EnableHeadersVisualStyles = false;
            this.dtgMovimento.Font = new Font("Segoe UI", 10F);
            this.dtgMovimento.IsAsyncDataBind = true;
            this.dtgMovimento.IsEnterToTab = true;
            this.dtgMovimento.Location = new Point(7, 144);
            this.dtgMovimento.MaintainSelection = true;
            this.dtgMovimento.Name = "dtgMovimento";
            this.dtgMovimento.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.Padding = new Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dtgMovimento.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgMovimento.RowHeadersWidth = 25;
            this.dtgMovimento.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgMovimento.RowSelectStyleFromColumn = null;
            this.dtgMovimento.Size = new Size(861, 305);
            this.dtgMovimento.StandardTab = true;
            this.dtgMovimento.TabIndex = 1;
            this.dtgMovimento.UseUniqueSelRow = false;
            this.dtgMovimento.CellClick += new DataGridViewCellEventHandler(this.dtgMovimento_CellClick);
            this.dtgMovimento.DoubleClick += new EventHandler(this.dtgMovimento_DoubleClick);
            // 
            // Período
            // 
            this.Período.BackColor = Color.Transparent;
            this.Período.Controls.Add(this.labelCmp1);
            this.Período.Controls.Add(this.dtpDataFinal);
            this.Período.Controls.Add(this.dtpDataInicio);
            this.Período.Font = new Font("Segoe UI", 10F);
            this.Período.ForeColor = Color.Black;
            this.Período.Location = new Point(10, 20);
            this.Período.Name = "Período";
            this.Período.Size = new Size(265, 57);
            this.Período.TabIndex = 12;
            this.Período.TabStop = false;
            this.Período.Text = "Período";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = Color.Transparent;
            this.labelCmp1.Font = new Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = Color.Black;
            this.labelCmp1.Location = new Point(124, 21);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new Size(16, 19);
            this.labelCmp1.TabIndex = 13;
            this.labelCmp1.Text = "à";
            // 
            // dtpDataFinal
            // 
            this.dtpDataFinal.BackColor = Color.FromArgb(232, 232, 232);
            this.dtpDataFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpDataFinal.Font = new Font("Segoe UI", 10F);
            this.dtpDataFinal.ForeColor = Color.Black;
            this.dtpDataFinal.Format = DateTimePickerFormat.Custom;
            this.dtpDataFinal.IsNullValue = true;
            this.dtpDataFinal.Location = new Point(146, 20);
            this.dtpDataFinal.MaxDate = new DateTime(0L);
            this.dtpDataFinal.MinDate = new DateTime(0L);
            this.dtpDataFinal.MinimumSize = new Size(105, 25);
            this.dtpDataFinal.Name = "dtpDataFinal";
            this.dtpDataFinal.Size = new Size(107, 25);
            this.dtpDataFinal.TabIndex = 12;
            this.dtpDataFinal.UseLimitValidation = false;
            this.dtpDataFinal.Value = new DateTime(0L);
            // 
            // cmbContrato
            // 
            this.cmbContrato.AcceptAllText = false;
            this.cmbContrato.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbContrato.BackColor = Color.White;
            this.cmbContrato.Font = new Font("Segoe UI", 10F);
            this.cmbContrato.ForeColor = Color.Black;
            this.cmbContrato.FormattingEnabled = true;
            this.cmbContrato.Location = new Point(428, 40);
            this.cmbContrato.Name = "cmbContrato";
            this.cmbContrato.Size = new Size(335, 25);
            this.cmbContrato.TabIndex = 16;
            // 
            // chkEstornado
            // 
            this.chkEstornado.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkEstornado.AutoSize = true;
            this.chkEstornado.BackColor = Color.Transparent;
            this.chkEstornado.Font = new Font("Segoe UI", 10F);
            this.chkEstornado.ForeColor = Color.Black;
            this.chkEstornado.Location = new Point(599, 17);
            this.chkEstornado.Name = "chkEstornado";
            this.chkEstornado.Size = new Size(77, 23);
            this.chkEstornado.TabIndex = 15;
            this.chkEstornado.Text = "Excluído";
            this.ttpBase.SetToolTip(this.chkEstornado, "Se marcado exibe o histórico financeiro que foi excluído ou estornado");
            this.chkEstornado.UseVisualStyleBackColor = false;
            // 
            // chkSaldo
            // 
            this.chkSaldo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chkSaldo.AutoSize = true;
            this.chkSaldo.BackColor = Color.Transparent;
            this.chkSaldo.Font = new Font("Segoe UI", 10F);
            this.chkSaldo.ForeColor = Color.Black;
            this.chkSaldo.Location = new Point(677, 17);
            this.chkSaldo.Name = "chkSaldo";
            this.chkSaldo.Size = new Size(94, 23);
            this.chkSaldo.TabIndex = 14;
            this.chkSaldo.Text = "Com Saldo";
            this.ttpBase.SetToolTip(this.chkSaldo, "Se marcado exibe o histórico financeiro que possui saldo a receber");
            this.chkSaldo.UseVisualStyleBackColor = false;
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.labelCustomCmp1.AutoSize = true;
            this.labelCustomCmp1.BackColor = Color.Transparent;
            this.labelCustomCmp1.Font = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.labelCustomCmp1.ForeColor = Color.Black;
            this.labelCustomCmp1.Location = new Point(727, 464);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new Size(144, 13);
            this.labelCustomCmp1.TabIndex = 17;
            this.labelCustomCmp1.Text = "* Data de baixa da cobrança";
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = Color.Transparent;
            this.labelCmp2.Font = new Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = Color.Black;
            this.labelCmp2.Location = new Point(282, 18);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new Size(124, 19);
            this.labelCmp2.TabIndex = 17;
            this.labelCmp2.Text = "Critério do Período";
            // 
            // cmbCriterio
            // 
            this.cmbCriterio.AcceptAllText = false;
            this.cmbCriterio.BackColor = Color.White;
            this.cmbCriterio.Font = new Font("Segoe UI", 10F);
            this.cmbCriterio.ForeColor = Color.Black;
            this.cmbCriterio.FormattingEnabled = true;
            this.cmbCriterio.Items.AddRange(new object[]
            {
                "MOVIMENTO",
                "VENCIMENTO",
                "COMPENSAÇÃO",
                "BAIXA"
            });
            this.cmbCriterio.Location = new Point(286, 40);
            this.cmbCriterio.Name = "cmbCriterio";
            this.cmbCriterio.Size = new Size(136, 25);
            this.cmbCriterio.TabIndex = 16;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = Color.Transparent;
            this.labelCmp3.Font = new Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = Color.Black;
            this.labelCmp3.Location = new Point(424, 18);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new Size(167, 19);
            this.labelCmp3.TabIndex = 18;
            this.labelCmp3.Text = "Filtrar por Contrato/Plano";
            // 
            // uscAlerta
            // 
            this.uscAlerta.AccessibleName = "1";
            this.uscAlerta.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.uscAlerta.AutoSize = true;
            this.uscAlerta.BackColor = Color.Transparent;
            this.uscAlerta.ExclamationBlack = false;
            this.uscAlerta.ExclamationText = "Busque e selecione os registros desejados";
            this.uscAlerta.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uscAlerta.FormActionType = default(FormActionTypeList);
            this.uscAlerta.Location = new Point(741, 2);
            this.uscAlerta.Margin = new Padding(0);
            this.uscAlerta.MaximumSize = new Size(164, 25);
            this.uscAlerta.MinimumSize = new Size(164, 25);
            this.uscAlerta.Name = "uscAlerta";
            this.uscAlerta.Size = new Size(164, 25);
            this.uscAlerta.TabIndex = 46;
            // 
            // Operacao
            // 
            this.Operacao.DataPropertyName = "operacao_nome";
            this.Operacao.HeaderText = "Tipo";
            this.Operacao.Name = "Operacao";
            this.Operacao.ReadOnly = true;
            this.Operacao.Width = 125;
            // 
            // data_movimento
            // 
            this.data_movimento.DataPropertyName = "data_movimento";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.data_movimento.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_movimento.HeaderText = "Dt Caixa";
            this.data_movimento.Name = "data_movimento";
            this.data_movimento.ReadOnly = true;
            this.data_movimento.Width = 135;
            // 
            // Vencimento
            // 
            this.Vencimento.DataPropertyName = "parcela_vencimento";
            this.Vencimento.HeaderText = "Dt Vencto";
            this.Vencimento.Name = "Vencimento";
            this.Vencimento.ReadOnly = true;
            this.Vencimento.Width = 135;
            // 
            // data_baixa
            // 
            this.data_baixa.DataPropertyName = "data_baixa";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.data_baixa.DefaultCellStyle = dataGridViewCellStyle5;
            this.data_baixa.HeaderText = "Dt Baixa*";
            this.data_baixa.Name = "data_baixa";
            this.data_baixa.ReadOnly = true;
            this.data_baixa.Width = 135;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "valor";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Valor.DefaultCellStyle = dataGridViewCellStyle6;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            // 
            // saldo
            // 
            this.saldo.DataPropertyName = "saldo_absoluto";
            dataGridViewCellStyle7.Format = "N2";
            this.saldo.DefaultCellStyle = dataGridViewCellStyle7;
            this.saldo.HeaderText = "Saldo";
            this.saldo.Name = "saldo";
            this.saldo.ReadOnly = true;
            // 
            // parcela_desc
            // 
            this.parcela_desc.DataPropertyName = "parcela_desc";
            this.parcela_desc.HeaderText = "Parcela";
            this.parcela_desc.Name = "parcela_desc";
            this.parcela_desc.ReadOnly = true;
            this.parcela_desc.Width = 75;
            // 
            // Especie
            // 
            this.Especie.DataPropertyName = "especie_nome";
            this.Especie.HeaderText = "Espécie";
            this.Especie.Name = "Especie";
            this.Especie.ReadOnly = true;
            // 
            // use_boleto
            // 
            this.use_boleto.DataPropertyName = "use_boleto";
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = Color.Blue;
            this.use_boleto.DefaultCellStyle = dataGridViewCellStyle8;
            this.use_boleto.HeaderText = "Boleto";
            this.use_boleto.Name = "use_boleto";
            this.use_boleto.ReadOnly = true;
            this.use_boleto.Width = 75;
            // 
            // Detalhe
            // 
            this.Detalhe.DataPropertyName = "especie_descritivo";
            this.Detalhe.HeaderText = "Detalhe";
            this.Detalhe.Name = "Detalhe";
            this.Detalhe.ReadOnly = true;
            this.Detalhe.Width = 150;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "funcionario_nome";
            this.tipo.HeaderText = "Operador";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            this.tipo.Width = 150;
            // 
            // aluno_nome
            // 
            this.aluno_nome.DataPropertyName = "aluno_nome";
            this.aluno_nome.HeaderText = "Aluno";
            this.aluno_nome.Name = "aluno_nome";
            this.aluno_nome.ReadOnly = true;
            this.aluno_nome.Visible = false;
            this.aluno_nome.Width = 250;
            // 
            // contrato_cod
            // 
            this.contrato_cod.DataPropertyName = "contrato_cod";
            this.contrato_cod.HeaderText = "Contrato";
            this.contrato_cod.Name = "contrato_cod";
            this.contrato_cod.ReadOnly = true;
            this.contrato_cod.Width = 125;
            // 
            // taxa_desc
            // 
            this.taxa_desc.DataPropertyName = "taxa_desc";
            this.taxa_desc.HeaderText = "Taxa/Produto";
            this.taxa_desc.Name = "taxa_desc";
            this.taxa_desc.ReadOnly = true;
            this.taxa_desc.Width = 150;
            // 
            // codigo_externo
            // 
            this.codigo_externo.DataPropertyName = "codigo_externo";
            this.codigo_externo.HeaderText = "Código";
            this.codigo_externo.Name = "codigo_externo";
            this.codigo_externo.ReadOnly = true;
            // 
            // movimento_pai_cod
            // 
            this.movimento_pai_cod.DataPropertyName = "movimento_pai_cod";
            this.movimento_pai_cod.HeaderText = "Relativo a...";
            this.movimento_pai_cod.Name = "movimento_pai_cod";
            this.movimento_pai_cod.ReadOnly = true;
            this.movimento_pai_cod.Width = 125;
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Observação";
            this.observacao.Name = "observacao";
            this.observacao.ReadOnly = true;
            this.observacao.Width = 150;
            // 
            // empresa_nome
            // 
            this.empresa_nome.DataPropertyName = "empresa_nome";
            this.empresa_nome.HeaderText = "Unidade";
            this.empresa_nome.Name = "empresa_nome";
            this.empresa_nome.ReadOnly = true;
            this.empresa_nome.Width = 200;
            // 
            // auditoria
            // 
            this.auditoria.DataPropertyName = "auditoria";
            this.auditoria.HeaderText = "Auditoria";
            this.auditoria.Name = "auditoria";
            this.auditoria.ReadOnly = true;
            this.auditoria.Width = 150;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // AlunoHistoricoFinanceiroFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(878, 486);
            this.DataGrid = this.dtgMovimento;
            this.MinimumSize = new Size(878, 486);
            this.Name = "AlunoHistoricoFinanceiroFrm";
            this.Text = "Histórico Financeiro";
            this.Title = "Histórico Financeiro";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            ((ISupportInitialize)this.dtgMovimento).EndInit();
            this.Período.ResumeLayout(false);
            this.Período.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
