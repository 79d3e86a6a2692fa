using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    partial class GerencialCockpitFrm
    {
        private LabelCmp lblReferencia;
        private DateTimePickerCmp dtpReferencia;
        private LabelCmp lblIndicadores;

        private void InitializeComponent()
        {
            this.lblReferencia = new LabelCmp();
            this.dtpReferencia = new DateTimePickerCmp();
            this.lblIndicadores = new LabelCmp();
            this.SuspendLayout();
            this.lblReferencia.Location = new System.Drawing.Point(10, 30);
            this.lblReferencia.Size = new System.Drawing.Size(80, 20);
            this.lblReferencia.Text = "Referência";
            this.dtpReferencia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReferencia.Location = new System.Drawing.Point(90, 27);
            this.dtpReferencia.Name = "dtpReferencia";
            this.dtpReferencia.Size = new System.Drawing.Size(115, 25);
            this.lblIndicadores.Location = new System.Drawing.Point(215, 30);
            this.lblIndicadores.Name = "lblIndicadores";
            this.lblIndicadores.Size = new System.Drawing.Size(600, 20);
            this.lblIndicadores.Text = "";
            this.grpOpcoesPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblReferencia, this.dtpReferencia, this.lblIndicadores });
            // 
            // GerencialCockpitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "GerencialCockpitFrm";
            this.Text = "Cockpit";
            this.Title = "Cockpit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
