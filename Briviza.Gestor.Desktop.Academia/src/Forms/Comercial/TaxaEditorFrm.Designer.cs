using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    partial class TaxaEditorFrm
    {
        private LabelCmp lblDescricao;
        private TextBoxCmp txtDescricao;
        private LabelCmp lblTipo;
        private ComboBoxCmp cmbTipo;
        private LabelCmp lblValor;
        private TextBoxCmp txtValor;
        private LabelCmp lblQtdDisp;
        private TextBoxCmp txtQtdDisp;

        private void InitializeComponent()
        {
            this.lblDescricao = new LabelCmp { Text = "Descrição *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtDescricao = new TextBoxCmp { Name = "txtDescricao", MaxLength = 255, Location = new System.Drawing.Point(170, 57), Size = new System.Drawing.Size(400, 24) };
            this.lblTipo = new LabelCmp { Text = "Tipo *", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.cmbTipo = new ComboBoxCmp { Name = "cmbTipo", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(170, 92), Size = new System.Drawing.Size(250, 25) };
            this.lblValor = new LabelCmp { Text = "Valor", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtValor = new TextBoxCmp { Name = "txtValor", TextBoxType = TextBoxTypeList.CURRENCY, Location = new System.Drawing.Point(170, 127), Size = new System.Drawing.Size(120, 24) };
            this.lblQtdDisp = new LabelCmp { Text = "Quantidade disponível", AutoSize = true, Location = new System.Drawing.Point(20, 165) };
            this.txtQtdDisp = new TextBoxCmp { Name = "txtQtdDisp", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(170, 162), Size = new System.Drawing.Size(80, 24) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDescricao, this.txtDescricao, this.lblTipo, this.cmbTipo, this.lblValor, this.txtValor, this.lblQtdDisp, this.txtQtdDisp });
            // 
            // TaxaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 240);
            this.Name = "TaxaEditorFrm";
            this.Text = "Taxa (Produto ou Serviço)";
            this.Title = "Taxa (Produto ou Serviço)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
