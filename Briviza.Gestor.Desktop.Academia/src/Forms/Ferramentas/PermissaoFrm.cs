/*
 * Implements a restriction search screen on top of the base search form's overridden hooks.
 * Inicializar fills the group and permission filters; ExecutarBusca turns the filter controls into
 * arguments for GrupoPst.Listar, scoped to the current company. CriarExclusao reads the selected
 * row's tipo from the grid's bound table and removes the record inside a transaction on base.Sql.
 * CriarEditor asks, only when adding, whether the restriction targets one employee and passes the
 * answer to PermissaoEditorFrm.
 */
using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using System.Data;
using System.Drawing;
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms.Ferramentas
{
    /// <summary>
    /// Search screen listing usage restrictions by group, permission and tag; it also opens the
    /// editor and removes the selected restriction.
    /// </summary>
    public class PermissaoFrm : BasePesquisaFrm
    {
    #region . Protected Method's .

        /// <summary>
        /// Loads both combos from Pesquisar results, showing the "nome" column and using "id" as
        /// each item's value, then puts focus on the group filter.
        /// </summary>
        protected override void Inicializar()
        {
            PermissaoPst objPermissao = null;
            GrupoPst objGrupo = null;

            try
            {
                objGrupo = new GrupoPst();
                objGrupo.Filters = new List<BaseMdl.Filter>();
                // Only groups with status "AT" are offered in the filter.
                objGrupo.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.IsEqual, "AT"));
                cmbGrupo.LoadDataSource("nome", "id", objGrupo.Pesquisar(), true, false);

                // Unlike groups, permissions are loaded with no filter.
                objPermissao = new PermissaoPst();
                cmbPermissao.LoadDataSource("nome", "id", objPermissao.Pesquisar(), true, false);

                cmbGrupo.Focus();


            }
            finally
            {
                // There is no catch, so a failing Pesquisar propagates to the caller after the
                // locals are cleared.
                objPermissao = null;
                objGrupo = null;
            }
        }

        protected override DataTable ExecutarBusca()
        {
            try
            {
                // The result table comes from Listar on a GrupoPst instance.
                GrupoPst objCancelamento = new GrupoPst();

                // -1 means no group filter when nothing is selected.
                int vGrupo = -1;
                if (cmbGrupo.IsSelected)
                    vGrupo = Convert.ToInt32(cmbGrupo.SelectedValue);

                // -1 means no permission filter when nothing is selected.
                int vPermissao = -1;
                if (cmbPermissao.IsSelected)
                    vPermissao = Convert.ToInt32(cmbPermissao.SelectedValue);
                // The tag text is passed exactly as typed, without trimming.
                string vTag = txtTag.Text;

                // Results are always limited to the current company.
                return objCancelamento.Listar(vGrupo, -1, vPermissao, vTag, Global.Empresa.Id, -1, (short)0);
            }
            finally
            {
                //= nada
            }
        }

        //= desativar
        protected override DataActionItf CriarExclusao(object SelRow)
        {
            // The filter expression is built from SelRow; for SelRow 12 it reads "id = 12". If no
            // row matches, indexing [0] throws.
            try
            {
                // The selected id is looked up in the grid's bound table, and that row's "tipo"
                // decides which removal runs.
                object vTipo = ((DataTable)this.dtgPermissao.DataSource).Select("id = " + Convert.ToString(SelRow))[0]["tipo"];
                // A null tipo removes nothing and opens no transaction.
                if (vTipo != DBNull.Value)
                {
                    // The transaction opens only once tipo is known to be non-null, so every path
                    // below reaches Commit unless a removal call throws.
                    base.Sql.BeginTransaction();

                    // Tipo 0 is removed through RemoverItem scoped to the current company; tipo 1
                    // through RemoverItemFunc by id alone. Any other value commits an empty
                    // transaction.
                    if (Convert.ToInt32(vTipo).Equals(0))
                    {
                        GrupoPst objGrupoPst = new GrupoPst();
                        objGrupoPst.RemoverItem(Convert.ToInt32(SelRow), Global.Empresa.Id);
                    }
                    else if (Convert.ToInt32(vTipo).Equals(1))
                    {
                        GrupoPst objGrupoPst = new GrupoPst();
                        objGrupoPst.RemoverItemFunc(Convert.ToInt32(SelRow));
                    }

                    // Commit runs only after the chosen removal call has returned.
                    base.Sql.Commit();
                }
            }
            catch
            {
                // Undoes a partial removal before the error is passed on to the caller.
                base.Sql.Rollback();
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }


            // The removal has already been done here, so no data action is handed back.
            return null;
        }

        /// <summary>
        /// The answer decides which kind of restriction the new editor is set up for.
        /// </summary>
        protected override BaseEditorFrm CriarEditor()
        {
            bool vUseRestFunc = false;

            // The group-or-employee question is asked only when adding; when editing, UseRestFunc
            // stays false.
            if (!this.IsEditing)
            {
                vUseRestFunc = base.ShowDialogQuestion("Incluir uma restrição específica para um funcionário?") == DialogResult.Yes;
            }

            // The editor receives the answer through UseRestFunc, and PermissionObject is set on
            // the same instance.
            return new PermissaoEditorFrm { PermissionObject = "frmPermissaoEditor", UseRestFunc = vUseRestFunc };
        }


        #endregion

        #region . Contructor and Dispose .

        /// <summary>
        /// InitializeComponent creates the grid and filter controls before the base hooks use them.
        /// </summary>
        public PermissaoFrm()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        #region . Windows Method's .
        private System.ComponentModel.IContainer components;
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgPermissao;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbGrupo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbPermissao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtTag;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn permissao_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn permissao_objeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn tag;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;

        /// <summary>
        /// Releases designer components, if any exist, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns bind to tipo_desc, grupo_nome, permissao_nome, permissao_objeto, tag
        /// and a hidden id column, which supplies the id that CriarExclusao looks up. Equal minimum
        /// and maximum sizes fix the window at 584 by 437. DataGrid hands dtgPermissao to the base
        /// form, and the Use flags set to false turn off the detail, extra-menu, search and
        /// transfer features.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgPermissao = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permissao_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.permissao_objeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbGrupo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbPermissao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtTag = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPermissao)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.txtTag);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp3);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbPermissao);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp2);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbGrupo);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(568, 125);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbGrupo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp2, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbPermissao, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp3, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtTag, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 407);
            this.pnlBottom.Size = new System.Drawing.Size(582, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(477, 87);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.Size = new System.Drawing.Size(582, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(582, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgPermissao);
            this.pnlFormContainer.Size = new System.Drawing.Size(584, 437);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgPermissao, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(193, 19);
            this.lblTituloJanela.Text = "Restrição de Uso - Pesquisa";
            // 
            // dtgPermissao
            // 
            this.dtgPermissao.AllowUserToAddRows = false;
            this.dtgPermissao.AllowUserToDeleteRows = false;
            this.dtgPermissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dtgPermissao.BackgroundColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgPermissao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgPermissao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPermissao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipo,
            this.grupo,
            this.permissao_nome,
            this.permissao_objeto,
            this.tag,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPermissao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgPermissao.EnableHeadersVisualStyles = false;
            this.dtgPermissao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgPermissao.IsAsyncDataBind = true;
            this.dtgPermissao.IsEnterToTab = true;
            this.dtgPermissao.Location = new System.Drawing.Point(7, 185);
            this.dtgPermissao.MaintainSelection = true;
            this.dtgPermissao.Name = "dtgPermissao";
            this.dtgPermissao.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPermissao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgPermissao.RowHeadersWidth = 25;
            this.dtgPermissao.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgPermissao.RowSelectStyleFromColumn = null;
            this.dtgPermissao.Size = new System.Drawing.Size(568, 214);
            this.dtgPermissao.StandardTab = true;
            this.dtgPermissao.TabIndex = 45;
            this.dtgPermissao.UseUniqueSelRow = false;
            // 
            // tipo
            // 
            this.tipo.DataPropertyName = "tipo_desc";
            this.tipo.HeaderText = "Tipo";
            this.tipo.Name = "tipo";
            this.tipo.ReadOnly = true;
            // 
            // grupo
            // 
            this.grupo.DataPropertyName = "grupo_nome";
            this.grupo.HeaderText = "Grupo / Funcionário";
            this.grupo.Name = "grupo";
            this.grupo.ReadOnly = true;
            this.grupo.Width = 200;
            // 
            // permissao_nome
            // 
            this.permissao_nome.DataPropertyName = "permissao_nome";
            this.permissao_nome.HeaderText = "Permissão";
            this.permissao_nome.Name = "permissao_nome";
            this.permissao_nome.ReadOnly = true;
            this.permissao_nome.Width = 200;
            // 
            // permissao_objeto
            // 
            this.permissao_objeto.DataPropertyName = "permissao_objeto";
            this.permissao_objeto.HeaderText = "Objeto";
            this.permissao_objeto.Name = "permissao_objeto";
            this.permissao_objeto.ReadOnly = true;
            this.permissao_objeto.Width = 200;
            // 
            // tag
            // 
            this.tag.DataPropertyName = "tag";
            this.tag.HeaderText = "Tag";
            this.tag.Name = "tag";
            this.tag.ReadOnly = true;
            this.tag.Width = 200;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 19);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(48, 19);
            this.labelCmp1.TabIndex = 0;
            this.labelCmp1.Text = "Grupo";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AcceptAllText = false;
            this.cmbGrupo.BackColor = System.Drawing.Color.White;
            this.cmbGrupo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbGrupo.ForeColor = System.Drawing.Color.Black;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.Location = new System.Drawing.Point(10, 41);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.Size = new System.Drawing.Size(271, 25);
            this.cmbGrupo.TabIndex = 1;
            // 
            // cmbPermissao
            // 
            this.cmbPermissao.AcceptAllText = false;
            this.cmbPermissao.BackColor = System.Drawing.Color.White;
            this.cmbPermissao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbPermissao.ForeColor = System.Drawing.Color.Black;
            this.cmbPermissao.FormattingEnabled = true;
            this.cmbPermissao.Location = new System.Drawing.Point(287, 41);
            this.cmbPermissao.Name = "cmbPermissao";
            this.cmbPermissao.Size = new System.Drawing.Size(271, 25);
            this.cmbPermissao.TabIndex = 14;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(283, 19);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(70, 19);
            this.labelCmp2.TabIndex = 13;
            this.labelCmp2.Text = "Permissão";
            // 
            // txtTag
            // 
            this.txtTag.AutoSizeFont = false;
            this.txtTag.BackColor = System.Drawing.Color.White;
            this.txtTag.BoundText = "";
            this.txtTag.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtTag.ForeColor = System.Drawing.Color.Black;
            this.txtTag.IsEnterIgnoreTab = false;
            this.txtTag.Location = new System.Drawing.Point(10, 89);
            this.txtTag.MaxLength = 225;
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(461, 25);
            this.txtTag.TabIndex = 81;
            this.txtTag.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Alfanumeric;
            this.txtTag.TextFormat = null;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 67);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(29, 19);
            this.labelCmp3.TabIndex = 82;
            this.labelCmp3.Text = "Tag";
            // 
            // PermissaoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 437);
            this.DataGrid = this.dtgPermissao;
            this.MaximumSize = new System.Drawing.Size(584, 437);
            this.MinimumSize = new System.Drawing.Size(584, 437);
            this.Name = "PermissaoFrm";
            this.Text = "Restrição de Uso - Pesquisa";
            this.Title = "Restrição de Uso - Pesquisa";
            this.UseDetalhar = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPermissao)).EndInit();
            this.ResumeLayout(false);

        #endregion       



        }
    }
}
