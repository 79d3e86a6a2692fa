/*
 * Builds a student search window on top of BasePesquisaFrm. The constructor lays out the result
 * grid and adds a name box to the options group. CriarBusca turns the window's current state into
 * an AlunoPst query: it always limits the query to the current Global.Empresa, then adds any
 * PreFilters and an optional name prefix, and orders the results by name. Including, editing and
 * deleting are switched off, and a row is handed back through Transferir.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Collections.Generic;
using System.Drawing;

namespace Briviza.Gestor.Desktop.Treino.Forms
{
    /// <summary>
    /// Pesquisa de aluno do Treino: alunos da unidade atual pelo nome, com os filtros que a janela
    /// chamadora acrescenta; a seleção volta pela coluna "id".
    /// </summary>
    public class AlunoPesquisaFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Created in the constructor rather than by the designer, so both controls exist as soon
        /// as the object does.
        /// </summary>
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;

        /// <summary>
        /// Filtros adicionais
        /// </summary>
        public List<BaseMdl.Filter> PreFilters { get; set; }

        /// <summary>
        /// Nome (ou início do nome) já informado ao abrir a pesquisa, que já busca por ele.
        /// </summary>
        public string PreFiltro
        {
            get { return txtNome.Text; }
            // Setting null or an empty string turns UseRecarregar off again, while any other text
            // turns it on.
            set { txtNome.Text = value; UseRecarregar = !string.IsNullOrEmpty(value); }
        }

        protected override DataActionItf CriarBusca()
        {
            // A new query object is built on every search, so filters from an earlier search never
            // carry over.
            var _busca = new AlunoPst() { Filters = new List<BaseMdl.Filter>() };
            _busca.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id));

            if (PreFilters != null)
            {
                foreach (BaseMdl.Filter item in PreFilters)
                {
                    // Each entry is rebuilt as a new Filter from its name, mode and value, so the
                    // query holds its own filter objects.
                    _busca.Filters.Add(new BaseMdl.Filter(item.FieldName, item.FilterMode, item.FieldValue));
                }
            }
            // When the name box is blank, no name filter is added and every student of the current
            // company matches.
            if (!string.IsNullOrEmpty(txtNome.Text))
            {
                // The trailing "%" makes this a prefix match, and the accent- and case-insensitive
                // collation lets "jo" match both "João" and "JOANA".
                _busca.Filters.Add(new BaseMdl.Filter("[nome] COLLATE Latin1_general_CI_AI", BaseMdl.FilterModeEnm.Like, txtNome.Text + "%"));
            }
            _busca.OrderBy = "nome ASC";
            return _busca;
        }

        /// <summary>
        /// Defaults IsMdiChield to true.
        /// </summary>
        public AlunoPesquisaFrm() : this(true) { }

        public AlunoPesquisaFrm(bool IsMdiChield) : base(IsMdiChield)
        {
            // After the grid name, the strings come in pairs of data column and header text, so
            // these sixteen strings give eight columns.
            CriarGrade("dtgAluno", "codigo", "Matrícula", "nome", "Nome", "tel_celular_formatado", "Tel Celular", "email", "E-Mail", "professor_nome", "Professor", "data_vencto_plano", "Final Contrato", "data_ult_validade_treino", "Validade Treino", "data_ultimo_acesso", "Últ Acesso");
            lblNome = new LabelCmp() { Text = "Nome", Location = new Point(10, 22), AutoSize = true };
            txtNome = new TextBoxCmp() { Name = "txtNome", Location = new Point(60, 18), Width = 300 };
            grpOpcoesPesquisa.Controls.Add(lblNome);
            grpOpcoesPesquisa.Controls.Add(txtNome);

            Name = "AlunoPesquisaFrm";
            Text = "Pesquisa de Aluno";
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseTransferir = true;
            // A double-click on a row does the same hand-back as the transfer option, passing an
            // empty string.
            dtgTabela.DoubleClick += (sender, e) => Transferir("");
        }
    }
}
