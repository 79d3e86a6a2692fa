namespace Briviza.Gestor.Desktop.Totem.Components
{
    partial class ServicoTotemUsc
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ttpFpg = new Briviza.Gestor.Library.Components.Windows.Common.ToolTipCmp(this.components);
            this.lblTitulo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctIcone = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.pnlContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctIcone)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlContainerControl.Controls.Add(this.lblTitulo);
            this.pnlContainerControl.Controls.Add(this.pctIcone);
            this.pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlContainerControl.Size = new System.Drawing.Size(85, 88);
            this.pnlContainerControl.Click += new System.EventHandler(this.pnlContainerControl_Click);
            // 
            // ttpFpg
            // 
            this.ttpFpg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.ttpFpg.ForeColor = System.Drawing.Color.Black;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblTitulo.ForeColor = System.Drawing.Color.White;
            this.lblTitulo.Location = new System.Drawing.Point(0, 54);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(85, 37);
            this.lblTitulo.TabIndex = 33;
            this.lblTitulo.Text = "Opção\r\nde Serviço";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTitulo.Click += new System.EventHandler(this.lblTitulo_Click);
            // 
            // pctIcone
            // 
            this.pctIcone.BackColor = System.Drawing.Color.Transparent;
            this.pctIcone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctIcone.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctIcone.ForeColor = System.Drawing.Color.Black;
            this.pctIcone.HashName = null;
            this.pctIcone.IsChanged = false;
            this.pctIcone.Location = new System.Drawing.Point(20, 7);
            this.pctIcone.Name = "pctIcone";
            this.pctIcone.Size = new System.Drawing.Size(45, 45);
            this.pctIcone.TabIndex = 32;
            this.pctIcone.TabStop = false;
            this.pctIcone.Click += new System.EventHandler(this.pctIcone_Click);
            // 
            // ServicoTotemUsc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximumSize = new System.Drawing.Size(85, 105);
            this.MinimumSize = new System.Drawing.Size(85, 85);
            this.Name = "ServicoTotemUsc";
            this.Size = new System.Drawing.Size(85, 91);
            this.pnlContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctIcone)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Common.ToolTipCmp ttpFpg;
        private Library.Components.Windows.Common.LabelCustomCmp lblTitulo;
        private Library.Components.Windows.Common.PictureBoxCmp pctIcone;
    }
}
