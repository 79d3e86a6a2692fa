using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class MigracaoPlanoEditorFrm
    {
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoId;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp lblContrato;
        private ComboBoxCmp cmbContrato;
        private LabelCmp lblPlano;
        private ComboBoxCmp cmbPlano;

        private void InitializeComponent()
        {
            this.lblAluno = new LabelCmp { Text = "Aluno (código)", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtAlunoId = new TextBoxCmp { Name = "txtAlunoId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(180, 57), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoNome = new TextBoxCmp { Name = "txtAlunoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(290, 57), Size = new System.Drawing.Size(400, 24) };
            this.lblContrato = new LabelCmp { Text = "Contrato", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.cmbContrato = new ComboBoxCmp { Name = "cmbContrato", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 92), Size = new System.Drawing.Size(510, 24) };
            this.lblPlano = new LabelCmp { Text = "Novo plano", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.cmbPlano = new ComboBoxCmp { Name = "cmbPlano", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 127), Size = new System.Drawing.Size(510, 24) };
            this.SuspendLayout();
            this.txtAlunoId.Leave += new System.EventHandler(this.txtAlunoId_Leave);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAluno, this.txtAlunoId, this.txtAlunoNome, this.lblContrato, this.cmbContrato, this.lblPlano, this.cmbPlano });
            // 
            // MigracaoPlanoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "MigracaoPlanoEditorFrm";
            this.Text = "Migração de Plano";
            this.Title = "Migração de Plano";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
