using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Acessos de alunos pelo Gympass.
    /// </summary>
    public partial class GympassFrm : BasePesquisaFrm
    {
        public bool UseAutoBuscar { get; set; }

        public GympassFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override DataActionItf CriarBusca()
        {
            return new AlunoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } };
        }
    }
}
