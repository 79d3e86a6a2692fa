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
    /// Monitor dos alunos pagantes, Gympass ou ativos.
    /// </summary>
    public partial class MonitorAlunoFrm : BasePesquisaFrm
    {
        public enum MonitorTipoEnm
        {
            PAGANTE,
            GYMPASS,
            ATIVO
        }

        public MonitorTipoEnm MonitorTipo { get; private set; }

        public MonitorAlunoFrm(MonitorTipoEnm monitorTipo) : base(true)
        {
            InitializeComponent();
            MonitorTipo = monitorTipo;
        }

        protected override DataActionItf CriarBusca()
        {
            return new AlunoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } };
        }
    }
}
