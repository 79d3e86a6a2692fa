using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoRecebimentoEditorFrm
    {
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoId;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp lblTaxa;
        private ComboBoxCmp cmbTaxa;
        private LabelCmp lblValor;
        private TextBoxCmp txtValor;
        private LabelCmp lblEspecie;
        private ComboBoxCmp cmbEspecie;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.lblAluno = new LabelCmp { Text = "Aluno (código)", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtAlunoId = new TextBoxCmp { Name = "txtAlunoId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(180, 57), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoNome = new TextBoxCmp { Name = "txtAlunoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(290, 57), Size = new System.Drawing.Size(400, 24) };
            this.lblTaxa = new LabelCmp { Text = "Produto ou serviço", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.cmbTaxa = new ComboBoxCmp { Name = "cmbTaxa", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 92), Size = new System.Drawing.Size(510, 24) };
            this.lblValor = new LabelCmp { Text = "Valor", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtValor = new TextBoxCmp { Name = "txtValor", TextBoxType = TextBoxTypeList.CURRENCY, Location = new System.Drawing.Point(180, 127), Size = new System.Drawing.Size(130, 24) };
            this.lblEspecie = new LabelCmp { Text = "Forma de pagamento", AutoSize = true, Location = new System.Drawing.Point(20, 165) };
            this.cmbEspecie = new ComboBoxCmp { Name = "cmbEspecie", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 162), Size = new System.Drawing.Size(300, 24) };
            this.lblObservacao = new LabelCmp { Text = "Observação", AutoSize = true, Location = new System.Drawing.Point(20, 200) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", MaxLength = 255, Location = new System.Drawing.Point(180, 197), Size = new System.Drawing.Size(510, 24) };
            this.SuspendLayout();
            this.txtAlunoId.Leave += new System.EventHandler(this.txtAlunoId_Leave);
            this.cmbTaxa.SelectedIndexChanged += new System.EventHandler(this.cmbTaxa_SelectedIndexChanged);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAluno, this.txtAlunoId, this.txtAlunoNome, this.lblTaxa, this.cmbTaxa, this.lblValor, this.txtValor,
                this.lblEspecie, this.cmbEspecie, this.lblObservacao, this.txtObservacao });
            // 
            // AlunoRecebimentoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoRecebimentoEditorFrm";
            this.Text = "Recebimento";
            this.Title = "Recebimento";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
