using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    partial class AjudaContextoFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgDados = new DataGridViewCmp();
            this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtCodigo = new TextBoxCmp();
            this.lblCodigo = new LabelCmp();
            this.txtDescricao = new TextBoxCmp();
            this.lblDescricao = new LabelCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDados)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.txtDescricao);
            this.grpOpcoesPesquisa.Controls.Add(this.lblDescricao);
            this.grpOpcoesPesquisa.Controls.Add(this.txtCodigo);
            this.grpOpcoesPesquisa.Controls.Add(this.lblCodigo);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(525, 77);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblCodigo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtCodigo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblDescricao, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtDescricao, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.pnlBottom.Location = new System.Drawing.Point(0, 385);
            this.pnlBottom.Size = new System.Drawing.Size(539, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(525, 38);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "Buscar registros conforme opções informadas");
            this.btnBuscar.Visible = false;
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new System.Drawing.Size(539, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(539, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgDados);
            this.pnlFormContainer.Size = new System.Drawing.Size(541, 415);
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
            this.lblTituloJanela.Size = new System.Drawing.Size(186, 19);
            this.lblTituloJanela.Text = "Ajuda de Contexto - Busca";
            // 
            // dtgDados
            // 
            this.dtgDados.AllowUserToAddRows = false;
            this.dtgDados.AllowUserToDeleteRows = false;
            this.dtgDados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDados.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgDados.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCod,
            this.descricao,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDados.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDados.EnableHeadersVisualStyles = false;
            this.dtgDados.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgDados.IsAsyncDataBind = true;
            this.dtgDados.IsEnterToTab = true;
            this.dtgDados.Location = new System.Drawing.Point(7, 137);
            this.dtgDados.MaintainSelection = true;
            this.dtgDados.Name = "dtgDados";
            this.dtgDados.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDados.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgDados.RowHeadersWidth = 25;
            this.dtgDados.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgDados.RowSelectStyleFromColumn = null;
            this.dtgDados.Size = new System.Drawing.Size(525, 240);
            this.dtgDados.StandardTab = true;
            this.dtgDados.TabIndex = 45;
            this.dtgDados.UseUniqueSelRow = false;
            // 
            // colCod
            // 
            this.colCod.DataPropertyName = "codigo";
            this.colCod.HeaderText = "Código";
            this.colCod.Name = "colCod";
            this.colCod.ReadOnly = true;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição / Nome";
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 350;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoSizeFont = false;
            this.txtCodigo.BackColor = System.Drawing.Color.White;
            this.txtCodigo.BoundText = "";
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodigo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo.IsEnterIgnoreTab = false;
            this.txtCodigo.Location = new System.Drawing.Point(10, 40);
            this.txtCodigo.MaxLength = 255;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(131, 25);
            this.txtCodigo.TabIndex = 7;
            this.txtCodigo.TextBoxType = TextBoxTypeList.TEXT;
            this.txtCodigo.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCodigo, "Código para busca");
            this.txtCodigo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyUp);
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblCodigo.ForeColor = System.Drawing.Color.Black;
            this.lblCodigo.Location = new System.Drawing.Point(6, 18);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(53, 19);
            this.lblCodigo.TabIndex = 6;
            this.lblCodigo.Text = "Código";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoSizeFont = false;
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.BoundText = "";
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtDescricao.IsEnterIgnoreTab = false;
            this.txtDescricao.Location = new System.Drawing.Point(147, 40);
            this.txtDescricao.MaxLength = 255;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(369, 25);
            this.txtDescricao.TabIndex = 68;
            this.txtDescricao.TextBoxType = TextBoxTypeList.TEXT;
            this.txtDescricao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDescricao, "Descrição ou Nome para busca");
            this.txtDescricao.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDescricao_KeyUp);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDescricao.ForeColor = System.Drawing.Color.Black;
            this.lblDescricao.Location = new System.Drawing.Point(143, 18);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(117, 19);
            this.lblDescricao.TabIndex = 67;
            this.lblDescricao.Text = "Descrição / Nome";
            // 
            // AjudaContextoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 415);
            this.DataGrid = this.dtgDados;
            this.MaximumSize = new System.Drawing.Size(541, 415);
            this.MinimumSize = new System.Drawing.Size(541, 415);
            this.Name = "AjudaContextoFrm";
            this.Text = "Ajuda de Contexto - Busca";
            this.Title = "Ajuda de Contexto - Busca";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDados)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DataGridViewCmp dtgDados;
        private TextBoxCmp txtCodigo;
        private LabelCmp lblCodigo;
        private TextBoxCmp txtDescricao;
        private LabelCmp lblDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCod;
        private System.Windows.Forms.DataGridViewTextBoxColumn descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
    }
}
