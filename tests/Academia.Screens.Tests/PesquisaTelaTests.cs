/*
 * Runs three scenarios against the shared session, each starting with Abrir: opening search
 * screens from the main window's menu and checking they are usable, paying a voucher instalment
 * from the student's voucher list, and sending a message that is then listed and alerted.
 * Respostas gathers the texts shown to the user in Textos, and when given a callback it drives the
 * windows that open. Janela is the main window, and each test calls Carregar on it before invoking
 * its menu handlers. Rows created here carry Marca values, so the SQL checks find only this run's
 * data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Desktop.Academia.Forms.Integracao;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class PesquisaTelaTests
    {
        // The search screens opened from the main menu (the staff list holds seed rows) can be used at
        // once: search fields, Buscar and the menu bar enabled; their rows are in a visible grid of
        // their own, not in the base form's hidden one; each closes without an error. The NFS-e screen
        // opens with the unit's providers from the web service and lists the receipts pending an NFS-e.
        [Fact]
        public void SearchScreensOpenFromTheMenuEnabledAndListInAVisibleGrid()
        {
            Abrir();
            using (var Caixas = new FerramentasTests.Respostas())
            using (var Mdi = new FerramentasTests.Janela())
            {
                // Carregar runs first, and Show plus DoEvents processes pending window messages,
                // so the main window is up before children are opened from it.
                Chamar(Mdi, "Carregar");
                Mdi.Show();
                Application.DoEvents();
                var Falhas = new List<string>();
                // Each handler is invoked by name through Chamar with the arguments a click would
                // pass. Problems go into Falhas instead of failing at once, so a single run
                // reports every screen's disabled controls.
                foreach (string Item in new[] { "mnuAlunoCadastro", "mnuArquivoAdmColab", "mnuCargo", "mnuAgendaCadastroAtiv", "mnuAgendaParticipacaoAtiv", "mnuTarefasAudienciaAula", "mnuCaixaConf",
                    "mnuCaixaConsulta", "mnuCaixaAcoesAltParc", "mnuTarefasContacAniv", "mnuTarefasAgendAval", "mnuTelemContatAvulsoVisitante", "mnuTelemContatAvulsoAluno",
                    "mnuTelemMonitorPagante", "mnuGympayRecorrente", "mnuAlunoCobCar", "mnuGympayNFSe", "mnuMensagem", "mnuAgendaCadastro" })
                {
                    Chamar(Mdi, Item + "_Click", null, EventArgs.Empty);
                    // The newest search child is taken because each screen is closed at the end of
                    // its pass. A null means the handler opened nothing, and the message then
                    // carries the window's errors and dialog texts.
                    var Lista = Mdi.MdiChildren.OfType<BasePesquisaFrm>().LastOrDefault();
                    Assert.True(Lista != null, Item + " " + string.Join(" / ", Mdi.Erros.Concat(Caixas.Textos)));
                    // Polls for up to 30 seconds, pumping messages every 10 ms, until IsShowed
                    // turns true. The loop ends early as soon as it does.
                    for (DateTime Limite = DateTime.Now.AddSeconds(30); !Lista.IsShowed && DateTime.Now < Limite;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    Assert.True(Lista.IsShowed, Item);
                    Application.DoEvents();

                    // Only visible non-label controls of the search group and available menu items
                    // are checked, so hidden options never count as disabled.
                    var Busca = Campo<Control>(Lista, "grpOpcoesPesquisa").Controls.Cast<Control>().Where(c => c.Visible && !(c is Label));
                    var Menu = Campo<MenuStrip>(Lista, "mnuJanela").Items.Cast<ToolStripItem>().Where(i => i.Available);
                    Falhas.AddRange(Busca.Where(c => !c.Enabled).Select(c => Item + ": " + c.Name + " disabled"));
                    Falhas.AddRange(Menu.Where(i => !i.Enabled).Select(i => Item + ": " + i.Name + " disabled"));
                    if (!Campo<Control>(Lista, "btnBuscar").Enabled) Falhas.Add(Item + ": btnBuscar disabled");

                    Lista.Buscar();
                    Application.DoEvents();
                    // Checked after Buscar: the form's grid must be visible and at least 300 by
                    // 100 pixels.
                    if (!Lista.DataGrid.Visible || Lista.DataGrid.Width < 300 || Lista.DataGrid.Height < 100) Falhas.Add(Item + ": grid not shown");
                    // Only the staff list is required to display rows.
                    if (Item == "mnuArquivoAdmColab" && Lista.DataGrid.DisplayedRowCount(false) == 0) Falhas.Add(Item + ": no row shown");
                    // For the NFS-e screen, TableCim needs a row with empresa_id 1, and every row
                    // in the grid's table must have status "PD". A failure on either adds one
                    // message.
                    if (Lista is NFSeFrm Nfse && (!Nfse.TableCim.Rows.Cast<DataRow>().Any(Row => Convert.ToInt32(Row["empresa_id"]) == 1)
                        || ((DataTable)Nfse.DataGrid.DataSource).Rows.Cast<DataRow>().Any(Row => Convert.ToString(Row["nfse_status"]) != "PD"))) Falhas.Add(Item + ": no provider of the unit or a row not pending");
                    Lista.Close();
                }
                // Closing a screen (the student search's grid clears its selection) shows no error.
                Assert.Empty(Falhas.Concat(Caixas.Textos));
            }
        }

        // Aluno › Recebimento › Vale: a student's open voucher instalment is paid from the voucher
        // list's Pagar in cash and by credit card; its balance drops by the amount paid and the payments
        // are written as entered, the card's with its operator, brand, instalments and compensation day.
        [Fact]
        public void OpenVoucherInstalmentIsPaidFromTheVoucherList()
        {
            Abrir();
            string Operadora = Marca("OPERADORA");
            // Active card operator named by the marker, with 30 days of credit compensation. The
            // last query expects that 30 back as a DATEDIFF.
            Escalar("INSERT INTO [financeiro].[tbl_operadora_cartao] ([status], [nome], [dias_compensacao_credito]) VALUES ('AT', @p0, 30)", Operadora);
            int ValeId;
            // Seeds an active voucher of 80 for student 3 in unit 1, one instalment due today.
            // Saldo starts equal to Valor, so paying 30 and 20 should leave 30.
            new MovimentoPst { Status = "AT", Empresa = new EmpresaPst(1, BaseMdl.FillModeEnm.NONE), Funcionario = new FuncionarioPst(1, BaseMdl.FillModeEnm.NONE), Aluno = new AlunoPst(3, BaseMdl.FillModeEnm.NONE),
                Especie = new FormaPagamentoPst((int)FormaPagamentoEnm.VALE, BaseMdl.FillModeEnm.NONE), Operacao = new OperacaoPst(1, BaseMdl.FillModeEnm.NONE), DataMovimento = DateTime.Today,
                Valor = 80, Saldo = 80, Parcela = 1, Parcelas = 1, ParcelaVencimento = DateTime.Today }.Incluir(out ValeId);

            using (var Caixas = new FerramentasTests.Respostas())
            using (var Vale = new AlunoValeFrm { AlunoEdit = new AlunoPst(3) })
            {
                Mostrar(Vale);
                Assert.True(Vale.DataGrid.Visible);
                // Selecting the voucher row and setting CurrentCell to its first visible cell
                // makes it the current row before the editor is created. Setting CurrentCell to a
                // hidden column's cell would throw.
                Selecionar(Vale.DataGrid, "id", ValeId);
                Vale.DataGrid.CurrentCell = Vale.DataGrid.SelectedRows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // As Incluir ("Pagar") opens the editor the list makes.
                using (var Pagar = (AlunoValeEditorFrm)Chamar(Vale, "CriarEditor"))
                {
                    Pagar.FormActionType = FormActionTypeList.INCLUIR;
                    Mostrar(Pagar);
                    Control Pagamento = Campo<Control>(Pagar, "uscFormaPagamento");
                    // Before any payment, the balance label must show the voucher's 80.
                    Assert.Contains("80", Campo<Control>(Pagamento, "lblSaldo").Text);
                    // First payment: 30,00 in cash, added by btnInserirPagto before the second one
                    // is typed.
                    Campo<Control>(Pagamento, "txtValor").Text = "30,00";
                    var Especie = Campo<ComboBox>(Pagamento, "cmbEspecie");
                    Especie.SelectedIndex = Especie.FindStringExact("Dinheiro");
                    Campo<Button>(Pagamento, "btnInserirPagto").PerformClick();
                    // Second payment: 20,00 by credit card, with the test operator, Visa and 3
                    // instalments, added the same way before saving.
                    Campo<Control>(Pagamento, "txtValor").Text = "20,00";
                    Especie.SelectedIndex = Especie.FindStringExact("Cartão de crédito");
                    foreach (var Escolha in new[] { Tuple.Create("cmbOperadora", Operadora), Tuple.Create("cmbBandeira", "Visa") })
                        Campo<ComboBox>(Pagamento, Escolha.Item1).SelectedIndex = Campo<ComboBox>(Pagamento, Escolha.Item1).FindStringExact(Escolha.Item2);
                    Campo<NumericUpDown>(Pagamento, "nudParcelas").Value = 3;
                    Campo<Button>(Pagamento, "btnInserirPagto").PerformClick();
                    Pagar.ExecSalvar(true, false, false);
                }
                // Payments point to the voucher through movimento_id. If none were saved, the
                // dialog texts go into the failure message.
                Assert.True(Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [financeiro].[tbl_movimento] WHERE [movimento_id] = @p0", ValeId)) > 0, string.Join(" / ", Caixas.Textos));
            }
            // Balance after 80 - 30 - 20 is 30, cast to a whole number so the text compares as
            // "30".
            Assert.Equal("30", Convert.ToString(Escalar("SELECT CAST([saldo] AS DECIMAL(10,0)) FROM [financeiro].[tbl_movimento] WHERE [id] = @p0", ValeId)));
            // The payment is recorded as entered: cash, with an operation, by the operator.
            Assert.Equal("DIN 30 1 1", Convert.ToString(Escalar("SELECT CONCAT(F.[prefixo], ' ', ROUND(M.[valor]), ' ', M.[funcionario_id], ' ', M.[operacao_id] IS NOT NULL) FROM [financeiro].[tbl_movimento] AS M JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id] WHERE M.[movimento_id] = @p0 AND M.[status] = 'AT' ORDER BY M.[id]", ValeId)));
            // The card row joined to its operator and brand must be instalment 1 of 3, with a
            // compensation date 30 days from today, matching the operator's
            // dias_compensacao_credito.
            Assert.Equal(Operadora + " Visa 1/3 30", Convert.ToString(Escalar("SELECT CONCAT(O.[nome], ' ', B.[nome], ' ', M.[parcela], '/', M.[parcelas], ' ', DATEDIFF(M.[parcela_compensacao], CURDATE())) FROM [financeiro].[tbl_movimento] AS M " +
                "JOIN [financeiro].[tbl_operadora_cartao] AS O ON O.[id] = M.[cartao_operadora_id] JOIN [financeiro].[tbl_bandeira_cartao] AS B ON B.[id] = M.[cartao_bandeira_id] WHERE M.[movimento_id] = @p0", ValeId)));
        }

        // Mensagem: Incluir's editor refuses a message without a recipient, then sends an urgent one to two
        // employees (admin among them) and a student picked through its searches, a row each; admin's list
        // shows it and the main window's collection alerts on it.
        [Fact]
        public void MessageSentFromTheMenuIsListedAndAlertedToTheOperator()
        {
            Abrir();
            string Assunto = Marca("MENSAGEM");
            int Aluno = NovoAluno(Marca("DESTINATARIO"), out _);
            // Ids handed out in order by each search window: employees 1 and 2, then the new
            // student.
            var Escolhas = new Queue<int>(new[] { 1, 2, Aluno });
            // Answers each window that opens. A search picks the next queued id and transfers it
            // back; any other window is treated as the message editor.
            using (var Caixas = new FerramentasTests.Respostas(Janela =>
            {
                if (Janela is AjudaContextoFrm Busca)
                {
                    Selecionar(Busca.DataGrid, "id", Escolhas.Dequeue());
                    Busca.mnuTransferir.PerformClick();
                    return;
                }
                Campo<Control>(Janela, "txtDescricao").Text = Assunto;
                // Subject and type set, then a save with no recipient yet, which produces the
                // "Informe o destinatário" text asserted below.
                Campo<ComboBox>(Janela, "cmbTipo").SelectedIndex = 1;
                ((BaseEditorFrm)Janela).mnuSalvar.PerformClick();
                // Types 0, 0 and 2 each add a recipient through a search answered from the queue,
                // before the second save.
                foreach (int Tipo in new[] { 0, 0, 2 })
                {
                    Campo<ComboBox>(Janela, "cmbTipoBusca").SelectedIndex = Tipo;
                    Chamar(Janela, "btnDestAdicionar_Click", null, EventArgs.Empty);
                }
                ((BaseEditorFrm)Janela).mnuSalvar.PerformClick();
            }))
            using (var Mdi = new FerramentasTests.Janela())
            {
                Chamar(Mdi, "Carregar");
                Mdi.Show();
                Chamar(Mdi, "mnuMensagem_Click", null, EventArgs.Empty);
                var Lista = Mdi.MdiChildren.OfType<BroadcastFrm>().Last();
                // Waits until the list is shown before Incluir opens the editor that the callback
                // drives.
                Caixas.Esperar(() => Lista.IsShowed);
                Lista.mnuIncluir.PerformClick();

                // Exact order: the refused save's text first, then the confirmation.
                Assert.Equal(new[] { "Informe o destinatário da mensagem.", "Mensagem enviada." }, Caixas.Textos);
                // One broadcast row per recipient. COALESCE takes the employee id, or the student
                // id when there is none, giving "1 2 " plus the student id.
                Assert.Equal("1 2 " + Aluno, Convert.ToString(Escalar("SELECT GROUP_CONCAT(COALESCE([funcionario_id], [aluno_id]) ORDER BY [id] SEPARATOR ' ') FROM [administracao].[tbl_broadcast] WHERE [descricao] = @p0", Assunto)));
                Lista.Buscar();
                Assert.Contains(Assunto, Lista.DataGrid.Rows.Cast<DataGridViewRow>().Select(Row => Convert.ToString(((DataRowView)Row.DataBoundItem)["descricao"])));
                // ColetarMensagem is called directly. Its alert form, titled ending in "NOVA
                // MENSAGEM", must carry the subject in its first control, and the menu item must
                // turn on its animation.
                Chamar(Mdi, "ColetarMensagem");
                Caixas.Esperar(() => Application.OpenForms.Cast<Form>().Any(F => F.Text.EndsWith("NOVA MENSAGEM")));
                Assert.Contains(Application.OpenForms.Cast<Form>(), F => F.Text.EndsWith("NOVA MENSAGEM") && F.Controls[0].Text == Assunto);
                Assert.True(Campo<Briviza.Gestor.Library.Components.Windows.Menus.ToolStripMenuItemCmp>(Mdi, "mnuMensagem").UseBackgroundImageAnimation);
            }
        }
    }
}
