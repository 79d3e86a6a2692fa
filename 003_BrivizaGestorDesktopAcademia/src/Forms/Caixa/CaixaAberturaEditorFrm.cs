using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    /// <summary>
    /// Abertura do caixa do operador.
    /// </summary>
    public partial class CaixaAberturaEditorFrm : BaseEditorFrm
    {

        public CaixaAberturaEditorFrm(bool IsMdiChield) : base(IsMdiChield)
        {
            InitializeComponent();
        }
    }
}
