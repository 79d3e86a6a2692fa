using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoFiltroFrm
    {
        private LabelCmp lblCriterio;
        private ComboBoxCmp cmbCriterio;
        private LabelCmp lblBusca;
        private TextBoxCmp txtBusca;
        private LabelCmp lblBuscaIni;
        private TextBoxCmp txtBuscaIni;
        private LabelCmp lblBuscaFin;
        private TextBoxCmp txtBuscaFin;
        private CheckBoxCmp chkBuscaOpcao;

        private void InitializeComponent()
        {
            this.lblCriterio = new LabelCmp { Text = "Critério", AutoSize = true, Location = new System.Drawing.Point(20, 35) };
            this.cmbCriterio = new ComboBoxCmp { Name = "cmbCriterio", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(160, 32), Size = new System.Drawing.Size(320, 24) };
            this.lblBusca = new LabelCmp { Text = "Valor", AutoSize = true, Location = new System.Drawing.Point(20, 70) };
            this.txtBusca = new TextBoxCmp { Name = "txtBusca", MaxLength = 255, Location = new System.Drawing.Point(160, 67), Size = new System.Drawing.Size(320, 24) };
            this.lblBuscaIni = new LabelCmp { Text = "Entre", AutoSize = true, Location = new System.Drawing.Point(20, 105) };
            this.txtBuscaIni = new TextBoxCmp { Name = "txtBuscaIni", MaxLength = 255, Location = new System.Drawing.Point(160, 102), Size = new System.Drawing.Size(150, 24) };
            this.lblBuscaFin = new LabelCmp { Text = "e", AutoSize = true, Location = new System.Drawing.Point(315, 105) };
            this.txtBuscaFin = new TextBoxCmp { Name = "txtBuscaFin", MaxLength = 255, Location = new System.Drawing.Point(330, 102), Size = new System.Drawing.Size(150, 24) };
            this.chkBuscaOpcao = new CheckBoxCmp { Name = "chkBuscaOpcao", Text = "Sim", AutoSize = true, Location = new System.Drawing.Point(160, 137) };
            this.SuspendLayout();
            this.grpCriterioPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblCriterio, this.cmbCriterio, this.lblBusca, this.txtBusca, this.lblBuscaIni, this.txtBuscaIni,
                this.lblBuscaFin, this.txtBuscaFin, this.chkBuscaOpcao });
            // 
            // AlunoFiltroFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "AlunoFiltroFrm";
            this.Text = "Filtro de Alunos";
            this.Title = "Filtro de Alunos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
