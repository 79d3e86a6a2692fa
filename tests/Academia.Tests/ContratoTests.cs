/*
 * Exercises the contract screens against the database, one job per test: enrolment, transfer,
 * migration, unification, visitors and one-off receipts. Each test seeds what it needs through
 * Aluno, Plano and Contrato, then drives an editor subclass whose ShowErrorMessage override
 * collects messages in Erros. Every test first submits with one mistake and expects exactly that
 * message, often with a table check showing nothing changed. It then corrects the input, submits
 * again and expects Erros still to hold the single message before checking the stored rows.
 * Escalar, Marca, Esperar and the form helpers come in through the static imports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Xunit;
using static Academia.Tests.AcademiaTests;
using static Academia.Tests.AlunoTests;

namespace Academia.Tests
{
    /// <summary>
    /// Jobs through the contracting, transfer, migration, unification, visitor and one-off
    /// receipt screens, from a session set up as the login does; each refuses one harmless mistake
    /// with the code's own message.
    /// </summary>
    public class ContratoTests
    {
        // Every editor below records the messages it would show instead of opening a dialog.
        private class Contratacao : ContratoEditorFrm { public List<string> Erros = new List<string>(); protected override void ShowErrorMessage(Exception E) { Erros.Add(E.Message); } }
        /// <summary>
        /// Transfer editor with the same message capture.
        /// </summary>
        private class Transferencia : TransferenciaContratoEditorFrm { public List<string> Erros = new List<string>(); protected override void ShowErrorMessage(Exception E) { Erros.Add(E.Message); } }
        /// <summary>
        /// Plan migration editor with the same message capture.
        /// </summary>
        private class Migracao : MigracaoPlanoEditorFrm { public List<string> Erros = new List<string>(); protected override void ShowErrorMessage(Exception E) { Erros.Add(E.Message); } }
        /// <summary>
        /// Student merge editor with the same message capture.
        /// </summary>
        private class Unificacao : UnificacaoAlunoEditorFrm { public List<string> Erros = new List<string>(); protected override void ShowErrorMessage(Exception E) { Erros.Add(E.Message); } }
        /// <summary>
        /// Visitor screen with the same message capture.
        /// </summary>
        private class Visitantes : VisitanteFrm { public List<string> Erros = new List<string>(); protected override void ShowErrorMessage(Exception E) { Erros.Add(E.Message); } }
        /// <summary>
        /// Visitor-to-student link editor with the same message capture.
        /// </summary>
        private class Vinculo : VinculoVisitanteEditorFrm { public List<string> Erros = new List<string>(); protected override void ShowErrorMessage(Exception E) { Erros.Add(E.Message); } }
        /// <summary>
        /// Unlike the other subclasses, this one must pick a base constructor, and it passes true.
        /// </summary>
        private class Recebimento : AlunoRecebimentoEditorFrm { public Recebimento() : base(true) { } public List<string> Erros = new List<string>(); protected override void ShowErrorMessage(Exception E) { Erros.Add(E.Message); } }
        /// <summary>
        /// Student list with the same message capture, used to find the enrolled student by name.
        /// </summary>
        private class Lista : AlunoFrm { public List<string> Erros = new List<string>(); protected override void ShowErrorMessage(Exception E) { Erros.Add(E.Message); } }

        private static int Aluno(string Nome)
        {
            // Each student gets a unique name from Marca and a data_limite_acesso thirty days
            // ahead. The batch returns the new id.
            return Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [nome], [data_limite_acesso]) VALUES ('AT', 1, @p0, CURDATE() + INTERVAL 30 DAY); SELECT SCOPE_IDENTITY()", Marca(Nome)));
        }

        // An active plan of the unit with one item.
        private static int Plano(string Nome)
        {
            // The plan itself is created first so that its id can key the item row.
            int Id = Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_plano] ([status], [empresa_id], [descricao]) VALUES ('AT', 1, @p0); SELECT SCOPE_IDENTITY()", Marca(Nome)));
            // One item valued 99.9, with fator, parcelas and parcela all 1. The trailing SELECT 1
            // only gives the batch a result, which is discarded.
            Escalar("INSERT INTO [comercial].[tbl_plano_item] ([status], [plano_id], [descricao], [valor], [fator], [parcelas], [parcela]) VALUES ('AT', @p0, 'MENSALIDADE', 99.9, 1, 1, 1); SELECT 1", Id);
            return Id;
        }

        private static int Contrato(int Aluno, int Plano)
        {
            // No contract items are written here, only the contract row, valid from today to one
            // year ahead.
            return Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [plano_id], [data_vigencia_inicio], [data_vigencia_final]) VALUES ('AT', 1, @p0, @p1, CURDATE(), CURDATE() + INTERVAL 1 YEAR); SELECT SCOPE_IDENTITY()", Aluno, Plano));
        }

        private static void Escolher(ComboBox Combo, int Valor)
        {
            Combo.SelectedValue = Valor;
            // The selection is read back, so the test stops here if no item carries Valor, instead
            // of saving with another selection.
            Assert.Equal(Valor, Convert.ToInt32(Combo.SelectedValue));
        }

        // A new student is registered through the enrolment (name and mobile phone, a plan);
        // without a plan the contract check refuses it and nothing of the student stays. The student
        // is then found by name in the student list with an active contract of the plan's item.
        [Fact]
        public void NewStudentIsEnrolledAndFoundAgain()
        {
            Sessao();
            int PlanoId = Plano("PLANO MATRICULA");
            string Nome = Marca("MATRICULA TESTE");
            using (var Editor = new Contratacao())
            {
                Editor.Show();
                // The name and phone fields sit inside the identification panel embedded in the
                // enrolment editor.
                Control Usc = Campo<Control>(Editor, "uscAlunoIdentificacao");
                Campo<Control>(Usc, "txtNome").Text = Nome;
                Campo<Control>(Usc, "mskTelCelular").Text = "81988887777";
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("Informe o plano do contrato.", Assert.Single(Editor.Erros));
                // Counted by the unique name: zero shows the refused save left no student row
                // behind, even though the student fields were valid.
                Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno] WHERE [nome] = @p0", Nome)));

                Escolher(Campo<ComboBox>(Editor, "cmbPlano"), PlanoId);
                Editor.ExecSalvar(true, false, false);
                // Still one entry, so the save with a plan went through.
                Assert.Single(Editor.Erros);
            }

            using (var Pesquisa = new Lista { PreFiltro = Nome })
            {
                Pesquisa.Show();
                // As in the student tests, Buscar waits until the list is shown and its unit combo
                // has a selection.
                Esperar(() => Pesquisa.IsShowed && Campo<ComboBoxCmp>(Pesquisa, "cmbEmpresa").IsSelected);
                Pesquisa.Buscar();
                Assert.Empty(Pesquisa.Erros);
                // Exactly one row is expected for the unique name. Its id is the student the
                // enrolment created.
                DataRow Row = Assert.Single(((DataTable)Pesquisa.DataGrid.DataSource).Rows.Cast<DataRow>());
                int AlunoId = Convert.ToInt32(Row["id"]);
                // Only name and phone were typed, so the codigo that is not null and the
                // data_limite_acesso of today or later must have been set by the enrolment save.
                Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno] WHERE [id] = @p0 AND [tel_celular] LIKE '%988887777' AND [codigo] IS NOT NULL AND [data_limite_acesso] >= CURDATE()", AlunoId)));
                // The join requires a contract item with status AT. A count of one means this
                // plan's single item produced one item row on the contract.
                Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [comercial].[tbl_contrato] AS C INNER JOIN [comercial].[tbl_contrato_item] AS I ON I.[contrato_id] = C.[id] AND I.[status] = 'AT' WHERE C.[aluno_id] = @p0 AND C.[plano_id] = @p1 AND C.[status] = 'AT'", AlunoId, PlanoId)));
            }
        }

        // The active contract of one student goes to another; without the receiving student
        // the editor refuses it and the contract stays where it was.
        [Fact]
        public void ContractIsTransferred()
        {
            Sessao();
            // Two students: the contract starts on Origem and must end on Destino.
            int Origem = Aluno("TRANSF ORIGEM"), Destino = Aluno("TRANSF DESTINO");
            int ContratoId = Contrato(Origem, Plano("PLANO TRANSF"));
            using (var Editor = new Transferencia())
            {
                Editor.Show();
                Campo<Control>(Editor, "txtAlunoId").Text = Convert.ToString(Origem);
                // Invoked directly because typed ids raise no focus events. It lists Origem's
                // contracts so that Escolher can pick the seeded one.
                Chamar(Editor, "CarregarContratos");
                Escolher(Campo<ComboBox>(Editor, "cmbContrato"), ContratoId);
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("Informe o código do aluno que recebe o contrato.", Assert.Single(Editor.Erros));
                // After the refusal, the contract still points to Origem.
                Assert.Equal(Origem, Convert.ToInt32(Escalar("SELECT [aluno_id] FROM [comercial].[tbl_contrato] WHERE [id] = @p0", ContratoId)));

                Campo<Control>(Editor, "txtAlunoDestinoId").Text = Convert.ToString(Destino);
                // Loads the receiving student typed in txtAlunoDestinoId before the save.
                Chamar(Editor, "CarregarDestino");
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
            }
            // Read after the editor is disposed: the contract row now names Destino.
            Assert.Equal(Destino, Convert.ToInt32(Escalar("SELECT [aluno_id] FROM [comercial].[tbl_contrato] WHERE [id] = @p0", ContratoId)));
        }

        // A contract moves to another plan and takes its items; without the new plan the
        // editor refuses it.
        [Fact]
        public void ContractIsMigrated()
        {
            Sessao();
            // Novo is the target plan. The contract starts on a second plan created below, and
            // each plan has one item.
            int AlunoId = Aluno("MIGRA TESTE"), Novo = Plano("PLANO NOVO");
            int ContratoId = Contrato(AlunoId, Plano("PLANO ANTIGO"));
            using (var Editor = new Migracao())
            {
                Editor.Show();
                Campo<Control>(Editor, "txtAlunoId").Text = Convert.ToString(AlunoId);
                Chamar(Editor, "CarregarContratos");
                Escolher(Campo<ComboBox>(Editor, "cmbContrato"), ContratoId);
                Editor.ExecSalvar(true, false, false);
                // The contract is chosen but no new plan, so the save must be refused.
                Assert.Contains("Escolha o novo plano do contrato.", Assert.Single(Editor.Erros));

                Escolher(Campo<ComboBox>(Editor, "cmbPlano"), Novo);
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
            }
            // After the editor is disposed, the contract must point to the new plan.
            Assert.Equal(Novo, Convert.ToInt32(Escalar("SELECT [plano_id] FROM [comercial].[tbl_contrato] WHERE [id] = @p0", ContratoId)));
            // Contrato seeds no items, so the single item with status AT found here was written by
            // the migration, matching the new plan's one item.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [comercial].[tbl_contrato_item] WHERE [contrato_id] = @p0 AND [status] = 'AT'", ContratoId)));
        }

        // The duplicate record is merged into the selected student (its contract moves and it
        // is excluded); the same student on both sides is refused by the merge's own check.
        [Fact]
        public void StudentsAreUnified()
        {
            Sessao();
            int Origem = Aluno("UNIF ORIGEM"), Destino = Aluno("UNIF DESTINO");
            int ContratoId = Contrato(Origem, Plano("PLANO UNIF"));
            // ALTERAR with Destino selected opens the merge on the student who keeps the records.
            using (var Editor = new Unificacao { FormActionType = FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Destino } })
            {
                Editor.Show();
                // Typing Destino as the origin puts the same student on both sides.
                Campo<Control>(Editor, "txtAlunoOrigemId").Text = Convert.ToString(Destino);
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("Informe alunos diferentes para unificar.", Assert.Single(Editor.Erros));

                Campo<Control>(Editor, "txtAlunoOrigemId").Text = Convert.ToString(Origem);
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
            }
            // The duplicate's contract now belongs to the student who was kept.
            Assert.Equal(Destino, Convert.ToInt32(Escalar("SELECT [aluno_id] FROM [comercial].[tbl_contrato] WHERE [id] = @p0", ContratoId)));
            // The merged-away student is not deleted; its row remains with status EX.
            Assert.Equal("EX", Convert.ToString(Escalar("SELECT [status] FROM [fitness].[tbl_aluno] WHERE [id] = @p0", Origem)));
        }

        // A visitor is registered from the visitor screen (name and mobile phone) and found in
        // its list, then linked to a student; an empty name and a missing student are refused.
        [Fact]
        public void VisitorIsRegisteredAndLinked()
        {
            Sessao();
            string Nome = Marca("VISITANTE TESTE");
            // Declared outside the using block so the new visitor's id survives the screen's
            // disposal.
            int VisitanteId;
            using (var Tela = new Visitantes())
            {
                Tela.Show();
                Esperar(() => Tela.IsShowed);
                // The click handler is called directly, with the form as sender. With both
                // new-visitor fields empty, it must refuse.
                Chamar(Tela, "btnIncluir_Click", Tela, EventArgs.Empty);
                Assert.Contains("Informe o nome do visitante.", Assert.Single(Tela.Erros));

                Campo<Control>(Tela, "txtNovoNome").Text = Nome;
                Campo<Control>(Tela, "txtNovoCelular").Text = "81977776666";
                Chamar(Tela, "btnIncluir_Click", Tela, EventArgs.Empty);
                Assert.Single(Tela.Erros);
                // After the insert the grid must hold exactly one row, which gives the new
                // visitor's id.
                DataRow Row = Assert.Single(((DataTable)Tela.DataGrid.DataSource).Rows.Cast<DataRow>());
                VisitanteId = Convert.ToInt32(Row["id"]);
                // Only the last digits are compared, so a mask or prefix on the stored number does
                // not matter.
                Assert.EndsWith("977776666", Convert.ToString(Row["tel_celular"]));
            }

            int AlunoId = Aluno("VINCULO TESTE");
            using (var Editor = new Vinculo())
            {
                Editor.Show();
                // Loads the visitor into the editor, leaving the student empty so the first save
                // is refused.
                Editor.ExibirVisitante(VisitanteId);
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("Informe o código do aluno.", Assert.Single(Editor.Erros));

                Campo<Control>(Editor, "txtAlunoId").Text = Convert.ToString(AlunoId);
                // Leave is raised by hand because setting Text in code does not fire it. It loads
                // the typed student before the save.
                Chamar(Editor, "txtAlunoId_Leave", Editor, EventArgs.Empty);
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
            }
            // The link is stored on the student's row, not on the visitor's.
            Assert.Equal(VisitanteId, Convert.ToInt32(Escalar("SELECT [visitante_id] FROM [fitness].[tbl_aluno] WHERE [id] = @p0", AlunoId)));
            // The linked visitor's status must have changed to IN.
            Assert.Equal("IN", Convert.ToString(Escalar("SELECT [status] FROM [fitness].[tbl_visitante] WHERE [id] = @p0", VisitanteId)));
        }

        // A one-off receipt of a product for the selected student goes into the operator's open
        // cash register as a received movement; an empty amount is refused by the movement check.
        [Fact]
        public void OneOffReceiptIsACashMovement()
        {
            Sessao();
            int AlunoId = Aluno("RECEBE TESTE");
            // The fee's value of 25.5 is what the editor should put in txtValor when the fee is
            // chosen.
            int TaxaId = Convert.ToInt32(Escalar("INSERT INTO [financeiro].[tbl_taxa] ([status], [empresa_id], [descricao], [valor]) VALUES ('AT', 1, @p0, 25.5); SELECT SCOPE_IDENTITY()", Marca("GARRAFA")));
            // A register opened now with today's posting date for operator 1, matching
            // funcionario_id = 1 in the final check.
            Escalar("INSERT INTO [financeiro].[tbl_caixa] ([status], [empresa_id], [data_abertura], [data_lancto], [operador_id]) VALUES ('AT', 1, NOW(), CURDATE(), 1); SELECT 1");
            // The payment form is found by its prefix, DIN.
            int Dinheiro = Convert.ToInt32(Escalar("SELECT [id] FROM [financeiro].[tbl_forma_pagamento] WHERE [prefixo] = 'DIN'"));
            // No FormActionType is set; the student reaches the editor through ObjectSelectedList
            // alone.
            using (var Editor = new Recebimento { ObjectSelectedList = new List<object> { AlunoId } })
            {
                Editor.Show();
                Escolher(Campo<ComboBox>(Editor, "cmbTaxa"), TaxaId);
                Escolher(Campo<ComboBox>(Editor, "cmbEspecie"), Dinheiro);
                Control Valor = Campo<Control>(Editor, "txtValor");
                // Read with pt-BR formatting, where the comma is the decimal separator, so a text
                // of 25,50 becomes 25.5f.
                Assert.Equal(25.5f, Convert.ToSingle(Valor.Text, new System.Globalization.CultureInfo("pt-BR")));
                Valor.Text = "";
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("O valor do movimento deve ser maior que zero.", Assert.Single(Editor.Erros));

                // Typed in pt-BR form: 25,50 is the fee's own 25.5.
                Valor.Text = "25,50";
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
            }
            // ABS(valor − 25.5) < 0.01 tolerates rounding of the stored amount. saldo must be null
            // or zero, and data_movimento must fall today.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [financeiro].[tbl_movimento] WHERE [aluno_id] = @p0 AND [taxa_id] = @p1 AND [funcionario_id] = 1 AND [operacao_id] = 1 AND [status] = 'AT' AND ABS([valor] - 25.5) < 0.01 AND IFNULL([saldo], 0) = 0 AND CAST([data_movimento] AS DATE) = CURDATE()", AlunoId, TaxaId)));
        }
    }
}
