/*
 * Prints a student's training sheet and concludes a programme phase booked in the agenda, using
 * the seed company and employee with id 1. The constructor loads Settings.xml into ContextHlp and
 * opens a transaction on the shared SqlHlp.Instance. Dispose rolls it back, so no data written by
 * a test remains. TextoPrinter gives the report a fixed 48-character line and prints nothing, so
 * the sheet is only checked through the text that the report method returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Xunit;

namespace Gestor.Tests.Schema.Fitness
{
    /// <summary>
    /// The student's training sheet text and the conclusion of a programme phase booked in the
    /// agenda, through Business's Fitness classes on the seed (each test rolled back).
    /// </summary>
    public class SchemaFitnessSheetAndPhaseTests : IDisposable
    {
        private readonly SqlHlp Sql;

        private class TextoPrinter : PrinterItf
        {
            /// <summary>
            /// The report lays out its lines for a width of 48 characters.
            /// </summary>
            public int GetCharPerLine() { return 48; }
            public string GetPrinterName() { return "TEXTO"; }
            /// <summary>
            /// Pads, then cuts to exactly Spaces characters, so columns stay aligned. The UseLeft
            /// argument is ignored.
            /// </summary>
            public string FormatSpace(object Value, int Spaces, bool UseLeft) { return Convert.ToString(Value).PadRight(Spaces).Substring(0, Spaces); }
            public string Centralize(object Value, int Spaces) { return Convert.ToString(Value); }
            /// <summary>
            /// Printing does nothing; the test reads the returned text instead.
            /// </summary>
            public void PrintText(string Text) { }
            public void PrintText(Font FontText, string Text) { }
        }

        public SchemaFitnessSheetAndPhaseTests()
        {
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            Sql = SqlHlp.Instance;
            // Every write in the test runs inside this transaction, which Dispose rolls back.
            Sql.BeginTransaction();
        }

        public void Dispose()
        {
            Sql.Rollback();
        }

        private static int NovoAluno()
        {
            // No access limit: the student has no plan yet.
            AlunoPst Aluno = new AlunoPst { Status = "AT", Auditoria = "TESTE", Empresa = new EmpresaPst { Id = 1 }, Nome = "ALUNO " + Guid.NewGuid().ToString("N").Substring(0, 8),
                Sexo = "F", DataNascimento = new DateTime(1990, 1, 1), Professor = new FuncionarioPst { Id = 1 } };
            int AlunoId;
            // DataLimiteAcesso is left unset, so the student has no plan due date to print.
            Aluno.Incluir(out AlunoId);
            return AlunoId;
        }

        [Fact]
        public void SheetOfAStudentWithoutPlanIsPrinted()
        {
            FichaTreinoPst Ficha = new FichaTreinoPst { Status = "AT", Auditoria = "TESTE", EmpresaGrupo = new EmpresaPst { Id = 1 }, Descricao = "FICHA TESTE",
                ExercicioList = new List<ExercicioTreinoPst> { new ExercicioTreinoPst { Status = "AT", Descricao = "AGACHAMENTO", Divisao = "A", Serie = "3", Repeticao = "10", Ordem = 1 } } };
            int FichaId;
            Ficha.Incluir(out FichaId);
            // Gerar copies the model sheet with id FichaId to the new student and returns the id
            // of the student's sheet.
            int AlunoFichaId = new AlunoFichaTreinoPst().Gerar("TESTE", 1, FichaId, NovoAluno());
            // Loads the copied exercises that the print call lists.
            DataTable Exercicios = new AlunoExercicioTreinoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[aluno_ficha_treino_id]", BaseMdl.FilterModeEnm.EQUAL, AlunoFichaId) } }.Pesquisar();

            // The last argument is true and the printer is the text one, so the sheet comes back
            // as a string.
            string Texto = new FitnessRelatorioStc(1).ImprimirAlunoFichaTreino(new AlunoFichaTreinoPst(AlunoFichaId), Exercicios, null, "", "GESTOR", new TextoPrinter(), true);

            Assert.Contains("AGACHAMENTO", Texto);
            // The student has no plan, so the sheet must not carry the plan due date line.
            Assert.DoesNotContain("VENCIMENTO DO PLANO", Texto);
        }

        [Fact]
        public void ConcludingAPhaseClosesItsAppointment()
        {
            ProgAcompPst Programa = new ProgAcompPst { Status = "AT", Auditoria = "TESTE", Descricao = "PROGRAMA TESTE", Empresa = new EmpresaPst { Id = 1 }, EmpresaGrupo = new EmpresaPst { Id = 1 }, Vigente = true,
                ProgAcompFaseList = new List<ProgAcompFasePst> { new ProgAcompFasePst { Status = "AT", Descricao = "INICIO", Ordem = 1 }, new ProgAcompFasePst { Status = "AT", Descricao = "REVISAO", Ordem = 2 } } };
            int ProgramaId;
            Programa.Incluir(out ProgramaId);
            DataTable Fases = new ProgAcompFasePst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[prog_acomp_id]", BaseMdl.FilterModeEnm.EQUAL, ProgramaId) }, OrderBy = "ordem" }.Pesquisar();
            int AlunoId = NovoAluno();
            new ProgAcompAlunoPst { Status = "AT", Auditoria = "TESTE", Aluno = new AlunoPst { Id = AlunoId }, ProgAcomp = new ProgAcompPst { Id = ProgramaId }, DataIngresso = DateTime.Today,
                FaseInicial = new ProgAcompAlunoFasePst { Status = "AB", ProgAcompFase = new ProgAcompFasePst { Id = Convert.ToInt32(Fases.Rows[0]["id"]) } } }.Incluir();
            // Single() asserts that joining left exactly one open phase for the student.
            DataRow Aberta = new ProgAcompAlunoFasePst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.EQUAL, AlunoId),
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AB") } }.Pesquisar().Rows.Cast<DataRow>().Single();

            // The phase is booked in the agenda (as AlunoAgendaEditorFrm saves it), then concluded
            // as ProgAcompAlunoFaseUsc does.
            AlunoAgendaPst Agenda = new AlunoAgendaPst { Status = "AB", Auditoria = "TESTE", Empresa = new EmpresaPst { Id = 1 }, Aluno = new AlunoPst { Id = AlunoId }, Tipo = "AC",
                DataAgenda = DateTime.Today.AddHours(10), ProgAcompAlunoFase = new ProgAcompAlunoFasePst(Convert.ToInt32(Aberta["id"])) };
            int AgendaId;
            // The appointment starts open ("AB") and is tied to the open phase.
            Agenda.Incluir(out AgendaId);
            ProgAcompAlunoFasePst Fase = new ProgAcompAlunoFasePst(Convert.ToInt32(Aberta["id"]));
            Fase.Status = "AT";
            Fase.DataConclusao = DateTime.Today;
            // With UseAvancar set, Alterar also moves the enrolment forward from the concluded
            // phase.
            Fase.UseAvancar = true;
            Fase.Auditoria = "TESTE";
            Fase.Alterar();

            // Concluding the phase is expected to mark the appointment tied to it as "EN".
            Assert.Equal("EN", new AlunoAgendaPst(AgendaId).Status);
        }
    }
}
