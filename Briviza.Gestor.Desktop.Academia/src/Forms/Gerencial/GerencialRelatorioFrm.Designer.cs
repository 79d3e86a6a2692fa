namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    partial class GerencialRelatorioFrm
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Carteira de Alunos por Professor");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Estatística de Retenção");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Dados de Retenção");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Quadro de Horários de Aula");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Audiência das Aulas");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Operações de Aluno");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Fitness", new System.Windows.Forms.TreeNode[] {treeNode1, treeNode2, treeNode3, treeNode4, treeNode5, treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Faturamento por Data");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Faturamento por Plano");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Faturamento por Consultor");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Comissão de Consultores");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Estatística de Adesão");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Dados de Adesão");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Estatística de Retenção");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Dados de Retenção");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Ticket Médio");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Resumo de Cancelamentos");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Resumo por Unidade");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Concessão de Descontos");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Recebimento de Taxas");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Motivos de Cancelamento");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Histórico de Operações");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Comercial", new System.Windows.Forms.TreeNode[] {treeNode8, treeNode9, treeNode10, treeNode11, treeNode12, treeNode13, treeNode14, treeNode15, treeNode16, treeNode17, treeNode18, treeNode19, treeNode20, treeNode21, treeNode22});
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvRelatorios
            // 
            this.trvRelatorios.LineColor = System.Drawing.Color.Black;
            treeNode1.ForeColor = System.Drawing.Color.Blue;
            treeNode1.Name = "nde_1_1_1";
            treeNode1.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode1.Text = "Carteira de Alunos por Professor";
            treeNode2.ForeColor = System.Drawing.Color.Blue;
            treeNode2.Name = "nde_1_1_2";
            treeNode2.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode2.Text = "Estatística de Retenção";
            treeNode3.ForeColor = System.Drawing.Color.Blue;
            treeNode3.Name = "nde_1_1_3";
            treeNode3.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode3.Text = "Dados de Retenção";
            treeNode4.ForeColor = System.Drawing.Color.Blue;
            treeNode4.Name = "nde_1_1_4";
            treeNode4.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode4.Text = "Quadro de Horários de Aula";
            treeNode5.ForeColor = System.Drawing.Color.Blue;
            treeNode5.Name = "nde_1_1_5";
            treeNode5.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode5.Text = "Audiência das Aulas";
            treeNode6.ForeColor = System.Drawing.Color.Blue;
            treeNode6.Name = "nde_1_1_6";
            treeNode6.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode6.Text = "Operações de Aluno";
            treeNode8.ForeColor = System.Drawing.Color.Blue;
            treeNode8.Name = "nde_2_1_1";
            treeNode8.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode8.Text = "Faturamento por Data";
            treeNode9.ForeColor = System.Drawing.Color.Blue;
            treeNode9.Name = "nde_2_1_2";
            treeNode9.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode9.Text = "Faturamento por Plano";
            treeNode10.ForeColor = System.Drawing.Color.Blue;
            treeNode10.Name = "nde_2_1_3";
            treeNode10.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode10.Text = "Faturamento por Consultor";
            treeNode11.ForeColor = System.Drawing.Color.Blue;
            treeNode11.Name = "nde_2_1_4";
            treeNode11.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode11.Text = "Comissão de Consultores";
            treeNode12.ForeColor = System.Drawing.Color.Blue;
            treeNode12.Name = "nde_2_1_5";
            treeNode12.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode12.Text = "Estatística de Adesão";
            treeNode13.ForeColor = System.Drawing.Color.Blue;
            treeNode13.Name = "nde_2_1_6";
            treeNode13.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode13.Text = "Dados de Adesão";
            treeNode14.ForeColor = System.Drawing.Color.Blue;
            treeNode14.Name = "nde_2_1_7";
            treeNode14.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode14.Text = "Estatística de Retenção";
            treeNode15.ForeColor = System.Drawing.Color.Blue;
            treeNode15.Name = "nde_2_1_8";
            treeNode15.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode15.Text = "Dados de Retenção";
            treeNode16.ForeColor = System.Drawing.Color.Blue;
            treeNode16.Name = "nde_2_1_9";
            treeNode16.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode16.Text = "Ticket Médio";
            treeNode17.ForeColor = System.Drawing.Color.Blue;
            treeNode17.Name = "nde_2_1_10";
            treeNode17.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode17.Text = "Resumo de Cancelamentos";
            treeNode18.ForeColor = System.Drawing.Color.Blue;
            treeNode18.Name = "nde_2_1_11";
            treeNode18.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode18.Text = "Resumo por Unidade";
            treeNode19.ForeColor = System.Drawing.Color.Blue;
            treeNode19.Name = "nde_2_1_12";
            treeNode19.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode19.Text = "Concessão de Descontos";
            treeNode20.ForeColor = System.Drawing.Color.Blue;
            treeNode20.Name = "nde_2_1_13";
            treeNode20.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode20.Text = "Recebimento de Taxas";
            treeNode21.ForeColor = System.Drawing.Color.Blue;
            treeNode21.Name = "nde_2_1_14";
            treeNode21.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode21.Text = "Motivos de Cancelamento";
            treeNode22.ForeColor = System.Drawing.Color.Blue;
            treeNode22.Name = "nde_2_1_15";
            treeNode22.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Underline);
            treeNode22.Text = "Histórico de Operações";
            treeNode7.Name = "nde_1_1";
            treeNode7.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            treeNode7.Text = "Fitness";
            treeNode23.Name = "nde_2_1";
            treeNode23.NodeFont = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            treeNode23.Text = "Comercial";
            this.trvRelatorios.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode23});
            this.trvRelatorios.TabIndex = 11;
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            // 
            // GerencialRelatorioFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 560);
            this.ControlFocus = this.trvRelatorios;
            this.MinimumSize = new System.Drawing.Size(516, 376);
            this.Name = "GerencialRelatorioFrm";
            this.Text = "Relatório Gerencial";
            this.Title = "Relatório Gerencial";
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
