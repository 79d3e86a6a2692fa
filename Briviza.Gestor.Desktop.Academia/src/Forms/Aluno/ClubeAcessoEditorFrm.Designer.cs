using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class ClubeAcessoEditorFrm
    {
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoCod;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp lblTaxa;
        private ComboBoxCmp cmbTaxa;
        private LabelCmp lblValor;
        private TextBoxCmp txtValor;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.lblAluno = new LabelCmp { Text = "Aluno", AutoSize = true, Location = new System.Drawing.Point(20, 65) };
            this.txtAlunoCod = new TextBoxCmp { Name = "txtAlunoCod", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(180, 62), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoNome = new TextBoxCmp { Name = "txtAlunoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(290, 62), Size = new System.Drawing.Size(400, 24) };
            this.lblTaxa = new LabelCmp { Text = "Taxa de clube", AutoSize = true, Location = new System.Drawing.Point(20, 100) };
            this.cmbTaxa = new ComboBoxCmp { Name = "cmbTaxa", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 97), Size = new System.Drawing.Size(510, 24) };
            this.lblValor = new LabelCmp { Text = "Valor", AutoSize = true, Location = new System.Drawing.Point(20, 135) };
            this.txtValor = new TextBoxCmp { Name = "txtValor", TextBoxType = TextBoxTypeList.CURRENCY, Location = new System.Drawing.Point(180, 132), Size = new System.Drawing.Size(130, 24) };
            this.lblObservacao = new LabelCmp { Text = "Observação", AutoSize = true, Location = new System.Drawing.Point(20, 170) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", Multiline = true, MaxLength = 1024, Location = new System.Drawing.Point(180, 167), Size = new System.Drawing.Size(510, 90) };
            this.SuspendLayout();
            this.cmbTaxa.SelectionChangeCommitted += new System.EventHandler(this.cmbTaxa_SelectionChangeCommitted);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAluno, this.txtAlunoCod, this.txtAlunoNome, this.lblTaxa, this.cmbTaxa, this.lblValor, this.txtValor, this.lblObservacao, this.txtObservacao });
            // 
            // ClubeAcessoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "ClubeAcessoEditorFrm";
            this.Text = "Clube de Acesso";
            this.Title = "Clube de Acesso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
