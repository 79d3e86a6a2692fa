using System;
using System.Collections.Generic;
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

        public CalendarioEnm Calendario { get; private set; }

        public AgendaCalendarioFrm(CalendarioEnm calendario) : base(true)
        {
            InitializeComponent();
            Calendario = calendario;
        }
    }
}
