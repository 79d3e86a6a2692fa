/*
 * Sends one notification to a student contact by e-mail, SMS or WhatsApp from a fixed-size editor
 * form. The caller passes the channel and recipient to the constructor and may set FuncionarioNome
 * and Assunto. Preencher fills the recipient, loads the channel's default text from system
 * parameters with company and staff placeholders replaced, and sets the length limit. Salvar, the
 * save override whose menu item Preencher renames to "Enviar", hands off to one sender. Each
 * sender checks the fields, calls its gateway, shows a success dialog and logs the action,
 * throwing ExceptionHlp on any failure.
 */
using System;
using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Gateway;
using System.Windows.Forms;
using static Briviza.Gestor.Library.Gateway.WhatsAppHlp;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    public partial class AlunoContatoNotificarFrm : BaseEditorFrm
    {
        private const int TIMEOUT_WEBSERVICE_CONNECT = 180000; // MILI SEGUNDOS
        /// <summary>
        /// Picks which template, length limit and sender the form uses; it is fixed for the form's
        /// lifetime by the constructor.
        /// </summary>
        private OpcaoEnvioEnm OpcaoEnvio;
        private string Destinatario;

        private string EmpresaCod =>
            ((EmpresaMdl) Global.Empresa).CodigoExterno + "|" + ContextHlp.GetIP();

        /// <summary>
        /// Replaces the {funcionario_nome} placeholder in the default text, so it must be set
        /// before Preencher runs.
        /// </summary>
        public string FuncionarioNome { get; set; }
        /// <summary>
        /// Used only as the e-mail subject, encrypted before sending.
        /// </summary>
        public string Assunto { get; set; }
        /// <summary>
        /// Output for the caller: written by Salvar only after the chosen sender returns without
        /// throwing.
        /// </summary>
        public string Mensagem { get; set; }

        /// <summary>
        /// The arguments are only stored here; the text boxes are filled from them later in
        /// Preencher.
        /// </summary>
        public AlunoContatoNotificarFrm(OpcaoEnvioEnm OpcaoEnvio, string Destinatario)
        {
            InitializeComponent();

            this.OpcaoEnvio = OpcaoEnvio;
            this.Destinatario = Destinatario;
        }

        #region OVERRIDES

        /// <summary>
        /// Sends on the stored channel and then records a summary such as "SMS: Para 5511999990000;
        /// Msg Olá" in Mensagem. A failed send throws out of this method, so Mensagem keeps its
        /// previous value. The method always returns null, and no branch runs for a value outside
        /// the three enum members.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (OpcaoEnvio == OpcaoEnvioEnm.EMAIL)
            {
                EnviarEmail();
                this.Mensagem = "E-MAIL: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text;
            }
            else if (OpcaoEnvio == OpcaoEnvioEnm.SMS)
            {
                EnviarSms();
                this.Mensagem = "SMS: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text;
            }
            else if (OpcaoEnvio == OpcaoEnvioEnm.WHATSAPP)
            {
                EnviarWha();
                this.Mensagem = "WHATSAPP: Para " + this.txtDestinatario.Text + "; Msg " + this.txtMensagem.Text;
            }

            return null;
        }

        #endregion

        #region EVENTOS

        #endregion

        #region MÉTODOS

        /// <summary>
        /// Sets the form to DML mode with no save message and no keep-open option, then prepares
        /// the fields for the chosen channel.
        /// </summary>
        protected override void Preencher()
        {
            this.FormActionType = FormActionTypeList.DML;
            this.UseManterJanela = false;
            this.UseExibirMensagemSalvar = false;

            this.mnuSalvar.Text = "Enviar";
            this.mnuSalvar.Image = (System.Drawing.Image) GetIcon(Global.CurrentResources, "Enviar");

            this.txtDestinatario.Text = Destinatario;

            if (OpcaoEnvio == OpcaoEnvioEnm.EMAIL)
            {
                this.txtOpcao.Text = "E-MAIL";
                // The second argument and empty default come from the parameter API; an absent
                // parameter leaves the message box empty, which EnviarEmail later rejects.
                this.txtMensagem.Text = Global.Parametro.GetValor("TMK_NOTIFICAR_EMAIL_PADRAO", true, "");
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_nome}", ((EmpresaMdl) Global.Empresa).Nome);
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_telefone}", ((EmpresaMdl) Global.Empresa).Telefone);
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{funcionario_nome}", FuncionarioNome);
                // E-mail allows 1024 characters, matching the designer value; SMS and WhatsApp
                // below allow 155.
                this.txtMensagem.MaxLength = 1024;
            }
            else if (OpcaoEnvio == OpcaoEnvioEnm.SMS)
            {
                this.txtOpcao.Text = "MENSAGEM SMS";
                this.txtMensagem.Text = Global.Parametro.GetValor("TMK_NOTIFICAR_SMS_PADRAO", true, "");
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_nome}", ((EmpresaMdl) Global.Empresa).Nome);
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_telefone}", ((EmpresaMdl) Global.Empresa).Telefone);
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{funcionario_nome}", FuncionarioNome);
                // Text assigned in code is not cut to MaxLength, so a default text longer than 155
                // leaves a negative remaining count until the user edits it.
                this.txtMensagem.MaxLength = 155;
            }
            else if (OpcaoEnvio == OpcaoEnvioEnm.WHATSAPP)
            {
                this.txtOpcao.Text = "MENSAGEM WHATSAPP";
                this.txtMensagem.Text = Global.Parametro.GetValor("TMK_NOTIFICAR_SMS_PADRAO", true, "");
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_nome}", ((EmpresaMdl) Global.Empresa).Nome);
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{empresa_telefone}", ((EmpresaMdl) Global.Empresa).Telefone);
                this.txtMensagem.Text = this.txtMensagem.Text.Replace("{funcionario_nome}", FuncionarioNome);
                this.txtMensagem.MaxLength = 155;
            }

            // Runs after the template is loaded so the label reflects the prefilled text, not the
            // designer's "Mensagem *".
            ContarCaracterMsg();

            txtMensagem.Focus();
        }

        /// <summary>
        /// Shows characters left as MaxLength minus current length. Example: limit 155 with 150
        /// typed gives "Mensagem: 5 caracteres restantes"; a count of 1 or less uses the singular,
        /// e.g. "Mensagem: 0 caracter restante".
        /// </summary>
        private void ContarCaracterMsg()
        {
            int Restante = this.txtMensagem.MaxLength - txtMensagem.TextLength;

            this.lblMensagem.Text = "Mensagem: " + Convert.ToString(Restante) + " caracter" + (Restante > 1 ? "es" : "")
                + " restante" + (Restante > 1 ? "s" : "");
        }

        private void EnviarEmail()
        {
            GatewayWsv reference = null;
            try
            {
                if (string.IsNullOrEmpty(this.txtDestinatario.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA,
                        new object[] {"O e-mail do destinatário não foi informado."});
                }

                if (string.IsNullOrEmpty(this.txtMensagem.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA,
                        new object[] {"Nenhuma mensagem escrita."});
                }

                string assunto = this.Assunto;
                // An optional HTML wrapper; when present, the typed text is placed at its
                // {mensagem} marker.
                string mensagem = Global.Parametro.GetValor("TMK_NOTIFICAR_EMAIL_HTML_PADRAO", true, "");

                if (string.IsNullOrEmpty(mensagem))
                {
                    // Replace makes one pass, so four spaces become two, not one.
                    mensagem = this.txtMensagem.Text.Replace("  ", " ");
                }
                else
                {
                    mensagem = mensagem.Replace("{mensagem}", this.txtMensagem.Text).Replace("  ", " ");
                }

                // Subject and body travel encrypted to the gateway; the recipient address and
                // company SMTP data are passed as plain values.
                assunto = CryptoHlp.Encrypt(assunto);
                mensagem = CryptoHlp.Encrypt(mensagem);

                reference = Global.CreateGateway("");

                string retorno = reference.EnviarEmail(assunto, mensagem, new string[] {this.txtDestinatario.Text},
                    ((EmpresaMdl) Global.Empresa).EMail, ((EmpresaMdl) Global.Empresa).Smtp);

                // The gateway reports success with the text "Ok" in any letter case; any other
                // reply becomes the exception message.
                if (retorno.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                {
                    ShowDialogInformation("Mensagem enviada com sucesso.");
                    Global.Funcionario.IncluirLog("NOTIFICAR E-MAIL: " + this.txtDestinatario.Text, ContextHlp.GetHostName());
                }
                else
                {
                    throw new ExceptionHlp(retorno);
                }
            }
            finally
            {
                // Runs on success and on every thrown exception, so the gateway created above is
                // disposed either way.
                if (reference != null)
                {
                    reference.Dispose();
                }

                reference = null;
            }
        }

        private void EnviarSms()
        {
            GatewayWsv reference = null;
            try
            {
                if (string.IsNullOrEmpty(this.txtDestinatario.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA,
                        new object[] {"O telefone celular do destinatário não foi informado."});
                }

                if (string.IsNullOrEmpty(this.txtMensagem.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA,
                        new object[] {"Nenhuma mensagem escrita."});
                }

                // Unlike e-mail, the SMS body is sent as typed, with no HTML wrapper or space
                // collapsing.
                string mensagem =
                    this.txtMensagem.Text;

                mensagem = CryptoHlp.Encrypt(mensagem);

                reference = Global.CreateGateway("");

                // Destination number is passed in plain text; only the body is encrypted. Smss
                // carries the company's SMS settings.
                string retorno = reference.EnviarSms(this.txtDestinatario.Text, mensagem, ((EmpresaMdl) Global.Empresa).Smss);

                if (retorno.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                {
                    ShowDialogInformation("Mensagem enviada com sucesso.");
                    Global.Funcionario.IncluirLog("NOTIFICAR SMS: " + this.txtDestinatario.Text, ContextHlp.GetHostName());
                }
                else
                {
                    throw new ExceptionHlp(retorno);
                }
            }
            finally
            {
                if (reference != null)
                {
                    reference.Dispose();
                }

                reference = null;
            }
        }

        private void EnviarWha()
        {
            WhatsAppMessage message = null;
            WhatsAppResult result = null;
            try
            {
                if (string.IsNullOrEmpty(this.txtDestinatario.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA,
                        new object[] { "O telefone celular do destinatário não foi informado." });
                }

                if (string.IsNullOrEmpty(this.txtMensagem.Text))
                {
                    throw new ExceptionHlp(DesktopMsg.TMK_NOTIFICACAO_NEGADA,
                        new object[] { "Nenhuma mensagem escrita." });
                }

                // Uses the company's Swha settings directly instead of the web service gateway
                // used by e-mail and SMS.
                WhatsAppHlp swha = new WhatsAppHlp(((EmpresaMdl)Global.Empresa).Swha);
                message = new WhatsAppMessage();
                message.Text = this.txtMensagem.Text;
                message.To = this.txtDestinatario.Text;
                // Recipient plus current tick count, e.g. "5511999990000-638400000000000000", so
                // repeated sends to one number get different keys.
                message.Key = this.txtDestinatario.Text + "-" + Convert.ToString(DateTime.Now.Ticks);
                result = swha.SendText(message);

                if (result.Sucess)
                {
                    ShowDialogInformation("Mensagem enviada com sucesso.");
                }
                else
                {
                    // The provider's Resume text is passed into the standard refusal message.
                    throw new ExceptionHlp(DesktopMsg.TMK_MSG_NEGADA, new object[] { result.Resume });
                }

                // Placed after the if/else, yet reached only on success because the failure branch
                // throws.
                Global.Funcionario.IncluirLog("NOTIFICAR WHATSAPP: " + this.txtDestinatario.Text, ContextHlp.GetHostName());
            }
            finally
            {
                message = null;
                result = null;
            }
        }

        #endregion

        /// <summary>
        /// Refreshes the remaining-character label after each key release; errors go to the base
        /// handler instead of escaping the event.
        /// </summary>
        private void txtMensagem_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                ContarCaracterMsg();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Declaration order sets the values: EMAIL is 0, SMS 1, WHATSAPP 2.
        /// </summary>
        public enum OpcaoEnvioEnm
        {
            EMAIL,
            SMS,
            WHATSAPP
        }
    }
}
