/*
 * Exercises the telemarketing screens on the shared database: the birthday and absence task lists,
 * the WhatsApp sending flow, the consultant wallet transfer and its audit, and a consultant detail
 * report. Test-only subclasses capture error messages in Erros. Each test creates marker-named
 * students, consultants or contacts, then checks both the screens' grids and the stored rows by
 * SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Telemarketing;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class TarefasCrmTests
    {
        /// <summary>
        /// Passes true and the task to the list's constructor, and records errors instead of
        /// showing them.
        /// </summary>
        private class ContatoLista : AlunoContatoFrm
        {
            public List<string> Erros = new List<string>();
            public ContatoLista(AlunoContatoEditorFrm.TarefaEnm Tarefa) : base(true, Tarefa) { }
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Carteira : CarteiraConsultorEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        /// <summary>
        /// Reads the "nome" column of every grid row, in grid order. Each row must be bound to a
        /// DataRowView.
        /// </summary>
        private static List<string> Nomes(DataGridView Grade)
        {
            return Grade.Rows.Cast<DataGridViewRow>().Select(R => Convert.ToString(((DataRowView)R.DataBoundItem)["nome"])).ToList();
        }

        // A consultant of the unit (group code 4), made for the test.
        private static int NovoConsultor(string Nome)
        {
            // Creates the code '4' group only when it is absent, so repeated runs reuse it.
            Escalar("INSERT INTO [administracao].[tbl_grupo] ([status], [nome], [codigo], [hierarquia]) SELECT 'AT', 'Consultores', '4', 5 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM [administracao].[tbl_grupo] WHERE [codigo] = '4')");
            // The employee joins the lowest-id group with code '4'. MIN yields a single row even
            // when several such groups exist. Returns the new id.
            return Convert.ToInt32(Escalar("INSERT INTO [administracao].[tbl_funcionario] ([status], [empresa_id], [nome], [codigo], [grupo_id], [recebe_avaliacao], [abrangencia]) SELECT 'AT', 1, @p0, '9', MIN([id]), 'N', 0 FROM [administracao].[tbl_grupo] WHERE [codigo] = '4'; SELECT SCOPE_IDENTITY()", Nome));
        }

        // Tasks: the birthday task lists the student born today and not the absent one; the absence
        // task lists the student who hasn't come for the unit's period (TMK_DIAS_AUSENCIA) and not the
        // one born today, who came yesterday.
        [Fact]
        public void BirthdayAndAbsenceTasksListTheStudentsTheyName()
        {
            Abrir();
            string Aniversariante = Marca("ANIVERSARIANTE");
            string Ausente = Marca("AUSENTE");
            // The absence period is read from the parameter table, so the test follows whatever
            // the unit has set.
            int Dias = Convert.ToInt32(Escalar("SELECT [valor] FROM [administracao].[tbl_parametro] WHERE [nome] = 'TMK_DIAS_AUSENCIA'"));
            // The birthday student was born 30 years ago today and last came yesterday. The absent
            // student's birthday is two days later, and their last access is exactly Dias days
            // ago, e.g. 15 days before now when Dias is 15.
            Escalar("UPDATE [fitness].[tbl_aluno] SET [data_nascimento] = CURDATE() - INTERVAL 30 YEAR, [data_ultimo_acesso] = NOW() - INTERVAL 1 DAY WHERE [id] = " + NovoAluno(Aniversariante, out _));
            Escalar("UPDATE [fitness].[tbl_aluno] SET [data_nascimento] = CURDATE() - INTERVAL 30 YEAR + INTERVAL 2 DAY, [data_ultimo_acesso] = NOW() - INTERVAL " + Dias + " DAY WHERE [id] = " + NovoAluno(Ausente, out _));

            // Each tuple holds the task, the name it must list and the name it must not list.
            foreach (var Tarefa in new[] { Tuple.Create(AlunoContatoEditorFrm.TarefaEnm.ANIVERSARIANTE, Aniversariante, Ausente), Tuple.Create(AlunoContatoEditorFrm.TarefaEnm.AUSENTE, Ausente, Aniversariante) })
                using (var Lista = new ContatoLista(Tarefa.Item1))
                {
                    Mostrar(Lista);
                    Lista.Buscar();
                    Assert.Empty(Lista.Erros);
                    Assert.Contains(Tarefa.Item2, Nomes(Lista.DataGrid));
                    Assert.DoesNotContain(Tarefa.Item3, Nomes(Lista.DataGrid));
                }
        }

        // Message to students: from the list the menu opens (UseDivulgar), the chosen student's
        // WhatsApp message reaches the GatewayWsv stand-in's queue and the contact is recorded.
        [Fact]
        public void MessageToChosenStudentReachesTheGatewayQueue()
        {
            Abrir();
            string Nome = Marca("DIVULGAR");
            // "119" plus the last eight digits of the clock's ticks, so each run gets a new
            // number; ticks ending 12345678 give 11912345678.
            string Celular = "119" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            int Aluno = NovoAluno(Nome, out _);
            Escalar("UPDATE [fitness].[tbl_aluno] SET [tel_celular] = @p0 WHERE [id] = @p1", Celular, Aluno);
            string Texto = Marca("PROMOCAO");
            bool Enviado = false;

            // The sending window, once started, gets the text and sends (its messages answered).
            using (new FerramentasTests.Respostas(Janela =>
            {
                Campo<Control>(Janela, "txtMensagem").Text = Texto;
                Campo<Control>(Janela, "txtIntervalo").Text = "0";
                ((WhaDivulgarFrm)Janela).mnuSalvar.PerformClick();
                Enviado = true;
            }))
            using (var Lista = new AlunoContatoFrm { UseDivulgar = true })
            {
                Mostrar(Lista);
                Lista.Buscar();
                Selecionar(Lista.DataGrid, "id", Aluno);
                // Opens the sending window for the selected student, which the callback above
                // drives.
                Lista.EnviarMensagem();
            }

            Assert.True(Enviado);
            // Folder under the temp path whose request files are searched.
            string Fila = Path.Combine(Path.GetTempPath(), "gestor-services", "gatewaywsv", "fila");
            // The file must hold the text and the number without its third digit, so 11912345678
            // is looked for as 1112345678.
            Assert.Contains(Directory.GetFiles(Fila, "*-EnviarWha*.xml"), F => File.ReadAllText(F).Contains(Texto) && File.ReadAllText(F).Contains(Celular.Substring(0, 2) + Celular.Substring(3)));
            // The leading % matches an observation that ends with the text. Exactly one contact
            // row is expected.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_contato] WHERE [aluno_id] = @p0 AND [observacao] LIKE @p1", Aluno, "%" + Texto)));
        }

        // Wallet transfer: the visitors' search runs; a student moved to another consultant is in
        // the caseload log the audit screen lists.
        [Fact]
        public void WalletTransferSearchesVisitorsAndLogsTheStudentsMove()
        {
            Abrir();
            string Nome = Marca("CARTEIRA");
            int Aluno = NovoAluno(Nome, out _);
            int Consultor = NovoConsultor(Marca("CONSULTOR"));

            using (var Editor = new Carteira())
            {
                Mostrar(Editor);
                // Option 0 must search without error. Option 1's results are the ones the student
                // is then selected from.
                Campo<ComboBox>(Editor, "cmbOpcaoBusca").SelectedIndex = 0;
                Editor.BuscarCons();
                Assert.Empty(Editor.Erros);

                Campo<ComboBox>(Editor, "cmbOpcaoBusca").SelectedIndex = 1;
                Editor.BuscarCons();
                Assert.Empty(Editor.Erros);
                Selecionar(Campo<DataGridView>(Editor, "dtgTransf"), "id", Aluno);
                Campo<ComboBox>(Editor, "cmbConsDest").SelectedValue = Consultor;
                Editor.ExecSalvar(true, false, false);
                Assert.Empty(Editor.Erros);
            }
            // After saving, the student's consultor_id must be the new consultant.
            Assert.Equal(Consultor, Convert.ToInt32(Escalar("SELECT [consultor_id] FROM [fitness].[tbl_aluno] WHERE [id] = " + Aluno)));

            using (var Auditoria = new CarteiraAuditoriaFrm())
            {
                Mostrar(Auditoria);
                Auditoria.Buscar();
                // Ids are compared as strings, so the column's numeric type does not matter.
                Assert.Contains(Auditoria.DataGrid.Rows.Cast<DataGridViewRow>().Select(R => (DataRowView)R.DataBoundItem),
                    R => Convert.ToString(R["aluno_id"]) == Convert.ToString(Aluno) && Convert.ToString(R["tipo"]) == "CONSULTOR");
            }
        }

        // Report "Detalhe por consultor": the consultant's contacts with a student and with a
        // visitor are both listed.
        [Fact]
        public void ConsultantDetailReportListsStudentAndVisitorContacts()
        {
            Abrir();
            string Nome = Marca("CONSULTOR REL");
            int Consultor = NovoConsultor(Nome);
            // One contact by the consultant with a new student, and after creating a visitor one
            // with that visitor, both dated now with motivo_id 1.
            Escalar("INSERT INTO [fitness].[tbl_aluno_contato] ([status], [aluno_id], [operador_id], [data_contato], [observacao], [motivo_id]) VALUES ('AT', @p0, @p1, GETDATE(), 'DETALHE ALUNO', 1)", NovoAluno(Marca("ALUNO REL"), out _), Consultor);
            object Visitante = Escalar("INSERT INTO [fitness].[tbl_visitante] ([status], [empresa_id], [nome], [data_cadastro]) VALUES ('AT', 1, @p0, GETDATE()); SELECT SCOPE_IDENTITY()", Marca("VISITANTE REL"));
            Escalar("INSERT INTO [fitness].[tbl_visitante_contato] ([status], [visitante_id], [operador_id], [data_contato], [observacao], [motivo_id]) VALUES ('AT', @p0, @p1, GETDATE(), 'DETALHE VISITANTE', 1)", Convert.ToInt32(Visitante), Consultor);

            using (var Tela = new TelemarketingRelatorioTests.Relatorio())
            {
                Mostrar(Tela);
                // Report chosen by its enum value and filtered by the consultant's marker name.
                Campo<ComboBox>(Tela, "cmbRelatorio").SelectedItem = TelemarketingRelatorioFrm.RelatorioEnm.DETAL_ATEND_CONSULTOR;
                Campo<Control>(Tela, "txtFiltro").Text = Nome;
                Tela.Buscar();
                Assert.Empty(Tela.Erros);
                var Linhas = Tela.DataGrid.Rows.Cast<DataGridViewRow>().Select(R => (DataRowView)R.DataBoundItem).ToList();
                // Sorting the observations makes the check independent of the report's row order.
                Assert.Equal(new[] { "DETALHE ALUNO", "DETALHE VISITANTE" }, Linhas.Select(R => Convert.ToString(R["observacao"])).OrderBy(O => O));
            }
        }
    }
}
