using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    partial class OperadoraCartaoEditorFrm
    {
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private LabelCmp lblTaxaDebito;
        private TextBoxCmp txtTaxaDebito;
        private LabelCmp lblTaxaCreditoVista;
        private TextBoxCmp txtTaxaCreditoVista;
        private LabelCmp lblFaixas;
        private TextBoxCmp txtParcFaixa1;
        private TextBoxCmp txtTaxaFaixa1;
        private TextBoxCmp txtParcFaixa2;
        private TextBoxCmp txtTaxaFaixa2;
        private TextBoxCmp txtParcFaixa3;
        private TextBoxCmp txtTaxaFaixa3;
        private LabelCmp lblDias;
        private TextBoxCmp txtDiasDebito;
        private TextBoxCmp txtDiasCredito;
        private CheckBoxCmp chkPadrao;

        private void InitializeComponent()
        {
            System.Drawing.Size Curto = new System.Drawing.Size(80, 24);
            this.lblNome = new LabelCmp { Text = "Nome *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtNome = new TextBoxCmp { Name = "txtNome", MaxLength = 255, Location = new System.Drawing.Point(230, 57), Size = new System.Drawing.Size(340, 24) };
            this.lblTaxaDebito = new LabelCmp { Text = "Taxa de débito (%)", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtTaxaDebito = new TextBoxCmp { Name = "txtTaxaDebito", TextBoxType = TextBoxTypeList.SINGLE, Location = new System.Drawing.Point(230, 92), Size = Curto };
            this.lblTaxaCreditoVista = new LabelCmp { Text = "Taxa de crédito à vista (%)", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtTaxaCreditoVista = new TextBoxCmp { Name = "txtTaxaCreditoVista", TextBoxType = TextBoxTypeList.SINGLE, Location = new System.Drawing.Point(230, 127), Size = Curto };
            this.lblFaixas = new LabelCmp { Text = "Crédito parcelado: até parcelas / taxa (%)", AutoSize = true, Location = new System.Drawing.Point(20, 165) };
            this.txtParcFaixa1 = new TextBoxCmp { Name = "txtParcFaixa1", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(20, 190), Size = Curto };
            this.txtTaxaFaixa1 = new TextBoxCmp { Name = "txtTaxaFaixa1", TextBoxType = TextBoxTypeList.SINGLE, Location = new System.Drawing.Point(105, 190), Size = Curto };
            this.txtParcFaixa2 = new TextBoxCmp { Name = "txtParcFaixa2", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(215, 190), Size = Curto };
            this.txtTaxaFaixa2 = new TextBoxCmp { Name = "txtTaxaFaixa2", TextBoxType = TextBoxTypeList.SINGLE, Location = new System.Drawing.Point(300, 190), Size = Curto };
            this.txtParcFaixa3 = new TextBoxCmp { Name = "txtParcFaixa3", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(410, 190), Size = Curto };
            this.txtTaxaFaixa3 = new TextBoxCmp { Name = "txtTaxaFaixa3", TextBoxType = TextBoxTypeList.SINGLE, Location = new System.Drawing.Point(495, 190), Size = Curto };
            this.lblDias = new LabelCmp { Text = "Dias de compensação: débito / crédito", AutoSize = true, Location = new System.Drawing.Point(20, 228) };
            this.txtDiasDebito = new TextBoxCmp { Name = "txtDiasDebito", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(300, 225), Size = Curto };
            this.txtDiasCredito = new TextBoxCmp { Name = "txtDiasCredito", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(385, 225), Size = Curto };
            this.chkPadrao = new CheckBoxCmp { Name = "chkPadrao", Text = "Operadora padrão", AutoSize = true, Location = new System.Drawing.Point(20, 262) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNome, this.txtNome, this.lblTaxaDebito, this.txtTaxaDebito, this.lblTaxaCreditoVista, this.txtTaxaCreditoVista, this.lblFaixas,
                this.txtParcFaixa1, this.txtTaxaFaixa1, this.txtParcFaixa2, this.txtTaxaFaixa2, this.txtParcFaixa3, this.txtTaxaFaixa3,
                this.lblDias, this.txtDiasDebito, this.txtDiasCredito, this.chkPadrao });
            // 
            // OperadoraCartaoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 330);
            this.Name = "OperadoraCartaoEditorFrm";
            this.Text = "Operadora de Cartão";
            this.Title = "Operadora de Cartão";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
