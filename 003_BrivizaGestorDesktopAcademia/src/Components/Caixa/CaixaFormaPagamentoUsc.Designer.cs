namespace Briviza.Gestor.Desktop.Academia.Components.Caixa
{
    partial class CaixaFormaPagamentoUsc
    {
        public System.Windows.Forms.Button btnInserirPagto;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblSaldo;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbEspecie;

        private void InitializeComponent()
        {
            this.btnInserirPagto = new System.Windows.Forms.Button();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.cmbEspecie = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.SuspendLayout();
            // 
            // cmbEspecie
            // 
            this.cmbEspecie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecie.Location = new System.Drawing.Point(8, 8);
            this.cmbEspecie.Name = "cmbEspecie";
            this.cmbEspecie.Size = new System.Drawing.Size(160, 23);
            this.cmbEspecie.TabIndex = 0;
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(176, 8);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(120, 23);
            this.txtValor.TabIndex = 1;
            // 
            // btnInserirPagto
            // 
            this.btnInserirPagto.Location = new System.Drawing.Point(304, 6);
            this.btnInserirPagto.Name = "btnInserirPagto";
            this.btnInserirPagto.Size = new System.Drawing.Size(120, 28);
            this.btnInserirPagto.TabIndex = 2;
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
            this.pnlContainerControl.Controls.Add(this.cmbEspecie);
            this.pnlContainerControl.Controls.Add(this.txtValor);
            this.pnlContainerControl.Controls.Add(this.btnInserirPagto);
            this.pnlContainerControl.Controls.Add(this.lblSaldo);
            this.Name = "CaixaFormaPagamentoUsc";
            this.Size = new System.Drawing.Size(440, 70);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
