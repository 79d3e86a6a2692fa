/*
 * Lists the active activity schedule of the current company for one weekday in a grid, or a "no
 * activities" label when the query returns nothing. On load the weekday combo is preset to today
 * and Preencher runs once. The combo's Tag marks that preset so the change handler does not query
 * twice. Later user changes to the combo call Preencher directly, and the close button hides the
 * form.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    public partial class HorarioAulaFrm : TotemFrm
    {
        #region Constructors

        public HorarioAulaFrm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void Preencher()
        {
            HorarioAulaPst horarioAulaPst = null;

            try
            {
                this.LoadMsg("Buscando...");

                horarioAulaPst = new HorarioAulaPst { Filters = new System.Collections.Generic.List<BaseMdl.Filter>() };
                horarioAulaPst.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equals, "AT"));
                horarioAulaPst.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.Id));
                // The combo lists Sunday first, so indexes 0 to 6 map to dia 1 to 7; for example,
                // TERÇA at index 2 filters dia 3.
                horarioAulaPst.Filters.Add(new BaseMdl.Filter("[dia]", BaseMdl.FilterModeEnm.Equals, this.cmbDia.SelectedIndex + 1));

                this.dtgHorario.DataSource = horarioAulaPst.Pesquisar();

                // The cast assumes Pesquisar returns a DataTable. A null result or zero rows
                // brings the label in front of the grid instead.
                if (this.dtgHorario.DataSource != null &&
                    ((System.Data.DataTable)this.dtgHorario.DataSource).Rows.Count > 0) 
                {
                    this.lblSemHorario.Visible = false;

                    this.dtgHorario.BringToFront();
                }
                else
                {
                    this.lblSemHorario.Visible = true;
                    this.lblSemHorario.BringToFront();
                }
            }
            finally
            {
                // This runs even if the query throws, so the loading message is always cleared;
                // the exception still reaches the caller's handler.
                this.LoadMsg("");
                horarioAulaPst = null;
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// OnLoad Handler
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                if (!ContextHlp.IsDesignMode)
                {
                    this.dtgHorario.BackgroundColor = Global.DataGridBackgroundColor;
                }

                // A non-null Tag makes cmbDia_SelectedIndexChanged skip its query while the index
                // is preset; the finally block resets it to null.
                this.cmbDia.Tag = 1;
                // DayOfWeek counts Sunday as 0, which matches the combo order, so a Wednesday
                // selects QUARTA at index 3.
                this.cmbDia.SelectedIndex = Convert.ToInt32(DateTime.Now.DayOfWeek);
                this.Preencher();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
            finally
            {
                this.cmbDia.Tag = null;
            }
        }

        private void cmbDia_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbDia.Tag == null)
                {
                    this.Preencher();
                }

            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void uscFecharLocal_Click(object sender, EventArgs e)
        {
            try
            {
                this.Hide();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        #endregion

    }
}
