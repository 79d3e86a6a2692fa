/*
 * Provides a base search window that derived forms extend by overriding hooks such as Inicializar,
 * Preencher, CriarBusca or ExecutarBusca, CriarEditor, CriarFiltro and CriarExclusao. On load,
 * OnLoading locks the menu and defers Preparar, which runs the hooks, searches if UseRecarregar is
 * set, then unlocks and translates the menu. Menu clicks and Ctrl shortcuts lead to a search, a
 * modal editor or filter dialog, a transfer of the selected ids, or a delete inside one
 * transaction. Most actions disable their item and re-enable it in a finally block. Pesquisar,
 * Buscar and Excluir share one lock while they replace tblSource and the grid's data source.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Components.Properties;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Components.Windows.Menus;

#endregion

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over this class's members instead of into them.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    [DebuggerStepThrough]
    public class BasePesquisaFrm : BaseFrm
    {
        private const string FORM_ACTION_BUTTONS = "Form Action";
        private const string FORM_BEHAVIOR = "Form Behavior";
        /// <summary>
        /// Private monitor object held by Pesquisar, Buscar and Excluir. Because it is private,
        /// code outside the form cannot take it and block those methods.
        /// </summary>
        private readonly object _InstanceLock = new object();
        /// <summary>
        /// Last table bound to the grid, replaced by each run of Pesquisar or Buscar.
        /// </summary>
        private DataTable tblSource;
        private readonly string[] EXCEPT_INVALID_EDITOR = 
        {
            "Erro na operação: o formulário de cadastro não foi devidamente carregado.",
            "Solicite apoio ao responsável."
        };

        private readonly string[] EXCEPT_INVALID_PESQUISAR =
        {
            "Erro na operação: os critérios de pesquisa para processar a operação não foram carregados.",
            "Solicite apoio ao responsável."
        };

        private readonly string[] EXCEPT_INVALID_ROWSET =
        {
            "Erro na operação: o registro para processar a operação não foi carregado.",
            "Solicite apoio ao responsável."
        };

        private readonly string[] EXCEPT_INVALID_FORM_REPORT =
        {
            "Erro na operação: o formulário de relatório não foi devidamente carregado.",
            "Solicite apoio ao responsável."
        };
        /// <summary>
        /// Backing flags for the Use* properties. They start true to match menu items that
        /// InitializeComponent leaves visible, so the getters agree with the screen until a setter
        /// runs.
        /// </summary>
        private bool useClear = true;
        private bool useDelete = true;
        private bool useDetail = true;
        private bool useFind = true;
        private bool useFindFilter = true;
        private bool useInsert = true;
        private bool useAlter = true;
        /// <summary>
        /// Set to true by Transferir and read through Selecionou, so a caller can tell after the
        /// window closes whether a selection was made. Nothing in this class sets it back to false.
        /// </summary>
        private bool isSelRow = false;
        private bool usePersistWindow = true;
        private bool useMais = true;
        private bool useSep1 = true;
        /// <summary>
        /// Defaults to false, so neither Preparar nor Incluir and Alterar call Buscar unless
        /// UseRecarregar is turned on.
        /// </summary>
        private bool useReload = false;
        private bool useTransfer = true;
        /// <summary>
        /// Footer text that ShowNotify restores at the end of every action. While it is empty,
        /// ShowNotify shows its placeholder text instead.
        /// </summary>
        private string strNotify = "";

        private IContainer components;
        public GroupBoxCmp grpOpcoesPesquisa;
        public DataGridViewCmp dtgTabela;
        public PanelCustomCmp pnlBottom;
        public MenuStripCmp mnuJanela;
        public ToolStripMenuItemCmp mnuPesquisar;
        public ToolStripMenuItemCmp mnuIncluir;
        public ToolStripMenuItemCmp mnuAlterar;
        public ToolStripMenuItemCmp mnuExcluir;
        public ToolStripMenuItemCmp mnuSep1;
        public ToolStripMenuItemCmp mnuDetalhar;
        public ToolStripMenuItemCmp mnuTransferir;
        public ToolStripMenuItemCmp mnuLimpar;
        public ToolStripMenuItemCmp mnuMais;
        public ButtonCmp btnBuscar;
        private LabelCmp lblRowCount;
        public ButtonCmp btnLocalizar;
        private FlowLayoutPanelCmp pnlFlowBottom;
        private LabelCmp lblSepRdp1;
        private LabelCmp lblNotify;
        public PanelCustomCmp pnlMenu;
        private GroupBoxCmp grpLineBottom;

        /// <summary>
        /// Instancia o objeto que será utilizado, mas deve ser carregado
        /// com "IsMdiChield" igual "True" para tentar a criação de um form
        /// da janela-filha do MDI.
        /// Vincular ao controlador "Janelas" vai definir que o form
        /// aberto será totalmente administrável enquanto estiver ativo.
        /// </summary>
        public BasePesquisaFrm()
            : base(true, true)
        {
            // Must run first, because the Use* setters and the code below touch controls that it
            // creates.
            InitializeComponent();

            // In the designer the wait overlay and the locked layout are skipped, so the form can
            // be edited.
            if (ContextHlp.IsDesignMode == false)
            {
                UseLockLayout = true;
                // Calls the base version directly, so the override's BringToFront and Refresh
                // steps are skipped while the form is still under construction. Preparar's finally
                // block turns the wait off again.
                base.LoadWait(true);
            }

            // Makes the Enter key trigger a search through OnKeyDown. KeyPreview is set in
            // InitializeComponent, so the form sees the key before the focused control does.
            UseEnterBuscar = true;
        }

        /// <summary>
        /// Instancia o objeto que será utilizado, mas deve ser carregado
        /// com "IsMdiChield" igual "True" para tentar a criação de um form
        /// da janela-filha do MDI.
        /// Vincular ao controlador "Janelas" vai definir que o form
        /// aberto será totalmente administrável enquanto estier ativo.
        /// </summary>
        public BasePesquisaFrm(bool IsMdiChield)
            : base(IsMdiChield)
        {
            // Same setup as the parameterless constructor; only the MDI flag is passed to the base
            // form.
            InitializeComponent();

            if (ContextHlp.IsDesignMode == false)
            {
                UseLockLayout = true;
                base.LoadWait(true);
            }

            UseEnterBuscar = true;
        }

        /// <summary>
        /// When true, Buscar selects every grid row right after binding the new table.
        /// </summary>
        protected bool UseSelectAll { get; set; }
        /// <summary>
        /// Set to true only while an Alterar started from the menu or a double-click is running.
        /// Both handlers reset it in their finally blocks.
        /// </summary>
        protected bool IsEditing { get; set; }

        [Browsable(false)]
        public List<object> ObjectSelectedList { get; set; }

        [Browsable(false)]
        public bool Selecionou
        {
            get { return isSelRow; }
        }

        [Browsable(false)]
        public bool UseEnterBuscar { get; set; }

        [Browsable(false)]
        public bool UseRecarregar
        {
            get
            {
                // Read by Preparar, Incluir and Alterar to decide whether to rerun Buscar.
                return useReload;
            }

            set
            {
                useReload = value;
            }
        }

        /// <summary>
        /// Exibe o botão de usar finder dentro do menu utilizável do listagem AtivaForm.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o item de menu para pesquisar registros.")]
        public bool UsePesquisar
        {
            get { return useFind; }
            set
            {
                // The flag and the item are set together. Later, LockMenuItem only flips Enabled
                // for the length of an action, so the getter keeps returning what was configured
                // here.
                useFind = value;
                mnuPesquisar.Enabled = value;
                mnuPesquisar.Visible = value;
            }
        }

        /// <summary>
        /// Exibe o botão de limpar dentro do menu utilizável do listagem AtivaForm.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o item de menu para limpar o preenchimento da janela.")]
        public bool UseLimpar
        {
            get { return useClear; }
            set
            {
                useClear = value;
                mnuLimpar.Enabled = value;
                mnuLimpar.Visible = value;
            }
        }

        /// <summary>
        /// Exibe o botão de incluir dentro do menu utilizável do listagem AtivaForm.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o item de menu para incluir novo registro.")]
        public bool UseIncluir
        {
            get { return useInsert; }
            set
            {
                useInsert = value;
                mnuIncluir.Enabled = value;
                mnuIncluir.Visible = value;
            }
        }

        /// <summary>
        /// Exibe o botão de alterar dentro do menu utilizável do listagem AtivaForm.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o item de menu para alterar registros.")]
        public bool UseAlterar
        {
            get { return useAlter; }
            set
            {
                useAlter = value;
                mnuAlterar.Enabled = value;
                mnuAlterar.Visible = value;
            }
        }

        /// <summary>
        /// Exibe o botão de detalhar dentro do menu utilizável do listagem AtivaForm.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o item de menu para detalhar registros.")]
        public bool UseDetalhar
        {
            get { return useDetail; }
            set
            {
                useDetail = value;
                mnuDetalhar.Enabled = value;
                mnuDetalhar.Visible = value;
            }
        }

        /// <summary>
        /// Exibe o botão de excluir dentro do menu utilizável do listagem AtivaForm.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o item de menu para excluir registros.")]
        public bool UseExcluir
        {
            get { return useDelete; }
            set
            {
                useDelete = value;
                mnuExcluir.Enabled = value;
                mnuExcluir.Visible = value;
            }
        }

        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o item de menu para transferir seleção de registros.")]
        public bool UseTransferir
        {
            get { return useTransfer; }
            set
            {
                useTransfer = value;
                mnuTransferir.Enabled = value;
                mnuTransferir.Visible = value;
            }
        }

        /// <summary>
        /// Exibe o botão de mais dentro do menu utilizável do listagem AtivaForm.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o item de menu para mais opções.")]
        public bool UseMenuMais
        {
            get { return useMais; }
            set
            {
                useMais = value;
                mnuMais.Enabled = value;
                mnuMais.Visible = value;
            }
        }

        /// <summary>
        /// Exibe o separador 1 do menu da janela.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_ACTION_BUTTONS)]
        [Description("Exibir o separador 1 de menu.")]
        public bool UseSep1
        {
            get { return useSep1; }
            set
            {
                useSep1 = value;
                mnuSep1.Enabled = value;
                mnuSep1.Visible = value;
            }
        }

        /// <summary>
        /// Controla se a janela deve ser mantida depois de uma operação de Salvamento
        /// de dados.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Manter a janela aberta mesmo após salvar o preenchimento.")]
        public bool UseManterJanela
        {
            // Read by Transferir and by the double-click handler to decide whether to close after
            // a selection. Incluir and Alterar always set the editor's own copy to false.
            get { return usePersistWindow; }
            set { usePersistWindow = value; }
        }

        /// <summary>
        /// Exposição da instância do objeto-base DataGrid da janela.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Objeto DataGrid base da pesquisa na janela.")]
        public DataGridViewCmp DataGrid
        {
            get { return dtgTabela; }
            // The setter replaces dtgTabela itself, so every later use of dtgTabela (binding,
            // counting, selection, double-click) works on the new grid.
            set { dtgTabela = value; }
        }

        /// <summary>
        /// Grade própria da janela montada em código (a da base fica oculta): sob as opções de
        /// pesquisa, ancorada ao quadro, no lugar de DataGrid; com as colunas informadas (DefinirColunas).
        /// </summary>
        protected void CriarGrade(string Nome, params string[] Colunas)
        {
            // The grid is placed just below the search options and sized from the container. With
            // the designer's 741×415 client area it is 727 wide and 252 tall at (7,127), which
            // ends at y=379, just above the footer panel at y=383. The 7-pixel margins match
            // grpOpcoesPesquisa.
            DataGrid = new DataGridViewCmp() { Name = Nome, Location = new System.Drawing.Point(7, 127), Size = new System.Drawing.Size(pnlFormContainer.ClientSize.Width - 14, pnlFormContainer.ClientSize.Height - 163), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234), Font = new System.Drawing.Font("Segoe UI", 10F), RowHeadersWidth = 25 };
            // Only the new grid is added here. The designer grid stays in the container with
            // Visible false.
            pnlFormContainer.Controls.Add(DataGrid);
            // Call CriarGrade from Inicializar, which Preparar runs before attaching the
            // double-click handler, so that the handler lands on this grid.
            DefinirColunas(Colunas);
        }

        /// <summary>
        /// Colunas da grade, em pares de campo da busca e cabeçalho: a grade mostra só estas (sem
        /// pares, gera uma coluna por campo). Os valores das linhas seguem lidos de todos os campos.
        /// </summary>
        protected void DefinirColunas(params string[] Colunas)
        {
            // A null or empty list leaves the current columns and the auto-generation setting as
            // they are.
            if (Colunas == null || Colunas.Length == 0) { return; }
            // Auto-generation is turned off so that only the listed fields get columns. The bound
            // table keeps all its fields, so ObterSelecao can still read "id".
            DataGrid.AutoGenerateColumns = false;
            DataGrid.Columns.Clear();
            // Walks the list in pairs (field, header). For ("nome","Nome","cpf") only i=0 passes
            // the i+1 < 3 test, giving one column "nome" with header "Nome"; the unpaired "cpf" is
            // ignored.
            for (int i = 0; i + 1 < Colunas.Length; i += 2)
            {
                DataGrid.Columns.Add(new DataGridViewTextBoxColumn() { Name = Colunas[i], DataPropertyName = Colunas[i], HeaderText = Colunas[i + 1] });
            }
        }

        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Indica se apenas um registro pode ser selecionado por vez.")]
        public bool UseUnicaSelecao
        {
            // Forwards to whichever grid dtgTabela points to when it is read, so after CriarGrade
            // the value applies to the new grid.
            get { return dtgTabela.UseUniqueSelRow; }
            set { dtgTabela.UseUniqueSelRow = value; }
        }

        /// <summary>
        /// Indica que é para executar a pesquisa default na janela.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Indica que é para executar a pesquisa quando carregar a janela.")]
        public bool UseExecutePesquisa { get; set; }

        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Indica que é para utilizar os critérios de pesquisa.")]
        public bool UseFiltroPesquisa
        {
            get { return useFindFilter; }
            set {
                useFindFilter = value;
                // btnBuscar sits inside this group box, so hiding the group also makes
                // btnBuscar.Visible report false. That turns off the Enter and Ctrl+B search
                // shortcuts in OnKeyDown.
                grpOpcoesPesquisa.Visible = value;
                grpOpcoesPesquisa.TabStop = value;
            }
        }

        /// <summary>
        /// Texto que será exibido sobre a barra de status da janela.
        /// </summary>
        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Texto que será exibido no rodapé da janela.")]
        public string TextoNotificacao
        {
            get { return strNotify; }
            // Only stored here; it shows up when an action's finally block calls
            // ShowNotify(strNotify).
            set { strNotify = value; }
        }

        /// <summary>
        /// Evento para ser disparando quando ocorrer o DoubleClick no DataGrid e nenhum
        /// comportamento estiver definido para tal ação.
        /// </summary>
        public event OnDefaultDataGridDoubleClickEvent OnDefaultDataGridDoubleClick;

        /// <summary>
        /// When a handler is attached, the grid's double-click raises the event instead of running
        /// Alterar, Transferir or Detalhar.
        /// </summary>
        public delegate void OnDefaultDataGridDoubleClickEvent();

        /// <summary>
        /// Indica preparação básica da janela:
        /// - prepara controles;
        /// - preenche os itens de consulta que carregam controles de listagem;
        /// - executa consulta default se necessários.
        /// </summary>
        private void Preparar()
        {
            try
            {
                // The wait indicator and message stay up until the finally block below, including
                // while an initial Buscar runs.
                ShowNotify("Inicializando a janela...");
                ShowWait();
                Inicializar();
                Preencher();

                // Tooltips are built from the item texts before TranslateMenu rewrites those texts
                // in the finally block, so they show the texts set in the designer. The Pesquisar
                // tooltip is left as the designer set it.
                mnuIncluir.ToolTipText = "[CTRL + I] " + mnuIncluir.Text + " um novo registro";
                mnuAlterar.ToolTipText = "[CTRL + A] " + mnuAlterar.Text + " um registro selecionado";
                mnuExcluir.ToolTipText = "[CTRL + E] " + mnuExcluir.Text + " o registro selecionado";
                mnuDetalhar.ToolTipText = "[CTRL+ D] " + mnuDetalhar.Text + " o registro selecionado";
                mnuTransferir.ToolTipText = "[CTRL + M] " + mnuTransferir.Text + " o registro marcado";

                // The first load searches only when UseRecarregar is on. Buscar takes the shared
                // lock, and it runs here on the window's thread.
                if (useReload)
                {
                    Buscar();
                }
                // Attached here, after Inicializar, so a grid created by CriarGrade during
                // Inicializar is the one that gets the handler. Preparar runs once per load, so
                // the handler is attached once.
                dtgTabela.DoubleClick += dtgTabela_DoubleClick;
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
                // Close runs on the form's thread before the finally below. The helpers called there
                // check IsDisposed so that they skip a disposed form.
                Invoke((Action)Close);
            }
            finally
            {
                // Runs on success and failure alike. It undoes the LockMenu from OnLoading,
                // applies menu aliases and security rules to the controls, and removes the wait
                // state set in the constructor.
                ShowNotify(strNotify);
                LockMenu(mnuJanela, false);
                // Recurses into submenus, so items added under mnuMais by a derived form are
                // translated as well.
                TranslateMenu(mnuJanela.Items);
                SetSecurityRules(this.Controls);
                base.LoadWait(false);
                HideWait(true);
                RefreshLayout();
                Showed();
            }
        }

        /// <summary>
        /// Limpa a ficha de informações.
        /// </summary>
        public void Limpar()
        {
            try
            {
                ShowWait();
                ClearValues();
                // The label is reset directly because the grid's rows are not recounted here.
                lblRowCount.Text = "0 registro";

                // Inicializar and Preencher run again, so they must be safe to call more than once
                // per window.
                Inicializar();
                Preencher();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                // Re-enables the item that mnuLimpar_Click disabled before queuing this call.
                LockMenuItem(mnuLimpar, false);
                HideWait(true);
            }
        }

        /// <summary>
        /// Indica a ação de pesquisa na janela.
        /// Nesta ação a responsabilidade de busca é passada para o objeto de consulta
        /// a depender do que o programador especificou por meio dos:
        /// - Filtros;
        /// - Relacionamentos;
        /// - Ordenações.
        /// </summary>
        public void Pesquisar(object ObjectFilter)
        {
            // Pesquisar, Buscar and Excluir share one lock. Their runs, often started through
            // BeginInvoke, therefore never overlap while replacing tblSource and the grid's data
            // source.
            lock (_InstanceLock)
            {
                DataActionItf Dao = null;

                try
                {
                    ShowWait();
                    // Only a DataActionItf starts a search. Any other object, including null,
                    // skips the search but still updates the row count. The null test below
                    // therefore never fails.
                    if (ObjectFilter is DataActionItf)
                    {
                        Dao = (DataActionItf)ObjectFilter;

                        if (Dao != null)
                        {
                            ShowNotify("Pesquisando...");
                            tblSource = Dao.Pesquisar();
                            dtgTabela.DataSource = tblSource;
                            dtgTabela.PerformClick();
                        }
                    }
                    // Counts the rows of the current grid, so after a skipped search the label
                    // keeps the previous total.
                    Contar();
                }
                catch (Exception ex)
                {
                    ExceptHandler(ex);
                }
                finally
                {
                    ShowNotify(strNotify);
                    Dao = null;
                    // Pairs with the LockMenuItem in mnuPesquisar_Click, which disabled the item
                    // before this call was queued.
                    LockMenuItem(mnuPesquisar, false);
                    HideWait(true);
                }
            }
        }

        /// <summary>
        /// Indica a ação de consulta na janela.
        /// Em nesta ação a resposabilidade de busca é passada para o objeto de consulta
        /// a depender do que o programador especificou por meio dos:
        /// - Filtros;
        /// - Relacionamentos;
        /// - Ordenações.
        /// </summary>
        public void Buscar()
        {
            lock (_InstanceLock)
            {
                DataActionItf Dao = null;

                try
                {
                    ShowWait();
                    // CriarBusca is tried first; only when it returns null does the override of
                    // ExecutarBusca supply the table. With both defaults the grid is bound to
                    // null.
                    Dao = CriarBusca();
                    if (Dao != null)
                    {
                        ShowNotify("Buscando...");
                        tblSource = Dao.Pesquisar();
                        dtgTabela.DataSource = tblSource;
                        dtgTabela.PerformClick();
                    }
                    else
                    {
                        ShowNotify("Buscando...");
                        tblSource = ExecutarBusca();
                        dtgTabela.DataSource = tblSource;
                        dtgTabela.PerformClick();
                    }

                    // SelectAll runs after the new table is bound; selecting before binding would
                    // be lost when the rows are replaced.
                    if (UseSelectAll)
                    {
                        dtgTabela.SelectAll();
                    }

                    Contar();
                }
                catch (Exception ex)
                {
                    ExceptHandler(ex);
                }
                finally
                {
                    ShowNotify(strNotify);
                    Dao = null;
                    // Re-enables the button that btnBuscar_Click disabled. Ctrl+B and Enter check
                    // Enabled, so they cannot queue another search until this point.
                    btnBuscar.Enabled = true;
                    HideWait(true);
                }
            }
        }

        /// <summary>
        /// Indica ação de incluir na janela.
        /// Nesta ação a responsabilidade é passada para a janela de edição do 
        /// cadastro.
        /// A janela de cadastro abarca toda a complexidade da operação de
        /// incluir, pois é instanciada a janela de preenchimento.
        /// </summary>
        public void Incluir()
        {
            BaseEditorFrm Janela = null;

            try
            {
                ShowWait();
                ShowNotify("Aguardando ação em outra janela...");
                // The parameterless factory wins. The action-specific overload is called only when
                // it returns null, and when both return null nothing opens.
                Janela = CriarEditor();
                if (Janela == null)
                {
                    Janela = CriarEditor(FormActionTypeList.INCLUIR);
                }
                if (Janela != null)
                {
                    // The editor closes after saving, and FormActionType, UseNavegar and UseSep1
                    // are set before ShowDialog so the editor opens in insert mode without
                    // navigation.
                    Janela.UseManterJanela = false;

                    Janela.FormActionType = FormActionTypeList.INCLUIR;
                    Janela.UseNavegar = false;
                    Janela.UseSep1 = false;
                    Janela.ShowDialog(this);

                    // The grid is refreshed only after the modal editor has closed, because
                    // ShowDialog blocks until then.
                    if (useReload)
                    {
                        this.Buscar();
                    }
                }
            }
            finally
            {
                ShowNotify(strNotify);
                Janela = null;
                HideWait(true);
            }
        }

        /// <summary>
        /// Indica ações de alterar na janela.
        /// Nesta ação a responsabilidade é passada para a janela de edição do
        /// cadastro.
        /// A janela de cadastro abarca toda a complexidade da operação de
        /// alterar, pois é instanciada a janela de preenchimento para este fim.
        /// Também no desafio de alterar é definida a lista que deve ser navegada
        /// para alterar o ID solicitado no trunco do where.
        /// </summary>
        public void Alterar()
        {
            BaseEditorFrm Janela = null;

            try
            {
                ShowWait();
                ShowNotify("Aguardando ação em outra janela...");
                Janela = CriarEditor();
                if (Janela == null)
                {
                    Janela = CriarEditor(FormActionTypeList.ALTERAR);
                }
                if (Janela != null)
                {
                    Janela.UseManterJanela = false;

                    Janela.FormActionType = FormActionTypeList.ALTERAR;
                    // A list already set by CriarEditor is kept; otherwise the editor receives the
                    // grid's selected "id" values.
                    if (Janela.ObjectSelectedList == null || Janela.ObjectSelectedList.Count.Equals(0))
                    {
                        Janela.ObjectSelectedList = this.ObterSelecao();
                    }

                    if (Janela.ObjectSelectedList != null && Janela.ObjectSelectedList.Count > 0)
                    {
                        // Navigation is only ever turned off here, never on. With 3 rows selected
                        // UseNavegar stays true; with 1 it becomes false and the separator is
                        // hidden as well.
                        if (Janela.UseNavegar)
                        {
                            Janela.UseNavegar = Janela.ObjectSelectedList.Count > 1;
                            Janela.UseSep1 = Janela.UseNavegar;
                        }

                        Janela.ShowDialog(this);

                        if (useReload)
                        {
                            this.Buscar();
                        }
                    }
                    else
                    {
                        // No selection means no dialog. The exception passes through the finally
                        // block and reaches the caller's ExceptHandler.
                        throw new ExceptionHlp(GlobalMsg.EXCEPT_NO_SELECTED_ROWS);
                    }
                }
            }
            finally
            {
                ShowNotify(strNotify);
                Janela = null;
                HideWait(true);
            }
        }

        /// <summary>
        /// Indica ação de excluir na janela.
        /// Nesta ação a responsabilidade é passada para a janela-filha de filtros
        /// com o comando de excluir.
        /// </summary>
        public void Excluir()
        {
            // This exact message text is what the overload below compares to pick "exclui" over
            // "processa" in the status texts.
            Excluir("Confirma a exclusão dos registros selecionados?", mnuExcluir);
        }

        /// <summary>
        /// Indica ação de excluir customizada para chamada de rotinas personalizadas.
        /// </summary>
        public void Excluir(string Mensagem, ToolStripMenuItemCmp mnuAcao)
        {
            lock (_InstanceLock)
            {
                List<object> Selecao;
                DataActionItf Dao = null;

                try
                {
                    ShowWait();

                    // Reads the selected "id" values before the confirmation. An empty selection
                    // throws, and the catch then calls Sql.Rollback and reports the error.
                    Selecao = this.ObterSelecao();

                    if (Selecao == null || Selecao.Count <= 0)
                    {
                        throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
                    }

                    // Answering anything but Yes leaves the data and the grid untouched; only the
                    // finally block runs.
                    if (this.ShowDialogQuestion(Mensagem) == DialogResult.Yes)
                    {
                        Int32 ICt = Selecao.Count;
                        Int32 ICtIx = 1;
                        // With the default message, the status reads "Preparando para excluir
                        // registros..."; with any custom message it reads "processar" instead.
                        String sOperacao = Mensagem == "Confirma a exclusão dos registros selecionados?" ? "exclui" : "processa";

                        ShowNotify("Preparando para " + sOperacao + "r registros...");
                        PrepararExclusao();

                        // All deletes share one transaction, committed only after the loop. An
                        // exception from any Dao.Excluir jumps to the catch, which calls
                        // Sql.Rollback.
                        Sql.BeginTransaction();

                        foreach (Object iDataRowItem in Selecao)
                        {
                            // A null from CriarExclusao skips that row without a delete and
                            // without advancing ICtIx.
                            Dao = this.CriarExclusao(iDataRowItem);

                            if (Dao != null)
                            {
                                ShowNotify(FormatterHlp.ToUpperFirstChar(sOperacao) + "ndo: " + Convert.ToString(ICtIx) + " de " + Convert.ToString(ICt) + "...");
                                Dao.Excluir();
                                // The counter moves only after a delete, so with 3 rows where one
                                // yields no Dao the last status shown is "2 de 3".
                                ICtIx = ICtIx + 1;
                            }
                        }

                        // ConcluirExclusao runs only after the commit; by default it shows the
                        // success dialog.
                        Sql.Commit();
                        ConcluirExclusao();

                        // Buscar takes _InstanceLock again on the same thread. Monitor locks are
                        // re-entrant, so this does not block, and the grid is reloaded before the
                        // lock is released.
                        this.Buscar();
                    }
                }
                catch (Exception ex)
                {
                    // Called for every exception in the try, including the no-selection case
                    // thrown before BeginTransaction.
                    Sql.Rollback();
                    ExceptHandler(ex);
                }
                finally
                {
                    ShowNotify(strNotify);
                    Dao = null;
                    // This unlocks the item passed in, which was locked by the click handler
                    // before BeginInvoke. For a custom call, mnuAcao must be the item the caller
                    // locked.
                    LockMenuItem(mnuAcao, false);
                    HideWait(true);
                }
            }
        }

        /// <summary>
        /// Opens the editor in detail mode with the grid selection, like Alterar, but leaves
        /// UseManterJanela and navigation as the editor set them and never reloads the grid.
        /// </summary>
        public void Detalhar()
        {
            BaseEditorFrm Janela = null;

            try
            {
                ShowWait();
                ShowNotify("Aguardando ação em outra janela...");
                Janela = CriarEditor();
                if (Janela == null) {
                    Janela = CriarEditor(FormActionTypeList.DETALHAR);
                }
                if (Janela != null) {
                    Janela.FormActionType = FormActionTypeList.DETALHAR;
                    if (Janela.ObjectSelectedList == null || Janela.ObjectSelectedList.Count.Equals(0))
                    {
                        Janela.ObjectSelectedList = this.ObterSelecao();
                    }
                    if (Janela.ObjectSelectedList != null && Janela.ObjectSelectedList.Count > 0)
                    {
                        Janela.ShowDialog(this);
                    }
                    else
                    {
                        throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
                    }
                }
            }
            finally
            {
                ShowNotify(strNotify);
                Janela = null;
                HideWait(true);
            }
        }

        public virtual void Transferir(string NomeColuna = "")
        {
            // The check reads the grid's selected rows, while ObterSelecao below reads DataGrid.
            // Both are the same control, because the DataGrid setter writes dtgTabela.
            if (dtgTabela.SelectedRows.Count == 0)
            {
                throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
            }

            // An empty NomeColuna falls back to "id" in ObterSelecao. Derived forms can pass
            // another column to hand back, for example, a code instead of the key.
            this.ObjectSelectedList = this.ObterSelecao(NomeColuna);

            // Set before the close, so Selecionou is already true when the caller reads it after
            // ShowDialog returns.
            isSelRow = true;

            // UseManterJanela defaults to true, so a transfer closes the window only when a caller
            // has turned it off.
            if (!this.UseManterJanela)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Indica a implementação de criação de uma janela de ação de inclusão ou
        /// de ação de alteração.
        /// </summary>
        /// <returns>Instância de uma janela que estende "BaseEditorFrm."</returns>
        protected virtual BaseEditorFrm CriarEditor()
        {
            // Default null makes Incluir, Alterar and Detalhar fall through to the action-specific
            // overload.
            return null;
        }

        /// <summary>
        /// Indica a implementação de criação de uma janela de edição conforme a ação
        /// solicitada.
        /// </summary>
        /// <param name="FormAction">Ação que será executada na janela de edição.</param>
        /// <returns>Instância de uma janela que estende "BaseEditorFrm."</returns>
        protected virtual BaseEditorFrm CriarEditor(FormActionTypeList FormAction)
        {
            return null;
        }

        /// <summary>
        /// Indica a implementação de criação do objeto de consulta usado na busca.
        /// </summary>
        /// <returns>Objeto de consulta ou nulo para usar "ExecutarBusca".</returns>
        protected virtual DataActionItf CriarBusca()
        {
            // Returning null here makes Buscar call ExecutarBusca instead.
            return null;
        }

        /// <summary>
        /// Atualiza a contagem dos registros exibidos no datagrid da janela.
        /// </summary>
        protected virtual void Contar()
        {
            // Virtual so a derived form can count something other than the grid's rows, for
            // example through the DataView overload of SetRowCount.
            SetRowCount(dtgTabela, lblRowCount);
        }

        protected virtual DataTable ExecutarBusca()
        {
            // Default null binds an empty grid; a derived form that returns null from CriarBusca
            // must override this to show data.
            return null;
        }
        /// <summary>
        /// Called after the user confirms and before the transaction starts, so work done here is
        /// outside the rollback.
        /// </summary>
        protected virtual void PrepararExclusao()
        {
        }

        protected virtual void ConcluirExclusao()
        {
            // Runs after the commit and before the reload; overriding it without this dialog
            // removes the success message.
            this.ShowDialogInformation("Operação realizada com sucesso.");
        }

        /// <summary>
        /// Indica a implementação de criação do objeto de exclusão de um registro selecionado.
        /// </summary>
        /// <returns>Objeto de dados que executa a exclusão do registro.</returns>
        protected virtual DataActionItf CriarExclusao(Object SelRow)
        {
            // Receives one value from ObterSelecao (the row's "id" by default). Default null makes
            // Excluir skip every row and commit an empty transaction.
            return null;
        }

        /// <summary>
        /// Obtém uma lista de objetos no datagrid de acordo com o valor informado na
        /// variável "ColumnName" ou com a coluna com o nome "id" por default.
        /// </summary>
        /// <param name="ColumnName">Nome da coluna cujos valores serão obtidos.</param>
        /// <returns>Valores da coluna nas linhas selecionadas.</returns>
        public virtual List<object> ObterSelecao(string ColumnName = "")
        {
            if (String.IsNullOrEmpty(ColumnName))
            {
                // Both null and "" select the "id" column, which is also the column ExcluirSelecao
                // filters on.
                ColumnName = "id";
            }

            return DataGrid.GetSelectedRowsValue(ColumnName);
        }

        #region "Overlap"

        /// <summary>
        /// Indica a implementação de inicialização personalizada.
        /// Exemplo:
        /// - Antes de exibir a tela, deseja por exemplo, que a propriedade "IsClose" da
        ///     janela seja definida como "False".
        /// </summary>
        protected virtual void Inicializar()
        {
        }

        /// <summary>
        /// Indica a implementação de criação de uma janela-filha de filtros
        /// de pesquisa.
        /// </summary>
        /// <returns>Instância de uma janela que estende "BaseFiltroFrm."</returns>
        protected virtual BaseFiltroFrm CriarFiltro()
        {
            // Default null makes the Pesquisar menu item do nothing beyond showing and restoring
            // the footer text.
            return null;
        }

        /// <summary>
        /// Exibe uma mensagem informando status da janela ou alguma ação na janela.
        /// Evita chamadas para reCarregar a janela inteira por isso apenas exibe um
        /// conteúdo na barra inferior.
        /// </summary>
        /// <param name="Text">Texto da mensagem da notificação.</param>
        protected virtual void ShowNotify(string Text)
        {
            try
            {
                // Skipped after the form is disposed, because the finally blocks call this even
                // after Preparar has closed the window. Any other error is swallowed so that
                // status text can never break an action.
                if (this.IsDisposed == false)
                {
                    if (String.IsNullOrEmpty(Text))
                    {
                        // An empty string, including the default strNotify, shows the placeholder
                        // text rather than a blank footer.
                        Text = "Nenhuma notificação...";
                    }
                    lblNotify.Text = Text;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Definição dos itens de consulta que preenche os controles de listagem.
        /// </summary>
        protected virtual void Preencher()
        {
        }

        #endregion

        #region "Helper"

        /// <summary>
        /// Disables the whole menu strip together with btnBuscar, so neither a menu click nor a
        /// search can start while Preparar is pending.
        /// </summary>
        private void LockMenu(MenuStripCmp mnuControl, bool UseLock)
        {
            if (!this.IsDisposed)
            {
                // The lock and unlock helpers are reached from finally blocks of methods that a
                // caller may run on another thread, so they marshal to the UI thread with Invoke.
                // The IsDisposed check covers a form that Preparar has already closed.
                this.Invoke((Action)(() => mnuControl.Enabled = !UseLock));
                this.Invoke((Action)(() => btnBuscar.Enabled = !UseLock));
            }
        }

        private void LockMenuItem(ToolStripMenuItemCmp mnuItem, bool UseLock)
        {
            if (!this.IsDisposed)
            {
                this.Invoke((Action)(() => mnuItem.Enabled = !UseLock));
            }
        }

        private void TranslateMenu(ToolStripItemCollection mnuItems)
        {
            foreach (ToolStripItem iITem in mnuItems)
            {
                // Each item's text is replaced by ContextHlp.GetWordAlias before its drop-down
                // items are handled, depth first.
                iITem.Text = ContextHlp.GetWordAlias(iITem.Text);

                var mnuSubItems = iITem as ToolStripMenuItem;
                if (mnuSubItems != null)
                    TranslateMenu(mnuSubItems.DropDownItems);
            }
        }

        /// <summary>
        /// Helper para contar os registros exibidos no dataGrid e atualiza
        /// o lblRowCount.
        /// </summary>
        /// <param name="dtgControl">Controle do datagrid.</param>
        public void SetRowCount(DataGridViewCmp dtgControl)
        {
            SetRowCount(dtgControl, lblRowCount);
        }

        /// <summary>
        /// Conta as linhas exibidas no datagrid e escreve no rótulo informado.
        /// </summary>
        public static void SetRowCount(DataGridViewCmp dtgControl, LabelCmp lblControl)
        {
            // A null grid counts as 0. The plural "s" is added only above 1: 0 and 1 give "0
            // registro" and "1 registro", while 5 gives "5 registros".
            int Count = dtgControl == null ? 0 : dtgControl.Rows.Count;
            lblControl.Text = Convert.ToString(Count) + " registro" + ((Count > 1) ? "s" : "");
        }

        /// <summary>
        /// Helper para contar os registros exibidos no cliente e atualiza
        /// o lblRowCount.
        /// </summary>
        /// <param name="dtgView">Objeto View ligado ao grid ou consulta.</param>
        public void SetRowCount(DataView dtgView)
        {
            // The label is reset first, so a null view shows "0 registro" rather than the previous
            // count.
            lblRowCount.Text = "0 registro";

            if (dtgView != null)
            {
                lblRowCount.Text = Convert.ToString(dtgView.Count) + " registro" + ((dtgView.Count > 1) ? "s" : "");
            }
        }

        /// <summary>
        /// Verifica se o item do menu está visível e ativo.
        /// </summary>
        /// <param name="mnuItem">Item de menu que deve ser checado se está ativo.</param>
        /// <returns>Retorna verdadeiro ou falso a depender do status isVisible ou Enabled</returns>
        private bool IsActiveMenuItem(ToolStripMenuItem mnuItem)
        {
            // Used by OnKeyDown so a shortcut fires only for an item the user could click. An item
            // locked by LockMenuItem is disabled and ignores repeats.
            return mnuItem.Visible && mnuItem.Enabled;
        }

        #endregion "Helper"

        /// <summary>
        /// Removes the rows with this id from the table bound to the grid, without a database call.
        /// For Id 42 the filter is "id = 42" and every matching row is removed.
        /// </summary>
        public void ExcluirSelecao(int Id)
        {
            if (this.DataGrid != null && this.DataGrid.DataSource != null)
            {
                var TableSource = (DataTable)this.DataGrid.DataSource;
                if (TableSource != null && TableSource.Rows.Count > 0)
                {
                    // Select returns an array, so the rows can be removed from the table while it
                    // is looped over.
                    var WhereToDelete = TableSource.Select("id = " + Convert.ToString(Id));
                    if (WhereToDelete.Length > 0)
                    {
                        foreach (var RowDelete in WhereToDelete)
                        {
                            TableSource.Rows.Remove(RowDelete);
                        }
                    }
                }
            }
        }

        #region "Overrides"

        protected override void OnLoading()
        {
            try
            {
                // The theme color is applied on every load, including in the designer.
                pnlMenu.BackColor = ThemeHlp.MenuBackColor;

                //É interessante ficar assim porque: o usuario pode ter substituido a 
                //propriedade também, e assim fica independente a variável que decide se é 
                //para travar o menu inicialmente.
                if (ContextHlp.IsDesignMode == false)
                {
                    LockMenu(mnuJanela, true);
                    // Preparar runs after the load, on the window's thread (it fills controls, and a
                    // control drawn or measured from two threads at once corrupts the drawing
                    // layer), while the menu stays locked. Its finally unlocks the menu.
                    BeginInvoke(new Action(Preparar));
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
                LockMenu(mnuJanela, false);
                Showed();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // The base handler runs first, so its own keys are processed before the shortcuts
                // below.
                base.OnKeyDown(e);

                if (e.Control)
                {
                    // The checks are separate ifs, but each tests a different KeyCode, so one key
                    // press starts at most one action.
                    if (e.KeyCode == Keys.P && IsActiveMenuItem(mnuPesquisar))
                    {
                        mnuPesquisar_Click(mnuPesquisar, e);
                    }
                    if (e.KeyCode == Keys.I && IsActiveMenuItem(mnuIncluir))
                    {
                        mnuIncluir_Click(mnuIncluir, e);
                    }
                    if (e.KeyCode == Keys.A && IsActiveMenuItem(mnuAlterar))
                    {
                        mnuAlterar_Click(mnuAlterar, e);
                    }
                    if (e.KeyCode == Keys.E && IsActiveMenuItem(mnuExcluir))
                    {
                        mnuExcluir_Click(mnuExcluir, e);
                    }
                    if (e.KeyCode == Keys.D && IsActiveMenuItem(mnuDetalhar))
                    {
                        mnuDetalhar_Click(mnuDetalhar, e);
                    }
                    if (e.KeyCode == Keys.M && IsActiveMenuItem(mnuTransferir))
                    {
                        mnuTransferir_Click(mnuTransferir, e);
                    }
                    if (e.KeyCode == Keys.L && IsActiveMenuItem(mnuLimpar))
                    {
                        mnuLimpar_Click(mnuLimpar, e);
                    }
                    if (e.KeyCode == Keys.B && btnBuscar.Visible && btnBuscar.Enabled)
                    {
                        btnBuscar_Click(btnBuscar, e);
                    }
                }
                else
                {
                    // Enter searches only when it comes without Ctrl and the search button is
                    // visible and enabled.
                    if (this.UseEnterBuscar)
                    {
                        if (e.KeyCode == Keys.Return && btnBuscar.Visible && btnBuscar.Enabled)
                        {
                            btnBuscar_Click(btnBuscar, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        public override void LoadWait(bool Use)
        {
            base.LoadWait(Use);
            // Brings the title, menu and footer back in front of the container's other controls
            // after the base wait handling, then repaints the container.
            pnlFormTitle.BringToFront();
            pnlMenu.BringToFront();
            pnlBottom.BringToFront();
            pnlFormContainer.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion "Overrides"

        #region "Eventos"

        private void mnuPesquisar_Click(object sender, EventArgs e)
        {
            DataActionItf Dao = null;
            BaseFiltroFrm Janela = null;

            try
            {
                ShowNotify("Aguardando ação em outra janela...");
                // The filter window is modal. Its result is read only after ShowDialog returns and
                // only when Aplicou is true.
                Janela = CriarFiltro();

                if (Janela != null)
                {
                    Janela.UseManterJanela = false;
                    // The filter window is opened with the INCLUIR action and told to close after
                    // applying.
                    Janela.FormActionType = FormActionTypeList.INCLUIR;
                    Janela.ShowDialog(this);

                    if (Janela.Aplicou)
                    {
                        Dao = Janela.ObjectSave;

                        if (Dao != null)
                        {
                            // The item is locked only when a search is actually queued.
                            // Pesquisar's finally block unlocks it; if the user cancels, the item
                            // never changes.
                            LockMenuItem(mnuPesquisar, true);

                            //Realiza a pesquisa na janela-pai.
                            BeginInvoke(new Action<object>(Pesquisar), Dao);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
                // Unlocks here only when an exception stopped the queued Pesquisar from being
                // reached.
                LockMenuItem(mnuPesquisar, false);
            }
            finally
            {
                ShowNotify(strNotify);
                Dao = null;
                Janela = null;
            }
        }

        private void mnuIncluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Incluir runs synchronously inside this handler, so the finally block unlocks the
                // item only after the editor has closed.
                LockMenuItem(mnuIncluir, true);
                Incluir();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                LockMenuItem(mnuIncluir, false);
            }
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                // IsEditing stays true for the whole modal edit and is cleared in the finally
                // block.
                this.IsEditing = true;
                LockMenuItem(mnuAlterar, true);
                Alterar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                LockMenuItem(mnuAlterar, false);
                this.IsEditing = false;
            }
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                LockMenuItem(mnuExcluir, true);
                // The delete is queued rather than run inside the click, and Excluir's finally
                // block unlocks the item. The finally block here must not unlock it, since the
                // delete has not run yet.
                BeginInvoke(new Action(Excluir));
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
                LockMenuItem(mnuExcluir, false);
            }
        }

        private void mnuDetalhar_Click(object sender, EventArgs e)
        {
            try
            {
                LockMenuItem(mnuDetalhar, true);
                Detalhar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                LockMenuItem(mnuDetalhar, false);
            }
        }

        private void mnuTransferir_Click(object sender, EventArgs e)
        {
            try
            {
                LockMenuItem(mnuTransferir, true);
                this.Transferir();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                LockMenuItem(mnuTransferir, false);
            }
        }

        private void mnuLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                LockMenuItem(mnuLimpar, true);
                // Queued like the delete; Limpar's finally block re-enables the item.
                BeginInvoke(new Action(Limpar));
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
                LockMenuItem(mnuLimpar, false);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                btnBuscar.Enabled = false;
                // Refresh repaints the button as disabled right away, because the queued Buscar
                // runs later on this same thread and would otherwise hold off the repaint.
                btnBuscar.Refresh();
                BeginInvoke(new Action(Buscar));
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
                btnBuscar.Enabled = true;
                btnBuscar.Refresh();
            }
        }

        private void dtgTabela_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // When rows are selected, the row under the cursor is added to the selection, so
                // the action below also covers it.
                if (!dtgTabela.SelectedRows.Count.Equals(0))
                {
                    dtgTabela.CurrentRow.Selected = true;
                }
                // An attached handler replaces the default actions below, and the window then
                // closes unless UseManterJanela is set.
                if (OnDefaultDataGridDoubleClick != null)
                {
                    OnDefaultDataGridDoubleClick();

                    if (!this.UseManterJanela)
                    {
                        this.Close();
                    }
                }
                else
                {
                    // Default action when no handler is attached: Alterar only when transfer is
                    // off and alter is on; Transferir whenever transfer is on, which includes the
                    // default where both are true; Detalhar when both are off.
                    if (this.useAlter && !this.useTransfer)
                    {
                        this.IsEditing = true;
                        this.Alterar();
                    }
                    else if (this.useTransfer)
                    {
                        this.Transferir();
                    }
                    else
                    {
                        this.Detalhar();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                // Cleared whichever branch ran, so IsEditing is never left true after a
                // double-click.
                this.IsEditing = false;
            }
        }

        #endregion "Eventos"

        #region "Designer"

        /// <summary>
        /// The designer layout is built here. Each SetChildIndex moves a control to index 0,
        /// leaving the order pnlMenu, pnlFormTitle, pnlBottom, dtgTabela, grpOpcoesPesquisa. Docked
        /// controls lay out from the back, so pnlFormTitle takes y=0–20 and pnlMenu y=20–48. The
        /// search options start at 54 and the grid at 127 (54+67+6). The designer grid is left
        /// hidden at 8×11, and KeyPreview is set so OnKeyDown sees shortcuts before the focused
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BasePesquisaFrm));
            this.grpOpcoesPesquisa = new GroupBoxCmp();
            this.btnBuscar = new ButtonCmp();
            this.dtgTabela = new DataGridViewCmp();
            this.pnlMenu = new PanelCustomCmp();
            this.mnuJanela = new MenuStripCmp();
            this.mnuPesquisar = new ToolStripMenuItemCmp();
            this.mnuIncluir = new ToolStripMenuItemCmp();
            this.mnuAlterar = new ToolStripMenuItemCmp();
            this.mnuExcluir = new ToolStripMenuItemCmp();
            this.mnuSep1 = new ToolStripMenuItemCmp();
            this.mnuDetalhar = new ToolStripMenuItemCmp();
            this.mnuTransferir = new ToolStripMenuItemCmp();
            this.mnuLimpar = new ToolStripMenuItemCmp();
            this.mnuMais = new ToolStripMenuItemCmp();
            this.pnlBottom = new PanelCustomCmp();
            this.grpLineBottom = new GroupBoxCmp();
            this.pnlFlowBottom = new FlowLayoutPanelCmp();
            this.lblRowCount = new LabelCmp();
            this.lblSepRdp1 = new LabelCmp();
            this.lblNotify = new LabelCmp();
            this.btnLocalizar = new ButtonCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpOpcoesPesquisa.SuspendLayout();
            ((ISupportInitialize)this.dtgTabela).BeginInit();
            this.pnlMenu.SuspendLayout();
            this.mnuJanela.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlFlowBottom.SuspendLayout();
            this.SuspendLayout();

            // pnlFormTitle
            this.pnlFormTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.pnlFormTitle.Dock = DockStyle.Top;
            this.pnlFormTitle.Size = new System.Drawing.Size(739, 20);
            this.pnlFormTitle.TabIndex = 1;

            // pnlFormContainer
            this.pnlFormContainer.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.pnlFormContainer.Controls.Add(this.pnlMenu);
            this.pnlFormContainer.Controls.Add(this.pnlBottom);
            this.pnlFormContainer.Controls.Add(this.dtgTabela);
            this.pnlFormContainer.Controls.Add(this.grpOpcoesPesquisa);
            this.pnlFormContainer.Dock = DockStyle.Fill;
            this.pnlFormContainer.Size = new System.Drawing.Size(741, 415);
            this.pnlFormContainer.TabIndex = 0;
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgTabela, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);

            // pgbCarregando
            this.pgbCarregando.TabIndex = 7;
            this.pgbCarregando.Tag = 0;

            // lblTituloJanela
            this.lblTituloJanela.Cursor = Cursors.SizeAll;
            this.lblTituloJanela.TabIndex = 8;

            // grpOpcoesPesquisa
            this.grpOpcoesPesquisa.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpOpcoesPesquisa.BackColor = System.Drawing.Color.Transparent;
            this.grpOpcoesPesquisa.Controls.Add(this.btnBuscar);
            this.grpOpcoesPesquisa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpOpcoesPesquisa.ForeColor = System.Drawing.Color.Black;
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 54);
            this.grpOpcoesPesquisa.Name = "grpOpcoesPesquisa";
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(724, 67);
            this.grpOpcoesPesquisa.TabIndex = 0;
            this.grpOpcoesPesquisa.TabStop = false;
            this.grpOpcoesPesquisa.Text = "Opções de busca";

            // btnBuscar
            this.btnBuscar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBuscar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.FlatStyle = FlatStyle.Flat;
            this.btnBuscar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnBuscar.ForeColor = System.Drawing.Color.White;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.Location = new System.Drawing.Point(633, 27);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(81, 28);
            this.btnBuscar.TabIndex = 66;
            this.btnBuscar.Text = "Buscar";
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);

            // dtgTabela
            this.dtgTabela.AllowUserToAddRows = false;
            this.dtgTabela.AllowUserToDeleteRows = false;
            this.dtgTabela.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgTabela.ColEditableNameList = null;
            headerCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            headerCellStyle.Font = new System.Drawing.Font("Segoe UI", 10F);
            headerCellStyle.ForeColor = System.Drawing.Color.Black;
            headerCellStyle.Padding = new Padding(0, 2, 0, 2);
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dtgTabela.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dtgTabela.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 10F);
            defaultCellStyle.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dtgTabela.DefaultCellStyle = defaultCellStyle;
            this.dtgTabela.EnableHeadersVisualStyles = false;
            this.dtgTabela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgTabela.IsAsyncDataBind = true;
            this.dtgTabela.IsEnterToTab = true;
            this.dtgTabela.Location = new System.Drawing.Point(7, 127);
            this.dtgTabela.MaintainSelection = true;
            this.dtgTabela.Name = "dtgTabela";
            this.dtgTabela.ReadOnly = true;
            rowHeaderCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            rowHeaderCellStyle.Font = new System.Drawing.Font("Segoe UI", 10F);
            rowHeaderCellStyle.ForeColor = System.Drawing.Color.Black;
            rowHeaderCellStyle.Padding = new Padding(0, 2, 0, 2);
            rowHeaderCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            rowHeaderCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            rowHeaderCellStyle.WrapMode = DataGridViewTriState.False;
            this.dtgTabela.RowHeadersDefaultCellStyle = rowHeaderCellStyle;
            this.dtgTabela.RowHeadersWidth = 25;
            this.dtgTabela.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgTabela.RowSelectStyleFromColumn = null;
            this.dtgTabela.Size = new System.Drawing.Size(8, 11);
            this.dtgTabela.StandardTab = true;
            this.dtgTabela.TabIndex = 43;
            this.dtgTabela.TabStop = false;
            this.dtgTabela.UseUniqueSelRow = false;
            this.dtgTabela.Visible = false;

            // pnlMenu
            this.pnlMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlMenu.Controls.Add(this.mnuJanela);
            this.pnlMenu.Dock = DockStyle.Top;
            this.pnlMenu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlMenu.ForeColor = System.Drawing.Color.Black;
            this.pnlMenu.Location = new System.Drawing.Point(0, 20);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(739, 28);
            this.pnlMenu.TabIndex = 45;

            // mnuJanela
            this.mnuJanela.AllowMerge = false;
            this.mnuJanela.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuJanela.Dock = DockStyle.Fill;
            this.mnuJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuJanela.ForeColor = System.Drawing.Color.White;
            this.mnuJanela.GripStyle = ToolStripGripStyle.Visible;
            this.mnuJanela.Items.AddRange(new ToolStripItem[] {
                this.mnuPesquisar,
                this.mnuIncluir,
                this.mnuAlterar,
                this.mnuExcluir,
                this.mnuSep1,
                this.mnuDetalhar,
                this.mnuTransferir,
                this.mnuLimpar,
                this.mnuMais});
            this.mnuJanela.Location = new System.Drawing.Point(0, 0);
            this.mnuJanela.Name = "mnuJanela";
            this.mnuJanela.ShowItemToolTips = true;
            this.mnuJanela.Size = new System.Drawing.Size(739, 28);
            this.mnuJanela.TabIndex = 45;

            // mnuPesquisar
            this.mnuPesquisar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuPesquisar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuPesquisar.ForeColor = System.Drawing.Color.White;
            this.mnuPesquisar.Image = Resources.Pesquisar;
            this.mnuPesquisar.Name = "mnuPesquisar";
            this.mnuPesquisar.Size = new System.Drawing.Size(94, 24);
            this.mnuPesquisar.Text = "Pesquisar";
            this.mnuPesquisar.ToolTipText = "[CTRL + P] Pesquisar registros conforme os critérios informados";
            this.mnuPesquisar.UseBackgroundImageAnimation = false;
            this.mnuPesquisar.Click += new EventHandler(this.mnuPesquisar_Click);

            // mnuIncluir
            this.mnuIncluir.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuIncluir.ForeColor = System.Drawing.Color.White;
            this.mnuIncluir.Image = Resources.Incluir;
            this.mnuIncluir.Name = "mnuIncluir";
            this.mnuIncluir.Size = new System.Drawing.Size(74, 24);
            this.mnuIncluir.Text = "Incluir";
            this.mnuIncluir.ToolTipText = "[CTRL + I] Incluir um novo registro";
            this.mnuIncluir.UseBackgroundImageAnimation = false;
            this.mnuIncluir.Click += new EventHandler(this.mnuIncluir_Click);

            // mnuAlterar
            this.mnuAlterar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuAlterar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAlterar.ForeColor = System.Drawing.Color.White;
            this.mnuAlterar.Image = Resources.Alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.Size = new System.Drawing.Size(78, 24);
            this.mnuAlterar.Text = "Alterar";
            this.mnuAlterar.ToolTipText = "[CTRL + A] Alterar um registro selecionado";
            this.mnuAlterar.UseBackgroundImageAnimation = false;
            this.mnuAlterar.Click += new EventHandler(this.mnuAlterar_Click);

            // mnuExcluir
            this.mnuExcluir.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuExcluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuExcluir.ForeColor = System.Drawing.Color.White;
            this.mnuExcluir.Image = Resources.Excluir;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.Size = new System.Drawing.Size(75, 24);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.ToolTipText = "[CTRL + E] Excluir o registro selecionado";
            this.mnuExcluir.UseBackgroundImageAnimation = false;
            this.mnuExcluir.Click += new EventHandler(this.mnuExcluir_Click);

            // mnuSep1
            this.mnuSep1.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuSep1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuSep1.ForeColor = System.Drawing.Color.White;
            this.mnuSep1.Name = "mnuSep1";
            this.mnuSep1.Size = new System.Drawing.Size(24, 24);
            this.mnuSep1.Text = "|";
            this.mnuSep1.UseBackgroundImageAnimation = false;

            // mnuDetalhar
            this.mnuDetalhar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuDetalhar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuDetalhar.ForeColor = System.Drawing.Color.White;
            this.mnuDetalhar.Image = Resources.Detalhar;
            this.mnuDetalhar.Name = "mnuDetalhar";
            this.mnuDetalhar.Size = new System.Drawing.Size(89, 24);
            this.mnuDetalhar.Text = "Detalhar";
            this.mnuDetalhar.ToolTipText = "[CTRL+ D] Detalhar o registro selecionado";
            this.mnuDetalhar.UseBackgroundImageAnimation = false;
            this.mnuDetalhar.Click += new EventHandler(this.mnuDetalhar_Click);

            // mnuTransferir
            this.mnuTransferir.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuTransferir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuTransferir.ForeColor = System.Drawing.Color.White;
            this.mnuTransferir.Image = Resources.Selecionar;
            this.mnuTransferir.Name = "mnuTransferir";
            this.mnuTransferir.Size = new System.Drawing.Size(98, 24);
            this.mnuTransferir.Text = "Selecionar";
            this.mnuTransferir.ToolTipText = "[CTRL + M] Selecionar o registro marcado";
            this.mnuTransferir.UseBackgroundImageAnimation = false;
            this.mnuTransferir.Click += new EventHandler(this.mnuTransferir_Click);

            // mnuLimpar
            this.mnuLimpar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuLimpar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuLimpar.ForeColor = System.Drawing.Color.White;
            this.mnuLimpar.Image = Resources.Limpar;
            this.mnuLimpar.Name = "mnuLimpar";
            this.mnuLimpar.Size = new System.Drawing.Size(79, 24);
            this.mnuLimpar.Text = "Limpar";
            this.mnuLimpar.ToolTipText = "[CTRL + L] Limpar a janela";
            this.mnuLimpar.UseBackgroundImageAnimation = false;
            this.mnuLimpar.Click += new EventHandler(this.mnuLimpar_Click);

            // mnuMais
            this.mnuMais.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuMais.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuMais.ForeColor = System.Drawing.Color.White;
            this.mnuMais.Image = Resources.Outros;
            this.mnuMais.Name = "mnuMais";
            this.mnuMais.Size = new System.Drawing.Size(75, 24);
            this.mnuMais.Text = "Mais...";
            this.mnuMais.UseBackgroundImageAnimation = false;

            // pnlBottom
            this.pnlBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.pnlBottom.Controls.Add(this.grpLineBottom);
            this.pnlBottom.Controls.Add(this.pnlFlowBottom);
            this.pnlBottom.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlBottom.ForeColor = System.Drawing.Color.Black;
            this.pnlBottom.Location = new System.Drawing.Point(0, 383);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(739, 30);
            this.pnlBottom.TabIndex = 46;

            // grpLineBottom
            this.grpLineBottom.BackColor = System.Drawing.Color.Transparent;
            this.grpLineBottom.Dock = DockStyle.Top;
            this.grpLineBottom.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpLineBottom.ForeColor = System.Drawing.Color.Black;
            this.grpLineBottom.Location = new System.Drawing.Point(0, 0);
            this.grpLineBottom.Name = "grpLineBottom";
            this.grpLineBottom.Size = new System.Drawing.Size(739, 4);
            this.grpLineBottom.TabIndex = 50;
            this.grpLineBottom.TabStop = false;

            // pnlFlowBottom
            this.pnlFlowBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlFlowBottom.Controls.Add(this.lblRowCount);
            this.pnlFlowBottom.Controls.Add(this.lblSepRdp1);
            this.pnlFlowBottom.Controls.Add(this.lblNotify);
            this.pnlFlowBottom.Dock = DockStyle.Bottom;
            this.pnlFlowBottom.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlFlowBottom.ForeColor = System.Drawing.Color.Black;
            this.pnlFlowBottom.Location = new System.Drawing.Point(0, 2);
            this.pnlFlowBottom.Name = "pnlFlowBottom";
            this.pnlFlowBottom.Padding = new Padding(0, 3, 0, 0);
            this.pnlFlowBottom.Size = new System.Drawing.Size(739, 28);
            this.pnlFlowBottom.TabIndex = 47;

            // lblRowCount
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.BackColor = System.Drawing.Color.Transparent;
            this.lblRowCount.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRowCount.ForeColor = System.Drawing.Color.Black;
            this.lblRowCount.Location = new System.Drawing.Point(3, 3);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(68, 19);
            this.lblRowCount.TabIndex = 0;
            this.lblRowCount.Text = "0 registro";

            // lblSepRdp1
            this.lblSepRdp1.AutoSize = true;
            this.lblSepRdp1.BackColor = System.Drawing.Color.Transparent;
            this.lblSepRdp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblSepRdp1.ForeColor = System.Drawing.Color.Black;
            this.lblSepRdp1.Location = new System.Drawing.Point(77, 3);
            this.lblSepRdp1.Name = "lblSepRdp1";
            this.lblSepRdp1.Size = new System.Drawing.Size(12, 19);
            this.lblSepRdp1.TabIndex = 1;
            this.lblSepRdp1.Text = "|";

            // lblNotify
            this.lblNotify.AutoSize = true;
            this.lblNotify.BackColor = System.Drawing.Color.Transparent;
            this.lblNotify.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNotify.ForeColor = System.Drawing.Color.Black;
            this.lblNotify.Location = new System.Drawing.Point(95, 3);
            this.lblNotify.Name = "lblNotify";
            this.lblNotify.Size = new System.Drawing.Size(147, 19);
            this.lblNotify.TabIndex = 2;
            this.lblNotify.Text = "Nenhuma notificação...";

            // btnLocalizar
            this.btnLocalizar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnLocalizar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.btnLocalizar.FlatStyle = FlatStyle.Flat;
            this.btnLocalizar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnLocalizar.ForeColor = System.Drawing.Color.White;
            this.btnLocalizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLocalizar.Location = new System.Drawing.Point(633, 27);
            this.btnLocalizar.Name = "btnLocalizar";
            this.btnLocalizar.Size = new System.Drawing.Size(81, 28);
            this.btnLocalizar.TabIndex = 66;
            this.btnLocalizar.Text = "Buscar";
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            this.btnLocalizar.UseVisualStyleBackColor = false;

            // BasePesquisaFrm
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.ClientSize = new System.Drawing.Size(741, 415);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "BasePesquisaFrm";
            this.Text = "Title";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpOpcoesPesquisa.ResumeLayout(false);
            ((ISupportInitialize)this.dtgTabela).EndInit();
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.mnuJanela.ResumeLayout(false);
            this.mnuJanela.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlFlowBottom.ResumeLayout(false);
            this.pnlFlowBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion "Designer"
    }
}
