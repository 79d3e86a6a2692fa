namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    partial class AlunoIdentificacaoEditorFrm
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
            this.uscAlunoIdentificacao = new Components.AlunoIdentificacaoUsc();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(755, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 508);
            this.pnlBottom.Size = new System.Drawing.Size(755, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(755, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.uscAlunoIdentificacao);
            this.pnlFormContainer.Size = new System.Drawing.Size(757, 538);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscAlunoIdentificacao, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(221, 19);
            this.lblTituloJanela.Text = "Identificação do Aluno - Alterar";
            // 
            // uscAlunoIdentificacao
            // 
            this.uscAlunoIdentificacao.AccessibleName = "1";
            this.uscAlunoIdentificacao.AlunoEdit = null;
            this.uscAlunoIdentificacao.AutoSize = true;
            this.uscAlunoIdentificacao.BackColor = System.Drawing.Color.Transparent;
            this.uscAlunoIdentificacao.ConsultorId = 0;
            this.uscAlunoIdentificacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlunoIdentificacao.FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.None;
            this.uscAlunoIdentificacao.Location = new System.Drawing.Point(7, 52);
            this.uscAlunoIdentificacao.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.uscAlunoIdentificacao.Name = "uscAlunoIdentificacao";
            this.uscAlunoIdentificacao.ProfessorId = 0;
            this.uscAlunoIdentificacao.Size = new System.Drawing.Size(740, 450);
            this.uscAlunoIdentificacao.TabIndex = 33;
            this.uscAlunoIdentificacao.VisitanteEdit = null;
            // 
            // AlunoIdentificacaoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 538);
            this.FormActionType = Library.Components.Desktop.Forms.FormActionTypeList.Alterar;
            this.MaximumSize = new System.Drawing.Size(757, 538);
            this.MinimumSize = new System.Drawing.Size(757, 538);
            this.Name = "AlunoIdentificacaoEditorFrm";
            this.Text = "Identificação do Aluno -  Cadastro";
            this.Title = "Identificação do Aluno -  Alterar";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Components.AlunoIdentificacaoUsc uscAlunoIdentificacao;
    }
}
