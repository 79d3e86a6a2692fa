using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    /// <summary>
    /// Tela que implementa todo o código necessário para parâmetro de NFS-e
    /// </summary>
	[ComVisible(true)]
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class BaseNFSeParamFrm : BaseFrm
    {

        #region Constantes privadas

        /// <summary>
        /// This designer category groups the three window behaviour properties below.
        /// </summary>
        private const string FORM_BEHAVIOR = "form behavior";

        #endregion

        #region Variáveis privadas

        private bool isApplyed;
        private bool useShowApplyedMessage = true;
        private bool usePersistWindow;
        private bool usePersistSaved;

        #endregion

        #region Propriedades

        /// <summary>
        /// Retorna ou informa a tabela de CIM para combobox
        /// </summary>
        public DataTable TableCim { get; set; }

        /// <summary>
        /// Retorna ou informa o modo de data do RPS (0=Informada;1=Vencimento;2=Compensação)
        /// </summary>
        public short ModoRps { get; set; }

        /// <summary>
        /// Retorna ou informa a data do RPS
        /// </summary>
        public DateTime DataRps { get; set; }

        /// <summary>
        /// Retorna ou informa a alíquota do ISS 
        /// </summary>
        public float AliquotaIss { get; set; }

        /// <summary>
        /// Retorna ou informa o ID do prestador (CIM)
        /// </summary>
        public int PrestadorId { get; set; }

        /// <summary>
        /// Retorna o objeto selecionado
        /// </summary>
        [Browsable(false)]
        public DataActionItf ObjectSave { get; set; }

        /// <summary>
        /// Retorna se as informações foram aplicados (salvos).
        /// </summary>
        [Browsable(false)]
        public bool Aplicou
        {
            get
            {
                return this.isApplyed;
            }
        }

        /// <summary>
        /// Define se a janela será persistida após salvar
        /// </summary>
        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Manter a janela aberta mesmo após salvar o preenchimento.")]
        public bool UseManterJanela
        {
            get
            {
                return this.usePersistWindow;
            }
            set
            {
                this.usePersistWindow = value;
            }
        }

        /// <summary>
        /// Define se exibe mensagem ao salvar
        /// </summary>
        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Exibir mensagem ao salvar.")]
        public bool UseExibirMensagemAplicar
        {
            get
            {
                return this.useShowApplyedMessage;
            }
            set
            {
                this.useShowApplyedMessage = value;
            }
        }

        /// <summary>
        /// Define se o preenchimento da janela será persistido após salvar
        /// </summary>
        [Browsable(true)]
        [Category(FORM_BEHAVIOR)]
        [Description("Persistir preenchimento da janela após salvar.")]
        public bool UseManterPreenchimento
        {
            get
            {
                return this.usePersistSaved;
            }
            set
            {
                this.usePersistSaved = value;
            }
        }

        #endregion

        #region Métodos Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public BaseNFSeParamFrm()
            : this(false)
        {
        }

        /// <summary>
        /// Contrutor
        /// </summary>
        /// <param name="IsMdiChield">True para tela filha de um MDI</param>
        public BaseNFSeParamFrm(bool IsMdiChield)
            : base(IsMdiChield)
        {
            this.InitializeComponent();                                         // Inicializar componentes
            if (!ContextHlp.IsDesignMode)
            {
                this.UseLockLayout = true;
                // The wait state starts here and is only cleared in Preparar's finally block.
                this.LoadWait(true);
            }
        }

        #endregion

        #region Métodos privados

        /// <summary>
        /// Realizar operações iniciais da tela
        /// </summary>
        private void Preparar()
        {
            try
            {
                this.ShowWait();                                                // Exibe a tela de espera
                this.Inicializar();                                             // Inicializar controles
                this.Preencher();                                               // Preencher tela
                this.mnuAplicar.ToolTipText = "[CTRL + S] " + this.mnuAplicar.Text + " os critérios";
            }
            catch (Exception ex)
            {
                // If preparation fails, the error is shown and the form closes. The finally block
                // still runs and clears the wait state.
                this.ExceptHandler(ex);
                this.Close();
            }
            finally
            {
                // This undoes the lock OnLoading put on the whole menu strip, whether or not
                // preparation succeeded.
                this.LockMenu(this.mnuJanela, false);
                this.SetSecurityRules(this.Controls);                           // Aplica as regras de segurança nos controles da página
                this.LoadWait(false);                                           // Retira a tela de espera
                this.HideWait(true);                                            // Oculta a tela de espera                
                this.RefreshLayout();                                           // Atualiza o Layout
                this.Showed();                                                  // Sinaliza que a tela foi exibida
            }
        }

        /// <summary>
        /// Aplica os dados que foram informados nos controles da tela
        /// </summary>
        private void Aplicar()
        {
            try
            {
                this.ShowWait();                                                // Exibe a tela de espera
                // The index follows the combo items: 0=INFORMADA, 1=VENCIMENTO, 2=COMPENSAÇÃO.
                // With no selection the index is -1, and ModoRps becomes -1.
                this.ModoRps = Convert.ToInt16(this.cmbDataRps.SelectedIndex);
                this.DataRps = this.dtpDataRps.Value;
                this.AliquotaIss = this.txtAliquotaIss.GetSingleText(true);
                // Reset to 0 so an unselected provider fails the check below instead of keeping an
                // id from an earlier apply.
                this.PrestadorId = 0;
                if (this.cmbPrestador.IsSelected)
                {
                    this.PrestadorId = Convert.ToInt32(this.cmbPrestador.SelectedValue);
                }
                if (this.ModoRps == 0)
                {
                    // Only mode 0 needs a date. default(DateTime) marks the date as not entered,
                    // the same value the mode handler writes when the picker is disabled.
                    if (this.DataRps == new DateTime())
                        throw new ExceptionHlp(GlobalMsg.CAMPO_NAO_INFORMADO, new object[] { "Data do RPS" });
                }
                if (this.PrestadorId <= 0)
                    throw new ExceptionHlp(GlobalMsg.CAMPO_NAO_INFORMADO, new object[] { "Prestador (CIM)" });
                string msg = string.Empty;
                // The derived screen performs the save and may fill msg. The base version returns
                // null.
                this.ObjectSave = this.Aplicar(ref msg);                // Aplica as informações selecionadas
                this.ShowApplyedMessage(msg);
                // This is set only after the derived save and the message succeed, so a thrown
                // validation error leaves it unchanged. Once true, it is never cleared here.
                this.isApplyed = true;
                if (!this.usePersistWindow)                             // Não manter janela após salvar ?
                {
                    this.Close();                                       // Fecha a janela
                }
                else
                {
                    // The window stays open; unless the filling is kept, the fields go back to
                    // their initial state for a new entry.
                    if (!this.usePersistSaved)                          // Não manter preenchimento após salvar ?
                    {
                        this.Inicializar();
                        this.Preencher();
                    }
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
            finally
            {
                // Always re-enable Aplicar, even after an error. The click handler disabled it
                // before starting this with BeginInvoke, which keeps a second apply from starting
                // while one runs.
                this.LockMenuItem(this.mnuAplicar, false);
                this.HideWait(true);                                    // Oculta a tela de espera                
            }
        }

		/// <summary> 
		/// Aplica as informações que foram retornadas pela tela filha.
		/// </summary>
		protected virtual DataActionItf Aplicar(ref string ApplyMessage)
		{
            // Override this to save the validated values. ModoRps, DataRps, AliquotaIss and
            // PrestadorId are already set when it is called.
            return null;
		}

        /// <summary> 
        /// Inicializa os campos da tela
        /// </summary> 
        protected virtual void Inicializar()
        {
        }

        /// <summary> 
        /// Exibe mensagem após apply
        /// </summary> 
        protected virtual void ShowApplyedMessage(string ApplyMessage)
        {
            // The message is shown only when UseExibirMensagemAplicar is on.
            if (this.useShowApplyedMessage)
            {
                this.ShowDialogInformation(ApplyMessage);
            }
        }

        /// <summary>
        /// Preenche os campos da tela
        /// </summary>
		protected virtual void Preencher()
		{
            // Preencher always resets the mode to INFORMADA (index 0). If the index changes, the
            // change handler enables the date picker, and the next line then writes DataRps into
            // it.
            this.cmbDataRps.SelectedIndex = 0;
            this.dtpDataRps.Value = this.DataRps;
            this.txtAliquotaIss.Text = FormatterHlp.FormatCurrencyToString(this.AliquotaIss);
            // Load the provider list before restoring PrestadorId. Selecting a provider raises
            // cmbPrestador_SelectedIndexChanged, which replaces the ISS rate set just above with
            // that provider's stored rate whenever the rate is not DBNull.
            this.cmbPrestador.LoadDataSource("nome", "id", this.TableCim, true, false);
            if (this.PrestadorId > 0)
            {
                this.cmbPrestador.SelectedValue = this.PrestadorId;
            }
		}

        /// <summary>
        /// Aplica o Lock no menu desejado
        /// </summary>
        /// <param name="mnuControl">Item de menu que será bloqueado ou desbloqueado.</param>
        /// <param name="UseLock">True para efetuar o lock do menu.</param>
        private void LockMenu(MenuStripCmp mnuControl, bool UseLock)
        {
            // This disables the whole strip, not a single item.
            mnuControl.Enabled = !UseLock;
            mnuControl.Refresh();
        }

        /// <summary>
        /// Aplica o lock de menu
        /// </summary>
        /// <param name="mnuItem">Item de menu que será bloqueado ou desbloqueado.</param>
        /// <param name="UseLock">true para bloquear.</param>
        private void LockMenuItem(ToolStripMenuItemCmp mnuItem, bool UseLock)
        {
            mnuItem.Enabled = !UseLock;
            if (!UseLock)
            {
                // On unlock, focus goes back to the item.
                mnuItem.Select();
            }
        }

        #endregion

        #region Eventos da classe Form

        /// <summary>
        /// Evento que é acionado quando o form é chamado
        /// </summary>
        protected override void OnLoading()
        {
            try
            {
                // This turns off the message after apply, overriding the field's true default.
                this.UseExibirMensagemAplicar = false;
                this.pnlMenu.BackColor = ThemeHlp.MenuBackColor;                // Cor do menu
                if (!ContextHlp.IsDesignMode)
                {
                    this.LockMenu(this.mnuJanela, true);
                    // Preparar runs after the load, on the window's thread (it fills controls), while
                    // the menu stays locked, so Aplicar cannot run before the fields are filled.
                    this.BeginInvoke(new Action(this.Preparar));
                }
            }
            catch (Exception ex)
            {
                this.LockMenu(this.mnuJanela, false);
                this.ExceptHandler(ex);
                this.Showed();
            }
        }

        /// <summary>
        /// Ação ao precionar uma tecla
        /// </summary>
        /// <param name="e">Teclas precionada</param>
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
                if (e.Control && e.KeyCode == System.Windows.Forms.Keys.S && this.mnuAplicar.Enabled)
                {
                    // Ctrl+S takes the same path as clicking Aplicar, including the menu lock and
                    // the asynchronous apply, and as a click only while the item is enabled.
                    this.mnuAplicar_Click(this.mnuAplicar, e);
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        #endregion

        #region Eventos da classe Menu

        /// <summary> 
        /// Evento que é chamado quando clicado no menu Aplicar
        /// </summary>
        private void mnuAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                this.LockMenuItem(this.mnuAplicar, true);
                this.BeginInvoke(new Action(this.Aplicar));
            }
            catch (Exception ex)
            {
                this.LockMenuItem(this.mnuAplicar, false);
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Evento que se dispara ao mudar o prestador (CIM)
        /// </summary>
        private void cmbPrestador_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbPrestador.IsSelected)
                {
                    object rowValue = this.cmbPrestador.GetRowValue("aliquota_iss");
                    if (rowValue != DBNull.Value)
                    {
                        // Dots become commas before parsing, so a stored "5.00" becomes "5,00".
                        // That parses as 5 only under a culture whose decimal separator is a
                        // comma.
                        this.txtAliquotaIss.Text = FormatterHlp.FormatCurrencyToString(Convert.ToSingle(Convert.ToString(rowValue).Replace(".", ",")));
                    }
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Evento que se dispara ao mudar o modelo de data do RPS (Informada, Vencimento ou Compensação)
        /// </summary>
        private void cmbDataRps_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only mode 0 (INFORMADA) lets the user type a date. The other modes put
                // default(DateTime) in the picker, so Aplicar reads back an empty date for them.
                this.dtpDataRps.Enabled = (this.cmbDataRps.SelectedIndex == 0);
                if (this.dtpDataRps.Enabled)
                {
                    this.dtpDataRps.Value = this.DataRps;
                }
                else
                {
                    this.dtpDataRps.Value = new DateTime();
                }
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }
        #endregion
    }
}
