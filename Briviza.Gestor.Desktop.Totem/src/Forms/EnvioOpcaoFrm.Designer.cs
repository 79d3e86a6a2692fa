using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Totem.Components;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    partial class EnvioOpcaoFrm
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private IContainer components = null;
        protected PanelCustomCmp pnlTotem;
        private ServicoTotemUsc uscWhatsApp;
        private ServicoTotemUsc uscSms;
        private LabelCustomCmp lblItemDetalhe;
        private LabelCustomCmp lblItem;
        private ServicoTotemUsc uscFecEnvio;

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

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTotem = new PanelCustomCmp();
            this.uscFecEnvio = new ServicoTotemUsc();
            this.lblItem = new LabelCustomCmp();
            this.lblItemDetalhe = new LabelCustomCmp();
            this.uscWhatsApp = new ServicoTotemUsc();
            this.uscSms = new ServicoTotemUsc();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlTotem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new Size(464, 22);
            this.pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.pnlTotem);
            this.pnlFormContainer.Size = new Size(466, 300);
            this.pnlFormContainer.TabIndex = 0;
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlTotem, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 7;
            this.pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Cursor = Cursors.SizeAll;
            this.lblTituloJanela.TabIndex = 8;
            // 
            // pnlTotem
            // 
            this.pnlTotem.BackColor = Color.Black;
            this.pnlTotem.Controls.Add(this.uscFecEnvio);
            this.pnlTotem.Controls.Add(this.lblItem);
            this.pnlTotem.Controls.Add(this.lblItemDetalhe);
            this.pnlTotem.Controls.Add(this.uscWhatsApp);
            this.pnlTotem.Controls.Add(this.uscSms);
            this.pnlTotem.Dock = DockStyle.Fill;
            this.pnlTotem.Font = new Font("Segoe UI", 10F);
            this.pnlTotem.ForeColor = Color.Black;
            this.pnlTotem.Location = new Point(0, 0);
            this.pnlTotem.Name = "pnlTotem";
            this.pnlTotem.Size = new Size(464, 298);
            this.pnlTotem.TabIndex = 3;
            // 
            // uscFecEnvio
            // 
            this.uscFecEnvio.BackColor = Color.Transparent;
            this.uscFecEnvio.Cursor = Cursors.Hand;
            this.uscFecEnvio.Font = new Font("Microsoft Sans Serif", 11F);
            this.uscFecEnvio.FormActionType = global::Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Nenhum;
            this.uscFecEnvio.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Fechar80;
            this.uscFecEnvio.Location = new Point(340, 167);
            this.uscFecEnvio.Margin = new Padding(6);
            this.uscFecEnvio.MaximumSize = new Size(85, 105);
            this.uscFecEnvio.MinimumSize = new Size(85, 85);
            this.uscFecEnvio.Name = "uscFecEnvio";
            this.uscFecEnvio.Size = new Size(85, 85);
            this.uscFecEnvio.TabIndex = 175;
            this.uscFecEnvio.Titulo = "Fechar";
            this.uscFecEnvio.Click += new System.EventHandler(this.uscFecEnvio_Click);
            // 
            // lblItem
            // 
            this.lblItem.BackColor = Color.Transparent;
            this.lblItem.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            this.lblItem.ForeColor = Color.White;
            this.lblItem.Location = new Point(17, 12);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new Size(436, 45);
            this.lblItem.TabIndex = 174;
            this.lblItem.Text = "Envio";
            this.lblItem.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblItemDetalhe
            // 
            this.lblItemDetalhe.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblItemDetalhe.BackColor = Color.Transparent;
            this.lblItemDetalhe.Font = new Font("Segoe UI", 14F);
            this.lblItemDetalhe.ForeColor = Color.White;
            this.lblItemDetalhe.Location = new Point(13, 40);
            this.lblItemDetalhe.Name = "lblItemDetalhe";
            this.lblItemDetalhe.Size = new Size(440, 109);
            this.lblItemDetalhe.TabIndex = 173;
            this.lblItemDetalhe.Text = "Escolha a opção de envio\r\n(requer conexão com a internet)";
            this.lblItemDetalhe.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // uscWhatsApp
            // 
            this.uscWhatsApp.BackColor = Color.Transparent;
            this.uscWhatsApp.Cursor = Cursors.Hand;
            this.uscWhatsApp.Font = new Font("Microsoft Sans Serif", 11F);
            this.uscWhatsApp.FormActionType = global::Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Nenhum;
            this.uscWhatsApp.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.WhatsApp80;
            this.uscWhatsApp.Location = new Point(53, 167);
            this.uscWhatsApp.Margin = new Padding(6);
            this.uscWhatsApp.MaximumSize = new Size(85, 105);
            this.uscWhatsApp.MinimumSize = new Size(85, 85);
            this.uscWhatsApp.Name = "uscWhatsApp";
            this.uscWhatsApp.Size = new Size(85, 85);
            this.uscWhatsApp.TabIndex = 172;
            this.uscWhatsApp.Tag = "3";
            this.uscWhatsApp.Titulo = "WhatsApp";
            this.uscWhatsApp.Click += new System.EventHandler(this.uscWhatsApp_Click);
            // 
            // uscSms
            // 
            this.uscSms.BackColor = Color.Transparent;
            this.uscSms.Cursor = Cursors.Hand;
            this.uscSms.Font = new Font("Microsoft Sans Serif", 11F);
            this.uscSms.FormActionType = global::Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Nenhum;
            this.uscSms.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.EMail80;
            this.uscSms.Location = new Point(150, 167);
            this.uscSms.Margin = new Padding(6);
            this.uscSms.MaximumSize = new Size(85, 105);
            this.uscSms.MinimumSize = new Size(85, 85);
            this.uscSms.Name = "uscSms";
            this.uscSms.Size = new Size(85, 85);
            this.uscSms.TabIndex = 171;
            this.uscSms.Tag = "2";
            this.uscSms.Titulo = "Texto SMS";
            this.uscSms.Click += new System.EventHandler(this.uscSms_Click);
            // 
            // EnvioOpcaoFrm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 300);
            this.KeyPreview = true;
            this.MaximumSize = new Size(466, 437);
            this.MinimumSize = new Size(466, 288);
            this.Name = "EnvioOpcaoFrm";
            this.Text = "MeuTreinoFrm";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlTotem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
