using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Agenda dos alunos (agendamentos e avaliações).
    /// </summary>
    public partial class AlunoAgendaFrm : BasePesquisaFrm
    {
        public bool UsaAvaliacaoAgendada { get; private set; }
        public AlunoAgendaEditorFrm.CategoriaAgendaEnm CategoriaAgenda { get; set; }

        public AlunoAgendaFrm(bool usaAvaliacaoAgendada = false) : base(true)
        {
            InitializeComponent();
            UsaAvaliacaoAgendada = usaAvaliacaoAgendada;
        }

        protected override DataActionItf CriarBusca()
        {
            return new AlunoAgendaPst();
        }
    }
}
