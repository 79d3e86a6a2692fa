/*
 * Drives the student access editors that the student form's Acesso menu opens: blocking,
 * suspension, transfer to another unit and club activation. The editors run against the database.
 * Each test inserts its own rows under a name from Marca, opens an editor subclass, calls
 * ExecSalvar and then checks the stored rows with SQL. Every editor subclass overrides
 * ShowErrorMessage to keep the message in Erros instead of showing it. A refused save can
 * therefore be asserted on by its text, and an accepted one by Erros not growing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class AcessoBloqueioTests
    {
        /// <summary>
        /// Erros is never cleared, so it counts every refusal over the editor's whole life; a later
        /// accepted save shows up as the count staying the same.
        /// </summary>
        private class Bloqueio : AcessoBloqueioEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Sets the student, the kind of restriction and the INCLUIR action before the form is
        /// shown, then picks the motive in cmbMotivo by its id value.
        /// </summary>
        private static Bloqueio Abrir(object AlunoId, BloqueioTipoEnm Tipo, object MotivoId)
        {
            // As AlunoFrm's Acesso menu opens it (mnuBloquear_Click / mnuSuspender_Click).
            var Editor = new Bloqueio { AlunoEdit = new AlunoPst(Convert.ToInt32(AlunoId)), Tipo = Tipo, FormActionType = FormActionTypeList.INCLUIR, UseManterJanela = false };
            Mostrar(Editor);
            Campo<ComboBox>(Editor, "cmbMotivo").SelectedValue = Convert.ToInt32(MotivoId);
            return Editor;
        }

        // Acesso menu: a student is blocked with no end and the turnstile check then refuses
        // them; another is suspended for a period within the suspension days of the contract's
        // plan, and a period beyond that balance is refused first.
        [Fact]
        public void BlockAndSuspensionAreStoredAndTheBalanceIsKept()
        {
            Sessao.Abrir();
            string Nome = Marca("BLOQUEIO");
            // Each insert reads back the new row's id through SELECT SCOPE_IDENTITY(); the motive
            // and the student share the marked name.
            object Motivo = Escalar("INSERT INTO [recepcao].[tbl_acesso_bloqueio_motivo] ([status], [nome]) VALUES ('AT', @p0); SELECT SCOPE_IDENTITY()", Nome);
            object Bloqueado = Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome]) VALUES ('AT', 1, @p0, @p0); SELECT SCOPE_IDENTITY()", Nome);
            using (var Editor = Abrir(Bloqueado, BloqueioTipoEnm.BLOQUEIO, Motivo))
            {
                Editor.ExecSalvar(true, false, false);
                Assert.Empty(Editor.Erros);
            }
            // A block is stored as tipo 0, active, with the chosen motive, starting today and with
            // no end date.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso_bloqueio] WHERE [aluno_id] = @p0 AND [tipo] = 0 AND [status] = 'AT' AND [motivo_id] = @p1 AND [data_inicio] = CURDATE() AND [data_final] IS NULL", Convert.ToInt32(Bloqueado), Convert.ToInt32(Motivo))));
            string Mensagem;
            // The code checked is the digit 1 followed by the student id, so student 57 is checked
            // as 157; the entry must be refused with a message containing BLOQUEADO.
            Exception Recusa = Assert.ThrowsAny<Exception>(() => new AcessoPst().ValidarEntrada(0, Convert.ToInt32("1" + Bloqueado), 0, 1, "", out Mensagem));
            Assert.Contains("BLOQUEADO", Recusa.Message);

            object Suspenso = Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome]) VALUES ('AT', 1, @p0, @p0); SELECT SCOPE_IDENTITY()", Nome + " S");
            // The plan allows 10 suspension days, the balance the suspension below is measured
            // against.
            object Plano = Escalar("INSERT INTO [comercial].[tbl_plano] ([status], [empresa_id], [descricao], [dias_trancamento]) VALUES ('AT', 1, @p0, 10); SELECT SCOPE_IDENTITY()", Nome);
            object Contrato = Escalar("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [plano_id], [data_vigencia_inicio], [data_vigencia_final]) VALUES ('AT', 1, @p0, @p1, CURDATE(), CURDATE() + INTERVAL 1 YEAR); SELECT SCOPE_IDENTITY()", Convert.ToInt32(Suspenso), Convert.ToInt32(Plano));
            // Links the student to the new contract, the one the suspension must later be stored
            // against through contrato_id.
            Escalar("UPDATE [fitness].[tbl_aluno] SET [ult_contrato_id] = @p0 WHERE [id] = @p1", Convert.ToInt32(Contrato), Convert.ToInt32(Suspenso));
            using (var Editor = Abrir(Suspenso, BloqueioTipoEnm.SUSPENSAO, Motivo))
            {
                DateTimePicker Fim = Campo<DateTimePicker>(Editor, "dtpDataFinal");
                // Today through today + 10 is 11 days counted inclusively, more than the balance
                // of 10, so this save must be refused.
                Fim.Value = DateTime.Today.AddDays(10);
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("excede o saldo de 10 dia(s)", Assert.Single(Editor.Erros));
                // Today through today + 3 is 4 days. Erros still holding only the first refusal
                // shows this second save was accepted.
                Fim.Value = DateTime.Today.AddDays(3);
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
            }
            // The suspension is stored as tipo 2 against the contract, ending three days from
            // today.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [recepcao].[tbl_acesso_bloqueio] WHERE [aluno_id] = @p0 AND [tipo] = 2 AND [contrato_id] = @p1 AND [data_final] = CURDATE() + INTERVAL 3 DAY", Convert.ToInt32(Suspenso), Convert.ToInt32(Contrato))));
            // The balance left is 10 minus the 4 days used: 6.
            Assert.Equal(6, new AcessoBloqueioPst { Aluno = new AlunoPst { Id = Convert.ToInt32(Suspenso) } }.SaldoObter());
        }

        /// <summary>
        /// Same error capture as Bloqueio, for the unit transfer editor.
        /// </summary>
        private class Transferencia : TransferenciaUnidadeEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Same error capture, for the club editor.
        /// </summary>
        private class Clube : ClubeAcessoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Acesso menu: a student moves to another active unit of the group (none chosen is
        // refused first); another's contract becomes a club one at the unit's club fee, and a
        // student with no contract is refused.
        [Fact]
        public void TransferAndClubAreStored()
        {
            Sessao.Abrir();
            string Nome = Marca("UNID");
            // The new unit takes the next id after the largest one. It joins the group of unit 1,
            // and its id is read back by codigo_externo, which holds the marked name.
            int Unidade = Convert.ToInt32(Escalar("INSERT INTO [administracao].[tbl_empresa] ([id], [status], [nome], [codigo_externo], [empresa_grupo_id]) SELECT (SELECT MAX([id]) FROM [administracao].[tbl_empresa]) + 1, 'AT', @p0, @p0, [empresa_grupo_id] FROM [administracao].[tbl_empresa] WHERE [id] = 1; SELECT [id] FROM [administracao].[tbl_empresa] WHERE [codigo_externo] = @p0", Nome));
            // Whatever the asserts do, the finally below marks the new unit EX.
            try
            {
                int Transferido = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome]) VALUES ('AT', 1, @p0, @p0); SELECT SCOPE_IDENTITY()", Nome));
                using (var Editor = new Transferencia { AlunoEdit = new AlunoPst(Transferido), FormActionType = FormActionTypeList.INCLUIR, UseManterJanela = false })
                {
                    Mostrar(Editor);
                    // With no destination unit chosen the save is refused with a message naming
                    // the destination unit.
                    Editor.ExecSalvar(true, false, false);
                    Assert.Contains("unidade de destino", Assert.Single(Editor.Erros));
                    Campo<ComboBox>(Editor, "cmbEmpresa").SelectedValue = Unidade;
                    Editor.ExecSalvar(true, false, false);
                    // No second message means the save with the new unit chosen was accepted.
                    Assert.Single(Editor.Erros);
                }
                Assert.Equal(Unidade, Convert.ToInt32(Escalar("SELECT [empresa_id] FROM [fitness].[tbl_aluno] WHERE [id] = @p0", Transferido)));
                // The transfer leaves exactly one history row of tipo 2 for the student.
                Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_historico] WHERE [aluno_id] = @p0 AND [tipo] = 2", Transferido)));
            }
            finally
            {
                Escalar("UPDATE [administracao].[tbl_empresa] SET [status] = 'EX' WHERE [id] = @p0", Unidade);
            }

            // Reuses the lowest active club fee (tipo 3) of unit 1; MIN over no rows gives NULL,
            // read here as DBNull, and then a fee of 50 is inserted.
            object Taxa = Escalar("SELECT MIN([id]) FROM [financeiro].[tbl_taxa] WHERE [status] = 'AT' AND [tipo] = 3 AND [empresa_id] = 1");
            if (Taxa is DBNull)
                Taxa = Escalar("INSERT INTO [financeiro].[tbl_taxa] ([status], [empresa_id], [descricao], [valor], [tipo]) VALUES ('AT', 1, @p0, 50, 3); SELECT SCOPE_IDENTITY()", Nome);
            int Socio = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome]) VALUES ('AT', 1, @p0, @p0); SELECT SCOPE_IDENTITY()", Nome + " C"));
            object Plano = Escalar("INSERT INTO [comercial].[tbl_plano] ([status], [empresa_id], [descricao]) VALUES ('AT', 1, @p0); SELECT SCOPE_IDENTITY()", Nome);
            int Contrato = Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_contrato] ([status], [empresa_id], [aluno_id], [plano_id], [data_vigencia_inicio], [data_vigencia_final]) VALUES ('AT', 1, @p0, @p1, CURDATE(), CURDATE() + INTERVAL 1 YEAR); SELECT SCOPE_IDENTITY()", Socio, Convert.ToInt32(Plano)));
            Escalar("UPDATE [fitness].[tbl_aluno] SET [ult_contrato_id] = @p0 WHERE [id] = @p1", Contrato, Socio);
            int SemContrato = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome]) VALUES ('AT', 1, @p0, @p0); SELECT SCOPE_IDENTITY()", Nome + " N"));
            // The first student has no contract, so the save must be refused with "não tem
            // contrato".
            using (var Editor = new Clube { AlunoEdit = new AlunoPst(SemContrato), FormActionType = FormActionTypeList.INCLUIR, UseManterJanela = false })
            {
                Mostrar(Editor);
                Campo<ComboBox>(Editor, "cmbTaxa").SelectedValue = Convert.ToInt32(Taxa);
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("não tem contrato", Assert.Single(Editor.Erros));
            }
            using (var Editor = new Clube { AlunoEdit = new AlunoPst(Socio), FormActionType = FormActionTypeList.INCLUIR, UseManterJanela = false })
            {
                Mostrar(Editor);
                Campo<ComboBox>(Editor, "cmbTaxa").SelectedValue = Convert.ToInt32(Taxa);
                // WinForms raises SelectionChangeCommitted only for a choice made by the user, not
                // for SelectedValue set in code, so the handler is invoked directly.
                Chamar(Editor, "cmbTaxa_SelectionChangeCommitted", null, EventArgs.Empty);
                Editor.ExecSalvar(true, false, false);
                Assert.Empty(Editor.Erros);
            }
            // The contract is flagged clube = 1.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT [clube] FROM [comercial].[tbl_contrato] WHERE [id] = @p0", Contrato)));
            // The history row is tipo 3, titled "Clube ativado: " followed by the stored valor of
            // the chosen fee.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_historico] WHERE [aluno_id] = @p0 AND [tipo] = 3 AND [titulo] = CONCAT('Clube ativado: ', (SELECT [valor] FROM [financeiro].[tbl_taxa] WHERE [id] = @p1))", Socio, Convert.ToInt32(Taxa))));
            // The refused save left no history at all for the student without a contract.
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_historico] WHERE [aluno_id] = @p0", SemContrato)));
        }
    }
}
