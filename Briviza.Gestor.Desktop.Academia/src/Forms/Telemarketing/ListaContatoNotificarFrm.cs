/*
 * Shows a small window that sends one notification to a contact by e-mail, SMS or WhatsApp and
 * keeps a record of what was sent. The caller fills the public properties (recipient address or
 * phone, default message, fixed messages, employee name) and can lock the channel through the
 * constructor. Preencher selects the channel, and DefinirOpcao fills the recipient and message
 * boxes for it. Salvar is the overridden save step, and its menu item is relabelled "Enviar". It
 * dispatches on the combo's value to EnviarEmail, EnviarSms or EnviarWhatsapp. After a send that
 * throws nothing, it appends a summary line to MensagemEnvioList and fills Mensagem if that is
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using GatewayProxy = Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    public class ListaContatoNotificarFrm : BaseEditorFrm
    {
        #region [ ENUM ]

        /// <summary>
        /// Channel choices loaded into cmbOpcao by LoadEnum. Every branch below casts
        /// cmbOpcao.SelectedItem back to this type, so the combo must only ever hold these values.
        /// </summary>
        public enum OpcaoEnvioEnm
        {
            EMAIL = 0,
            SMS = 1,
            WHATSAPP = 2,
        }

        #endregion

        #region [ INSTANCE FIELDS ]

        private const int TIMEOUT_WEBSERVICE_CONNECT = 180000; // 1000 (1 segundo) * 60 (um minuto) * 3 (3 minutos)

        #endregion

        #region [ INSTANCE PROPERTIES ]

        /// <summary>
        /// Replaces the {funcionario_nome} placeholder in the default templates. If it is null,
        /// String.Replace removes the placeholder instead of failing.
        /// </summary>
        public string FuncionarioNome
        {
            get;
            set;
        }

        public string Assunto 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Has two roles. When empty, DefinirOpcao loads the parameter template and a successful
        /// send shows a reminder to save the contact. When set, its text goes straight into the
        /// message box. Salvar fills it with the first send's summary if it is still empty.
        /// </summary>
        public string Mensagem 
        { 
            get; 
            set; 
        }

        public string EMail 
        { 
            get; 
            set; 
        }

        public string Telefone
        {
            get;
            set;
        }

        /// <summary>
        /// Gets one "CHANNEL: Para recipient; Msg text" line per send that returned without an
        /// exception. Salvar creates it on first use if the caller left it null.
        /// </summary>
        public List<string> MensagemEnvioList
        {
            get;
            set;
        }

        /// <summary>
        /// When non-empty, this text is what EnviarEmail sends instead of the message box, the HTML
        /// wrapper is skipped, and DefinirOpcao makes the box read-only. The SMS and WhatsApp fixed
        /// properties behave the same for their channels.
        /// </summary>
        public string MensagemFixaEMail
        {
            get;
            set;
        }

        public string MensagemFixaSms
        {
            get;
            set;
        }

        public string MensagemFixaWhatsApp
        {
            get;
            set;
        }

        #endregion

        #region [ CONSTRUCTORS ]

        /// <summary>
        /// Leaves _OpcaoEnvio null, so the user may pick any channel in the combo.
        /// </summary>
        public ListaContatoNotificarFrm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the channel so Preencher preselects it and disables the combo.
        /// </summary>
        public ListaContatoNotificarFrm(OpcaoEnvioEnm Opcao)
            : this()
        {
            _OpcaoEnvio = Opcao;
        }

        #endregion

        #region [ INSTANCE FIELDS ]

        /// <summary>
        /// Null means free choice. A value means the channel is fixed for the lifetime of the form.
        /// </summary>
        private OpcaoEnvioEnm? _OpcaoEnvio;

        #endregion

        #region [ METHODS ]

        /// <summary>
        /// LoadEnum must run before SelectedItem is set, because the combo has no items until then.
        /// DefinirOpcao is called directly afterwards so the boxes are filled whether or not
        /// setting SelectedItem raised the change event.
        /// </summary>
        protected override void Preencher()
        {
            FormActionType = FormActionTypeList.Search;
            this.UseExibirMensagemSalvar = false;

            this.mnuSalvar.Text = "Enviar";
            this.mnuSalvar.Image = (Image)GetIcon(Global.CurrentResources, "Enviar");

            this.cmbOpcao.LoadEnum(typeof(OpcaoEnvioEnm));

            if (_OpcaoEnvio.HasValue)
            {
                this.cmbOpcao.SelectedItem = this._OpcaoEnvio;
                this.cmbOpcao.Enabled = false;
            }
            else
            {
                this.cmbOpcao.SelectedItem = OpcaoEnvioEnm.EMAIL;
            }

            DefinirOpcao();

            this.txtDestinatario.Focus();
        }

        /// <summary>
        /// The send happens inside the dispatch, before any bookkeeping. If a sender throws, the
        /// list entry and Mensagem update for that branch are skipped, so they record only sends
        /// the gateway accepted. The method returns null rather than a data action.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (this.MensagemEnvioList == null)
            {
                this.MensagemEnvioList = new List<string>();
            }

            if ((OpcaoEnvioEnm)this.cmbOpcao.SelectedItem == OpcaoEnvioEnm.EMAIL)
            {
                EnviarEmail();

                // The summary uses the box text, which may differ from the fixed message actually
                // sent when MensagemFixaEMail is set.
                this.MensagemEnvioList.Add("E-MAIL: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text);

                if (string.IsNullOrEmpty(this.Mensagem))
                {
                    // Once set here, later channel switches put this summary into the message box
                    // instead of the template. Later sends also lose the "Lembre de SALVAR"
                    // reminder.
                    this.Mensagem = "E-MAIL: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text;
                }
            }
            else if ((OpcaoEnvioEnm)this.cmbOpcao.SelectedItem == OpcaoEnvioEnm.SMS)
            {
                EnviarSms();

                this.MensagemEnvioList.Add("SMS: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text);

                if (string.IsNullOrEmpty(this.Mensagem))
                {
                    this.Mensagem = "SMS: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text;
                }
            }
            else if ((OpcaoEnvioEnm)this.cmbOpcao.SelectedItem == OpcaoEnvioEnm.WHATSAPP)
            {
                EnviarWhatsapp();

                this.MensagemEnvioList.Add("WHATSAPP: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text);

                if (string.IsNullOrEmpty(this.Mensagem))
                {
                    this.Mensagem = "WHATSAPP: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text;
                }
            }

            return null;
        }

        /// <summary>
        /// Runs on every channel change and overwrites both boxes, so anything the user typed is
        /// discarded. The IsSelected guard skips the work while the combo has no selection. Any
        /// exception is passed to ExceptHandler rather than propagated.
        /// </summary>
        private void DefinirOpcao()
        {
            try
            {
                if (this.cmbOpcao.IsSelected)
                {
                    if ((OpcaoEnvioEnm)this.cmbOpcao.SelectedItem == OpcaoEnvioEnm.EMAIL)
                    {
                        this.txtDestinatario.Text = this.EMail;

                        if (string.IsNullOrEmpty(this.Mensagem))
                        {
                            // Loads the e-mail template and fills its three placeholders. For
                            // example, "Olá, {empresa_nome}" becomes "Olá, " followed by the
                            // company name.
                            this.txtMensagem.Text = Global.Parametro.GetValor("TMK_NOTIFICAR_EMAIL_PADRAO", true, "");
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_nome}", Global.Empresa.Nome);
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_telefone}", Global.Empresa.Telefone);
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{funcionario_nome}", this.FuncionarioNome);
                        }
                        else
                        {
                            this.txtMensagem.Text = this.Mensagem;
                        }

                        if (!string.IsNullOrEmpty(this.MensagemFixaEMail))
                        {
                            this.txtMensagem.ReadOnly = true;
                            this.lblMensagem.Text = "Mensagem * (apenas visualização)";
                        }
                        else
                        {
                            this.txtMensagem.ReadOnly = false;
                            this.lblMensagem.Text = "Mensagem *";
                        }

                        // MaxLength limits only typing in the box. A fixed message is sent
                        // regardless of its length.
                        this.txtMensagem.MaxLength = 2048;
                    }
                    else if ((OpcaoEnvioEnm)this.cmbOpcao.SelectedItem == OpcaoEnvioEnm.SMS)
                    {
                        this.txtDestinatario.Text = this.Telefone;

                        if (string.IsNullOrEmpty(this.Mensagem))
                        {
                            this.txtMensagem.Text = Global.Parametro.GetValor("TMK_NOTIFICAR_SMS_PADRAO", true, "");
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_nome}", Global.Empresa.Nome);
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_telefone}", Global.Empresa.Telefone);
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{funcionario_nome}", this.FuncionarioNome);
                        }
                        else
                        {
                            this.txtMensagem.Text = this.Mensagem;
                        }

                        if (!string.IsNullOrEmpty(this.MensagemFixaSms))
                        {
                            this.txtMensagem.ReadOnly = true;
                            this.lblMensagem.Text = "Mensagem * (apenas visualização)";
                        }
                        else
                        {
                            this.txtMensagem.ReadOnly = false;
                            this.lblMensagem.Text = "Mensagem *";
                        }

                        // SMS typing is limited to 155 characters, against 2048 for e-mail and
                        // WhatsApp.
                        this.txtMensagem.MaxLength = 155;
                    }
                    else if ((OpcaoEnvioEnm)this.cmbOpcao.SelectedItem == OpcaoEnvioEnm.WHATSAPP)
                    {
                        this.txtDestinatario.Text = this.Telefone;

                        if (string.IsNullOrEmpty(this.Mensagem))
                        {
                            // The WhatsApp branch loads the same SMS template key as the SMS
                            // branch.
                            this.txtMensagem.Text = Global.Parametro.GetValor("TMK_NOTIFICAR_SMS_PADRAO", true, "");
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_nome}", Global.Empresa.Nome);
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_telefone}", Global.Empresa.Telefone);
                            this.txtMensagem.Text = this.txtMensagem.Text.Replace("{funcionario_nome}", this.FuncionarioNome);
                        }
                        else
                        {
                            this.txtMensagem.Text = this.Mensagem;
                        }

                        if (!string.IsNullOrEmpty(this.MensagemFixaWhatsApp))
                        {
                            this.txtMensagem.ReadOnly = true;
                            this.lblMensagem.Text = "Mensagem * (apenas visualização)";
                        }
                        else
                        {
                            this.txtMensagem.ReadOnly = false;
                            this.lblMensagem.Text = "Mensagem *";
                        }

                        this.txtMensagem.MaxLength = 2048;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Overwrites the label that DefinirOpcao set with a remaining-characters count. For
        /// example, MaxLength 155 with 20 typed gives "Mensagem: 135 caracteres restantes". A count
        /// of 1 or 0 gives the singular wording.
        /// </summary>
        private void ContarCaracterMsg()
        {
            if (!this.txtMensagem.ReadOnly)
            {
                var qtdCaracter = this.txtMensagem.MaxLength - this.txtMensagem.TextLength;
                this.lblMensagem.Text = "Mensagem: " + Convert.ToString(qtdCaracter) + " caracter" + (qtdCaracter > 1 ? "es" : "") + " restante" + (qtdCaracter > 1 ? "s" : "");
            }
        }

		/// <summary>
		/// Checks run in order: a fixed or typed message, then the recipient, then a non-empty
		/// message. Then the optional HTML wrapper is applied, followed by normalise, encrypt and
		/// send. The gateway is disposed in finally whether the call succeeds or throws.
		/// </summary>
		private void EnviarEmail()
        {
            GatewayProxy.GatewayWsv ws = null;

            try
            {
                string mensagem = this.MensagemFixaEMail; // Será utilizado ela, caso jum seja informada algo na propriedade.
                if (string.IsNullOrEmpty(mensagem))
                {
                    mensagem = this.txtMensagem.Text;
                }

                if (string.IsNullOrEmpty(this.txtDestinatario.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA, new object[] { "O e-mail do destinatário não foi informado." });
                }

                if (string.IsNullOrEmpty(mensagem))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA, new object[] { "Nenhuma mensagem escrita." });
                }

                var assunto = this.Assunto;

                if (string.IsNullOrEmpty(this.MensagemFixaEMail))
                {
                    var mensagemHtml = Global.Parametro.GetValor("TMK_NOTIFICAR_EMAIL_HTML_PADRAO", true, "");

                    if (!string.IsNullOrEmpty(mensagemHtml))
                    {
                        // The typed text is placed at {mensagem} in the HTML template, and a
                        // single Replace pass halves runs of spaces. For example, four spaces
                        // become two and three become two.
                        mensagem = mensagemHtml.Replace("{mensagem}", mensagem).Replace("  ", " ");
                    }
                }

                // Criptografando as informações.
                assunto = CryptoHlp.Encrypt(assunto);
                // Normalisation must run on the plain text, before encryption turns it into
                // ciphertext. The subject is encrypted without normalisation.
                mensagem = FormatterHlp.NormalizeText(mensagem);
                mensagem = CryptoHlp.Encrypt(mensagem);

                // Ação para enviar o e-mail.
                ws = Global.CreateGateway("");
                var result = ws.EnviarEmail(assunto, mensagem, new string[] { this.txtDestinatario.Text },
                    Global.Empresa.EMail, 
                    Global.Empresa.Smtp);

                // The gateway reports success as the string "Ok" in any letter case. Any other
                // reply becomes the exception message.
                if (result.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (string.IsNullOrEmpty(this.Mensagem))
                    {
                        ShowDialogInformation("Mensagem enviada com sucesso." + ContextHlp.NEW_LINE + "Lembre de SALVAR o contato realizado.");
                    }
                    else
                    {
                        ShowDialogInformation("Mensagem enviada com sucesso.");
                    }
                }
                else
                {
                    throw new ExceptionHlp(result);
                }
            }
            finally
            {
                if (ws != null)
                {
                    ws.Dispose();
                }
                ws = null;
            }  
        }

        /// <summary>
        /// Same flow as EnviarEmail, with no subject or HTML wrapper. It refuses to send when the
        /// company has no Smss configuration, and that check happens before the gateway is created.
        /// </summary>
        private void EnviarSms()
        {
            GatewayProxy.GatewayWsv ws = null;

            try
            {
                string mensagem = this.MensagemFixaSms; // Será utilizado ela, caso jum seja informada algo na propriedade.
                if (string.IsNullOrEmpty(mensagem))
                {
                    mensagem = this.txtMensagem.Text;
                }

                if (string.IsNullOrEmpty(this.txtDestinatario.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA, new object[] { "O telefone celular do destinatário não foi informado." });
                }

                if (string.IsNullOrEmpty(mensagem))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA, new object[] { "Nenhuma mensagem escrita." });
                }

                if (string.IsNullOrEmpty(Global.Empresa.Smss))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA, new object[] { "Não há configuração na plataforma de envio por SMS." });
                }

                // Criptografando as informações.
                mensagem = FormatterHlp.NormalizeText(mensagem);
                mensagem = CryptoHlp.Encrypt(mensagem);

                // Ação para enviar o SMS.
                ws = Global.CreateGateway("");
                // The recipient is sent in clear, and only the message body is encrypted.
                var result = ws.EnviarSms(this.txtDestinatario.Text, mensagem, Global.Empresa.Smss);

                if (result.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                {
                    if (string.IsNullOrEmpty(this.Mensagem))
                    {
                        ShowDialogInformation("Mensagem enviada com sucesso." + ContextHlp.NEW_LINE + "Lembre de SALVAR o contato realizado.");
                    }
                    else
                    {
                        ShowDialogInformation("Mensagem enviada com sucesso.");
                    }
                }
                else
                {
                    throw new ExceptionHlp(result);
                }
            }
            finally
            {
                if (ws != null)
                {
                    ws.Dispose();
                }
                ws = null;
            }
        }

        /// <summary>
        /// Sends through WhatsAppHlp, built from the company's Swha configuration, rather than
        /// through the gateway proxy. The text is normalised but not encrypted.
        /// </summary>
        private void EnviarWhatsapp()
        {
            Library.Gateway.WhatsAppHlp.WhatsAppMessage wwsMessage = null;
            Library.Gateway.WhatsAppHlp.WhatsAppResult wwsResult = null;

            try
            {
                string mensagem = this.MensagemFixaWhatsApp; // Será utilizado ela, caso jum seja informada algo na propriedade.
                if (string.IsNullOrEmpty(mensagem))
                {
                    mensagem = this.txtMensagem.Text;
                }

                if (string.IsNullOrEmpty(this.txtDestinatario.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA, new object[] { "O telefone celular do destinatário não foi informado." });
                }

                if (string.IsNullOrEmpty(mensagem))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA, new object[] { "Nenhuma mensagem escrita." });
                }

                if (string.IsNullOrEmpty(Global.Empresa.Swha))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA, new object[] { "Não há configuração na plataforma de envio por Whatsapp." });
                }

                Library.Gateway.WhatsAppHlp whatsHlp = new Library.Gateway.WhatsAppHlp(Global.Empresa.Swha);

                wwsMessage = new Library.Gateway.WhatsAppHlp.WhatsAppMessage();
                wwsMessage.Text = FormatterHlp.NormalizeText(mensagem);
                wwsMessage.Name = ""; // Opcional
                wwsMessage.To = this.txtDestinatario.Text;
                // The key combines the recipient with the current tick count, so two sends to the
                // same number get different keys unless they happen in the same tick.
                wwsMessage.Key = this.txtDestinatario.Text + "-" + Convert.ToString(DateTime.Now.Ticks);
                wwsResult = whatsHlp.SendText(wwsMessage, this, false);

                // On failure, the helper's Resume text becomes the thrown exception's message.
                if (wwsResult.Sucess)
                {
                    if (string.IsNullOrEmpty(this.Mensagem))
                    {
                        ShowDialogInformation("Mensagem enviada com sucesso." + ContextHlp.NEW_LINE + "Lembre de SALVAR o contato realizado.");
                    }
                    else
                    {
                        ShowDialogInformation("Mensagem enviada com sucesso.");
                    }
                }
                else
                {
                    throw new ExceptionHlp(wwsResult.Resume);
                }
            }
            finally
            {
                wwsMessage = null;
                wwsResult = null;
            }
        }

        #endregion

        #region [ EVENTS HANDLERS ]


        /// <summary>
        /// Runs after each key release so the remaining-character label tracks the box. Edits made
        /// without a key, such as a mouse paste, are not counted until the next key press.
        /// </summary>
        private void txtMensagem_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                this.ContarCaracterMsg();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Refills recipient and message for the newly chosen channel and applies its length limit.
        /// </summary>
        private void cmbOpcao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.DefinirOpcao();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #endregion

        #region [ COMPONENT DESIGNER CODES ]

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components before handing off to the base form's cleanup.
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
        /// Designer layout. Minimum and maximum size are both 432×311, so the window cannot be
        /// resized. Only the combo's SelectedIndexChanged and the message box's KeyUp events are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCmp1 = new GroupBoxCmp();
            this.cmbOpcao = new ComboBoxCmp();
            this.labelCmp3 = new LabelCmp();
            this.lblMensagem = new LabelCmp();
            this.txtMensagem = new TextBoxCmp();
            this.labelCmp1 = new LabelCmp();
            this.txtDestinatario = new TextBoxCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new System.Drawing.Size(430, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 281);
            this.pnlBottom.Size = new System.Drawing.Size(430, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(430, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Size = new System.Drawing.Size(432, 311);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(68, 19);
            this.lblTituloJanela.Text = "Notificar";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.cmbOpcao);
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.lblMensagem);
            this.groupBoxCmp1.Controls.Add(this.txtMensagem);
            this.groupBoxCmp1.Controls.Add(this.labelCmp1);
            this.groupBoxCmp1.Controls.Add(this.txtDestinatario);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(7, 54);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(415, 220);
            this.groupBoxCmp1.TabIndex = 12;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Parâmetros da Notificação";
            // 
            // cmbOpcao
            // 
            this.cmbOpcao.AcceptAllText = false;
            this.cmbOpcao.BackColor = System.Drawing.Color.White;
            this.cmbOpcao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOpcao.ForeColor = System.Drawing.Color.Black;
            this.cmbOpcao.FormattingEnabled = true;
            this.cmbOpcao.Location = new System.Drawing.Point(10, 41);
            this.cmbOpcao.Name = "cmbOpcao";
            this.cmbOpcao.Size = new System.Drawing.Size(156, 25);
            this.cmbOpcao.TabIndex = 6;
            this.cmbOpcao.SelectedIndexChanged += new System.EventHandler(this.cmbOpcao_SelectedIndexChanged);
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 19);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(45, 19);
            this.labelCmp3.TabIndex = 5;
            this.labelCmp3.Text = "Tipo *";
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMensagem.ForeColor = System.Drawing.Color.Black;
            this.lblMensagem.Location = new System.Drawing.Point(6, 69);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(87, 19);
            this.lblMensagem.TabIndex = 3;
            this.lblMensagem.Text = "Mensagem *";
            // 
            // txtMensagem
            // 
            this.txtMensagem.AutoSizeFont = false;
            this.txtMensagem.BackColor = System.Drawing.Color.White;
            this.txtMensagem.BoundText = "";
            this.txtMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMensagem.ForeColor = System.Drawing.Color.Black;
            this.txtMensagem.IsEnterIgnoreTab = false;
            this.txtMensagem.Location = new System.Drawing.Point(10, 91);
            this.txtMensagem.MaxLength = 2048;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(394, 117);
            this.txtMensagem.TabIndex = 2;
            this.txtMensagem.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtMensagem.TextFormat = null;
            this.txtMensagem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMensagem_KeyUp);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(168, 19);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(93, 19);
            this.labelCmp1.TabIndex = 1;
            this.labelCmp1.Text = "Destinatário *";
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.AutoSizeFont = false;
            this.txtDestinatario.BackColor = System.Drawing.Color.White;
            this.txtDestinatario.BoundText = "";
            this.txtDestinatario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDestinatario.ForeColor = System.Drawing.Color.Black;
            this.txtDestinatario.IsEnterIgnoreTab = false;
            this.txtDestinatario.Location = new System.Drawing.Point(172, 41);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Size = new System.Drawing.Size(232, 25);
            this.txtDestinatario.TabIndex = 0;
            this.txtDestinatario.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Texto;
            this.txtDestinatario.TextFormat = null;
            // 
            // ListaContatoNotificarFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 311);
            this.FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.Search;
            this.MaximumSize = new System.Drawing.Size(432, 311);
            this.MinimumSize = new System.Drawing.Size(432, 311);
            this.Name = "ListaContatoNotificarFrm";
            this.Text = "Notificar";
            this.Title = "Notificar";
            this.UseExibirMensagemSalvar = false;
            this.UseLimpar = false;
            this.UseManterJanela = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls. cmbOpcao, txtDestinatario, txtMensagem and lblMensagem are
        /// the ones the methods above read or rewrite.
        /// </summary>
        private GroupBoxCmp groupBoxCmp1;
        private ComboBoxCmp cmbOpcao;
        private LabelCmp labelCmp3;
        private LabelCmp lblMensagem;
        private TextBoxCmp txtMensagem;
        private LabelCmp labelCmp1;
        private TextBoxCmp txtDestinatario;

        #endregion
    }
}
