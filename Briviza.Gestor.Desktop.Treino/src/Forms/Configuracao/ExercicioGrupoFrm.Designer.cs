using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Desktop.Treino.Forms.Configuracao
{
    partial class ExercicioGrupoFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DataGridViewCmp dtgDados;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4a = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4b = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgDados = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDados)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(0, 10);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Visible = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 292);
            this.pnlBottom.Size = new System.Drawing.Size(386, 30);
            this.pnlBottom.TabIndex = 16;
            this.pnlBottom.Visible = false;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(432, 38);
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
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new System.Drawing.Size(386, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(386, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgDados);
            this.pnlFormContainer.Size = new System.Drawing.Size(388, 324);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgDados, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(168, 19);
            this.lblTituloJanela.Text = "Grupo Muscular - Editar";
            // 
            // dtgDados
            // 
            this.dtgDados.AllowUserToAddRows = false;
            this.dtgDados.AllowUserToDeleteRows = false;
            this.dtgDados.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgDados.ColEditableNameList = null;
            DataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            DataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 10F);
            DataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDados.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle4;
            this.dtgDados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricao,
            this.id});
            DataGridViewCellStyle4a.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4a.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle4a.Font = new System.Drawing.Font("Segoe UI", 10F);
            DataGridViewCellStyle4a.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle4a.SelectionBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            DataGridViewCellStyle4a.SelectionForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle4a.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDados.DefaultCellStyle = DataGridViewCellStyle4a;
            this.dtgDados.EnableHeadersVisualStyles = false;
            this.dtgDados.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgDados.IsAsyncDataBind = true;
            this.dtgDados.IsEnterToTab = true;
            this.dtgDados.Location = new System.Drawing.Point(7, 54);
            this.dtgDados.MaintainSelection = true;
            this.dtgDados.Name = "dtgDados";
            this.dtgDados.ReadOnly = true;
            DataGridViewCellStyle4b.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle4b.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            DataGridViewCellStyle4b.Font = new System.Drawing.Font("Segoe UI", 10F);
            DataGridViewCellStyle4b.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle4b.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            DataGridViewCellStyle4b.SelectionBackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            DataGridViewCellStyle4b.SelectionForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle4b.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDados.RowHeadersDefaultCellStyle = DataGridViewCellStyle4b;
            this.dtgDados.RowHeadersWidth = 25;
            this.dtgDados.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgDados.RowSelectStyleFromColumn = null;
            this.dtgDados.Size = new System.Drawing.Size(372, 260);
            this.dtgDados.StandardTab = true;
            this.dtgDados.TabIndex = 45;
            this.dtgDados.UseUniqueSelRow = false;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 300;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // ExercicioGrupoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 324);
            this.DataGrid = this.dtgDados;
            this.MaximumSize = new System.Drawing.Size(388, 324);
            this.MinimumSize = new System.Drawing.Size(388, 324);
            this.Name = "ExercicioGrupoFrm";
            this.Text = "Grupo Muscular - Pesquisa";
            this.Title = "Grupo Muscular - Editar";
            this.UseDetalhar = false;
            this.UseLimpar = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
