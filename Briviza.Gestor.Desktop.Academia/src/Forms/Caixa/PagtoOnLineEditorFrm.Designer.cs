namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class PagtoOnLineEditorFrm
    {     
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.Windows.Forms.WebBrowser brwControl;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.brwControl = new System.Windows.Forms.WebBrowser();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(408, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Visible = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 668);
            this.pnlBottom.Size = new System.Drawing.Size(448, 30);
            this.pnlBottom.TabIndex = 11;
            this.pnlBottom.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(408, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.brwControl);
            this.pnlFormContainer.Size = new System.Drawing.Size(410, 700);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.brwControl, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(132, 19);
            this.lblTituloJanela.Text = "Transação On-Line";
            // 
            // brwControl
            // 
            this.brwControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.brwControl.Location = new System.Drawing.Point(3, 22);
            this.brwControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.brwControl.Name = "brwControl";
            this.brwControl.ScrollBarsEnabled = false;
            this.brwControl.Size = new System.Drawing.Size(402, 672);
            this.brwControl.TabIndex = 44;
            this.brwControl.Url = new System.Uri("", System.UriKind.Relative);
            this.brwControl.WebBrowserShortcutsEnabled = false;
            // 
            // PagtoOnLineEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 700);
            this.MaximumSize = new System.Drawing.Size(410, 1000);
            this.MinimumSize = new System.Drawing.Size(410, 700);
            this.Name = "PagtoOnLineEditorFrm";
            this.Text = "Transação On-Line";
            this.Title = "Transação On-Line";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
