using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class ContatoMotivoEditorFrm
    {
        private LabelCmp lblDescricao;
        private TextBoxCmp txtDescricao;
        private LabelCmp lblClasse;
        private ComboBoxCmp cmbClasse;
        private LabelCmp lblDias;
        private TextBoxCmp txtDias;
        private CheckBoxCmp chkLivre;
        private CheckBoxCmp chkInicial;

        private void InitializeComponent()
        {
            this.lblDescricao = new LabelCmp { Text = "Descrição *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.txtDescricao = new TextBoxCmp { Name = "txtDescricao", MaxLength = 255, Location = new System.Drawing.Point(190, 57), Size = new System.Drawing.Size(400, 24) };
            this.lblClasse = new LabelCmp { Text = "Classe *", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.cmbClasse = new ComboBoxCmp { Name = "cmbClasse", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(190, 92), Size = new System.Drawing.Size(200, 25) };
            this.lblDias = new LabelCmp { Text = "Dias até o próximo contato", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtDias = new TextBoxCmp { Name = "txtDias", TextBoxType = TextBoxTypeList.INTEGER, Location = new System.Drawing.Point(190, 127), Size = new System.Drawing.Size(80, 24) };
            this.chkLivre = new CheckBoxCmp { Name = "chkLivre", Text = "Texto livre", AutoSize = true, Location = new System.Drawing.Point(190, 162) };
            this.chkInicial = new CheckBoxCmp { Name = "chkInicial", Text = "Resposta inicial", AutoSize = true, Location = new System.Drawing.Point(320, 162) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDescricao, this.txtDescricao, this.lblClasse, this.cmbClasse, this.lblDias, this.txtDias, this.chkLivre, this.chkInicial });
            // 
            // ContatoMotivoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 240);
            this.Name = "ContatoMotivoEditorFrm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
