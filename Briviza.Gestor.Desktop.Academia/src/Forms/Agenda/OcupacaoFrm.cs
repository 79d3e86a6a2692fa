using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Agenda
{
    /// <summary>
    /// Ocupação das atividades do dia: lista os horários de aula da unidade no dia da semana de hoje
    /// e registra a participação (audiência) do horário selecionado.
    /// </summary>
    public partial class OcupacaoFrm : BasePesquisaFrm
    {

        public OcupacaoFrm() : base(true)
        {
            InitializeComponent();
            mnuJanela.Items.Add("Registrar Participação", null, new EventHandler(mnuRegistrar_Click)).Name = "mnuRegistrar";
        }

        /// <summary>
        /// As colunas da lista dos horários (as da lista de atividades do Totem).
        /// </summary>
        protected override void Inicializar()
        {
            DefinirColunas("horario_inicio", "Hora", "nome", "Atividade", "duracao", "Duração", "funcionario_nome", "Realizador", "local", "Local", "publico", "Observação");
        }

        protected override DataActionItf CriarBusca()
        {
            // O dia do horário segue o cadastro: 1 é DOMINGO até 7, SABADO.
            return new HorarioAulaPst
            {
                Filters = new List<BaseMdl.Filter>
                {
                    new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                    new BaseMdl.Filter("[dia]", BaseMdl.FilterModeEnm.EQUAL, Convert.ToInt32(DateTime.Today.DayOfWeek) + 1),
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.NOT_EQUAL, "EX")
                }
            };
        }

        /// <summary>
        /// Registra a participação informada para cada horário selecionado, pelo operador da sessão.
        /// </summary>
        public void Registrar(string Audiencia)
        {
            short Participantes = FormatterHlp.FormatStringToInt16(Audiencia, "participação", true);

            foreach (object HorarioAulaId in ObterSelecao())
            {
                new AudienciaAulaPst
                {
                    Status = "AT",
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
                if (ObterSelecao().Count == 0) { return; }

                string Audiencia = ComponentsHlp.ShowInputBox("Registrar Participação", "Informe o número de participantes da atividade.", "", this);
                if (!string.IsNullOrEmpty(Audiencia))
                {
                    Registrar(Audiencia);
                    ShowNotify("Participação registrada.");
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
    }
}
