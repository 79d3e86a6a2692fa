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

        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgMonitor;

        private void InitializeComponent()
        {
            this.lblReferencia = new LabelCmp();
            this.dtpReferencia = new DateTimePickerCmp();
            this.lblCodigo = new LabelCmp();
            this.txtCodigo = new TextBoxCmp();
            this.lblNome = new LabelCmp();
            this.txtNome = new TextBoxCmp();
            this.dtgMonitor = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMonitor)).BeginInit();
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
            this.pnlFormContainer.Controls.Add(this.dtgMonitor);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgMonitor
            // 
            this.dtgMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgMonitor.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgMonitor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgMonitor.Location = new System.Drawing.Point(7, 127);
            this.dtgMonitor.Name = "dtgMonitor";
            this.dtgMonitor.RowHeadersWidth = 25;
            this.dtgMonitor.Size = new System.Drawing.Size(886, 397);
            this.dtgMonitor.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgMonitor, "Alunos");
            // 
            // MonitorAlunoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgMonitor;
            this.Name = "MonitorAlunoFrm";
            this.Text = "Monitor de Alunos";
            this.Title = "Monitor de Alunos";
            ((System.ComponentModel.ISupportInitialize)(this.dtgMonitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
