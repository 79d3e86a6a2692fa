using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    partial class RecorrenteEditorFrm
    {
        private LabelCmp lblNome;
        private TextBoxCmp txtNome;
        private LabelCmp lblCartao;
        private TextBoxCmp txtCartao;
        private LabelCmp lblCvv;
        private TextBoxCmp txtCvv;
        private LabelCmp lblValidade;
        private TextBoxCmp txtValidade;
        private LabelCmp lblCpf;
        private TextBoxCmp txtCpf;

        private void InitializeComponent()
        {
            this.lblNome = new LabelCmp(); this.txtNome = new TextBoxCmp();
            this.lblCartao = new LabelCmp(); this.txtCartao = new TextBoxCmp();
            this.lblCvv = new LabelCmp(); this.txtCvv = new TextBoxCmp();
            this.lblValidade = new LabelCmp(); this.txtValidade = new TextBoxCmp();
            this.lblCpf = new LabelCmp(); this.txtCpf = new TextBoxCmp();
            this.SuspendLayout();
            int Y = 50;
            foreach (var Par in new[] { System.Tuple.Create(lblNome, txtNome, "Portador"), System.Tuple.Create(lblCartao, txtCartao, "Nº do cartão"),
                System.Tuple.Create(lblCvv, txtCvv, "Cód. segurança"), System.Tuple.Create(lblValidade, txtValidade, "Validade (MM/AAAA)"), System.Tuple.Create(lblCpf, txtCpf, "CPF do portador") })
            {
                Par.Item1.Location = new System.Drawing.Point(20, Y + 3);
                Par.Item1.Size = new System.Drawing.Size(140, 20);
                Par.Item1.Text = Par.Item3;
                Par.Item2.Location = new System.Drawing.Point(165, Y);
                Par.Item2.Size = new System.Drawing.Size(260, 25);
                this.pnlFormContainer.Controls.Add(Par.Item1);
                this.pnlFormContainer.Controls.Add(Par.Item2);
                Y += 32;
            }
            this.txtNome.Name = "txtNome";
            this.txtCartao.Name = "txtCartao";
            this.txtCvv.Name = "txtCvv";
            this.txtValidade.Name = "txtValidade";
            this.txtCpf.Name = "txtCpf";
            // 
            // RecorrenteEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Name = "RecorrenteEditorFrm";
            this.Text = "Recorrente";
            this.Title = "Recorrente";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
