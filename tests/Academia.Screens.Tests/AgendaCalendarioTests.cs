using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Briviza.Gestor.Desktop.Academia.Forms.Agenda;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class AgendaCalendarioTests
    {
        private static string[] Textos(AgendaCalendarioFrm Tela)
        {
            return Campo<IList>(Tela, "CalendarItemList").Cast<object>().Select(i => (string)i.GetType().GetProperty("Text").GetValue(i)).ToArray();
        }

        // A start (HH:mm:ss) in 06:00-15:59 that no row takes yet: the calendars merge the slots that
        // start in the same minute into one item, which takes no more names past 1024 characters, so
        // rows that earlier runs left at a fixed hour would push this run's name out.
        private static string Livre(Func<string, string, bool> Tomada)
        {
            for (int i = 0, Inicio = (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 600); i < 600; i++)
            {
                string Hora = TimeSpan.FromMinutes(360 + (Inicio + i) % 600).ToString(@"hh\:mm");
                if (!Tomada(Hora + ":00", Hora + ":59")) return Hora + ":00";
            }
            throw new InvalidOperationException("Nenhum horário livre");
        }

        // Today's two class slots are listed for the occupancy, their participation is registered
        // for both (a count that is not a number is refused by the field's check and stores nothing),
        // and the activity and follow-up calendars show their slots each week, the schedule calendar
        // the appointments.
        [Fact]
        public void OccupancyIsRegisteredAndCalendarsShowSlotsAndAppointments()
        {
            Abrir();
            string Nome = Marca("SPINNING TESTE");
            int Dia = (int)DateTime.Today.DayOfWeek + 1;
            string Hoje = DateTime.Today.ToString("yyyy-MM-dd ");
            for (int i = 0; i < 2; i++)
            {
                Escalar("INSERT INTO [fitness].[tbl_horario_aula] ([status], [empresa_id], [nome], [dia], [inicio], [duracao], [local]) VALUES ('AT', 1, @p0, @p1, @p2, 45, 'SALA 2')", Nome, Dia,
                    Livre((De, Ate) => Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_horario_aula] WHERE [status] <> 'EX' AND [dia] = @p0 AND [inicio] BETWEEN @p1 AND @p2", Dia, De, Ate)) > 0));
                Escalar("INSERT INTO [fitness].[tbl_aluno_agenda] ([status], [empresa_id], [aluno_id], [descricao], [data_agenda]) VALUES ('AT', 1, 1, @p0, @p1)", Nome,
                    Hoje + Livre((De, Ate) => Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_aluno_agenda] WHERE [status] <> 'EX' AND [data_agenda] BETWEEN @p0 AND @p1", Hoje + De, Hoje + Ate)) > 0));
            }

            using (var Ocupacao = new OcupacaoFrm())
            {
                Mostrar(Ocupacao);
                Ocupacao.Buscar();
                Selecionar(Ocupacao.DataGrid, "nome", Nome);
                Assert.Equal(2, Ocupacao.ObterSelecao().Count);
                Assert.Throws<ExceptionHlp>(() => Ocupacao.Registrar("doze"));
                Ocupacao.Registrar("12");
            }
            Assert.Equal(2, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_audiencia_aula] AS U JOIN [fitness].[tbl_horario_aula] AS H ON H.[id] = U.[horario_aula_id] WHERE H.[nome] = @p0 AND U.[audiencia] = 12 AND U.[funcionario_id] = 1", Nome)));
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_audiencia_aula] AS U JOIN [fitness].[tbl_horario_aula] AS H ON H.[id] = U.[horario_aula_id] WHERE H.[nome] = @p0 AND U.[audiencia] <> 12", Nome)));

            using (var Atividades = new AgendaCalendarioFrm(AgendaCalendarioFrm.CalendarioEnm.ATIVIDADE))
            {
                Mostrar(Atividades);
                // 17 weeks (8 before, this one, 8 after) with the two slots grouped apart by their start.
                Assert.Equal(34, Textos(Atividades).Count(t => t.Contains(Nome + " SALA 2")));
            }
            int Programa = Convert.ToInt32(Escalar("INSERT INTO [fitness].[tbl_prog_acomp] ([status], [descricao], [empresa_id]) VALUES ('AT', @p0, 1); SELECT SCOPE_IDENTITY()", Nome));
            Escalar("INSERT INTO [fitness].[tbl_prog_acomp_agenda] ([status], [prog_acomp_id], [dia], [inicio], [duracao]) VALUES ('AT', @p0, @p1, @p2, 30)", Programa, Dia,
                Livre((De, Ate) => Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [fitness].[tbl_prog_acomp_agenda] WHERE [status] <> 'EX' AND [dia] = @p0 AND [inicio] BETWEEN @p1 AND @p2", Dia, De, Ate)) > 0));
            using (var Acompanhamento = new AgendaCalendarioFrm(AgendaCalendarioFrm.CalendarioEnm.ACOMPANHAMENTO))
            {
                Mostrar(Acompanhamento);
                Assert.Equal(17, Textos(Acompanhamento).Count(t => t.Contains("ACOMPANHAMENTO " + Nome)));
            }
            using (var Agenda = new AgendaCalendarioFrm(AgendaCalendarioFrm.CalendarioEnm.AGENDA))
            {
                Mostrar(Agenda);
                Assert.Equal(2, Textos(Agenda).Count(t => t.Contains(Nome)));
            }
        }
    }
}
