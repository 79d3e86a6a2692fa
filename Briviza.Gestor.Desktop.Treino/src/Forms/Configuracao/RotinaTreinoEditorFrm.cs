/*
 * Edits one training routine and the ordered list of workout templates in its grid. Preencher
 * binds an empty table from the routine with Id -1, and Carregar replaces it with the loaded
 * routine's table. That bound DataTable is the shared state: the side buttons add rows, remove
 * rows and swap "ordem" values in memory only. Salvar later reads the text box and calls
 * Sequenciar to turn the table, sorted by ordem, into the template list on the object it hands
 * back to the base editor.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    /// <summary>
    /// Editor for a training routine: a description plus an ordered list of workout templates kept
    /// in the grid's DataTable, with "ordem" holding the sequence that is saved.
    /// </summary>
    public class RotinaTreinoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Stays null until Carregar loads a routine; Salvar treats null as "create a new routine".
        /// </summary>
        private RotinaTreinoPst RotinaTreinoEdit;
        private IContainer components = null;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtDescricao;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Library.Components.Windows.Data.DataGridViewCmp dtgRotinaTreino;
        private Library.Components.Windows.Containers.PanelCmp pnlExercAcoes;
        private Library.Components.Windows.Common.ButtonCmp btnFichaDescer;
        private Library.Components.Windows.Common.ButtonCmp btnFichaRemover;
        private Label label1;
        private Library.Components.Windows.Common.ButtonCmp btnFichaSubir;
        private Library.Components.Windows.Common.ButtonCmp btnFichaAdicionar;
        private DataGridViewTextBoxColumn ficha_treino_desc;
        private DataGridViewTextBoxColumn divisoes;
        private DataGridViewTextBoxColumn objetivo_desc;
        private DataGridViewTextBoxColumn id;
        private Library.Components.Windows.Common.ButtonCmp btnFichaEditar;
        private Library.Components.Windows.Common.TextBoxCmp txtCodigoExterno;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;

        /// <summary>
        /// The table returned here for Id -1 becomes the DataTable that Adicionar, Remover and
        /// MudarOrdem cast the grid's DataSource to, so it needs the columns they use.
        /// </summary>
        protected override void Preencher()
        {
            this.dtgRotinaTreino.DataSource = new RotinaTreinoPst() { Id = -1 }.Obter();
        }

        /// <summary>
        /// Loads the routine whose id is at Index in ObjectSelectedList. Nothing happens when that
        /// list is null.
        /// </summary>
        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList == null)
                return;
            // The selected value goes through Convert.ToInt32, so ObjectSelectedList entries must
            // be numeric, and an Index past the list's end throws.
            this.RotinaTreinoEdit = new RotinaTreinoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            this.txtDescricao.Text = this.RotinaTreinoEdit.Descricao;
            // Replaces the table bound by Preencher, so every later add, remove or move works on
            // this routine's rows.
            this.dtgRotinaTreino.DataSource = this.RotinaTreinoEdit.Obter();
        }

        /// <summary>
        /// Builds the routine to save from the form. A new routine, with no loaded
        /// RotinaTreinoEdit, starts active and tied to the current company. Auditoria reads "user -
        /// date - action type".
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            RotinaTreinoPst rotinaTreinoPst = this.RotinaTreinoEdit;
            // A routine loaded by Carregar keeps its own Status and Empresa; only a new one gets
            // these defaults.
            if (rotinaTreinoPst == null)
                rotinaTreinoPst = new RotinaTreinoPst()
                {
                    Status = "AT",
                    Empresa = new EmpresaPst() { Id = Global.Empresa.Id }
                };
            // Auditoria is rewritten on every save, new or loaded, using the date from
            // this.Sql.GetDate and the form's current action type.
            rotinaTreinoPst.Auditoria = this.Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(this.Sql.GetDate()) + " - " + Convert.ToString(this.FormActionType);
            rotinaTreinoPst.Descricao = this.txtDescricao.Text;
            // Sequenciar returns null for an empty grid, so a routine saved with no templates gets
            // a null FichaTreinoList rather than an empty list.
            rotinaTreinoPst.FichaTreinoList = this.Sequenciar();

            return rotinaTreinoPst;
        }

        /// <summary>
        /// Opens a search over templates, loads the chosen one and appends it as the last grid row.
        /// It returns without changing anything when nothing is chosen or the template is already
        /// listed. The row exists only in the grid's table until Salvar runs.
        /// </summary>
        private void Adicionar()
        {
            AjudaContextoFrm ajudaContextoFrm = null;
            FichaTreinoPst fichaTreinoPst = null;
            DataRow[] dataRowArray = null;
            try
            {
                // The search lists only active ("AT") templates of the current company group.
                ajudaContextoFrm = new AjudaContextoFrm("Modelo de Treino", true)
                {
                    DataSource = ((DataActionItf)new FichaTreinoPst()
                    {
                        Filters = new List<Library.Core.Classes.Base.BaseMdl.Filter>()
                        {
                            new Library.Core.Classes.Base.BaseMdl.Filter("[status]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equals, "AT"),
                            new Library.Core.Classes.Base.BaseMdl.Filter("[empresa_grupo_id]", Library.Core.Classes.Base.BaseMdl.FilterModeEnm.Equals, (object)Global.Empresa.EmpresaGrupo.Id)
                        }
                    }),
                    DataFieldCod = "codigo_externo",
                    DataFieldText = "descricao"
                };
                // ShowDialog blocks until the search closes; if Selecionou is false, the table is
                // left as it was.
                ajudaContextoFrm.ShowDialog(this);
                if (!ajudaContextoFrm.Selecionou)
                    return;
                // Only the first entry of ObjectSelectedList is read, and the template is loaded
                // again by that id to get its description and attributes.
                fichaTreinoPst = new FichaTreinoPst(Convert.ToInt32(ajudaContextoFrm.ObjectSelectedList[0]));
                // A template already in the routine is ignored without a message, so each
                // ficha_treino_id appears at most once.
                dataRowArray = ((DataTable)this.dtgRotinaTreino.DataSource).Select("ficha_treino_id = " + Convert.ToString(fichaTreinoPst.Id));
                if (dataRowArray.Length != 0)
                    return;
                // NewRow is taken from the bound table so the row has that table's columns; it is
                // not part of the table until Rows.Add runs.
                dataRowArray = new DataRow[1]
                {
                    ((DataTable) this.dtgRotinaTreino.DataSource).NewRow()
                };
                // "id" is a grid-only row key that Remover and MudarOrdem look rows up by; it is
                // not the template id. The new row gets one past the highest id and one past the
                // highest ordem, placing it last.
                dataRowArray[0]["id"] = this.ProximoValor((DataTable)this.dtgRotinaTreino.DataSource, "id");
                dataRowArray[0]["ficha_treino_id"] = fichaTreinoPst.Id;
                dataRowArray[0]["ficha_treino_desc"] = fichaTreinoPst.Descricao;
                // divisoes and objetivo_desc are read from the template's Attributes, so the
                // loaded template must carry both keys.
                dataRowArray[0]["divisoes"] = fichaTreinoPst.Attributes["divisoes"];
                dataRowArray[0]["objetivo_desc"] = fichaTreinoPst.Attributes["objetivo_desc"];
                dataRowArray[0]["ordem"] = this.ProximoValor((DataTable)this.dtgRotinaTreino.DataSource, "ordem");
                ((DataTable)this.dtgRotinaTreino.DataSource).Rows.Add(dataRowArray[0]);
            }
            finally
            {
                // The finally block only clears locals and catches nothing, so any exception still
                // reaches btnFichaAdicionar_Click.
                fichaTreinoPst = null;
                ajudaContextoFrm = null;
                dataRowArray = null;
            }
        }

        /// <summary>
        /// Returns the column's maximum plus one. On an empty table Compute yields DBNull, so the
        /// first value is 1. Example: ids 1, 4 and 2 give 5. Numbers freed by Remover are not
        /// reused, so ids can have gaps.
        /// </summary>
        private int ProximoValor(DataTable dataTable, string coluna)
        {
            object valor = dataTable.Compute("MAX(" + coluna + ")", string.Empty);
            return (valor == null || valor == DBNull.Value ? 0 : Convert.ToInt32(valor)) + 1;
        }

        /// <summary>
        /// Deletes every selected row by its grid "id". Throws NO_REGISTER_SELECTED when none is
        /// selected, which the click handler reports.
        /// </summary>
        private void Remover()
        {
            List<object> list = null;
            DataTable dataTable = null;
            DataRow dataRow = null;
            try
            {
                // Values come from the hidden "id" grid column, which is bound to the table's "id"
                // field.
                list = this.dtgRotinaTreino.GetSelectedRowsValue("id");
                if (list == null || list.Count <= 0)
                    throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.NO_REGISTER_SELECTED);
                dataTable = (DataTable)this.dtgRotinaTreino.DataSource;
                foreach (object obj in list)
                {
                    // Each row is looked up again by its id instead of by grid index, because
                    // removing a row shifts the indexes of the rows after it. Removing rows leaves
                    // gaps in ordem; MudarOrdem still works because it swaps with the nearest
                    // value, not value ± 1.
                    dataRow = dataTable.Select("id = " + Convert.ToString(obj))[0];
                    dataTable.Rows.Remove(dataRow);
                }
            }
            finally
            {
                dataTable = null;
                list = null;
                dataRow = null;
            }
        }

        /// <summary>
        /// Moves the selected row one place by swapping its "ordem" with the nearest neighbour, not
        /// by moving rows. Example: ordens 1,2,3 with 3 selected and moving up: "ordem &lt; 3"
        /// sorted ascending gives [1,2], the last one (2) is nearest, so the selected row takes 2
        /// and that row takes 3.
        /// </summary>
        private void MudarOrdem(bool UseSubir)
        {
            DataRow dataRow = null; 
            DataRow[] dataRowArray = null;

            try
            {
                // With no selection it returns quietly, with no message, unlike Remover and
                // Editar.
                if (!this.dtgRotinaTreino.HasSelectedRows(true))
                    return;
                // The current row's grid id locates its DataRow, whose ordem is the one compared
                // and swapped.
                dataRow = ((DataTable)this.dtgRotinaTreino.DataSource).Select("id = " + Convert.ToString(this.dtgRotinaTreino.GetRowValue("id")))[0];
                // The row's grid position before the move; it is shifted by one only when a swap
                // happens and is used to select the row again after sorting.
                int rowIndex = this.dtgRotinaTreino.CurrentCell.RowIndex;
                if (UseSubir)
                {
                    string filterExpression = "ordem < " + Convert.ToString(dataRow["ordem"]);
                    dataRowArray = ((DataTable)this.dtgRotinaTreino.DataSource).Select(filterExpression, "ordem ASC");
                    if (dataRowArray != null && dataRowArray.Length > 0)
                    {
                        int ordem = Convert.ToInt32(dataRow["ordem"]);
                        // Select sorted "ordem ASC", so the last match is the row directly above.
                        dataRow["ordem"] = dataRowArray[dataRowArray.Length - 1]["ordem"];
                        dataRowArray[dataRowArray.Length - 1]["ordem"] = ordem;
                        // rowIndex only changes when a swap happened, so at the top or bottom the
                        // selection stays put.
                        --rowIndex;
                    }
                }
                else
                {
                    // Moving down looks only at rows with a larger ordem. When the row is already
                    // last, nothing matches and no swap happens.
                    string filterExpression = "ordem > " + Convert.ToString(dataRow["ordem"]);
                    dataRowArray = ((DataTable)this.dtgRotinaTreino.DataSource).Select(filterExpression, "ordem ASC");
                    if (dataRowArray != null && dataRowArray.Length > 0)
                    {
                        int ordem = Convert.ToInt32(dataRow["ordem"]);
                        // For moving down, the first match of the ascending sort is the row
                        // directly below.
                        dataRow["ordem"] = dataRowArray[0]["ordem"];
                        dataRowArray[0]["ordem"] = ordem;
                        ++rowIndex;
                    }
                }
                ((DataTable)this.dtgRotinaTreino.DataSource).DefaultView.Sort = "ordem ASC";
                this.dtgRotinaTreino.ClearSelection();
                // Making the moved row current keeps it selected, so repeated clicks keep moving
                // the same template.
                this.dtgRotinaTreino.CurrentCell = this.dtgRotinaTreino.Rows[rowIndex].Cells[0];
                this.dtgRotinaTreino.Rows[rowIndex].Selected = true;
            }
            finally
            {
                dataRow = null;
                dataRowArray = null;
            }
        }

        /// <summary>
        /// Builds the saved list in "ordem" order rather than row insertion order. Copying the
        /// sorted view to a new table makes the rows follow that order. Returns null when the grid
        /// has no table or no rows. Only Id is set on each template.
        /// </summary>
        private List<FichaTreinoPst> Sequenciar()
        {
            List<FichaTreinoPst> list = null;
            // Reads the same table the buttons edit, whether it came from Preencher or Carregar.
            DataTable dataTable = (DataTable)this.dtgRotinaTreino.DataSource;
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                list = new List<FichaTreinoPst>();
                // Setting the sort on the bound table's DefaultView also reorders the grid on
                // screen, the same as after a move.
                dataTable.DefaultView.Sort = "ordem ASC";
                // ToTable copies the rows in view order into a new table; the bound table's own
                // Rows keep insertion order.
                dataTable = dataTable.DefaultView.ToTable();
                foreach (DataRow row in dataTable.Rows)
                {
                    List<FichaTreinoPst> fichaTreinoPstList = list;
                    FichaTreinoPst fichaTreinoPst = new FichaTreinoPst();
                    // Only ficha_treino_id is copied; "id" and "ordem" stay behind, and the order
                    // is carried by the list position alone.
                    fichaTreinoPst.Id = Convert.ToInt32(row["ficha_treino_id"]);
                    fichaTreinoPstList.Add(fichaTreinoPst);
                }
            }
            return list;
        }

        /// <summary>
        /// Opens the template editor on the row's ficha_treino_id, the template itself, not the
        /// grid row key.
        /// </summary>
        private void Editar()
        {
            try
            {
                // Raised when HasSelectedRows(true) is false; the click handler passes it to
                // ExceptHandler.
                if (!this.dtgRotinaTreino.HasSelectedRows(true))
                    throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
                // The grid row is not reloaded after this dialog closes, so its description,
                // divisoes and objetivo_desc keep the values read when it was added or loaded.
                new FichaTreinoEditorFrm()
                {
                    ObjectSelectedList = new List<object>()
                      {
                        this.dtgRotinaTreino.GetRowValue("ficha_treino_id")
                      },
                    FormActionType = FormActionTypeList.Edit
                }.ShowDialog(this);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each button handler passes any exception to ExceptHandler, so errors thrown by the
        /// actions become messages instead of escaping the event.
        /// </summary>
        private void btnFichaAdicionar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Adicionar();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void btnFichaRemover_Click(object sender, EventArgs e)
        {
            try
            {
                this.Remover();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// true moves the selected row up (to a smaller ordem); btnFichaDescer_Click passes false.
        /// </summary>
        private void btnFichaSubir_Click(object sender, EventArgs e)
        {
            try
            {
                this.MudarOrdem(true);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void btnFichaDescer_Click(object sender, EventArgs e)
        {
            try
            {
                this.MudarOrdem(false);
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        private void btnFichaEditar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Editar();
            }
            catch (Exception ex)
            {
                this.ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Builds the controls only; data is bound later through Preencher or Carregar.
        /// </summary>
        public RotinaTreinoEditorFrm() => this.InitializeComponent();

        /// <summary>
        /// Disposes the designer container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and wires the five side buttons to their handlers. The grid is
        /// read-only and blocks user adds and deletes, so rows change only through those buttons.
        /// Its columns bind by DataPropertyName to the table fields, and the hidden "id" column is
        /// what lets GetRowValue("id") and GetSelectedRowsValue("id") read the grid-only row key.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle gridViewCellStyle3 = new DataGridViewCellStyle();
            this.groupBoxCmp2 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp1 = new Library.Components.Windows.Containers.GroupBoxCmp();
            this.pnlExercAcoes = new Library.Components.Windows.Containers.PanelCmp();
            this.btnFichaEditar = new Library.Components.Windows.Common.ButtonCmp();
            this.btnFichaDescer = new Library.Components.Windows.Common.ButtonCmp();
            this.btnFichaRemover = new Library.Components.Windows.Common.ButtonCmp();
            this.label1 = new Label();
            this.btnFichaSubir = new Library.Components.Windows.Common.ButtonCmp();
            this.btnFichaAdicionar = new Library.Components.Windows.Common.ButtonCmp();
            this.dtgRotinaTreino = new Library.Components.Windows.Data.DataGridViewCmp();
            this.ficha_treino_desc = new DataGridViewTextBoxColumn();
            this.divisoes = new DataGridViewTextBoxColumn();
            this.objetivo_desc = new DataGridViewTextBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.txtDescricao = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Library.Components.Windows.Common.LabelCmp();
            this.txtCodigoExterno = new Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.pnlExercAcoes.SuspendLayout();
            ((ISupportInitialize)this.dtgRotinaTreino).BeginInit();
            this.SuspendLayout();
            this.pnlMenu.BackColor = Color.FromArgb(84, 84, 84);
            this.pnlMenu.TabIndex = 10;
            this.pnlBottom.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 372);
            this.pnlBottom.TabIndex = 12;
            this.pnlFormTitle.TabIndex = 2;
            this.pnlFormContainer.Controls.Add((Control)this.groupBoxCmp2);
            this.pnlFormContainer.Size = new System.Drawing.Size(559, 404);
            this.pnlFormContainer.Controls.SetChildIndex((Control)this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex((Control)this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex((Control)this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex((Control)this.groupBoxCmp2, 0);
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = (object)-1;
            this.lblTituloJanela.Size = new System.Drawing.Size(193, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Rotina de Treino - Cadastro";
            this.groupBoxCmp2.BackColor = Color.Transparent;
            this.groupBoxCmp2.Controls.Add((Control)this.txtCodigoExterno);
            this.groupBoxCmp2.Controls.Add((Control)this.labelCmp2);
            this.groupBoxCmp2.Controls.Add((Control)this.groupBoxCmp1);
            this.groupBoxCmp2.Controls.Add((Control)this.txtDescricao);
            this.groupBoxCmp2.Controls.Add((Control)this.labelCmp1);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.groupBoxCmp2.ForeColor = Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(8, 50);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(542, 317);
            this.groupBoxCmp2.TabIndex = 127;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Cadastro";
            this.groupBoxCmp1.BackColor = Color.Transparent;
            this.groupBoxCmp1.Controls.Add((Control)this.pnlExercAcoes);
            this.groupBoxCmp1.Controls.Add((Control)this.dtgRotinaTreino);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.groupBoxCmp1.ForeColor = Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(10, 66);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(522, 240);
            this.groupBoxCmp1.TabIndex = 127;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Modelos de Treino (Ficha)";
            this.pnlExercAcoes.BackColor = Color.Transparent;
            this.pnlExercAcoes.Controls.Add((Control)this.btnFichaEditar);
            this.pnlExercAcoes.Controls.Add((Control)this.btnFichaDescer);
            this.pnlExercAcoes.Controls.Add((Control)this.btnFichaRemover);
            this.pnlExercAcoes.Controls.Add((Control)this.label1);
            this.pnlExercAcoes.Controls.Add((Control)this.btnFichaSubir);
            this.pnlExercAcoes.Controls.Add((Control)this.btnFichaAdicionar);
            this.pnlExercAcoes.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.pnlExercAcoes.ForeColor = Color.Black;
            this.pnlExercAcoes.Location = new System.Drawing.Point(478, 23);
            this.pnlExercAcoes.Name = "pnlExercAcoes";
            this.pnlExercAcoes.Size = new System.Drawing.Size(44, 205);
            this.pnlExercAcoes.TabIndex = 147;
            this.btnFichaEditar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFichaEditar.BackColor = Color.FromArgb(84, 84, 84);
            this.btnFichaEditar.FlatAppearance.BorderSize = 0;
            this.btnFichaEditar.FlatStyle = FlatStyle.Flat;
            this.btnFichaEditar.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.btnFichaEditar.ForeColor = Color.White;
            this.btnFichaEditar.Image = (Image)Gestor.Desktop.Treino.Properties.Resources.Editar;
            this.btnFichaEditar.Location = new System.Drawing.Point(5, 133);
            this.btnFichaEditar.Name = "btnFichaEditar";
            this.btnFichaEditar.Size = new System.Drawing.Size(32, 25);
            this.btnFichaEditar.TabIndex = 142;
            this.ttpBase.SetToolTip((Control)this.btnFichaEditar, "Editar o Modelo de Treino selecionado");
            this.btnFichaEditar.UseVisualStyleBackColor = false;
            this.btnFichaEditar.Click += new System.EventHandler(this.btnFichaEditar_Click);
            this.btnFichaDescer.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFichaDescer.BackColor = Color.FromArgb(84, 84, 84);
            this.btnFichaDescer.FlatAppearance.BorderSize = 0;
            this.btnFichaDescer.FlatStyle = FlatStyle.Flat;
            this.btnFichaDescer.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.btnFichaDescer.ForeColor = Color.White;
            this.btnFichaDescer.Image = (Image)Gestor.Desktop.Treino.Properties.Resources.Descer;
            this.btnFichaDescer.Location = new System.Drawing.Point(5, 102);
            this.btnFichaDescer.Name = "btnFichaDescer";
            this.btnFichaDescer.Size = new System.Drawing.Size(32, 25);
            this.btnFichaDescer.TabIndex = 100;
            this.ttpBase.SetToolTip((Control)this.btnFichaDescer, "Descer o Modelo de Treino selecionado");
            this.btnFichaDescer.UseVisualStyleBackColor = false;
            this.btnFichaDescer.Click += new System.EventHandler(this.btnFichaDescer_Click);
            this.btnFichaRemover.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFichaRemover.BackColor = Color.FromArgb(84, 84, 84);
            this.btnFichaRemover.FlatAppearance.BorderSize = 0;
            this.btnFichaRemover.FlatStyle = FlatStyle.Flat;
            this.btnFichaRemover.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.btnFichaRemover.ForeColor = Color.White;
            this.btnFichaRemover.Image = (Image)Gestor.Desktop.Treino.Properties.Resources.Remover;
            this.btnFichaRemover.Location = new System.Drawing.Point(5, 32);
            this.btnFichaRemover.Name = "btnFichaRemover";
            this.btnFichaRemover.Size = new System.Drawing.Size(32, 25);
            this.btnFichaRemover.TabIndex = 40;
            this.ttpBase.SetToolTip((Control)this.btnFichaRemover, "Remover um Modelo de Treino");
            this.btnFichaRemover.UseVisualStyleBackColor = false;
            this.btnFichaRemover.Click += new System.EventHandler(this.btnFichaRemover_Click);
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(1, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 19);
            this.label1.TabIndex = 141;
            this.label1.Text = "_____";
            this.btnFichaSubir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFichaSubir.BackColor = Color.FromArgb(84, 84, 84);
            this.btnFichaSubir.FlatAppearance.BorderSize = 0;
            this.btnFichaSubir.FlatStyle = FlatStyle.Flat;
            this.btnFichaSubir.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.btnFichaSubir.ForeColor = Color.White;
            this.btnFichaSubir.Image = (Image)Gestor.Desktop.Treino.Properties.Resources.Subir;
            this.btnFichaSubir.Location = new System.Drawing.Point(5, 71);
            this.btnFichaSubir.Name = "btnFichaSubir";
            this.btnFichaSubir.Size = new System.Drawing.Size(32, 25);
            this.btnFichaSubir.TabIndex = 99;
            this.ttpBase.SetToolTip((Control)this.btnFichaSubir, "Subir o Modelo de Treino selecionado");
            this.btnFichaSubir.UseVisualStyleBackColor = false;
            this.btnFichaSubir.Click += new System.EventHandler(this.btnFichaSubir_Click);
            this.btnFichaAdicionar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnFichaAdicionar.BackColor = Color.FromArgb(84, 84, 84);
            this.btnFichaAdicionar.FlatAppearance.BorderSize = 0;
            this.btnFichaAdicionar.FlatStyle = FlatStyle.Flat;
            this.btnFichaAdicionar.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.btnFichaAdicionar.ForeColor = Color.White;
            this.btnFichaAdicionar.Image = (Image)Gestor.Desktop.Treino.Properties.Resources.Adicionar;
            this.btnFichaAdicionar.Location = new System.Drawing.Point(5, 1);
            this.btnFichaAdicionar.Name = "btnFichaAdicionar";
            this.btnFichaAdicionar.Size = new System.Drawing.Size(32, 25);
            this.btnFichaAdicionar.TabIndex = 38;
            this.ttpBase.SetToolTip((Control)this.btnFichaAdicionar, "Adicionar um Modelo de Treino");
            this.btnFichaAdicionar.UseVisualStyleBackColor = false;
            this.btnFichaAdicionar.Click += new System.EventHandler(this.btnFichaAdicionar_Click);
            this.dtgRotinaTreino.AllowUserToAddRows = false;
            this.dtgRotinaTreino.AllowUserToDeleteRows = false;
            this.dtgRotinaTreino.BackgroundColor = Color.FromArgb(234, 234, 234);
            this.dtgRotinaTreino.ColEditableNameList = (List<string>)null;
            gridViewCellStyle1.BackColor = Color.WhiteSmoke;
            gridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10f);
            gridViewCellStyle1.ForeColor = Color.Black;
            gridViewCellStyle1.Padding = new Padding(0, 2, 0, 2);
            gridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dtgRotinaTreino.ColumnHeadersDefaultCellStyle = gridViewCellStyle1;
            this.dtgRotinaTreino.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRotinaTreino.Columns.AddRange((DataGridViewColumn)this.ficha_treino_desc, (DataGridViewColumn)this.divisoes, (DataGridViewColumn)this.objetivo_desc, (DataGridViewColumn)this.id);
            gridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle2.BackColor = SystemColors.Window;
            gridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10f);
            gridViewCellStyle2.ForeColor = Color.Black;
            gridViewCellStyle2.SelectionBackColor = Color.LightSteelBlue;
            gridViewCellStyle2.SelectionForeColor = Color.Black;
            gridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dtgRotinaTreino.DefaultCellStyle = gridViewCellStyle2;
            this.dtgRotinaTreino.EnableHeadersVisualStyles = false;
            this.dtgRotinaTreino.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.dtgRotinaTreino.IsAsyncDataBind = true;
            this.dtgRotinaTreino.IsEnterToTab = true;
            this.dtgRotinaTreino.Location = new System.Drawing.Point(10, 23);
            this.dtgRotinaTreino.MaintainSelection = true;
            this.dtgRotinaTreino.Name = "dtgRotinaTreino";
            this.dtgRotinaTreino.ReadOnly = true;
            gridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridViewCellStyle3.BackColor = Color.WhiteSmoke;
            gridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10f);
            gridViewCellStyle3.ForeColor = Color.Black;
            gridViewCellStyle3.Padding = new Padding(0, 2, 0, 2);
            gridViewCellStyle3.SelectionBackColor = Color.LightSteelBlue;
            gridViewCellStyle3.SelectionForeColor = Color.Black;
            gridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dtgRotinaTreino.RowHeadersDefaultCellStyle = gridViewCellStyle3;
            this.dtgRotinaTreino.RowHeadersWidth = 25;
            this.dtgRotinaTreino.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgRotinaTreino.RowSelectStyleFromColumn = (string)null;
            this.dtgRotinaTreino.Size = new System.Drawing.Size(466, 205);
            this.dtgRotinaTreino.StandardTab = true;
            this.dtgRotinaTreino.TabIndex = 45;
            this.dtgRotinaTreino.UseUniqueSelRow = false;
            this.ficha_treino_desc.DataPropertyName = "ficha_treino_desc";
            this.ficha_treino_desc.HeaderText = "Ficha";
            this.ficha_treino_desc.Name = "ficha_treino_desc";
            this.ficha_treino_desc.ReadOnly = true;
            this.ficha_treino_desc.Width = 200;
            this.divisoes.DataPropertyName = "divisoes";
            this.divisoes.HeaderText = "Divisões";
            this.divisoes.Name = "divisoes";
            this.divisoes.ReadOnly = true;
            this.divisoes.Width = 75;
            this.objetivo_desc.DataPropertyName = "objetivo_desc";
            this.objetivo_desc.HeaderText = "Objetivo";
            this.objetivo_desc.Name = "objetivo_desc";
            this.objetivo_desc.ReadOnly = true;
            this.objetivo_desc.Width = 150;
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            this.txtDescricao.AutoSizeFont = false;
            this.txtDescricao.BackColor = Color.White;
            this.txtDescricao.BoundText = "";
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.txtDescricao.ForeColor = Color.Black;
            this.txtDescricao.IsEnterIgnoreTab = false;
            this.txtDescricao.Location = new System.Drawing.Point(10, 39);
            this.txtDescricao.MaxLength = (int)byte.MaxValue;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(390, 25);
            this.txtDescricao.TabIndex = 126;
            this.txtDescricao.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Standard;
            this.txtDescricao.TextFormat = (string)null;
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.labelCmp1.ForeColor = Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 17);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(67, 19);
            this.labelCmp1.TabIndex = 125;
            this.labelCmp1.Text = "Descrição";
            this.txtCodigoExterno.AutoSizeFont = false;
            this.txtCodigoExterno.BackColor = Color.White;
            this.txtCodigoExterno.BoundText = "";
            this.txtCodigoExterno.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.txtCodigoExterno.ForeColor = Color.Black;
            this.txtCodigoExterno.IsEnterIgnoreTab = false;
            this.txtCodigoExterno.Location = new System.Drawing.Point(406, 39);
            this.txtCodigoExterno.MaxLength = (int)byte.MaxValue;
            this.txtCodigoExterno.Name = "txtCodigoExterno";
            this.txtCodigoExterno.ReadOnly = true;
            this.txtCodigoExterno.Size = new System.Drawing.Size(126, 25);
            this.txtCodigoExterno.TabIndex = 129;
            this.txtCodigoExterno.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Standard;
            this.txtCodigoExterno.TextFormat = (string)null;
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10f);
            this.labelCmp2.ForeColor = Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(402, 17);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(53, 19);
            this.labelCmp2.TabIndex = 128;
            this.labelCmp2.Text = "Código";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 17f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 404);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(559, 404);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(559, 404);
            this.Name = "RotinaTreinoEditorFrm";
            this.Text = "Rotina de Treino - Cadastro";
            this.Title = "Rotina de Treino - Cadastro";
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.pnlExercAcoes.ResumeLayout(false);
            this.pnlExercAcoes.PerformLayout();
            ((ISupportInitialize)this.dtgRotinaTreino).EndInit();
            this.ResumeLayout(false);
        }
    }
}
