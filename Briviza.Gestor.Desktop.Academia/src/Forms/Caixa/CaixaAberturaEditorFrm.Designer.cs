using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class CaixaAberturaEditorFrm
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBoxCmp grpCadastro;
        private LabelCmp lblDataLancto;
        private DateTimePickerCmp dtpDataLancto;
        private LabelCmp lblHoraLancto;
        private TextBoxCmp txtHoraLancto;
        private LabelCmp lblOperador;
        private ComboBoxCmp cmbOperador;
        private LabelCmp lblSuprimento;
        private TextBoxCmp txtSuprimento;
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
            this.lblDataLancto = new LabelCmp();
            this.dtpDataLancto = new DateTimePickerCmp();
            this.lblHoraLancto = new LabelCmp();
            this.txtHoraLancto = new TextBoxCmp();
            this.lblOperador = new LabelCmp();
            this.cmbOperador = new ComboBoxCmp();
            this.lblSuprimento = new LabelCmp();
            this.txtSuprimento = new TextBoxCmp();
            this.lblObservacao = new LabelCmp();
            this.txtObservacao = new TextBoxCmp();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCadastro
            // 
            this.grpCadastro.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDataLancto, this.dtpDataLancto, this.lblHoraLancto, this.txtHoraLancto, this.lblOperador, this.cmbOperador,
                this.lblSuprimento, this.txtSuprimento, this.lblObservacao, this.txtObservacao });
            this.grpCadastro.Location = new System.Drawing.Point(12, 60);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(600, 200);
            this.grpCadastro.Text = "Abertura";
            this.lblDataLancto.Location = new System.Drawing.Point(12, 28);
            this.lblDataLancto.Size = new System.Drawing.Size(120, 20);
            this.lblDataLancto.Text = "Data do caixa";
            this.dtpDataLancto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataLancto.Location = new System.Drawing.Point(140, 25);
            this.dtpDataLancto.Name = "dtpDataLancto";
            this.dtpDataLancto.Size = new System.Drawing.Size(130, 25);
            this.lblHoraLancto.Location = new System.Drawing.Point(300, 28);
            this.lblHoraLancto.Size = new System.Drawing.Size(60, 20);
            this.lblHoraLancto.Text = "Turno";
            this.txtHoraLancto.Location = new System.Drawing.Point(370, 25);
            this.txtHoraLancto.Name = "txtHoraLancto";
            this.txtHoraLancto.Size = new System.Drawing.Size(60, 25);
            this.txtHoraLancto.TextBoxType = TextBoxTypeList.INTEGER;
            this.lblOperador.Location = new System.Drawing.Point(12, 63);
            this.lblOperador.Size = new System.Drawing.Size(120, 20);
            this.lblOperador.Text = "Operador";
            this.cmbOperador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperador.Location = new System.Drawing.Point(140, 60);
            this.cmbOperador.Name = "cmbOperador";
            this.cmbOperador.Size = new System.Drawing.Size(290, 25);
            this.lblSuprimento.Location = new System.Drawing.Point(12, 98);
            this.lblSuprimento.Size = new System.Drawing.Size(120, 20);
            this.lblSuprimento.Text = "Fundo de troco";
            this.txtSuprimento.Location = new System.Drawing.Point(140, 95);
            this.txtSuprimento.Name = "txtSuprimento";
            this.txtSuprimento.Size = new System.Drawing.Size(130, 25);
            this.txtSuprimento.TextBoxType = TextBoxTypeList.CURRENCY;
            this.lblObservacao.Location = new System.Drawing.Point(12, 133);
            this.lblObservacao.Size = new System.Drawing.Size(120, 20);
            this.lblObservacao.Text = "Observação";
            this.txtObservacao.Location = new System.Drawing.Point(140, 130);
            this.txtObservacao.MaxLength = 1024;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(440, 25);
            // 
            // CaixaAberturaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.Name = "CaixaAberturaEditorFrm";
            this.Text = "Abertura de Caixa";
            this.Title = "Abertura de Caixa";
            this.grpCadastro.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
