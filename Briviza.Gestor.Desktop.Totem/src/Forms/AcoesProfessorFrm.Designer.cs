namespace Briviza.Gestor.Desktop.Totem.Forms
{
    partial class AcoesProfessorFrm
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
            this.groupBoxCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.pnlTreino = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.uscLogin = new Briviza.Gestor.Desktop.Totem.Components.LoginProfessorUsc();
            this.cmbDivisao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCustomCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.uscVerTreino = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.uscAutorizarTreino = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.uscLiberarTreinoHoje = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.pnlFicha = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblResumo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblAlunoObjetivo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctAlunoFoto = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.lblAlunoNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblAlunoProfessor = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblEscolha = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlTotem.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCustomCmp1.SuspendLayout();
            this.pnlTreino.SuspendLayout();
            this.pnlFicha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAlunoFoto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTotem
            // 
            this.pnlTotem.Controls.Add(this.groupBoxCustomCmp1);
            this.pnlTotem.Size = new System.Drawing.Size(1174, 543);
            this.pnlTotem.TabIndex = 9;
            this.pnlTotem.Controls.SetChildIndex(this.grpAluno, 0);
            this.pnlTotem.Controls.SetChildIndex(this.lblTituloTotemForm, 0);
            this.pnlTotem.Controls.SetChildIndex(this.groupBoxCustomCmp1, 0);
            // 
            // lblTituloTotemForm
            // 
            this.lblTituloTotemForm.BackColor = System.Drawing.Color.DimGray;
            this.lblTituloTotemForm.Size = new System.Drawing.Size(1174, 38);
            this.lblTituloTotemForm.TabIndex = 10;
            this.lblTituloTotemForm.Text = "AÇÕES DO PROFESSOR";
            // 
            // grpAluno
            // 
            this.grpAluno.Size = new System.Drawing.Size(568, 493);
            this.grpAluno.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(1174, 22);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Size = new System.Drawing.Size(1176, 545);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // groupBoxCustomCmp1
            // 
            this.groupBoxCustomCmp1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCustomCmp1.Controls.Add(this.pnlTreino);
            this.groupBoxCustomCmp1.Controls.Add(this.lblEscolha);
            this.groupBoxCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.groupBoxCustomCmp1.ForeColor = System.Drawing.Color.White;
            this.groupBoxCustomCmp1.Location = new System.Drawing.Point(585, 39);
            this.groupBoxCustomCmp1.Name = "groupBoxCustomCmp1";
            this.groupBoxCustomCmp1.Size = new System.Drawing.Size(578, 493);
            this.groupBoxCustomCmp1.TabIndex = 16;
            this.groupBoxCustomCmp1.TabStop = false;
            this.groupBoxCustomCmp1.Text = "Ação";
            // 
            // pnlTreino
            // 
            this.pnlTreino.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTreino.BackColor = System.Drawing.Color.Transparent;
            this.pnlTreino.Controls.Add(this.uscLogin);
            this.pnlTreino.Controls.Add(this.cmbDivisao);
            this.pnlTreino.Controls.Add(this.labelCustomCmp3);
            this.pnlTreino.Controls.Add(this.uscVerTreino);
            this.pnlTreino.Controls.Add(this.uscAutorizarTreino);
            this.pnlTreino.Controls.Add(this.uscLiberarTreinoHoje);
            this.pnlTreino.Controls.Add(this.pnlFicha);
            this.pnlTreino.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlTreino.ForeColor = System.Drawing.Color.Black;
            this.pnlTreino.Location = new System.Drawing.Point(11, 33);
            this.pnlTreino.Name = "pnlTreino";
            this.pnlTreino.Size = new System.Drawing.Size(557, 458);
            this.pnlTreino.TabIndex = 154;
            // 
            // uscLogin
            // 
            this.uscLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscLogin.AutoSize = true;
            this.uscLogin.BackColor = System.Drawing.Color.Transparent;
            this.uscLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscLogin.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Add;
            this.uscLogin.Location = new System.Drawing.Point(1, 163);
            this.uscLogin.Margin = new System.Windows.Forms.Padding(6);
            this.uscLogin.Name = "uscLogin";
            this.uscLogin.Professor = null;
            this.uscLogin.Size = new System.Drawing.Size(550, 326);
            this.uscLogin.TabIndex = 37;
            // 
            // cmbDivisao
            // 
            this.cmbDivisao.AcceptAllText = false;
            this.cmbDivisao.BackColor = System.Drawing.Color.White;
            this.cmbDivisao.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.cmbDivisao.ForeColor = System.Drawing.Color.Black;
            this.cmbDivisao.FormattingEnabled = true;
            this.cmbDivisao.Location = new System.Drawing.Point(155, 164);
            this.cmbDivisao.Name = "cmbDivisao";
            this.cmbDivisao.Size = new System.Drawing.Size(85, 36);
            this.cmbDivisao.TabIndex = 155;
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp3.Location = new System.Drawing.Point(1, 167);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(162, 28);
            this.labelCustomCmp3.TabIndex = 156;
            this.labelCustomCmp3.Text = "Divisão de Hoje:";
            // 
            // uscVerTreino
            // 
            this.uscVerTreino.BackColor = System.Drawing.Color.Transparent;
            this.uscVerTreino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscVerTreino.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVerTreino.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Add;
            this.uscVerTreino.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Action;
            this.uscVerTreino.Location = new System.Drawing.Point(6, 209);
            this.uscVerTreino.Margin = new System.Windows.Forms.Padding(6);
            this.uscVerTreino.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscVerTreino.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscVerTreino.Name = "uscVerTreino";
            this.uscVerTreino.Size = new System.Drawing.Size(85, 105);
            this.uscVerTreino.TabIndex = 38;
            this.uscVerTreino.Titulo = "Visualizar o Treino";
            this.uscVerTreino.Click += new System.EventHandler(this.uscVerTreino_Click);
            // 
            // uscAutorizarTreino
            // 
            this.uscAutorizarTreino.BackColor = System.Drawing.Color.Transparent;
            this.uscAutorizarTreino.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscAutorizarTreino.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAutorizarTreino.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Add;
            this.uscAutorizarTreino.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Action;
            this.uscAutorizarTreino.Location = new System.Drawing.Point(200, 209);
            this.uscAutorizarTreino.Margin = new System.Windows.Forms.Padding(6);
            this.uscAutorizarTreino.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscAutorizarTreino.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscAutorizarTreino.Name = "uscAutorizarTreino";
            this.uscAutorizarTreino.Size = new System.Drawing.Size(85, 105);
            this.uscAutorizarTreino.TabIndex = 36;
            this.uscAutorizarTreino.Titulo = "Autorizar o Treino";
            this.uscAutorizarTreino.Click += new System.EventHandler(this.uscAutorizarTreino_Click);
            // 
            // uscLiberarTreinoHoje
            // 
            this.uscLiberarTreinoHoje.BackColor = System.Drawing.Color.Transparent;
            this.uscLiberarTreinoHoje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscLiberarTreinoHoje.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscLiberarTreinoHoje.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Add;
            this.uscLiberarTreinoHoje.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Action;
            this.uscLiberarTreinoHoje.Location = new System.Drawing.Point(103, 209);
            this.uscLiberarTreinoHoje.Margin = new System.Windows.Forms.Padding(6);
            this.uscLiberarTreinoHoje.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscLiberarTreinoHoje.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscLiberarTreinoHoje.Name = "uscLiberarTreinoHoje";
            this.uscLiberarTreinoHoje.Size = new System.Drawing.Size(85, 105);
            this.uscLiberarTreinoHoje.TabIndex = 35;
            this.uscLiberarTreinoHoje.Titulo = "Liberar o Treino Hoje";
            this.uscLiberarTreinoHoje.Click += new System.EventHandler(this.uscLiberarTreinoHoje_Click);
            // 
            // pnlFicha
            // 
            this.pnlFicha.BackColor = System.Drawing.Color.White;
            this.pnlFicha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFicha.Controls.Add(this.lblResumo);
            this.pnlFicha.Controls.Add(this.lblAlunoObjetivo);
            this.pnlFicha.Controls.Add(this.pctAlunoFoto);
            this.pnlFicha.Controls.Add(this.lblAlunoNome);
            this.pnlFicha.Controls.Add(this.lblAlunoProfessor);
            this.pnlFicha.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFicha.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlFicha.ForeColor = System.Drawing.Color.Black;
            this.pnlFicha.Location = new System.Drawing.Point(0, 0);
            this.pnlFicha.Name = "pnlFicha";
            this.pnlFicha.Size = new System.Drawing.Size(557, 155);
            this.pnlFicha.TabIndex = 0;
            // 
            // lblResumo
            // 
            this.lblResumo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblResumo.BackColor = System.Drawing.Color.Transparent;
            this.lblResumo.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblResumo.ForeColor = System.Drawing.Color.Red;
            this.lblResumo.Location = new System.Drawing.Point(130, 79);
            this.lblResumo.Name = "lblResumo";
            this.lblResumo.Size = new System.Drawing.Size(416, 28);
            this.lblResumo.TabIndex = 153;
            this.lblResumo.Text = "Resumo: ...";
            // 
            // lblAlunoObjetivo
            // 
            this.lblAlunoObjetivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlunoObjetivo.BackColor = System.Drawing.Color.Transparent;
            this.lblAlunoObjetivo.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblAlunoObjetivo.ForeColor = System.Drawing.Color.Black;
            this.lblAlunoObjetivo.Location = new System.Drawing.Point(130, 51);
            this.lblAlunoObjetivo.Name = "lblAlunoObjetivo";
            this.lblAlunoObjetivo.Size = new System.Drawing.Size(416, 28);
            this.lblAlunoObjetivo.TabIndex = 152;
            this.lblAlunoObjetivo.Text = "Objetivo: ...";
            // 
            // pctAlunoFoto
            // 
            this.pctAlunoFoto.BackColor = System.Drawing.Color.Transparent;
            this.pctAlunoFoto.BackgroundImage = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Pessoa;
            this.pctAlunoFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctAlunoFoto.Dock = System.Windows.Forms.DockStyle.Left;
            this.pctAlunoFoto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctAlunoFoto.ForeColor = System.Drawing.Color.Black;
            this.pctAlunoFoto.HashName = null;
            this.pctAlunoFoto.IsChanged = false;
            this.pctAlunoFoto.Location = new System.Drawing.Point(0, 0);
            this.pctAlunoFoto.Name = "pctAlunoFoto";
            this.pctAlunoFoto.Size = new System.Drawing.Size(124, 153);
            this.pctAlunoFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctAlunoFoto.TabIndex = 151;
            this.pctAlunoFoto.TabStop = false;
            this.ttpBase.SetToolTip(this.pctAlunoFoto, "Foto do aluno");
            // 
            // lblAlunoNome
            // 
            this.lblAlunoNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlunoNome.BackColor = System.Drawing.Color.Transparent;
            this.lblAlunoNome.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblAlunoNome.ForeColor = System.Drawing.Color.Black;
            this.lblAlunoNome.Location = new System.Drawing.Point(130, 0);
            this.lblAlunoNome.Name = "lblAlunoNome";
            this.lblAlunoNome.Size = new System.Drawing.Size(416, 28);
            this.lblAlunoNome.TabIndex = 147;
            this.lblAlunoNome.Text = "Aluno: ...";
            // 
            // lblAlunoProfessor
            // 
            this.lblAlunoProfessor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAlunoProfessor.BackColor = System.Drawing.Color.Transparent;
            this.lblAlunoProfessor.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblAlunoProfessor.ForeColor = System.Drawing.Color.Black;
            this.lblAlunoProfessor.Location = new System.Drawing.Point(130, 25);
            this.lblAlunoProfessor.Name = "lblAlunoProfessor";
            this.lblAlunoProfessor.Size = new System.Drawing.Size(416, 28);
            this.lblAlunoProfessor.TabIndex = 148;
            this.lblAlunoProfessor.Text = "Professor: ...";
            // 
            // lblEscolha
            // 
            this.lblEscolha.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEscolha.BackColor = System.Drawing.Color.Transparent;
            this.lblEscolha.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblEscolha.ForeColor = System.Drawing.Color.White;
            this.lblEscolha.Location = new System.Drawing.Point(3, 30);
            this.lblEscolha.Name = "lblEscolha";
            this.lblEscolha.Size = new System.Drawing.Size(572, 438);
            this.lblEscolha.TabIndex = 156;
            this.lblEscolha.Text = "Escolha o aluno para registrar uma ação...";
            this.lblEscolha.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AcoesProfessorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 545);
            this.Name = "AcoesProfessorFrm";
            this.Text = "Title";
            this.pnlTotem.ResumeLayout(false);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCustomCmp1.ResumeLayout(false);
            this.pnlTreino.ResumeLayout(false);
            this.pnlTreino.PerformLayout();
            this.pnlFicha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctAlunoFoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Containers.GroupBoxCustomCmp groupBoxCustomCmp1;
        private Library.Components.Windows.Common.LabelCustomCmp lblAlunoProfessor;
        private Library.Components.Windows.Common.LabelCustomCmp lblAlunoNome;
        private Library.Components.Windows.Common.PictureBoxCmp pctAlunoFoto;
        private Library.Components.Windows.Containers.PanelCmp pnlTreino;
        private Library.Components.Windows.Common.LabelCustomCmp lblEscolha;
        private Library.Components.Windows.Containers.PanelCustomCmp pnlFicha;
        private Library.Components.Windows.Common.LabelCustomCmp lblAlunoObjetivo;
        private Components.ServicoTotemUsc uscAutorizarTreino;
        private Components.ServicoTotemUsc uscLiberarTreinoHoje;
        private Components.LoginProfessorUsc uscLogin;
        private Components.ServicoTotemUsc uscVerTreino;
        private Library.Components.Windows.Common.ComboBoxCustomCmp cmbDivisao;
        private Library.Components.Windows.Common.LabelCustomCmp lblResumo;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp3;
    }
}
