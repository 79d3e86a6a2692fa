/*
 * Screen tests that drive the student list's own menu on a student each test creates and then
 * check the database, the windows opened or the printed files. AlunoComCarnet seeds the student, a
 * plan, a contract and two open instalments. Clicar then opens the list filtered by that student's
 * code, selects the one row and runs a menu handler by name inside a FerramentasTests.Respostas
 * scope built from the test's Responder. Conferir then checks the Textos that scope collected, and
 * the test asserts on the values Responder copied out of the windows. Every test calls Abrir
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    /// <summary>
    /// The student screen's own menu (Recebimento, Histórico, Impressão) on a student of the test's own
    /// with a carnet contract, as a user reaches it: the student searched by code and selected.
    /// </summary>
    public class AlunoAcoesTests
    {
        /// <summary>
        /// A student with a carnet contract and its two open instalments; returns the student's code.
        /// </summary>
        private static string AlunoComCarnet(string Nome, out int AlunoId, out int ContratoId)
        {
            // NovoAluno returns the student's id and hands back through out the code that Clicar
            // later filters the list by.
            AlunoId = NovoAluno(Nome, out string Codigo);
            // The batch ends in SELECT SCOPE_IDENTITY(), so Escalar's result is the new plan's id.
            int Plano = Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_plano] ([status], [empresa_id], [descricao], [cobranca]) VALUES ('AT', 1, @p0, 2); SELECT SCOPE_IDENTITY()", Nome));
            // The contract starts today and ends one year later, so it is in force when the
            // screens read it.
            ContratoId = Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [plano_id], [data_vigencia_inicio], [data_vigencia_final], [data_cadastro]) VALUES ('AT', 1, @p0, @p1, CURDATE(), CURDATE() + INTERVAL 1 YEAR, NOW()); SELECT SCOPE_IDENTITY()", AlunoId, Plano));
            // Pointing ult_contrato_id at the new contract makes it the student's latest contract.
            Escalar("UPDATE [fitness].[tbl_aluno] SET [ult_contrato_id] = @p0 WHERE [id] = @p1", ContratoId, AlunoId);
            // Parcela is both the instalment number and the due month offset: instalment 1 falls
            // due one month from today, instalment 2 two months from today.
            for (int Parcela = 1; Parcela <= 2; Parcela++)
            {
                // The rows come from an INSERT ... SELECT, so the payment form row with prefixo
                // 'CAR' must exist. If none exists, no instalment is made; if several exist, each
                // yields a row. Equal valor and saldo of 100 leave each instalment fully open.
                Escalar("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [aluno_id], [contrato_id], [especie_id], [operacao_id], [data_movimento], [valor], [saldo], [parcela], [parcelas], [parcela_vencimento]) " +
                        "SELECT 'AT', 1, @p0, @p1, F.[id], 2, NOW(), 100, 100, @p2, 2, CURDATE() + INTERVAL @p2 MONTH FROM [financeiro].[tbl_forma_pagamento] AS F WHERE F.[prefixo] = 'CAR'", AlunoId, ContratoId, Parcela);
            }
            return Codigo;
        }

        /// <summary>
        /// The student list with the student found by code and selected, then the menu item clicked.
        /// </summary>
        private static void Clicar(string Codigo, string Item, Action<Form> Responder, Action<FerramentasTests.Respostas> Conferir)
        {
            // PreFiltro narrows the list to the student's code before Buscar runs.
            using (var Lista = new AlunoFrm { Name = "frmAluno", PermissionObject = "frmAluno", PreFiltro = Codigo })
            {
                Mostrar(Lista);
                Lista.Buscar();
                // Exactly one row is required so that SelectAll selects only this test's student
                // and no row left by an earlier run.
                Assert.Equal(1, Lista.DataGrid.Rows.Count);
                Lista.DataGrid.SelectAll();
                using (var Caixas = new FerramentasTests.Respostas(Responder))
                {
                    // The handler is called by its name with a null sender, the same way a menu
                    // click would reach it.
                    Chamar(Lista, Item + "_Click", null, EventArgs.Empty);
                    Conferir(Caixas);
                }
            }
        }

        // Recebimento › Carnet opens the collection window with its note beside the carnet's two open
        // instalments.
        [Fact]
        public void CarnetCollectionOpensWithItsNoteAndOpenInstalments()
        {
            Abrir();
            // The AlunoId and ContratoId out values are not needed here; only the code is used.
            string Codigo = AlunoComCarnet(Marca("CARNET TESTE"), out int AlunoId, out int ContratoId);
            string Nota = null;
            int Parcelas = -1;
            Clicar(Codigo, "mnuRecebCarnet", Janela =>
            {
                Nota = Campo<Control>(Janela, "lblInfoCar").Text;
                Parcelas = Campo<DataGridView>(Janela, "dtgParcelas").Rows.Count;
            }, Caixas => Assert.Empty(Caixas.Textos));
            // The note must hold some text, whatever its wording.
            Assert.False(string.IsNullOrEmpty(Nota));
            Assert.Equal(2, Parcelas);
        }

        // Histórico › Financeiro lists the student's contract in its contract list by its summary.
        [Fact]
        public void FinancialHistoryListsTheStudentsContract()
        {
            Abrir();
            string Codigo = AlunoComCarnet(Marca("HISTFIN TESTE"), out int AlunoId, out int ContratoId);
            List<string> Contratos = null;
            Clicar(Codigo, "mnuHistFinanc", Janela =>
                Contratos = ((DataTable)Campo<ComboBox>(Janela, "cmbContrato").DataSource).Rows.Cast<DataRow>().Select(Row => Convert.ToString(Row["resumo"])).ToList(),
                Caixas => Assert.Empty(Caixas.Textos));
            // The summary starts with the contract id, then " - " and the plan's description,
            // which AlunoComCarnet set to the marked name.
            Assert.Contains(Contratos, Resumo => Resumo.StartsWith(ContratoId + " - HISTFIN TESTE"));
        }

        // Histórico › Financeiro with the contract chosen lists its instalments and the payment of one
        // (matched through the instalment it settles), with the codes, instalment, balance and species.
        [Fact]
        public void FinancialHistoryListsTheChosenContractsMovements()
        {
            Abrir();
            string Codigo = AlunoComCarnet(Marca("HISTCONTRATO TESTE"), out int AlunoId, out int ContratoId);
            // The lowest id on the contract is instalment 1, the first one inserted.
            int Parcela = Convert.ToInt32(Escalar("SELECT MIN([id]) FROM [financeiro].[tbl_movimento] WHERE [contrato_id] = @p0", ContratoId));
            // The payment row carries no contract and points at the instalment through
            // movimento_id; its saldo of 0 shows it is settled.
            Escalar("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [aluno_id], [movimento_id], [especie_id], [operacao_id], [data_movimento], [valor], [saldo]) VALUES ('AT', 1, @p0, @p1, 8, 8, NOW(), 100, 0)", AlunoId, Parcela);
            List<string> Linhas = null;
            Clicar(Codigo, "mnuHistFinanc", Janela =>
            {
                Campo<ComboBox>(Janela, "cmbContrato").SelectedValue = ContratoId;
                ((BasePesquisaFrm)Janela).Buscar();
                Linhas = ((BasePesquisaFrm)Janela).DataGrid.Rows.Cast<DataGridViewRow>().Select(Row => (DataRowView)Row.DataBoundItem).Select(Row => string.Join("|",
                    new[] { "contrato_cod", "contrato_pai_cod", "movimento_pai_cod", "parcela_desc", "saldo_absoluto", "especie_nome" }.Select(Coluna => Convert.ToString(Row[Coluna])))).ToList();
            }, Caixas => Assert.Empty(Caixas.Textos));
            // Values are joined with '|' and formatted with a decimal comma. The payment row comes
            // first: it has no contract code of its own and shows the contract and the instalment
            // it settles as parents. The two instalments follow as 1/2 and 2/2, with a balance of
            // 100,00 each.
            Assert.Equal(new[] { "|" + ContratoId + "|" + Parcela + "||0,00|DIN", ContratoId + "|||1/2|100,00|CAR", ContratoId + "|||2/2|100,00|CAR" }, Linhas);
        }

        // Impressão › Comprovante de Pagamento prints the instalments chosen in the history it opens.
        [Fact]
        public void PaymentSlipPrintsTheChosenInstalments()
        {
            Abrir();
            string Codigo = AlunoComCarnet(Marca("COMPROVANTE TESTE"), out int AlunoId, out int ContratoId);
            // CreateDirectory returns the existing folder if it is already there, so the count
            // before printing includes files left by earlier runs.
            string Pasta = Directory.CreateDirectory("/tmp/gestor-services/impressao").FullName;
            int Impressos = Directory.GetFiles(Pasta).Length;
            Clicar(Codigo, "mnuImpParc", Janela =>
            {
                ((BasePesquisaFrm)Janela).DataGrid.SelectAll();
                ((BasePesquisaFrm)Janela).mnuTransferir.PerformClick();
            }, Caixas => Assert.Equal(new[] { "Imprimir o comprovante de pagamento conforme os registros selecionados?" }, Caixas.Textos));
            // Up to 100 checks 100 ms apart, about ten seconds in all, wait for a new file to
            // appear in the folder.
            for (int I = 0; I < 100 && Directory.GetFiles(Pasta).Length == Impressos; I++) System.Threading.Thread.Sleep(100);
            // Exactly one new file is expected, so a second print from the same click would fail
            // the test.
            Assert.Equal(Impressos + 1, Directory.GetFiles(Pasta).Length);
        }

        // Creditar/Debitar Dias with -2 moves the access limit two days back, recorded with the
        // desktop's origin (ACADEMIA).
        [Fact]
        public void NegativeCreditDebitsDaysWithTheDesktopsOrigin()
        {
            Abrir();
            int AlunoId = NovoAluno(Marca("DEBITO TESTE"), out string Codigo);
            Clicar(Codigo, "mnuCreditar", Janela =>
            {
                Campo<Control>(Janela, "txtDias").Text = "-2";
                ((BaseEditorFrm)Janela).ExecSalvar(true, false, false);
            }, Caixas => Assert.Empty(Caixas.Textos));
            // Both checks come back in one value: the days from today to the access limit, then
            // the origin code of the student's history row.
            Assert.Equal("28|1", Escalar("SELECT CONCAT(DATEDIFF(A.[data_limite_acesso], CURDATE()), '|', H.[origem]) FROM [fitness].[tbl_aluno] AS A INNER JOIN [fitness].[tbl_aluno_historico] AS H ON H.[aluno_id] = A.[id] WHERE A.[id] = @p0", AlunoId));
        }

        // Impressão › Comprovante de Operação lists the history with its operator, type and origin
        // and prints the entry chosen.
        [Fact]
        public void OperationSlipShowsOperatorTypeAndOriginAndPrints()
        {
            Abrir();
            string Codigo = AlunoComCarnet(Marca("OPERACAO TESTE"), out int AlunoId, out int ContratoId);
            // This history entry with tipo 6 and origem 1 is the one whose descriptions are
            // expected below.
            Escalar("INSERT INTO [fitness].[tbl_aluno_historico] ([status], [aluno_id], [funcionario_id], [tipo], [origem], [data_evento], [titulo], [detalhe]) VALUES ('AT', @p0, 1, 6, 1, NOW(), 'MATRICULA', 'TESTE')", AlunoId);
            string[] Linha = null;
            Clicar(Codigo, "mnuImpOper", Janela =>
            {
                var Grade = ((BasePesquisaFrm)Janela).DataGrid;
                // Only the first grid row is read, so the assertion relies on this entry being
                // listed first.
                var Row = (DataRowView)Grade.Rows[0].DataBoundItem;
                Linha = new[] { Convert.ToString(Row["funcionario_nome"]), Convert.ToString(Row["tipo_desc"]), Convert.ToString(Row["origem_desc"]) };
                Grade.SelectAll();
                ((BasePesquisaFrm)Janela).mnuTransferir.PerformClick();
            }, Caixas => Assert.Equal(new[] { "Imprimir o comprovante de operação conforme os registros selecionados?" }, Caixas.Textos));
            Assert.Equal(new[] { "Administrador", "MATRÍCULA/RENOVAÇÃO", "ACADEMIA" }, Linha);
        }

        // Histórico › Documento opens the student's file register for the selected student.
        [Fact]
        public void DocumentRegisterOpensForTheSelectedStudent()
        {
            Abrir();
            string Codigo = AlunoComCarnet(Marca("DOCUMENTO TESTE"), out int AlunoId, out int ContratoId);
            string Matricula = null;
            Clicar(Codigo, "mnuHistDocumento", Janela => Matricula = Campo<Control>(Janela, "txtMatricula").Text, Caixas => Assert.Empty(Caixas.Textos));
            Assert.Equal(Codigo, Matricula);
        }

        // Recebimento › Recorrente › Trocar with "Pagar 1,00 para Validar": the new card is recorded
        // with 1,00 and validated by a 1,00 authorisation through GatewayWsv (whose stand-in refuses it,
        // as other charges), and the card editor, its card fields on view, closes after Salvar.
        [Fact]
        public void CardSwapValidatesTheNewCardWithOneRealAndCloses()
        {
            Abrir();
            string Codigo = AlunoComCarnet(Marca("TROCA TESTE"), out int AlunoId, out int ContratoId);
            // Both instalments are moved to the payment form whose prefixo is 'TPS' before the
            // menu is opened.
            Escalar("UPDATE [financeiro].[tbl_movimento] SET [especie_id] = (SELECT [id] FROM [financeiro].[tbl_forma_pagamento] WHERE [prefixo] = 'TPS') WHERE [contrato_id] = @p0", ContratoId);
            // REPLACE INTO writes gateway 3 for company 1 whether or not that row already exists.
            // The finally block below removes it again.
            Escalar("REPLACE INTO [administracao].[tbl_empresa_gateway] ([empresa_id], [id], [nome], [parametros], [cobranca_recorrente]) VALUES (1, 3, 'Rede', 'PV=1|TOKEN=t|API_URL=http://127.0.0.1:9/|USE_CAPTURE=S', 1)");
            string Fechou = null;
            try
            {
                Clicar(Codigo, "mnuRecebRecorrente", Janela =>
                {
                    // Responder runs for each window that opens. The collection editor only calls
                    // Trocar; the options window checks rbtPagarCadastro; any other window gets
                    // the card fields filled in.
                    if (Janela is AlunoCobrancaEditorFrm) { Chamar(Janela, "Trocar"); return; }
                    if (Janela is Briviza.Gestor.Desktop.Academia.Forms.Integracao.RecorrenteOpcaoFrm) Campo<RadioButton>(Janela, "rbtPagarCadastro").Checked = true;
                    else foreach (var C in new[] { Tuple.Create("txtNome", "Aluno Troca"), Tuple.Create("txtCartao", "5555666677778884"), Tuple.Create("txtCvv", "321"), Tuple.Create("txtValidade", "08/2030"), Tuple.Create("txtCpf", "12345678909") })
                    {
                        // Each field must sit directly in pnlFormContainer to count as visible in
                        // the editor.
                        Control Caixa = Campo<Control>(Janela, C.Item1);
                        Assert.Equal("pnlFormContainer", Caixa.Parent.Name); // shown in the editor, not behind its container
                        Caixa.Text = C.Item2;
                    }
                    // Salvar is clicked on the options window too, since only the collection
                    // editor branch returns early.
                    Chamar(Janela, "mnuSalvar_Click", null, EventArgs.Empty);
                    // Each window that is saved overwrites Fechou, so the value kept comes from
                    // the last window handled.
                    Fechou = Janela.GetType().Name + " " + Janela.Visible;
                }, Caixas => Assert.Contains(Caixas.Textos, Texto => Texto.StartsWith("Cartão gravado. Validação de 1,00: OPERAÇÃO DE PAGAMENTO RECUSADA")));
                // The card editor must be the last window saved and must be hidden after Salvar.
                Assert.Equal("RecorrenteEditorFrm False", Fechou);
                // GROUP_CONCAT joins every ecommerce row of the contract, so "1.00" means exactly
                // one record, of 1.00.
                Assert.Equal("1.00", Convert.ToString(Escalar("SELECT GROUP_CONCAT([erd_valor]) FROM [comercial].[tbl_ecommerce] WHERE [contrato_id] = @p0", ContratoId)));
            }
            finally
            {
                // The gateway row is deleted even when an assertion above fails, so later tests do
                // not find it.
                Escalar("DELETE FROM [administracao].[tbl_empresa_gateway] WHERE [empresa_id] = 1 AND [id] = 3");
            }
        }
    }
}
