using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Edição dos dados do contrato do aluno.
    /// </summary>
    public partial class ContratoEditorFrm : BaseEditorFrm
    {

        public ContratoEditorFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
