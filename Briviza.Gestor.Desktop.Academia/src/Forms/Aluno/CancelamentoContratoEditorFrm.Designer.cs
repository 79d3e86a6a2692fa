using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class CancelamentoContratoEditorFrm
    {
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoId;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp lblContrato;
        private ComboBoxCmp cmbContrato;
        private LabelCmp lblDataCancelamento;
        private DateTimePickerCmp dtpDataCancelamento;
        private LabelCmp lblValor;
        private TextBoxCmp txtValor;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.lblAluno = new LabelCmp { Text = "Aluno (código)", AutoSize = true, Location = new System.Drawing.Point(20, 20) };
            this.txtAlunoId = new TextBoxCmp { Name = "txtAlunoId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(180, 17), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoNome = new TextBoxCmp { Name = "txtAlunoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(290, 17), Size = new System.Drawing.Size(400, 24) };
            this.lblContrato = new LabelCmp { Text = "Contrato", AutoSize = true, Location = new System.Drawing.Point(20, 55) };
            this.cmbContrato = new ComboBoxCmp { Name = "cmbContrato", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 52), Size = new System.Drawing.Size(510, 24) };
            this.lblDataCancelamento = new LabelCmp { Text = "Data do cancelamento", AutoSize = true, Location = new System.Drawing.Point(20, 90) };
            this.dtpDataCancelamento = new DateTimePickerCmp { Name = "dtpDataCancelamento", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(180, 87), Size = new System.Drawing.Size(130, 24) };
            this.lblValor = new LabelCmp { Text = "Valor cobrado", AutoSize = true, Location = new System.Drawing.Point(20, 125) };
            this.txtValor = new TextBoxCmp { Name = "txtValor", TextBoxType = TextBoxTypeList.CURRENCY, Location = new System.Drawing.Point(180, 122), Size = new System.Drawing.Size(130, 24) };
            this.lblObservacao = new LabelCmp { Text = "Motivo", AutoSize = true, Location = new System.Drawing.Point(20, 160) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", Multiline = true, MaxLength = 1024, Location = new System.Drawing.Point(180, 157), Size = new System.Drawing.Size(510, 90) };
            this.SuspendLayout();
            this.txtAlunoId.Leave += new System.EventHandler(this.txtAlunoId_Leave);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAluno, this.txtAlunoId, this.txtAlunoNome, this.lblContrato, this.cmbContrato, this.lblDataCancelamento,
                this.dtpDataCancelamento, this.lblValor, this.txtValor, this.lblObservacao, this.txtObservacao });
            // 
            // CancelamentoContratoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "CancelamentoContratoEditorFrm";
            this.Text = "Cancelamento de Contrato";
            this.Title = "Cancelamento de Contrato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
