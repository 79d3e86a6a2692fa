using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Properties;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Janela base de cadastro. Na carga executa Inicializar, Preencher e Carregar(Index) do
    /// registro selecionado (ObjectSelectedList). Salvar: Validar (falso interrompe), Salvar devolve
    /// o objeto de persistência, que é incluído (novo) ou alterado (registro carregado); com
    /// UseSalvarLista o objeto só vai para ObjectSaveList. Um erro em qualquer passo é exibido pela
    /// janela e nada é gravado.
    /// </summary>
    public class BaseEditorFrm : BaseFrm
    {
        private const string DEFAULT_SAVED_MESSAGE = "Operação realizada com sucesso.";

        #region Componentes
        public PanelCustomCmp pnlMenu;
        public MenuStripCmp mnuJanela;
        public ToolStripMenuItemCmp mnuSalvar;
        public ToolStripMenuItemCmp mnuLimpar;
        public ToolStripMenuSeparatorCmp mnuSep1;
        public ToolStripMenuItemCmp mnuAnterior;
        public ToolStripMenuItemCmp mnuProximo;
        public PanelCustomCmp pnlBottom;
        private LabelCmp lblNotify;
        #endregion

        #region Construtores
        public BaseEditorFrm()
            : this(false)
        {
        }

        public BaseEditorFrm(bool IsMdiChield)
            : base(IsMdiChield)
        {
            InitializeComponent();
            FormActionType = FormActionTypeList.INCLUIR;
            UseManterJanela = true;
            UseExibirMensagemSalvar = true;
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Identificadores dos registros a editar (um por posição de navegação).
        /// </summary>
        [Browsable(false)]
        public List<object> ObjectSelectedList { get; set; }

        /// <summary>
        /// Objetos gravados (ou apenas guardados, com UseSalvarLista) por esta janela.
        /// </summary>
        [Browsable(false)]
        public List<DataActionItf> ObjectSaveList { get; } = new List<DataActionItf>();

        /// <summary>
        /// Posição do registro atual em ObjectSelectedList.
        /// </summary>
        [Browsable(false)]
        public int Index { get; private set; }

        [Browsable(false)]
        public bool UseExibirMensagemSalvar { get; set; }

        /// <summary>
        /// Após salvar um novo registro, mantém os campos preenchidos em vez de limpá-los.
        /// </summary>
        [Browsable(false)]
        public bool UseManterPreenchimento { get; set; }

        /// <summary>
        /// Salvar só guarda o objeto em ObjectSaveList; quem abriu a janela faz a gravação.
        /// </summary>
        [Browsable(false)]
        public bool UseSalvarLista { get; set; }

        public bool UseSalvar
        {
            get { return mnuSalvar.Visible; }
            set { mnuSalvar.Visible = value; }
        }

        public bool UseLimpar
        {
            get { return mnuLimpar.Visible; }
            set { mnuLimpar.Visible = value; }
        }

        public bool UseSep1
        {
            get { return mnuSep1.Visible; }
            set { mnuSep1.Visible = value; }
        }

        public bool UseNavegar
        {
            get { return mnuAnterior.Visible; }
            set
            {
                mnuAnterior.Visible = value;
                mnuProximo.Visible = value;
            }
        }
        #endregion

        #region Métodos virtuais
        /// <summary>
        /// Carrega listas e opções da janela.
        /// </summary>
        protected virtual void Inicializar()
        {
        }

        /// <summary>
        /// Valores iniciais dos campos.
        /// </summary>
        protected virtual void Preencher()
        {
        }

        /// <summary>
        /// Carrega nos campos o registro da posição Index de ObjectSelectedList.
        /// </summary>
        protected virtual void Carregar(int Index)
        {
        }

        /// <summary>
        /// Confere o preenchimento antes de salvar: falso interrompe sem gravar, uma exceção
        /// interrompe e exibe a mensagem.
        /// </summary>
        protected virtual bool Validar()
        {
            return true;
        }

        /// <summary>
        /// Monta o objeto de persistência com os valores dos campos.
        /// </summary>
        protected virtual DataActionItf Salvar(ref string SavedMessage)
        {
            return null;
        }

        protected virtual void ShowSavedMessage(string SavedMessage)
        {
            ShowDialogInformation(SavedMessage);
        }

        /// <summary>
        /// Texto da barra inferior (vazio volta ao texto padrão).
        /// </summary>
        protected virtual void ShowNotify(string Text)
        {
            lblNotify.Text = string.IsNullOrEmpty(Text) ? "Nenhuma notificação..." : Text;
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Salva a janela. UseValidar: passa por Validar; UseFechar: fecha após salvar;
        /// UseExibirMensagem: exibe a mensagem de gravação.
        /// </summary>
        public void ExecSalvar(bool UseValidar, bool UseFechar, bool UseExibirMensagem)
        {
            try
            {
                ShowWait();
                Salvou = false;
                if (UseValidar && !Validar())
                {
                    return;
                }

                string SavedMessage = DEFAULT_SAVED_MESSAGE;
                bool IsNovo = IsNovoRegistro;
                DataActionItf Dao = Salvar(ref SavedMessage);
                if (Dao != null)
                {
                    if (!UseSalvarLista)
                    {
                        if (IsNovo)
                        {
                            Dao.Incluir();
                        }
                        else
                        {
                            Dao.Alterar();
                        }
                    }
                    ObjectSaveList.Add(Dao);
                }
                Salvou = true;

                if (UseExibirMensagem)
                {
                    ShowSavedMessage(string.IsNullOrEmpty(SavedMessage) ? DEFAULT_SAVED_MESSAGE : SavedMessage);
                }

                if (UseFechar)
                {
                    Close();
                }
                else if (IsNovo && !UseManterPreenchimento)
                {
                    ClearValues();
                    Preencher();
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait(true);
            }
        }

        /// <summary>
        /// Novo registro: janela de inclusão ou sem registro selecionado.
        /// </summary>
        private bool IsNovoRegistro
        {
            get { return FormActionType == FormActionTypeList.INCLUIR || ObjectSelectedList == null || ObjectSelectedList.Count == 0; }
        }

        /// <summary>
        /// Habilita ou desabilita os campos de edição (o menu e a barra inferior não mudam).
        /// </summary>
        public void EnabledValues(bool Enabled)
        {
            foreach (Control Item in pnlFormContainer.Controls)
            {
                if (Item != pnlMenu && Item != pnlBottom)
                {
                    Item.Enabled = Enabled;
                }
            }
        }

        private void Navegar(int Delta)
        {
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0)
            {
                return;
            }
            int NewIndex = Index + Delta;
            if (NewIndex >= 0 && NewIndex < ObjectSelectedList.Count)
            {
                Index = NewIndex;
                ClearValues();
                Preencher();
                Carregar(Index);
                ShowNotify("Registro " + Convert.ToString(Index + 1) + " de " + Convert.ToString(ObjectSelectedList.Count));
            }
        }
        #endregion

        #region Sobrescritas
        protected override void OnLoading()
        {
            try
            {
                pnlMenu.BackColor = ThemeHlp.MenuBackColor;
                if (FormActionType != FormActionTypeList.ALTERAR && FormActionType != FormActionTypeList.DETALHAR)
                {
                    UseNavegar = false;
                }
                Inicializar();
                Preencher();
                Carregar(Index);
                if (FormActionType == FormActionTypeList.DETALHAR)
                {
                    UseSalvar = false;
                    UseLimpar = false;
                    EnabledValues(false);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                Showed();
            }
        }
        #endregion

        #region Eventos
        private void mnuSalvar_Click(object sender, EventArgs e)
        {
            ExecSalvar(true, !UseManterJanela, UseExibirMensagemSalvar);
        }

        private void mnuLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                ClearValues();
                Preencher();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void mnuAnterior_Click(object sender, EventArgs e)
        {
            try
            {
                Navegar(-1);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void mnuProximo_Click(object sender, EventArgs e)
        {
            try
            {
                Navegar(1);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion

        private void InitializeComponent()
        {
            pnlMenu = new PanelCustomCmp();
            mnuJanela = new MenuStripCmp();
            mnuSalvar = new ToolStripMenuItemCmp();
            mnuLimpar = new ToolStripMenuItemCmp();
            mnuSep1 = new ToolStripMenuSeparatorCmp();
            mnuAnterior = new ToolStripMenuItemCmp();
            mnuProximo = new ToolStripMenuItemCmp();
            pnlBottom = new PanelCustomCmp();
            lblNotify = new LabelCmp();
            pnlFormContainer.SuspendLayout();
            SuspendLayout();
            mnuSalvar.Name = "mnuSalvar";
            mnuSalvar.Text = "Salvar";
            mnuSalvar.Image = Resources.Salvar;
            mnuSalvar.Click += mnuSalvar_Click;
            mnuLimpar.Name = "mnuLimpar";
            mnuLimpar.Text = "Limpar";
            mnuLimpar.Image = Resources.Limpar;
            mnuLimpar.Click += mnuLimpar_Click;
            mnuSep1.Name = "mnuSep1";
            mnuAnterior.Name = "mnuAnterior";
            mnuAnterior.Text = "Anterior";
            mnuAnterior.Click += mnuAnterior_Click;
            mnuProximo.Name = "mnuProximo";
            mnuProximo.Text = "Próximo";
            mnuProximo.Click += mnuProximo_Click;
            mnuJanela.Name = "mnuJanela";
            mnuJanela.Dock = DockStyle.Fill;
            mnuJanela.Items.AddRange(new ToolStripItem[] { mnuSalvar, mnuLimpar, mnuSep1, mnuAnterior, mnuProximo });
            pnlMenu.Name = "pnlMenu";
            pnlMenu.Dock = DockStyle.Top;
            pnlMenu.Size = new Size(600, 28);
            pnlMenu.Controls.Add(mnuJanela);
            lblNotify.Name = "lblNotify";
            lblNotify.Dock = DockStyle.Fill;
            lblNotify.Text = "Nenhuma notificação...";
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Size = new Size(600, 22);
            pnlBottom.Controls.Add(lblNotify);
            pnlFormContainer.Controls.Add(pnlBottom);
            pnlFormContainer.Controls.Add(pnlMenu);
            Name = "BaseEditorFrm";
            pnlFormContainer.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
