using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Contatos com visitantes (avulsos ou divulgação).
    /// </summary>
    public partial class VisitanteContatoFrm : BasePesquisaFrm
    {
        public bool UseDivulgar { get; set; }

        public VisitanteContatoFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override DataActionItf CriarBusca()
        {
            return new VisitanteContatoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } };
        }

        protected override BaseEditorFrm CriarEditor()
        {
            return new VisitanteContatoEditorFrm();
        }

        protected override BaseEditorFrm CriarEditor(FormActionTypeList FormAction)
        {
            return new VisitanteContatoEditorFrm { FormActionType = FormAction };
        }
    }
}
