using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class MonitorAlunoFrm
    {
        private LabelCmp lblReferencia;
        private DateTimePickerCmp dtpReferencia;
        private LabelCmp lblCodigo;
        private TextBoxCmp txtCodigo;
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;

        private void InitializeComponent()
        {
            this.lblReferencia = new LabelCmp();
            this.dtpReferencia = new DateTimePickerCmp();
            this.lblCodigo = new LabelCmp();
            this.txtCodigo = new TextBoxCmp();
            this.lblNome = new LabelCmp();
            this.txtNome = new TextBoxCmp();
            this.SuspendLayout();
            this.lblReferencia.Location = new System.Drawing.Point(10, 30);
            this.lblReferencia.Size = new System.Drawing.Size(80, 20);
            this.lblReferencia.Text = "Referência";
            this.dtpReferencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReferencia.Location = new System.Drawing.Point(95, 27);
            this.dtpReferencia.Name = "dtpReferencia";
            this.dtpReferencia.Size = new System.Drawing.Size(120, 25);
            this.lblCodigo.Location = new System.Drawing.Point(230, 30);
            this.lblCodigo.Size = new System.Drawing.Size(70, 20);
            this.lblCodigo.Text = "Matrícula";
            this.txtCodigo.Location = new System.Drawing.Point(300, 27);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(100, 25);
            this.lblNome.Location = new System.Drawing.Point(415, 30);
            this.lblNome.Size = new System.Drawing.Size(45, 20);
            this.lblNome.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(460, 27);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(250, 25);
            this.grpOpcoesPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblReferencia, this.dtpReferencia, this.lblCodigo, this.txtCodigo, this.lblNome, this.txtNome });
            // 
            // MonitorAlunoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "MonitorAlunoFrm";
            this.Text = "Monitor de Alunos";
            this.Title = "Monitor de Alunos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
