/*
 * Builds the calendar for one of three views, chosen in the constructor and fixed afterwards.
 * Preencher runs on load, clears the items, then fills a window of SEMANAS weeks on either side of
 * today. The agenda view adds each student appointment as a one-hour item on its own date. The
 * activity and follow-up views read weekly time slots and repeat each one on its weekday in every
 * week of the window. Filtrar supplies the shared status filter and, when given a field, the
 * company filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Agenda
{
    /// <summary>
    /// Calendários da agenda, das atividades e do acompanhamento.
    /// </summary>
    public partial class AgendaCalendarioFrm : BaseCalendarioFrm
    {
        public enum CalendarioEnm
        {
            AGENDA,
            ATIVIDADE,
            ACOMPANHAMENTO
        }

        /// <summary>
        /// Semanas antes e depois da atual que o calendário carrega.
        /// </summary>
        private const int SEMANAS = 8;

        public CalendarioEnm Calendario { get; private set; }

        public AgendaCalendarioFrm(CalendarioEnm calendario) : base(true)
        {
            InitializeComponent();
            Calendario = calendario;
        }

        /// <summary>
        /// Preencher runs before the base load. Any error it raises goes to ExceptHandler, so the
        /// form still finishes loading.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                Preencher();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Monta os itens do calendário: os agendamentos dos alunos pela data, ou os horários semanais
        /// das atividades e do acompanhamento repetidos em cada semana do período.
        /// </summary>
        public void Preencher()
        {
            // Items are cleared first so that this public method can be called again to refresh
            // without doubling entries.
            ClearCalendarItems();
            // With SEMANAS at 8, the window runs from 56 days before today to 56 days after, both
            // at midnight.
            DateTime Inicio = DateTime.Today.AddDays(-7 * SEMANAS), Fim = DateTime.Today.AddDays(7 * SEMANAS);

            if (Calendario == CalendarioEnm.AGENDA)
            {
                var Agenda = new AlunoAgendaPst { Filters = Filtrar("[empresa_id]") };
                Agenda.Filters.Add(new BaseMdl.Filter("[data_agenda]", BaseMdl.FilterModeEnm.BETWEEN, Inicio, Fim));
                foreach (DataRow Row in Agenda.Pesquisar().Rows)
                {
                    DateTime Data = Convert.ToDateTime(Row["data_agenda"]);
                    AddCalendarItem(Convert.ToInt32(Row["id"]), Data, Data.AddHours(1),
                        Convert.ToString(Row["descricao"]) + ContextHlp.NEW_LINE + Convert.ToString(Row["observacao"]) + ContextHlp.NEW_LINE, Color.LightSkyBlue, true);
                }
                return;
            }

            // Only activity slots are filtered by company; follow-up slots get just the status
            // filter.
            DataTable Horarios = Calendario == CalendarioEnm.ATIVIDADE
                ? new HorarioAulaPst { Filters = Filtrar("[empresa_id]") }.Pesquisar()
                : new ProgAcompAgendaPst { Filters = Filtrar(null) }.Pesquisar();

            // Os horários do acompanhamento levam a descrição do seu programa.
            var Programas = new Dictionary<string, string>();
            if (Calendario == CalendarioEnm.ACOMPANHAMENTO)
            {
                foreach (DataRow Row in new ProgAcompPst().Pesquisar().Rows) { Programas[Convert.ToString(Row["id"])] = Convert.ToString(Row["descricao"]); }
            }

            foreach (DataRow Row in Horarios.Rows)
            {
                // Slots with no start time or no weekday cannot be placed, so they are skipped. A
                // missing duration becomes 60 minutes.
                if (Row["inicio"] == DBNull.Value || Row["dia"] == DBNull.Value) { continue; }

                TimeSpan Hora = (TimeSpan)Row["inicio"];
                int Duracao = Row["duracao"] == DBNull.Value ? 60 : Convert.ToInt32(Row["duracao"]);
                string Texto = Calendario == CalendarioEnm.ATIVIDADE
                    ? Convert.ToString(Row["nome"]) + " " + Convert.ToString(Row["local"])
                    : "ACOMPANHAMENTO " + (Programas.ContainsKey(Convert.ToString(Row["prog_acomp_id"])) ? Programas[Convert.ToString(Row["prog_acomp_id"])] : "");

                // O dia segue o cadastro do horário: 1 é DOMINGO até 7, SABADO.
                for (DateTime Dia = Inicio.AddDays((Convert.ToInt32(Row["dia"]) - 1 - (int)Inicio.DayOfWeek + 7) % 7); Dia <= Fim; Dia = Dia.AddDays(7))
                {
                    // The loop's first day is the first date from Inicio that falls on the slot's
                    // weekday. With Inicio on a Wednesday (DayOfWeek 3) and dia 2 (Monday), (2 - 1
                    // - 3 + 7) % 7 = 5, so the first item lands 5 days later, on a Monday. Each
                    // item then spans from Hora to Hora plus the duration, and repeats every 7
                    // days up to Fim.
                    AddCalendarItem(Convert.ToInt32(Row["id"]), Dia + Hora, Dia + Hora.Add(TimeSpan.FromMinutes(Duracao)), Texto.Trim() + ContextHlp.NEW_LINE,
                        Calendario == CalendarioEnm.ATIVIDADE ? Color.LightGreen : Color.Khaki, true);
                }
            }
        }

        /// <summary>
        /// Every view excludes rows with status EX. A null field name skips the company filter.
        /// </summary>
        private static List<BaseMdl.Filter> Filtrar(string CampoEmpresa)
        {
            var Filtros = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.NOT_EQUAL, "EX") };
            if (CampoEmpresa != null) { Filtros.Add(new BaseMdl.Filter(CampoEmpresa, BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id)); }
            return Filtros;
        }
    }
}
