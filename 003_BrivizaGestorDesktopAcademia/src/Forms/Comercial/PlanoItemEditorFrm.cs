using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    /// <summary>
    /// Editor do item (parcela) do plano.
    /// </summary>
    public partial class PlanoItemEditorFrm : BaseEditorFrm
    {
        public bool UseParcEspecial { get; private set; }
        public bool UseModoOrdem { get; set; }
        public bool UseGerarParc { get; set; }
        public FormaPlanoEnm FormaPlano { get; set; }
        public PlanoItemPst PlanoItemEdit { get; set; }
        public DataActionItf ObjectSave { get { return PlanoItemEdit; } }

        public PlanoItemEditorFrm(bool useParcEspecial) : base(true)
        {
            InitializeComponent();
            UseParcEspecial = useParcEspecial;
        }
    }
}
