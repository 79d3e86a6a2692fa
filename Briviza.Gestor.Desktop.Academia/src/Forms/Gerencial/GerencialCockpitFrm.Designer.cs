using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    partial class GerencialCockpitFrm
    {
        private LabelCmp lblReferencia;
        private DateTimePickerCmp dtpReferencia;
        private LabelCmp lblIndicadores;
        private DataGridViewCmp dtgResumo;

        private void InitializeComponent()
        {
            this.lblReferencia = new LabelCmp();
            this.dtpReferencia = new DateTimePickerCmp();
            this.lblIndicadores = new LabelCmp();
            this.dtgResumo = new DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumo)).BeginInit();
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
            this.pnlFormContainer.Controls.Add(this.dtgResumo);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgResumo
            // 
            this.dtgResumo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgResumo.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgResumo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgResumo.Location = new System.Drawing.Point(7, 127);
            this.dtgResumo.Name = "dtgResumo";
            this.dtgResumo.RowHeadersWidth = 25;
            this.dtgResumo.Size = new System.Drawing.Size(886, 397);
            this.dtgResumo.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgResumo, "Resumo de cada unidade do grupo");
            // 
            // GerencialCockpitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgResumo;
            this.Name = "GerencialCockpitFrm";
            this.Text = "Cockpit";
            this.Title = "Cockpit";
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
