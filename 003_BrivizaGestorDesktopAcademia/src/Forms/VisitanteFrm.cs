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
    /// Cadastro e pesquisa de visitantes.
    /// </summary>
    public partial class VisitanteFrm : BasePesquisaFrm
    {

        public VisitanteFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override DataActionItf CriarBusca()
        {
            return new VisitantePst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } };
        }
    }
}
