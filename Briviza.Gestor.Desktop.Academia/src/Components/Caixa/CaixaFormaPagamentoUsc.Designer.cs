namespace Briviza.Gestor.Desktop.Academia.Components.Caixa
{
    partial class CaixaFormaPagamentoUsc
    {
        public System.Windows.Forms.Button btnInserirPagto;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.Label lblSaldo;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbEspecie;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbOperadora;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbBandeira;
        private System.Windows.Forms.NumericUpDown nudParcelas;

        private void InitializeComponent()
        {
            this.btnInserirPagto = new System.Windows.Forms.Button();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.cmbEspecie = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbOperadora = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbBandeira = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.nudParcelas = new System.Windows.Forms.NumericUpDown();
            this.SuspendLayout();
            // 
            // cmbEspecie
            // 
            this.cmbEspecie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEspecie.Location = new System.Drawing.Point(8, 8);
            this.cmbEspecie.Name = "cmbEspecie";
            this.cmbEspecie.Size = new System.Drawing.Size(160, 23);
            this.cmbEspecie.TabIndex = 0;
            this.cmbEspecie.SelectedIndexChanged += new System.EventHandler(this.cmbEspecie_SelectedIndexChanged);
            // 
            // cmbOperadora, cmbBandeira, nudParcelas: the card's operator, brand and instalments
            // 
            this.cmbOperadora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperadora.Location = new System.Drawing.Point(8, 66);
            this.cmbOperadora.Name = "cmbOperadora";
            this.cmbOperadora.Size = new System.Drawing.Size(160, 23);
            this.cmbOperadora.TabIndex = 3;
            this.cmbOperadora.Visible = false;
            this.cmbBandeira.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBandeira.Location = new System.Drawing.Point(176, 66);
            this.cmbBandeira.Name = "cmbBandeira";
            this.cmbBandeira.Size = new System.Drawing.Size(120, 23);
            this.cmbBandeira.TabIndex = 4;
            this.cmbBandeira.Visible = false;
            this.nudParcelas.Location = new System.Drawing.Point(304, 66);
            this.nudParcelas.Minimum = 1;
            this.nudParcelas.Name = "nudParcelas";
            this.nudParcelas.Size = new System.Drawing.Size(60, 23);
            this.nudParcelas.TabIndex = 5;
            this.nudParcelas.Visible = false;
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
            this.pnlContainerControl.Controls.Add(this.cmbOperadora);
            this.pnlContainerControl.Controls.Add(this.cmbBandeira);
            this.pnlContainerControl.Controls.Add(this.nudParcelas);
            this.Name = "CaixaFormaPagamentoUsc";
            this.Size = new System.Drawing.Size(440, 96);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
