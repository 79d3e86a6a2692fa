using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    partial class AlunoValeEditorFrm
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Components.Caixa.CaixaFormaPagamentoUsc uscFormaPagamento;
        private ExclamationMessageCmp uscAlerta;
        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.uscAlerta = new ExclamationMessageCmp();
            this.uscFormaPagamento = new Briviza.Gestor.Desktop.Academia.Components.Caixa.CaixaFormaPagamentoUsc();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.uscAlerta);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMenu.Size = new System.Drawing.Size(768, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.uscAlerta, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 550);
            this.pnlBottom.Size = new System.Drawing.Size(768, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlFormTitle.Size = new System.Drawing.Size(768, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.uscFormaPagamento);
            this.pnlFormContainer.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlFormContainer.Size = new System.Drawing.Size(770, 580);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscFormaPagamento, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(126, 19);
            this.lblTituloJanela.Text = "Cobrança de Vale";
            // 
            // uscAlerta
            // 
            this.uscAlerta.AccessibleName = "1";
            this.uscAlerta.AutoSize = true;
            this.uscAlerta.BackColor = System.Drawing.Color.Transparent;
            this.uscAlerta.ExclamationBlack = false;
            this.uscAlerta.ExclamationText = "Para pagamento parcial pode inserir o valor desejado e salvar deixando a falta, que mantém o bloqueio do aluno até pagar o total.";
            this.uscAlerta.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlerta.FormActionType = ((Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList)(0));
            this.uscAlerta.Location = new System.Drawing.Point(119, 2);
            this.uscAlerta.Margin = new System.Windows.Forms.Padding(0);
            this.uscAlerta.MaximumSize = new System.Drawing.Size(0, 25);
            this.uscAlerta.MinimumSize = new System.Drawing.Size(641, 25);
            this.uscAlerta.Name = "uscAlerta";
            this.uscAlerta.Size = new System.Drawing.Size(641, 25);
            this.uscAlerta.TabIndex = 66;
            // 
            // uscFormaPagamento
            // 
            this.uscFormaPagamento.AccessibleName = "1";
            this.uscFormaPagamento.AlunoEdit = null;
            this.uscFormaPagamento.AutoSize = true;
            this.uscFormaPagamento.BackColor = System.Drawing.Color.Transparent;
            this.uscFormaPagamento.DataMovimSugerida = new System.DateTime(((long)(0)));
            this.uscFormaPagamento.EmissorSugerido = null;
            this.uscFormaPagamento.EmpresaEdit = null;
            this.uscFormaPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFormaPagamento.FormActionType = ((Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList)(0));
            this.uscFormaPagamento.FormaPagtoInvalidaList = null;
            this.uscFormaPagamento.Location = new System.Drawing.Point(7, 49);
            this.uscFormaPagamento.Margin = new System.Windows.Forms.Padding(6);
            this.uscFormaPagamento.Name = "uscFormaPagamento";
            this.uscFormaPagamento.Operacao = Library.Business.Classes.Enums.OperacaoEnm.Pagamento;
            this.uscFormaPagamento.ParcelasSugerida = 0;
            this.uscFormaPagamento.SaldoPagar = 0F;
            this.uscFormaPagamento.Size = new System.Drawing.Size(753, 496);
            this.uscFormaPagamento.TabIndex = 33;
            this.uscFormaPagamento.UseApenasRepetir = false;
            this.uscFormaPagamento.UseCriticaFalta = false;
            this.uscFormaPagamento.UseCriticaSobra = false;
            this.uscFormaPagamento.UseCriticaZerado = false;
            this.uscFormaPagamento.UseTextoDevolver = false;
            this.uscFormaPagamento.ValorPagar = 0F;
            this.uscFormaPagamento.ValorPago = 0F;
            this.uscFormaPagamento.UseGympass = false;
            this.uscFormaPagamento.UseRecorCreditoDireto = false;
            // 
            // AlunoValeEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 580);
            this.MaximumSize = new System.Drawing.Size(770, 580);
            this.MinimumSize = new System.Drawing.Size(770, 580);
            this.Name = "AlunoValeEditorFrm";
            this.Text = "Cobrança de Vale";
            this.Title = "Cobrança de Vale";
            this.UseLimpar = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
