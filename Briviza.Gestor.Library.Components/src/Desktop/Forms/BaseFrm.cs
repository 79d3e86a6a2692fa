using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Properties;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Janela base de todas as telas: área de conteúdo (pnlFormContainer) com a barra de título
    /// própria no topo (pnlFormTitle / lblTituloJanela), indicador de carregamento (pgbCarregando),
    /// dicas (ttpBase), tratamento de erros, mensagens, espera e execução em segundo plano.
    /// </summary>
    public class BaseFrm : Form
    {
        #region Componentes
        private IContainer components;
        public PanelCustomCmp pnlFormTitle;
        public LabelCmp lblTituloJanela;
        public PanelCmp pnlFormContainer;
        public ProgressBar pgbCarregando;
        public ToolTip ttpBase;
        #endregion

        #region Campos
        private int WaitCount;
        private bool UsePreLoading = true;
        #endregion

        #region Construtores
        public BaseFrm()
            : this(false)
        {
        }

        public BaseFrm(bool IsMdiChield)
            : this(IsMdiChield, false)
        {
        }

        /// <summary>
        /// IsMdiChield: a janela é aberta como filha da janela MDI (BaseMdi.ShowChieldForm).
        /// UseJanelas: a janela fica sob o controle de janelas da MDI enquanto estiver ativa.
        /// </summary>
        public BaseFrm(bool IsMdiChield, bool UseJanelas)
        {
            this.IsMdiChield = IsMdiChield;
            this.UseJanelas = UseJanelas;
            InitializeComponent();
        }
        #endregion

        #region Propriedades
        [Browsable(false)]
        public bool IsMdiChield { get; private set; }

        [Browsable(false)]
        public bool UseJanelas { get; private set; }

        /// <summary>
        /// Título exibido na barra própria e na barra do Windows.
        /// </summary>
        public string Title
        {
            get { return lblTituloJanela.Text; }
            set
            {
                lblTituloJanela.Text = value;
                Text = value;
            }
        }

        public FormActionTypeList FormActionType { get; set; }

        [Browsable(false)]
        public FormStateList FormState { get; set; }

        /// <summary>
        /// Estado da janela (normal, maximizada, minimizada), como em SetFormState.
        /// </summary>
        [Browsable(false)]
        public new FormStateList WindowState
        {
            get
            {
                return base.WindowState == FormWindowState.Maximized ? FormStateList.MAXIMIZED
                    : base.WindowState == FormWindowState.Minimized ? FormStateList.MINIMIZED
                    : FormStateList.NORMAL;
            }
            set { SetFormState(value); }
        }

        /// <summary>
        /// Nome do objeto de permissão (permissao_objeto) que a MDI confere antes de abrir a janela.
        /// </summary>
        [Browsable(false)]
        public string PermissionObject { get; set; }

        /// <summary>
        /// Controle que recebe o foco quando a janela é exibida.
        /// </summary>
        public Control ControlFocus { get; set; }

        [Browsable(false)]
        public bool UseLockLayout { get; set; }

        /// <summary>
        /// Mantém a janela aberta após concluir a ação (salvar, transferir, aplicar).
        /// </summary>
        [Browsable(false)]
        public bool UseManterJanela { get; set; }

        /// <summary>
        /// Ao fechar pelo usuário, a janela é escondida (ou minimizada) em vez de fechada.
        /// </summary>
        [Browsable(false)]
        public bool IsHideOnClosing { get; set; }

        [Browsable(false)]
        public bool IsMinimizeOnClosing { get; set; }

        [Browsable(false)]
        public bool IsShowed { get; private set; }

        /// <summary>
        /// A ação da janela foi concluída (gravou, aplicou) antes de fechar.
        /// </summary>
        [Browsable(false)]
        public bool Salvou { get; protected set; }

        /// <summary>
        /// Apartamento das threads criadas por ExecuteAsync.
        /// </summary>
        [Browsable(false)]
        public ApartmentState ApartmentMode { get; set; } = ApartmentState.MTA;

        [Browsable(false)]
        public SqlHlp Sql
        {
            get { return SqlHlp.Instance; }
        }
        #endregion

        #region Métodos virtuais
        /// <summary>
        /// Executado na carga da janela, depois de aplicadas as regras de segurança.
        /// </summary>
        protected virtual void OnLoading()
        {
            Showed();
        }

        /// <summary>
        /// Executado quando a janela sinaliza que terminou de ser exibida (Showed).
        /// </summary>
        protected virtual void OnShowed()
        {
        }

        /// <summary>
        /// Executado antes de a janela fechar; uma exceção aqui cancela o fechamento.
        /// </summary>
        protected virtual void OnPreviousClosing()
        {
        }

        /// <summary>
        /// Exibe (true) ou retira (false) o indicador de carregamento e trava o conteúdo.
        /// </summary>
        public virtual void LoadWait(bool Use)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(LoadWait), Use);
                return;
            }
            if (Use && !UsePreLoading)
            {
                return;
            }
            pgbCarregando.Visible = Use;
            if (Use)
            {
                pgbCarregando.BringToFront();
            }
            pnlFormContainer.Enabled = !Use;
            Cursor = Use ? Cursors.AppStarting : Cursors.Default;
        }

        protected virtual void ShowErrorMessage(Exception Except)
        {
            ComponentsHlp.ShowDialogException(Except, this);
        }
        #endregion

        #region Métodos
        /// <summary>
        /// A janela não exibe o indicador de carregamento.
        /// </summary>
        public void DisablePreLoading()
        {
            UsePreLoading = false;
            LoadWait(false);
        }

        /// <summary>
        /// Sinaliza que a janela terminou de ser preparada: retira a espera e posiciona o foco.
        /// </summary>
        protected void Showed()
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(Showed));
                return;
            }
            IsShowed = true;
            LoadWait(false);
            RefreshLayout();
            if (ControlFocus != null && ControlFocus.CanFocus)
            {
                ControlFocus.Focus();
            }
            OnShowed();
        }

        public void RefreshLayout()
        {
            if (UseLockLayout)
            {
                ResumeLayout(true);
            }
            pnlFormTitle.SendToBack();
            PerformLayout();
            Refresh();
        }

        public void SetFormState(FormStateList State)
        {
            FormState = State;
            base.WindowState = State == FormStateList.MAXIMIZED ? FormWindowState.Maximized
                : State == FormStateList.MINIMIZED ? FormWindowState.Minimized
                : FormWindowState.Normal;
        }

        /// <summary>
        /// Trata a exceção da janela: fecha uma transação aberta e exibe a mensagem.
        /// </summary>
        public void ExceptHandler(Exception Except)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<Exception>(ExceptHandler), Except);
                return;
            }
            HideWait(true);
            ShowErrorMessage(Except);
        }

        public void ShowWait()
        {
            WaitCount++;
            Cursor = Cursors.WaitCursor;
        }

        public void HideWait()
        {
            HideWait(false);
        }

        /// <summary>
        /// Retira uma espera; com UseAll retira todas as esperas pendentes.
        /// </summary>
        public void HideWait(bool UseAll)
        {
            WaitCount = UseAll ? 0 : Math.Max(0, WaitCount - 1);
            if (WaitCount == 0)
            {
                Cursor = Cursors.Default;
            }
        }

        public void ShowDialogInformation(string Message)
        {
            ComponentsHlp.ShowDialog(this, Message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public void ShowDialogExclamation(string Message)
        {
            ComponentsHlp.ShowDialog(this, Message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public DialogResult ShowDialogQuestion(string Message)
        {
            return ComponentsHlp.ShowDialog(this, Message, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public DialogResult ShowDialogQuestionWithCancel(string Message)
        {
            return ComponentsHlp.ShowDialog(this, Message, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public void ShowDialogException(Exception Except)
        {
            ComponentsHlp.ShowDialogException(Except, this);
        }

        /// <summary>
        /// Pede um texto ao usuário ("" quando cancelado); com UseTrim, sem espaços nas pontas.
        /// </summary>
        public string ShowInputBox(string Title, string Message, string DefaultValue, bool UseTrim = true)
        {
            string Result = ComponentsHlp.ShowInputBox(Title, Message, DefaultValue, this);
            return UseTrim ? Result.Trim() : Result;
        }

        /// <summary>
        /// Abre a caixa de seleção de arquivo e devolve o caminho escolhido, ou "" se cancelada.
        /// </summary>
        public string ShowFileDialog(string Filter)
        {
            using (OpenFileDialog Dialog = new OpenFileDialog { Filter = Filter })
            {
                return Dialog.ShowDialog(this) == DialogResult.OK ? Dialog.FileName : "";
            }
        }

        /// <summary>
        /// Imagem do catálogo de recursos dos componentes.
        /// </summary>
        public Image GetIcon(string Name)
        {
            return GetIcon(Resources.ResourceManager, Name);
        }

        /// <summary>
        /// Imagem de um catálogo de recursos; sem a imagem, devolve a do catálogo dos componentes
        /// (uma imagem em branco se também faltar).
        /// </summary>
        public Image GetIcon(ResourceManager Manager, string Name)
        {
            object Value = null;
            try
            {
                Value = Manager?.GetObject(Name);
            }
            catch (MissingManifestResourceException)
            {
            }
            return Value as Image ?? Resources.GetImage(Name);
        }

        public void ExecuteAsync(ThreadStart ThreadMethod)
        {
            ContextHlp.ExecuteAsync(ThreadMethod, ApartmentMode);
        }

        public void ExecuteAsyncWithParam(ParameterizedThreadStart ThreadMethod, object Param)
        {
            ContextHlp.ExecuteAsyncWithParam(ThreadMethod, Param, ApartmentMode);
        }

        /// <summary>
        /// Aplica as regras de permissão do objeto da janela (PermissionObject) a cada controle e item
        /// de menu: a etiqueta da permissão pode tornar um elemento invisível ou desabilitado.
        /// </summary>
        public void SetSecurityRules(Control.ControlCollection Controls)
        {
            if (string.IsNullOrEmpty(PermissionObject) || Controls == null)
            {
                return;
            }
            foreach (Control Item in Controls)
            {
                // Enabled/Visible read back the parent's state: only what a rule turns off is written.
                bool Enable = true;
                bool Visible = true;
                string ObjectTitle;
                ContextHlp.CheckPermission(PermissionObject, Item.Name, ref Enable, ref Visible, out ObjectTitle);
                if (!Enable)
                {
                    Item.Enabled = false;
                }
                if (!Visible)
                {
                    Item.Visible = false;
                }
                if (Item is ToolStrip Strip)
                {
                    SetSecurityRules(Strip.Items);
                }
                SetSecurityRules(Item.Controls);
            }
        }

        /// <summary>
        /// Indica se o elemento (item de menu, botão) do objeto está liberado pela permissão.
        /// </summary>
        public bool CheckSecurityRules(string ObjectElement, string ObjectPermission)
        {
            if (!BaseMdi.HasPermission(ObjectPermission))
            {
                return false;
            }
            bool Enable = true;
            bool Visible = true;
            string ObjectTitle;
            ContextHlp.CheckPermission(ObjectPermission, ObjectElement, ref Enable, ref Visible, out ObjectTitle);
            return Enable && Visible;
        }

        private void SetSecurityRules(ToolStripItemCollection Items)
        {
            foreach (ToolStripItem Item in Items)
            {
                bool Enable = true;
                bool Visible = true;
                string ObjectTitle;
                ContextHlp.CheckPermission(PermissionObject, Item.Name, ref Enable, ref Visible, out ObjectTitle);
                if (!Enable)
                {
                    Item.Enabled = false;
                }
                if (!Visible)
                {
                    Item.Available = false;
                }
                if (Item is ToolStripDropDownItem DropDown)
                {
                    SetSecurityRules(DropDown.DropDownItems);
                }
            }
        }

        /// <summary>
        /// Limpa os campos de texto, listas e marcações da área de conteúdo.
        /// </summary>
        public void ClearValues()
        {
            ClearValues(pnlFormContainer.Controls);
        }

        private static void ClearValues(Control.ControlCollection Controls)
        {
            foreach (Control Item in Controls)
            {
                if (Item is TextBoxBase || Item is MaskedTextBox)
                {
                    Item.Text = "";
                }
                else if (Item is ComboBox Combo && Combo.DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    Combo.SelectedIndex = -1;
                    Combo.Text = "";
                }
                else if (Item is ComboBox List)
                {
                    List.SelectedIndex = -1;
                }
                else if (Item is CheckBox Check)
                {
                    Check.Checked = false;
                }
                ClearValues(Item.Controls);
            }
        }
        #endregion

        #region Sobrescritas
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ContextHlp.IsDesignMode)
            {
                return;
            }
            try
            {
                SetSecurityRules(Controls);
                OnLoading();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
                Showed();
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                if (e.CloseReason == CloseReason.UserClosing && (IsHideOnClosing || IsMinimizeOnClosing))
                {
                    e.Cancel = true;
                    if (IsHideOnClosing)
                    {
                        Hide();
                    }
                    else
                    {
                        base.WindowState = FormWindowState.Minimized;
                    }
                    return;
                }
                OnPreviousClosing();
                base.OnFormClosing(e);
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                ExceptHandler(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            components = new Container();
            pnlFormTitle = new PanelCustomCmp();
            lblTituloJanela = new LabelCmp();
            pnlFormContainer = new PanelCmp();
            pgbCarregando = new ProgressBar();
            ttpBase = new ToolTip(components);
            pnlFormTitle.SuspendLayout();
            SuspendLayout();
            lblTituloJanela.Dock = DockStyle.Fill;
            lblTituloJanela.Name = "lblTituloJanela";
            lblTituloJanela.TextAlign = ContentAlignment.MiddleLeft;
            pnlFormTitle.Controls.Add(lblTituloJanela);
            pnlFormTitle.Dock = DockStyle.Top;
            pnlFormTitle.Name = "pnlFormTitle";
            pnlFormTitle.Size = new Size(600, 20);
            pnlFormContainer.Dock = DockStyle.Fill;
            pnlFormContainer.Name = "pnlFormContainer";
            pgbCarregando.Name = "pgbCarregando";
            pgbCarregando.Style = ProgressBarStyle.Marquee;
            pgbCarregando.Size = new Size(120, 12);
            pgbCarregando.Anchor = AnchorStyles.None;
            pgbCarregando.Visible = false;
            pnlFormContainer.Controls.Add(pnlFormTitle);
            Controls.Add(pgbCarregando);
            Controls.Add(pnlFormContainer);
            ClientSize = new Size(600, 400);
            // Fonte das telas: as derivadas (AutoScaleDimensions 7F, 17F) foram desenhadas sobre ela.
            Font = ThemeHlp.CommonFont;
            KeyPreview = true;
            Name = "BaseFrm";
            StartPosition = FormStartPosition.CenterParent;
            pnlFormTitle.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
