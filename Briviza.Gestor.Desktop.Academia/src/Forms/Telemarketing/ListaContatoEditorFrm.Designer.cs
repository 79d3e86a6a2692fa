using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    partial class ListaContatoEditorFrm
    {
        private GroupBoxCmp grpLista;
        private ButtonCmp btnParametros;
        private ButtonCmp btnGerar;
        private ButtonCmp btnLista;
        private GroupBoxCmp grpContato;
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private LabelCmp lblLista;
        private TextBoxCmp txtLista;
        private LabelCmp lblFormaContato;
        private TextBoxCmp txtFormaContato;
        private LabelCmp lblDetalhe;
        private TextBoxCmp txtDetalhe;
        private LabelCmp lblScript;
        private TextBoxCmp txtScript;
        private LabelCmp lblMotivo;
        private ComboBoxCmp cmbMotivo;
        private LabelCmp lblProxContato;
        private DateTimePickerCmp dtpProxContato;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;
        private CheckBoxCmp chkRetornar;

        private void InitializeComponent()
        {
            this.grpLista = new GroupBoxCmp();
            this.btnParametros = new ButtonCmp();
            this.btnGerar = new ButtonCmp();
            this.btnLista = new ButtonCmp();
            this.grpContato = new GroupBoxCmp();
            this.lblNome = new LabelCmp();
            this.txtNome = new TextBoxCmp();
            this.lblLista = new LabelCmp();
            this.txtLista = new TextBoxCmp();
            this.lblFormaContato = new LabelCmp();
            this.txtFormaContato = new TextBoxCmp();
            this.lblDetalhe = new LabelCmp();
            this.txtDetalhe = new TextBoxCmp();
            this.lblScript = new LabelCmp();
            this.txtScript = new TextBoxCmp();
            this.lblMotivo = new LabelCmp();
            this.cmbMotivo = new ComboBoxCmp();
            this.lblProxContato = new LabelCmp();
            this.dtpProxContato = new DateTimePickerCmp();
            this.lblObservacao = new LabelCmp();
            this.txtObservacao = new TextBoxCmp();
            this.chkRetornar = new CheckBoxCmp();
            this.grpLista.SuspendLayout();
            this.grpContato.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpLista
            // 
            this.grpLista.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnParametros, this.btnGerar, this.btnLista });
            this.grpLista.Location = new System.Drawing.Point(12, 60);
            this.grpLista.Name = "grpLista";
            this.grpLista.Size = new System.Drawing.Size(860, 60);
            this.grpLista.Text = "Lista de contatos";
            this.btnParametros.Location = new System.Drawing.Point(12, 22);
            this.btnParametros.Name = "btnParametros";
            this.btnParametros.Size = new System.Drawing.Size(150, 28);
            this.btnParametros.Text = "Parâmetros";
            this.btnParametros.Click += new System.EventHandler(this.btnParametros_Click);
            this.btnGerar.Location = new System.Drawing.Point(172, 22);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(150, 28);
            this.btnGerar.Text = "Gerar lista";
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            this.btnLista.Location = new System.Drawing.Point(332, 22);
            this.btnLista.Name = "btnLista";
            this.btnLista.Size = new System.Drawing.Size(150, 28);
            this.btnLista.Text = "Ver lista";
            this.btnLista.Click += new System.EventHandler(this.btnLista_Click);
            // 
            // grpContato
            // 
            this.grpContato.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblNome, this.txtNome, this.lblLista, this.txtLista, this.lblFormaContato, this.txtFormaContato,
                this.lblDetalhe, this.txtDetalhe, this.lblScript, this.txtScript, this.lblMotivo, this.cmbMotivo,
                this.lblProxContato, this.dtpProxContato, this.lblObservacao, this.txtObservacao, this.chkRetornar });
            this.grpContato.Location = new System.Drawing.Point(12, 126);
            this.grpContato.Name = "grpContato";
            this.grpContato.Size = new System.Drawing.Size(860, 390);
            this.grpContato.Text = "Atendimento";
            this.lblNome.Location = new System.Drawing.Point(12, 28);
            this.lblNome.Size = new System.Drawing.Size(120, 20);
            this.lblNome.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(140, 25);
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(380, 25);
            this.lblLista.Location = new System.Drawing.Point(535, 28);
            this.lblLista.Size = new System.Drawing.Size(50, 20);
            this.lblLista.Text = "Lista";
            this.txtLista.Location = new System.Drawing.Point(590, 25);
            this.txtLista.Name = "txtLista";
            this.txtLista.ReadOnly = true;
            this.txtLista.Size = new System.Drawing.Size(255, 25);
            this.lblFormaContato.Location = new System.Drawing.Point(12, 60);
            this.lblFormaContato.Size = new System.Drawing.Size(120, 20);
            this.lblFormaContato.Text = "Meios de contato";
            this.txtFormaContato.Location = new System.Drawing.Point(140, 57);
            this.txtFormaContato.Name = "txtFormaContato";
            this.txtFormaContato.ReadOnly = true;
            this.txtFormaContato.Size = new System.Drawing.Size(380, 25);
            this.lblDetalhe.Location = new System.Drawing.Point(535, 60);
            this.lblDetalhe.Size = new System.Drawing.Size(50, 20);
            this.lblDetalhe.Text = "Detalhe";
            this.txtDetalhe.Location = new System.Drawing.Point(590, 57);
            this.txtDetalhe.Name = "txtDetalhe";
            this.txtDetalhe.ReadOnly = true;
            this.txtDetalhe.Size = new System.Drawing.Size(255, 25);
            this.lblScript.Location = new System.Drawing.Point(12, 92);
            this.lblScript.Size = new System.Drawing.Size(120, 20);
            this.lblScript.Text = "Script";
            this.txtScript.Location = new System.Drawing.Point(140, 89);
            this.txtScript.Multiline = true;
            this.txtScript.Name = "txtScript";
            this.txtScript.ReadOnly = true;
            this.txtScript.Size = new System.Drawing.Size(705, 90);
            this.lblMotivo.Location = new System.Drawing.Point(12, 192);
            this.lblMotivo.Size = new System.Drawing.Size(120, 20);
            this.lblMotivo.Text = "Motivo";
            this.cmbMotivo.Location = new System.Drawing.Point(140, 189);
            this.cmbMotivo.Name = "cmbMotivo";
            this.cmbMotivo.Size = new System.Drawing.Size(380, 25);
            this.lblProxContato.Location = new System.Drawing.Point(535, 192);
            this.lblProxContato.Size = new System.Drawing.Size(120, 20);
            this.lblProxContato.Text = "Próximo contato";
            this.dtpProxContato.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpProxContato.Location = new System.Drawing.Point(660, 189);
            this.dtpProxContato.Name = "dtpProxContato";
            this.dtpProxContato.ShowCheckBox = true;
            this.dtpProxContato.Size = new System.Drawing.Size(185, 25);
            this.lblObservacao.Location = new System.Drawing.Point(12, 224);
            this.lblObservacao.Size = new System.Drawing.Size(120, 20);
            this.lblObservacao.Text = "Observação";
            this.txtObservacao.Location = new System.Drawing.Point(140, 221);
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(705, 110);
            this.chkRetornar.Location = new System.Drawing.Point(140, 345);
            this.chkRetornar.Name = "chkRetornar";
            this.chkRetornar.Size = new System.Drawing.Size(400, 24);
            this.chkRetornar.Text = "Não atendeu: retornar depois (fim da lista)";
            this.pnlFormContainer.Controls.Add(this.grpContato);
            this.pnlFormContainer.Controls.Add(this.grpLista);
            // 
            // ListaContatoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Name = "ListaContatoEditorFrm";
            this.Text = "Atendimento";
            this.Title = "Atendimento";
            this.grpLista.ResumeLayout(false);
            this.grpContato.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
