/*
 * Edits usage restrictions that link a permission resource, plus an optional "disable=" list,
 * either to user groups or to one employee, and also edits each group's maximum discount
 * percentages. Inicializar fills the group, permission and employee combos and, for a new record,
 * shows either the tab set or the employee group box depending on UseRestFunc. Carregar reads the
 * chosen restriction by id, stores it in ItemId, and shows the employee panel or the group tabs
 * depending on whether the row has a funcionario_id. Salvar picks its path from UseRestFunc and
 * the selected tab, and writes inside a transaction that is rolled back and rethrown on any
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms.Ferramentas
{
    /// <summary>
    /// Classe responsável pela implementação do formulário de cadastro para entidade 'Restrição de Uso'.
    /// </summary>
    public partial class PermissaoEditorFrm : BaseEditorFrm
    {
        #region Atributos

        /// <summary>
        /// Identificador do item selecionado para alteração no caso de ser feita uma chamada através do método SelecionarItem.
        /// </summary>
        private int ItemId;

        #endregion Atributos

        #region Propriedades

        /// <summary>
        /// Flag para acesso ao uso de restrição por funcionario.
        /// </summary>
        public bool UseRestFunc { get; set; }

        #endregion Propriedades

        #region Construtores

        /// <summary>
        /// Construtor padrão do formulário.
        /// </summary>
        public PermissaoEditorFrm()
        {
            InitializeComponent();
        }

        #endregion Construtores

        #region Métodos

        /// <summary>
        /// Método utilizado para iniciar os parâmetros do formulário, tais como: estilos, eventos, dados, comportamentos padrão, etc.
        /// </summary>
        protected override void Inicializar()
        {
            // dt is reused for two different queries. The group list fills both group combos, and
            // the permission list fills all three permission combos.
            DataTable dt = null;
            try
            {
                GrupoPst grupoPst = new GrupoPst();
                grupoPst.Filters = new List<BaseMdl.Filter>();
                // Only groups with status "AT" are offered. A loaded record whose group has
                // another status may then find no matching item when Carregar sets SelectedValue.
                grupoPst.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equals, "AT"));
                dt = grupoPst.Pesquisar();
                cmbGrupo.LoadDataSource("nome", "id", dt, true, false);
                cmbGrupoDesconto.LoadDataSource("nome", "id", dt, true, false);

                dt = new PermissaoPst().Pesquisar();
                cmbPermissao.LoadDataSource("nome", "id", dt, true, false);
                cmbPermissaoHie.LoadDataSource("nome", "id", dt, true, false);
                cmbPermissaoFunc.LoadDataSource("nome", "id", dt, true, false);

                // Employees come from Global.Operadores, not from a query here. cmbFunc is bound
                // to the same "nome"/"id" columns as the other combos.
                cmbFunc.LoadDataSource("nome", "id", Global.Operadores, true, false);

                // For an existing record both containers are hidden here, and Carregar later shows
                // whichever one fits the row it loads. If the row is not found, nothing is shown.
                if (FormActionType == FormActionTypeList.New)
                {
                    if (!UseRestFunc)
                    {
                        tabRest.Visible = true;
                        tabRest.BringToFront();
                    }
                    else
                    {
                        grpFunc.Visible = true;
                        grpFunc.BringToFront();
                    }
                }
                else
                {
                    tabRest.Visible = false;
                    grpFunc.Visible = false;
                }
            }
            finally
            {
                dt = null;
            }
        }

        /// <summary>
        /// Método utilizado para carregar um registro.
        /// </summary>
        /// <param name="Index">Índica o 'n-ésimo' item que foi selecionado para carregamento.</param>
        protected override void Carregar(int Index)
        {
            GrupoPst grupoPst = null;
            DataTable dt = null;
            try
            {
                if (ObjectSelectedList != null)
                {
                    // ObjectSelectedList holds record ids. The one at Index becomes ItemId, which
                    // Salvar uses to delete the old entry before inserting its replacement, so an
                    // edit is a delete followed by an insert.
                    ItemId = Convert.ToInt32(ObjectSelectedList[Index]);
                    dt = new GrupoPst().Listar(ItemId, Global.Empresa.Id);
                    // The row is read for columns funcionario_id, grupo_id, permissao_id and tag.
                    // A null or empty result leaves every field blank.
                    if (dt != null
                        && dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["funcionario_id"] != DBNull.Value)
                        {
                            cmbFunc.SelectedValue = Convert.ToInt32(dt.Rows[0]["funcionario_id"]);
                            cmbPermissaoFunc.SelectedValue = Convert.ToInt32(dt.Rows[0]["permissao_id"]);
                            // The tag is a '|' separated list of key=value pairs, and only the
                            // "disable" key (compared case-insensitively) is shown. For example,
                            // "disable=btnA,btnB|x=1" puts "btnA,btnB" in the box. Pieces without
                            // '=' are skipped.
                            string tag = Sql.IsNull<string>(dt.Rows[0]["tag"], "");
                            if (!string.IsNullOrEmpty(tag))
                            {
                                string[] arrTag = tag.Split('|');
                                foreach (string arr in arrTag)
                                {
                                    string[] tgs = arr.Split('=');
                                    if (tgs.Length > 1 && tgs[0].Equals("disable", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        txtDisableFunc.Text = tgs[1];
                                    }
                                }
                            }
                            grpFunc.Visible = true;
                            grpFunc.BringToFront();
                        }
                        else
                        {
                            // The group is loaded from grupo_id so that its stored discount
                            // percentages can be shown on the Desconto tab.
                            grupoPst = new GrupoPst(Convert.ToInt32(dt.Rows[0]["grupo_id"]));

                            cmbGrupo.SelectedValue = grupoPst.Id;
                            // Both group combos are locked so that the edited restriction and the
                            // discount edit stay on the loaded group.
                            cmbGrupo.Enabled = false;
                            cmbGrupoDesconto.SelectedValue = grupoPst.Id;
                            cmbGrupoDesconto.Enabled = false;

                            // "{0:##0.0}" always prints one decimal and at least one integer
                            // digit: 0 shows as "0.0", 5 as "5.0" and 12.5 as "12.5".
                            txtPctAdesao.Text = string.Format("{0:##0.0}", grupoPst.PctMaxDescAdesao);
                            txtPctClube.Text = string.Format("{0:##0.0}", grupoPst.PctMaxDescClube);
                            txtPctReceb.Text = string.Format("{0:##0.0}", grupoPst.PctMaxDescReceb);
                            txtPctTransf.Text = string.Format("{0:##0.0}", grupoPst.PctMaxDescTransf);
                            txtPctTrcPla.Text = string.Format("{0:##0.0}", grupoPst.PctMaxDescTrcPla);

                            cmbPermissao.SelectedValue = Convert.ToInt32(dt.Rows[0]["permissao_id"]);
                            string tag = Sql.IsNull<string>(dt.Rows[0]["tag"], "");
                            if (!string.IsNullOrEmpty(tag))
                            {
                                string[] arrTag = tag.Split('|');
                                foreach (string arr in arrTag)
                                {
                                    string[] tgs = arr.Split('=');
                                    if (tgs.Length > 1 && tgs[0].Equals("disable", StringComparison.InvariantCultureIgnoreCase))
                                    {
                                        txtDisable.Text = tgs[1];
                                    }
                                }
                            }

                            // A saved row belongs to one group, so the Hierarquia tab, which
                            // writes to many groups at once, is removed while editing and only
                            // Grupo and Desconto remain.
                            tabRest.TabPages.Remove(tbpHie);
                            tabRest.Visible = true;
                            tabRest.BringToFront();
                        }
                    }
                }
            }
            finally
            {
                dt = null;
                grupoPst = null;
            }
        }

        /// <summary>
        /// Método utilizado para validar e salvar os dados do formulário.
        /// </summary>
        /// <param name="SavedMessage">Variável que recebe a mensagem de notificação do registro salvo.</param>
        /// <returns>Retorna nulo.</returns>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // _grupo collects the target group ids: one from cmbGrupo, or every group matched by
            // the chosen hierarchy level.
            List<int> _grupo = new List<int>();
            DataTable dt = null;
            GrupoPst grupoPst = null;
            try
            {
                // The branch depends on UseRestFunc, not on which panel Carregar showed. The
                // caller must therefore set it to match the kind of record being edited.
                if (UseRestFunc)
                {
                    // -1 means "not chosen". If either combo is empty, an existing item is still
                    // removed but no new one is added.
                    int? _func = -1;
                    int? _perm = -1;
                    string _bkl = "";

                    if (cmbFunc.IsSelected)
                        _func = Convert.ToInt32(cmbFunc.SelectedValue);
                    if (cmbPermissaoFunc.IsSelected)
                        _perm = Convert.ToInt32(cmbPermissaoFunc.SelectedValue);

                    // The text is stored as "disable=<text>", the same single-pair form that
                    // Carregar parses back. For example, "btnA" becomes "disable=btnA".
                    if (!string.IsNullOrEmpty(txtDisableFunc.Text))
                        _bkl = "disable=" + txtDisableFunc.Text.Trim();

                    Sql.BeginTransaction();

                    grupoPst = new GrupoPst();
                    if (ItemId > 0)
                        grupoPst.RemoverItemFunc(ItemId);

                    // Both ids must be positive for a row to be inserted, which excludes the -1
                    // defaults.
                    if (_func > 0 && _perm > 0)
                        grupoPst.AdicionarItemFunc(Convert.ToInt32(_func), Convert.ToInt32(_perm), _bkl);

                    Sql.Commit();
                }
                else if (tabRest.SelectedTab.Name.Equals("tbpDesc"))
                {
                    // Declining the prompt throws, so the save stops and the catch block runs.
                    if (ShowDialogQuestion("Salvar o cadastro da aba: " + tabRest.SelectedTab.Text + "?") != DialogResult.Yes)
                        throw new ExceptionHlp("Operação interrompida pelo operador.");

                    if (cmbGrupoDesconto.IsSelected)
                    {
                        grupoPst = new GrupoPst(Convert.ToInt32(cmbGrupoDesconto.SelectedValue));
                    }
                    else
                        throw new ExceptionHlp(DesktopMsg.REST_PERM_GRP_NAO_INF);

                    // Each call receives the text and a label naming the field. The five
                    // percentages are assigned before the transaction, so a conversion error stops
                    // the save before anything is written.
                    grupoPst.PctMaxDescAdesao = FormatterHlp.FormatStringToSingle(txtPctAdesao.Text, "adesão ou renovação", true);
                    grupoPst.PctMaxDescClube = FormatterHlp.FormatStringToSingle(txtPctClube.Text, "clube", true);
                    grupoPst.PctMaxDescReceb = FormatterHlp.FormatStringToSingle(txtPctReceb.Text, "recebimentos diversos", true);
                    grupoPst.PctMaxDescTransf = FormatterHlp.FormatStringToSingle(txtPctTransf.Text, "transferência", true);
                    grupoPst.PctMaxDescTrcPla = FormatterHlp.FormatStringToSingle(txtPctTrcPla.Text, "migração de plano", true);

                    Sql.BeginTransaction();
                    // Only the group's percentage fields change here. ItemId and the restriction
                    // items are not touched on this tab.
                    grupoPst.Alterar();
                    Sql.Commit();
                }
                else
                {
                    if (ShowDialogQuestion("Salvar o cadastro da aba: " + tabRest.SelectedTab.Text + "?") != DialogResult.Yes)
                        throw new ExceptionHlp("Operação interrompida pelo operador.");

                    int? _perm = -1;
                    string _bkl = "";

                    if (tabRest.SelectedTab.Name.Equals("tbpHie"))
                    {
                        if (cmbHie.IsSelected)
                        {
                            grupoPst = new GrupoPst();
                            grupoPst.Filters = new List<BaseMdl.Filter>();
                            // The hierarchy combo's SelectedIndex is used as the level, and its
                            // items are listed in order 0 to 6. Choosing "3 - Supervisor" (index
                            // 3) selects every group whose hierarquia is 3 or greater.
                            grupoPst.Filters.Add(new BaseMdl.Filter("[hierarquia]", BaseMdl.FilterModeEnm.GreaterThanOrEqual, cmbHie.SelectedIndex));
                            dt = grupoPst.Pesquisar();

                            if (dt != null && dt.Rows.Count > 0)
                                foreach (DataRow drt in dt.Rows)
                                    _grupo.Add(Convert.ToInt32(drt["id"]));
                        }
                        else
                            throw new ExceptionHlp(DesktopMsg.REST_PERM_HIE_NAO_INF);

                        // An empty resource combo leaves _perm at -1, so the loop below removes
                        // ItemId without adding anything.
                        if (cmbPermissaoHie.IsSelected)
                            _perm = Convert.ToInt32(cmbPermissaoHie.SelectedValue);
                        if (!string.IsNullOrEmpty(txtDisableHie.Text))
                            _bkl = "disable=" + txtDisableHie.Text.Trim();
                    }
                    else
                    {
                        // The single-group path throws if no group is chosen, matching the
                        // required "*" on its label.
                        if (cmbGrupo.IsSelected)
                            _grupo.Add(Convert.ToInt32(cmbGrupo.SelectedValue));
                        else
                            throw new ExceptionHlp(DesktopMsg.REST_PERM_GRP_NAO_INF);

                        if (cmbPermissao.IsSelected)
                            _perm = Convert.ToInt32(cmbPermissao.SelectedValue);

                        if (!string.IsNullOrEmpty(txtDisable.Text))
                            _bkl = "disable=" + txtDisable.Text.Trim();
                    }

                    Sql.BeginTransaction();
                    grupoPst = new GrupoPst();
                    // With n target groups, up to n items are inserted, each with the same
                    // permission and disable list and the current company id.
                    foreach (int _g in _grupo)
                    {
                        // Like the employee branch, the item being edited (ItemId) is removed before it is added again.
                        if (ItemId > 0)
                            grupoPst.RemoverItem(ItemId, Global.Empresa.Id);
                        if (_perm > 0)
                            grupoPst.AdicionarItem(_g, Convert.ToInt32(_perm), _bkl, Global.Empresa.Id);
                    }
                    Sql.Commit();
                }
            }
            catch
            {
                // Every exception, including the operator declining the prompt or a missing group,
                // reaches this rollback and is rethrown to the caller.
                Sql.Rollback();
                throw;
            }
            finally
            {
                _grupo = null;
                dt = null;
                grupoPst = null;
            }

            // Nothing is returned to the caller, and SavedMessage is not set here.
            return null;
        }

        #endregion Métodos
    }
}
