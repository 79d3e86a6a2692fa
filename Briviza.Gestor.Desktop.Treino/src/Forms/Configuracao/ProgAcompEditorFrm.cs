/*
 * Edits one follow-up program record and its ordered list of phases. Preencher sets up the form
 * for a new record, and Carregar loads an existing one by id and fills the controls and the phase
 * grid. Adding, removing, moving and editing phases only change the DataTable bound to
 * dtgProgAcompFase; nothing is stored until Salvar. Salvar copies the controls into a ProgAcompPst
 * and attaches the phases renumbered by Sequenciar. ProgAcompEdit is the shared state: while it is
 * null, Salvar builds a new record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    public partial class ProgAcompEditorFrm : Library.Components.Desktop.Forms.BaseEditorFrm
    {
        #region Atributos

        /// <summary>
        /// Record loaded by Carregar. It stays null for an insert, which is how Salvar tells an
        /// insert from an update.
        /// </summary>
        private ProgAcompPst ProgAcompEdit;

        #endregion

        #region Métodos

        /// <summary>
        /// The title comes from the PROG_ACOMP_NOMENCLATURA parameter. The grid is bound to a
        /// search for Id -1 so that DataSource is already a DataTable before any record is loaded,
        /// because the phase methods cast it to DataTable.
        /// </summary>
        protected override void Preencher()
        {
            Title = Global.Parametro.GetValor("PROG_ACOMP_NOMENCLATURA", true, "") + " - Cadastro";
            dtgProgAcompFase.DataSource = new ProgAcompFasePst() { Id = -1 }.Pesquisar();
            // The company combo shows "nome", uses "id" as its value, and defaults to the current
            // company.
            cmbEmpresa.LoadDataSource("nome", "id", Global.Empresas, true, false);
            cmbEmpresa.SelectedValue = Global.Empresa.Id;
            // chkVigente sits on the dark menu panel, so its text takes the menu's fore color.
            chkVigente.ForeColor = mnuJanela.ForeColor;
            chkVigente.Checked = true;
        }

        /// <summary>
        /// Index picks the record id from ObjectSelectedList. If the list is null, nothing is
        /// loaded and the defaults from Preencher remain.
        /// </summary>
        protected override void Carregar(int Index)
        {
            ProgAcompFasePst progAcompFase = null;

            try
            {
                if (ObjectSelectedList != null)
                {
                    ProgAcompEdit = new ProgAcompPst(Convert.ToInt32(ObjectSelectedList[Index]));
                    txtDescricao.Text = ProgAcompEdit.Descricao;
                    // The numeric rule is used directly as the combo index, so item positions act
                    // as stored values (0 SELECIONAR, 1 POR DURAÇÃO DE PLANO, 2 POR PLANO, 3
                    // LIVRE). Salvar writes the index back, so reordering the items changes what
                    // is saved.
                    cmbIngresso.SelectedIndex = (int)ProgAcompEdit.RegraIngresso;
                    txtRegra.Text = ProgAcompEdit.RegraTag;
                    txtLimite.Text = Convert.ToString(ProgAcompEdit.Limite);

                    // With no company on the record, the current company chosen in Preencher stays
                    // selected.
                    if (ProgAcompEdit.Empresa != null)
                        cmbEmpresa.SelectedValue = ProgAcompEdit.Empresa.Id;

                    chkVigente.Checked = ProgAcompEdit.Vigente;

                    // Replaces the grid's table with the program's phases whose status is 'AT',
                    // sorted by ordem.
                    progAcompFase = new ProgAcompFasePst() { Filters = new List<BaseMdl.Filter>() };
                    progAcompFase.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.AND));
                    progAcompFase.Filters.Add(new BaseMdl.Filter("[prog_acomp_id]", BaseMdl.FilterModeEnm.Equals, ProgAcompEdit.Id));
                    progAcompFase.OrderBy = "ordem ASC";
                    dtgProgAcompFase.DataSource = progAcompFase.Pesquisar();
                }
            }
            finally
            {
                progAcompFase = null;
            }
        }

        /// <summary>
        /// Reuses the loaded record or creates one with status "AT" under the current company's
        /// group, then fills it from the controls. SavedMessage is not changed here.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            ProgAcompPst progAcomp = ProgAcompEdit;

            if (progAcomp == null)
            {
                progAcomp = new ProgAcompPst()
                {
                    Status = "AT",
                    EmpresaGrupo = new EmpresaPst() { Id = Global.Empresa.EmpresaGrupo.Id }
                };
            }

            // The audit text joins the user name, the formatted date from Sql.GetDate and the form
            // action type.
            progAcomp.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + FormActionType;
            progAcomp.Descricao = txtDescricao.Text;
            // Empresa is cleared first so that an empty combo removes the company instead of
            // keeping the loaded one.
            progAcomp.Empresa = null;

            if (cmbEmpresa.IsSelected)
                progAcomp.Empresa = new EmpresaPst() { Id = Convert.ToInt32(cmbEmpresa.SelectedValue) };

            // Reset to 0 for the same reason: without a selection the rule falls back to the first
            // item.
            progAcomp.RegraIngresso = 0;

            if (cmbIngresso.IsSelected)
                progAcomp.RegraIngresso = Convert.ToInt16(cmbIngresso.SelectedIndex);

            progAcomp.Vigente = chkVigente.Checked;
            progAcomp.Limite = FormatterHlp.FormatStringToInt16(txtLimite.Text, "limite", true);
            progAcomp.RegraTag = txtRegra.Text;

            // The phase list is rebuilt from the grid on every save. It is null when the grid has
            // no rows.
            progAcomp.ProgAcompFaseList = Sequenciar();

            return progAcomp;
        }

        /// <summary>
        /// Opens the phase editor modally in insert mode. If it saved, the first saved object is
        /// copied into a new row of the grid table. Flags are stored as "SIM" or "NAO" text, and
        /// Sequenciar and Editar turn them back into booleans by comparing with "SIM".
        /// </summary>
        private void Adicionar()
        {
            ProgAcompEditorFaseFrm editorFrm = null;
            ProgAcompFasePst progAcompFase;
            DataRow[] datarow = null;

            try
            {
                editorFrm = new ProgAcompEditorFaseFrm();
                editorFrm.FormActionType = FormActionTypeList.Insert;
                editorFrm.ShowDialog(this);

                if (editorFrm.Salvou)
                {
                    progAcompFase = (ProgAcompFasePst)editorFrm.ObjectSaveList[0];

                    datarow = new DataRow[] { ((DataTable)dtgProgAcompFase.DataSource).NewRow() };

                    // A new phase gets a negative id, one below the lowest id in the table (or -1),
                    // so it can be found by the "id = " filters used in Remover, MudarOrdem and
                    // Editar before it has a stored id. For example, with ids 5, -1 and -2 the new
                    // row gets id -3.
                    object minId = ((DataTable)dtgProgAcompFase.DataSource).Compute("MIN(id)", "");
                    datarow[0]["id"] = Math.Min(Convert.IsDBNull(minId) ? 0 : Convert.ToInt32(minId), 0) - 1;
                    // This copies the phase object's Id into prog_acomp_id, while the row's own id
                    // is the temporary negative value set above.
                    datarow[0]["prog_acomp_id"] = progAcompFase.Id;
                    datarow[0]["descricao"] = progAcompFase.Descricao;

                    if (progAcompFase.UseParq)
                        datarow[0]["use_parq_desc"] = "SIM";
                    else
                        datarow[0]["use_parq_desc"] = "NAO";

                    if (progAcompFase.UsePerimetria)
                        datarow[0]["use_perimetria_desc"] = "SIM";
                    else
                        datarow[0]["use_perimetria_desc"] = "NAO";

                    if (progAcompFase.UseRevisaoTreino)
                        datarow[0]["use_revisao_treino_desc"] = "SIM";
                    else
                        datarow[0]["use_revisao_treino_desc"] = "NAO";

                    if (progAcompFase.UseFeedback)
                        datarow[0]["use_feedback_desc"] = "SIM";
                    else
                        datarow[0]["use_feedback_desc"] = "NAO";

                    datarow[0]["questionario"] = progAcompFase.Questionario;
                    datarow[0]["lembrete_aluno"] = progAcompFase.LembreteAluno;
                    datarow[0]["lembrete_professor"] = progAcompFase.LembreteProfessor;
                    // The order is the highest existing ordem + 1, so a new phase always lands
                    // after the existing ones. For example, ordems 2, 3, 4 give ordem 5.
                    object maxOrdem = ((DataTable)dtgProgAcompFase.DataSource).Compute("MAX(ordem)", "");
                    datarow[0]["ordem"] = (Convert.IsDBNull(maxOrdem) ? 0 : Convert.ToInt32(maxOrdem)) + 1;

                    ((DataTable)dtgProgAcompFase.DataSource).Rows.Add(datarow[0]);
                }
            }
            finally
            {
                progAcompFase = null;
                editorFrm = null;
                datarow = null;
            }
        }

        /// <summary>
        /// Removes every selected phase from the grid table by finding its row through an "id = "
        /// filter. Ordem values are not renumbered, which leaves gaps; MudarOrdem copes with them
        /// because it compares with &lt; and &gt;, and Sequenciar closes them at save. With no
        /// selection it throws ExceptionHlp, which the click handler passes to ExceptHandler.
        /// </summary>
        private void Remover()
        {
            List<object> IDList = null;
            DataTable dataTable = null;
            DataRow datarow = null;

            try
            {
                IDList = dtgProgAcompFase.GetSelectedRowsValue("id");

                if ((IDList != null) && (IDList.Count > 0))
                {
                    dataTable = (DataTable)dtgProgAcompFase.DataSource;

                    foreach (object id in IDList)
                    {
                        // Takes the first row matching the id; ids given by Adicionar are kept
                        // below every existing id.
                        datarow = dataTable.Select("id = " + Convert.ToString(id))[0];
                        dataTable.Rows.Remove(datarow);
                    }
                }
                else
                    throw new ExceptionHlp(GlobalMsg.NO_REGISTER_SELECTED);
            }
            finally
            {
                dataTable = null;
                IDList = null;
                datarow = null;
            }
        }

        /// <summary>
        /// Swaps the selected phase's ordem with its nearest neighbour. Example: ordems 1, 2, 4
        /// with 4 selected and UseSubir true: "ordem &lt; 4" sorted ascending gives 1, 2, and the
        /// last one (2) is swapped, so the selected row becomes 2 and the other becomes 4. Moving
        /// down swaps with the first row of "ordem &gt; x". At either end the list is empty, so
        /// nothing changes.
        /// </summary>
        private void MudarOrdem(bool UseSubir)
        {
            DataRow datarow = null;
            DataRow[] datarowList = null;

            try
            {
                if (dtgProgAcompFase.HasSelectedRows(true))
                {
                    // The row is looked up by the current grid row's id, not by position, because
                    // grid order and table order can differ.
                    datarow = ((DataTable)dtgProgAcompFase.DataSource).Select("id = " + Convert.ToString(dtgProgAcompFase.GetRowValue("id")))[0];

                    // The grid position is kept so the moved phase can be reselected. After the
                    // view is sorted by ordem, the phase sits one row up or down, hence index--
                    // and index++.
                    int index = dtgProgAcompFase.CurrentCell.RowIndex;

                    if (UseSubir)
                    {
                        string Filter = "ordem < " + Convert.ToString(datarow["ordem"]);
                        datarowList = ((DataTable)dtgProgAcompFase.DataSource).Select(Filter, "ordem ASC");

                        if ((datarowList != null) && (datarowList.Length > 0))
                        {
                            int tmp = Convert.ToInt32(datarow["ordem"]);
                            datarow["ordem"] = datarowList[datarowList.Length - 1]["ordem"];
                            datarowList[datarowList.Length - 1]["ordem"] = tmp;
                            index--;
                        }
                    }
                    else
                    {
                        string Filter = "ordem > " + Convert.ToString(datarow["ordem"]);
                        datarowList = ((DataTable)dtgProgAcompFase.DataSource).Select(Filter, "ordem ASC");

                        if ((datarowList != null) && (datarowList.Length > 0))
                        {
                            int tmp = Convert.ToInt32(datarow["ordem"]);
                            datarow["ordem"] = datarowList[0]["ordem"];
                            datarowList[0]["ordem"] = tmp;
                            index++;
                        }
                    }

                    ((DataTable)dtgProgAcompFase.DataSource).DefaultView.Sort = "ordem ASC";

                    // Reselecting the moved row keeps it current, so Subir or Descer can be
                    // pressed again on the same phase.
                    dtgProgAcompFase.ClearSelection();
                    dtgProgAcompFase.CurrentCell = dtgProgAcompFase.Rows[index].Cells[0];
                    dtgProgAcompFase.Rows[index].Selected = true;
                }
            }
            finally
            {
                datarow = null;
                datarowList = null;
            }
        }

        /// <summary>
        /// Turns the grid rows into phase objects sorted by ordem, with ordem renumbered from 1
        /// without gaps. Example: ordems 2, 5, 9 become 1, 2, 3. Rows added here keep their
        /// negative temporary ids. Returns null when there is no table or it has no rows.
        /// </summary>
        private List<ProgAcompFasePst> Sequenciar()
        {
            List<ProgAcompFasePst> progAcompFaseList = null;
            DataTable dt = (DataTable)dtgProgAcompFase.DataSource;

            if ((dt != null) && (dt.Rows.Count > 0))
            {
                progAcompFaseList = new List<ProgAcompFasePst>();

                // Setting the sort on DefaultView also reorders the grid. ToTable then copies the
                // rows in that order, so the loop below reads them by ordem.
                dt.DefaultView.Sort = "ordem ASC";
                dt = dt.DefaultView.ToTable();

                // A short counter matches ProgAcompFasePst.Ordem. Its values also reach Salvar's
                // ProgAcompFaseList.
                short ordem = 1;

                foreach (DataRow row in dt.Rows)
                {
                    progAcompFaseList.Add(new ProgAcompFasePst()
                    {
                        Id = Convert.ToInt32(row["id"]),
                        Status = "AT",
                        Descricao = Convert.ToString(row["descricao"]),
                        Questionario = Convert.ToString(row["questionario"]),
                        LembreteAluno = Convert.ToString(row["lembrete_aluno"]),
                        LembreteProfessor = Convert.ToString(row["lembrete_professor"]),
                        UseParq = Convert.ToString(row["use_parq_desc"]) == "SIM",
                        UsePerimetria = Convert.ToString(row["use_perimetria_desc"]) == "SIM",
                        UseRevisaoTreino = Convert.ToString(row["use_revisao_treino_desc"]) == "SIM",
                        UseFeedback = Convert.ToString(row["use_feedback_desc"]) == "SIM",
                        Ordem = ordem
                    });

                    ordem++;
                }
            }
            return progAcompFaseList;
        }

        /// <summary>
        /// Copies the current row into a phase object and opens the editor in update mode. If it
        /// saved, the returned fields are written back to the same table row. Id and ordem are left
        /// unchanged, so the position in the list is kept. Without a single selected row it throws
        /// NO_SINGLE_REGISTER_SELECTED.
        /// </summary>
        private void Editar()
        {
            ProgAcompEditorFaseFrm editorFrm = null;
            DataRow[] datarow = null;
            ProgAcompFasePst progAcompFase = null;

            try
            {
                if (dtgProgAcompFase.HasSelectedRows(true))
                {
                    editorFrm = new ProgAcompEditorFaseFrm();
                    editorFrm.FormActionType = FormActionTypeList.Update;
                    editorFrm.ProgAcompFaseEdit = new ProgAcompFasePst()
                    {
                        Id = Convert.ToInt32(dtgProgAcompFase.GetRowValue("id")),
                        Status = "AT",
                        Descricao = Convert.ToString(dtgProgAcompFase.GetRowValue("descricao")),
                        Questionario = Convert.ToString(dtgProgAcompFase.GetRowValue("questionario")),
                        LembreteAluno = Convert.ToString(dtgProgAcompFase.GetRowValue("lembrete_aluno")),
                        LembreteProfessor = Convert.ToString(dtgProgAcompFase.GetRowValue("lembrete_professor")),
                        UseParq = Convert.ToString(dtgProgAcompFase.GetRowValue("use_parq_desc")) == "SIM",
                        UsePerimetria = Convert.ToString(dtgProgAcompFase.GetRowValue("use_perimetria_desc")) == "SIM",
                        UseRevisaoTreino = Convert.ToString(dtgProgAcompFase.GetRowValue("use_revisao_treino_desc")) == "SIM",
                        UseFeedback = Convert.ToString(dtgProgAcompFase.GetRowValue("use_feedback_desc")) == "SIM",
                        Ordem = Convert.ToInt16(dtgProgAcompFase.GetRowValue("ordem"))
                    };

                    editorFrm.ShowDialog(this);

                    if (editorFrm.Salvou)
                    {
                        progAcompFase = (ProgAcompFasePst)editorFrm.ObjectSaveList[0];
                        // The row is found again by the current grid row's id once the dialog has
                        // closed, and the edited values are written into it.
                        datarow = ((DataTable)dtgProgAcompFase.DataSource).Select("id = " + Convert.ToString(dtgProgAcompFase.GetRowValue("id")));
                        datarow[0]["descricao"] = progAcompFase.Descricao;

                        if (progAcompFase.UseParq)
                            datarow[0]["use_parq_desc"] = "SIM";
                        else
                            datarow[0]["use_parq_desc"] = "NAO";

                        if (progAcompFase.UsePerimetria)
                            datarow[0]["use_perimetria_desc"] = "SIM";
                        else
                            datarow[0]["use_perimetria_desc"] = "NAO";

                        if (progAcompFase.UseRevisaoTreino)
                            datarow[0]["use_revisao_treino_desc"] = "SIM";
                        else
                            datarow[0]["use_revisao_treino_desc"] = "NAO";

                        if (progAcompFase.UseFeedback)
                            datarow[0]["use_feedback_desc"] = "SIM";
                        else
                            datarow[0]["use_feedback_desc"] = "NAO";

                        datarow[0]["questionario"] = progAcompFase.Questionario;
                        datarow[0]["lembrete_aluno"] = progAcompFase.LembreteAluno;
                        datarow[0]["lembrete_professor"] = progAcompFase.LembreteProfessor;
                    }
                }
                else
                    throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
            }
            finally
            {
                editorFrm = null;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Every click handler runs one action and sends any exception, including the "nothing
        /// selected" ExceptionHlp, to ExceptHandler instead of letting it escape the event.
        /// </summary>
        private void btnFaseAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                Adicionar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnFaseRemover_Click(object sender, EventArgs e)
        {
            try
            {
                Remover();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// true moves the selected phase up, to a lower ordem.
        /// </summary>
        private void btnFaseSubir_Click(object sender, EventArgs e)
        {
            try
            {
                MudarOrdem(true);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// false moves the selected phase down, to a higher ordem.
        /// </summary>
        private void btnFaseDescer_Click(object sender, EventArgs e)
        {
            try
            {
                MudarOrdem(false);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Editar needs exactly one selected row; otherwise the exception goes to ExceptHandler.
        /// </summary>
        private void btnFaseEditar_Click(object sender, EventArgs e)
        {
            try
            {
                Editar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion

        #region Construtores

        /// <summary>
        /// Unless PROG_ACOMP_USE_FASE parses as a short equal to 1 (a missing, non-numeric, 0 or 2
        /// value all fail), the phase group is hidden and the form is fixed at 516x202. MinimumSize
        /// is lowered before Size, because the designer's 453-pixel minimum would otherwise stop
        /// the form from shrinking, and MaximumSize is set last to lock the size. Hiding the group
        /// does not empty the grid, so Salvar still sends its rows through Sequenciar.
        /// </summary>
        public ProgAcompEditorFrm()
        {
            InitializeComponent();

            short intUseFase;
            if (!short.TryParse(Global.Parametro.GetValor("PROG_ACOMP_USE_FASE", true, ""), out intUseFase) || intUseFase != 1)
            {
                grpFases.Visible = false;
                this.MinimumSize = new System.Drawing.Size(516, 202);
                this.Size = this.MinimumSize;
                this.MaximumSize = this.MinimumSize;
            }
        }

        #endregion
    }
}
