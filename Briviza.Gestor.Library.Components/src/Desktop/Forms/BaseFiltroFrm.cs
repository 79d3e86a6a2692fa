using System;
using System.Threading;
using System.Security.Permissions;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Windows.Menus;
using Briviza.Gestor.Library.Components.Properties;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// BASE DO FORM DE FILTROS
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Runtime.InteropServices.ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]	
    public partial class BaseFiltroFrm : BaseFrm
    {
        #region CONSTANTS

        /// <summary>
        /// CONSTANTS
        /// </summary>
        private const string FORM_ACTION_BUTTONS = "form action";
        /// <summary>
        /// Category under which the behavior properties are grouped in the designer property grid.
        /// </summary>
        private const string FORM_BEHAVIOR = "form behavior";

        #endregion

        #region PROPERTIES

        /// <summary>
        /// CONTEXTO ATUAL
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DataActionItf ObjectSave { get; set; }

        /// <summary>
        /// APLICOU VALORES
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Aplicou
        {
            // Becomes true after the first apply that completes without an exception. It is never
            // set back to false in this class.
            get { return isApplyed; }
        }

        /// <summary>
        /// DEFINE SE DEVE MANTER A JANELA APARECENDO DEPOIS DO PREENCHIMENTO
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category(FORM_BEHAVIOR)]
        [System.ComponentModel.Description("Manter a janela aberta mesmo após salvar o preenchimento.")]
        public bool UseManterJanela
        {
            get { return usePersistWindow; }
            set { usePersistWindow = value; }
        }

        /// <summary>
        /// DEFINE SE DEVE EXIBIR MENSAGEM AO SALVAR
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category(FORM_BEHAVIOR)]
        [System.ComponentModel.Description("Exibir mensagem ao salvar.")]
        public bool UseExibirMensagemAplicar
        {
            get { return useShowApplyedMessage; }
            set { useShowApplyedMessage = value; }
        }

        /// <summary>
        /// DEFINE SE DEVE MANTER OS DADOS PREENCHIDOS
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category(FORM_BEHAVIOR)]
        [System.ComponentModel.Description("Persistir preenchimento da janela após salvar.")]
        public bool UseManterPreenchimento
        {
            get { return usePersistSaved; }
            set { usePersistSaved = value; }
        }

        #endregion

        #region EVENTS

        /// <summary>
        /// APLICAR
        /// </summary>
        /// <param name="sender">OBJETO</param>
        /// <param name="e">EVENTOS</param>
        private void mnuAplicar_Click(object sender, EventArgs e)
        {
            // The item stays disabled until Aplicar's finally re-enables it, so repeated clicks
            // cannot start a second run.
            try
            {
                //ATUALIZA O LAYOUT
                LockMenuItem(mnuAplicar, true);

                //EXECUÇÃO ASSÍNCRONA
                BeginInvoke(new Action(Aplicar));
            }
            catch (Exception ex)
            {
                // Reached only if the run never started, so Aplicar's finally will not unlock the
                // item. Undo the lock here.
                LockMenuItem(mnuAplicar, false);
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// LIMPAR
        /// </summary>
        /// <param name="sender">OBJETO</param>
        /// <param name="e">EVENTOS</param>
        private void mnuLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                //ATUALIZA O LAYOUT
                LockMenuItem(mnuLimpar, true);

                //EXECUÇÃO ASSÍNCRONA
                BeginInvoke(new Action(Limpar));
            }
            catch (Exception ex)
            {
                LockMenuItem(mnuLimpar, false);
                ExceptHandler(ex);
            }
        }

        #endregion

        #region METHODS

        /// <summary>
        /// PREPARAR
        /// </summary>
        private void Preparar()
        {
            // Inicializar must run before Preencher. A failure in either is reported and closes
            // the window.
            try
            {
                //EXIBIR O PROGRESSO
                ShowWait();

                //INICIALIZAR
                Inicializar();

                //PREENCHER
                Preencher();

                //MENU DE AÇÃO
                mnuAplicar.ToolTipText = "[CTRL + S] " + mnuAplicar.Text + " os critérios";
                // Replaces the designer tooltips with texts built from the current item captions.
                mnuLimpar.ToolTipText = "[CTRL + L] " + mnuLimpar.Text + " a janela";
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
                // Closing still runs the finally below, so the menu unlock and the loading reset
                // happen even on failure.
                this.Close();
            }
            finally
            {
                //RELEASE THREAD
                LockMenu(mnuJanela, false);

                //SEGURANÇA DA JANELA
                this.SetSecurityRules(this.Controls);

                //RESET
                LoadWait(false);
                HideWait(true);
                RefreshLayout();
                Showed();
            }
        }

        /// <summary>
        /// APLICAR
        /// </summary>
        private void Aplicar()
        {
            try
            {
                //MENU DE AÇÃO
                ShowWait();

                //APLICAR
                string ApplyMessage = "";
                // The base Aplicar returns null, so ObjectSave stays null unless a subclass
                // overrides it.
                ObjectSave = Aplicar(ref ApplyMessage);
                // Shown only when UseExibirMensagemAplicar is true. OnLoading turns it off, so a
                // subclass must turn it back on in Inicializar or later, which runs after
                // OnLoading.
                ShowApplyedMessage(ApplyMessage);

                //MARCA QUE APLICOU
                isApplyed = true;

                //FECHA OU INICIALIZA/PREENCHE NOVAMENTE
                if (!usePersistWindow)
                {
                    // With the defaults (usePersistWindow true, usePersistSaved false), a
                    // successful apply re-runs Inicializar and Preencher. The window closes only
                    // when UseManterJanela is false.
                    Close();
                }
                else if (!usePersistSaved)
                {
                    Inicializar();
                    Preencher();
                }
            }
            catch (Exception ex)
            {
                // On failure isApplyed keeps its previous value and the window stays open.
                ExceptHandler(ex);
            }
            finally
            {
                // Always re-enables the item, whether or not the apply succeeded.
                LockMenuItem(mnuAplicar, false);
                HideWait(true);
            }
        }

        /// <summary>
        /// LIMPAR
        /// </summary>
        public void Limpar()
        {
            // Public, so it can be called without the menu. The mnuLimpar unlock in finally is
            // then harmless.
            try
            {
                //MENU DE AÇÃO
                ShowWait();

                //LIMPA
                ClearValues();

                //INICIALIZAR / EXIBIR
                Inicializar();
                // Clearing and then re-running Inicializar and Preencher restores the initial
                // state of the window.
                Preencher();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                LockMenuItem(mnuLimpar, false);
                HideWait(true);
            }
        }

        /// <summary>
        /// APLICAR
        /// </summary>
        /// <param name="ApplyMessage">ÍNFORMAÇÕES APLICADAS</param>
        /// <returns>OBJeTO DE PERSISTIÊNCIA</returns>
        protected virtual DataActionItf Aplicar(ref string ApplyMessage)
        {
            return null;
        }

        /// <summary>
        /// INICIALIZAR
        /// </summary>
        protected virtual void Inicializar()
        {
        }

        /// <summary>
        /// EXIBE MENSAGEM DE APLICAÇÃO
        /// </summary>
        protected virtual void ShowApplyedMessage(string ApplyMessage)
        {
            if (useShowApplyedMessage)
            {
                ShowDialogInformation(ApplyMessage);
            }
        }

        /// <summary>
        /// PREENCHER
        /// </summary>
        protected virtual void Preencher()
        {
        }
        #endregion
        
        #region PRIVATE METHODS

        /// <summary>
        /// BLOQUEAR MENU
        /// </summary>
        /// <param name="mnuControl">MENU PRIMÁRIO</param>
        /// <param name="UseLock">USA BLOQUEIO</param>
        private void LockMenu(MenuStripCmp mnuControl, bool UseLock)
        {
            mnuControl.Enabled = !UseLock;
            // Refresh repaints at once, so the disabled state shows before the work starts.
            mnuControl.Refresh();
        }

        /// <summary>
        /// BLOQUEAR ITEM DE MENU
        /// </summary>
        /// <param name="mnuItem">ITEM DE MENU</param>
        /// <param name="UseLock">USA BLOQUEIO</param>
        private void LockMenuItem(ToolStripMenuItemCmp mnuItem, bool UseLock)
        {
            mnuItem.Enabled = !UseLock;

            //SELECIONA O PRÓXIMO
            if (!UseLock)
            {
                // Select puts keyboard focus back on the item once it is unlocked.
                mnuItem.Select();
            }
        }
        #endregion

        #region FORM EVENT OVERRIDE

        /// <summary>
        /// EVENTO DE CRIAÇÃO
        /// </summary>
        protected override void OnLoading()
        {
            try
            {
                //NÃO EXIBE MENSAGEM DE APLICAÇÃO DO FILTRO
                UseExibirMensagemAplicar = false;
                // The theme colour replaces the designer background of the menu panel.
                pnlMenu.BackColor = ThemeHlp.MenuBackColor;

                //EXECUTA A INICIALIZAÇÃO SE NÃO FOR UM DESIGNER
                if (!ContextHlp.IsDesignMode)
                {
                    // The whole menu is locked here and unlocked only in Preparar's finally, so no
                    // action can run while the window fills. In design mode nothing is prepared.
                    LockMenu(mnuJanela, true);
                    BeginInvoke(new Action(Preparar));
                }
            }
            catch (Exception ex)
            {
                //RESET
                LockMenu(mnuJanela, false);
                // Preparar did not start, so its finally will not run. Unlock the menu and mark
                // the window shown here.
                ExceptHandler(ex);
                Showed();
            }
        }

        /// <summary>
        /// EVENTO DE KEY DOWN
        /// </summary>
        /// <param name="e">EVENTO</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // Base handling runs first. KeyPreview is on, so these keys reach the form even
                // when a child control has focus.
                base.OnKeyDown(e);

                if (e.Control)
                {
                    // Ctrl+S goes through the same click handler as the menu and, as a click, only
                    // while the item is enabled (not while the window prepares or a run is pending).
                    if (e.KeyCode == Keys.S && mnuAplicar.Enabled)
                    {
                        mnuAplicar_Click(mnuAplicar, e);
                    }

                    // Ctrl+L clears the window through the same path as the menu item.
                    if (e.KeyCode == Keys.L && mnuLimpar.Enabled)
                    {
                        mnuLimpar_Click(mnuLimpar, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion

        #region TP APLICATION CONTROL

        //VARIÁVEIS
        private bool isApplyed;
        private bool usePersistSaved;
        /// <summary>
        /// Defaults: keep the window open, show the apply message, and reset the fields after
        /// applying (usePersistSaved false).
        /// </summary>
        private bool usePersistWindow = true;
        private bool useShowApplyedMessage = true;

        /// <summary>
        /// CONSTRUTOR 
        /// </summary>
        public BaseFiltroFrm()
            : this(false)
        {
        }

        /// <summary>
        /// CONSTRUTOR 
        /// </summary>
        /// <param name="IsMdiChield">FILHO MDI</param>
        public BaseFiltroFrm(bool IsMdiChield)
            : base(IsMdiChield)
        {
            // Outside the designer the layout starts locked and in the loading state. Preparar's
            // finally calls LoadWait(false) to end it.
            InitializeComponent();

            //BLOQUEIA O LAYOUT E EXIBE O CARREGANDO
            if (!ContextHlp.IsDesignMode)
            {
                //PROPRIEDADES
                this.UseLockLayout = true;

                //MENU DE AÇÃO
                base.LoadWait(true);
            }
        }
        #endregion
    }
}
