using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    partial class PlanoItemEditorFrm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBoxCmp grpCadastro;
        private LabelCmp lblDescricao;
        private TextBoxCmp txtDescricao;
        private LabelCmp lblValor;
        private TextBoxCmp txtValor;
        private LabelCmp lblFator;
        private TextBoxCmp txtFator;
        private LabelCmp lblParcelas;
        private TextBoxCmp txtParcelas;
        private LabelCmp lblParcela;
        private TextBoxCmp txtParcela;
        private LabelCmp lblClasse;
        private ComboBoxCmp cmbClasse;
        private CheckBoxCmp chkGerarParc;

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
            this.lblDescricao = new LabelCmp();
            this.txtDescricao = new TextBoxCmp();
            this.lblValor = new LabelCmp();
            this.txtValor = new TextBoxCmp();
            this.lblFator = new LabelCmp();
            this.txtFator = new TextBoxCmp();
            this.lblParcelas = new LabelCmp();
            this.txtParcelas = new TextBoxCmp();
            this.lblParcela = new LabelCmp();
            this.txtParcela = new TextBoxCmp();
            this.lblClasse = new LabelCmp();
            this.cmbClasse = new ComboBoxCmp();
            this.chkGerarParc = new CheckBoxCmp();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            this.lblDescricao.Location = new System.Drawing.Point(12, 31);
            this.lblDescricao.Size = new System.Drawing.Size(120, 20);
            this.lblDescricao.Text = "Descrição";
            this.txtDescricao.Location = new System.Drawing.Point(140, 28);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(300, 25);
            this.txtDescricao.TextBoxType = TextBoxTypeList.TEXT;
            this.lblValor.Location = new System.Drawing.Point(12, 66);
            this.lblValor.Size = new System.Drawing.Size(120, 20);
            this.lblValor.Text = "Valor";
            this.txtValor.Location = new System.Drawing.Point(140, 63);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(120, 25);
            this.txtValor.TextBoxType = TextBoxTypeList.CURRENCY;
            this.lblFator.Location = new System.Drawing.Point(12, 101);
            this.lblFator.Size = new System.Drawing.Size(120, 20);
            this.lblFator.Text = "Fator";
            this.txtFator.Location = new System.Drawing.Point(140, 98);
            this.txtFator.Name = "txtFator";
            this.txtFator.Size = new System.Drawing.Size(60, 25);
            this.txtFator.TextBoxType = TextBoxTypeList.INTEGER;
            this.lblParcelas.Location = new System.Drawing.Point(12, 136);
            this.lblParcelas.Size = new System.Drawing.Size(120, 20);
            this.lblParcelas.Text = "Parcelas";
            this.txtParcelas.Location = new System.Drawing.Point(140, 133);
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Size = new System.Drawing.Size(60, 25);
            this.txtParcelas.TextBoxType = TextBoxTypeList.INTEGER;
            this.lblParcela.Location = new System.Drawing.Point(12, 171);
            this.lblParcela.Size = new System.Drawing.Size(120, 20);
            this.lblParcela.Text = "Ordem (parcela)";
            this.txtParcela.Location = new System.Drawing.Point(140, 168);
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.Size = new System.Drawing.Size(60, 25);
            this.txtParcela.TextBoxType = TextBoxTypeList.INTEGER;
            this.lblClasse.Location = new System.Drawing.Point(12, 206);
            this.lblClasse.Size = new System.Drawing.Size(120, 20);
            this.lblClasse.Text = "Classe";
            this.cmbClasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClasse.Location = new System.Drawing.Point(140, 203);
            this.cmbClasse.Name = "cmbClasse";
            this.cmbClasse.Size = new System.Drawing.Size(200, 25);
            this.chkGerarParc.Location = new System.Drawing.Point(140, 238);
            this.chkGerarParc.Name = "chkGerarParc";
            this.chkGerarParc.Size = new System.Drawing.Size(300, 22);
            this.chkGerarParc.Text = "Gerar um item por parcela";
            this.grpCadastro.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDescricao, this.txtDescricao, this.lblValor, this.txtValor, this.lblFator, this.txtFator, this.lblParcelas, this.txtParcelas, this.lblParcela, this.txtParcela, this.lblClasse, this.cmbClasse, this.chkGerarParc });
            this.grpCadastro.Location = new System.Drawing.Point(12, 60);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(480, 278);
            this.grpCadastro.Text = "Item do plano";
            // 
            // PlanoItemEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 378);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.Name = "PlanoItemEditorFrm";
            this.Text = "Item do Plano";
            this.Title = "Item do Plano";
            this.grpCadastro.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
