/*
 * Builds the visitor search query for the base search form, which uses the grid set up in the
 * designer. CriarBusca combines a company filter, the caller's PreFilters and the two text boxes
 * into one VisitantePst, and a double-click on the grid passes the chosen row to Transferir.
 */
using System.Collections.Generic;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    public partial class VisitantePesquisaFrm : Briviza.Gestor.Library.Components.Desktop.Forms.BasePesquisaFrm
    {
        #region propriedades

        /// <summary>
        /// Copied into every search; it must be non-null before CriarBusca runs, since it is
        /// enumerated without a check.
        /// </summary>
        public List<BaseMdl.Filter> PreFilters { get; set; }

        #endregion

        #region Eventos

        protected override void Preencher()
        {
            this.txtNome.Focus();
        }

        protected override DataActionItf CriarBusca()
        {
            var busca = new VisitantePst { Filters = new List<BaseMdl.Filter>() };
            busca.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.Id));
            foreach (var filter in this.PreFilters)
            {
                busca.Filters.Add(new BaseMdl.Filter(filter.FieldName, filter.FilterMode, filter.FieldValue));
            }

            // The box labelled CPF is matched against [codigo]: typing 123 yields %123, so codes
            // ending in those digits match.
            if (!string.IsNullOrEmpty(this.txtMatricula.Text))
            {
                busca.Filters.Add(new BaseMdl.Filter(
                    "[codigo]", BaseMdl.FilterModeEnm.LikeEnd, "%" + txtMatricula.Text));
            }
            // The collation makes the match ignore case and accents; "ana" becomes "ana%", a
            // prefix match.
            if (!string.IsNullOrEmpty(this.txtNome.Text))
            {
                busca.Filters.Add(new BaseMdl.Filter(
                    "[nome] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.LikeEnd, txtNome.Text + "%"));
            }

            return busca;
        }

        private void dtgVisitante_DoubleClick(object sender, System.EventArgs e)
        {
            Transferir("");
        }

        #endregion

        #region constructors

        public VisitantePesquisaFrm() : this(true) { }

        public VisitantePesquisaFrm(bool IsMdiChield)
            : base(IsMdiChield)
        {
            InitializeComponent();
        }

        #endregion
    }
}
