namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    partial class BaseMapaFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMapaFrm));
            this.brwControl = new System.Windows.Forms.WebBrowser();
            this.tckZoom = new System.Windows.Forms.TrackBar();
            this.pnlMap = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.lblZoomMap = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tckZoom)).BeginInit();
            this.pnlMap.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(607, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.pnlMap);
            this.pnlFormContainer.Size = new System.Drawing.Size(609, 681);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMap, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTituloJanela.Size = new System.Drawing.Size(47, 19);
            this.lblTituloJanela.Text = "Mapa";
            // 
            // brwControl
            // 
            this.brwControl.IsWebBrowserContextMenuEnabled = false;
            this.brwControl.Location = new System.Drawing.Point(0, 0);
            this.brwControl.Name = "brwControl";
            this.brwControl.ScrollBarsEnabled = false;
            this.brwControl.Size = new System.Drawing.Size(599, 600);
            this.brwControl.TabIndex = 44;
            this.brwControl.Url = new System.Uri("http://www.site.com", System.UriKind.Absolute);
            this.brwControl.WebBrowserShortcutsEnabled = false;
            // 
            // tckZoom
            // 
            this.tckZoom.BackColor = System.Drawing.Color.White;
            this.tckZoom.Location = new System.Drawing.Point(431, 606);
            this.tckZoom.Maximum = 22;
            this.tckZoom.Minimum = 1;
            this.tckZoom.Name = "tckZoom";
            this.tckZoom.Size = new System.Drawing.Size(169, 45);
            this.tckZoom.TabIndex = 45;
            this.tckZoom.TickFrequency = 3;
            this.ttpBase.SetToolTip(this.tckZoom, "Modificar o zoom do mapa");
            this.tckZoom.Value = 16;
            this.tckZoom.ValueChanged += new System.EventHandler(this.tckZoom_ValueChanged);
            // 
            // pnlMap
            // 
            this.pnlMap.BackColor = System.Drawing.Color.White;
            this.pnlMap.Controls.Add(this.lblZoomMap);
            this.pnlMap.Controls.Add(this.brwControl);
            this.pnlMap.Controls.Add(this.tckZoom);
            this.pnlMap.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlMap.ForeColor = System.Drawing.Color.Black;
            this.pnlMap.Location = new System.Drawing.Point(0, 20);
            this.pnlMap.Name = "pnlMap";
            this.pnlMap.Size = new System.Drawing.Size(607, 659);
            this.pnlMap.TabIndex = 46;
            // 
            // lblZoomMap
            // 
            this.lblZoomMap.BackColor = System.Drawing.Color.Transparent;
            this.lblZoomMap.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblZoomMap.ForeColor = System.Drawing.Color.Black;
            this.lblZoomMap.Location = new System.Drawing.Point(432, 633);
            this.lblZoomMap.Name = "lblZoomMap";
            this.lblZoomMap.Size = new System.Drawing.Size(168, 23);
            this.lblZoomMap.TabIndex = 46;
            this.lblZoomMap.Text = "100%";
            this.lblZoomMap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BaseMapaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 681);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(609, 681);
            this.MinimumSize = new System.Drawing.Size(609, 681);
            this.Name = "BaseMapaFrm";
            this.Text = "Mapa";
            this.Title = "Mapa";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tckZoom)).EndInit();
            this.pnlMap.ResumeLayout(false);
            this.pnlMap.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser brwControl;
        private System.Windows.Forms.TrackBar tckZoom;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlMap;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblZoomMap;
    }
}
