using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    /// <summary>
    /// Relatórios gerenciais da unidade.
    /// </summary>
    public partial class GerencialRelatorioFrm : BasePesquisaFrm
    {

        public GerencialRelatorioFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override DataActionItf CriarBusca()
        {
            return new AlunoPst();
        }
    }
}
