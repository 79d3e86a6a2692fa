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
    /// Agendamento do aluno.
    /// </summary>
    public partial class AlunoAgendaEditorFrm : BaseEditorFrm
    {
        public enum CategoriaAgendaEnm
        {
            TODAS,
            DIA
        }

        public CategoriaAgendaEnm CategoriaAgenda { get; set; }

        public AlunoAgendaEditorFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
