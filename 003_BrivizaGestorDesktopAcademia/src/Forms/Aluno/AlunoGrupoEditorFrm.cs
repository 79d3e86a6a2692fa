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
    /// Editor do grupo de alunos (AlunoGrupoPst).
    /// </summary>
    public partial class AlunoGrupoEditorFrm : BaseEditorFrm
    {

        public AlunoGrupoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            return new AlunoGrupoPst();
        }
    }
}
