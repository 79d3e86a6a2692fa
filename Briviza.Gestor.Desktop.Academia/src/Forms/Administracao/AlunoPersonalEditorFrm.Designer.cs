using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    partial class AlunoPersonalEditorFrm
    {
        private LabelCmp lblPersonal;
        private ComboBoxCmp cmbPersonal;
        private LabelCmp lblAluno;
        private TextBoxCmp txtAlunoId;

        private void InitializeComponent()
        {
            this.lblPersonal = new LabelCmp { Text = "Personal *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.cmbPersonal = new ComboBoxCmp { Name = "cmbPersonal", Location = new System.Drawing.Point(160, 57), Size = new System.Drawing.Size(320, 25) };
            this.lblAluno = new LabelCmp { Text = "Aluno (código) *", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtAlunoId = new TextBoxCmp { Name = "txtAlunoId", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(160, 92), Size = new System.Drawing.Size(100, 24) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPersonal, this.cmbPersonal, this.lblAluno, this.txtAlunoId });
            // 
            // AlunoPersonalEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 180);
            this.Name = "AlunoPersonalEditorFrm";
            this.Text = "Personal";
            this.Title = "Personal";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
