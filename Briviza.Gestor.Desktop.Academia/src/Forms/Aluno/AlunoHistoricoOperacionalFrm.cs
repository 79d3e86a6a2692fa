/*
 * Lists one student's operational history in a search grid and shows the selected record's title
 * and detail in a read-only box below it. CriarBusca builds the query from AlunoEdit, the two
 * optional text boxes and UseCobranca, and Preencher uses the same flag to change the window
 * title. The grid's click, double-click and selection events all lead to ExibirDetalhe, which
 * reads the current row's cells.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoHistoricoOperacionalFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Must be set before any search, because CriarBusca reads its Id.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        /// <summary>
        /// When true, only records whose title contains "COBRAN_A" are listed and the title
        /// changes; when false, those records are excluded, so the two modes never show the same
        /// row.
        /// </summary>
        public Boolean UseCobranca { get; set; }

        public AlunoHistoricoOperacionalFrm()
            : base(false)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            if (UseCobranca)
            {
                Title = "Histórico de Cobrança";
            }

            // Turned on here rather than in the designer, which sets every other menu option.
            UseRecarregar = true;
        }

        protected override DataActionItf CriarBusca()
        {
            AlunoHistoricoPst rtn = new AlunoHistoricoPst
            {
                Filters = new System.Collections.Generic.List<BaseMdl.Filter>()
            };

            // Rows with status EX are left out, and only rows of the current student are kept.
            rtn.Filters.Add(new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Diferente));
            rtn.Filters.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Igual, this.AlunoEdit.Id));

            if (!String.IsNullOrEmpty(this.txtDetalhe.Text))
            {
                // Latin1_General_CI_AI compares without case or accents, so typing "acao" matches
                // a title holding "Ação".
                rtn.Filters.Add(new BaseMdl.Filter("[titulo] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Contem, txtDetalhe.Text));
            }

            if (!String.IsNullOrEmpty(this.txtObservacao.Text))
            {
                rtn.Filters.Add(new BaseMdl.Filter("[detalhe] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Contem, txtObservacao.Text));
            }

            if (UseCobranca)
            {
                rtn.Filters.Add(new BaseMdl.Filter("[titulo] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Contem, "COBRAN_A"));
            }
            else
            {
                rtn.Filters.Add(new BaseMdl.Filter("[titulo] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.NaoContem, "COBRAN_A"));
            }


            return rtn;
        }

        private void ExibirDetalhe()
        {
            // Cleared first so that no current row, or null cells, leave the box empty instead of
            // showing the previous record.
            txtDetalheSel.Text = "";

            if (dtgHistorico.CurrentRow != null)
            {
                if (dtgHistorico.CurrentRow.Cells["titulo"].Value != null && dtgHistorico.CurrentRow.Cells["titulo"].Value != DBNull.Value)
                {
                    txtDetalheSel.Text = Convert.ToString(dtgHistorico.CurrentRow.Cells["titulo"].Value);
                }

                if (dtgHistorico.CurrentRow.Cells["detalhe"].Value != null && dtgHistorico.CurrentRow.Cells["detalhe"].Value != DBNull.Value)
                {
                    // The line break is added only if the title was already written, so a row with
                    // only a detail shows it without a leading blank line.
                    if (txtDetalheSel.IsFilled)
                    {
                        txtDetalheSel.Text += ContextHlp.NEW_LINE;
                    }

                    txtDetalheSel.Text += Convert.ToString(dtgHistorico.CurrentRow.Cells["detalhe"].Value);
                }
            }
        }

        /// <summary>
        /// Each grid handler passes errors to ExceptHandler so a failure while reading a cell does
        /// not escape the event.
        /// </summary>
        private void dtgHistorico_DoubleClick(Object sender, EventArgs e)
        {
            try
            {
                this.ExibirDetalhe();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgHistorico_SelectionChanged(Object sender, EventArgs e)
        {
            try
            {
                this.ExibirDetalhe();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void dtgHistorico_Click(Object sender, EventArgs e)
        {
            try
            {
                this.ExibirDetalhe();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
    }
}
