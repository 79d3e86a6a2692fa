/*
 * Sends one WhatsApp message to a list of phone numbers, and can also send a single test message.
 * Preencher prepares the form: it reads flags from the decrypted Global.Empresa.Swha, loads the
 * message layouts, and builds PhoneSource from the caller-supplied DataSource with one row per
 * normalized phone. The base editor's save action reaches Salvar, which runs Enviar over
 * PhoneSource; for visitors and students Enviar also records a contact for each recipient. The
 * added "Testar" menu item runs the same Enviar against one typed number. DataSource and TipoEnvio
 * must be set before Preencher runs, because PhoneSource is built only there.
 */
#region Imports

using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
using DataPackHlp = Briviza.Gestor.Library.Core.Classes.Helpers.DataPackHlp;
using Briviza.Gestor.Library.Automation.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Gateway;

using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    public partial class WhaDivulgarFrm : BaseEditorFrm
    {
        #region Enums

        /// <summary>
        /// Chooses which contact record Enviar writes per recipient: VISITANTE and ALUNO each write
        /// one, while FUNCIONARIO writes none.
        /// </summary>
        public enum TipoEnvioEnm
        {
            VISITANTE,
            ALUNO,
            FUNCIONARIO
        }

        #endregion

        #region Constructor and Destructor

        public WhaDivulgarFrm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        public TipoEnvioEnm TipoEnvio { get; set; }

        /// <summary>
        /// Caller-supplied rows that must have "id", "nome" and "tel_celular_formatado" columns;
        /// Preencher reads them to build PhoneSource.
        /// </summary>
        public DataTable DataSource { get; set; }

        /// <summary>
        /// Deduplicated send list built by Preencher. It is null until then, and Enviar refuses to
        /// run while it is null or empty.
        /// </summary>
        public DataTable PhoneSource { get; set; }

        #endregion

        #region Overrides

        /// <summary>
        /// Reconfigures the base editor so its save action becomes "Enviar", applies the account
        /// flags, fills the layout combo and derives PhoneSource with its projection label.
        /// </summary>
        protected override void Preencher()
        {
            GatewayWsv gateway = null;
            DataPackHlp pack = null;
            DataSet data = null;
            DataRow row = null;

            try
            {
                FormActionType = FormActionTypeList.Editing;
                UseManterJanela = true;
                UseManterPreenchimento = true;
                UseExibirMensagemSalvar = true;
                // Overrides the designer's 1024-character limit, so the counter from
                // ContarCaracterMsg starts at 255.
                txtMensagem.MaxLength = 255;
                mnuSalvar.Text = "Enviar";
                mnuSalvar.Image = GetIcon(Global.CurrentResources, "Enviar");
                // Guards against adding a second "Testar" item when Preencher runs again on the
                // same window.
                if (!mnuJanela.ItemTextExists("Testar"))
                {
                    mnuJanela.Items.Add("Testar", GetIcon(Global.CurrentResources, "Ferramenta"), new EventHandler(mnuTestar_Click)).Name = "mnuTestar";
                }

                var swha = CryptoHlp.Decrypt(Global.Empresa.Swha);
                // Only the first two '|'-separated fields are read: field 0 can bring the browser
                // notice forward or lock the Url box, and field 1 decides whether the message type
                // can be changed.
                var swhaValues = swha.Split('|');
                if (swhaValues.Length != 0)
                {
                    if (swhaValues[0] == "2")
                    {
                        lblAvisoBrowser.BringToFront();
                    }

                    if (swhaValues[0] == "3")
                    {
                        txtUrl.Enabled = false;
                    }
                }

                txtIntervalo.Text = Global.Parametro.GetValor("INTERVAL_ENVIO_WHATSAPP", true, "");
                cmbTipoUrl.SelectedIndex = 0;
                // Index 0 ("TEXTO") is the default; Enviar only requires a Url when another type
                // is selected.
                cmbTipoUrl.Enabled = (swhaValues[1] == "0");

                // Carregar combos
                try
                {
                    gateway = Global.CreateGateway();
                    pack = new DataPackHlp(gateway.SmsMarketingBuscar());
                    if (pack != null)
                    {
                        if (!string.IsNullOrEmpty(pack.DataException))
                        {
                            throw new ExceptionHlp(pack.DataException);
                        }
                        data = pack.GetData();
                        cmbLayout.LoadDataSource("titulo", "id", data.Tables[0], true, false);
                        if (data.Tables[0].Rows.Count > 0)
                        {
                            cmbLayout.SelectedIndex = 0;
                        }
                    }
                }
                catch (Exception Ex)
                {
                    if (ContextHlp.UseShowStackTrace)
                    {
                        throw Ex;
                    }
                }

                cmbLayout.Enabled = true;
                if ((cmbLayout.Rows == null) || (cmbLayout.Rows.Length == 0))
                {
                    cmbLayout.Enabled = false;
                }

                lblProjecao.Text = "Projeção: 0 telefone";
                if (DataSource != null)
                {
                    // Clone copies only the schema. Columns are then made writable and nullable
                    // because only id, tel_celular and nome are filled in each new row.
                    PhoneSource = DataSource.Clone();
                    foreach (DataColumn column in PhoneSource.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }

                    // Formatar telefones e ver quais são únicos
                    foreach (DataRow srow in DataSource.Rows)
                    {
                        var tel = Sql.IsNull(srow["tel_celular_formatado"], "");
                        if (!string.IsNullOrEmpty(tel))
                        {
                            // Numbers shorter than 10 characters are skipped. From 11 characters
                            // up, the third character is removed and only 10 are kept:
                            // "11987654321" becomes "11" + "87654321" = "1187654321". A
                            // 10-character number is kept as it is.
                            if (tel.Length >= 10)
                            {
                                if (tel.Length >= 11)
                                {
                                    tel = tel.Substring(0, 2) + tel.Substring(3, 8);
                                }

                                // Single quotes are doubled for the Select filter expression, so a
                                // number already present is not added again and the first row's id
                                // and nome win.
                                if (PhoneSource.Select($"tel_celular = '{tel.Replace("'", "''")}'").Length == 0)
                                {
                                    row = PhoneSource.NewRow();
                                    row["id"] = srow["id"];
                                    row["tel_celular"] = tel;
                                    row["nome"] = Sql.IsNull(srow["nome"], "");
                                    PhoneSource.Rows.Add(row);
                                }
                            }
                        }
                    }

                    // The label uses the plural only above one, so it reads "Projeção: 1 telefone"
                    // or "Projeção: 3 telefones".
                    lblProjecao.Text = "Projeção: " + Convert.ToString(PhoneSource.Rows.Count) + " telefone" + ((PhoneSource.Rows.Count > 1) ? "s" : "");
                }

                ContarCaracterMsg();
                txtMensagem.Focus();
            }
            finally
            {
                gateway?.Dispose();
                gateway = null;

                row = null;
                pack = null;
                data = null;
            }
        }

        /// <summary>
        /// The base class receives SavedMessage through the ref parameter. Returning null means no
        /// data action is handed back.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            Enviar(ref SavedMessage);
            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// With TelTeste empty, sends to every PhoneSource row and records contacts. With a number,
        /// sends one test message and records nothing. Validation failures throw ExceptionHlp
        /// before anything is sent.
        /// </summary>
        private void Enviar(ref string SavedMessage, string TelTeste = "")
        {
            WhatsAppHlp.WhatsAppMessage message = null;
            WhatsAppHlp.WhatsAppResult result = null;
            VisitanteContatoPst contVisitante = null;
            AlunoContatoPst contAluno = null;

            WhatsAppHlp wha = null;

            try
            {
                SavedMessage = "";
                if (!txtMensagem.IsFilled) 
                    throw new ExceptionHlp(DesktopMsg.WHA_DIVULG_ATRIBUTO_NAO_INF, "Texto da mensagem");
                if (PhoneSource == null || PhoneSource.Rows.Count == 0) 
                    throw new ExceptionHlp(DesktopMsg.WHA_DIVULG_ATRIBUTO_NAO_INF, "Lista de telefones para envio");
                if (string.IsNullOrEmpty(Global.Empresa.Swha)) 
                    throw new ExceptionHlp(DesktopMsg.WHA_DIVULG_ATRIBUTO_NAO_INF, "Conta na plataforma de envio das mensagens");
                if (cmbTipoUrl.SelectedIndex < 0) 
                    throw new ExceptionHlp(DesktopMsg.WHA_DIVULG_ATRIBUTO_NAO_INF, "Tipo da Url");
                // Any type other than the first "TEXTO" entry needs a Url.
                if (cmbTipoUrl.SelectedIndex > 0)
                {
                    if (string.IsNullOrEmpty(txtUrl.Text))
                        throw new ExceptionHlp(DesktopMsg.WHA_DIVULG_ATRIBUTO_NAO_INF, "Url");
                }

                if (string.IsNullOrEmpty(txtMensagem.Text)) 
                    throw new ExceptionHlp(DesktopMsg.TMK_DIVULGACAO_NEGADA, "Nenhuma mensagem escrita.");

                var envios = 0;
                var telefones = PhoneSource.Rows.Count;
                var intervalo = txtIntervalo.GetIntegerText();
                // An empty or zero interval falls back to 250 ms. Otherwise the value is read as
                // seconds, so 5 becomes 5000 ms.
                if (intervalo == 0)
                {
                    intervalo = 250;
                }
                else
                {
                    intervalo = (intervalo * 1000);
                }

                wha = new WhatsAppHlp(Global.Empresa.Swha);
                message = new WhatsAppHlp.WhatsAppMessage();
                message.Text = txtMensagem.Text;
                message.Url = txtUrl.Text;
                // The cast relies on the combo's item order matching the WhatsAppTypeEnm values.
                var tipoUrl = (WhatsAppHlp.WhatsAppTypeEnm)cmbTipoUrl.SelectedIndex;

                if (string.IsNullOrEmpty(TelTeste))
                {
                    // Noitificação do Gestao
                    var operators = Sql.UserName + " - " +FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - INCLUIR";
                    // Prepares the visitor and student contact objects once; each may come back
                    // null, in which case no contact is recorded for that type.
                    JobHlp.Instance().PrepareWhaNotify(Global.Empresa.CodigoExterno, Global.Funcionario.CodigoExterno, 
                                                       operators, txtMensagem.Text, out contVisitante, out contAluno);

                    foreach (DataRow dataRow in PhoneSource.Rows)
                    {
                        var tel = Sql.IsNull(dataRow["tel_celular"], "");
                        if (!string.IsNullOrEmpty(tel))
                        {
                            message.Name = Sql.IsNull(dataRow["nome"], "");
                            message.To = tel;
                            // The ticks suffix makes the key differ between sends to the same
                            // number.
                            message.Key = (tel + "-" + Convert.ToString(DateTime.Now.Ticks));
                            ShowNotify("Enviando " + Convert.ToString(envios) + " de " + Convert.ToString(telefones) + " -> " + message.To + ": " + message.Name);
                            result = wha.SendText(message, tipoUrl, this, true);
                            // envios counts only successful sends, but the contact below is
                            // recorded whatever the result.
                            if (result.Sucess)
                            {
                                envios++;
                            }
                            // The same contact object is reused for every row: only its Id changes
                            // before each Incluir.
                            var id = Convert.ToInt32(dataRow["id"]);

                            // Noitificação do Gestao
                            if (TipoEnvio == TipoEnvioEnm.VISITANTE)
                            {
                                if (contVisitante != null)
                                {
                                    contVisitante.Visitante.Id = id;
                                    contVisitante.Incluir();
                                }
                            }
                            else if (TipoEnvio == TipoEnvioEnm.ALUNO)
                            {
                                if (contAluno != null)
                                {
                                    contAluno.Aluno.Id = id;
                                    contAluno.Incluir();
                                }
                            }
                            
                            ShowNotify("Enviado " + Convert.ToString(envios) + " de " + Convert.ToString(telefones) + " -> " + message.To + ": " + result.Resume);
                        }

                        // Pausa de tempo de intervalo de envio
                        Thread.Sleep(intervalo);
                    }
                }
                else
                {
                    message.Name = "Teste";
                    // The test number gets a "55" prefix. List numbers are sent as normalized in
                    // Preencher, without it.
                    message.To = "55" + TelTeste;
                    message.Key = (TelTeste + "-" + Convert.ToString(DateTime.Now.Ticks));
                    ShowNotify("Enviando 1 de 1 -> " + message.To + ": " + message.Name);
                    result = wha.SendText(message, tipoUrl, this, true);
                    if (result.Sucess)
                    {
                        envios++;
                    }
                }

                // "mensagem" stays singular for 0 or 1, as in "0 mensagem enviada". The text is
                // also written to the employee log.
                SavedMessage = Convert.ToString(envios) + ((envios > 1) ? " mensagens enviadas" : " mensagem enviada");
                Global.Funcionario.IncluirLog($"NOTIFICAR WHATSAPP: {SavedMessage}", ContextHlp.GetHostName());
            }
            finally
            {
                contVisitante = null;
                contAluno = null;
                wha = null;
                message = null;
                result = null;
            }
        }

        /// <summary>
        /// Asks for a number, suggesting the employee's own mobile, and confirms before sending.
        /// Errors go to ExceptHandler instead of the save flow.
        /// </summary>
        private void Testar()
        {
            try
            {
                var SavedMessage = "";
                var tel = ShowInputBox("Testar", "Informe o telefone para receber a mensagem de teste", Global.Funcionario.TelCelular);
                if (!string.IsNullOrEmpty(tel))
                {
                    if (ShowDialogQuestion("Confirma o envio de teste para o telefone?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + tel) == DialogResult.Yes)
                    {
                        Enviar(ref SavedMessage, tel);
                        ShowDialogInformation(SavedMessage);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void ContarCaracterMsg()
        {
            // Example: with MaxLength 255 and 250 characters typed, faltam is 5, so the label
            // reads "5 caracteres restantes". At 1 or below the words stay singular.
            var faltam = txtMensagem.MaxLength - txtMensagem.TextLength;
            lblMensagem.Text = "Mensagem: " + Convert.ToString(faltam) + " caracter" + ((faltam > 1) ? "es" : "") + " restante" + ((faltam > 1) ? "s" : "");
        }
        #endregion

        #region Event Handlers

        private void txtMensagem_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                ContarCaracterMsg();
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void cmbLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbLayout.IsSelected)
                {
                    // The box is cleared first, so a layout whose "texto_padrao" is DBNull leaves
                    // it empty and replaces anything already typed.
                    txtMensagem.Text = "";
                    var value = cmbLayout.GetRowValue("texto_padrao");
                    if (value != DBNull.Value)
                    {
                        txtMensagem.Text = Convert.ToString(value);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void mnuTestar_Click(object sender, EventArgs e)
        {
            // Queued with BeginInvoke, so Testar runs after the menu click handler has returned.
            BeginInvoke(new Action(Testar));
        }

        private void lnkInfLegalWhatsApp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("https://www.whatsapp.com/legal/?l=pt_br");
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        #endregion
    }
}
