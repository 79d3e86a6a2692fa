/*
 * Builds the advanced filter for the student list. Inicializar loads the criteria table once, and
 * Preencher binds that table to the combo and clears every input. Aplicar turns the chosen
 * criterion and the typed values into filters on a new AlunoPst, which becomes this form's result.
 * The filter on empresa_id is always added first, so any criterion can only narrow the current
 * unit's students.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Filtro avançado da lista de alunos: devolve a consulta de alunos da unidade com o critério
    /// escolhido e o valor informado.
    /// </summary>
    public partial class AlunoFiltroFrm : BaseFiltroFrm
    {
        //CRITÉRIOS DA PESQUISA AVANÇADA (id, campo, descricao, tipo, expressao)
        private DataTable tblCriterio;

        public AlunoFiltroFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Inicializar()
        {
            tblCriterio = new AlunoPst().ObterCriterioAvanc();
        }

        protected override void Preencher()
        {
            cmbCriterio.DisplayMember = "descricao";
            cmbCriterio.ValueMember = "id";
            cmbCriterio.DataSource = tblCriterio;
            // Index -1 leaves no criterion chosen, so SelectedValue is null and Aplicar passes
            // "-1" as the selected criterion.
            cmbCriterio.SelectedIndex = -1;
            txtBusca.Text = "";
            txtBuscaIni.Text = "";
            txtBuscaFin.Text = "";
            chkBuscaOpcao.Checked = false;
        }

        protected override DataActionItf Aplicar(ref string ApplyMessage)
        {
            AlunoPst Aux = new AlunoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) } };
            //SEM CRITÉRIO ESCOLHIDO: -1
            string CriterioSel = cmbCriterio.SelectedValue == null ? "-1" : Convert.ToString(cmbCriterio.SelectedValue);
            // All three text boxes and the checkbox are passed whatever the criterion is.
            // ObterFiltroAvancado receives the same table the combo is bound to, so the id in
            // CriterioSel refers to one of its rows. Its filters are appended after the unit
            // filter.
            Aux.Filters.AddRange(Aux.ObterFiltroAvancado(tblCriterio, CriterioSel, txtBusca.Text, txtBuscaIni.Text, txtBuscaFin.Text, chkBuscaOpcao.Checked));
            return Aux;
        }
    }
}
