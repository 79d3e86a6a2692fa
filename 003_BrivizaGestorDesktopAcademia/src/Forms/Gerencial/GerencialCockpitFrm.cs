using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    /// <summary>
    /// Indicadores gerenciais da unidade.
    /// </summary>
    public partial class GerencialCockpitFrm : BaseFrm
    {

        public GerencialCockpitFrm() : base(true)
        {
            InitializeComponent();
        }
    }
}
