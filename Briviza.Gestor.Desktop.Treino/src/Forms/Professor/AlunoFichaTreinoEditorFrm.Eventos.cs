/*
 * Event handlers and actions for the student training-sheet editor form. The exercise buttons and
 * their Ctrl shortcuts change the exercise panel and, when auto-save applies, save at once through
 * ExecSalvar. Confirmar and Enviar reload the sheet from the database by AlunoFichaTreinoEdit.Id,
 * refuse a sheet whose Status is "PD", and ask for a division letter that must match an exercise
 * on the sheet. Confirmar records that division and the session counter inside a transaction;
 * Enviar builds an encrypted, shortened link and hands it to ImprimirLink, which sends it by
 * WhatsApp and/or SMS. The other handlers compute the validity date, filter the exercise combo,
 * load exercise images and show help text, and most send exceptions to ExceptHandler.
 */
namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;
    using Briviza.Gestor.Library.Core.Classes;
    using Briviza.Gestor.Library.Components.Desktop.Forms;
    using Briviza.Gestor.Library.Components.Windows.Common;
    using Briviza.Gestor.Library.Components.Windows.Containers;
    using Briviza.Gestor.Library.Core.Classes.Helpers;
    using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
    using Briviza.Gestor.Library.Business.Classes.Fitness;
    using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
    using Briviza.Gestor.Library.Business.Classes.Administracao;
    using Briviza.Gestor.Library.Gateway;
    using Briviza.Gestor.Desktop.Financeiro.GatewayProxy;
    using Briviza.Gestor.Desktop.Treino.Forms.Configuracao;

    #endregion

    public partial class AlunoFichaTreinoEditorFrm : BaseEditorFrm
    {
        #region Maintainence

        /// <summary>
        /// Records that the student did one division of the sheet today. The edited sheet must
        /// already be saved, because the sheet is re-read from the database by its Id. A cancelled
        /// or empty input box changes nothing. An unknown letter throws before the transaction
        /// starts, so only the update of Sessao, UltDivisaoTreino and DataUltDivisaoTreino runs
        /// inside the transaction.
        /// </summary>
        private void Confirmar()
        {
            AlunoFichaTreinoPst Ficha = null;
            try
            {
                if (this.AlunoFichaTreinoEdit == null)
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_CONFIRMACAO_ERRO, "Não foi salvo previamente");
                }
                // Uses the database clock, not the local one, so the same-day session check below
                // compares against the stored dates on one time base.
                DateTime DataAtual = Sql.GetDate();
                Ficha = new AlunoFichaTreinoPst(AlunoFichaTreinoEdit.Id);
                // The suggested division is computed from the last division and its date relative
                // to today. It is only the default text of the input box below.
                string Sugestao = Ficha.ObterDivisaoTreinoAtual(Ficha.Id, Ficha.UltDivisaoTreino, Ficha.DataUltDivisaoTreino, DataAtual);
                if (Ficha.Status == "PD")
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_CONFIRMACAO_ERRO, "O treino está pendente (PD)");
                }
                String Divisao = ShowInputBox("Confirmação do Treino", "Informe a Divisão para confirmar que realizou:" + ContextHlp.NEW_LINE + "-> Deve ser uma letra de Divisão existente no treino (ABCDEF);", Sugestao, false);
                if (!String.IsNullOrEmpty(Divisao))
                {
                    // Input is upper-cased before validation, so typing "b" is checked and stored
                    // as "B".
                    Divisao = Divisao.ToUpperInvariant();
                    if (!Ficha.ValidarDivisaoTreino(Divisao, Ficha.Id))
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_CONFIRMACAO_ERRO, "Não tem exercício com a Divisão " + Divisao);
                    }
                    Sql.BeginTransaction();
                    // The session counter only advances on the first confirmation of a calendar
                    // day. For example, Sessao 5 with the last division dated yesterday becomes 6,
                    // while a second confirmation later today leaves it at 6 and only replaces the
                    // division letter and time.
                    if (Ficha.DataUltDivisaoTreino.Date != DataAtual.Date)
                    {
                        Ficha.Sessao = Convert.ToInt16(Ficha.Sessao + 1);
                    }
                    Ficha.UltDivisaoTreino = Divisao;
                    Ficha.DataUltDivisaoTreino = DataAtual;
                    Ficha.Alterar(false);
                    Sql.Commit();
                    ShowDialogInformation("Operação realizada com sucesso.");
                }
            }
            catch (Exception Ex)
            {
                // Any failure, including the validation throws above, lands here: the transaction
                // is rolled back and the error goes to the form's handler.
                Sql.Rollback();
                ExceptHandler(Ex);
            }
            finally
            {
                Ficha = null;
            }
        }

        /// <summary>
        /// Sends a link to the chosen division of the sheet to the student's phone. UseSms picks
        /// which branch of ImprimirLink runs. There is no catch here, so exceptions such as a "PD"
        /// sheet, an empty phone or an unknown division propagate to the calling menu handler's
        /// catch. An empty division input simply sends nothing.
        /// </summary>
        private void Enviar(bool UseSms)
        {
            AlunoFichaTreinoPst Ficha = null;
            try
            {
                if (this.AlunoFichaTreinoEdit == null)
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, "Não foi salvo previamente");
                }
                // The action code is matched by substring in ImprimirLink: "SSMS" selects the SMS
                // branch and "SWHA" the WhatsApp branch.
                string PrinterAction;
                if (UseSms)
                    PrinterAction = "SSMS";
                else
                    PrinterAction = "SWHA";
                DateTime DataAtual = Sql.GetDate();
                string CelularDestino = "";
                Ficha = new AlunoFichaTreinoPst(AlunoFichaTreinoEdit.Id);
                if (Ficha.Status == "PD")
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_ENVIO_ERRO, "O treino está pendente (PD)");
                }
                // The phone input box is prefilled with the student's registered mobile number,
                // and the operator may change it before sending.
                CelularDestino = ShowInputBox("Enviar o Treino", "Informe o celular do aluno", Ficha.Aluno.TelCelular , false);
                if (String.IsNullOrEmpty(CelularDestino))
                {
                    throw new ExceptionHlp(DesktopMsg.TREINO_ENVIO_ERRO, "O celular não foi informado");
                }
                string Sugestao = Ficha.ObterDivisaoTreinoAtual(Ficha.Id, Ficha.UltDivisaoTreino, Ficha.DataUltDivisaoTreino, DataAtual);
                String Divisao = ShowInputBox("Envio do Treino", "Informe a Divisão para ser enviada:" + ContextHlp.NEW_LINE + "-> Deve ser uma letra de Divisão existente no treino (ABCDEF);", Sugestao, false);
                if (!String.IsNullOrEmpty(Divisao))
                {
                    // Optional extra text taken from the company parameters, defaulting to an
                    // empty string. It is carried inside the encrypted payload, not in the visible
                    // message.
                    String MensagemAdicional = Global.Parametro.GetValor("MSG_TREINO_IMPR", true, "");
                    Divisao = Divisao.ToUpperInvariant();
                    if (!Ficha.ValidarDivisaoTreino(Divisao, Ficha.Id))
                    {
                        throw new ExceptionHlp(DesktopMsg.TREINO_IMPRESSAO_ERRO, "Não tem exercício com a Divisão " + Divisao);
                    }
                    // The payload is a pipe-separated template whose placeholders are replaced one
                    // at a time. It carries the sheet's external code, the operator's external
                    // code, the division, the extra message and an S/N flag from UseDadosEmpresa.
                    String DadosCrypto = "3|{aluno_ficha_treino_cod}|{operador_cod}|{divisao}|{msg_treino}|{use_dados_empresa}";
                    DadosCrypto = DadosCrypto.Replace("{aluno_ficha_treino_cod}", Ficha.CodigoExterno);
                    DadosCrypto = DadosCrypto.Replace("{operador_cod}", Global.Funcionario.CodigoExterno);
                    DadosCrypto = DadosCrypto.Replace("{divisao}", Divisao);
                    DadosCrypto = DadosCrypto.Replace("{msg_treino}", MensagemAdicional);
                    DadosCrypto = DadosCrypto.Replace("{use_dados_empresa}", UseDadosEmpresa ? "S" : "N");
                    // The payload is encrypted first and then URL-encoded, so the ciphertext can
                    // travel safely as the dados query value of the page URL built below.
                    DadosCrypto = CryptoHlp.UrlEncode(CryptoHlp.Encrypt(DadosCrypto));
                    string LinkPrinccipal = ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION);
                    LinkPrinccipal += @"webforms/prtdadospge.aspx?dados={dados}";
                    LinkPrinccipal = LinkPrinccipal.Replace("{dados}", DadosCrypto);
                    // The full URL is shortened through the gateway before it goes into the
                    // message. The gateway created here is not disposed, unlike the one in
                    // ImprimirLink.
                    LinkPrinccipal = Global.CreateGateway("").ReduzirUrl(LinkPrinccipal);
                    // The final text is "Ficha de Treino " plus the division plus the short link,
                    // e.g. "Ficha de Treino B <short url>".
                    string LinkComp = "Ficha de Treino " + Divisao + " {link}";
                    LinkComp = LinkComp.Replace("{link}", LinkPrinccipal);
                    ImprimirLink(PrinterAction , Ficha.Aluno.Nome , Convert.ToString(CelularDestino) , LinkComp);
                }
            }
            finally
            {
                Ficha = null;
            }
        }

        #endregion

        #region Imprimir

        /// <summary>
        /// Sends LinkComp through each channel named in PrinterAction and shows one combined result
        /// dialog. Because both checks are substring tests, an action string containing both codes
        /// would send WhatsApp first and then SMS. The WhatsApp branch assigns ResultadoMsg and the
        /// SMS branch appends to it. Errors are reported through ExceptHandler rather than
        /// rethrown.
        /// </summary>
        private void ImprimirLink(String PrinterAction, String Nome, String TelCelular, String LinkComp)
        {
            GatewayWsv GatewayWsvEnvioSms = null;
            WhatsAppHlp.WhatsAppMessage Mensagem = null;
            WhatsAppHlp.WhatsAppResult Resultado = null;

            try
            {
                String ResultadoMsg = "";
                if (PrinterAction.IndexOf("SWHA", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    WhatsAppHlp WhatsAppHlpObj = new WhatsAppHlp(Global.Empresa.Swha);
                    Mensagem = new WhatsAppHlp.WhatsAppMessage();
                    Mensagem.Text = LinkComp;
                    Mensagem.Name = Nome;
                    Mensagem.To = Convert.ToString(TelCelular);
                    // The message key joins the phone and the current tick count, so repeated
                    // sends to the same number in one session still get different keys.
                    Mensagem.Key = TelCelular + "-" + Convert.ToString(DateTime.Now.Ticks);
                    // The form is passed as the owner of any UI that the WhatsApp helper shows.
                    // The result's Sucess flag picks between "Ok" and the helper's Resume text.
                    Resultado = WhatsAppHlpObj.SendText(Mensagem, this, false);

                    if (Resultado.Sucess)
                    {
                        ResultadoMsg = "WhatsApp: Ok" + ContextHlp.NEW_LINE;
                    }
                    else
                    {
                        ResultadoMsg = "WhatsApp: " + Resultado.Resume + ContextHlp.NEW_LINE;
                    }
                }
                if (PrinterAction.IndexOf("SSMS", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    GatewayWsvEnvioSms = Global.CreateGateway("");
                    // The SMS body is the encrypted link text, sent with the company's SMS
                    // setting. Only a reply equal to "Ok", ignoring case, counts as success; any
                    // other reply is shown as the error text.
                    string ReqResult = GatewayWsvEnvioSms.EnviarSms(Convert.ToString(TelCelular), CryptoHlp.Encrypt(LinkComp), Global.Empresa.Smss);
                    if (ReqResult.Equals("Ok", StringComparison.InvariantCultureIgnoreCase))
                    {
                        ResultadoMsg += "Sms: Ok";
                    }
                    else
                    {
                        ResultadoMsg += "Sms: " + ReqResult;
                    }
                }
                // The dialog only appears when at least one channel ran, so an action string with
                // neither code shows nothing.
                if (!String.IsNullOrEmpty(ResultadoMsg))
                {
                    ShowDialogInformation("Resultado do envio: " + ContextHlp.NEW_LINE + ResultadoMsg);
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
            finally
            {
                // The SMS gateway is only created in its branch, so the null check keeps the
                // finally block from disposing something that was never built.
                if (GatewayWsvEnvioSms != null)
                {
                    GatewayWsvEnvioSms.Dispose();
                }
                GatewayWsvEnvioSms = null;
                Mensagem = null;
                Resultado = null;
            }
        }

        #endregion

        #region Metodos Exercicio Treino

        /// <summary>
        /// Applies the panel's field values to the exercise being edited or added. It closes the
        /// edit mode, keeping the panel in mode 2 when chkFixar is checked and mode 1 otherwise,
        /// and reloads the exercise list only when AplicarPreencExerc reports through LoadFlag that
        /// it is needed.
        /// </summary>
        private void btnExercAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean LoadFlag = false;
                this.AplicarPreencExerc(out LoadFlag);
                this.HabilitarAplicarExerc(0);
                this.HabilitarPreenchExerc(false, Convert.ToInt16((this.chkFixar.Checked ? 2 : 1)));
                if (LoadFlag)
                {
                    this.CarregarListaExercicio();
                }
                // The non-short-circuit | triggers auto-save when the checkbox is checked, or when
                // the checkbox is disabled whatever its checked state. The same test appears in
                // the remove, up and down handlers.
                if (this.chkAutoSalvar.Checked | !this.chkAutoSalvar.Enabled)
                {
                    // The button is disabled before the save starts. The catch re-enables it if
                    // anything in this handler throws.
                    this.btnExercAplicar.Enabled = false;
                    this.Aguardar();
                    this.UseAutoSalvar = true;
                    this.ExecSalvar(false, false, true);
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
                this.btnExercAplicar.Enabled = true;
            }
        }

        /// <summary>
        /// Starts adding a new exercise. Clearing AlunoExercicioEdit tells the rest of the form
        /// that no existing row is being edited, and focus moves to the division combo as the first
        /// field.
        /// </summary>
        private void btnExercAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                this.HabilitarAplicarExerc(1);
                this.HabilitarPreenchExerc(true , 2);
                this.cmbExercDivisao.Focus();
                this.AlunoExercicioEdit = null;
                ExibirAlerta(true, 1);
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <summary>
        /// Removes the current exercise, then reuses the undo handler to close the edit panel and
        /// clear AlunoExercicioEdit before the optional auto-save.
        /// </summary>
        private void btnExercRemover_Click(object sender, EventArgs e)
        {
            try
            {
                this.RemoverExerc();
                btnExercDesfazer_Click(sender, e);
                if (this.chkAutoSalvar.Checked | !this.chkAutoSalvar.Enabled)
                {
                    this.btnExercRemover.Enabled = false;
                    // The remove, up and down handlers record the clicked button in
                    // btnExercClicked before saving. The apply handler does not.
                    this.btnExercClicked = this.btnExercRemover;
                    this.Aguardar();
                    this.UseAutoSalvar = true;
                    this.ExecSalvar(false, false, true);
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
                this.btnExercRemover.Enabled = true;
            }
        }

        private void btnExercSubir_Click(object sender, EventArgs e)
        {
            try
            {
                // MudarOrdem returns false when nothing was moved, and in that case no save is
                // attempted.
                if(MudarOrdem(true))
                {
                    if (this.chkAutoSalvar.Checked | !this.chkAutoSalvar.Enabled)
                    {
                        this.btnExercSubir.Enabled = false;
                        this.btnExercClicked = this.btnExercSubir;
                        this.Aguardar();
                        this.UseAutoSalvar = true;
                        this.ExecSalvar(false, false, true);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
                this.btnExercSubir.Enabled = true;
            }
        }

        private void btnExercDescer_Click(object sender, EventArgs e)
        {
            try
            {                
                // Mirrors the move-up handler, passing false to MudarOrdem to move the row down.
                if (MudarOrdem(false))
                {
                    if (this.chkAutoSalvar.Checked | !this.chkAutoSalvar.Enabled)
                    {
                        this.btnExercDescer.Enabled = false;
                        this.btnExercClicked = this.btnExercDescer;
                        this.Aguardar();
                        this.UseAutoSalvar = true;
                        this.ExecSalvar(false, false, true);
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
                this.btnExercDescer.Enabled = true;
            }
        }

        private void btnExercRepetir_Click(object sender, EventArgs e)
        {
            try
            {
                RepetirExerc();
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void btnExercCopiar_Click(object sender, EventArgs e)
        {
            try
            {
                this.CopiarExerc();
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <summary>
        /// Cancels editing: closes the apply actions, sets the panel to mode 1 without fill, and
        /// drops the exercise being edited. The remove handler also calls this to reset the panel.
        /// </summary>
        private void btnExercDesfazer_Click(object sender, EventArgs e)
        {
            try
            {
                this.HabilitarAplicarExerc(0);
                this.HabilitarPreenchExerc(false, 1);
                this.AlunoExercicioEdit = null;
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <summary>
        /// Filters the exercise combo's DataTable by muscle-group description through its
        /// DefaultView. The input box runs only when the table has rows. Cancelling or leaving the
        /// box empty clears any earlier filter and restores the label and the blue link colour.
        /// </summary>
        private void lnkExercicioFiltrar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                DataTable DtSource = (DataTable)this.cmbExercDescricao.DataSource;
                if (DtSource != null)
                {
                    if (DtSource.Rows.Count > 0)
                    {
                        String Filter = "";
                        string InpObserv = ShowInputBox("Filtrar Exercício", "Informe o nome do grupo muscular para filtrar os exercícios ou cancele para limpar o filtro anterior:", "", false);
                        if (!String.IsNullOrEmpty(InpObserv))
                        {
                            String FiltroValor = "";
                            // Escapes the input for DataView LIKE syntax. The wildcard and bracket
                            // characters *, %, [ and ] are wrapped in brackets so they match
                            // literally, and a single quote is doubled. For example, "a*b'c"
                            // becomes "a[*]b''c".
                            foreach (Char Caractere in InpObserv)
                            {
                                if (Caractere == '*' || Caractere == '%' || Caractere == '[' || Caractere == ']')
                                    FiltroValor += "[" + Caractere + "]";
                                else if (Caractere == '\'')
                                    FiltroValor += "''";
                                else
                                    FiltroValor += Caractere;
                            }
                            Filter = "exercicio_grupo_desc LIKE '%" + FiltroValor + "%'";
                        }
                        // The filter is always cleared first, so a new search replaces the old one
                        // instead of stacking on it.
                        DtSource.DefaultView.RowFilter = "";
                        this.lblExercicioDesc.Text = "Descrição";
                        this.lnkExercicioFiltrar.LinkColor = Color.Blue;
                        if (!String.IsNullOrEmpty(InpObserv))
                        {
                            DtSource.DefaultView.RowFilter = Filter;
                            // The label shows at most the first 8 characters of the search text
                            // followed by "...". For example, "peitoral superior" becomes
                            // "Descrição * peitora...", and the red link colour marks that a
                            // filter is active.
                            this.lblExercicioDesc.Text = "Descrição * " + InpObserv.Substring(0, InpObserv.Length > 8 ? 8 : InpObserv.Length) + "...";
                            this.lnkExercicioFiltrar.LinkColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <summary>
        /// Opens the exercise registration form as a modal insert dialog. The exercise list is
        /// reloaded only when that form reports it saved.
        /// </summary>
        private void lnkExercicioIncluir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ExercicioTreinoEditorFrm Form = null;
            try
            {
                Form = new ExercicioTreinoEditorFrm()
                {
                    FormActionType = FormActionTypeList.Insert,
                    UseManterJanela = false
                };
                Form.ShowDialog(this);
                if (Form.Salvou)
                {
                    CarregarListaExercicio();
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void dtgExerc_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Filling the edit panel from the selected row only happens while grpExerc.Tag is
                // null; any non-null Tag blocks it.
                if (this.grpExerc.Tag == null)
                {
                    this.PreencherExerc();
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <summary>
        /// Shows the picture of the exercise picked in the combo. The current image is cleared
        /// first, so an exercise with no image, or no selection, leaves the picture empty.
        /// </summary>
        private void cmbExercDescricao_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow[] ImagemFilter = null;
            try
            {
                this.LimparImagem();
                if (cmbExercDescricao.IsSelected)
                {
                    // Looks up the selected row in the combo's DataTable by id. The imagem_id
                    // column may be DBNull, in which case no image is loaded.
                    ImagemFilter = ((DataTable)cmbExercDescricao.DataSource).Select("id = " + Convert.ToString(cmbExercDescricao.SelectedValue));
                    if (ImagemFilter.Length > 0)
                    {
                        if (ImagemFilter[0]["imagem_id"] != System.DBNull.Value)
                        {
                            this.CarregarImagem(Convert.ToInt32(ImagemFilter[0]["imagem_id"]));
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        #endregion

        #region Form e Menu

        /// <summary>
        /// Keyboard shortcuts for the exercise panel, active only while pnlExercAcoes is enabled:
        /// Ctrl+A applies, Ctrl+N adds, Ctrl+R removes, Ctrl+Up moves up and Ctrl+Down moves down.
        /// Any Ctrl combination is marked handled while the panel is enabled, even one without a
        /// shortcut. The key args are passed on as the sender's EventArgs.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
                if (this.pnlExercAcoes.Enabled)
                {
                    if (e.Control)
                    {
                        e.Handled = true;
                        if (e.KeyCode == Keys.A)
                        {
                            btnExercAplicar_Click(btnExercAplicar, e);
                        }
                        if (e.KeyCode == Keys.N)
                        {
                            btnExercAdicionar_Click(btnExercAdicionar, e);
                        }
                        if (e.KeyCode == Keys.R)
                        {
                            btnExercRemover_Click(btnExercRemover, e);
                        }
                        if (e.KeyCode == Keys.Up)
                        {
                            btnExercSubir_Click(btnExercSubir, e);
                        }
                        if (e.KeyCode == Keys.Down)
                        {
                            btnExercDescer_Click(btnExercDescer, e);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        protected void mnuEncerrar_Click(object sender, EventArgs e)
        {
            Encerrar();
        }

        protected void mnuCopiar_Click(object sender, EventArgs e)
        {
            Copiar();
        }

        protected void mnuImportar_Click(object sender, EventArgs e)
        {
            Importar();
        }

        protected void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        protected void mnuConverter_Click(object sender, EventArgs e)
        {
            Converter();
        }
        
        protected void mnuConfirmar_Click(object sender, System.EventArgs e)
        {
            Confirmar();
        }

        #endregion

        /// <summary>
        /// Calculates the validity date from planned sessions and weekly frequency, and explains
        /// the arithmetic in a dialog. The date picker is reset to the default DateTime first, so
        /// it stays cleared when the frequency or session count is missing and the error is thrown.
        /// </summary>
        private void btnFichaCalcularValidade_Click(object sender, EventArgs e)
        {
            try
            {
                this.dtpFichaDtValidade.Value = new DateTime();
                if (this.cmbFichaFreq.IsSelected && this.txtFichaSessoes.IsFilled)
                {
                    DateTime DataAtual = this.Sql.GetDate();
                    String Observ = "";
                    Int32 Sessoes = FormatterHlp.FormatStringToInt32(this.txtFichaSessoes.Text, "", true);
                    Int32 SessoesExec = 0;
                    // When sessions were already done on a saved sheet, only the remaining
                    // sessions are counted. If the done sessions reach or exceed the plan, the
                    // full planned count is used instead. For example, a plan of 24 with 6 done
                    // gives 18, and a plan of 24 with 30 done falls back to 24.
                    if (this.AlunoFichaTreinoEdit != null && AlunoFichaTreinoEdit.Sessao > 0)
                    {
                        SessoesExec = AlunoFichaTreinoEdit.Sessao;
                        Sessoes = Sessoes - SessoesExec;
                        if (Sessoes <= 0)
                        {
                            Sessoes = FormatterHlp.FormatStringToInt32(this.txtFichaSessoes.Text, "", true);
                        }
                        else
                        {
                            Observ = ContextHlp.NEW_LINE + "* Calculado com o saldo de sessões (realizado: " + Convert.ToString(SessoesExec) + ")";
                        }
                    }
                    // The frequency is the combo position plus one, so index 0 means 1 session a
                    // week and index 2 means 3.
                    Int32 Freq = this.cmbFichaFreq.SelectedIndex + 1;
                    // Weeks are sessions divided by frequency, rounded by Math.Round with its
                    // default half-to-even rule. For example, 18 sessions at 3 a week gives 6
                    // weeks, or 42 days from today. 10 sessions at 4 a week gives 2.5, which
                    // rounds to 2 weeks, or 14 days.
                    Int32 QtdSemanas = Convert.ToInt32(Math.Round(Convert.ToDouble(Sessoes) / Freq, 0));
                    Int32 QtdDias = QtdSemanas * 7;
                    DateTime DataFim = DataAtual.AddDays(QtdDias);
                    this.dtpFichaDtValidade.Value = DataFim;
                    String Analise = "Cálculo da validade:" + ContextHlp.NEW_LINE + Convert.ToString(Sessoes) + " sessões com frequência de " + Convert.ToString(Freq) + " = " + Convert.ToString(QtdSemanas) + " semana(s)" + ContextHlp.NEW_LINE + Convert.ToString(QtdSemanas) + " semana(s) = " + Convert.ToString(QtdDias) + " dias" + Observ + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + FormatterHlp.FormatDateToString(DataAtual) + " + " + Convert.ToString(QtdDias) + " dias = " + FormatterHlp.FormatDateToString(DataFim);
                    this.ShowDialogInformation(Analise);
                }
                else
                {
                    throw new ExceptionHlp(DesktopMsg.PRESC_TREINO_CALC_VALID_ERRO);
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void mnuNotifSms_Click(object sender, EventArgs e)
        {
            try
            {
                // Enviar(true) runs the SMS branch. Its exceptions are caught and reported here.
                this.Enviar(true);
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void mnuNotifWha_Click(object sender, EventArgs e)
        {
            try
            {
                // Enviar(false) runs the WhatsApp branch.
                this.Enviar(false);
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <summary>
        /// Lets a click on the label toggle the auto-save checkbox, but only while the checkbox is
        /// enabled, so a disabled checkbox cannot be changed this way.
        /// </summary>
        private void lblAutoSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.chkAutoSalvar.Enabled)
                {
                    this.chkAutoSalvar.Checked = !this.chkAutoSalvar.Checked;
                }
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <summary>
        /// Shows a fixed help text explaining the PD, AT and EN status codes checked elsewhere in
        /// this form.
        /// </summary>
        private void lnkStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                String Info = "Entenda o STATUS da Ficha de Treino:";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "- PD (Pendente): Ficha em fase de elaboração ou pendente de autorização por um professor formado";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "- AT (Autorizado): Ficha disponível para o aluno imprimir ou acessar pelo app";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "- EN (Encerrado): Ficha encerrada e colocada no histórico de treino do aluno para criar uma nova";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "ATENÇÃO: Uma ficha prescrita por estagiário pode ficar pendente (caso esteja configurado assim) até que um professor inspecione e clique em autorizar.";
                this.ShowDialogInformation(Info);
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void lnkDicaMudarFicha_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                String Info = "Entenda como MUDAR a Ficha de Treino:";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "- Quer MUDAR TODOS os exercícios? Então deve ENCERRAR esta ficha pra fazer uma nova, opte por ENCERRAR para essa ficha ir pro histórico de treino e em seguida faça a prescrição da nova ficha desejada para o aluno.";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "ATENÇÃO: Não é recomendado apagar todos os exercícios para adicionar outros nesta mesma ficha, pois isso causa a PERDA do histórico de treinos do aluno.";
                this.ShowDialogInformation(Info);
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        /// <summary>
        /// Shows the opening date and, once at least one session has been confirmed, the session
        /// counter and the last division with its date and time. These are the values that
        /// Confirmar writes. A sheet not yet saved shows only a note.
        /// </summary>
        private void lnkDicaRealizacao_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                String Info = "Mais detalhes da Ficha de Treino:";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                if (this.AlunoFichaTreinoEdit != null)
                {
                    Info += "- Data de Abertura: " + FormatterHlp.FormatDateToString(AlunoFichaTreinoEdit.DataAbertura) + ContextHlp.NEW_LINE;
                    if (AlunoFichaTreinoEdit.Sessao > 0)
                    {
                        Info += "- Sessão: " + Convert.ToString(AlunoFichaTreinoEdit.Sessao);
                        Info += ContextHlp.NEW_LINE;
                        Info += "- Última Divisão: " + AlunoFichaTreinoEdit.UltDivisaoTreino + " em " + FormatterHlp.FormatDateTimeToString(AlunoFichaTreinoEdit.DataUltDivisaoTreino);
                    }
                }
                else
                {
                    Info += "- Ficha nova sendo prescrita não possui detalhes";
                }
                this.ShowDialogInformation(Info);
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }

        private void lnkDicaHistMudanca_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                String Info = "Entenda como ver as mudanças da Ficha de Treino:";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "- Conte com a auditoria no menu Carteira > Professor > Escolha o Aluno > Histórico > Treinos";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "- No histórico de treinos há uma seção inferior exibindo informações de auditoria das mudanças realizadas nessa ficha indicando quem e quando fez a referida mudança";
                Info += ContextHlp.NEW_LINE + ContextHlp.NEW_LINE;
                Info += "ATENÇÃO: Caso o aluno esteja com uma ROTINA DE TREINO definida no cadastro dele é a única possibilidade da ficha de treino ser modificada de forma automática pelo sistema. Nesse caso a ficha pode ser ENCERRADA e uma nova ficha pode ser prescrita com base na configuração da rotina de treino elaborada pela própria ACADEMIA.";
                this.ShowDialogInformation(Info);
            }
            catch (Exception Ex)
            {
                ExceptHandler(Ex);
            }
        }
    }
}
