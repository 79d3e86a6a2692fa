/*
 * Lists the training-sheet templates of the current company group. CriarBusca turns the
 * description box into the query the base search runs, CriarEditor supplies the editor used for
 * adding and editing, and the constructor builds the grid, the filter box and the double-click
 * shortcut.
 */
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    /// <summary>
    /// Pesquisa das fichas de treino de modelo do grupo de empresas; a edição abre o
    /// FichaTreinoEditorFrm e a seleção volta pela coluna "id".
    /// </summary>
    public class FichaTreinoFrm : BasePesquisaFrm
    {
        private TextBoxCmp txtDescricao;

        public string Descricao { get { return txtDescricao.Text; } set { txtDescricao.Text = value; } }

        protected override DataActionItf CriarBusca()
        {
            // The filter list is created new on each call, so every search is rebuilt from the
            // current state of the window.
            var _busca = new FichaTreinoPst() { Filters = new List<BaseMdl.Filter>() };
            // Records with status 'EX' are left out; this filter is raw SQL text, not a field
            // comparison.
            _busca.Filters.Add(new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Custom));
            // Templates are keyed by the group id, not the unit id, so every unit of the group
            // sees the same list.
            _busca.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
            // An empty box adds no description filter, so every non-'EX' template of the group is
            // listed.
            if (!string.IsNullOrEmpty(txtDescricao.Text))
            {
                // Substring match: typing peito searches for %peito%.
                _busca.Filters.Add(new BaseMdl.Filter("[descricao]", BaseMdl.FilterModeEnm.Like, "%" + txtDescricao.Text + "%"));
            }
            _busca.OrderBy = "descricao ASC";
            return _busca;
        }

        protected override BaseEditorFrm CriarEditor(FormActionTypeList FormAction)
        {
            return new FichaTreinoEditorFrm() { FormActionType = FormAction, PermissionObject = "frmFichaTreinoEditor" };
        }

        public FichaTreinoFrm() : this(true) { }

        public FichaTreinoFrm(bool IsMdiChield) : base(IsMdiChield)
        {
            // After the grid name the arguments are field/header pairs, four columns in all, such
            // as descricao shown as Descrição.
            CriarGrade("dtgFicha", "descricao", "Descrição", "objetivo_desc", "Objetivo", "sexo_desc", "Sexo", "divisoes", "Divisões");
            txtDescricao = new TextBoxCmp() { Name = "txtDescricao", Location = new Point(10, 20), Width = 300 };
            grpOpcoesPesquisa.Controls.Add(txtDescricao);
            Name = "FichaTreinoFrm";
            Text = "Fichas de Treino (Modelos)";
            UseRecarregar = true;
            // Double-click picks a row only when the window was opened for selection
            // (UseTransferir); otherwise it does nothing.
            dtgTabela.DoubleClick += (sender, e) => { if (UseTransferir) { Transferir(""); } };
        }
    }
}
