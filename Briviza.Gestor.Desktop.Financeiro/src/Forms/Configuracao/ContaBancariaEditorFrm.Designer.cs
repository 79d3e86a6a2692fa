using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao
{
    partial class ContaBancariaEditorFrm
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lstOpcao = new Briviza.Gestor.Library.Components.Windows.Common.CheckedListBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtConta = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtAgencia = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbBanco = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblNome = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNome = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lstEmpresas = new Briviza.Gestor.Library.Components.Windows.Common.CheckedListBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(418, 28);
            this.pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 359);
            this.pnlBottom.Size = new System.Drawing.Size(418, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(418, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(420, 390);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(184, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Conta Bancária - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.lstEmpresas);
            this.grpCadastro.Controls.Add(this.labelCmp4);
            this.grpCadastro.Controls.Add(this.lstOpcao);
            this.grpCadastro.Controls.Add(this.labelCmp14);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.txtConta);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.txtAgencia);
            this.grpCadastro.Controls.Add(this.cmbBanco);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.lblNome);
            this.grpCadastro.Controls.Add(this.txtNome);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(403, 302);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // lstOpcao
            // 
            this.lstOpcao.BackColor = System.Drawing.Color.White;
            this.lstOpcao.DataSource = null;
            this.lstOpcao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lstOpcao.ForeColor = System.Drawing.Color.Black;
            this.lstOpcao.FormattingEnabled = true;
            this.lstOpcao.Location = new System.Drawing.Point(212, 145);
            this.lstOpcao.Name = "lstOpcao";
            this.lstOpcao.Size = new System.Drawing.Size(183, 144);
            this.lstOpcao.TabIndex = 150;
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(6, 123);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(109, 19);
            this.labelCmp14.TabIndex = 149;
            this.labelCmp14.Text = "Unidade Elegível";
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(293, 71);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(56, 19);
            this.labelCmp3.TabIndex = 105;
            this.labelCmp3.Text = "Conta *";
            // 
            // txtConta
            // 
            this.txtConta.AutoSizeFont = false;
            this.txtConta.BackColor = System.Drawing.Color.White;
            this.txtConta.BoundText = "";
            this.txtConta.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtConta.ForeColor = System.Drawing.Color.Black;
            this.txtConta.IsEnterIgnoreTab = false;
            this.txtConta.Location = new System.Drawing.Point(297, 93);
            this.txtConta.MaxLength = 25;
            this.txtConta.Name = "txtConta";
            this.txtConta.Size = new System.Drawing.Size(98, 25);
            this.txtConta.TabIndex = 104;
            this.txtConta.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtConta.TextFormat = null;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(208, 71);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(67, 19);
            this.labelCmp2.TabIndex = 102;
            this.labelCmp2.Text = "Agência *";
            // 
            // txtAgencia
            // 
            this.txtAgencia.AutoSizeFont = false;
            this.txtAgencia.BackColor = System.Drawing.Color.White;
            this.txtAgencia.BoundText = "";
            this.txtAgencia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAgencia.ForeColor = System.Drawing.Color.Black;
            this.txtAgencia.IsEnterIgnoreTab = false;
            this.txtAgencia.Location = new System.Drawing.Point(212, 93);
            this.txtAgencia.MaxLength = 10;
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.Size = new System.Drawing.Size(79, 25);
            this.txtAgencia.TabIndex = 103;
            this.txtAgencia.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtAgencia.TextFormat = null;
            // 
            // cmbBanco
            // 
            this.cmbBanco.AcceptAllText = false;
            this.cmbBanco.BackColor = System.Drawing.Color.White;
            this.cmbBanco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbBanco.ForeColor = System.Drawing.Color.Black;
            this.cmbBanco.FormattingEnabled = true;
            this.cmbBanco.Items.AddRange(new object[] {
            "CUSTO",
            "RECEITA"});
            this.cmbBanco.Location = new System.Drawing.Point(10, 93);
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Size = new System.Drawing.Size(196, 25);
            this.cmbBanco.TabIndex = 101;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 71);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(56, 19);
            this.labelCmp1.TabIndex = 100;
            this.labelCmp1.Text = "Banco *";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(6, 19);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(56, 19);
            this.lblNome.TabIndex = 98;
            this.lblNome.Text = "Nome *";
            // 
            // txtNome
            // 
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(10, 41);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(385, 25);
            this.txtNome.TabIndex = 99;
            this.txtNome.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtNome.TextFormat = null;
            // 
            // lstEmpresas
            // 
            this.lstEmpresas.BackColor = System.Drawing.Color.White;
            this.lstEmpresas.DataSource = null;
            this.lstEmpresas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lstEmpresas.ForeColor = System.Drawing.Color.Black;
            this.lstEmpresas.FormattingEnabled = true;
            this.lstEmpresas.Location = new System.Drawing.Point(10, 145);
            this.lstEmpresas.Name = "lstEmpresas";
            this.lstEmpresas.Size = new System.Drawing.Size(196, 144);
            this.lstEmpresas.TabIndex = 152;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(208, 123);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(112, 19);
            this.labelCmp4.TabIndex = 151;
            this.labelCmp4.Text = "Opção Vinculada";
            // 
            // ContaBancariaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 390);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "ContaBancariaEditorFrm";
            this.Text = "Conta Bancária - Cadastro";
            this.Title = "Conta Bancária - Cadastro";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBoxCmp grpCadastro;
        private Library.Components.Windows.Common.LabelCmp lblNome;
        private Library.Components.Windows.Common.TextBoxCmp txtNome;
        private Library.Components.Windows.Common.ComboBoxCmp cmbBanco;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Common.TextBoxCmp txtConta;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Library.Components.Windows.Common.TextBoxCmp txtAgencia;
        private Library.Components.Windows.Common.CheckedListBoxCmp lstOpcao;
        private Library.Components.Windows.Common.LabelCmp labelCmp14;
        private Library.Components.Windows.Common.CheckedListBoxCmp lstEmpresas;
        private Library.Components.Windows.Common.LabelCmp labelCmp4;
    }
}
