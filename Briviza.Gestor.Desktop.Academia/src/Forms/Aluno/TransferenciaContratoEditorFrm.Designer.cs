using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class TransferenciaContratoEditorFrm
    {
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoId;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp lblContrato;
        private ComboBoxCmp cmbContrato;
        private LabelCmp lblAlunoDestino;
        private TextBoxCmp txtAlunoDestinoId;
        private TextBoxCmp txtAlunoDestinoNome;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.lblAluno = new LabelCmp { Text = "Aluno de origem (código)", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtAlunoId = new TextBoxCmp { Name = "txtAlunoId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(200, 57), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoNome = new TextBoxCmp { Name = "txtAlunoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(310, 57), Size = new System.Drawing.Size(400, 24) };
            this.lblContrato = new LabelCmp { Text = "Contrato", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.cmbContrato = new ComboBoxCmp { Name = "cmbContrato", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(200, 92), Size = new System.Drawing.Size(510, 24) };
            this.lblAlunoDestino = new LabelCmp { Text = "Aluno que recebe (código)", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtAlunoDestinoId = new TextBoxCmp { Name = "txtAlunoDestinoId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(200, 127), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoDestinoNome = new TextBoxCmp { Name = "txtAlunoDestinoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(310, 127), Size = new System.Drawing.Size(400, 24) };
            this.lblObservacao = new LabelCmp { Text = "Motivo", AutoSize = true, Location = new System.Drawing.Point(20, 165) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", Multiline = true, MaxLength = 1024, Location = new System.Drawing.Point(200, 162), Size = new System.Drawing.Size(510, 90) };
            this.SuspendLayout();
            this.txtAlunoId.Leave += new System.EventHandler(this.txtAlunoId_Leave);
            this.txtAlunoDestinoId.Leave += new System.EventHandler(this.txtAlunoDestinoId_Leave);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAluno, this.txtAlunoId, this.txtAlunoNome, this.lblContrato, this.cmbContrato, this.lblAlunoDestino,
                this.txtAlunoDestinoId, this.txtAlunoDestinoNome, this.lblObservacao, this.txtObservacao });
            // 
            // TransferenciaContratoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "TransferenciaContratoEditorFrm";
            this.Text = "Transferência de Contrato";
            this.Title = "Transferência de Contrato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
