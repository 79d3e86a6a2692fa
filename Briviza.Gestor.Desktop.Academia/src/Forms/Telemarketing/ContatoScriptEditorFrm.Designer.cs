using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class ContatoScriptEditorFrm
    {
        private LabelCmp lblHierarquia;
        private ComboBoxCmp cmbHierarquia;
        private LabelCmp lblTitulo;
        private TextBoxCmp txtTitulo;
        private LabelCmp lblTexto;
        private TextBoxCmp txtTexto;

        private void InitializeComponent()
        {
            this.lblHierarquia = new LabelCmp { Text = "Público *", AutoSize = true, Location = new System.Drawing.Point(20, 60) };
            this.cmbHierarquia = new ComboBoxCmp { Name = "cmbHierarquia", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(120, 57), Size = new System.Drawing.Size(200, 25) };
            this.lblTitulo = new LabelCmp { Text = "Título *", AutoSize = true, Location = new System.Drawing.Point(20, 95) };
            this.txtTitulo = new TextBoxCmp { Name = "txtTitulo", MaxLength = 255, Location = new System.Drawing.Point(120, 92), Size = new System.Drawing.Size(460, 24) };
            this.lblTexto = new LabelCmp { Text = "Texto", AutoSize = true, Location = new System.Drawing.Point(20, 130) };
            this.txtTexto = new TextBoxCmp { Name = "txtTexto", Multiline = true, MaxLength = 2048, ScrollBars = System.Windows.Forms.ScrollBars.Vertical, Location = new System.Drawing.Point(120, 127), Size = new System.Drawing.Size(460, 180) };
            this.SuspendLayout();
            this.pnlFormContainer.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblHierarquia, this.cmbHierarquia, this.lblTitulo, this.txtTitulo, this.lblTexto, this.txtTexto });
            // 
            // ContatoScriptEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 350);
            this.Name = "ContatoScriptEditorFrm";
            this.Text = "Script para Contato";
            this.Title = "Script para Contato";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
