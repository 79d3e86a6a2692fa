namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CatracaHistoricoDataFrm
    {
        private System.ComponentModel.IContainer components = null;

        private Library.Components.Windows.Data.DataGridViewCmp dtgAcesso;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp2;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpDtFinal;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpDtInicio;
        private Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.ComboBoxCmp cmbReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_acesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn matricula;
        private System.Windows.Forms.DataGridViewTextBoxColumn nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn referencia;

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
                        this.dtgAcesso = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.data_acesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.matricula = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.dtpDtFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpDtInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbReferencia = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAcesso)).BeginInit();
            this.groupBoxCmp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbReferencia);
            this.grpOpcoesPesquisa.Controls.Add(this.groupBoxCmp2);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(552, 175);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.groupBoxCmp2, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbReferencia, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 483);
            this.pnlBottom.Size = new System.Drawing.Size(567, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(458, 98);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(567, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(567, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgAcesso);
            this.pnlFormContainer.Size = new System.Drawing.Size(569, 513);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgAcesso, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(279, 19);
            this.lblTituloJanela.Text = "Histórico de Acesso por Data - Pesquisa";
            // 
            // dtgAcesso
            // 
            this.dtgAcesso.AllowUserToAddRows = false;
            this.dtgAcesso.AllowUserToDeleteRows = false;
            this.dtgAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgAcesso.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgAcesso.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAcesso.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgAcesso.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAcesso.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.data_acesso,
            this.matricula,
            this.nome,
            this.referencia});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAcesso.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgAcesso.EnableHeadersVisualStyles = false;
            this.dtgAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgAcesso.IsAsyncDataBind = true;
            this.dtgAcesso.IsEnterToTab = true;
            this.dtgAcesso.Location = new System.Drawing.Point(7, 235);
            this.dtgAcesso.MaintainSelection = true;
            this.dtgAcesso.Name = "dtgAcesso";
            this.dtgAcesso.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAcesso.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgAcesso.RowHeadersWidth = 25;
            this.dtgAcesso.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgAcesso.RowSelectStyleFromColumn = null;
            this.dtgAcesso.Size = new System.Drawing.Size(552, 242);
            this.dtgAcesso.StandardTab = true;
            this.dtgAcesso.TabIndex = 1;
            this.dtgAcesso.UseUniqueSelRow = false;
            // 
            // data_acesso
            // 
            this.data_acesso.DataPropertyName = "data_acesso";
            this.data_acesso.HeaderText = "Data";
            this.data_acesso.Name = "data_acesso";
            this.data_acesso.ReadOnly = true;
            this.data_acesso.Width = 140;
            // 
            // matricula
            // 
            this.matricula.DataPropertyName = "matricula";
            this.matricula.HeaderText = "Matrícula";
            this.matricula.Name = "matricula";
            this.matricula.ReadOnly = true;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 250;
            // 
            // referencia
            // 
            this.referencia.DataPropertyName = "referencia_desc";
            this.referencia.HeaderText = "Referência";
            this.referencia.Name = "referencia";
            this.referencia.ReadOnly = true;
            this.referencia.Width = 150;
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.dtpDtFinal);
            this.groupBoxCmp2.Controls.Add(this.dtpDtInicio);
            this.groupBoxCmp2.Controls.Add(this.labelCmp7);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(10, 19);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(260, 70);
            this.groupBoxCmp2.TabIndex = 58;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Período de acesso";
            // 
            // dtpDtFinal
            // 
            this.dtpDtFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDtFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpDtFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDtFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpDtFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDtFinal.IsNullValue = true;
            this.dtpDtFinal.Location = new System.Drawing.Point(144, 31);
            this.dtpDtFinal.MaxDate = new System.DateTime(0L);
            this.dtpDtFinal.MinDate = new System.DateTime(0L);
            this.dtpDtFinal.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDtFinal.Name = "dtpDtFinal";
            this.dtpDtFinal.Size = new System.Drawing.Size(105, 25);
            this.dtpDtFinal.TabIndex = 4;
            this.dtpDtFinal.UseLimitValidation = false;
            this.dtpDtFinal.Value = new System.DateTime(0L);
            // 
            // dtpDtInicio
            // 
            this.dtpDtInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDtInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpDtInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDtInicio.ForeColor = System.Drawing.Color.Black;
            this.dtpDtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDtInicio.IsNullValue = true;
            this.dtpDtInicio.Location = new System.Drawing.Point(11, 31);
            this.dtpDtInicio.MaxDate = new System.DateTime(0L);
            this.dtpDtInicio.MinDate = new System.DateTime(0L);
            this.dtpDtInicio.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDtInicio.Name = "dtpDtInicio";
            this.dtpDtInicio.Size = new System.Drawing.Size(105, 25);
            this.dtpDtInicio.TabIndex = 3;
            this.dtpDtInicio.UseLimitValidation = false;
            this.dtpDtInicio.Value = new System.DateTime(0L);
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(122, 37);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(16, 19);
            this.labelCmp7.TabIndex = 2;
            this.labelCmp7.Text = "à";
            // 
            // cmbReferencia
            // 
            this.cmbReferencia.AcceptAllText = false;
            this.cmbReferencia.BackColor = System.Drawing.Color.White;
            this.cmbReferencia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbReferencia.ForeColor = System.Drawing.Color.Black;
            this.cmbReferencia.FormattingEnabled = true;
            this.cmbReferencia.Items.AddRange(new object[] {
            "",
            "ALUNO",
            "FUNCIONARIO",
            "PERSONAL"});
            this.cmbReferencia.Location = new System.Drawing.Point(21, 120);
            this.cmbReferencia.Name = "cmbReferencia";
            this.cmbReferencia.Size = new System.Drawing.Size(121, 25);
            this.cmbReferencia.TabIndex = 63;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(17, 98);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(71, 19);
            this.labelCmp1.TabIndex = 64;
            this.labelCmp1.Text = "Referência";
            // 
            // CatracaHistoricoDataFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 513);
            this.DataGrid = this.dtgAcesso;
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "CatracaHistoricoDataFrm";
            this.Text = "Histórico de Acesso por Data - Pesquisa";
            this.Title = "Histórico de Acesso por Data - Pesquisa";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgAcesso)).EndInit();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
