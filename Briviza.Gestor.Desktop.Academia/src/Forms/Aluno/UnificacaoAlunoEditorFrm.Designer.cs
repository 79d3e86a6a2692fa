using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class UnificacaoAlunoEditorFrm
    {
        private LabelCmp lblAlunoOrigem;
        private TextBoxCmp txtAlunoOrigemId;
        private TextBoxCmp txtAlunoOrigemNome;
        private LabelCmp lblAlunoDestino;
        private TextBoxCmp txtAlunoDestinoId;
        private TextBoxCmp txtAlunoDestinoNome;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.lblAlunoOrigem = new LabelCmp { Text = "Aluno de origem (código)", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtAlunoOrigemId = new TextBoxCmp { Name = "txtAlunoOrigemId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(200, 57), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoOrigemNome = new TextBoxCmp { Name = "txtAlunoOrigemNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(310, 57), Size = new System.Drawing.Size(400, 24) };
            this.lblAlunoDestino = new LabelCmp { Text = "Aluno de destino (código)", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtAlunoDestinoId = new TextBoxCmp { Name = "txtAlunoDestinoId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(200, 92), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoDestinoNome = new TextBoxCmp { Name = "txtAlunoDestinoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(310, 92), Size = new System.Drawing.Size(400, 24) };
            this.lblObservacao = new LabelCmp { Text = "Observação", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", Multiline = true, MaxLength = 1024, Location = new System.Drawing.Point(200, 127), Size = new System.Drawing.Size(510, 90) };
            this.SuspendLayout();
            this.txtAlunoOrigemId.Leave += new System.EventHandler(this.txtAlunoOrigemId_Leave);
            this.txtAlunoDestinoId.Leave += new System.EventHandler(this.txtAlunoDestinoId_Leave);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAlunoOrigem, this.txtAlunoOrigemId, this.txtAlunoOrigemNome, this.lblAlunoDestino, this.txtAlunoDestinoId,
                this.txtAlunoDestinoNome, this.lblObservacao, this.txtObservacao });
            // 
            // UnificacaoAlunoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "UnificacaoAlunoEditorFrm";
            this.Text = "Unificação de Cadastro do Aluno";
            this.Title = "Unificação de Cadastro do Aluno";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
