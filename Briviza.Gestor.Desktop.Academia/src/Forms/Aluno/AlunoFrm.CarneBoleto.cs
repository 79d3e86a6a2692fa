/*
 * Runs the print and send actions for the student selected in the search grid: operation receipts,
 * payment-book (carnet) documents, bank slip links and free-form messages. Each action checks the
 * selection, then opens a picker dialog or a confirmation prompt. It queries rows through a
 * persistence object that takes a Filter list, then prints, fills a Word template, opens URLs or
 * passes text to the notification form. ShowWait and HideWait bracket each long action, and every
 * finally block clears the wait state. All methods except EnviarMensagem send exceptions to
 * ExceptHandler; EnviarMensagem lets them reach the caller after cleanup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Filter = Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.Filter;
using FilterModeEnm = Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.FilterModeEnm;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Components.Windows.Data;
using System.Data;
using System.IO;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Briviza.Gestor.Library.Devices.Classes.Helpers;

using Briviza.Gestor.Library.Components.Desktop.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoFrm : BasePesquisaFrm
    {
        /// <summary>
        /// With UseImprimirLink false, prints the operation receipt through ComercialRelatorioStc.
        /// With true, builds an encrypted, shortened link and sends it to a phone through
        /// ImprimirLink. Both paths share the picker dialog, the selection limit and the
        /// confirmation prompt.
        /// </summary>
        private void ImprimirOper(bool UseImprimirLink)
        {
            DataTable tblDados = null;
            AlunoPst alunoModel = null;
            
            try
            {
                
                ShowWait();
                ValidarSelecao();

                // Only the first selected grid value is used, as the student id, and only Id is
                // set on the model passed to the history dialog.
                alunoModel = new AlunoPst() { Id = Convert.ToInt32(ObterSelecao()[0]) };
                var response = (new AlunoHistoricoOperacionalFrm()
                {
                    UseTransferir = true,
                    UseManterJanela = false,
                    AlunoEdit = alunoModel
                });
                // The dialog is modal, so Selecionou and ObterSelecao are read only after the user
                // closes it.
                response.ShowDialog(this);
                var orders = response.ObterSelecao();

                // If the dialog was cancelled or nothing was chosen, the method just returns
                // through finally, with no message.
                if (response.Selecionou && orders != null && orders.Count > 0)
                {
                    short MAX_IMPRESSAO_COMPROVANTE = 15;
                    // Allows at most 15 records: choosing 16 throws IMPRESSAO_EXCESSO_SEL with 15
                    // as its argument, and ExceptHandler then shows it.
                    if (orders.Count > MAX_IMPRESSAO_COMPROVANTE)
                        throw new ExceptionHlp(DesktopMsg.IMPRESSAO_EXCESSO_SEL, MAX_IMPRESSAO_COMPROVANTE);

                    var Msg = "Imprimir o comprovante de operação conforme os registros selecionados?";
                    if (ShowDialogQuestion(Msg) == DialogResult.Yes)
                    {
                        ShowNotify("Emitindo o comprovante...");

                        AlunoHistoricoPst dal = new AlunoHistoricoPst();
                        dal.Filters = new List<Filter>();
                        // The filter pairs the id column with the whole list of chosen ids, so one
                        // query loads every selected history row.
                        dal.Filters.Add(new Filter("[id]", orders));
                        tblDados = dal.Pesquisar();

                        if (!UseImprimirLink)
                        {
                            new ComercialRelatorioStc(Global.Empresa.EmpresaGrupo.Id).ImprimirComprovanteOperacao(new AlunoPst(alunoModel.Id), tblDados, Global.Funcionario, Global.AppInf, new PrinterHlp());
                        }
                        else
                        {
                            // Pre-fills the input box with the grid's tel_celular value. A DBNull
                            // becomes an empty string so that Convert.ToString gets a usable
                            // default.
                            var Telefone = ObterSelecao("tel_celular")[0];
                            if (Telefone == DBNull.Value) Telefone = "";

                            Telefone = ShowInputBox("Comprovante de Operação Digital", "Informe o telefone celular para envio do comprovante: ", Convert.ToString(Telefone));
                            // If the input is left blank, the code throws TMK_MSG_NEGADA and
                            // nothing is sent.
                            if (Convert.ToString(Telefone).Length > 0)
                            {
                                var COD_OPERACOES_INC = "";
                                // Builds a quoted, comma-separated list. Rows with codes A1 and B2
                                // first give "'A1', 'B2', ", and the trim below turns that into
                                // "'A1', 'B2'".
                                foreach (DataRow row in tblDados.Rows)
                                    COD_OPERACOES_INC += "'" + Convert.ToString(row["codigo_externo"]) + "', ";

                                // The guard keeps Substring from getting a negative length when
                                // the query returned no rows.
                                if (!string.IsNullOrEmpty(COD_OPERACOES_INC))
                                    COD_OPERACOES_INC = COD_OPERACOES_INC.Substring(0, COD_OPERACOES_INC.Length - 2);

                                // A pipe-delimited payload whose placeholders are replaced with
                                // the student code, the operator code and the operation list. The
                                // leading field stays as written.
                                var DADOS = "2|{aluno_cod}|{operador_cod}|{operacao_list}";
                                DADOS = DADOS.Replace("{aluno_cod}", Convert.ToString(ObterSelecao("codigo_externo")[0]));
                                DADOS = DADOS.Replace("{operador_cod}", Global.Funcionario.CodigoExterno);
                                DADOS = DADOS.Replace("{operacao_list}", COD_OPERACOES_INC);
                                // Encrypts first, then URL-encodes the ciphertext so it can travel
                                // as the dados query parameter.
                                DADOS = CryptoHlp.UrlEncode(CryptoHlp.Encrypt(DADOS));

                                // The base URL comes from the application settings. The page path
                                // and the dados parameter are appended to it.
                                var PRINT_OPGE_URL = ContextHlp.GetSettings(SettingKeyList.URL_WEB_APPLICATION) + "webforms/prtdadospge.aspx?dados={dados}";
                                PRINT_OPGE_URL = PRINT_OPGE_URL.Replace("{dados}", DADOS);
                                // The full URL is shortened through the gateway before it goes
                                // into the message text.
                                PRINT_OPGE_URL = Global.CreateGateway("").ReduzirUrl(PRINT_OPGE_URL);

                                // Mensagem
                                var msg = "Comprovante de Operação {link}";
                                msg = msg.Replace("{link}", PRINT_OPGE_URL);

                                // Execução do envio da mensagem
                                var printerAction = Global.Parametro.GetValor("PRINTER_ACTION", true);
                                // The PRINTER_ACTION parameter, the student name from the grid,
                                // the confirmed phone and the message are all passed to
                                // ImprimirLink, which does the actual send.
                                ImprimirLink(printerAction, Convert.ToString(ObterSelecao("nome")[0]), Convert.ToString(Telefone),
                                    msg);
                            }
                            else
                            {
                                throw new ExceptionHlp(DesktopMsg.TMK_MSG_NEGADA, "o telefone celular não foi informado");
                            }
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
                // Runs on success, cancel and error alike, so the notify text and wait state never
                // stay on screen.
                ShowNotify("");
                HideWait();

                tblDados = null;
                alunoModel = null;
            }
        }

        /// <summary>
        /// The send variant of the receipt action: it reuses ImprimirOper in link mode.
        /// </summary>
        private void EnviarOper()
        {
            ImprimirOper(true);
        }

        /// <summary>
        /// Loads the selected student's latest contract and accepts only plans charged by CARNET.
        /// It gathers the active installments, merges the first-installment rows, fills a Word
        /// template chosen by installment count and saves the result under a temporary name.
        /// </summary>
        private void ImprimirCarnet()
        {
            // The template name depends on the final installment count: 6 installments give
            // "carnet-6x.docx".
            var TITULO_CARNET = "carnet-{parcelas}x.docx";
            FileInfo modeloFile = null;
            ContratoPst contratoModel = null;
            DataTable tblMovimentoDados = null;
            WordHlp WordDoc = null;

            try
            {
                
                ShowWait();
                ValidarSelecao();

                var Msg = "Imprimir o carnet para o aluno selecionado?";
                if (ShowDialogQuestion(Msg) == DialogResult.Yes)
                {
                    ShowNotify("Emitindo o carnet...");

                    // Loads the student by the selected id and casts it to AlunoMdl to reach
                    // UltContrato. That contract id is then loaded as a ContratoPst.
                    contratoModel = new ContratoPst(((AlunoMdl)new AlunoPst(Convert.ToInt32(ObterSelecao()[0]))).UltContrato.Id);

                    // A missing plan and a plan not charged by CARNET both end in the same
                    // COBRANCA_CARNET_NAO_GERAR error.
                    if (contratoModel.Plano != null)
                    {
                        // Loads the plan, the company and the student before their fields
                        // (Cobranca, Nome, Cnpj, phones) are read below.
                        contratoModel.Plano.Carregar();
                        contratoModel.Empresa.Carregar();
                        contratoModel.Aluno.Carregar();

                        if (contratoModel.Plano.Cobranca == Briviza.Gestor.Library.Business.Classes.Enums.CobrancaPlanoEnm.CARNET)
                        {
                            MovimentoPst dal = new MovimentoPst();
                            dal.Filters = new List<Filter>();
                            // Filters with IS mode carry a raw condition. Together the filters
                            // keep active rows of this contract whose prefix is CAR or which have
                            // no parent movement.
                            dal.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.IS));
                            dal.Filters.Add(new Filter("[contrato_id]", FilterModeEnm.EQ, contratoModel.Id));
                            dal.Filters.Add(new Filter("([prefixo] = 'CAR' OR [movimento_id] IS NULL)", FilterModeEnm.IS));
                            tblMovimentoDados = dal.Pesquisar();
                            if (tblMovimentoDados != null && tblMovimentoDados.Rows.Count > 0)
                            {
                                // Takes a working copy of the result through its default view
                                // before rows are edited and re-filtered.
                                tblMovimentoDados = tblMovimentoDados.DefaultView.ToTable();

                                float valorTotal = 0;
                                // Rows of installment 1 not prefixed CAR or VAL are merged into
                                // one row. Each row met once the running total is positive is
                                // tagged EXC, and the first row gets the sum. With values 100, 50
                                // and 30, the first row becomes 180 and the other two become EXC.
                                DataRow[] rows = tblMovimentoDados.Select("parcela = 1 AND prefixo NOT IN ('CAR', 'VAL')");
                                if (rows.Length > 0)
                                {
                                    foreach (DataRow row in rows)
                                    {
                                        if (valorTotal > 0)
                                            row["prefixo"] = "EXC";

                                        valorTotal += Convert.ToSingle(row["valor"]);
                                    }
                                    rows[0]["valor"] = valorTotal;
                                }

                                // The EXC rows are filtered out and the rest sorted by due date.
                                // The ToTable below makes the copy, so row index i follows
                                // due-date order.
                                tblMovimentoDados.DefaultView.RowFilter = "prefixo <> 'EXC'";
                                tblMovimentoDados.DefaultView.Sort = "parcela_vencimento ASC";


                                tblMovimentoDados = tblMovimentoDados.DefaultView.ToTable();
                                // The count is taken after merging, so it picks both the template
                                // file and the {parcelas} text.
                                Int32 PARCELAS = tblMovimentoDados.Rows.Count;

                                var arquivoStorage = TITULO_CARNET.Replace("{parcelas}", Convert.ToString(PARCELAS));
                                // The temp file name starts with the database user name and the
                                // current ticks, so repeated prints do not overwrite each other.
                                var arquivoNovoTemp = Sql.UserName + System.Convert.ToString(DateTime.Now.Ticks) + "_" + arquivoStorage;
                                var diasCanc = Global.Parametro.GetValor("CAR_DIAS_CANC", true);
                                var empresaNome = contratoModel.Empresa.Nome;
                                // The CNPJ is appended to the company name only when it is
                                // present.
                                if (!string.IsNullOrEmpty(contratoModel.Empresa.Cnpj))
                                    empresaNome += " " + contratoModel.Empresa.Cnpj;
                                // Each non-empty phone or email is added with a "; " after it.
                                // With no contacts the text stays "Contato: ".
                                var alunoContato = "Contato: ";
                                if (!string.IsNullOrEmpty(contratoModel.Aluno.TelCelular))
                                    alunoContato += contratoModel.Aluno.TelCelular + "; ";
                                if (!string.IsNullOrEmpty(contratoModel.Aluno.TelResidencia))
                                    alunoContato += contratoModel.Aluno.TelResidencia + "; ";
                                if (!string.IsNullOrEmpty(contratoModel.Aluno.TelRecado))
                                    alunoContato += contratoModel.Aluno.TelRecado + "; ";
                                if (!string.IsNullOrEmpty(contratoModel.Aluno.Email))
                                    alunoContato += contratoModel.Aluno.Email + "; ";
                                // Trim removes the spaces left behind when either observation is
                                // empty.
                                var obsContrato = $"Contrato {contratoModel.CodigoExterno}: {contratoModel.Aluno.ContratoObservacao} {contratoModel.Observacao}".Trim();
                                if (contratoModel.Consultor != null)
                                    obsContrato += ContextHlp.NEW_LINE + "Consultor: " + contratoModel.Consultor.Nome;

                                // If no template matches the computed name, the code throws
                                // ARQUIVO_NAO_ENCONTRADO with that file name.
                                modeloFile = Global.FindTemplate(arquivoStorage);
                                if (modeloFile != null)
                                {
                                    var dataHoraAtual = Sql.GetDate();

                                    WordDoc = new WordHlp(modeloFile.FullName);
                                    WordDoc.Open();

                                    WordDoc.FindAndReplace("{empresa_nome}", empresaNome);
                                    WordDoc.FindAndReplace("{empresa_endereco}", contratoModel.Empresa.Endereco);
                                    WordDoc.FindAndReplace("{aluno_nome}", $"{contratoModel.Aluno.Codigo} - {contratoModel.Aluno.Nome}");
                                    WordDoc.FindAndReplace("{aluno_contato}", alunoContato);
                                    WordDoc.FindAndReplace("{contrato_observacao}", obsContrato);
                                    WordDoc.FindAndReplace("{dias_cancel}", diasCanc);
                                    WordDoc.FindAndReplace("{parcelas}", Convert.ToString(PARCELAS));

                                    // Placeholders are numbered from 1. Row 0 fills
                                    // {data_vencto1}, {valor1}, {parcela1} and
                                    // {movimento_observacao1}, and so on for each row.
                                    for (Int32 i = 0; i < tblMovimentoDados.Rows.Count; i++)
                                    {
                                        var strReplace = "{data_vencto" + Convert.ToString(i + 1) + "}";
                                        var strValue = FormatterHlp.FormatDateToString(Convert.ToDateTime(tblMovimentoDados.Rows[i]["parcela_vencimento"]));
                                        WordDoc.FindAndReplace(strReplace, strValue);

                                        strReplace = "{valor" + Convert.ToString(i + 1) + "}";
                                        strValue = FormatterHlp.FormatCurrencyToString(Convert.ToSingle(tblMovimentoDados.Rows[i]["valor"]));
                                        // A null saldo counts as 0, so a row with no balance is
                                        // marked PAGO. Only rows still owing are checked for
                                        // especie_id 24, which adds the VALE tag; PAGO wins over
                                        // VALE.
                                        if (Sql.IsNull(tblMovimentoDados.Rows[i]["saldo"], (Single)0) <= 0)
                                            strValue += " *** PAGO";
                                        else if (Convert.ToInt32(tblMovimentoDados.Rows[i]["especie_id"]) == 24)
                                            strValue += " ### VALE";
                                        WordDoc.FindAndReplace(strReplace, strValue);

                                        strReplace = "{parcela" + Convert.ToString(i + 1) + "}";
                                        // The printed installment number is the row's position in
                                        // the sorted list, not the parcela column.
                                        strValue = Convert.ToString(i + 1);
                                        WordDoc.FindAndReplace(strReplace, strValue);

                                        strReplace = "{movimento_observacao" + Convert.ToString(i + 1) + "}";
                                        strValue = "Ref. movimento " + Convert.ToString(tblMovimentoDados.Rows[i]["codigo_externo"]) + " de " +
                                            FormatterHlp.FormatDateToString(Convert.ToDateTime(tblMovimentoDados.Rows[i]["data_movimento"]));
                                        WordDoc.FindAndReplace(strReplace, strValue);
                                    }

                                    // Builds the output path from the template path: every
                                    // "storage" becomes "temp", and the template file name becomes
                                    // the temp name. The three true flags go to WordHlp.SaveAs.
                                    WordDoc.SaveAs(modeloFile.FullName.Replace("storage", "temp").Replace(arquivoStorage, arquivoNovoTemp), true, true, true);
                                }
                                else
                                {
                                    throw new ExceptionHlp(GlobalMsg.ARQUIVO_NAO_ENCONTRADO, arquivoStorage);
                                }
                            }
                            else
                            {
                                // Thrown when the contract has no active rows matching the
                                // filters.
                                throw new ExceptionHlp(DesktopMsg.COBRANCA_CARNET_SEM_EMISSAO);
                            }
                        }
                        else
                        {
                            throw new ExceptionHlp(DesktopMsg.COBRANCA_CARNET_NAO_GERAR);
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.COBRANCA_CARNET_NAO_GERAR);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
                ShowNotify("");

                modeloFile = null;
                tblMovimentoDados = null;
                WordDoc = null;
            }
        }

        /// <summary>
        /// Opcao 1 prints the enrolment with Arg as an int id, and Opcao 2 prints the receipt with
        /// Arg as a string. Any other value does nothing.
        /// </summary>
        private void ImprimirOpcao(Object Arg, short Opcao)
        {
            try
            {
                if (Opcao == 1)
                    ImprimirMatric(Convert.ToInt32(Arg), false, false);
                else if (Opcao == 2)
                    ImprimirReceb(Convert.ToString(Arg), false, false, false);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// The send variant: the slip links go to the student through the notification form.
        /// </summary>
        private void EnviarBoleto()
        {
            ImprimirBoleto(true);
        }

        /// <summary>
        /// The open variant: each slip PDF URL is opened locally.
        /// </summary>
        private void ImprimirBoleto()
        {
            ImprimirBoleto(false);
        }

        /// <summary>
        /// Shares the picker, the 15-item limit and the query between opening slips and sending
        /// their links. UseEnviarLink picks the branch per row and decides whether the message form
        /// appears.
        /// </summary>
        private void ImprimirBoleto(Boolean UseEnviarLink)
        {
            ListaContatoNotificarFrm sendMessageFrm = null;
            DataTable tblDados = null;
            List<Object> response = null;
            AlunoPst alunoModel = null;

            try
            {
                ShowWait();
                ValidarSelecao();

                alunoModel = new AlunoPst(Convert.ToInt32(ObterSelecao()[0]));
                AlunoHistoricoFinanceiroFrm alunoHistoricoFinanceiroForm = new AlunoHistoricoFinanceiroFrm();
                alunoHistoricoFinanceiroForm.UseTransferir = true;
                alunoHistoricoFinanceiroForm.UseManterJanela = false;
                alunoHistoricoFinanceiroForm.UseImpressao = true;
                alunoHistoricoFinanceiroForm.UseParc = true;
                alunoHistoricoFinanceiroForm.AlunoEdit = alunoModel;
                alunoHistoricoFinanceiroForm.UseBoleto = true;
                // Set up for installments and slips, the history dialog returns the chosen
                // movement ids.
                alunoHistoricoFinanceiroForm.ShowDialog(this);

                response = alunoHistoricoFinanceiroForm.ObterSelecao();

                if (alunoHistoricoFinanceiroForm.Selecionou && response != null && response.Count > 0)
                {
                    short MAX_IMPRESSAO_BOLETO = 15;
                    if (response.Count > MAX_IMPRESSAO_BOLETO)
                        throw new ExceptionHlp(DesktopMsg.BOLETO_ABERTURA_EXCESSO_SEL, MAX_IMPRESSAO_BOLETO);

                    ShowNotify((UseEnviarLink ? "Enviando " : "Abrindo ") + "os boletos...");

                    MovimentoPst dal = new MovimentoPst();
                    dal.Filters = new List<Filter>();
                    // Only active rows that have a PDF URL and a positive balance are kept. The
                    // prompt below therefore shows the count after filtering, which can be lower
                    // than the number chosen.
                    dal.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.IS));
                    dal.Filters.Add(new Filter("[bol_url_pdf] IS NOT NULL", FilterModeEnm.IS));
                    dal.Filters.Add(new Filter("ISNULL([saldo], 0) > 0", FilterModeEnm.IS));
                    dal.Filters.Add(new Filter("[id]", response));
                    tblDados = dal.Pesquisar();
                    if (tblDados != null && tblDados.Rows.Count > 0)
                    {
                        var Msg = (UseEnviarLink ? "Enviar " : "Abrir ") + Convert.ToString(tblDados.Rows.Count) + " boleto(s)?" +
                            ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + "Apenas parcelas de carnet com saldo a pagar e boleto gerado";
                        if (ShowDialogQuestion(Msg) == DialogResult.Yes)
                        {
                            var linksHtml = "";
                            var linksSms = "";
                            foreach (DataRow row in tblDados.Rows)
                            {
                                Object TEMP = "";
                                TEMP = row["bol_url_pdf"];
                                if (TEMP != DBNull.Value)
                                {
                                    if (!UseEnviarLink)
                                    {
                                        // Opens the URL with the shell's default handler, with a
                                        // 500 ms pause after each launch.
                                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Convert.ToString(TEMP)));

                                        System.Threading.Thread.Sleep(500);
                                    }
                                    else
                                    {
                                        String PARCELA_VENCIMENTO = FormatterHlp.FormatDateToString(Convert.ToDateTime(row["parcela_vencimento"]));

                                        // Builds one line per slip: an HTML anchor for email and
                                        // plain text for SMS, as in "Parcela 2/6 em <date>:
                                        // <url>".
                                        linksHtml += "Parcela " + Convert.ToString(row["parcela"]) + "/" + Convert.ToString(row["parcelas"]) +
                                            " em " + PARCELA_VENCIMENTO + ": <a href='" + Convert.ToString(TEMP) + "'>" + Convert.ToString(TEMP) + "</a>" + ContextHlp.NEW_LINE;
                                        linksSms += "Parcela " + Convert.ToString(row["parcela"]) + "/" + Convert.ToString(row["parcelas"]) +
                                            " em " + PARCELA_VENCIMENTO + ": " + Convert.ToString(TEMP) + ContextHlp.NEW_LINE;
                                    }
                                }
                            }

                            // linksSms stays empty in open mode, so the message form appears only
                            // when sending.
                            if (!string.IsNullOrEmpty(linksSms))
                            {
                                // The student is loaded here because only the id was set when the
                                // model was created.
                                alunoModel.Carregar();

                                var nome = "Boletos da Contratação";
                                var telefone = alunoModel.TelCelular;
                                var email = alunoModel.Email;
                                // Takes the first word of the trimmed name, capitalised by
                                // ToUpperFirstChar, as the greeting name.
                                var mensagem = alunoModel.Nome.Trim().Split(' ')[0];

                                sendMessageFrm = new ListaContatoNotificarFrm();
                                sendMessageFrm.UseManterJanela = true;
                                sendMessageFrm.Assunto = nome;
                                sendMessageFrm.Mensagem = "Olá " + FormatterHlp.ToUpperFirstChar(mensagem) + ", tudo bem? Abaixo estão os links dos boletos:" + ContextHlp.NEW_LINE + linksSms;
                                // The SMS and MensagemFixaWhatsApp texts reuse the plain-text
                                // message. The email text is rebuilt with the HTML links.
                                sendMessageFrm.MensagemFixaSms = sendMessageFrm.Mensagem;
                                sendMessageFrm.MensagemFixaWhatsApp = sendMessageFrm.Mensagem;
                                sendMessageFrm.MensagemFixaEMail = "Olá " + FormatterHlp.ToUpperFirstChar(mensagem) + ", tudo bem? Abaixo estão os links dos boletos:" + ContextHlp.NEW_LINE + linksHtml;
                                sendMessageFrm.FuncionarioNome = Global.Funcionario.Nome;
                                sendMessageFrm.Telefone = telefone;
                                sendMessageFrm.EMail = email;
                                sendMessageFrm.ShowDialog(this);
                            }
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp(DesktopMsg.BOLETO_ABERTURA_EXCESSO_SEL, MAX_IMPRESSAO_BOLETO);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                ShowNotify("");
                HideWait();

                sendMessageFrm = null;
                tblDados = null;
                response = null;
                alunoModel = null;
            }
        }

        /// <summary>
        /// Opens the notification form for the current grid row. If the form saves and reports sent
        /// messages, the code prepares a contact record through JobHlp and stores the student
        /// contact in a transaction.
        /// </summary>
        private void EnviarMensagem()
        {
            VisitanteContatoPst visitanteContatoModel = null;
            ListaContatoNotificarFrm sendMessageFrm = null;
            AlunoContatoPst alunoContatoModel = null;

            try
            {
                
                ShowWait();
                ValidarSelecao();
                // The grid is disabled while the dialog is open so the current row cannot change
                // before its id is read below. The finally block turns it back on.
                dtgAluno.Enabled = false;

                var nome = "Mensagem";
                // Values come from the grid's current row, and a null becomes an empty string.
                var telefone = Sql.IsNull<string>(dtgAluno.GetRowValue("tel_celular"), "");
                var email = Sql.IsNull<string>(dtgAluno.GetRowValue("email"), "");
                // Keeps only the first word of the name for the greeting. An empty name gives an
                // empty word.
                var mensagem = Sql.IsNull<string>(dtgAluno.GetRowValue("nome"), "").Trim().Split(' ')[0];

                sendMessageFrm = new ListaContatoNotificarFrm();
                sendMessageFrm.UseManterJanela = true;
                sendMessageFrm.Assunto = nome;
                sendMessageFrm.Mensagem = "Olá " + FormatterHlp.ToUpperFirstChar(mensagem) + ", tudo bem?";
                sendMessageFrm.FuncionarioNome = Global.Funcionario.Nome;
                sendMessageFrm.Telefone = telefone;
                sendMessageFrm.EMail = email;
                sendMessageFrm.ShowDialog(this);

                // Nothing is recorded unless the form reports it saved.
                if (sendMessageFrm.Salvou)
                {
                    var mensagemEnvioList = "";
                    if (sendMessageFrm.MensagemEnvioList != null && sendMessageFrm.MensagemEnvioList.Count > 0)
                    {
                        foreach (var MensagemEnvio in sendMessageFrm.MensagemEnvioList)
                        {
                            // Entries are joined with "; ", and the trailing separator is kept.
                            mensagemEnvioList += MensagemEnvio + "; ";
                        }
                    }

                    if (!string.IsNullOrEmpty(mensagemEnvioList))
                    {
                        // Records who made the entry as "user - date/time - INCLUIR", using the
                        // database clock.
                        var responsavel = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - INCLUIR";

                        // PrepareWhaNotify returns a visitor contact and a student contact through
                        // out parameters. Only the student contact is saved below.
                        Briviza.Gestor.Library.Automation.Classes.Helpers.JobHlp.Instance().PrepareWhaNotify(Global.Empresa.CodigoExterno, Global.Funcionario.CodigoExterno, responsavel,
                            mensagemEnvioList, out visitanteContatoModel, out alunoContatoModel);

                        if (alunoContatoModel != null)
                        {
                            // Links the contact to the student id from the grid row before it is
                            // inserted.
                            alunoContatoModel.Aluno.Id = Convert.ToInt32(dtgAluno.GetRowValue("id"));

                            try
                            {
                                // On failure the insert is rolled back and the exception rethrown.
                                // With no outer catch, it reaches the caller after the finally
                                // block runs.
                                Sql.BeginTransaction();

                                alunoContatoModel.Incluir();

                                Sql.Commit();
                            }
                            catch
                            {
                                Sql.Rollback();
                                throw;
                            }
                        }
                    }
                }
            }
            finally
            {
                HideWait();
                dtgAluno.Enabled = true;

                visitanteContatoModel = null;
                alunoContatoModel = null;
                sendMessageFrm = null;
            }
        }
    }
}
