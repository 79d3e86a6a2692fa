/*
 * Turns the search window's inputs into an AlunoPst query. Preencher ticks Top 25 and focuses the
 * name box. CriarBusca builds the filter list: the current company first, then the optional 25-row
 * cap, the PreFilters, and the registration-number and name filters. The double-click handler
 * calls Transferir with an empty string.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    /// <summary>
    /// Pesquisa de aluno
    /// </summary>
    public partial class AlunoPesquisaFrm : Library.Components.Desktop.Forms.BasePesquisaFrm
    {
        /// <summary>
        /// Filtros adicionais
        /// </summary>
        public List<Library.Core.Classes.Base.BaseMdl.Filter> PreFilters { get; set; }

        /// <summary>
        /// Preencher dados iniciais
        /// </summary>
        protected override void Preencher()
        {
            chkTop25.Checked = true;

            // deixar foco no nome
            txtNome.Focus();
        }

        /// <summary>
        /// Criar busca
        /// </summary>
        protected override DataActionItf CriarBusca()
        {
            var _busca = new AlunoPst()
            {
                Filters = new List<Library.Core.Classes.Base.BaseMdl.Filter>()
            };
            // Every search is restricted to the current company, Global.Empresa.Id.
            _busca.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[empresa_id]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.IsEqual, Global.Empresa.Id));
            
            if (chkTop25.Checked)
            {
                _busca.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter(Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Top, 25));
            }
            // PreFilters is enumerated without a null check, so it must be assigned before a
            // search is built; each entry is re-created as a new Filter from its field name, mode
            // and value.
            foreach (Library.Core.Classes.Base.BaseMdl.Filter item in this.PreFilters)
            {
                _busca.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter(item.FieldName, item.FilterMode, item.FieldValue));
            }
            if (!string.IsNullOrEmpty(this.txtMatricula.Text))
            {
                // The wildcard goes first, so this matches codes ending in the typed digits:
                // typing 12 matches 12 and 512.
                _busca.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[codigo]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Like, "%" + this.txtMatricula.Text));
            }
            if (!string.IsNullOrEmpty(this.txtNome.Text))
            {
                // This is a prefix match on the name, and the collation makes it ignore case and
                // accents.
                _busca.Filters.Add(new Library.Core.Classes.Base.BaseMdl.Filter("[nome] COLLATE Latin1_general_CI_AI", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Like, this.txtNome.Text + "%"));
            }
            // Rows are sorted by name, and entries with the same name by latest contract date
            // first.
            _busca.OrderBy = "nome ASC, data_ult_contrato DESC";
            return _busca;
        }

        private void dtgAluno_DoubleClick(object sender, EventArgs e)
        {
            this.Transferir("");
        }

        #region Construtor

        /// <summary>
        /// Construtor
        /// </summary>
        public AlunoPesquisaFrm() : this(true) { }

        /// <summary>
        /// Construtor
        /// </summary>
        public AlunoPesquisaFrm(bool IsMdiChield) : base(IsMdiChield)
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
