using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoRelatorioFrm
    {
        private ComboBoxCmp cmbData;
        private ComboBoxCmp cmbSituacao;
        private DateTimePickerCmp dtpInicio;
        private DateTimePickerCmp dtpFinal;
        private LabelCmp lblFiltro;
        private TextBoxCmp txtFiltro;

        private void InitializeComponent()
        {
            this.cmbData = new ComboBoxCmp();
            this.cmbSituacao = new ComboBoxCmp();
            this.dtpInicio = new DateTimePickerCmp();
            this.dtpFinal = new DateTimePickerCmp();
            this.lblFiltro = new LabelCmp();
            this.txtFiltro = new TextBoxCmp();
            this.SuspendLayout();
            this.cmbData.Location = new System.Drawing.Point(10, 27);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(150, 25);
            this.cmbSituacao.Location = new System.Drawing.Point(165, 27);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(110, 25);
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(285, 27);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(115, 25);
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(405, 27);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(115, 25);
            this.lblFiltro.Location = new System.Drawing.Point(530, 30);
            this.lblFiltro.Size = new System.Drawing.Size(45, 20);
            this.lblFiltro.Text = "Nome";
            this.txtFiltro.Location = new System.Drawing.Point(575, 27);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(200, 25);
            this.grpOpcoesPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] { this.cmbData, this.cmbSituacao, this.dtpInicio, this.dtpFinal, this.lblFiltro, this.txtFiltro });
            // 
            // AlunoRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoRelatorioFrm";
            this.Text = "Relatório de Alunos";
            this.Title = "Relatório de Alunos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
