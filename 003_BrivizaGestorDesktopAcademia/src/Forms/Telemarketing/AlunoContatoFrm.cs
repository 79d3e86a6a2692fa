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
    /// Contatos com alunos (avulsos, programados ou divulgação).
    /// </summary>
    public partial class AlunoContatoFrm : BasePesquisaFrm
    {
        public bool UsaContatoProgramado { get; private set; }
        public AlunoContatoEditorFrm.TarefaEnm Tarefa { get; private set; }
        public bool UseDivulgar { get; set; }

        public AlunoContatoFrm(bool usaContatoProgramado = false, AlunoContatoEditorFrm.TarefaEnm tarefa = AlunoContatoEditorFrm.TarefaEnm.NENHUMA) : base(true)
        {
            InitializeComponent();
            UsaContatoProgramado = usaContatoProgramado;
            Tarefa = tarefa;
        }

        protected override DataActionItf CriarBusca()
        {
            AlunoContatoPst Busca = new AlunoContatoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } };
            // Os contatos programados são os de próximo contato vencido.
            if (UsaContatoProgramado)
            {
                Busca.Filters.Add(new BaseMdl.Filter("[data_prox_contato]", BaseMdl.FilterModeEnm.LESS, Sql.GetDate().Date.AddDays(1)));
            }
            return Busca;
        }

        protected override BaseEditorFrm CriarEditor()
        {
            return new AlunoContatoEditorFrm { Tarefa = Tarefa };
        }

        protected override BaseEditorFrm CriarEditor(FormActionTypeList FormAction)
        {
            return new AlunoContatoEditorFrm { Tarefa = Tarefa, FormActionType = FormAction };
        }
    }
}
