using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms
{
    partial class VinculoVisitanteEditorFrm
    {
        private LabelCmp lblVisitante;
        private TextBoxCmp txtVisitanteNome;
        private ButtonCmp btnVisitante;
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoId;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.lblVisitante = new LabelCmp { Text = "Visitante", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtVisitanteNome = new TextBoxCmp { Name = "txtVisitanteNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(180, 57), Size = new System.Drawing.Size(400, 24) };
            this.btnVisitante = new ButtonCmp { Name = "btnVisitante", Text = "Pesquisar...", Location = new System.Drawing.Point(590, 56), Size = new System.Drawing.Size(110, 26) };
            this.lblAluno = new LabelCmp { Text = "Aluno (código)", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtAlunoId = new TextBoxCmp { Name = "txtAlunoId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(180, 92), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoNome = new TextBoxCmp { Name = "txtAlunoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(290, 92), Size = new System.Drawing.Size(410, 24) };
            this.lblObservacao = new LabelCmp { Text = "Observação", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", Multiline = true, MaxLength = 1024, Location = new System.Drawing.Point(180, 127), Size = new System.Drawing.Size(520, 90) };
            this.SuspendLayout();
            this.btnVisitante.Click += new System.EventHandler(this.btnVisitante_Click);
            this.txtAlunoId.Leave += new System.EventHandler(this.txtAlunoId_Leave);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblVisitante, this.txtVisitanteNome, this.btnVisitante, this.lblAluno, this.txtAlunoId, this.txtAlunoNome,
                this.lblObservacao, this.txtObservacao });
            // 
            // VinculoVisitanteEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "VinculoVisitanteEditorFrm";
            this.Text = "Vínculo de Visitante";
            this.Title = "Vínculo de Visitante";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
