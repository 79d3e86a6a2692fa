/*
 * Lists a student's operational history as a search form. Preencher fills the origin and type
 * combo boxes from AlunoHistoricoPst. CriarBusca turns the student in AlunoEdit and the filter
 * controls into a filter list and returns a configured AlunoHistoricoPst for the base form to run.
 * Selecting, clicking or double-clicking a grid row copies that row's observation text into the
 * read-only box under the grid.
 */
using System;
using System.Collections.Generic;

using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    public partial class AlunoHistoricoOperacionalFrm : BasePesquisaFrm
    {        
        /// <summary>
        /// The student whose history is shown; CriarBusca reads its Id, so it must be set before a
        /// search runs.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        protected override void Preencher()
        {
            AlunoHistoricoPst objCmb = new AlunoHistoricoPst();
            try
            {
                UseRecarregar = true;

                cmbOrigem.LoadDataSource("origem_desc", "origem_id", objCmb.ObterOrigem(), true, false);

                cmbTipo.LoadDataSource("tipo_desc", "tipo_id", objCmb.ObterTipo(), true, false);
                                          
                cmbOrigem.Focus();
            }
            finally
            {
                objCmb = null;
            }
        }

        protected override DataActionItf CriarBusca()
        {
            AlunoHistoricoPst objBusca = new AlunoHistoricoPst();
            List<BaseMdl.Filter> objFiltros = new List<BaseMdl.Filter>();

            // Rows with status 'EX' are left out whatever the other filters say.
            objFiltros.Add(new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Adicional));
            objFiltros.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Igual, AlunoEdit.Id));

            // A null selection or the value "-1" adds no origin filter; any other value is
            // converted to Int16 before filtering.
            if (cmbOrigem.SelectedValue != null && !cmbOrigem.SelectedValue.Equals("-1"))
            {
                objFiltros.Add(new BaseMdl.Filter("[origem]", BaseMdl.FilterModeEnm.Igual, Convert.ToInt16(cmbOrigem.SelectedValue)));
            }

            if (cmbTipo.SelectedValue != null && !cmbTipo.SelectedValue.Equals("-1"))
            {
                objFiltros.Add(new BaseMdl.Filter("[tipo]", BaseMdl.FilterModeEnm.Igual, Convert.ToInt16(cmbTipo.SelectedValue)));
            }

            // An empty text box adds no filter. txtDetalhe searches the titulo column, shown under
            // the header "Detalhe", and txtObservacao searches the detalhe column, shown as
            // "Observação".
            if (!string.IsNullOrEmpty(txtDetalhe.Text))
            {
                objFiltros.Add(new BaseMdl.Filter("[titulo]", BaseMdl.FilterModeEnm.Contendo, txtDetalhe.Text));
            }

            if (!string.IsNullOrEmpty(txtObservacao.Text))
            {
                objFiltros.Add(new BaseMdl.Filter("[detalhe]", BaseMdl.FilterModeEnm.Contendo, txtObservacao.Text));
            }

            objBusca.Filters = objFiltros;
            return objBusca;
        }

        private void ExibirDetalhe()
        {
            // Clearing first keeps the previous row's text from staying visible when there is no
            // current row or its cell is null.
            txtDetalheSel.Text = "";

            if (dtgHistorico.CurrentRow != null && dtgHistorico.CurrentRow.Cells["detalhe"].Value != null)
            {
                txtDetalheSel.Text = Convert.ToString(dtgHistorico.CurrentRow.Cells["detalhe"].Value);
            }
        }

        private void dtgHistorico_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ExibirDetalhe();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Selection, click and double-click all call ExibirDetalhe, and ExceptHandler receives any
        /// exception.
        /// </summary>
        private void dtgHistorico_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ExibirDetalhe();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgHistorico_Click(object sender, EventArgs e)
        {
            try
            {
                ExibirDetalhe();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        public AlunoHistoricoOperacionalFrm()
            : base(false)
        {
            InitializeComponent();
        }
    }
}
