using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    partial class ComissaoEditorFrm
    {
        private LabelCmp lblFaixa;
        private TextBoxCmp txtFaixaInicio;
        private LabelCmp lblFaixaAte;
        private TextBoxCmp txtFaixaFinal;
        private LabelCmp lblTipo;
        private LabelCmp lblComissao;
        private readonly LabelCmp[] lblModalidades = new LabelCmp[5];
        private readonly ComboBoxCmp[] cmbTipos = new ComboBoxCmp[5];
        private readonly TextBoxCmp[] txtComissoes = new TextBoxCmp[5];

        private void InitializeComponent()
        {
            string[] Modalidades = { "Mensal comum", "Mensal recorrente", "Mensal carnet", "Taxa", "Gympass" };
            this.lblFaixa = new LabelCmp { Text = "Faixa de valor: de *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtFaixaInicio = new TextBoxCmp { Name = "txtFaixaInicio", TextBoxType = TextBoxTypeList.CURRENCY, Location = new System.Drawing.Point(170, 57), Size = new System.Drawing.Size(120, 24) };
            this.lblFaixaAte = new LabelCmp { Text = "até *", AutoSize = true, Location = new System.Drawing.Point(300, 60) };
            this.txtFaixaFinal = new TextBoxCmp { Name = "txtFaixaFinal", TextBoxType = TextBoxTypeList.CURRENCY, Location = new System.Drawing.Point(340, 57), Size = new System.Drawing.Size(120, 24) };
            this.lblTipo = new LabelCmp { Text = "Tipo", AutoSize = true, Location = new System.Drawing.Point(170, 95) };
            this.lblComissao = new LabelCmp { Text = "Comissão", AutoSize = true, Location = new System.Drawing.Point(340, 95) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblFaixa, this.txtFaixaInicio, this.lblFaixaAte, this.txtFaixaFinal, this.lblTipo, this.lblComissao });
            for (int i = 0; i < Modalidades.Length; i++)
            {
                int Y = 120 + i * 35;
                this.lblModalidades[i] = new LabelCmp { Text = Modalidades[i], AutoSize = true, Location = new System.Drawing.Point(20, Y + 3) };
                this.cmbTipos[i] = new ComboBoxCmp { Name = "cmbTipo" + i, DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(170, Y), Size = new System.Drawing.Size(160, 25) };
                this.txtComissoes[i] = new TextBoxCmp { Name = "txtComissao" + i, TextBoxType = TextBoxTypeList.SINGLE, Location = new System.Drawing.Point(340, Y), Size = new System.Drawing.Size(120, 24) };
                this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblModalidades[i], this.cmbTipos[i], this.txtComissoes[i] });
            }
            // 
            // ComissaoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 340);
            this.Name = "ComissaoEditorFrm";
            this.Text = "Comissão";
            this.Title = "Comissão";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
