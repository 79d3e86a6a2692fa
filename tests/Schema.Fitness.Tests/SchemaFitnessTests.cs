/*
 * Covers the save, load, change and search paths for students, assessments, training sheets,
 * visitors, follow-up programmes and class schedules. It also checks the business rules for
 * duplicate CPF, access-day credits and phase advancement. Each test builds its rows on seed
 * company 1 and then checks them with the Pst constructors, Pesquisar and the helper queries. Nome
 * adds a random suffix so that filters by name match only rows made by the current test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Schema.Fitness
{
    /// <summary>
    /// The fitness schema (db/fitness_aluno.sql, db/fitness.sql) through Business's own Fitness classes,
    /// against the SQL Server stand-in that scripts/services.sh starts and loads. Each test runs in
    /// a transaction that is rolled back.
    /// </summary>
    public class SchemaFitnessTests : IDisposable
    {
        private readonly SqlHlp Sql;

        public SchemaFitnessTests()
        {
            // The runner's folder is not bin/, so the settings that services.sh wrote there are
            // handed to ContextHlp directly.
            DataTable Settings = new DataTable();
            Settings.ReadXml(Path.Combine(Path.GetDirectoryName(typeof(SqlHlp).Assembly.Location), "Settings.xml"));
            ContextHlp.SetCache("ContextHlp.TableSettings", Settings);
            Sql = SqlHlp.Instance;
            // The shared SqlHlp.Instance holds this transaction for the whole test.
            Sql.BeginTransaction();
        }

        public void Dispose()
        {
            Sql.Rollback();
        }

        private static string Nome(string Prefixo)
        {
            // 8 hex characters from a new Guid, such as "ALUNO 3f2a9c1d".
            return Prefixo + " " + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static List<BaseMdl.Filter> Filtro(string Campo, object Valor)
        {
            // One equality filter on a column given in bracketed form, such as "[nome]".
            return new List<BaseMdl.Filter> { new BaseMdl.Filter(Campo, BaseMdl.FilterModeEnm.EQUAL, Valor) };
        }

        private static EmpresaPst Empresa()
        {
            return new EmpresaPst { Id = 1 };
        }

        private static int NovoAluno(string NomeAluno, string Cpf = null)
        {
            // The access limit is 3 days ago, so every student made here starts as expired.
            AlunoPst Aluno = new AlunoPst { Status = "AT", Auditoria = "TESTE", Empresa = Empresa(), Nome = NomeAluno, Cpf = Cpf, Sexo = "M",
                DataNascimento = new DateTime(1990, 1, 1), DataLimiteAcesso = DateTime.Today.AddDays(-3) };
            // Validar runs before Incluir, so a rule break surfaces here as an exception.
            Aluno.Validar();
            int AlunoId;
            Aluno.Incluir(out AlunoId);
            return AlunoId;
        }

        [Fact]
        public void AlunoSavesLoadsAndSearches()
        {
            string NomeAluno = Nome("ALUNO");
            int AlunoId = NovoAluno(NomeAluno);
            Assert.True(AlunoId > 0);

            AlunoPst Lido = new AlunoPst(AlunoId);
            Assert.Equal(NomeAluno, Lido.Nome);
            Lido.Nome = NomeAluno + " B";
            Lido.Alterar();

            // Searches by the changed name, which proves that Alterar was saved.
            AlunoPst Busca = new AlunoPst { Filters = Filtro("[nome]", NomeAluno + " B") };
            DataTable Tabela = Busca.Pesquisar();
            Assert.Single(Tabela.Rows);
            // viw_aluno: the access limit has passed, so the student is "vencido" (1).
            Assert.Equal(1, Convert.ToInt32(Tabela.Rows[0]["situacao"]));
        }

        [Fact]
        public void AlunoRulesRefuseDuplicatesAndCreditDays()
        {
            // 11 hex characters from a Guid, which makes the CPF unique to this test.
            string Cpf = Guid.NewGuid().ToString("N").Substring(0, 11);
            int AlunoId = NovoAluno(Nome("ALUNO"), Cpf);
            // A second student with the same CPF is expected to fail Validar with a message that
            // mentions CPF.
            AlunoPst Outro = new AlunoPst { Status = "AT", Empresa = Empresa(), Nome = Nome("ALUNO"), Cpf = Cpf };
            Exception Erro = Record.Exception(() => Outro.Validar());
            Assert.Contains("CPF", Erro.Message);

            // The limit passed three days ago: ten days are counted from today.
            AlunoPst Aluno = new AlunoPst { Id = AlunoId, Auditoria = "TESTE" };
            Aluno.Creditar(1, 10, "CORTESIA");
            AlunoPst Lido = new AlunoPst(AlunoId);
            // Today counts as the first of the 10 days, so the new limit is today + 9.
            Assert.Equal(DateTime.Today.AddDays(9), Lido.DataLimiteAcesso.Date);
            // Crediting 0 days is refused with a message that mentions days.
            Assert.Contains("dias", Record.Exception(() => Aluno.Creditar(1, 0, "")).Message);
        }

        [Fact]
        public void AvaliacaoSavesLoadsAndSearches()
        {
            int AlunoId = NovoAluno(Nome("ALUNO"));
            AlunoAvaliacaoPst Avaliacao = new AlunoAvaliacaoPst { Status = "AT", Auditoria = "TESTE", Aluno = new AlunoPst { Id = AlunoId },
                DataAvaliacao = DateTime.Today, DataValidade = DateTime.Today.AddDays(90), Altura = 1.80f, Peso = 81f };
            int AvaliacaoId;
            Avaliacao.Incluir(out AvaliacaoId);

            AlunoAvaliacaoPst Lida = new AlunoAvaliacaoPst(AvaliacaoId);
            Assert.Equal(81f, Lida.Peso);
            Assert.Single(new AlunoAvaliacaoPst { Filters = Filtro("[aluno_id]", AlunoId) }.Pesquisar().Rows);
            // The computed IMC of the student's assessments: 81 / 1.8².
            DataTable Avaliacoes = new AlunoPst { Id = AlunoId }.ObterAvaliacoes();
            // 81 / (1.80 × 1.80) = 81 / 3.24 = 25.0, compared to 2 decimal places.
            Assert.Equal(25.0, Convert.ToDouble(Avaliacoes.Rows[0]["imc"]), 2);
        }

        [Fact]
        public void FichaExercicioSavesLoadsAndGeneratesTheStudentsSheet()
        {
            string Descricao = Nome("FICHA");
            FichaTreinoPst Ficha = new FichaTreinoPst { Status = "AT", Auditoria = "TESTE", EmpresaGrupo = Empresa(), Descricao = Descricao,
                ExercicioList = new List<ExercicioTreinoPst>
                {
                    new ExercicioTreinoPst { Status = "AT", Descricao = "AGACHAMENTO", Divisao = "A", Serie = "3", Repeticao = "10", Ordem = 1 },
                    new ExercicioTreinoPst { Status = "AT", Descricao = "REMADA", Divisao = "B", Serie = "3", Repeticao = "10", Ordem = 1 }
                } };
            int FichaId;
            Ficha.Incluir(out FichaId);
            Assert.Equal(Descricao, new FichaTreinoPst(FichaId).Descricao);
            Assert.Equal(2, new ExercicioTreinoPst { Filters = Filtro("[ficha_treino_id]", FichaId) }.Pesquisar().Rows.Count);

            int AlunoId = NovoAluno(Nome("ALUNO"));
            AlunoFichaTreinoPst AlunoFicha = new AlunoFichaTreinoPst();
            int AlunoFichaId = AlunoFicha.Gerar("TESTE", 1, FichaId, AlunoId);
            Assert.True(AlunoFichaId > 0);
            // The divisions come back in order, A then B.
            Assert.Equal(new[] { "A", "B" }, AlunoFicha.ObterDivisoesTreino(AlunoFichaId));

            // A model sheet without exercises is refused.
            Exception Erro = Record.Exception(() => AlunoFicha.Gerar("TESTE", 1, 0, AlunoId));
            Assert.Contains("exercícios", Erro.Message);
        }

        [Fact]
        public void VisitanteSavesLoadsSearchesAndBecomesAStudent()
        {
            string NomeVisitante = Nome("VISITANTE");
            VisitantePst Visitante = new VisitantePst { Status = "AT", Auditoria = "TESTE", Empresa = Empresa(), Nome = NomeVisitante,
                DataCadastro = DateTime.Now, Consultor = new FuncionarioPst { Id = 1 } };
            int VisitanteId;
            Visitante.Incluir(out VisitanteId);

            VisitantePst Lido = new VisitantePst(VisitanteId);
            Assert.Equal(NomeVisitante, Lido.Nome);
            Assert.Single(new VisitantePst { Filters = Filtro("[nome]", NomeVisitante) }.Pesquisar().Rows);

            // The table returned is expected to hold the new student row with the visitor's name.
            DataTable Aluno = Lido.ConverterAluno("TESTE");
            Assert.Equal(NomeVisitante, Convert.ToString(Aluno.Rows[0]["nome"]));
        }

        [Fact]
        public void ProgAcompSavesLoadsAndAdvancesPhases()
        {
            string Descricao = Nome("PROGRAMA");
            ProgAcompPst Programa = new ProgAcompPst { Status = "AT", Auditoria = "TESTE", Descricao = Descricao, Empresa = Empresa(), EmpresaGrupo = Empresa(), Vigente = true,
                ProgAcompFaseList = new List<ProgAcompFasePst>
                {
                    new ProgAcompFasePst { Status = "AT", Descricao = "INICIO", Ordem = 1 },
                    new ProgAcompFasePst { Status = "AT", Descricao = "REVISAO", Ordem = 2 }
                } };
            int ProgramaId;
            Programa.Incluir(out ProgramaId);
            Assert.Equal(Descricao, new ProgAcompPst(ProgramaId).Descricao);
            // Ordered by "ordem", so Rows[0] is the INICIO phase.
            DataTable Fases = new ProgAcompFasePst { Filters = Filtro("[prog_acomp_id]", ProgramaId), OrderBy = "ordem" }.Pesquisar();
            Assert.Equal(2, Fases.Rows.Count);

            int AlunoId = NovoAluno(Nome("ALUNO"));
            ProgAcompAlunoPst Ingresso = new ProgAcompAlunoPst { Status = "AT", Auditoria = "TESTE", Aluno = new AlunoPst { Id = AlunoId },
                ProgAcomp = new ProgAcompPst { Id = ProgramaId }, DataIngresso = DateTime.Today,
                FaseInicial = new ProgAcompAlunoFasePst { Status = "AB", ProgAcompFase = new ProgAcompFasePst { Id = Convert.ToInt32(Fases.Rows[0]["id"]) } } };
            int IngressoId;
            Ingresso.Incluir(out IngressoId);
            Assert.Single(new ProgAcompAlunoPst { Filters = Filtro("[aluno_id]", AlunoId) }.Pesquisar().Rows);

            // Concluding the open phase as ProgAcompAlunoFaseUsc does ('AT', with UseAvancar) opens the
            // next one ('AB'); concluding the last concludes the enrolment.
            foreach (DataRow FaseRow in Fases.Rows)
            {
                DataRow Aberta = Assert.Single(new ProgAcompAlunoFasePst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.EQUAL, AlunoId),
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AB") } }.Pesquisar().Rows.Cast<DataRow>());
                Assert.Equal(Convert.ToInt32(FaseRow["id"]), Convert.ToInt32(Aberta["prog_acomp_fase_id"]));
                ProgAcompAlunoFasePst Fase = new ProgAcompAlunoFasePst(Convert.ToInt32(Aberta["id"]));
                Fase.Status = "AT";
                Fase.DataConclusao = DateTime.Today;
                Fase.UseAvancar = true;
                Fase.Alterar();
            }
            // Concluding the last phase sets the enrolment to "CO".
            Assert.Equal("CO", new ProgAcompAlunoPst(IngressoId).Status);
        }

        [Fact]
        public void HorarioAulaSavesLoadsAndCountsAttendance()
        {
            string NomeAula = Nome("AULA");
            HorarioAulaPst Aula = new HorarioAulaPst { Status = "AT", Auditoria = "TESTE", Empresa = Empresa(), Nome = NomeAula, Funcionario = new FuncionarioPst { Id = 1 },
                Duracao = 50, Inicio = new TimeSpan(19, 0, 0), Dia = 2, Limite = 20 };
            int AulaId;
            Aula.Incluir(out AulaId);
            HorarioAulaPst Lida = new HorarioAulaPst(AulaId);
            Assert.Equal(NomeAula, Lida.Nome);
            Assert.Equal(new TimeSpan(19, 0, 0), Lida.Inicio);
            Assert.Single(new HorarioAulaPst { Filters = Filtro("[nome]", NomeAula) }.Pesquisar().Rows);

            // The students booked in the class on the day of the attendance are the ones to check in.
            int AlunoId = NovoAluno(Nome("ALUNO"));
            // The booking and the attendance record share this date and time, so the check-in
            // query pairs them.
            DateTime Dia = new DateTime(2001, 2, 5, 19, 0, 0);
            new AlunoAgendaPst { Status = "AB", Auditoria = "TESTE", Empresa = Empresa(), Aluno = new AlunoPst { Id = AlunoId }, Tipo = "AU",
                DataAgenda = Dia, HorarioAula = new HorarioAulaPst { Id = AulaId } }.Incluir();
            AudienciaAulaPst Audiencia = new AudienciaAulaPst { Status = "AT", Auditoria = "TESTE", HorarioAula = new HorarioAulaPst { Id = AulaId },
                DataRegistro = Dia, Audiencia = 12 };
            int AudienciaId;
            Audiencia.Incluir(out AudienciaId);
            Assert.Equal(12, new AudienciaAulaPst(AudienciaId).Audiencia);
            // Lists the students booked in the class for the attendance's day. Here that is the
            // one student booked above.
            DataTable CheckIn = Audiencia.ObterAlunoCheckIN(AudienciaId);
            Assert.Equal(AlunoId, Convert.ToInt32(CheckIn.Rows[0]["aluno_id"]));
        }
    }
}
