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
    /// Registro de contato com o aluno.
    /// </summary>
    public partial class AlunoContatoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Tarefa programada que originou o contato.
        /// </summary>
        public enum TarefaEnm
        {
            NENHUMA,
            ANIVERSARIANTE,
            AUSENTE
        }

        public TarefaEnm Tarefa { get; set; }

        public AlunoContatoEditorFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
