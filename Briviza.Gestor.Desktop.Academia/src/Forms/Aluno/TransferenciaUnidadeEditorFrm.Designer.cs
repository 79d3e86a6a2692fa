using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class TransferenciaUnidadeEditorFrm
    {
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoCod;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp lblEmpresa;
        private ComboBoxCmp cmbEmpresa;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.lblAluno = new LabelCmp { Text = "Aluno", AutoSize = true, Location = new System.Drawing.Point(20, 65) };
            this.txtAlunoCod = new TextBoxCmp { Name = "txtAlunoCod", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(180, 62), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoNome = new TextBoxCmp { Name = "txtAlunoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(290, 62), Size = new System.Drawing.Size(400, 24) };
            this.lblEmpresa = new LabelCmp { Text = "Unidade de destino", AutoSize = true, Location = new System.Drawing.Point(20, 100) };
            this.cmbEmpresa = new ComboBoxCmp { Name = "cmbEmpresa", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 97), Size = new System.Drawing.Size(510, 24) };
            this.lblObservacao = new LabelCmp { Text = "Observação", AutoSize = true, Location = new System.Drawing.Point(20, 135) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", Multiline = true, MaxLength = 1024, Location = new System.Drawing.Point(180, 132), Size = new System.Drawing.Size(510, 90) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAluno, this.txtAlunoCod, this.txtAlunoNome, this.lblEmpresa, this.cmbEmpresa, this.lblObservacao, this.txtObservacao });
            // 
            // TransferenciaUnidadeEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "TransferenciaUnidadeEditorFrm";
            this.Text = "Transferência de Unidade";
            this.Title = "Transferência de Unidade";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
