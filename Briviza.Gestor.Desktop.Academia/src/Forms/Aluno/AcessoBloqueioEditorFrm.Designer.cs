using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AcessoBloqueioEditorFrm
    {
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoCod;
        private TextBoxCmp txtAlunoNome;
        private LabelCmp lblTipo;
        private ComboBoxCmp cmbTipo;
        private LabelCmp lblMotivo;
        private ComboBoxCmp cmbMotivo;
        private LabelCmp lblDataInicio;
        private DateTimePickerCmp dtpDataInicio;
        private LabelCmp lblDataFinal;
        private DateTimePickerCmp dtpDataFinal;
        private CheckBoxCmp chkSemFim;
        private LabelCmp lblSaldo;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

        private void InitializeComponent()
        {
            this.lblAluno = new LabelCmp { Text = "Aluno", AutoSize = true, Location = new System.Drawing.Point(20, 65) };
            this.txtAlunoCod = new TextBoxCmp { Name = "txtAlunoCod", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(180, 62), Size = new System.Drawing.Size(100, 24) };
            this.txtAlunoNome = new TextBoxCmp { Name = "txtAlunoNome", ReadOnly = true, TabStop = false, Location = new System.Drawing.Point(290, 62), Size = new System.Drawing.Size(400, 24) };
            this.lblTipo = new LabelCmp { Text = "Tipo", AutoSize = true, Location = new System.Drawing.Point(20, 100) };
            this.cmbTipo = new ComboBoxCmp { Name = "cmbTipo", Enabled = false, DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 97), Size = new System.Drawing.Size(200, 24) };
            this.lblMotivo = new LabelCmp { Text = "Motivo", AutoSize = true, Location = new System.Drawing.Point(20, 135) };
            this.cmbMotivo = new ComboBoxCmp { Name = "cmbMotivo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(180, 132), Size = new System.Drawing.Size(510, 24) };
            this.lblDataInicio = new LabelCmp { Text = "Início", AutoSize = true, Location = new System.Drawing.Point(20, 170) };
            this.dtpDataInicio = new DateTimePickerCmp { Name = "dtpDataInicio", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(180, 167), Size = new System.Drawing.Size(130, 24) };
            this.lblDataFinal = new LabelCmp { Text = "Fim", AutoSize = true, Location = new System.Drawing.Point(330, 170) };
            this.dtpDataFinal = new DateTimePickerCmp { Name = "dtpDataFinal", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(380, 167), Size = new System.Drawing.Size(150, 24) };
            this.chkSemFim = new CheckBoxCmp { Name = "chkSemFim", Text = "Sem data final", AutoSize = true, Location = new System.Drawing.Point(545, 169) };
            this.lblSaldo = new LabelCmp { Name = "lblSaldo", AutoSize = true, Location = new System.Drawing.Point(180, 200) };
            this.lblObservacao = new LabelCmp { Text = "Observação", AutoSize = true, Location = new System.Drawing.Point(20, 235) };
            this.txtObservacao = new TextBoxCmp { Name = "txtObservacao", Multiline = true, MaxLength = 1024, Location = new System.Drawing.Point(180, 232), Size = new System.Drawing.Size(510, 90) };
            this.SuspendLayout();
            this.chkSemFim.CheckedChanged += new System.EventHandler(this.chkSemFim_CheckedChanged);
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblAluno, this.txtAlunoCod, this.txtAlunoNome, this.lblTipo, this.cmbTipo, this.lblMotivo, this.cmbMotivo,
                this.lblDataInicio, this.dtpDataInicio, this.lblDataFinal, this.dtpDataFinal, this.chkSemFim, this.lblSaldo, this.lblObservacao, this.txtObservacao });
            // 
            // AcessoBloqueioEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AcessoBloqueioEditorFrm";
            this.Text = "Bloqueio do Acesso";
            this.Title = "Bloqueio do Acesso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
