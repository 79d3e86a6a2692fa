namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    partial class SuporteFrm
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuporteFrm));
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lnkAny = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lnkRust = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lblCanais = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.imgQrCode = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lnkWhats = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lblDetalhe = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.uscAlerta = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.pnlMenu.Controls.Add(this.uscAlerta);
            this.pnlMenu.Size = new System.Drawing.Size(684, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.uscAlerta, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 443);
            this.pnlBottom.Size = new System.Drawing.Size(685, 28);
            this.pnlBottom.TabIndex = 11;
            this.pnlBottom.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(684, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(686, 473);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(62, 19);
            this.lblTituloJanela.Text = "Suporte";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.lnkAny);
            this.grpCadastro.Controls.Add(this.lnkRust);
            this.grpCadastro.Controls.Add(this.lblCanais);
            this.grpCadastro.Controls.Add(this.labelCustomCmp1);
            this.grpCadastro.Controls.Add(this.imgQrCode);
            this.grpCadastro.Controls.Add(this.lnkWhats);
            this.grpCadastro.Controls.Add(this.lblDetalhe);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(668, 411);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Dicas da Central de Suporte";
            // 
            // lnkAny
            // 
            this.lnkAny.AutoSize = true;
            this.lnkAny.BackColor = System.Drawing.Color.Transparent;
            this.lnkAny.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lnkAny.ForeColor = System.Drawing.Color.Black;
            this.lnkAny.Location = new System.Drawing.Point(62, 357);
            this.lnkAny.Name = "lnkAny";
            this.lnkAny.Size = new System.Drawing.Size(51, 13);
            this.lnkAny.TabIndex = 121;
            this.lnkAny.TabStop = true;
            this.lnkAny.Text = "AnyDesk";
            this.lnkAny.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAny_LinkClicked);
            // 
            // lnkRust
            // 
            this.lnkRust.AutoSize = true;
            this.lnkRust.BackColor = System.Drawing.Color.Transparent;
            this.lnkRust.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lnkRust.ForeColor = System.Drawing.Color.Black;
            this.lnkRust.Location = new System.Drawing.Point(7, 357);
            this.lnkRust.Name = "lnkRust";
            this.lnkRust.Size = new System.Drawing.Size(55, 13);
            this.lnkRust.TabIndex = 120;
            this.lnkRust.TabStop = true;
            this.lnkRust.Text = "RustDesk";
            this.lnkRust.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRust_LinkClicked);
            // 
            // lblCanais
            // 
            this.lblCanais.AutoSize = true;
            this.lblCanais.BackColor = System.Drawing.Color.Transparent;
            this.lblCanais.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblCanais.ForeColor = System.Drawing.Color.Black;
            this.lblCanais.Location = new System.Drawing.Point(443, 340);
            this.lblCanais.Name = "lblCanais";
            this.lblCanais.Size = new System.Drawing.Size(167, 65);
            this.lblCanais.TabIndex = 119;
            this.lblCanais.Text = "Whatsapp: {tel_suporte}\r\ne-mail: {email_suporte}\r\nSite: www.suporte.example\r\nInstagram: @suporteoficial\r\n\r\n";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(405, 284);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(253, 34);
            this.labelCustomCmp1.TabIndex = 118;
            this.labelCustomCmp1.Text = "Leia esse QRCODE para iniciar uma conversa no chat de suporte pelo seu celular";
            this.labelCustomCmp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgQrCode
            // 
            this.imgQrCode.BackColor = System.Drawing.Color.Transparent;
            this.imgQrCode.BackgroundImage = Briviza.Gestor.Library.Components.Properties.Resources.QrCodeSuporte;
            this.imgQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.imgQrCode.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.imgQrCode.ForeColor = System.Drawing.Color.Black;
            this.imgQrCode.HashName = null;
            this.imgQrCode.IsChanged = false;
            this.imgQrCode.Location = new System.Drawing.Point(408, 26);
            this.imgQrCode.Name = "imgQrCode";
            this.imgQrCode.Size = new System.Drawing.Size(250, 250);
            this.imgQrCode.TabIndex = 117;
            this.imgQrCode.TabStop = false;
            // 
            // lnkWhats
            // 
            this.lnkWhats.AutoSize = true;
            this.lnkWhats.BackColor = System.Drawing.Color.Transparent;
            this.lnkWhats.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lnkWhats.ForeColor = System.Drawing.Color.Black;
            this.lnkWhats.Location = new System.Drawing.Point(415, 319);
            this.lnkWhats.Name = "lnkWhats";
            this.lnkWhats.Size = new System.Drawing.Size(236, 13);
            this.lnkWhats.TabIndex = 2;
            this.lnkWhats.TabStop = true;
            this.lnkWhats.Text = "Ou clique aqui para abrir via Whatsapp Web";
            this.lnkWhats.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWhats_LinkClicked);
            // 
            // lblDetalhe
            // 
            this.lblDetalhe.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhe.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblDetalhe.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhe.Location = new System.Drawing.Point(7, 26);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Size = new System.Drawing.Size(377, 336);
            this.lblDetalhe.TabIndex = 0;
            this.lblDetalhe.Text = resources.GetString("lblDetalhe.Text");
            // 
            // uscAlerta
            // 
            this.uscAlerta.AccessibleName = "1";
            this.uscAlerta.AutoSize = true;
            this.uscAlerta.BackColor = System.Drawing.Color.Transparent;
            this.uscAlerta.ExclamationBlack = false;
            this.uscAlerta.ExclamationText = "Caso o suporte precise realizar acesso remoto é necessário dispor de conectividade com a Internet...";
            this.uscAlerta.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlerta.FormActionType = FormActionTypeList.PESQUISAR;
            this.uscAlerta.Location = new System.Drawing.Point(5, 1);
            this.uscAlerta.Margin = new System.Windows.Forms.Padding(0);
            this.uscAlerta.MaximumSize = new System.Drawing.Size(0, 25);
            this.uscAlerta.MinimumSize = new System.Drawing.Size(670, 25);
            this.uscAlerta.Name = "uscAlerta";
            this.uscAlerta.Size = new System.Drawing.Size(670, 25);
            this.uscAlerta.TabIndex = 46;
            // 
            // SuporteFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 473);
            this.FormActionType = FormActionTypeList.INCLUIR;
            this.MaximumSize = new System.Drawing.Size(686, 473);
            this.MinimumSize = new System.Drawing.Size(686, 473);
            this.Name = "SuporteFrm";
            this.Text = "Suporte";
            this.Title = "Suporte";
            this.UseLimpar = false;
            this.UseSalvar = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgQrCode)).EndInit();
            this.ResumeLayout(false);
        }

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblDetalhe;
        private Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp lnkWhats;
        private Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp imgQrCode;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp uscAlerta;
        private Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp lnkAny;
        private Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp lnkRust;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblCanais;
    }
}
