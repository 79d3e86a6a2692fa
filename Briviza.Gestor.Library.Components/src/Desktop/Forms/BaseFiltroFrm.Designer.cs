using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    partial class BaseFiltroFrm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseFiltroFrm));
            this.grpCriterioPesquisa = new GroupBoxCmp();
            this.pnlMenu = new PanelCustomCmp();
            this.mnuJanela = new MenuStripCmp();
            this.mnuAplicar = new ToolStripMenuItemCmp();
            this.mnuLimpar = new ToolStripMenuItemCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.mnuJanela.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormTitle.Size = new System.Drawing.Size(557, 20);
            this.pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormContainer.Controls.Add(this.pnlMenu);
            this.pnlFormContainer.Controls.Add(this.grpCriterioPesquisa);
            this.pnlFormContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormContainer.Size = new System.Drawing.Size(559, 339);
            this.pnlFormContainer.TabIndex = 0;
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCriterioPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 7;
            this.pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTituloJanela.TabIndex = 8;
            // 
            // grpCriterioPesquisa
            // 
            this.grpCriterioPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCriterioPesquisa.BackColor = System.Drawing.Color.Transparent;
            this.grpCriterioPesquisa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCriterioPesquisa.ForeColor = System.Drawing.Color.Black;
            this.grpCriterioPesquisa.Location = new System.Drawing.Point(9, 50);
            this.grpCriterioPesquisa.Name = "grpCriterioPesquisa";
            this.grpCriterioPesquisa.Size = new System.Drawing.Size(537, 278);
            this.grpCriterioPesquisa.TabIndex = 31;
            this.grpCriterioPesquisa.TabStop = false;
            this.grpCriterioPesquisa.Text = "Critérios de Pesquisa";
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMenu.Controls.Add(this.mnuJanela);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlMenu.ForeColor = System.Drawing.Color.Black;
            this.pnlMenu.Location = new System.Drawing.Point(0, 20);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(557, 28);
            this.pnlMenu.TabIndex = 46;
            // 
            // mnuJanela
            // 
            this.mnuJanela.AllowMerge = false;
            this.mnuJanela.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuJanela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnuJanela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuJanela.ForeColor = System.Drawing.Color.White;
            this.mnuJanela.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.mnuJanela.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAplicar,
            this.mnuLimpar});
            this.mnuJanela.Location = new System.Drawing.Point(0, 0);
            this.mnuJanela.Name = "mnuJanela";
            this.mnuJanela.ShowItemToolTips = true;
            this.mnuJanela.Size = new System.Drawing.Size(557, 28);
            this.mnuJanela.TabIndex = 45;
            // 
            // mnuAplicar
            // 
            this.mnuAplicar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuAplicar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuAplicar.ForeColor = System.Drawing.Color.White;
            this.mnuAplicar.Image = global::Briviza.Gestor.Library.Components.Properties.Resources.Aplicar;
            this.mnuAplicar.Name = "mnuAplicar";
            this.mnuAplicar.Size = new System.Drawing.Size(78, 24);
            this.mnuAplicar.Text = "Aplicar";
            this.mnuAplicar.ToolTipText = "[CTRL + S] Aplicar os critérios para realizar uma pesquisa";
            this.mnuAplicar.UseBackgroundImageAnimation = false;
            this.mnuAplicar.Click += new System.EventHandler(this.mnuAplicar_Click);
            // 
            // mnuLimpar
            // 
            this.mnuLimpar.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.mnuLimpar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.mnuLimpar.ForeColor = System.Drawing.Color.White;
            this.mnuLimpar.Image = global::Briviza.Gestor.Library.Components.Properties.Resources.Limpar;
            this.mnuLimpar.Name = "mnuLimpar";
            this.mnuLimpar.Size = new System.Drawing.Size(79, 24);
            this.mnuLimpar.Text = "Limpar";
            this.mnuLimpar.ToolTipText = "[CTRL + L] Limpar a janela";
            this.mnuLimpar.UseBackgroundImageAnimation = false;
            this.mnuLimpar.Click += new System.EventHandler(this.mnuLimpar_Click);
            // 
            // BaseFiltroFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 339);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "BaseFiltroFrm";
            this.Text = "Title";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.mnuJanela.ResumeLayout(false);
            this.mnuJanela.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public GroupBoxCmp grpCriterioPesquisa;
        public PanelCustomCmp pnlMenu;
        public MenuStripCmp mnuJanela;
        public ToolStripMenuItemCmp mnuAplicar;
        public ToolStripMenuItemCmp mnuLimpar;
    }
}
