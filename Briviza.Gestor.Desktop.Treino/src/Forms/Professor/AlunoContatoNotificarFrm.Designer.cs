namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    partial class AlunoContatoNotificarFrm
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtOpcao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblMensagem = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMensagem = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDestinatario = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(430, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 279);
            this.pnlBottom.Size = new System.Drawing.Size(430, 28);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(430, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Size = new System.Drawing.Size(432, 309);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(68, 19);
            this.lblTituloJanela.Text = "Notificar";
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.txtOpcao);
            this.groupBoxCmp1.Controls.Add(this.lblMensagem);
            this.groupBoxCmp1.Controls.Add(this.txtMensagem);
            this.groupBoxCmp1.Controls.Add(this.labelCmp1);
            this.groupBoxCmp1.Controls.Add(this.txtDestinatario);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(7, 54);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(415, 219);
            this.groupBoxCmp1.TabIndex = 12;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Parâmetros da Notificação";
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 19);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(45, 19);
            this.labelCmp3.TabIndex = 5;
            this.labelCmp3.Text = "Tipo *";
            // 
            // txtOpcao
            // 
            this.txtOpcao.AutoSizeFont = false;
            this.txtOpcao.BackColor = System.Drawing.Color.White;
            this.txtOpcao.BoundText = "";
            this.txtOpcao.Enabled = false;
            this.txtOpcao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtOpcao.ForeColor = System.Drawing.Color.Black;
            this.txtOpcao.IsEnterIgnoreTab = false;
            this.txtOpcao.Location = new System.Drawing.Point(10, 41);
            this.txtOpcao.Name = "txtOpcao";
            this.txtOpcao.Size = new System.Drawing.Size(156, 25);
            this.txtOpcao.TabIndex = 4;
            this.txtOpcao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtOpcao.TextFormat = null;
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblMensagem.ForeColor = System.Drawing.Color.Black;
            this.lblMensagem.Location = new System.Drawing.Point(6, 69);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(87, 19);
            this.lblMensagem.TabIndex = 3;
            this.lblMensagem.Text = "Mensagem *";
            // 
            // txtMensagem
            // 
            this.txtMensagem.AutoSizeFont = false;
            this.txtMensagem.BackColor = System.Drawing.Color.White;
            this.txtMensagem.BoundText = "";
            this.txtMensagem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMensagem.ForeColor = System.Drawing.Color.Black;
            this.txtMensagem.IsEnterIgnoreTab = false;
            this.txtMensagem.Location = new System.Drawing.Point(10, 91);
            this.txtMensagem.MaxLength = 1024;
            this.txtMensagem.Multiline = true;
            this.txtMensagem.Name = "txtMensagem";
            this.txtMensagem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensagem.Size = new System.Drawing.Size(394, 117);
            this.txtMensagem.TabIndex = 2;
            this.txtMensagem.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtMensagem.TextFormat = null;
            this.txtMensagem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMensagem_KeyUp);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(168, 19);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(93, 19);
            this.labelCmp1.TabIndex = 1;
            this.labelCmp1.Text = "Destinatário *";
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.AutoSizeFont = false;
            this.txtDestinatario.BackColor = System.Drawing.Color.White;
            this.txtDestinatario.BoundText = "";
            this.txtDestinatario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDestinatario.ForeColor = System.Drawing.Color.Black;
            this.txtDestinatario.IsEnterIgnoreTab = false;
            this.txtDestinatario.Location = new System.Drawing.Point(172, 41);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.Size = new System.Drawing.Size(232, 25);
            this.txtDestinatario.TabIndex = 0;
            this.txtDestinatario.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtDestinatario.TextFormat = null;
            // 
            // AlunoContatoNotificarFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 309);
            this.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.DML;
            this.MaximumSize = new System.Drawing.Size(432, 309);
            this.MinimumSize = new System.Drawing.Size(432, 309);
            this.Name = "AlunoContatoNotificarFrm";
            this.Text = "Notificar";
            this.Title = "Notificar";
            this.UseExibirMensagemSalvar = false;
            this.UseLimpar = false;
            this.UseManterJanela = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Common.TextBoxCmp txtOpcao;
        private Library.Components.Windows.Common.LabelCmp lblMensagem;
        private Library.Components.Windows.Common.TextBoxCmp txtMensagem;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.TextBoxCmp txtDestinatario;
    }
}
