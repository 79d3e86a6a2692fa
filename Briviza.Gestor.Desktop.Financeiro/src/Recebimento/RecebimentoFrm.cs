/*
 * Implements the receivables search screen on top of BasePesquisaFrm, plus a set of batch actions.
 * Inicializar fills the lookup combos and Preencher reads Acao to set the title, the action menu
 * items and the default status checks. CriarBusca turns every filled filter field into one
 * RecebimentoPst query. Contar adds the sum of the listed values to the notification text. The
 * batch actions Agendar, Baixar, Mudar and Reverter follow one pattern: take the selected ids from
 * ObterSelecao, ask once, load and check every row, write them all in one SQL transaction, then
 * patch the matching grid rows in place. Menu clicks only queue those actions with BeginInvoke,
 * and the Auditoria field carries the delete stamp from PrepararExclusao to CriarExclusao.
 */
namespace Briviza.Gestor.Desktop.Financeiro.Recebimento
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using Briviza.Gestor.Desktop.Financeiro.Forms;
    using Briviza.Gestor.Library.Business.Classes.Enums;
    using Briviza.Gestor.Library.Business.Classes.Financeiro;
    using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Briviza.Gestor.Library.Components.Windows.Data;
    using Briviza.Gestor.Library.Components.Windows.Menus;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Core.Classes.Base;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Core.Interfaces;

    /// <summary>
    /// Search screen for receivable installments. Acao decides whether it only searches, opens
    /// preset overdue or due-today views, selects rows for another form, or runs a batch action on
    /// the selected rows.
    /// </summary>
    public class RecebimentoFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Chosen before the form is shown. Preencher reads it to set the title, the menu items and
        /// the default status checks.
        /// </summary>
        public enum AcaoEnm { BUSCAR, AGENDAR, BAIXAR, REVERTER, BUSCAR_ATRASO, BUSCAR_HOJE, TRANSFERIR, SELECIONAR }

        /// <summary>
        /// Written in PrepararExclusao and read once per deleted row in CriarExclusao. The batch
        /// methods declare a local string with the same name, which hides this field inside their
        /// bodies, so their stamps never reach it.
        /// </summary>
        protected string Auditoria;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid is also assigned to the base DataGrid in InitializeComponent. Contar and every
        /// batch method cast its DataSource to DataTable and look up rows by the id column, so the
        /// bound source must stay a DataTable with id, valor, status_desc and data_baixa columns.
        /// </summary>
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgRecebimento;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp2;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpBaixaFinal;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpBaixaInicio;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpVenctoFinal;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpVenctoInicio;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp3;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpEmissaoFinal;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpEmissaoInicio;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbContaFinanceira;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbEmpresa;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbContaBancaria;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp lnkObservacao;
        private Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp lnkDevedorTit;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtObs;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDevedorNome;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbTipo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtCodigo;
        /// <summary>
        /// InitializeComponent fills this list in a fixed order: AB, AG, BX, EX, CA. Preencher
        /// checks items by index and CriarBusca parses their text, so reordering or renaming the
        /// items changes both the defaults and the status filter.
        /// </summary>
        private Briviza.Gestor.Library.Components.Windows.Common.CheckedListBoxCmp lstSituacao;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkFiliais;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtValorFinal;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp10;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtValorInicio;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp5;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkVinculado;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkSaldo;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkManual;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dateTimePickerCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dateTimePickerCmp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_externo;
        private System.Windows.Forms.DataGridViewTextBoxColumn empresa_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn devedor_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn status_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_emissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcelas;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo_documento_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn extrato_resumo;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_financeira_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn conta_bancaria_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn observacao;
        /// <summary>
        /// Preencher checks this box on every run, and CriarBusca then adds a Top 25 filter.
        /// </summary>
        private Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp chkTop25;

        /// <summary>
        /// Set by the constructors, BUSCAR or SELECIONAR. Callers may assign another value before
        /// Preencher runs.
        /// </summary>
        public AcaoEnm Acao { get; set; }

        /// <summary>
        /// The FormaPagamento options whose payment types Inicializar offers in cmbTipo.
        /// </summary>
        protected virtual List<object> OpcoesTipoDocumento
        {
            // A new list is built on each read. The enum options are converted to int so the
            // [opcao] IN filter compares numbers. A derived form can override this to offer other
            // payment options in cmbTipo.
            get { return new List<object> { Convert.ToInt32(FormaPagamentoMdl.OpcaoList.Recebimento), Convert.ToInt32(FormaPagamentoMdl.OpcaoList.RecebimentoCredito) }; }
        }

        /// <summary>
        /// Loads the three lookup combos and the company combo from the database and globals.
        /// CriarBusca later reads their selected values to build the search filters.
        /// </summary>
        protected override void Inicializar()
        {
            ContaFinanceiraPst cf = null;
            ContaBancariaPst cb = null;
            FormaPagamentoPst fp = null;

            try
            {
                // The status test is passed here as a raw relational SQL fragment, while the
                // bank-account and payment-type lists use Equal mode with "AT". Both forms select
                // only status AT.
                cf = new ContaFinanceiraPst { Filters = new List<BaseMdl.Filter>() };
                cf.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Relational));
                // All three lists are limited to active records of the current company group, the
                // same group the search filters on.
                cf.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
                // Sorting by the first 1, 3, 6 and 9 characters of the code lists the accounts in
                // the order of their code prefixes.
                cf.OrderBy = "SUBSTRING([codigo], 1, 1), SUBSTRING([codigo], 1, 3), SUBSTRING([codigo], 1, 6), SUBSTRING([codigo], 1, 9)";

                // CriarBusca reads the "codigo" column of the selected row through GetRowValue,
                // not just the bound id. The query behind this combo must therefore return codigo
                // along with nome_estruturado and id.
                this.cmbContaFinanceira.LoadDataSource("nome_estruturado", "id", cf.Pesquisar(), false, true);

                cb = new ContaBancariaPst { Filters = new List<BaseMdl.Filter>() };
                cb.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                cb.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));

                // The value member is id, which CriarBusca converts with Convert.ToInt32 and
                // compares with conta_bancaria_id.
                this.cmbContaBancaria.LoadDataSource("nome", "id", cb.Pesquisar(), true, true);

                // Unlike the other combos, this one is filled from the already loaded
                // Global.Empresas list, with no database query here.
                this.cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, false, true);

                fp = new FormaPagamentoPst();
                fp.Filters = new List<BaseMdl.Filter>();
                fp.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
                // Only payment types whose option is Recebimento or RecebimentoCredito are
                // offered.
                fp.Filters.Add(new BaseMdl.Filter("[opcao]", this.OpcoesTipoDocumento));

                // The selected id is matched against tipo_documento_id in CriarBusca. Payment
                // types with any other option never show up, so they cannot be chosen as a filter.
                this.cmbTipo.LoadDataSource("descritivo", "id", fp.Pesquisar(), true, true);
            }
            finally
            {
                fp = null;
                cf = null;
                cb = null;
            }
        }

        /// <summary>
        /// Sets up the screen for the current Acao: title, menu items, status checks and, for the
        /// two preset views, locked due dates and an immediate search. Acao must already hold its
        /// final value when this runs.
        /// </summary>
        protected override void Preencher()
        {
            ToolStripMenuItemCmp toolStripMenuItem = null;
            string novo = "";

            try
            {
                // The first search is limited to 25 rows until the user clears this box.
                this.chkTop25.Checked = true;

                this.lstSituacao.ClearSelected();
                for (int i = 0; i < this.lstSituacao.Items.Count - 1; i++)
                    this.lstSituacao.SetItemChecked(i, false);

                // BUSCAR and the two preset views keep the base include, change, delete and detail
                // commands. Every other value, SELECIONAR included, goes to the else branch and
                // loses them.
                if (Acao == AcaoEnm.BUSCAR || (Acao == AcaoEnm.BUSCAR_ATRASO || Acao == AcaoEnm.BUSCAR_HOJE))
                {
                    if (Acao == AcaoEnm.BUSCAR_ATRASO)
                    {
                        this.Title = "Contas a Receber em Atraso";
                        // This uses the server date, so "overdue" means due up to yesterday. With
                        // a server date of the 10th, the list holds items due on the 9th or
                        // earlier. The end date is locked so the user cannot widen it.
                        this.dtpVenctoFinal.Value = Sql.GetDate().AddDays(-1);
                        // A disabled picker still holds its value, and CriarBusca reads the value
                        // without looking at Enabled, so the locked bound is still applied.
                        this.dtpVenctoFinal.Enabled = false;
                        // Items 0 and 1 are AB and AG in the status list, the only statuses still
                        // to be received.
                        this.lstSituacao.SetItemChecked(0, true);
                        this.lstSituacao.SetItemChecked(1, true);
                        // These two modes search at once. Plain BUSCAR waits for the user.
                        this.Buscar();
                    }
                    else if (Acao == AcaoEnm.BUSCAR_HOJE)
                    {
                        this.Title = "Contas a Receber para Hoje";
                        // Both ends are fixed to the server's current day and locked, so only
                        // items due today are listed.
                        this.dtpVenctoFinal.Value = Sql.GetDate();
                        // The start is copied from the end picker rather than read from the server
                        // again, so both bounds hold exactly the same moment. CriarBusca compares
                        // only .Date, so with a server time of the 10th at 14:30 both bounds
                        // become the 10th.
                        this.dtpVenctoInicio.Value = this.dtpVenctoFinal.Value;
                        this.dtpVenctoFinal.Enabled = false;
                        this.dtpVenctoInicio.Enabled = false;
                        this.lstSituacao.SetItemChecked(0, true);
                        this.lstSituacao.SetItemChecked(1, true);
                        this.Buscar();
                    }
                    else
                        for (int i = 0; i < this.lstSituacao.Items.Count - 1; i++)
                            this.lstSituacao.SetItemChecked(i, true);
                }
                else
                {
                    // Action modes only work on existing rows, so the include, change, delete and
                    // detail commands are hidden.
                    this.UseSep1 = false; this.UseIncluir = false; this.UseAlterar = false; this.UseExcluir = false; this.UseDetalhar = false;

                    // Selection mode only sets the title. It adds no action menu item and checks
                    // no status here.
                    if (Acao == AcaoEnm.SELECIONAR)
                        this.Title = "Seleção de Contas a Receber";
                    else
                    {
                        // Each menu item is added only if it is not already there, so running
                        // Preencher again does not duplicate items or their Click handlers.
                        if (!this.mnuJanela.ItemTextExists("|"))
                        {
                            // This disabled "|" item acts as a visual divider before the action
                            // command.
                            toolStripMenuItem = new ToolStripMenuItemCmp { Text = "|", Enabled = false };
                            // The divider is added once, before the branch for the specific
                            // action, so it sits ahead of whichever action item follows.
                            this.mnuJanela.Items.Add(toolStripMenuItem);
                        }

                        // Only AB is checked here, which matches Agendar, where any status other
                        // than AB stops the batch.
                        if (Acao == AcaoEnm.AGENDAR)
                        {
                            this.Title = "Agendamento de Contas a Receber";

                            novo = "Agendar";
                            if (!this.mnuJanela.ItemTextExists(novo))
                            {
                                // ItemTextExists matches on the text "Agendar", so the item is not
                                // added twice even though Preencher can run again. The Click
                                // handler only defers to Agendar.
                                toolStripMenuItem = new ToolStripMenuItemCmp { Text = novo, Name = "mnuAgendar", Image = (Image)GetIcon("Executar") };
                                toolStripMenuItem.Click += this.mnuAgendar_Click;
                                this.mnuJanela.Items.Add(toolStripMenuItem);
                            }

                            // Only item 0 (AB) gets a check here.
                            this.lstSituacao.SetItemChecked(0, true);
                        }
                        else if (Acao == AcaoEnm.BAIXAR)
                        {
                            this.Title = "Baixa de Contas a Receber";

                            novo = "Baixar";
                            if (!this.mnuJanela.ItemTextExists(novo))
                            {
                                toolStripMenuItem = new ToolStripMenuItemCmp { Text = novo, Name = "mnuBaixar", Image = (Image)GetIcon("Executar") };
                                toolStripMenuItem.Click += this.mnuBaixar_Click;
                                this.mnuJanela.Items.Add(toolStripMenuItem);
                            }

                            // AB and AG are checked, the two statuses Baixar accepts.
                            this.lstSituacao.SetItemChecked(0, true);
                            this.lstSituacao.SetItemChecked(1, true);
                        }
                        else if (Acao == AcaoEnm.TRANSFERIR)
                        {
                            // Transfer mode applies no status rule in Mudar, so every status can
                            // be moved.
                            this.Title = "Transferência de Contas a Receber";

                            novo = "Transferir";
                            if (!this.mnuJanela.ItemTextExists(novo))
                            {
                                // The parent item's name refers to Mudar, the shared method behind
                                // the three submenu entries.
                                toolStripMenuItem = new ToolStripMenuItemCmp { Text = novo, Name = "mnuMudar", Image = (Image)GetIcon("Executar") };
                                this.mnuJanela.Items.Add(toolStripMenuItem);

                                // The transfer command opens a submenu, one entry per target kind.
                                // The parent item has no Click handler of its own.
                                toolStripMenuItem.DropDownItems.Add("Conta Bancária", null, this.mnuTransferirContaBancaria_Click).Name = "mnuTransferirContaBancaria";
                                // Each entry's handler queues one of the parameterless Transferir
                                // wrappers, which call Mudar with the matching option.
                                toolStripMenuItem.DropDownItems.Add("Conta Financeira", null, this.mnuTransferirContaFinanceira_Click).Name = "mnuTransferirContaFinanceira";
                                toolStripMenuItem.DropDownItems.Add("Fornecedor", null, this.mnuTransferirFornecedor_Click).Name = "mnuTransferirFornecedor";
                            }

                            for (int i = 0; i < this.lstSituacao.Items.Count - 1; i++)
                                this.lstSituacao.SetItemChecked(i, true);
                        }
                        else if (Acao == AcaoEnm.REVERTER)
                        {
                            // Reverter accepts BX and AG rows and sends them back to AB.
                            this.Title = "Reversão de Contas a Receber";

                            novo = "Reverter";
                            if (!this.mnuJanela.ItemTextExists(novo))
                            {
                                // This item is guarded by its text like the others, so repeated
                                // Preencher runs keep a single Reverter item.
                                toolStripMenuItem = new ToolStripMenuItemCmp { Text = novo, Name = "mnuReverter", Image = (Image)GetIcon("Executar") };
                                toolStripMenuItem.Click += this.mnuReverter_Click;
                                this.mnuJanela.Items.Add(toolStripMenuItem);
                            }

                            for (int i = 0; i < this.lstSituacao.Items.Count - 1; i++)
                                this.lstSituacao.SetItemChecked(i, true);
                        }
                    }
                }

                // Both boxes start checked, so the first search adds no use_vinculado filter.
                this.chkVinculado.Checked = true;
                // Set after the mode branches. In BUSCAR_ATRASO and BUSCAR_HOJE, Buscar has
                // already run by this point, with whatever state these two boxes had before
                // Preencher.
                this.chkManual.Checked = true;

                // Focus goes to the first emission-date picker, the top-left filter.
                this.dtpEmissaoInicio.Focus();
            }
            finally
            {
                toolStripMenuItem = null;
            }
        }

        /// <summary>
        /// Builds the search from whichever fields are filled. It is always limited to the current
        /// company group and sorted by due date, earliest first.
        /// </summary>
        protected override DataActionItf CriarBusca()
        {
            // Collects the status codes parsed from the checked items. The list goes into an
            // IN-style filter only when it is not empty.
            List<object> Sit = new List<object>();

            try
            {
                // The company-group filter is added first and without condition, so no combination
                // of fields can widen the search beyond the current group.
                RecebimentoPst rpst = new RecebimentoPst { Filters = new List<BaseMdl.Filter>() };
                rpst.Filters.Add(new BaseMdl.Filter
                    ("[empresa_grupo_id]",
                    BaseMdl.FilterModeEnm.Equal,
                    Global.Empresa.EmpresaGrupo.Id));

                // With the box checked, at most 25 rows are returned whatever other filters are
                // set. Unchecking it removes the cap.
                if (this.chkTop25.Checked)
                    rpst.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.Top, 25));

                // A picker left empty holds the default DateTime, which is treated as "no bound",
                // so each end of each range is optional.
                if (this.dtpEmissaoInicio.Value != new DateTime())
                    rpst.Filters.Add(new BaseMdl.Filter
                    ("CONVERT(DATE, [data_emissao])",
                    BaseMdl.FilterModeEnm.GreaterThanOrEqual,
                    this.dtpEmissaoInicio.Value.Date));
                // Every date bound is compared with the column converted to DATE and with
                // Value.Date, so time parts are dropped. An end date of the 15th therefore
                // includes an item stamped on the 15th at 18:00.
                if (this.dtpEmissaoFinal.Value != new DateTime())
                    rpst.Filters.Add(new BaseMdl.Filter
                    ("CONVERT(DATE, [data_emissao])",
                    BaseMdl.FilterModeEnm.LessThanOrEqual,
                    this.dtpEmissaoFinal.Value.Date));

                // The settlement-date range is independent of the status filter. Setting it alone
                // does not exclude open rows, which usually have no data_baixa.
                if (this.dtpBaixaInicio.Value != new DateTime())
                    rpst.Filters.Add(new BaseMdl.Filter
                    ("CONVERT(DATE, [data_baixa])",
                    BaseMdl.FilterModeEnm.GreaterThanOrEqual,
                    this.dtpBaixaInicio.Value.Date));
                if (this.dtpBaixaFinal.Value != new DateTime())
                    rpst.Filters.Add(new BaseMdl.Filter
                    ("CONVERT(DATE, [data_baixa])",
                    BaseMdl.FilterModeEnm.LessThanOrEqual,
                    this.dtpBaixaFinal.Value.Date));

                // In BUSCAR_ATRASO only the end is fixed, so a start date typed by the user still
                // narrows the overdue list from below.
                if (this.dtpVenctoInicio.Value != new DateTime())
                    rpst.Filters.Add(new BaseMdl.Filter
                    ("CONVERT(DATE, [data_vencimento])",
                    BaseMdl.FilterModeEnm.GreaterThanOrEqual,
                    this.dtpVenctoInicio.Value.Date));
                if (this.dtpVenctoFinal.Value != new DateTime())
                    rpst.Filters.Add(new BaseMdl.Filter
                    ("CONVERT(DATE, [data_vencimento])",
                    BaseMdl.FilterModeEnm.LessThanOrEqual,
                    this.dtpVenctoFinal.Value.Date));

                // A % is placed before the typed text, so the match is not anchored at the start
                // of the code.
                if (this.txtCodigo.IsFilled)
                    rpst.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.Like, "%" + this.txtCodigo.Text));

                // Each end of the value range is optional. Only the filled boxes add a bound, so a
                // minimum of 100 with an empty maximum lists every value from 100 up.
                if (this.txtValorInicio.IsFilled)
                    rpst.Filters.Add(new BaseMdl.Filter("[valor]", BaseMdl.FilterModeEnm.GreaterThanOrEqual, this.txtValorInicio.GetSingleText(true)));
                if (this.txtValorFinal.IsFilled)
                    rpst.Filters.Add(new BaseMdl.Filter("[valor]", BaseMdl.FilterModeEnm.LessThanOrEqual, this.txtValorFinal.GetSingleText(true)));

                // IsSelected is checked first, so an empty combo adds no filter, and SelectedValue
                // is only converted when there is a choice.
                if (this.cmbTipo.IsSelected)
                    rpst.Filters.Add(new BaseMdl.Filter("[tipo_documento_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(this.cmbTipo.SelectedValue)));
                // The financial account is matched by its codigo column through Like, not by id.
                // The code is read from the selected row of the combo's data source.
                if (this.cmbContaFinanceira.IsSelected)
                    rpst.Filters.Add(new BaseMdl.Filter("[conta_financeira_codigo]", BaseMdl.FilterModeEnm.Like, Convert.ToString(this.cmbContaFinanceira.GetRowValue("codigo"))));
                // Bank accounts are matched by id, unlike financial accounts.
                if (this.cmbContaBancaria.IsSelected)
                    rpst.Filters.Add(new BaseMdl.Filter("[conta_bancaria_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(this.cmbContaBancaria.SelectedValue)));

                // Under the Latin1_general_CI_AI collation the comparison ignores case and
                // accents, so "jose" matches "José". The typed text is passed as typed, with no
                // wildcard added here.
                if (this.txtDevedorNome.IsFilled)
                    rpst.Filters.Add(new BaseMdl.Filter("[devedor_nome] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Like, this.txtDevedorNome.Text));

                // Notes use the same case- and accent-insensitive comparison as the client name.
                if (this.txtObs.IsFilled)
                    rpst.Filters.Add(new BaseMdl.Filter("[observacao] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Like, this.txtObs.Text));

                if (this.lstSituacao.CheckedItems != null)
                {
                    // Each item reads like "BX - BAIXADA". The text before the first dash is
                    // trimmed to get the status code, e.g. "BX". Item text must keep that "CODE -
                    // LABEL" shape or the filter gets wrong values.
                    for (int i = 0; i < this.lstSituacao.CheckedItems.Count; i++)
                    {
                        // GetItemText returns the text shown for the item, e.g. "AG - AGENDADA".
                        // The code is taken from that text, since the list has no separate value
                        // member.
                        var s = this.lstSituacao.GetItemText(this.lstSituacao.CheckedItems[i]);
                        Sit.Add(s.Split('-')[0].Trim());
                    }

                    // With no statuses checked, no status filter is added and every status is
                    // returned.
                    if (Sit.Count > 0)
                        rpst.Filters.Add(new BaseMdl.Filter("[status] COLLATE Latin1_general_CI_AI", Sit));
                }

                // ISNULL maps a missing class to -1, so rows with no financial-account class never
                // equal SALDO. With Saldo unchecked they stay in the list; with it checked only
                // SALDO-class rows remain.
                rpst.Filters.Add(new BaseMdl.Filter
                    ("ISNULL([conta_financeira_classe], -1)",
                    !this.chkSaldo.Checked ? BaseMdl.FilterModeEnm.Different : BaseMdl.FilterModeEnm.Equal,
                    Convert.ToInt16(ClasseContaFinanceiraEnm.SALDO)));

                // Both boxes checked adds no filter, so linked and manual rows are both listed.
                // Neither box checked also adds no filter and gives the same result. Only exactly
                // one checked box narrows the list, to use_vinculado 1 or 0.
                if (this.chkVinculado.Checked && this.chkManual.Checked) { }
                else
                {
                    if (this.chkVinculado.Checked || this.chkManual.Checked)
                    {
                        if (this.chkVinculado.Checked)
                            rpst.Filters.Add(new BaseMdl.Filter("[use_vinculado] = 1", BaseMdl.FilterModeEnm.Relational));

                        if (this.chkManual.Checked)
                            rpst.Filters.Add(new BaseMdl.Filter("[use_vinculado] = 0", BaseMdl.FilterModeEnm.Relational));
                    }
                }

                // The Top 25 limit takes the first rows in this order.
                rpst.OrderBy = "[data_vencimento] ASC";

                // The caller receives an unexecuted query object. The finally block only drops the
                // local status list.
                return rpst;
            }
            finally
            {
                Sit = null;
            }
        }

        /// <summary>
        /// Adds the sum of the listed values to the notification text, after the base count.
        /// </summary>
        protected override void Contar()
        {
            // The base part runs first. The total below is built only when the grid has a data
            // source, which is not the case before the first search.
            base.Contar();

            if (this.dtgRecebimento.DataSource != null)
            {
                string msg = "";

                // SUM over an empty table gives DBNull. In that case the notification is set to an
                // empty string and no total is shown.
                object T = ((DataTable)this.dtgRecebimento.DataSource).Compute("SUM(valor)", "");
                // Example: rows with valor 10.50 and 20.25 give a sum of 30.75, which is converted
                // to float and formatted as currency after "Total de ".
                if (T != DBNull.Value)
                    msg = "Total de " + FormatterHlp.FormatCurrencyToString(Convert.ToSingle(T));

                // The notification text is set even when msg is empty, so an empty result leaves
                // no total from an earlier search on screen.
                this.TextoNotificacao = msg;
            }
        }

        /// <summary>
        /// The editor used for include, change and detail is created here, with its
        /// PermissionObject set to "frmRecebimentoEditor".
        /// </summary>
        protected override BaseEditorFrm CriarEditor()
        {
            return new RecebimentoEditorFrm { PermissionObject = "frmRecebimentoEditor" };
        }

        protected override void PrepararExclusao()
        {
            // This is kept in a field because CriarExclusao builds one delete per selected row and
            // stamps each with this text. The base class calls this method before those deletes.
            Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - EXCLUIR";

            // GetSelectedRows returns the selected rows as a table, so the check below runs on
            // grid data without a new query. A null or empty table passes without error.
            DataTable dt = this.dtgRecebimento.GetSelectedRows();
            // Deletion is refused when any selected row has the generated recurring-credit type,
            // even if the other rows could be deleted.
            if (dt != null && dt.Rows.Count > 0 && dt.Select("tipo_documento_id = " + Convert.ToString(Convert.ToInt32(FormaPagamentoEnm.CrediRecorrenteGerado))).Length > 0)
                throw new ExceptionHlp(DesktopMsg.RECEB_RECORRENTE_NAO_EXCLUI);
        }

        /// <summary>
        /// This runs once per selected row. Each delete carries only the id and the Auditoria text
        /// set in PrepararExclusao.
        /// </summary>
        protected override DataActionItf CriarExclusao(object SelRow)
        {
            // SelRow holds the row id, which is enough for the delete.
            return new RecebimentoPst { Id = Convert.ToInt32(SelRow), Auditoria = this.Auditoria };
        }

        /// <summary>
        /// The argument is ignored; the row's codigo_externo is always what is passed back.
        /// </summary>
        public override void Transferir(string NomeColuna = "")
        {
            // Passing the column name fixes what a calling form receives in selection mode.
            base.Transferir("codigo_externo");
        }

        /// <summary>
        /// Moves open installments to scheduled (AG), after one confirmation covering the whole
        /// selection.
        /// </summary>
        protected virtual void Agendar()
        {
            List<RecebimentoPst> Lst = null;
            List<object> marcados = null;

            try
            {
                // ShowWait is paired with HideWait in the finally block, so the wait indicator
                // closes on success, on a declined question and on any throw.
                this.ShowWait();

                // The list holds the selected row ids. Each one goes through Convert.ToInt32
                // before loading. An empty or null selection ends the method without a question or
                // any write.
                marcados = base.ObterSelecao("");
                if (marcados != null && marcados.Count > 0)
                {
                    // Answering anything but Yes skips the whole block: no row is loaded and
                    // nothing is written.
                    if (base.ShowDialogQuestion
                        ("Agendamento de " +
                        Convert.ToString(marcados.Count) +
                        " parcela(s) de RECEBIMENTO." +
                        ContextHlp.NEW_LINE +
                        "Confirma a operação?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // One server timestamp is used for the audit text of every row in the
                        // batch.
                        DateTime HoraAtual = this.Sql.GetDate();
                        // The stamp reads "user - date/time - AGENDAR". This local hides the
                        // Auditoria field, which keeps the value from the last delete.
                        string Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(HoraAtual) + " - AGENDAR";

                        Lst = new List<RecebimentoPst>();

                        // Every selected row is loaded and checked before the transaction opens.
                        // One disallowed row throws before anything is written, and the whole
                        // batch is dropped.
                        foreach (var i in marcados)
                        {
                            // The id constructor is followed by reads of Status, TipoDocumento and
                            // Movimento, so each row is checked against its stored values, not the
                            // grid text.
                            var pst = new RecebimentoPst(Convert.ToInt32(i));

                            // Only open (AB) installments can be scheduled.
                            if (pst.Status != "AB")
                                throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " possui uma situação (" + pst.Status + ") que não permite agendar");

                            // Recurring-credit installments can never be scheduled. Primeira and
                            // Mensalidade installments are blocked only when they carry a
                            // Movimento, i.e. are tied to a student plan.
                            if (pst.TipoDocumento != null)
                            {
                                // When TipoDocumento is null, none of the document-type blocks
                                // apply and the row is judged only by its status.
                                if (pst.TipoDocumento.Id == (int)FormaPagamentoEnm.CrediRecorrenteGerado)
                                    throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " possui um tipo de documento (" + "CRÉDITO RECORRENTE" + ") que não permite agendar");
                                if (pst.TipoDocumento.Id == (int)FormaPagamentoEnm.Primeira || pst.TipoDocumento.Id == (int)FormaPagamentoEnm.Mensalidade)
                                    if (pst.Movimento != null)
                                        throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " está associado a plano de aluno e possui um tipo de documento (" + Convert.ToString((FormaPagamentoEnm)pst.TipoDocumento.Id) + ") que não permite agendar");
                            }

                            pst.Auditoria = Auditoria;
                            // Status and settlement date are changed in memory here. Nothing
                            // reaches the database until the loop after BeginTransaction.
                            pst.Status = "AG";
                            // The default DateTime is how this code clears the settlement date.
                            pst.DataBaixa = new DateTime();

                            Lst.Add(pst);
                        }
                            
                        // All updates share one transaction, so the batch is written in full or
                        // not at all. Any throw inside lands in the catch, which rolls back.
                        this.Sql.BeginTransaction();

                        // Rows are written in selection order. A failure on any row jumps to the
                        // catch before Commit, so none of the earlier updates in this batch stay.
                        foreach (var i in Lst)
                            i.Alterar();

                        // Once Commit returns, the data is stored. A later failure in the grid
                        // patch cannot undo it.
                        this.Sql.Commit();

                        this.ShowDialogInformation("Operação realizada com sucesso.");

                        // Changed rows are updated in place in the grid instead of re-running the
                        // search, so the current filters and selection stay as they are.
                        try
                        {
                            foreach (var i in Lst)
                            {
                                // Select(...)[0] throws when the id is not in the grid table. The
                                // empty catch then ends the patching quietly, and rows not yet
                                // patched keep their old text until the next search.
                                var dr = ((DataTable)this.dtgRecebimento.DataSource).Select("id = " + Convert.ToString(i.Id))[0];
                                // The description text is written directly, matching the label of
                                // status AG in the status list.
                                dr["status_desc"] = "AGENDADA";
                                dr["data_baixa"] = DBNull.Value;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch also receives throws raised before BeginTransaction, such as a status
                // or document-type check. Rollback is called in those cases as well, followed by
                // ExceptHandler.
                this.Sql.Rollback();
                this.ExceptHandler(ex);
            }
            finally
            {
                // HideWait runs whether the batch finished, was declined or threw.
                this.HideWait();
                Lst = null;
                marcados = null;
            }
        }

        /// <summary>
        /// Settles open or scheduled installments (BX) on one date, after one confirmation covering
        /// the whole selection.
        /// </summary>
        protected virtual void Baixar()
        {
            // Created only when the settlement date has to be asked, and dropped in finally.
            RelatorioParametroEditorFrm form = null;
            List<RecebimentoPst> Lst = null;
            List<object> marcados = null;

            try
            {
                this.ShowWait();

                marcados = base.ObterSelecao("");
                if (marcados != null && marcados.Count > 0)
                {
                    if (base.ShowDialogQuestion
                        ("Baixa de " +
                        Convert.ToString(marcados.Count) +
                        " parcela(s) de RECEBIMENTO." +
                        ContextHlp.NEW_LINE +
                        "Confirma a operação?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // One server reading supplies both the default settlement date and the
                        // audit stamp.
                        DateTime HoraAtual = this.Sql.GetDate();
                        // This defaults to the database server's clock, not the workstation's. The
                        // same clock is used for the audit stamp.
                        DateTime DataBaixa = HoraAtual;
                        string Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(HoraAtual) + " - BAIXAR";

                        // A parameter of "0" means the settlement date is not forced to today. The
                        // user picks it instead, and closing that dialog without saving stops the
                        // whole operation before any row is read.
                        if (Global.Parametro.GetValor("USE_BAIXA_FINANC_HOJE", true, "").Equals("0"))
                        {
                            // The dialog opens in DATA mode. Its Data value is used only when
                            // Salvou is true.
                            form = new RelatorioParametroEditorFrm(RelatorioParametroEditorFrm.ModeloParamList.DATA, true);
                            form.ShowDialog(this);

                            // Cancelling the dialog throws. The throw lands in the outer catch, so
                            // the user sees the "Operação interrompida" message through
                            // ExceptHandler.
                            if (form.Salvou)
                                DataBaixa = form.Data;
                            else
                                throw new ExceptionHlp("Operação interrompida pelo operador.");
                        }

                        Lst = new List<RecebimentoPst>();

                        foreach (var i in marcados)
                        {
                            // As in Agendar, every row is loaded and checked before
                            // BeginTransaction, so one row with status BX, EX or CA drops the
                            // whole batch.
                            var pst = new RecebimentoPst(Convert.ToInt32(i));

                            // Open (AB) and scheduled (AG) installments can be settled; any other
                            // status stops the batch.
                            if (pst.Status != "AB" && pst.Status != "AG")
                                throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " possui uma situação (" + pst.Status + ") que não permite baixar");

                            // The same document-type blocks as for scheduling apply here.
                            if (pst.TipoDocumento != null)
                            {
                                if (pst.TipoDocumento.Id == (int)FormaPagamentoEnm.CrediRecorrenteGerado)
                                    throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " possui um tipo de documento (" + "CRÉDITO RECORRENTE" + ") que não permite baixar");
                                if (pst.TipoDocumento.Id == (int)FormaPagamentoEnm.Primeira || pst.TipoDocumento.Id == (int)FormaPagamentoEnm.Mensalidade)
                                    if (pst.Movimento != null)
                                        throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " está associado a plano de aluno e possui um tipo de documento (" + Convert.ToString((FormaPagamentoEnm)pst.TipoDocumento.Id) + ") que não permite baixar");
                            }

                            pst.Auditoria = Auditoria;
                            // BX is set together with the shared date below, so every row of the
                            // batch ends settled on the same day.
                            pst.Status = "BX";
                            // Every row in the batch gets the same settlement date.
                            pst.DataBaixa = DataBaixa;

                            Lst.Add(pst);
                        }

                        // The updates run in one transaction, the same as in Agendar.
                        this.Sql.BeginTransaction();

                        foreach (var i in Lst)
                            i.Alterar();

                        this.Sql.Commit();

                        this.ShowDialogInformation("Operação realizada com sucesso.");

                        try
                        {
                            foreach (var i in Lst)
                            {
                                // The grid is patched only after Commit. A row missing from the
                                // grid table stops the patching through the empty catch below.
                                var dr = ((DataTable)this.dtgRecebimento.DataSource).Select("id = " + Convert.ToString(i.Id))[0];
                                dr["status_desc"] = "BAIXADA";
                                // The grid shows the date that was chosen or defaulted, not a
                                // value re-read from the database.
                                dr["data_baixa"] = DataBaixa;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rollback and the error display also cover the operator cancelling the date
                // dialog.
                this.Sql.Rollback();
                this.ExceptHandler(ex);
            }
            finally
            {
                this.HideWait();
                Lst = null;
                form = null;
                marcados = null;
            }
        }

        /// <summary>
        /// The parameterless wrappers exist so the menu handlers can queue them with BeginInvoke as
        /// a plain Action.
        /// </summary>
        private void TransferirContaBancaria()
        {
            this.Mudar(Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_BANCARIA);
        }

        private void TransferirContaFinanceira()
        {
            this.Mudar(Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_FINANCEIRA);
        }

        private void TransferirFornecedor()
        {
            this.Mudar(Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.FORNECEDOR);
        }

        /// <summary>
        /// Shared body of the three transfer actions. It asks for a new bank account, financial
        /// account or client, then reassigns all selected installments to it in one transaction.
        /// </summary>
        protected virtual void Mudar(Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm Opcao)
        {
            // Asks for the target. It is created only after a selection exists and dropped in
            // finally.
            Forms.Configuracao.OpcaoTransferirEditorFrm form = null;
            List<RecebimentoPst> Lst = null;
            List<object> marcados = null;
            // Stays 0 unless the dialog returns a target, and a value of 0 or less stops the
            // method before the question.
            int NovoId = 0;
            string NovoNome = "";

            try
            {
                this.ShowWait();

                marcados = base.ObterSelecao("");
                if (marcados != null && marcados.Count > 0)
                {
                    // The dialog opens in TRANSFERIR mode with the option fixed, so only one kind
                    // of target is asked for.
                    form = new Forms.Configuracao.OpcaoTransferirEditorFrm(Forms.Configuracao.OpcaoTransferirEditorFrm.AcaoEnm.TRANSFERIR, Opcao);
                    form.ShowDialog(this);

                    // When Salvou is false, nothing is read from the dialog and the method ends
                    // with no question and no write.
                    if (form.Salvou)
                    {
                        // The option picks which pair from the dialog supplies the new id and
                        // display name. FORNECEDOR is the fall-through case.
                        if (Opcao == Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_BANCARIA)
                        {
                            // Key is the new id, written to the rows. Value is the display name,
                            // used only to patch the grid.
                            NovoId = form.ContaBancaria.Key;
                            NovoNome = form.ContaBancaria.Value;
                        }
                        else if (Opcao == Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_FINANCEIRA)
                        {
                            NovoId = form.ContaFinanceira.Key;
                            NovoNome = form.ContaFinanceira.Value;
                        }
                        else
                        {
                            // The FORNECEDOR choice is stored on the installment's Cliente
                            // reference as a FornecedorPst.
                            NovoId = form.Fornecedor.Key;
                            NovoNome = form.Fornecedor.Value;
                        }

                        // The confirmation is shown only when the dialog returned a positive id.
                        // Otherwise the method ends quietly and writes nothing.
                        if (NovoId > 0 && base.ShowDialogQuestion
                        ("Transferência de " +
                        Convert.ToString(marcados.Count) +
                        " parcela(s) de RECEBIMENTO." +
                        ContextHlp.NEW_LINE +
                        "Confirma a operação?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Unlike the other actions, this timestamp is read only after the
                            // target is chosen and confirmed.
                            DateTime HoraAtual = this.Sql.GetDate();
                            string Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(HoraAtual) + " - TRANSFERIR";

                            Lst = new List<RecebimentoPst>();

                            foreach (var i in marcados)
                            {
                                // No status or document-type rule is applied here. Any selected
                                // installment, whatever its status, gets the new reference.
                                var pst = new RecebimentoPst(Convert.ToInt32(i));

                                // The stamp ends in "TRANSFERIR" and goes on every row of the
                                // batch.
                                pst.Auditoria = Auditoria;
                 
                                // Only the reference chosen by the option is replaced on each
                                // installment, using just the new id.
                                if (Opcao == Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_BANCARIA)
                                    pst.ContaBancaria = new ContaBancariaPst { Id = NovoId };
                                else if (Opcao == Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_FINANCEIRA)
                                    pst.ContaFinanceira = new ContaFinanceiraPst { Id = NovoId };
                                else
                                    pst.Cliente = new FornecedorPst { Id = NovoId };

                                // The rows are only collected here. Writing starts after
                                // BeginTransaction below.
                                Lst.Add(pst);
                            }

                            // All reassignments share one transaction, as in the other batch
                            // actions.
                            this.Sql.BeginTransaction();

                            foreach (var i in Lst)
                                i.Alterar();

                            this.Sql.Commit();

                            this.ShowDialogInformation("Operação realizada com sucesso.");

                            try
                            {
                                foreach (var i in Lst)
                                {
                                    var dr = ((DataTable)this.dtgRecebimento.DataSource).Select("id = " + Convert.ToString(i.Id))[0];
                                    // Only the display column of the chosen kind is overwritten in
                                    // the grid table. The other columns keep their values.
                                    if (Opcao == Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_BANCARIA)
                                        dr["conta_bancaria_nome"] = NovoNome;
                                    else if (Opcao == Forms.Configuracao.OpcaoTransferirEditorFrm.OpcaoEnm.CONTA_FINANCEIRA)
                                        dr["conta_financeira_desc"] = NovoNome;
                                    else
                                        dr["fornecedor_nome"] = NovoNome;
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rollback and the error display also run for throws raised while loading rows,
                // before BeginTransaction.
                this.Sql.Rollback();
                this.ExceptHandler(ex);
            }
            finally
            {
                this.HideWait();
                Lst = null;
                marcados = null;
                form = null;
            }
        }

        /// <summary>
        /// Returns settled or scheduled installments to open, after one confirmation covering the
        /// whole selection.
        /// </summary>
        protected virtual void Reverter()
        {
            List<RecebimentoPst> Lst = null;
            List<object> marcados = null;

            try
            {
                this.ShowWait();

                // An empty selection ends the method with no question and no write.
                marcados = base.ObterSelecao("");
                if (marcados != null && marcados.Count > 0)
                {
                    if (base.ShowDialogQuestion
                        ("Reversão de " +
                        Convert.ToString(marcados.Count) +
                        " parcela(s) de RECEBIMENTO." +
                        ContextHlp.NEW_LINE +
                        "Confirma a operação?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // One server reading stamps every reverted row.
                        DateTime HoraAtual = this.Sql.GetDate();
                        string Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(HoraAtual) + " - REVERTER";

                        Lst = new List<RecebimentoPst>();

                        foreach (var i in marcados)
                        {
                            // Each row is loaded from the database so the BX/AG rule below is
                            // checked against stored values, not the grid text.
                            var pst = new RecebimentoPst(Convert.ToInt32(i));

                            // Only settled (BX) or scheduled (AG) installments can be reverted.
                            // They go back to open (AB) with the settlement date cleared.
                            if (pst.Status != "BX" && pst.Status != "AG")
                                throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " possui uma situação (" + pst.Status + ") que não permite reverter");

                            // The same document-type blocks as for scheduling and settling apply
                            // here.
                            if (pst.TipoDocumento != null)
                            {
                                if (pst.TipoDocumento.Id == (int)FormaPagamentoEnm.CrediRecorrenteGerado)
                                    throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " possui um tipo de documento (" + "CRÉDITO RECORRENTE" + ") que não permite reverter");
                                if (pst.TipoDocumento.Id == (int)FormaPagamentoEnm.Primeira || pst.TipoDocumento.Id == (int)FormaPagamentoEnm.Mensalidade)
                                    if (pst.Movimento != null)
                                        throw new ExceptionHlp(DesktopMsg.RECEB_PAGAM_ACAO_INVAL, "Código " + pst.CodigoExterno + " está associado a plano de aluno e possui um tipo de documento (" + Convert.ToString((FormaPagamentoEnm)pst.TipoDocumento.Id) + ") que não permite reverter");
                            }

                            pst.Auditoria = Auditoria;
                            // Reverting sets AB without looking at whether the row was BX or AG
                            // before, so both cases end in the same state.
                            pst.Status = "AB";
                            // The default DateTime clears the settlement date, the same value
                            // Agendar uses for the same purpose.
                            pst.DataBaixa = new DateTime();

                            Lst.Add(pst);
                        }

                        this.Sql.BeginTransaction();

                        foreach (var i in Lst)
                            i.Alterar();

                        // After Commit, the reverted rows are stored as open.
                        this.Sql.Commit();

                        this.ShowDialogInformation("Operação realizada com sucesso.");

                        try
                        {
                            foreach (var i in Lst)
                            {
                                var dr = ((DataTable)this.dtgRecebimento.DataSource).Select("id = " + Convert.ToString(i.Id))[0];
                                // The text matches the label of status AB in the status list, and
                                // the settlement date cell becomes empty.
                                dr["status_desc"] = "ABERTA";
                                dr["data_baixa"] = DBNull.Value;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                // Validation throws from the loading loop also end here, so a single disallowed
                // row leaves every selected row unchanged.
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

        private void mnuAgendar_Click(object sender, EventArgs e)
        {
            try
            {
                // The work runs after the click, on the window's thread (it asks, fills the grid
                // and shows messages). Errors inside Agendar are handled there; this catch only
                // covers starting the call.
                base.BeginInvoke(new Action(this.Agendar));
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Same deferral as for scheduling: the click only queues Baixar, which handles its own
        /// errors.
        /// </summary>
        private void mnuBaixar_Click(object sender, EventArgs e)
        {
            try
            {
                base.BeginInvoke(new Action(this.Baixar));
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Submenu entry for bank accounts. It queues the wrapper that calls Mudar with
        /// CONTA_BANCARIA.
        /// </summary>
        private void mnuTransferirContaBancaria_Click(object sender, EventArgs e)
        {
            try
            {
                base.BeginInvoke(new Action(this.TransferirContaBancaria));
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Submenu entry for financial accounts, queued the same way.
        /// </summary>
        private void mnuTransferirContaFinanceira_Click(object sender, EventArgs e)
        {
            try
            {
                base.BeginInvoke(new Action(this.TransferirContaFinanceira));
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Submenu entry for the client or supplier target, queued the same way.
        /// </summary>
        private void mnuTransferirFornecedor_Click(object sender, EventArgs e)
        {
            try
            {
                base.BeginInvoke(new Action(this.TransferirFornecedor));
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Queues Reverter after the click, like the other action handlers.
        /// </summary>
        private void mnuReverter_Click(object sender, EventArgs e)
        {
            try
            {
                base.BeginInvoke(new Action(this.Reverter));
            }
            catch (Exception ex)
            {
                base.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Both link labels in InitializeComponent, Observação and Cliente, are wired here and show
        /// the same help text on how the text search works.
        /// </summary>
        private void lnkControl_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            base.ShowDialogInformation(GlobalMsg.MESSAGE_TEXT_LIKE);
        }

        private void lnkValorTit_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            base.ShowDialogInformation(GlobalMsg.MESSAGE_VALOR_LIKE);
        }

        /// <summary>
        /// A plain search screen starts in BUSCAR mode.
        /// </summary>
        public RecebimentoFrm()
        {
            InitializeComponent();
            // Plain BUSCAR shows every base command and waits for the user to search.
            this.Acao = AcaoEnm.BUSCAR;
        }
        
        /// <summary>
        /// This overload opens in selection mode and enables passing the chosen code back to the
        /// caller.
        /// </summary>
        public RecebimentoFrm(bool IsMdiChield) : base (IsMdiChield)
        {
            // The flag goes to the base constructor first. InitializeComponent then runs in this
            // constructor before Acao and UseTransferir are set.
            InitializeComponent();
            this.Acao = AcaoEnm.SELECIONAR;
            // InitializeComponent sets UseTransferir to false. Since it runs first, this later
            // assignment is the one that stays.
            base.UseTransferir = true;
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, binds each grid column by DataPropertyName to the search table (id,
        /// valor, status_desc, data_baixa and others read elsewhere in this form), and fills the
        /// status list in the order AB, AG, BX, EX, CA that Preencher and CriarBusca rely on. It
        /// also sets DataGrid to dtgRecebimento and turns off UseMenuMais, UsePesquisar and
        /// UseTransferir. The date pickers start at the default DateTime, which CriarBusca treats
        /// as no bound.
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
            this.dtgRecebimento = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_externo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empresa_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devedor_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_emissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo_documento_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extrato_resumo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_financeira_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conta_bancaria_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dateTimePickerCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpBaixaFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dateTimePickerCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpBaixaInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpVenctoFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpVenctoInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.groupBoxCmp3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpEmissaoFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpEmissaoInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.cmbContaFinanceira = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbContaBancaria = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lnkObservacao = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkDevedorTit = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.txtObs = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtDevedorNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbTipo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCodigo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.chkFiliais = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.lstSituacao = new Briviza.Gestor.Library.Components.Windows.Common.CheckedListBoxCmp();
            this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtValorFinal = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtValorInicio = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.groupBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkManual = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkVinculado = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkSaldo = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.groupBoxCmp6 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkTop25 = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRecebimento)).BeginInit();
            this.groupBoxCmp2.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp3.SuspendLayout();
            this.groupBoxCmp4.SuspendLayout();
            this.groupBoxCmp5.SuspendLayout();
            this.groupBoxCmp6.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.cmbContaFinanceira);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp5);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbContaBancaria);
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp5);
            this.grpOpcoesPesquisa.Controls.Add(this.chkSaldo);
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp6);
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp4);
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp2);
            this.grpOpcoesPesquisa.Controls.Add(this.lnkObservacao);
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp3);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp12);
            this.grpOpcoesPesquisa.Controls.Add(this.txtObs);
            this.grpOpcoesPesquisa.Controls.Add(this.txtCodigo);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp9);
            this.grpOpcoesPesquisa.Controls.Add(this.txtDevedorNome);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbTipo);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp6);
            this.grpOpcoesPesquisa.Controls.Add(this.lnkDevedorTit);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbEmpresa);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.chkFiliais);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 50);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(835, 248);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkFiliais, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbEmpresa, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lnkDevedorTit, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp6, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbTipo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtDevedorNome, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp9, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtCodigo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtObs, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp12, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp3, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lnkObservacao, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp2, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp4, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp6, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.chkSaldo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp5, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbContaBancaria, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp5, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbContaFinanceira, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 520);
            this.pnlBottom.Size = new System.Drawing.Size(849, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(735, 26);
            this.btnBuscar.Size = new System.Drawing.Size(90, 28);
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
            this.pnlMenu.Controls.Add(this.labelCustomCmp2);
            this.pnlMenu.Size = new System.Drawing.Size(849, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.labelCustomCmp2, 0);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(849, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgRecebimento);
            this.pnlFormContainer.Size = new System.Drawing.Size(851, 550);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgRecebimento, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(197, 19);
            this.lblTituloJanela.Text = "Contas a Receber - Pesquisa";
            // 
            // dtgRecebimento
            // 
            this.dtgRecebimento.AllowUserToAddRows = false;
            this.dtgRecebimento.AllowUserToDeleteRows = false;
            this.dtgRecebimento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRecebimento.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgRecebimento.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgRecebimento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgRecebimento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRecebimento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.codigo_externo,
            this.empresa_nome,
            this.devedor_nome,
            this.status_desc,
            this.valor,
            this.data_emissao,
            this.data_vencimento,
            this.data_baixa,
            this.documento,
            this.parcela,
            this.parcelas,
            this.tipo_documento_desc,
            this.extrato_resumo,
            this.conta_financeira_desc,
            this.conta_bancaria_nome,
            this.observacao});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgRecebimento.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgRecebimento.EnableHeadersVisualStyles = false;
            this.dtgRecebimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgRecebimento.IsAsyncDataBind = true;
            this.dtgRecebimento.IsEnterToTab = true;
            this.dtgRecebimento.Location = new System.Drawing.Point(7, 304);
            this.dtgRecebimento.MaintainSelection = true;
            this.dtgRecebimento.Name = "dtgRecebimento";
            this.dtgRecebimento.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgRecebimento.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgRecebimento.RowHeadersWidth = 25;
            this.dtgRecebimento.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgRecebimento.RowSelectStyleFromColumn = null;
            this.dtgRecebimento.Size = new System.Drawing.Size(835, 209);
            this.dtgRecebimento.StandardTab = true;
            this.dtgRecebimento.TabIndex = 44;
            this.dtgRecebimento.UseUniqueSelRow = false;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // codigo_externo
            // 
            this.codigo_externo.DataPropertyName = "codigo_externo";
            this.codigo_externo.HeaderText = "Código";
            this.codigo_externo.Name = "codigo_externo";
            this.codigo_externo.ReadOnly = true;
            // 
            // empresa_nome
            // 
            this.empresa_nome.DataPropertyName = "empresa_nome";
            this.empresa_nome.HeaderText = "Unidade";
            this.empresa_nome.Name = "empresa_nome";
            this.empresa_nome.ReadOnly = true;
            this.empresa_nome.Width = 150;
            // 
            // devedor_nome
            // 
            this.devedor_nome.DataPropertyName = "devedor_nome";
            this.devedor_nome.HeaderText = "Cliente";
            this.devedor_nome.Name = "devedor_nome";
            this.devedor_nome.ReadOnly = true;
            this.devedor_nome.Width = 175;
            // 
            // status_desc
            // 
            this.status_desc.DataPropertyName = "status_desc";
            this.status_desc.HeaderText = "Situação";
            this.status_desc.Name = "status_desc";
            this.status_desc.ReadOnly = true;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle4;
            this.valor.HeaderText = "Valor";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            // 
            // data_emissao
            // 
            this.data_emissao.DataPropertyName = "data_emissao";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.data_emissao.DefaultCellStyle = dataGridViewCellStyle5;
            this.data_emissao.HeaderText = "Dt Emissão";
            this.data_emissao.Name = "data_emissao";
            this.data_emissao.ReadOnly = true;
            // 
            // data_vencimento
            // 
            this.data_vencimento.DataPropertyName = "data_vencimento";
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.data_vencimento.DefaultCellStyle = dataGridViewCellStyle6;
            this.data_vencimento.HeaderText = "Dt Vencto";
            this.data_vencimento.Name = "data_vencimento";
            this.data_vencimento.ReadOnly = true;
            // 
            // data_baixa
            // 
            this.data_baixa.DataPropertyName = "data_baixa";
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            this.data_baixa.DefaultCellStyle = dataGridViewCellStyle7;
            this.data_baixa.HeaderText = "Dt Baixa";
            this.data_baixa.Name = "data_baixa";
            this.data_baixa.ReadOnly = true;
            // 
            // documento
            // 
            this.documento.DataPropertyName = "documento";
            this.documento.HeaderText = "Documento";
            this.documento.Name = "documento";
            this.documento.ReadOnly = true;
            this.documento.Width = 150;
            // 
            // parcela
            // 
            this.parcela.DataPropertyName = "parcela";
            this.parcela.HeaderText = "Parcela";
            this.parcela.Name = "parcela";
            this.parcela.ReadOnly = true;
            this.parcela.Width = 75;
            // 
            // parcelas
            // 
            this.parcelas.DataPropertyName = "parcelas";
            this.parcelas.HeaderText = "Parcelas";
            this.parcelas.Name = "parcelas";
            this.parcelas.ReadOnly = true;
            this.parcelas.Width = 75;
            // 
            // tipo_documento_desc
            // 
            this.tipo_documento_desc.DataPropertyName = "tipo_documento_desc";
            this.tipo_documento_desc.HeaderText = "Tipo";
            this.tipo_documento_desc.Name = "tipo_documento_desc";
            this.tipo_documento_desc.ReadOnly = true;
            // 
            // extrato_resumo
            // 
            this.extrato_resumo.DataPropertyName = "extrato_resumo";
            this.extrato_resumo.HeaderText = "Lançamento de Extrato";
            this.extrato_resumo.Name = "extrato_resumo";
            this.extrato_resumo.ReadOnly = true;
            this.extrato_resumo.Width = 175;
            // 
            // conta_financeira_desc
            // 
            this.conta_financeira_desc.DataPropertyName = "conta_financeira_desc";
            this.conta_financeira_desc.HeaderText = "Conta Financeira";
            this.conta_financeira_desc.Name = "conta_financeira_desc";
            this.conta_financeira_desc.ReadOnly = true;
            this.conta_financeira_desc.Width = 150;
            // 
            // conta_bancaria_nome
            // 
            this.conta_bancaria_nome.DataPropertyName = "conta_bancaria_nome";
            this.conta_bancaria_nome.HeaderText = "Conta Bancária";
            this.conta_bancaria_nome.Name = "conta_bancaria_nome";
            this.conta_bancaria_nome.ReadOnly = true;
            this.conta_bancaria_nome.Width = 150;
            // 
            // observacao
            // 
            this.observacao.DataPropertyName = "observacao";
            this.observacao.HeaderText = "Observação";
            this.observacao.Name = "observacao";
            this.observacao.ReadOnly = true;
            this.observacao.Width = 150;
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCustomCmp2.BackColor = System.Drawing.Color.MediumSpringGreen;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCustomCmp2.Location = new System.Drawing.Point(706, 3);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(135, 22);
            this.labelCustomCmp2.TabIndex = 13;
            this.labelCustomCmp2.Text = "RECEBIMENTO";
            this.labelCustomCmp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.labelCmp7);
            this.groupBoxCmp2.Controls.Add(this.dateTimePickerCmp2);
            this.groupBoxCmp2.Controls.Add(this.dtpBaixaFinal);
            this.groupBoxCmp2.Controls.Add(this.dateTimePickerCmp1);
            this.groupBoxCmp2.Controls.Add(this.dtpBaixaInicio);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(275, 78);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(258, 62);
            this.groupBoxCmp2.TabIndex = 148;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Data de Baixa";
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(122, 28);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(16, 19);
            this.labelCmp7.TabIndex = 13;
            this.labelCmp7.Text = "à";
            // 
            // dateTimePickerCmp2
            // 
            this.dateTimePickerCmp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dateTimePickerCmp2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dateTimePickerCmp2.ForeColor = System.Drawing.Color.Black;
            this.dateTimePickerCmp2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerCmp2.IsNullValue = true;
            this.dateTimePickerCmp2.Location = new System.Drawing.Point(-4, -34);
            this.dateTimePickerCmp2.MaxDate = new System.DateTime(((long)(0)));
            this.dateTimePickerCmp2.MinDate = new System.DateTime(((long)(0)));
            this.dateTimePickerCmp2.MinimumSize = new System.Drawing.Size(105, 25);
            this.dateTimePickerCmp2.Name = "dateTimePickerCmp2";
            this.dateTimePickerCmp2.Size = new System.Drawing.Size(107, 25);
            this.dateTimePickerCmp2.TabIndex = 12;
            this.dateTimePickerCmp2.UseLimitValidation = false;
            this.dateTimePickerCmp2.Value = new System.DateTime(((long)(0)));
            // 
            // dtpBaixaFinal
            // 
            this.dtpBaixaFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpBaixaFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpBaixaFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpBaixaFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpBaixaFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBaixaFinal.IsNullValue = true;
            this.dtpBaixaFinal.Location = new System.Drawing.Point(143, 27);
            this.dtpBaixaFinal.MaxDate = new System.DateTime(((long)(0)));
            this.dtpBaixaFinal.MinDate = new System.DateTime(((long)(0)));
            this.dtpBaixaFinal.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpBaixaFinal.Name = "dtpBaixaFinal";
            this.dtpBaixaFinal.Size = new System.Drawing.Size(107, 25);
            this.dtpBaixaFinal.TabIndex = 12;
            this.dtpBaixaFinal.UseLimitValidation = false;
            this.dtpBaixaFinal.Value = new System.DateTime(((long)(0)));
            // 
            // dateTimePickerCmp1
            // 
            this.dateTimePickerCmp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dateTimePickerCmp1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dateTimePickerCmp1.ForeColor = System.Drawing.Color.Black;
            this.dateTimePickerCmp1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerCmp1.IsNullValue = true;
            this.dateTimePickerCmp1.Location = new System.Drawing.Point(-139, -34);
            this.dateTimePickerCmp1.MaxDate = new System.DateTime(((long)(0)));
            this.dateTimePickerCmp1.MinDate = new System.DateTime(((long)(0)));
            this.dateTimePickerCmp1.MinimumSize = new System.Drawing.Size(105, 25);
            this.dateTimePickerCmp1.Name = "dateTimePickerCmp1";
            this.dateTimePickerCmp1.Size = new System.Drawing.Size(107, 25);
            this.dateTimePickerCmp1.TabIndex = 11;
            this.dateTimePickerCmp1.UseLimitValidation = false;
            this.dateTimePickerCmp1.Value = new System.DateTime(((long)(0)));
            // 
            // dtpBaixaInicio
            // 
            this.dtpBaixaInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpBaixaInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpBaixaInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpBaixaInicio.ForeColor = System.Drawing.Color.Black;
            this.dtpBaixaInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBaixaInicio.IsNullValue = true;
            this.dtpBaixaInicio.Location = new System.Drawing.Point(10, 27);
            this.dtpBaixaInicio.MaxDate = new System.DateTime(((long)(0)));
            this.dtpBaixaInicio.MinDate = new System.DateTime(((long)(0)));
            this.dtpBaixaInicio.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpBaixaInicio.Name = "dtpBaixaInicio";
            this.dtpBaixaInicio.Size = new System.Drawing.Size(107, 25);
            this.dtpBaixaInicio.TabIndex = 11;
            this.dtpBaixaInicio.UseLimitValidation = false;
            this.dtpBaixaInicio.Value = new System.DateTime(((long)(0)));
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.dtpVenctoFinal);
            this.groupBoxCmp1.Controls.Add(this.dtpVenctoInicio);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(11, 78);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(258, 62);
            this.groupBoxCmp1.TabIndex = 147;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Data de Vencimento";
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(121, 28);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(16, 19);
            this.labelCmp3.TabIndex = 13;
            this.labelCmp3.Text = "à";
            // 
            // dtpVenctoFinal
            // 
            this.dtpVenctoFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpVenctoFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpVenctoFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpVenctoFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpVenctoFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVenctoFinal.IsNullValue = true;
            this.dtpVenctoFinal.Location = new System.Drawing.Point(143, 27);
            this.dtpVenctoFinal.MaxDate = new System.DateTime(((long)(0)));
            this.dtpVenctoFinal.MinDate = new System.DateTime(((long)(0)));
            this.dtpVenctoFinal.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpVenctoFinal.Name = "dtpVenctoFinal";
            this.dtpVenctoFinal.Size = new System.Drawing.Size(107, 25);
            this.dtpVenctoFinal.TabIndex = 12;
            this.dtpVenctoFinal.UseLimitValidation = false;
            this.dtpVenctoFinal.Value = new System.DateTime(((long)(0)));
            // 
            // dtpVenctoInicio
            // 
            this.dtpVenctoInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpVenctoInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpVenctoInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpVenctoInicio.ForeColor = System.Drawing.Color.Black;
            this.dtpVenctoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVenctoInicio.IsNullValue = true;
            this.dtpVenctoInicio.Location = new System.Drawing.Point(8, 27);
            this.dtpVenctoInicio.MaxDate = new System.DateTime(((long)(0)));
            this.dtpVenctoInicio.MinDate = new System.DateTime(((long)(0)));
            this.dtpVenctoInicio.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpVenctoInicio.Name = "dtpVenctoInicio";
            this.dtpVenctoInicio.Size = new System.Drawing.Size(107, 25);
            this.dtpVenctoInicio.TabIndex = 11;
            this.dtpVenctoInicio.UseLimitValidation = false;
            this.dtpVenctoInicio.Value = new System.DateTime(((long)(0)));
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Controls.Add(this.labelCmp4);
            this.groupBoxCmp3.Controls.Add(this.dtpEmissaoFinal);
            this.groupBoxCmp3.Controls.Add(this.dtpEmissaoInicio);
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(11, 17);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new System.Drawing.Size(258, 61);
            this.groupBoxCmp3.TabIndex = 146;
            this.groupBoxCmp3.TabStop = false;
            this.groupBoxCmp3.Text = "Data de Emissão";
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(121, 25);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(16, 19);
            this.labelCmp4.TabIndex = 13;
            this.labelCmp4.Text = "à";
            // 
            // dtpEmissaoFinal
            // 
            this.dtpEmissaoFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpEmissaoFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpEmissaoFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpEmissaoFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpEmissaoFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmissaoFinal.IsNullValue = true;
            this.dtpEmissaoFinal.Location = new System.Drawing.Point(143, 24);
            this.dtpEmissaoFinal.MaxDate = new System.DateTime(((long)(0)));
            this.dtpEmissaoFinal.MinDate = new System.DateTime(((long)(0)));
            this.dtpEmissaoFinal.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpEmissaoFinal.Name = "dtpEmissaoFinal";
            this.dtpEmissaoFinal.Size = new System.Drawing.Size(107, 25);
            this.dtpEmissaoFinal.TabIndex = 12;
            this.dtpEmissaoFinal.UseLimitValidation = false;
            this.dtpEmissaoFinal.Value = new System.DateTime(((long)(0)));
            // 
            // dtpEmissaoInicio
            // 
            this.dtpEmissaoInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpEmissaoInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpEmissaoInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpEmissaoInicio.ForeColor = System.Drawing.Color.Black;
            this.dtpEmissaoInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmissaoInicio.IsNullValue = true;
            this.dtpEmissaoInicio.Location = new System.Drawing.Point(8, 24);
            this.dtpEmissaoInicio.MaxDate = new System.DateTime(((long)(0)));
            this.dtpEmissaoInicio.MinDate = new System.DateTime(((long)(0)));
            this.dtpEmissaoInicio.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpEmissaoInicio.Name = "dtpEmissaoInicio";
            this.dtpEmissaoInicio.Size = new System.Drawing.Size(107, 25);
            this.dtpEmissaoInicio.TabIndex = 11;
            this.dtpEmissaoInicio.UseLimitValidation = false;
            this.dtpEmissaoInicio.Value = new System.DateTime(((long)(0)));
            // 
            // cmbContaFinanceira
            // 
            this.cmbContaFinanceira.AcceptAllText = false;
            this.cmbContaFinanceira.BackColor = System.Drawing.Color.White;
            this.cmbContaFinanceira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaFinanceira.ForeColor = System.Drawing.Color.Black;
            this.cmbContaFinanceira.FormattingEnabled = true;
            this.cmbContaFinanceira.Location = new System.Drawing.Point(275, 163);
            this.cmbContaFinanceira.Name = "cmbContaFinanceira";
            this.cmbContaFinanceira.Size = new System.Drawing.Size(258, 25);
            this.cmbContaFinanceira.TabIndex = 225;
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(11, 211);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(258, 25);
            this.cmbEmpresa.TabIndex = 233;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(7, 191);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(60, 19);
            this.labelCmp1.TabIndex = 234;
            this.labelCmp1.Text = "Unidade";
            // 
            // cmbContaBancaria
            // 
            this.cmbContaBancaria.AcceptAllText = false;
            this.cmbContaBancaria.BackColor = System.Drawing.Color.White;
            this.cmbContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.cmbContaBancaria.FormattingEnabled = true;
            this.cmbContaBancaria.Location = new System.Drawing.Point(11, 163);
            this.cmbContaBancaria.Name = "cmbContaBancaria";
            this.cmbContaBancaria.Size = new System.Drawing.Size(258, 25);
            this.cmbContaBancaria.TabIndex = 231;
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(7, 143);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(101, 19);
            this.labelCmp12.TabIndex = 232;
            this.labelCmp12.Text = "Conta Bancária";
            // 
            // lnkObservacao
            // 
            this.lnkObservacao.AutoSize = true;
            this.lnkObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lnkObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkObservacao.ForeColor = System.Drawing.Color.Black;
            this.lnkObservacao.Location = new System.Drawing.Point(429, 191);
            this.lnkObservacao.Name = "lnkObservacao";
            this.lnkObservacao.Size = new System.Drawing.Size(81, 19);
            this.lnkObservacao.TabIndex = 230;
            this.lnkObservacao.TabStop = true;
            this.lnkObservacao.Text = "Observação";
            this.lnkObservacao.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkControl_LinkClicked);
            // 
            // lnkDevedorTit
            // 
            this.lnkDevedorTit.AutoSize = true;
            this.lnkDevedorTit.BackColor = System.Drawing.Color.Transparent;
            this.lnkDevedorTit.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkDevedorTit.ForeColor = System.Drawing.Color.Black;
            this.lnkDevedorTit.Location = new System.Drawing.Point(535, 143);
            this.lnkDevedorTit.Name = "lnkDevedorTit";
            this.lnkDevedorTit.Size = new System.Drawing.Size(51, 19);
            this.lnkDevedorTit.TabIndex = 229;
            this.lnkDevedorTit.TabStop = true;
            this.lnkDevedorTit.Text = "Cliente";
            this.lnkDevedorTit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkControl_LinkClicked);
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoSizeFont = false;
            this.txtObs.BackColor = System.Drawing.Color.White;
            this.txtObs.BoundText = "";
            this.txtObs.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObs.ForeColor = System.Drawing.Color.Black;
            this.txtObs.IsEnterIgnoreTab = false;
            this.txtObs.Location = new System.Drawing.Point(433, 211);
            this.txtObs.MaxLength = 1024;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(283, 25);
            this.txtObs.TabIndex = 228;
            this.txtObs.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Nvarchar;
            this.txtObs.TextFormat = null;
            // 
            // txtDevedorNome
            // 
            this.txtDevedorNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDevedorNome.AutoSizeFont = false;
            this.txtDevedorNome.BackColor = System.Drawing.Color.White;
            this.txtDevedorNome.BoundText = "";
            this.txtDevedorNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDevedorNome.ForeColor = System.Drawing.Color.Black;
            this.txtDevedorNome.IsEnterIgnoreTab = false;
            this.txtDevedorNome.Location = new System.Drawing.Point(539, 163);
            this.txtDevedorNome.MaxLength = 255;
            this.txtDevedorNome.Name = "txtDevedorNome";
            this.txtDevedorNome.Size = new System.Drawing.Size(286, 25);
            this.txtDevedorNome.TabIndex = 227;
            this.txtDevedorNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Nvarchar;
            this.txtDevedorNome.TextFormat = null;
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(271, 143);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(111, 19);
            this.labelCmp5.TabIndex = 224;
            this.labelCmp5.Text = "Conta Financeira";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AcceptAllText = false;
            this.cmbTipo.BackColor = System.Drawing.Color.White;
            this.cmbTipo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipo.ForeColor = System.Drawing.Color.Black;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(275, 211);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(152, 25);
            this.cmbTipo.TabIndex = 223;
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(271, 191);
            this.labelCmp6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(35, 19);
            this.labelCmp6.TabIndex = 222;
            this.labelCmp6.Text = "Tipo";
            // 
            // labelCmp9
            // 
            this.labelCmp9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(718, 191);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(53, 19);
            this.labelCmp9.TabIndex = 220;
            this.labelCmp9.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigo.AutoSizeFont = false;
            this.txtCodigo.BackColor = System.Drawing.Color.White;
            this.txtCodigo.BoundText = "";
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodigo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo.IsEnterIgnoreTab = false;
            this.txtCodigo.Location = new System.Drawing.Point(722, 211);
            this.txtCodigo.MaxLength = 25;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(103, 25);
            this.txtCodigo.TabIndex = 221;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Nvarchar;
            this.txtCodigo.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCodigo, "Código do Recebimento");
            // 
            // chkFiliais
            // 
            this.chkFiliais.AutoSize = true;
            this.chkFiliais.BackColor = System.Drawing.Color.Transparent;
            this.chkFiliais.Enabled = false;
            this.chkFiliais.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkFiliais.ForeColor = System.Drawing.Color.Black;
            this.chkFiliais.Location = new System.Drawing.Point(216, 190);
            this.chkFiliais.Name = "chkFiliais";
            this.chkFiliais.Size = new System.Drawing.Size(60, 23);
            this.chkFiliais.TabIndex = 238;
            this.chkFiliais.Text = "Filiais";
            this.ttpBase.SetToolTip(this.chkFiliais, "Se marcado e a unidade escolhida for uma matriz a busca também vai considerar as " +
        "filiais dela");
            this.chkFiliais.UseVisualStyleBackColor = false;
            this.chkFiliais.Visible = false;
            // 
            // lstSituacao
            // 
            this.lstSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstSituacao.BackColor = System.Drawing.Color.White;
            this.lstSituacao.CheckOnClick = true;
            this.lstSituacao.DataSource = null;
            this.lstSituacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lstSituacao.ForeColor = System.Drawing.Color.Black;
            this.lstSituacao.FormattingEnabled = true;
            this.lstSituacao.Items.AddRange(new object[] {
            "AB - ABERTA",
            "AG - AGENDADA",
            "BX - BAIXADA",
            "EX - EXCLUÍDA",
            "CA - CANCELADA"});
            this.lstSituacao.Location = new System.Drawing.Point(10, 24);
            this.lstSituacao.Name = "lstSituacao";
            this.lstSituacao.Size = new System.Drawing.Size(170, 84);
            this.lstSituacao.TabIndex = 237;
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.txtValorFinal);
            this.groupBoxCmp4.Controls.Add(this.labelCmp10);
            this.groupBoxCmp4.Controls.Add(this.txtValorInicio);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(275, 17);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(258, 61);
            this.groupBoxCmp4.TabIndex = 149;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "Faixa de Valor";
            // 
            // txtValorFinal
            // 
            this.txtValorFinal.AutoSizeFont = false;
            this.txtValorFinal.BackColor = System.Drawing.Color.White;
            this.txtValorFinal.BoundText = "";
            this.txtValorFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValorFinal.ForeColor = System.Drawing.Color.Black;
            this.txtValorFinal.IsEnterIgnoreTab = false;
            this.txtValorFinal.Location = new System.Drawing.Point(143, 24);
            this.txtValorFinal.MaxLength = 25;
            this.txtValorFinal.Name = "txtValorFinal";
            this.txtValorFinal.Size = new System.Drawing.Size(107, 25);
            this.txtValorFinal.TabIndex = 154;
            this.txtValorFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFinal.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Money;
            this.txtValorFinal.TextFormat = null;
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(121, 27);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(16, 19);
            this.labelCmp10.TabIndex = 153;
            this.labelCmp10.Text = "à";
            // 
            // txtValorInicio
            // 
            this.txtValorInicio.AutoSizeFont = false;
            this.txtValorInicio.BackColor = System.Drawing.Color.White;
            this.txtValorInicio.BoundText = "";
            this.txtValorInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValorInicio.ForeColor = System.Drawing.Color.Black;
            this.txtValorInicio.IsEnterIgnoreTab = false;
            this.txtValorInicio.Location = new System.Drawing.Point(8, 24);
            this.txtValorInicio.MaxLength = 25;
            this.txtValorInicio.Name = "txtValorInicio";
            this.txtValorInicio.Size = new System.Drawing.Size(107, 25);
            this.txtValorInicio.TabIndex = 152;
            this.txtValorInicio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorInicio.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Money;
            this.txtValorInicio.TextFormat = null;
            // 
            // groupBoxCmp5
            // 
            this.groupBoxCmp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp5.Controls.Add(this.chkTop25);
            this.groupBoxCmp5.Controls.Add(this.chkManual);
            this.groupBoxCmp5.Controls.Add(this.chkVinculado);
            this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp5.Location = new System.Drawing.Point(735, 56);
            this.groupBoxCmp5.Name = "groupBoxCmp5";
            this.groupBoxCmp5.Size = new System.Drawing.Size(90, 84);
            this.groupBoxCmp5.TabIndex = 205;
            this.groupBoxCmp5.TabStop = false;
            this.groupBoxCmp5.Text = "Opções";
            // 
            // chkManual
            // 
            this.chkManual.AutoSize = true;
            this.chkManual.BackColor = System.Drawing.Color.Transparent;
            this.chkManual.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkManual.ForeColor = System.Drawing.Color.Black;
            this.chkManual.Location = new System.Drawing.Point(11, 55);
            this.chkManual.Name = "chkManual";
            this.chkManual.Size = new System.Drawing.Size(74, 23);
            this.chkManual.TabIndex = 184;
            this.chkManual.Text = "Manual";
            this.ttpBase.SetToolTip(this.chkManual, "Se marcado filtra os registros lançados manualmente");
            this.chkManual.UseVisualStyleBackColor = false;
            // 
            // chkVinculado
            // 
            this.chkVinculado.AutoSize = true;
            this.chkVinculado.BackColor = System.Drawing.Color.Transparent;
            this.chkVinculado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkVinculado.ForeColor = System.Drawing.Color.Black;
            this.chkVinculado.Location = new System.Drawing.Point(11, 36);
            this.chkVinculado.Name = "chkVinculado";
            this.chkVinculado.Size = new System.Drawing.Size(73, 23);
            this.chkVinculado.TabIndex = 182;
            this.chkVinculado.Text = "Vínculo";
            this.ttpBase.SetToolTip(this.chkVinculado, "Se marcado filtra os registros vinculados à extrato ou de integração");
            this.chkVinculado.UseVisualStyleBackColor = false;
            // 
            // chkSaldo
            // 
            this.chkSaldo.AutoSize = true;
            this.chkSaldo.BackColor = System.Drawing.Color.Transparent;
            this.chkSaldo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkSaldo.ForeColor = System.Drawing.Color.Black;
            this.chkSaldo.Location = new System.Drawing.Point(216, 142);
            this.chkSaldo.Name = "chkSaldo";
            this.chkSaldo.Size = new System.Drawing.Size(61, 23);
            this.chkSaldo.TabIndex = 181;
            this.chkSaldo.Text = "Saldo";
            this.ttpBase.SetToolTip(this.chkSaldo, "Se marcado exibirá apenas registros de SALDO POSITIVO de conta bancária lançados");
            this.chkSaldo.UseVisualStyleBackColor = false;
            // 
            // groupBoxCmp6
            // 
            this.groupBoxCmp6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCmp6.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp6.Controls.Add(this.lstSituacao);
            this.groupBoxCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp6.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp6.Location = new System.Drawing.Point(539, 17);
            this.groupBoxCmp6.Name = "groupBoxCmp6";
            this.groupBoxCmp6.Size = new System.Drawing.Size(190, 123);
            this.groupBoxCmp6.TabIndex = 204;
            this.groupBoxCmp6.TabStop = false;
            this.groupBoxCmp6.Text = "Situação";
            // 
            // chkTop25
            // 
            this.chkTop25.AutoSize = true;
            this.chkTop25.BackColor = System.Drawing.Color.Transparent;
            this.chkTop25.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkTop25.ForeColor = System.Drawing.Color.Black;
            this.chkTop25.Location = new System.Drawing.Point(11, 17);
            this.chkTop25.Name = "chkTop25";
            this.chkTop25.Size = new System.Drawing.Size(70, 23);
            this.chkTop25.TabIndex = 185;
            this.chkTop25.Text = "Top 25";
            this.ttpBase.SetToolTip(this.chkTop25, "Listar os primeiros 25 cadastrados pela ordem do cadastro do mais recente ao mais" +
        " antigo");
            this.chkTop25.UseVisualStyleBackColor = false;
            // 
            // RecebimentoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 550);
            this.DataGrid = this.dtgRecebimento;
            this.MinimumSize = new System.Drawing.Size(851, 550);
            this.Name = "RecebimentoFrm";
            this.Text = "Contas a Receber - Pesquisa";
            this.Title = "Contas a Receber - Pesquisa";
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgRecebimento)).EndInit();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.groupBoxCmp3.ResumeLayout(false);
            this.groupBoxCmp3.PerformLayout();
            this.groupBoxCmp4.ResumeLayout(false);
            this.groupBoxCmp4.PerformLayout();
            this.groupBoxCmp5.ResumeLayout(false);
            this.groupBoxCmp5.PerformLayout();
            this.groupBoxCmp6.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
