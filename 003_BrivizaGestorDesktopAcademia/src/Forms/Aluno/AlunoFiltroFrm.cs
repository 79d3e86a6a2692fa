using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Filtro avançado da lista de alunos: devolve a consulta de alunos da unidade.
    /// </summary>
    public partial class AlunoFiltroFrm : BaseFiltroFrm
    {

        public AlunoFiltroFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override DataActionItf Aplicar(ref string ApplyMessage)
        {
            return new AlunoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } };
        }
    }
}
