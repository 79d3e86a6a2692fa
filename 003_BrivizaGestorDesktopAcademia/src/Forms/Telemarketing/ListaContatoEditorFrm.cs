using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Telemarketing;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Atendimento das listas de contato do consultor.
    /// </summary>
    public partial class ListaContatoEditorFrm : BaseEditorFrm
    {

        public ListaContatoEditorFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
