namespace Briviza.Gestor.Desktop.Academia.Components.Caixa
{
    partial class CaixaFormaPagamentoUsc
    {
        public System.Windows.Forms.Button btnInserirPagto;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblSaldo;

        private void InitializeComponent()
        {
            this.btnInserirPagto = new System.Windows.Forms.Button();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(8, 8);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(160, 23);
            this.txtValor.TabIndex = 0;
            // 
            // btnInserirPagto
            // 
            this.btnInserirPagto.Location = new System.Drawing.Point(176, 6);
            this.btnInserirPagto.Name = "btnInserirPagto";
            this.btnInserirPagto.Size = new System.Drawing.Size(120, 28);
            this.btnInserirPagto.TabIndex = 1;
            this.btnInserirPagto.Text = "Inserir";
            this.btnInserirPagto.Click += new System.EventHandler(this.btnInserirPagto_Click);
            // 
            // lblSaldo
            // 
            this.lblSaldo.Location = new System.Drawing.Point(8, 40);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(288, 20);
            // 
            // CaixaFormaPagamentoUsc
            // 
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.btnInserirPagto);
            this.Controls.Add(this.lblSaldo);
            this.Name = "CaixaFormaPagamentoUsc";
            this.Size = new System.Drawing.Size(320, 70);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
