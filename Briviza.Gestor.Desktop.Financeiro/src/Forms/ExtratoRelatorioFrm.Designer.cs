namespace Briviza.Gestor.Desktop.Financeiro.Forms
{
    partial class ExtratoRelatorioFrm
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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Conferência por Conta Bancária");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Resumo por Classificação");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Extrato por Período", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvRelatorios
            // 
            this.trvRelatorios.AccessibleName = "1";
            this.trvRelatorios.LineColor = System.Drawing.Color.Black;
            treeNode1.ForeColor = System.Drawing.Color.Blue;
            treeNode1.Name = "nde_1_1_0";
            treeNode1.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode1.Text = "Conferência por Conta Bancária";
            treeNode2.ForeColor = System.Drawing.Color.Blue;
            treeNode2.Name = "nde_1_1_1";
            treeNode2.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode2.Text = "Resumo por Classificação";
            treeNode3.Name = "nde_1_1";
            treeNode3.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            treeNode3.Text = "Extrato por Período";
            this.trvRelatorios.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3});
            this.trvRelatorios.TabIndex = 11;
            // 
            // pnlMenu
            // 
            this.pnlMenu.AccessibleName = "1";
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.AccessibleName = "1";
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.AccessibleName = "1";
            this.pnlFormContainer.Size = new System.Drawing.Size(516, 376);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.AccessibleName = "1";
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.AccessibleName = "1";
            this.lblTituloJanela.Size = new System.Drawing.Size(144, 19);
            this.lblTituloJanela.Text = "Relatório de Extrato";
            // 
            // ExtratoRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 376);
            this.ControlFocus = this.trvRelatorios;
            this.MinimumSize = new System.Drawing.Size(516, 376);
            this.Name = "ExtratoRelatorioFrm";
            this.Text = "Relatório de Extrato";
            this.Title = "Relatório de Extrato";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
