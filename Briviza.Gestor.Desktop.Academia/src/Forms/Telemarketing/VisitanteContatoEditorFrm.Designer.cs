using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class VisitanteContatoEditorFrm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBoxCmp grpCadastro;
        private LabelCmp lblVisitante;
        private TextBoxCmp txtVisitante;
        private LabelCmp lblMotivo;
        private ComboBoxCmp cmbMotivo;
        private LabelCmp lblDataContato;
        private DateTimePickerCmp dtpDataContato;
        private LabelCmp lblProxContato;
        private DateTimePickerCmp dtpProxContato;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;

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
            this.lblVisitante = new LabelCmp();
            this.txtVisitante = new TextBoxCmp();
            this.lblMotivo = new LabelCmp();
            this.cmbMotivo = new ComboBoxCmp();
            this.lblDataContato = new LabelCmp();
            this.dtpDataContato = new DateTimePickerCmp();
            this.lblProxContato = new LabelCmp();
            this.dtpProxContato = new DateTimePickerCmp();
            this.lblObservacao = new LabelCmp();
            this.txtObservacao = new TextBoxCmp();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            this.grpCadastro.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblVisitante, this.txtVisitante, this.lblMotivo, this.cmbMotivo, this.lblDataContato, this.dtpDataContato,
                this.lblProxContato, this.dtpProxContato, this.lblObservacao, this.txtObservacao });
            this.grpCadastro.Location = new System.Drawing.Point(12, 60);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(600, 240);
            this.grpCadastro.Text = "Contato";
            this.lblVisitante.Location = new System.Drawing.Point(12, 28);
            this.lblVisitante.Size = new System.Drawing.Size(120, 20);
            this.lblVisitante.Text = "Visitante";
            this.txtVisitante.Location = new System.Drawing.Point(140, 25);
            this.txtVisitante.Name = "txtVisitante";
            this.txtVisitante.Size = new System.Drawing.Size(130, 25);
            this.lblMotivo.Location = new System.Drawing.Point(12, 63);
            this.lblMotivo.Size = new System.Drawing.Size(120, 20);
            this.lblMotivo.Text = "Motivo";
            this.cmbMotivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotivo.Location = new System.Drawing.Point(140, 60);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.Size = new System.Drawing.Size(290, 25);
            this.lblDataContato.Location = new System.Drawing.Point(12, 98);
            this.lblDataContato.Size = new System.Drawing.Size(120, 20);
            this.lblDataContato.Text = "Data do contato";
            this.dtpDataContato.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataContato.Location = new System.Drawing.Point(140, 95);
            this.dtpDataContato.Name = "dtpDataContato";
            this.dtpDataContato.Size = new System.Drawing.Size(130, 25);
            this.lblProxContato.Location = new System.Drawing.Point(290, 98);
            this.lblProxContato.Size = new System.Drawing.Size(120, 20);
            this.lblProxContato.Text = "Próximo contato";
            this.dtpProxContato.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProxContato.Location = new System.Drawing.Point(420, 95);
            this.dtpProxContato.Name = "dtpProxContato";
            this.dtpProxContato.ShowCheckBox = true;
            this.dtpProxContato.Size = new System.Drawing.Size(150, 25);
            this.lblObservacao.Location = new System.Drawing.Point(12, 133);
            this.lblObservacao.Size = new System.Drawing.Size(120, 20);
            this.lblObservacao.Text = "Observação";
            this.txtObservacao.Location = new System.Drawing.Point(140, 130);
            this.txtObservacao.MaxLength = 1024;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(440, 90);
            // 
            // VisitanteContatoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.Name = "VisitanteContatoEditorFrm";
            this.Text = "Contato com Visitante";
            this.Title = "Contato com Visitante";
            this.grpCadastro.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
