/*
 * Shows either the unit's class schedule for today or its attendance history, in one search form
 * picked by a constructor flag. The constructor stores the flag, builds the grid columns for that
 * mode and, for history, adds two date pickers. CriarBusca later reads the same flag and those
 * pickers to build the query, so the pickers are only touched in history mode. In register mode, a
 * menu item asks for a head count and Registrar writes one attendance record per selected schedule
 * row.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Atividade
{
    /// <summary>
    /// Participação nas aulas da unidade. No registro, lista os horários de aula do dia da semana
    /// de hoje e registra a participação (audiência) dos selecionados, pelo operador da sessão; no
    /// histórico, lista as participações registradas no período.
    /// </summary>
    public class AudienciaAulaFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Set once in the constructor; it decides the grid columns, the extra controls and the
        /// data source that CriarBusca returns.
        /// </summary>
        private readonly bool UseHistorico;
        /// <summary>
        /// Created only in history mode and null otherwise, which is why CriarBusca reads them only
        /// inside the history branch.
        /// </summary>
        private DateTimePicker dtpInicio;
        private DateTimePicker dtpFinal;

        /// <summary>
        /// Builds a new query on each call. In register mode, DayOfWeek counts Sunday as 0, so
        /// adding one matches the stored day: on a Wednesday, 3 + 1 = 4.
        /// </summary>
        protected override DataActionItf CriarBusca()
        {
            if (UseHistorico)
            {
                // The upper bound is the day after the final date with a strict less-than, so
                // records at any hour of the final day are included. For example, a final date of
                // 10/03 gives data_registro < 11/03 00:00.
                return new AudienciaAulaPst()
                {
                    Filters = new List<BaseMdl.Filter>()
                    {
                        new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                        new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Custom),
                        new BaseMdl.Filter("[data_registro]", BaseMdl.FilterModeEnm.GREATER_EQUAL, dtpInicio.Value.Date),
                        new BaseMdl.Filter("[data_registro]", BaseMdl.FilterModeEnm.LESS, dtpFinal.Value.Date.AddDays(1))
                    },
                    OrderBy = "data_registro DESC"
                };
            }
            // O dia do horário segue o cadastro: 1 é DOMINGO até 7, SABADO.
            return new HorarioAulaPst()
            {
                Filters = new List<BaseMdl.Filter>()
                {
                    new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                    new BaseMdl.Filter("[dia]", BaseMdl.FilterModeEnm.EQUAL, Convert.ToInt32(DateTime.Today.DayOfWeek) + 1),
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.NOT_EQUAL, "EX")
                }
            };
        }

        /// <summary>
        /// Registra a participação informada para cada horário selecionado.
        /// </summary>
        public void Registrar(string Audiencia)
        {
            // Converted once, before the loop, so every record written in this call carries the
            // same count.
            short Participantes = FormatterHlp.FormatStringToInt16(Audiencia, "participação", true);

            // One record per selected schedule id; each schedule is loaded from its id with the
            // Quick fill mode.
            foreach (object HorarioAulaId in ObterSelecao())
            {
                new AudienciaAulaPst()
                {
                    // The audit text joins the database user, the Sql.GetDate timestamp and the
                    // action name, while DataRegistro takes the local clock from DateTime.Now.
                    Status = "AT",
                    Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - REGISTRAR PARTICIPAÇÃO",
                    HorarioAula = new HorarioAulaPst(Convert.ToInt32(HorarioAulaId), BaseMdl.FillModeEnm.Quick),
                    Funcionario = Global.Funcionario,
                    DataRegistro = DateTime.Now,
                    Audiencia = Participantes
                }.Incluir();
            }
        }

        private void mnuRegistrar_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected the handler returns before prompting, so the input box
                // never appears without a target.
                if (ObterSelecao().Count == 0) { return; }

                string Audiencia = ComponentsHlp.ShowInputBox("Registrar Participação", "Informe o número de participantes da atividade.", "", this);
                // An empty answer registers nothing and shows no notice.
                if (!string.IsNullOrEmpty(Audiencia))
                {
                    Registrar(Audiencia);
                    ShowNotify("Participação registrada.");
                }
            }
            catch (Exception ex)
            {
                // Errors from parsing or from writing records go to the form's handler instead of
                // leaving the click event.
                ExceptHandler(ex);
            }
        }

        public AudienciaAulaFrm(bool UseHistorico) : base(true)
        {
            this.UseHistorico = UseHistorico;
            // Each pair is a field name followed by its column header. The history columns read
            // joined names such as horario_aula_nome and funcionario_nome from the attendance
            // query.
            CriarGrade("dtgAudiencia", UseHistorico
                ? new[] { "data_registro", "Data", "horario_aula_nome", "Atividade", "horario_inicio", "Hora", "audiencia", "Participação", "funcionario_nome", "Operador", "observacao", "Observação" }
                : new[] { "horario_inicio", "Hora", "nome", "Atividade", "duracao", "Duração", "funcionario_nome", "Realizador", "local", "Local", "publico", "Observação" });
            // The standard record buttons are off in both modes; register mode writes only through
            // its own menu item.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            if (UseHistorico)
            {
                // The default history window runs from 30 days ago through today.
                dtpInicio = new DateTimePicker() { Name = "dtpInicio", Format = DateTimePickerFormat.Short, Location = new Point(10, 20), Width = 120, Value = DateTime.Today.AddDays(-30) };
                dtpFinal = new DateTimePicker() { Name = "dtpFinal", Format = DateTimePickerFormat.Short, Location = new Point(140, 20), Width = 120, Value = DateTime.Today };
                grpOpcoesPesquisa.Controls.Add(dtpInicio);
                grpOpcoesPesquisa.Controls.Add(dtpFinal);
                Text = "Histórico de Participação";
            }
            else
            {
                mnuJanela.Items.Add("Registrar Participação", null, mnuRegistrar_Click).Name = "mnuRegistrar";
                Text = "Registrar Participação";
            }
            Name = "AudienciaAulaFrm";
            // Copies Text after the mode-specific title was set, so it has to come after both
            // branches.
            Title = Text;
        }
    }
}
