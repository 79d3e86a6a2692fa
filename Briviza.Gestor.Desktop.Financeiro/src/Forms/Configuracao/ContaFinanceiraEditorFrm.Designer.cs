using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Financeiro.Forms.Configuracao
{
    partial class ContaFinanceiraEditorFrm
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
            this.grpCadastro = new GroupBoxCmp();
            this.groupBoxCmp2 = new GroupBoxCmp();
            this.cmbEndividamento = new ComboBoxCmp();
            this.lblEndividamento = new LabelCmp();
            this.cmbDre = new ComboBoxCmp();
            this.labelCmp5 = new LabelCmp();
            this.cmbOperacao = new ComboBoxCmp();
            this.labelCmp4 = new LabelCmp();
            this.labelCmp2 = new LabelCmp();
            this.cmbClasse = new ComboBoxCmp();
            this.labelCmp3 = new LabelCmp();
            this.cmbContaPai = new ComboBoxCmp();
            this.grpTipo = new GroupBoxCmp();
            this.rbtDespesa = new RadioButtonCmp();
            this.rbtReceita = new RadioButtonCmp();
            this.txtCodigo = new TextBoxCmp();
            this.labelCmp1 = new LabelCmp();
            this.txtNome = new TextBoxCmp();
            this.lblNome = new LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.grpTipo.SuspendLayout();
            this.SuspendLayout();
            //
            // pnlMenu
            //
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMenu.Size = new System.Drawing.Size(465, 28);
            this.pnlMenu.TabIndex = 10;
            //
            // pnlBottom
            //
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 321);
            this.pnlBottom.Size = new System.Drawing.Size(463, 30);
            this.pnlBottom.TabIndex = 12;
            //
            // pnlFormTitle
            //
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlFormTitle.Size = new System.Drawing.Size(464, 20);
            this.pnlFormTitle.TabIndex = 2;
            //
            // pnlFormContainer
            //
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(465, 353);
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
            this.lblTituloJanela.Size = new System.Drawing.Size(194, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Conta Financeira - Cadastro";
            //
            // grpCadastro
            //
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.groupBoxCmp2);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.cmbContaPai);
            this.grpCadastro.Controls.Add(this.grpTipo);
            this.grpCadastro.Controls.Add(this.txtCodigo);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.txtNome);
            this.grpCadastro.Controls.Add(this.lblNome);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(449, 265);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            //
            // groupBoxCmp2
            //
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.cmbEndividamento);
            this.groupBoxCmp2.Controls.Add(this.lblEndividamento);
            this.groupBoxCmp2.Controls.Add(this.cmbDre);
            this.groupBoxCmp2.Controls.Add(this.labelCmp5);
            this.groupBoxCmp2.Controls.Add(this.cmbOperacao);
            this.groupBoxCmp2.Controls.Add(this.labelCmp4);
            this.groupBoxCmp2.Controls.Add(this.labelCmp2);
            this.groupBoxCmp2.Controls.Add(this.cmbClasse);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(110, 123);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(328, 131);
            this.groupBoxCmp2.TabIndex = 13;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Opções";
            //
            // cmbEndividamento
            //
            this.cmbEndividamento.AcceptAllText = false;
            this.cmbEndividamento.BackColor = System.Drawing.Color.White;
            this.cmbEndividamento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEndividamento.ForeColor = System.Drawing.Color.Black;
            this.cmbEndividamento.FormattingEnabled = true;
            this.cmbEndividamento.Location = new System.Drawing.Point(192, 93);
            this.cmbEndividamento.Name = "cmbEndividamento";
            this.cmbEndividamento.Size = new System.Drawing.Size(126, 25);
            this.cmbEndividamento.TabIndex = 15;
            //
            // lblEndividamento
            //
            this.lblEndividamento.AutoSize = true;
            this.lblEndividamento.BackColor = System.Drawing.Color.Transparent;
            this.lblEndividamento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblEndividamento.ForeColor = System.Drawing.Color.Black;
            this.lblEndividamento.Location = new System.Drawing.Point(188, 71);
            this.lblEndividamento.Name = "lblEndividamento";
            this.lblEndividamento.Size = new System.Drawing.Size(100, 19);
            this.lblEndividamento.TabIndex = 16;
            this.lblEndividamento.Text = "Endividamento";
            //
            // cmbDre
            //
            this.cmbDre.AcceptAllText = false;
            this.cmbDre.BackColor = System.Drawing.Color.White;
            this.cmbDre.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbDre.ForeColor = System.Drawing.Color.Black;
            this.cmbDre.FormattingEnabled = true;
            this.cmbDre.Location = new System.Drawing.Point(10, 93);
            this.cmbDre.Name = "cmbDre";
            this.cmbDre.Size = new System.Drawing.Size(176, 25);
            this.cmbDre.TabIndex = 13;
            //
            // labelCmp5
            //
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(6, 71);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(34, 19);
            this.labelCmp5.TabIndex = 14;
            this.labelCmp5.Text = "DRE";
            //
            // cmbOperacao
            //
            this.cmbOperacao.AcceptAllText = false;
            this.cmbOperacao.BackColor = System.Drawing.Color.White;
            this.cmbOperacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOperacao.ForeColor = System.Drawing.Color.Black;
            this.cmbOperacao.FormattingEnabled = true;
            this.cmbOperacao.Location = new System.Drawing.Point(10, 42);
            this.cmbOperacao.Name = "cmbOperacao";
            this.cmbOperacao.Size = new System.Drawing.Size(176, 25);
            this.cmbOperacao.TabIndex = 6;
            //
            // labelCmp4
            //
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(188, 20);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(47, 19);
            this.labelCmp4.TabIndex = 12;
            this.labelCmp4.Text = "Classe";
            //
            // labelCmp2
            //
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 20);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(68, 19);
            this.labelCmp2.TabIndex = 8;
            this.labelCmp2.Text = "Operação";
            //
            // cmbClasse
            //
            this.cmbClasse.AcceptAllText = false;
            this.cmbClasse.BackColor = System.Drawing.Color.White;
            this.cmbClasse.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbClasse.ForeColor = System.Drawing.Color.Black;
            this.cmbClasse.FormattingEnabled = true;
            this.cmbClasse.Location = new System.Drawing.Point(192, 42);
            this.cmbClasse.Name = "cmbClasse";
            this.cmbClasse.Size = new System.Drawing.Size(126, 25);
            this.cmbClasse.TabIndex = 11;
            //
            // labelCmp3
            //
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(106, 70);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(68, 19);
            this.labelCmp3.TabIndex = 10;
            this.labelCmp3.Text = "Conta Pai";
            //
            // cmbContaPai
            //
            this.cmbContaPai.AcceptAllText = false;
            this.cmbContaPai.BackColor = System.Drawing.Color.White;
            this.cmbContaPai.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaPai.ForeColor = System.Drawing.Color.Black;
            this.cmbContaPai.FormattingEnabled = true;
            this.cmbContaPai.Location = new System.Drawing.Point(110, 92);
            this.cmbContaPai.Name = "cmbContaPai";
            this.cmbContaPai.Size = new System.Drawing.Size(328, 25);
            this.cmbContaPai.TabIndex = 9;
            //
            // grpTipo
            //
            this.grpTipo.BackColor = System.Drawing.Color.Transparent;
            this.grpTipo.Controls.Add(this.rbtDespesa);
            this.grpTipo.Controls.Add(this.rbtReceita);
            this.grpTipo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpTipo.ForeColor = System.Drawing.Color.Black;
            this.grpTipo.Location = new System.Drawing.Point(9, 70);
            this.grpTipo.Name = "grpTipo";
            this.grpTipo.Size = new System.Drawing.Size(92, 184);
            this.grpTipo.TabIndex = 7;
            this.grpTipo.TabStop = false;
            this.grpTipo.Text = "Tipo *";
            //
            // rbtDespesa
            //
            this.rbtDespesa.AutoSize = true;
            this.rbtDespesa.BackColor = System.Drawing.Color.Transparent;
            this.rbtDespesa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtDespesa.ForeColor = System.Drawing.Color.Black;
            this.rbtDespesa.Location = new System.Drawing.Point(7, 44);
            this.rbtDespesa.Name = "rbtDespesa";
            this.rbtDespesa.Size = new System.Drawing.Size(78, 23);
            this.rbtDespesa.TabIndex = 9;
            this.rbtDespesa.TabStop = true;
            this.rbtDespesa.Text = "Despesa";
            this.rbtDespesa.UseVisualStyleBackColor = false;
            this.rbtDespesa.CheckedChanged += new System.EventHandler(this.rbtDespesa_CheckedChanged);
            //
            // rbtReceita
            //
            this.rbtReceita.AutoSize = true;
            this.rbtReceita.BackColor = System.Drawing.Color.Transparent;
            this.rbtReceita.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtReceita.ForeColor = System.Drawing.Color.Black;
            this.rbtReceita.Location = new System.Drawing.Point(7, 24);
            this.rbtReceita.Name = "rbtReceita";
            this.rbtReceita.Size = new System.Drawing.Size(70, 23);
            this.rbtReceita.TabIndex = 8;
            this.rbtReceita.TabStop = true;
            this.rbtReceita.Text = "Receita";
            this.rbtReceita.UseVisualStyleBackColor = false;
            //
            // txtCodigo
            //
            this.txtCodigo.AutoSizeFont = false;
            this.txtCodigo.BackColor = System.Drawing.Color.White;
            this.txtCodigo.BoundText = "";
            this.txtCodigo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodigo.ForeColor = System.Drawing.Color.Black;
            this.txtCodigo.IsEnterIgnoreTab = false;
            this.txtCodigo.Location = new System.Drawing.Point(9, 41);
            this.txtCodigo.MaxLength = 25;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(92, 25);
            this.txtCodigo.TabIndex = 5;
            this.txtCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigo.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtCodigo.TextFormat = null;
            //
            // labelCmp1
            //
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(5, 19);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(56, 19);
            this.labelCmp1.TabIndex = 4;
            this.labelCmp1.Text = "Conta *";
            //
            // txtNome
            //
            this.txtNome.AutoSizeFont = false;
            this.txtNome.BackColor = System.Drawing.Color.White;
            this.txtNome.BoundText = "";
            this.txtNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtNome.ForeColor = System.Drawing.Color.Black;
            this.txtNome.IsEnterIgnoreTab = false;
            this.txtNome.Location = new System.Drawing.Point(110, 41);
            this.txtNome.MaxLength = 255;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(328, 25);
            this.txtNome.TabIndex = 3;
            this.txtNome.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtNome.TextFormat = null;
            //
            // lblNome
            //
            this.lblNome.AutoSize = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblNome.ForeColor = System.Drawing.Color.Black;
            this.lblNome.Location = new System.Drawing.Point(106, 19);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(56, 19);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome *";
            //
            // ContaFinanceiraEditorFrm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(465, 353);
            this.MaximumSize = new System.Drawing.Size(465, 353);
            this.MinimumSize = new System.Drawing.Size(465, 353);
            this.Name = "ContaFinanceiraEditorFrm";
            this.Text = "Conta Financeira - Cadastro";
            this.Title = "Conta Financeira - Cadastro";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.grpTipo.ResumeLayout(false);
            this.grpTipo.PerformLayout();
            this.ResumeLayout(false);
        }

        private GroupBoxCmp grpCadastro;
        private TextBoxCmp txtNome;
        private LabelCmp lblNome;
        private LabelCmp labelCmp3;
        private ComboBoxCmp cmbContaPai;
        private LabelCmp labelCmp2;
        private GroupBoxCmp grpTipo;
        private RadioButtonCmp rbtDespesa;
        private RadioButtonCmp rbtReceita;
        private ComboBoxCmp cmbOperacao;
        private TextBoxCmp txtCodigo;
        private LabelCmp labelCmp1;
        private LabelCmp labelCmp4;
        private ComboBoxCmp cmbClasse;
        private GroupBoxCmp groupBoxCmp2;
        private ComboBoxCmp cmbDre;
        private LabelCmp labelCmp5;
        private ComboBoxCmp cmbEndividamento;
        private LabelCmp lblEndividamento;
    }
}
