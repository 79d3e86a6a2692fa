using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    /// <summary>
    /// Vínculo do visitante ao cadastro de aluno.
    /// </summary>
    public partial class VinculoVisitanteEditorFrm : BaseEditorFrm
    {

        public VinculoVisitanteEditorFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
