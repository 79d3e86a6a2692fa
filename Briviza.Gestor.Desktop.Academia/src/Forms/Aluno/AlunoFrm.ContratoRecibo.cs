/*
 * Handles the contract and payment-receipt actions of the student search form, working on the row
 * selected in its grid. ImprimirContr has the operator pick one of the student's contracts through
 * SelecionarContrato, then either reuses a link already stored for it or fills a Word template
 * from keyword/value rows. The filled file is uploaded to the signing service behind AutentiqueHlp
 * or to the gateway, and the returned reference is saved in the contract's url_con_pdf attribute.
 * The link is then opened or e-mailed. ImprimirReceb, reached through four thin wrappers, either
 * prints a receipt or carnet for chosen movements or sends the customer a shortened, encrypted
 * link to a web receipt.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Briviza.Gestor.Library.Gateway;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Emits or sends the selected student's contract; UseEnvio true means send by e-mail (or
        /// for on-line signing when the company has an AutentiqueKey), false means open it for
        /// viewing. Every failure, including operator cancellation raised as ExceptionHlp, ends in
        /// ExceptHandler, and the finally block always clears the notification and wait cursor.
        /// </summary>
        private void ImprimirContr(bool UseEnvio)
        {
            // Declared outside the try so the finally block can drop these references whether the
            // flow succeeds, is cancelled or fails.
            AutentiqueHlp.AutentiqueDocumentoHlp autentiqueEnvioCriar = null;
            DataTable dt = null;
            FileInfo fileTemplate = null;
            WordHlp word = null;

            try
            {
                ShowWait();

                // The selection must be valid before ObterSelecao is read below; otherwise the
                // indexing at [0] would have nothing to read.
                ValidarSelecao(true);

                this.ShowNotify("Emitindo o contrato...");

                // The first column of the selected row holds the student id that every later query
                // uses.
                int iAlunoId = System.Convert.ToInt32(ObterSelecao()[0]);
                // Null e-mail, code and name are turned into empty strings with Sql.IsNull, so the
                // text built below never contains nulls.
                string strEmail = Sql.IsNull(ObterSelecao("email")[0], "");
                string strCodigoExt = Sql.IsNull(ObterSelecao("codigo")[0], "");
                string strNome = Sql.IsNull(ObterSelecao("nome")[0], "");

                // A result of 0 means the operator closed the picker without choosing, so the flow
                // stops with a message instead of querying a contract that does not exist.
                int iContratoId = SelecionarContrato(iAlunoId);
                if (iContratoId <= 0)
                {
                    throw new ExceptionHlp(DesktopMsg.CONTRATO_NAO_SELECIONADO);
                }

                if (UseEnvio)
                {
                    // Only when sending is the stored e-mail offered for confirmation; the value
                    // the operator returns replaces it for logging and delivery.
                    strEmail = ShowInputBox("Envio de Contrato", "Confirme o e-mail para enviar o Contrato", strEmail, false);
                }

                // Summary shown in every confirmation dialog, for example "Aluno: 123 - Name" plus
                // an "E-Mail:" line only when an address exists.
                string strResumo = "Aluno: " + strCodigoExt + " - " + strNome + ContextHlp.NEW_LINE + (!string.IsNullOrEmpty(strEmail) ? "E-Mail: " + strEmail : "");

                bool bConfirm = false;
                string Confirm = "";

                Briviza.Gestor.Library.Business.Classes.Comercial.ContratoPst pst = new Briviza.Gestor.Library.Business.Classes.Comercial.ContratoPst();
                // Returns keyword/keyvalue rows; a null or empty table leaves the method with
                // nothing done beyond the notify and wait handling.
                dt = pst.ObterDadosImp(iAlunoId, iContratoId);
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Both the {template_file} and {contrato_data_cadastro} rows must exist: if
                    // either is missing, Select returns an empty array, indexing [0] throws, and
                    // the error is reported through ExceptHandler.
                    string template_file = System.Convert.ToString(dt.Select("keyword='{template_file}'")[0]["keyvalue"]);
                    string contrato_data_cadastro = System.Convert.ToString(dt.Select("keyword='{contrato_data_cadastro}'")[0]["keyvalue"]);

                    // An empty template value also ends the method silently, without an error
                    // message.
                    if (!string.IsNullOrEmpty(template_file))
                    {
                        // A value holding an http or https address is handled as an existing
                        // contract link: view it or re-send it, with no template filling or
                        // upload.
                        if (template_file.Contains("http://") || template_file.Contains("https://"))
                        {
                            if (!UseEnvio)
                            {
                                // Before opening, the link must respond; the error text depends on
                                // whether on-line signing is configured for the company.
                                if (!ContextHlp.CheckWebLink(template_file))
                                {
                                    if (!string.IsNullOrEmpty(Global.Empresa.AutentiqueKey))
                                    {
                                        throw new ExceptionHlp(DesktopMsg.CONTRATO_SEM_ASSIN_DIGITAL);
                                    }
                                    else
                                    {
                                        throw new ExceptionHlp("O contrato não está disponível para visualização.");
                                    }
                                }

                                // Hands the address to the operating system, which opens it in the
                                // default handler, normally the browser.
                                System.Diagnostics.Process.Start(template_file);
                            }
                            else
                            {
                                // With signing configured, the operator chooses among re-sending
                                // the existing link (Yes), requesting a new signature (No) and
                                // cancelling.
                                if (!string.IsNullOrEmpty(Global.Empresa.AutentiqueKey))
                                {
                                    Confirm = "ATENÇÃO - O contrato já foi emitido para assinatura on-line!" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                                        "Escolha:" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                                        "SIM - Para reenviar o contrato emitido por e-mail" + ContextHlp.NEW_LINE +
                                        "NÃO - Para solicitar uma nova assinatura desse contrato" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                                        "CANCELAR - para interromper a operação..." + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + strResumo + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE +
                                        "É importante verificar também na caixa de spam.";

                                    DialogResult retVal = ShowDialogQuestionWithCancel(Confirm);

                                    if (retVal == DialogResult.No)
                                    {
                                        // A new signature is refused for operators whose group
                                        // Hierarquia is 5 or more; lower values set bConfirm, but
                                        // that flag is only read in the template branch below, so
                                        // in this link branch choosing No ends without further
                                        // action.
                                        if (Global.Funcionario.Grupo.Hierarquia >= 5)
                                        {
                                            throw new ExceptionHlp("Interrompido por restrições de uso.");
                                        }

                                        bConfirm = true;
                                    }
                                    else if (retVal == DialogResult.Yes)
                                    {
                                        // Re-sending needs a reachable link; the check happens
                                        // before logging so that nothing is recorded for a send
                                        // that cannot happen.
                                        if (!ContextHlp.CheckWebLink(template_file))
                                        {
                                            throw new ExceptionHlp(DesktopMsg.CONTRATO_SEM_ASSIN_DIGITAL);
                                        }

                                        // The confirmed address is logged with the host name
                                        // before the e-mail goes out, so the audit entry exists
                                        // even if sending then throws.
                                        Global.Funcionario.IncluirLog("CONFIRMOU E-MAIL " + strEmail
                                            + " PARA REENVIO DE CONTRATO FIRMADO EM " + contrato_data_cadastro + " DO ALUNO " + strCodigoExt
                                            + " - " + strNome, ContextHlp.GetHostName());

                                        Global.EnviarEMail(new string[] { strEmail }, Global.Empresa.EMail, "Reenvio de contrato",
                                            "Olá! Esse é o link do contrato com assinatura on-line:<br /><br />" + template_file, Global.Empresa.Smtp);

                                        this.ShowDialogInformation("Operação realizada com sucesso.");
                                    }
                                    else
                                    {
                                        throw new ExceptionHlp("Operação interrompida pelo operador.");
                                    }
                                }
                                else
                                {
                                    // Without signing configured there is no three-way question:
                                    // the existing link is logged and e-mailed straight away.
                                    Global.Funcionario.IncluirLog("CONFIRMOU E-MAIL " + strEmail
                                        + " PARA REENVIO DE CONTRATO FIRMADO EM " + contrato_data_cadastro + " DO ALUNO " + strCodigoExt
                                        + " - " + strNome, ContextHlp.GetHostName());

                                    Global.EnviarEMail(new string[] { strEmail }, Global.Empresa.EMail, "Reenvio de contrato",
                                        "Olá! Esse é o link do contrato: <br /><br />" + template_file, Global.Empresa.Smtp);

                                    this.ShowDialogInformation("Operação realizada com sucesso.");
                                }
                            }
                        }
                        else
                        {
                            // Here template_file is a template name, so the document has to be
                            // generated; sending always requires a non-empty e-mail.
                            if (UseEnvio)
                            {
                                if (string.IsNullOrEmpty(strEmail))
                                {
                                    throw new ExceptionHlp("O e-mail não foi informado.");
                                }

                                if (!string.IsNullOrEmpty(Global.Empresa.AutentiqueKey))
                                {
                                    // The confirmation text differs only in explaining on-line
                                    // signing when AutentiqueKey is set; answering anything other
                                    // than Yes cancels through an exception.
                                    Confirm = "Confirma o envio do contrato para assinatura on-line por e-mail?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + strResumo +
                                        ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "ATENÇÃO! O contrato será submetido para assinatura on-line através de e-mail enviado pela plataforma integrada e sendo importante verificar também na caixa de spam." +
                                        ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "www.autentique.com.br";
                                }
                                else
                                {
                                    Confirm = "Confirma o envio do contrato por e-mail?" + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + strResumo +
                                        ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "ATENÇÃO! O contrato será enviado para o aluno sendo importante verificar também na caixa de spam.";
                                }

                                if (this.ShowDialogQuestion(Confirm) == DialogResult.Yes)
                                {
                                    bConfirm = true;
                                    Global.Funcionario.IncluirLog("CONFIRMOU E-MAIL " + strEmail + " PARA ENVIO DE CONTRATO FIRMADO EM " + contrato_data_cadastro + " DO ALUNO " + strCodigoExt
                                        + " - " + strNome, ContextHlp.GetHostName());
                                }
                                else
                                {
                                    throw new ExceptionHlp("Operação interrompida pelo operador.");
                                }
                            }
                            else
                            {
                                // When signing is configured, a contract that has not yet gone
                                // through it cannot be viewed locally, so viewing is refused here.
                                if (!string.IsNullOrEmpty(Global.Empresa.AutentiqueKey))
                                {
                                    throw new ExceptionHlp("O contrato não foi enviado para assinatura.");
                                }

                                bConfirm = true;
                            }

                            if (bConfirm)
                            {
                                // FindTemplate resolves the template name to a file; null leads to
                                // the ARQUIVO_NAO_ENCONTRADO error at the end of this block.
                                fileTemplate = Global.FindTemplate(template_file, false);
                                if (fileTemplate != null)
                                {
                                    word = new WordHlp(fileTemplate.FullName);
                                    word.Open();

                                    // Every row of the data table is applied as a find/replace in
                                    // the document, including the {template_file} and
                                    // {contrato_data_cadastro} rows read above.
                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        string keyWord = System.Convert.ToString(dr["keyword"]);
                                        string keyValue = System.Convert.ToString(dr["keyvalue"]);
                                        // The U+001F control character is turned into a space in
                                        // both keyword and value before replacing, so neither
                                        // carries it into the search or the document.
                                        keyWord = keyWord.Replace('\u001F', ' ');
                                        keyValue = keyValue.Replace('\u001F', ' ');
                                        word.FindAndReplace(keyWord, keyValue);
                                    }

                                    string UserName = Sql.UserName;
                                    // The temporary name combines the database user name with the
                                    // current tick count so that concurrent emissions do not
                                    // collide, for example "op638000000000000000_contrato.docx".
                                    string FileTemp = UserName + System.Convert.ToString(DateTime.Now.Ticks) + "_contrato.docx";
                                    // Every "storage" in the full path becomes "temp", and the
                                    // template name becomes the temporary name; with template
                                    // "contrato.docx", "C:\app\storage\contrato.docx" becomes
                                    // "C:\app\temp\op638…_contrato.docx".
                                    string FileTempDest = fileTemplate.FullName.Replace("storage", "temp").Replace(template_file, FileTemp);
                                    word.SaveAs(FileTempDest, false, true, true, "");
                                    // If a .pdf with the same base name exists next to the saved
                                    // .docx, the PDF is what gets uploaded; otherwise the .docx is
                                    // used.
                                    if (FileHlp.FileExists(FileTempDest.Replace(".docx", ".pdf")))
                                    {
                                        FileTempDest = FileTempDest.Replace(".docx", ".pdf");
                                    }

                                    // The buffer is read positionally: Data[0] is used as the file
                                    // name and Data[1] is cast to the file's bytes.
                                    object[] Data = FileHlp.GetFileBuffer(FileTempDest);
                                    // Upload for on-line signing happens only when sending and a
                                    // key exists; viewing, and sending without a key, go through
                                    // the gateway branch instead.
                                    if (UseEnvio && !string.IsNullOrEmpty(Global.Empresa.AutentiqueKey))
                                    {
                                        string strCodigoNome = strCodigoExt + " - " + strNome + ": CONTRATO FIRMADO EM " + contrato_data_cadastro;
                                        string strNameFile = System.Convert.ToString(Data[0]);
                                        string[] strListaDestinatarios = new String[] { strEmail };
                                        byte[] dataFile = (byte[])Data[1];
                                        autentiqueEnvioCriar = new AutentiqueHlp(Global.Empresa.AutentiqueKey).CriarDocumento(strCodigoNome, strNameFile, strListaDestinatarios, dataFile);
                                        // All returned error descriptions are joined one per line;
                                        // any mention of unavailable_credits anywhere replaces the
                                        // whole text with a support message.
                                        if (autentiqueEnvioCriar.ListaDeErros != null && autentiqueEnvioCriar.ListaDeErros.Count > 0)
                                        {
                                            string strErrors = "";
                                            foreach (AutentiqueHlp.AutentiqueErrorHlp strError in autentiqueEnvioCriar.ListaDeErros)
                                            {
                                                strErrors += strError.Descricao;
                                                strErrors += ContextHlp.NEW_LINE;
                                            }

                                            if (strErrors.ToLowerInvariant().Contains("unavailable_credits"))
                                            {
                                                strErrors = "Crédito indisponível na API. Comunique ao suporte técnico.";
                                            }

                                            throw new ExceptionHlp(strErrors);
                                        }

                                        Briviza.Gestor.Library.Business.Classes.Comercial.ContratoPst SvrContrato = new Briviza.Gestor.Library.Business.Classes.Comercial.ContratoPst();
                                        // The signing result is stored as "{id}|{signed
                                        // file}|{operator code}", for example "{D1}|{S1}|{77}".
                                        string valor = "{" + autentiqueEnvioCriar.Id + "}|{" + autentiqueEnvioCriar.Arquivos.Assinado + "}|{" + Global.Funcionario.CodigoExterno + "}";
                                        // Save retry: each failure rolls back, waits 500 ms and
                                        // retries; ciclo goes 0, 1, 2, 3, so the fourth failed
                                        // attempt rethrows after its pause, giving at most four
                                        // attempts.
                                        short ciclo = 0;
                                        while (true)
                                        {
                                            try
                                            {
                                                Sql.BeginTransaction();
                                                // The contract's url_con_pdf attribute receives the
                                                // reference inside its own transaction so that a
                                                // failed write can be rolled back before retrying.
                                                SvrContrato.EditarAtributo(iContratoId, "url_con_pdf", SqlDbType.VarChar, valor, -1, true);
                                                Sql.Commit();
                                                this.ShowDialogInformation("Operação realizada com sucesso.");
                                                break;
                                            }
                                            catch
                                            {
                                                Sql.Rollback();
                                                System.Threading.Thread.Sleep(500);
                                                if (ciclo >= 3)
                                                    throw;
                                            }

                                            ciclo++;
                                        }
                                    }
                                    else
                                    {
                                        // The gateway receives the file as Base64 together with
                                        // its name and answers with a text status: a reply
                                        // containing "Error" anywhere counts as failure.
                                        string retorno = Global.CreateGateway().DocumentoEnviar(System.Convert.ToBase64String((byte[])Data[1]), System.Convert.ToString(Data[0]));
                                        if (!retorno.Contains("Error"))
                                        {
                                            Briviza.Gestor.Library.Business.Classes.Comercial.ContratoPst SvrContrato = new Briviza.Gestor.Library.Business.Classes.Comercial.ContratoPst();
                                            // Stripping "Ok|" leaves the stored reference, for
                                            // example "Ok|X" becomes "X", which is then saved,
                                            // e-mailed or opened.
                                            string valor = retorno.Replace("Ok|", "");
                                            // Same rule as the signing save: at most four
                                            // attempts, 500 ms apart, with the last failure
                                            // rethrown.
                                            short ciclo = 0;
                                            while (true)
                                            {
                                                try
                                                {
                                                    Sql.BeginTransaction();
                                                    SvrContrato.EditarAtributo(iContratoId, "url_con_pdf", SqlDbType.VarChar, valor, -1, true);
                                                    Sql.Commit();
                                                    break;
                                                }
                                                catch
                                                {
                                                    Sql.Rollback();
                                                    System.Threading.Thread.Sleep(500);
                                                    if (ciclo >= 3)
                                                        throw;
                                                }

                                                ciclo++;
                                            }

                                            // Sending e-mails the reference with a success
                                            // message; viewing hands it to the operating system to
                                            // open.
                                            if (UseEnvio)
                                            {
                                                Global.EnviarEMail(new string[] { strEmail }, Global.Empresa.EMail, "Envio de contrato",
                                                    "Olá! Esse é o link do contrato: <br /><br />" + valor, Global.Empresa.Smtp);

                                                this.ShowDialogInformation("Operação realizada com sucesso.");
                                            }
                                            else
                                            {
                                                System.Diagnostics.Process.Start(valor);
                                            }
                                        }
                                        else
                                        {
                                            // The text after "Error|" becomes the message the
                                            // operator sees.
                                            throw new ExceptionHlp(retorno.Replace("Error|", ""));
                                        }
                                    }
                                }
                                else
                                {
                                    throw new ExceptionHlp(GlobalMsg.ARQUIVO_NAO_ENCONTRADO, new object[] { template_file });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Deliberate stops such as "Operação interrompida pelo operador." also arrive here
                // as ExceptionHlp and are shown through the same handler.
                ExceptHandler(ex);
            }
            finally
            {
                this.ShowNotify("");
                this.HideWait();

                autentiqueEnvioCriar = null;
                fileTemplate = null;
                word = null;
            }
        }

        /// <summary>
        /// Opens a modal picker listing the student's contracts and returns the chosen contract id,
        /// or 0 when the dialog closes without a choice.
        /// </summary>
        private int SelecionarContrato(int AlunoId)
        {
            AjudaContextoFrm ajuda = null;
            int retVal = 0;
            try
            {
                Briviza.Gestor.Library.Business.Classes.Comercial.ContratoPst business = new Briviza.Gestor.Library.Business.Classes.Comercial.ContratoPst();
                business.Filters = new List<BaseMdl.Filter>();
                // The custom filter leaves out contracts whose status is EX or PD, and the second
                // filter restricts the list to this student.
                business.Filters.Add(new Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.Filter("[status] NOT IN ('EX', 'PD')", BaseMdl.FilterModeEnm.Custom));
                business.Filters.Add(new Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equals, AlunoId));
                ajuda = new AjudaContextoFrm("Contrato - Selecionar", true);
                ajuda.DataSource = business;
                // The picker shows the registration date as its code column, the plan description
                // as its text and the billing description as detail.
                ajuda.DataFieldCod = "data_cadastro_text";
                ajuda.DataFieldCodTitle = "Data";
                ajuda.DataFieldText = "plano_descricao";
                ajuda.DataFieldTextTitle = "Plano";
                ajuda.DataFieldDetail = "cobranca_desc";
                ajuda.DataFieldTextDetail = "Cobrança";
                ajuda.ShowDialog(this);

                if (ajuda.Selecionou)
                {
                    // Only the first selected object is used, converted to the contract id.
                    retVal = Convert.ToInt32(ajuda.ObjectSelectedList[0]);
                }
            }
            finally
            {
                // The picker reference is dropped even if building or showing the dialog throws;
                // the exception itself still reaches the caller.
                ajuda = null;
            }

            return retVal;
        }

        /// <summary>
        /// Prints a payment receipt for movements chosen interactively.
        /// </summary>
        private void ImprimirReceb()
        {
            ImprimirReceb(null, true, false);
        }

        /// <summary>
        /// Same interactive flow, but printing uses the recurring carnet layout.
        /// </summary>
        private void ImprimirParc()
        {
            ImprimirReceb(null, true, true);
        }

        /// <summary>
        /// Two ways to get movements: with UseShowWait the operator picks them in the financial
        /// history dialog; without it, all active rows of the given Transacao for the current
        /// company are loaded. UseParc selects the carnet layout, and UseImprimirLink replaces
        /// printing with a link sent to the customer's phone.
        /// </summary>
        private void ImprimirReceb(string Transacao, bool UseShowWait, bool UseParc, bool UseImprimirLink = false)
        {
            Briviza.Gestor.Library.Business.Classes.Comercial.ComercialRelatorioStc comercialRelatorioStc = null;
            DataTable dtSelected = null;
            List<object> SelectionRow = null;
            AlunoPst AlunoEdit = null;
            try
            {
                // UseStarted becomes true only when movement rows were actually loaded and, in
                // interactive mode, confirmed; otherwise nothing is printed or sent.
                bool UseStarted = false;
                if (UseShowWait)
                {
                    this.ShowWait();
                    ValidarSelecao(true);
                    // The student id comes from the first column of the grid selection and is
                    // passed to the history dialog, which opens with transfer and print enabled.
                    AlunoEdit = new AlunoPst { Id = System.Convert.ToInt32(ObterSelecao()[0]) };
                    AlunoHistoricoFinanceiroFrm frm = new AlunoHistoricoFinanceiroFrm();
                    frm.UseTransferir = true;
                    frm.UseManterJanela = false;
                    frm.UseImpressao = true;
                    frm.UseParc = UseParc;
                    frm.AlunoEdit = AlunoEdit;
                    frm.ShowDialog(this);

                    SelectionRow = frm.ObterSelecao();
                    if (frm.Selecionou && SelectionRow != null && SelectionRow.Count > 0)
                    {
                        // At most 15 rows are accepted; selecting 16 raises IMPRESSAO_EXCESSO_SEL
                        // with the limit in the message.
                        short maxLines = 15;
                        if (SelectionRow.Count > maxLines)
                        {
                            throw new ExceptionHlp(DesktopMsg.IMPRESSAO_EXCESSO_SEL, maxLines);
                        }
                        else
                        {
                            // The question says "Enviar" or "Imprimir" according to
                            // UseImprimirLink; answering No leaves UseStarted false and the method
                            // ends quietly.
                            if (this.ShowDialogQuestion((UseImprimirLink ? "Enviar" : "Imprimir") + " o comprovante de pagamento conforme os registros selecionados?") == DialogResult.Yes)
                            {
                                this.ShowNotify("Emitindo o comprovante...");
                                MovimentoPst business = new MovimentoPst();
                                business.Filters = new List<BaseMdl.Filter>();
                                // Reloads the full movement rows whose id is in the list the
                                // dialog returned.
                                business.Filters.Add(new BaseMdl.Filter("[id]", SelectionRow));
                                dtSelected = business.Pesquisar();
                                UseStarted = true;
                            }
                        }
                    }
                }
                else
                {
                    MovimentoPst pst = new MovimentoPst();
                    pst.Filters = new List<BaseMdl.Filter>();
                    pst.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.Id));
                    pst.Filters.Add(new BaseMdl.Filter("[transacao]", BaseMdl.FilterModeEnm.Equals, Transacao));
                    // Only rows with status AT are taken; if none match, UseStarted stays false
                    // and nothing happens.
                    pst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Custom));
                    dtSelected = pst.Pesquisar();
                    if (dtSelected != null && dtSelected.Rows.Count > 0)
                    {
                        // The student comes from the first loaded row, since the transaction
                        // carries no grid selection.
                        AlunoEdit = new AlunoPst { Id = System.Convert.ToInt32(dtSelected.Rows[0]["aluno_id"]) };
                        UseStarted = true;
                    }
                }

                if (UseStarted)
                {
                    if (!UseImprimirLink)
                    {
                        // The report helper is built for the company group, and the student is
                        // passed as a fresh AlunoPst carrying only the id.
                        comercialRelatorioStc = new Briviza.Gestor.Library.Business.Classes.Comercial.ComercialRelatorioStc(Global.Empresa.EmpresaGrupo.Id);
                        if (UseParc)
                        {
                            comercialRelatorioStc.ImprimirComprovanteRecorrenteCarnet(new AlunoPst(AlunoEdit.Id), dtSelected, Global.Funcionario, Global.AppInf, new PrinterHlp());
                        }
                        else
                        {
                            comercialRelatorioStc.ImprimirComprovanteMovimento(new AlunoPst(AlunoEdit.Id), dtSelected, Global.Funcionario, Global.AppInf, new PrinterHlp());
                        }
                    }
                    else
                    {
                        // A DBNull phone becomes an empty string so the input box opens blank
                        // instead of failing to convert.
                        object Telefone = ObterSelecao("tel_celular")[0];
                        if (Telefone == DBNull.Value)
                        {
                            Telefone = "";
                        }

                        Telefone = this.ShowInputBox("Comprovante de Pagamento Digital", "Informe o telefone celular para envio do comprovante: ", System.Convert.ToString(Telefone), false);
                        // An empty phone, whether kept or cleared by the operator, ends the send
                        // with TMK_MSG_NEGADA.
                        if (System.Convert.ToString(Telefone).Length > 0)
                        {
                            string movimento_list = "";
                            foreach (DataRow dr in dtSelected.Rows)
                            {
                                // Each movement's external code is quoted and comma-separated, for
                                // example "'M1', 'M2', ", and the trailing ", " is cut off below.
                                movimento_list += "'" + System.Convert.ToString(dr["codigo_externo"]) + "', ";
                            }

                            if (!string.IsNullOrEmpty(movimento_list))
                            {
                                // Cutting two characters turns "'M1', 'M2', " into "'M1', 'M2'";
                                // the guard skips it when no rows produced text.
                                movimento_list = movimento_list.Substring(0, movimento_list.Length - 2);
                            }

                            // The payload is "1|student code|operator code|use_parc|movement
                            // list", for example "1|123|77|0|'M1', 'M2'".
                            string dados = "1|{aluno_cod}|{operador_cod}|{use_parc}|{movimento_list}";
                            dados = dados.Replace("{aluno_cod}", System.Convert.ToString(ObterSelecao("codigo_externo")[0]));
                            dados = dados.Replace("{operador_cod}", Global.Funcionario.CodigoExterno);
                            // Converting the bool through ToInt16 writes 1 for carnet and 0 for a
                            // single receipt.
                            dados = dados.Replace("{use_parc}", System.Convert.ToString(System.Convert.ToInt16(UseParc)));
                            dados = dados.Replace("{movimento_list}", movimento_list);
                            // The payload is encrypted and then URL-encoded so it can travel
                            // safely as the dados query parameter.
                            dados = CryptoHlp.UrlEncode(CryptoHlp.Encrypt(dados));
                            string url = ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION) + "webforms/prtdadospge.aspx?dados={dados}";
                            url = url.Replace("{dados}", dados);
                            // The full web-application address is shortened by the gateway before
                            // it goes into the message body.
                            url = Global.CreateGateway().ReduzirUrl(url);

                            string body = "Comprovante de Pagamento {link}";
                            body = body.Replace("{link}", url);
                            // PRINTER_ACTION, defaulting to an empty string, is handed to
                            // ImprimirLink together with the grid name, the phone and the body.
                            string PrinterAction = Global.Parametro.GetValor("PRINTER_ACTION", true, "");
                            ImprimirLink(PrinterAction, System.Convert.ToString(ObterSelecao("nome")[0]), System.Convert.ToString(Telefone), body);
                        }
                        else
                        {
                            throw new ExceptionHlp(DesktopMsg.TMK_MSG_NEGADA, "o telefone celular não foi informado");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                // The wait cursor and notice were only shown in interactive mode, so they are only
                // cleared then.
                if (UseShowWait)
                {
                    this.ShowNotify("");
                    this.HideWait();
                }

                comercialRelatorioStc = null;
                dtSelected = null;
                SelectionRow = null;
                AlunoEdit = null;
            }
        }

        /// <summary>
        /// Sends a link to a payment receipt instead of printing it.
        /// </summary>
        private void EnviarReceb()
        {
            ImprimirReceb(null, true, false, true);
        }

        /// <summary>
        /// Sends a link to the carnet-style receipt instead of printing it.
        /// </summary>
        private void EnviarParc()
        {
            ImprimirReceb(null, true, true, true);
        }

        /// <summary>
        /// Delegates to the ImprimirOper overload with false.
        /// </summary>
        private void ImprimirOper()
        {
            ImprimirOper(false);
        }
    }
}
