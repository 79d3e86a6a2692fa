using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Unificação de cadastros de aluno; com UseModoExclusao, exclusão do cadastro.
    /// </summary>
    public partial class UnificacaoAlunoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Exclusão do aluno em vez da unificação (o mesmo formulário atende os dois menus).
        /// </summary>
        public bool UseModoExclusao { get; set; }

        public UnificacaoAlunoEditorFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
