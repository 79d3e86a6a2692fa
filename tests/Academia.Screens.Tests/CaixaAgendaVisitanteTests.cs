/*
 * Drives the cash, appointment, visitor, student-group and log screens end to end against the
 * database. Each test opens the session with Abrir and seeds rows through Escalar, tagged with
 * Marca so that they can be told apart from the rows of other runs. It then opens a screen with
 * Mostrar, fills the controls it reaches through Campo and runs the screen's search, save or
 * toolbar action. Last, it checks the grid or reads the stored rows back with SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.BancoDeDados;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Aluno;
using Briviza.Gestor.Desktop.Academia.Forms.Caixa;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    /// <summary>
    /// Cash actions (recalculation, conversion into Vale), the appointment editor, the visitor register,
    /// the student groups and the caseload transfer log, opened as their menus open them.
    /// </summary>
    public class CaixaAgendaVisitanteTests
    {
        /// <summary>
        /// Recalculation editor whose error display is replaced by a list, so a failure during save
        /// becomes text the test can assert on instead of being shown.
        /// </summary>
        private class Recalcular : RecalcularEditorFrm
        {
            public List<string> Erros = new List<string>();
            public Recalcular() : base(true) { }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Ações › Recalcular os Recebíveis opens with its note and, for today and the unit, sets a
        // debit card receipt's payment day and net amount from its operator's rates.
        [Fact]
        public void ReceivablesAreRecalculatedFromTheOperatorsRates()
        {
            Abrir();
            string Nome = Marca("OPERADORA TESTE");
            // Operator with a debit rate of 2 and 1 day to settle; the rate acts as a percentage,
            // as the 196 checked below shows. Its id comes back from SCOPE_IDENTITY after the
            // insert.
            int Operadora = Convert.ToInt32(Escalar("INSERT INTO [financeiro].[tbl_operadora_cartao] ([status], [nome], [taxa_debito], [dias_compensacao_debito]) VALUES ('AT', @p0, 2, 1); SELECT SCOPE_IDENTITY()", Nome));
            // One debit-card receipt (form of payment 'CTD') of 200 in a single instalment, dated
            // now at unit 1 and tied to that operator, so it falls inside today's recalculation
            // range.
            int Movimento = Convert.ToInt32(Escalar("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [especie_id], [operacao_id], [data_movimento], [valor], [parcelas], [cartao_operadora_id]) " +
                "SELECT 'AT', 1, F.[id], 1, NOW(), 200, 1, @p0 FROM [financeiro].[tbl_forma_pagamento] AS F WHERE F.[prefixo] = 'CTD'; SELECT SCOPE_IDENTITY()", Operadora));
            using (var Editor = new Recalcular { Name = "frmRecalcularEditor", PermissionObject = "frmRecalcularEditor" })
            {
                Mostrar(Editor);
                // The screen must open with its note in lblAlerta filled.
                Assert.False(string.IsNullOrEmpty(Campo<Control>(Editor, "lblAlerta").Text));
                Campo<DateTimePicker>(Editor, "dtpDtInicio").Value = DateTime.Today;
                Campo<DateTimePicker>(Editor, "dtpDtFinal").Value = DateTime.Today;
                // Unit 1, the same empresa_id the receipt was inserted with.
                Campo<ComboBox>(Editor, "cmbEmpresa").SelectedValue = 1;
                Editor.ExecSalvar(true, false, false);
                Assert.Empty(Editor.Erros);
            }
            // Worked check: settlement one day after today (dias_compensacao_debito 1), and net
            // 200 − 2% of 200 = 196, read back as "1 196".
            Assert.Equal("1 196", Convert.ToString(Escalar("SELECT CONCAT(DATEDIFF([parcela_compensacao], CURDATE()), ' ', ROUND([saldo_compensacao])) FROM [financeiro].[tbl_movimento] WHERE [id] = @p0", Movimento)));
        }

        // An appointment typed for tomorrow at 14:30 is stored at that hour and shows it again when
        // opened to change.
        [Fact]
        public void AppointmentKeepsItsHour()
        {
            Abrir();
            string Nota = Marca("AGENDA HORA");
            // A new student whose code goes into txtAluno; the note doubles as the observation.
            int Aluno = NovoAluno(Nota, out string Codigo);
            using (var Editor = new TelemarketingAgendaTests.AgendaEditor())
            {
                Mostrar(Editor);
                Campo<Control>(Editor, "txtAluno").Text = Codigo;
                // Index 1 of the type list and index 0 of the collaborator list, so both lists
                // must hold those entries once the screen has started.
                Campo<ComboBox>(Editor, "cmbTipo").SelectedIndex = 1;
                Campo<ComboBox>(Editor, "cmbColaborador").SelectedIndex = 0;
                Campo<DateTimePicker>(Editor, "dtpDataAgenda").Value = DateTime.Today.AddDays(1);
                // Date and hour are typed in separate controls, and the save has to join them into
                // the single data_agenda value checked below.
                Campo<Control>(Editor, "txtHora").Text = "14:30";
                Campo<Control>(Editor, "txtObservacao").Text = Nota;
                Editor.ExecSalvar(true, false, false);
                Assert.Empty(Editor.Erros);
            }
            // MAX(id) picks this student's newest appointment; the student is new, so it is the
            // one just saved.
            int Agenda = Convert.ToInt32(Escalar("SELECT MAX([id]) FROM [fitness].[tbl_aluno_agenda] WHERE [aluno_id] = @p0", Aluno));
            // Stored as one datetime: tomorrow at midnight plus 14 hours and 30 minutes.
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(14).AddMinutes(30), Convert.ToDateTime(Escalar("SELECT [data_agenda] FROM [fitness].[tbl_aluno_agenda] WHERE [id] = @p0", Agenda)));
            // Reopened in ALTERAR mode with the appointment id as the selection, so the editor
            // loads the stored row and must split its time back into txtHora.
            using (var Editor = new TelemarketingAgendaTests.AgendaEditor { FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ALTERAR, ObjectSelectedList = new List<object> { Agenda } })
            {
                Mostrar(Editor);
                Assert.Equal("14:30", Campo<Control>(Editor, "txtHora").Text);
            }
        }

        // GymPay › Conversão Recorrente em Vale offers only the student's recurring instalments and
        // turns the chosen one into a Vale.
        [Fact]
        public void RecurringInstalmentIsConvertedIntoVale()
        {
            Abrir();
            int Aluno = NovoAluno(Marca("CONVERSAO TESTE"), out string Codigo);
            // Two open instalments of 90, due in five days, for the same student: one with prefix
            // TPS and one with prefix CAR.
            foreach (string Prefixo in new[] { "TPS", "CAR" })
                Escalar("INSERT INTO [financeiro].[tbl_movimento] ([status], [empresa_id], [aluno_id], [especie_id], [operacao_id], [data_movimento], [valor], [saldo], [parcela], [parcela_vencimento]) " +
                        "SELECT 'AT', 1, @p0, F.[id], 2, NOW(), 90, 90, 1, CURDATE() + INTERVAL 5 DAY FROM [financeiro].[tbl_forma_pagamento] AS F WHERE F.[prefixo] = @p1", Aluno, Prefixo);
            // Movement list opened in the CONVERTER_RECORRENTE action, as the GymPay menu opens
            // it.
            using (var Lista = new MovimentoFrm { Name = "frmMovConvRecorrente", PermissionObject = "frmMovConvRecorrente", Acao = MovimentoFrm.AcaoEnm.CONVERTER_RECORRENTE })
            {
                Mostrar(Lista);
                // The filter takes the student's id, not the code.
                Campo<Control>(Lista, "txtAluno").Text = Convert.ToString(Aluno);
                Lista.Buscar();
                // Only the TPS instalment is listed; the CAR one is left out although it is open
                // and belongs to the same student.
                Assert.Equal(new[] { "TPS" }, Lista.DataGrid.Rows.Cast<DataGridViewRow>().Select(Row => Convert.ToString(((DataRowView)Row.DataBoundItem)["especie_prefixo"])));
                // Executar acts on the selected rows, so the listed rows (here the single TPS one)
                // are selected first.
                Lista.DataGrid.SelectAll();
                Lista.Executar();
            }
            // The prefixes of all the student's movements, sorted: "CAR VAL" means CAR remains, no
            // TPS is left and a VAL movement exists.
            Assert.Equal("CAR VAL", Convert.ToString(Escalar("SELECT GROUP_CONCAT(F.[prefixo] ORDER BY F.[prefixo] SEPARATOR ' ') FROM [financeiro].[tbl_movimento] AS M JOIN [financeiro].[tbl_forma_pagamento] AS F ON F.[id] = M.[especie_id] WHERE M.[aluno_id] = @p0", Aluno)));
        }

        // Visitante › Cadastro: the toolbar's Incluir adds the visitor typed in the panel, and its
        // Alterar brings the selected visitor to the panel, whose button saves the new mobile phone.
        [Fact]
        public void VisitorIsAddedAndChangedFromTheToolbar()
        {
            Abrir();
            string Nome = Marca("VISITANTE TESTE");
            using (var Tela = new VisitanteFrm { Name = "frmVisitante", PermissionObject = "frmVisitante" })
            {
                Mostrar(Tela);
                // The new-visitor panel fields, which the toolbar's Incluir reads.
                Campo<Control>(Tela, "txtNovoNome").Text = Nome;
                Campo<Control>(Tela, "txtNovoCelular").Text = "11988887777";
                Tela.mnuIncluir.PerformClick();
                // After the insert the grid shows just the added visitor.
                Assert.Equal(1, Tela.DataGrid.Rows.Count);
                Tela.DataGrid.SelectAll();
                // Alterar takes the selected row, hence SelectAll on the one-row grid, and copies
                // that visitor back into the panel.
                Tela.mnuAlterar.PerformClick();
                Assert.Equal(Nome, Campo<Control>(Tela, "txtNovoNome").Text);
                Campo<Control>(Tela, "txtNovoCelular").Text = "11977776666";
                // The panel's button saves; after Alterar it updates the loaded visitor.
                Campo<Button>(Tela, "btnIncluir").PerformClick();
            }
            // One row with the name and the new mobile number, so the change updated the visitor
            // instead of adding a second one.
            Assert.Equal("1 11977776666", Convert.ToString(Escalar("SELECT CONCAT(COUNT(*), ' ', MAX([tel_celular])) FROM [fitness].[tbl_visitante] WHERE [nome] = @p0", Nome)));
        }

        // Ações › Grupo de Aluno lists a group with its holder's code, name and access and the
        // number of its members.
        [Fact]
        public void StudentGroupListShowsHolderAndMembers()
        {
            Abrir();
            string Nome = Marca("GRUPO TESTE");
            // The holder is a new student, which supplies the code and an access limit 30 days
            // ahead.
            int Titular = NovoAluno(Nome, out string Codigo);
            int Grupo = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_aluno_grupo] ([status], [nome], [titular_id]) VALUES ('AT', @p0, @p1); SELECT SCOPE_IDENTITY()", Nome, Titular));
            // Members are the holder and student id 1, so qtd_membros is expected as 2; @p0 is
            // used twice in the VALUES list.
            Escalar("INSERT INTO [fitness].[tbl_aluno_grupo_membro] ([aluno_grupo_id], [membro_id]) VALUES (@p0, @p1), (@p0, 1)", Grupo, Titular);
            using (var Lista = new AlunoGrupoFrm { Name = "frmAlunoGrupo", PermissionObject = "frmAlunoGrupo" })
            {
                Mostrar(Lista);
                Campo<Control>(Lista, "txtNome").Text = Nome;
                Lista.Buscar();
                var Row = (DataRowView)Assert.Single(Lista.DataGrid.Rows.Cast<DataGridViewRow>()).DataBoundItem;
                // Columns are read in the order of the expected values; the holder, whose access
                // runs 30 days ahead, is expected as LIBERADO.
                Assert.Equal(new[] { Codigo, Nome, "LIBERADO", "2" }, new[] { "titular_codigo", "titular_nome", "titular_situacao", "qtd_membros" }.Select(Coluna => Convert.ToString(Row[Coluna])));
            }
        }

        // Configuração › LOG de Transferência de Carteira lists the caseload transfers the operator
        // logged, not the operator's other entries.
        [Fact]
        public void CaseloadTransferLogListsTheTransfers()
        {
            Abrir();
            string Nota = Marca("CARTEIRA");
            // Operator id 1, the same one Abrir logs in.
            var Operador = new FuncionarioPst(1);
            // One caseload-transfer entry and one other entry, both ending in the note, so the
            // note filter below leaves only what the log screen itself selected.
            Operador.IncluirLog("TRANSFERENCIA DE CARTEIRA (CONSULTOR MUDOU PARA 1): ALUNOS (SEQUENCIA DE ID) " + Nota, "127.0.0.1");
            Operador.IncluirLog("ABRIU CAIXA " + Nota, "127.0.0.1");
            using (var Log = new LogFrm { Name = "frmLogTransfCarteira", PermissionObject = "frmLogTransfCarteira", TipoLog = LogFrm.TipoLogEnm.TRANSFERENCIA_CARTEIRA })
            {
                Mostrar(Log);
                Log.Buscar();
                Assert.Equal("LOG de Transferência de Carteira", Log.Title);
                // Only rows with this run's note are kept, since the log can also hold entries
                // from earlier runs.
                var Linhas = Log.DataGrid.Rows.Cast<DataGridViewRow>().Select(Row => Convert.ToString(Row.Cells["log"].Value)).Where(Texto => Texto.Contains(Nota)).ToList();
                Assert.Equal(new[] { "TRANSFERENCIA DE CARTEIRA (CONSULTOR MUDOU PARA 1): ALUNOS (SEQUENCIA DE ID) " + Nota }, Linhas);
            }
        }

        // The student log lists the student's entries of the period whose text has what was typed.
        [Fact]
        public void StudentLogListsTheStudentEntriesTyped()
        {
            Abrir();
            string Nota = Marca("LOG ALUNO");
            string Codigo;
            // Student object over the new student's id; IncluirLog writes its entries under that
            // student.
            var Aluno = new Briviza.Gestor.Library.Business.Classes.Fitness.AlunoPst { Id = NovoAluno(Nota, out Codigo) };
            Aluno.IncluirLog("FICHA ALTERADA " + Nota, "127.0.0.1");
            // The second entry has neither the typed text nor the note, so neither search field
            // matches it.
            Aluno.IncluirLog("PLANO RENOVADO", "127.0.0.1");
            using (var Log = new LogFrm { TipoLog = LogFrm.TipoLogEnm.ALUNO })
            {
                Mostrar(Log);
                Campo<Control>(Log, "txtLog").Text = "FICHA ALTERADA";
                Campo<Control>(Log, "txtDetalhe").Text = Nota;
                Log.Buscar();
                // Exactly one row: the first entry matches both the typed log text and the detail.
                DataGridViewRow Linha = Assert.Single(Log.DataGrid.Rows.Cast<DataGridViewRow>());
                Assert.Equal("FICHA ALTERADA " + Nota, Convert.ToString(Linha.Cells["log"].Value));
                // The detail column shows the note alone.
                Assert.Equal(Nota, Convert.ToString(Linha.Cells["detalhe"].Value));
                // Only the date part is compared, since the time of writing varies.
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Linha.Cells["data_hora"].Value).Date);
            }
        }
    }
}
