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
    /// Migração do contrato para outro plano (ContratoPst.MigrarPlano).
    /// </summary>
    public partial class MigracaoPlanoEditorFrm : BaseEditorFrm
    {

        public MigracaoPlanoEditorFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
