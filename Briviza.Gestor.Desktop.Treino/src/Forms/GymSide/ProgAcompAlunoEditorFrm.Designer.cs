namespace Briviza.Gestor.Desktop.Treino.Forms.GymSide
{
    partial class ProgAcompAlunoEditorFrm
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
            this.flowLayoutPanelCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.FlowLayoutPanelCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblDataInicio = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.btnConsultaAluno = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.dtpIngresso = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbProgAcomp = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblProgAcomp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMatricula = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(423, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 188);
            this.pnlBottom.Size = new System.Drawing.Size(423, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Controls.Add(this.groupBoxCmp1);
            this.pnlFormTitle.Controls.Add(this.flowLayoutPanelCmp1);
            this.pnlFormTitle.Size = new System.Drawing.Size(423, 20);
            this.pnlFormTitle.Controls.SetChildIndex(this.lblTituloJanela, 0);
            this.pnlFormTitle.Controls.SetChildIndex(this.flowLayoutPanelCmp1, 0);
            this.pnlFormTitle.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(425, 218);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(230, 19);
            this.lblTituloJanela.Text = "Acompanhamento - Incluir Aluno";
            // 
            // flowLayoutPanelCmp1
            // 
            this.flowLayoutPanelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.flowLayoutPanelCmp1.ForeColor = System.Drawing.Color.Black;
            this.flowLayoutPanelCmp1.Location = new System.Drawing.Point(3, 22);
            this.flowLayoutPanelCmp1.Name = "flowLayoutPanelCmp1";
            this.flowLayoutPanelCmp1.Size = new System.Drawing.Size(604, 229);
            this.flowLayoutPanelCmp1.TabIndex = 126;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(3, 20);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(200, 100);
            this.groupBoxCmp1.TabIndex = 126;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "groupBoxCmp1";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.lblDataInicio);
            this.grpCadastro.Controls.Add(this.btnConsultaAluno);
            this.grpCadastro.Controls.Add(this.dtpIngresso);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.cmbProgAcomp);
            this.grpCadastro.Controls.Add(this.lblProgAcomp);
            this.grpCadastro.Controls.Add(this.txtNome);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.txtMatricula);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 50);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(408, 133);
            this.grpCadastro.TabIndex = 126;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // lblDataInicio
            // 
            this.lblDataInicio.AutoSize = true;
            this.lblDataInicio.BackColor = System.Drawing.Color.Transparent;
            this.lblDataInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDataInicio.ForeColor = System.Drawing.Color.Black;
            this.lblDataInicio.Location = new System.Drawing.Point(280, 74);
            this.lblDataInicio.Name = "lblDataInicio";
            this.lblDataInicio.Size = new System.Drawing.Size(113, 19);
            this.lblDataInicio.TabIndex = 161;
            this.lblDataInicio.Text = "Data de Ingresso";
            // 
            // btnConsultaAluno
            // 
            this.btnConsultaAluno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultaAluno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnConsultaAluno.FlatAppearance.BorderSize = 0;
            this.btnConsultaAluno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsultaAluno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnConsultaAluno.ForeColor = System.Drawing.Color.White;
            this.btnConsultaAluno.Image = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.AjudaContexto;
            this.btnConsultaAluno.Location = new System.Drawing.Point(368, 45);
            this.btnConsultaAluno.Margin = new System.Windows.Forms.Padding(4);
            this.btnConsultaAluno.Name = "btnConsultaAluno";
            this.btnConsultaAluno.Size = new System.Drawing.Size(32, 25);
            this.btnConsultaAluno.TabIndex = 133;
            this.btnConsultaAluno.UseVisualStyleBackColor = false;
            this.btnConsultaAluno.Click += new System.EventHandler(this.btnConsultaAluno_Click);
            // 
            // dtpIngresso
            // 
            this.dtpIngresso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpIngresso.CustomFormat = "dd/MM/yyyy";
            this.dtpIngresso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpIngresso.ForeColor = System.Drawing.Color.Black;
            this.dtpIngresso.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIngresso.IsNullValue = true;
            this.dtpIngresso.Location = new System.Drawing.Point(284, 95);
            this.dtpIngresso.MaxDate = new System.DateTime(0L);
            this.dtpIngresso.MinDate = new System.DateTime(0L);
            this.dtpIngresso.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpIngresso.Name = "dtpIngresso";
            this.dtpIngresso.Size = new System.Drawing.Size(116, 25);
            this.dtpIngresso.TabIndex = 160;
            this.dtpIngresso.UseLimitValidation = false;
            this.dtpIngresso.Value = new System.DateTime(0L);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(122, 26);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(46, 19);
            this.labelCmp1.TabIndex = 131;
            this.labelCmp1.Text = "Nome";
            // 
            // cmbProgAcomp
            // 
            this.cmbProgAcomp.AcceptAllText = false;
            this.cmbProgAcomp.BackColor = System.Drawing.Color.White;
            this.cmbProgAcomp.DropDownWidth = 300;
            this.cmbProgAcomp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbProgAcomp.ForeColor = System.Drawing.Color.Black;
            this.cmbProgAcomp.FormattingEnabled = true;
            this.cmbProgAcomp.Location = new System.Drawing.Point(8, 95);
            this.cmbProgAcomp.Name = "cmbProgAcomp";
            this.cmbProgAcomp.Size = new System.Drawing.Size(270, 25);
            this.cmbProgAcomp.TabIndex = 159;
            this.ttpBase.SetToolTip(this.cmbProgAcomp, "Programa de acompanhamento desse dia e hora");
            // 
            // lblProgAcomp
            // 
            this.lblProgAcomp.AutoSize = true;
            this.lblProgAcomp.BackColor = System.Drawing.Color.Transparent;
            this.lblProgAcomp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblProgAcomp.ForeColor = System.Drawing.Color.Black;
            this.lblProgAcomp.Location = new System.Drawing.Point(4, 73);
            this.lblProgAcomp.Name = "lblProgAcomp";
            this.lblProgAcomp.Size = new System.Drawing.Size(205, 19);
            this.lblProgAcomp.TabIndex = 158;
            this.lblProgAcomp.Text = "Programa de Acompanhamento";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Enabled = false;
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.HideSelection = false;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(126, 45);
            this.txtNome.MaxLength = 10;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(235, 25);
            this.txtNome.TabIndex = 132;
            this.txtNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.STRING;
            this.txtNome.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtNome, "Nome do aluno");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(4, 26);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(66, 19);
            this.labelCmp2.TabIndex = 129;
            this.labelCmp2.Text = "Matrícula";
            // 
            // txtMatricula
            // 
            this.txtMatricula.AutoSizeFont = false;
            this.txtMatricula.BackColor = System.Drawing.Color.White;
            this.txtMatricula.BoundText = "";
            this.txtMatricula.Enabled = false;
            this.txtMatricula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMatricula.ForeColor = System.Drawing.Color.Black;
            this.txtMatricula.HideSelection = false;
            this.txtMatricula.IsEnterIgnoreTab = false;
            this.txtMatricula.Location = new System.Drawing.Point(8, 45);
            this.txtMatricula.MaxLength = 25;
            this.txtMatricula.Name = "txtMatricula";
            this.txtMatricula.Size = new System.Drawing.Size(112, 25);
            this.txtMatricula.TabIndex = 130;
            this.txtMatricula.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.INTEGER;
            this.txtMatricula.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtMatricula, "Matrícula do aluno");
            // 
            // ProgAcompAlunoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 218);
            this.MaximumSize = new System.Drawing.Size(425, 218);
            this.MinimumSize = new System.Drawing.Size(425, 218);
            this.Name = "ProgAcompAlunoEditorFrm";
            this.Text = "Acompanhamento - Ingressar Aluno";
            this.Title = "Acompanhamento - Incluir Aluno";
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Containers.FlowLayoutPanelCmp flowLayoutPanelCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.TextBoxCmp txtNome;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtMatricula;
        private Library.Components.Windows.Common.ButtonCmp btnConsultaAluno;
        private Library.Components.Windows.Common.LabelCmp lblDataInicio;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpIngresso;
        private Library.Components.Windows.Common.ComboBoxCmp cmbProgAcomp;
        private Library.Components.Windows.Common.LabelCmp lblProgAcomp;
    }
}
