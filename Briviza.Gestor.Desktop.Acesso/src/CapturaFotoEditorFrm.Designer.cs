namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class CapturaFotoEditorFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CapturaFotoEditorFrm));
            this.cmbDispositivo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lblDispositivo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pctWebCam = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblResolucao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbResolucao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctWebCam)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(414, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 244);
            this.pnlBottom.Size = new System.Drawing.Size(414, 30);
            this.pnlBottom.TabIndex = 11;
            this.pnlBottom.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(414, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.labelCmp1);
            this.pnlFormContainer.Controls.Add(this.pctWebCam);
            this.pnlFormContainer.Controls.Add(this.lblResolucao);
            this.pnlFormContainer.Controls.Add(this.cmbResolucao);
            this.pnlFormContainer.Controls.Add(this.lblDispositivo);
            this.pnlFormContainer.Controls.Add(this.cmbDispositivo);
            this.pnlFormContainer.Size = new System.Drawing.Size(416, 276);
            this.pnlFormContainer.Controls.SetChildIndex(this.cmbDispositivo, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.lblDispositivo, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.cmbResolucao, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.lblResolucao, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pctWebCam, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCmp1, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            //             
            this.lblTituloJanela.Size = new System.Drawing.Size(100, 19);
            this.lblTituloJanela.Text = "Capturar foto";
            // 
            // cmbDispositivo
            // 
            this.cmbDispositivo.AcceptAllText = false;
            this.cmbDispositivo.BackColor = System.Drawing.Color.White;
            this.cmbDispositivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbDispositivo.ForeColor = System.Drawing.Color.Black;
            this.cmbDispositivo.FormattingEnabled = true;
            this.cmbDispositivo.Location = new System.Drawing.Point(178, 73);
            this.cmbDispositivo.Name = "cmbDispositivo";
            this.cmbDispositivo.Size = new System.Drawing.Size(228, 25);
            this.cmbDispositivo.TabIndex = 34;
            this.cmbDispositivo.SelectedIndexChanged += new System.EventHandler(this.cmbDispositivo_SelectedIndexChanged);
            // 
            // lblDispositivo
            // 
            this.lblDispositivo.AutoSize = true;
            this.lblDispositivo.BackColor = System.Drawing.Color.Transparent;
            this.lblDispositivo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDispositivo.ForeColor = System.Drawing.Color.Black;
            this.lblDispositivo.Location = new System.Drawing.Point(174, 51);
            this.lblDispositivo.Name = "lblDispositivo";
            this.lblDispositivo.Size = new System.Drawing.Size(76, 19);
            this.lblDispositivo.TabIndex = 35;
            this.lblDispositivo.Text = "Dispositivo";
            // 
            // pctWebCam
            // 
            this.pctWebCam.BackColor = System.Drawing.Color.Transparent;
            this.pctWebCam.BackgroundImage = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.Pessoa;
            this.pctWebCam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pctWebCam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctWebCam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctWebCam.ForeColor = System.Drawing.Color.Black;
            this.pctWebCam.HashName = null;
            this.pctWebCam.IsChanged = false;
            this.pctWebCam.Location = new System.Drawing.Point(7, 56);
            this.pctWebCam.Name = "pctWebCam";
            this.pctWebCam.Size = new System.Drawing.Size(165, 211);
            this.pctWebCam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctWebCam.TabIndex = 101;
            this.pctWebCam.TabStop = false;
            // 
            // labelCmp1
            // 
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(175, 102);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(235, 172);
            this.labelCmp1.TabIndex = 104;
            this.labelCmp1.Text = "Dicas para foto:\r\n\r\n- Obtenha uma foto individual simples com perspectiva formal ou" +
    " profissional e ênfase no rosto.\r\n\r\n- Verifique a limpeza da lente da câmera para" +
    " ter uma foto com melhor qualidade.";
            // 
            // lblResolucao
            // 
            this.lblResolucao.AutoSize = true;
            this.lblResolucao.BackColor = System.Drawing.Color.Transparent;
            this.lblResolucao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblResolucao.ForeColor = System.Drawing.Color.Black;
            this.lblResolucao.Location = new System.Drawing.Point(174, 110);
            this.lblResolucao.Name = "lblResolucao";
            this.lblResolucao.Size = new System.Drawing.Size(70, 19);
            this.lblResolucao.TabIndex = 103;
            this.lblResolucao.Text = "Resolução";
            // 
            // cmbResolucao
            // 
            this.cmbResolucao.AcceptAllText = false;
            this.cmbResolucao.BackColor = System.Drawing.Color.White;
            this.cmbResolucao.Enabled = false;
            this.cmbResolucao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbResolucao.ForeColor = System.Drawing.Color.Black;
            this.cmbResolucao.FormattingEnabled = true;
            this.cmbResolucao.Location = new System.Drawing.Point(178, 134);
            this.cmbResolucao.Name = "cmbResolucao";
            this.cmbResolucao.Size = new System.Drawing.Size(211, 25);
            this.cmbResolucao.TabIndex = 102;
            // 
            // CapturaFotoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(416, 276);
            this.FormActionType = ((Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList)((Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Novo | Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Salvar)));
            this.MaximumSize = new System.Drawing.Size(416, 276);
            this.MinimumSize = new System.Drawing.Size(416, 276);
            this.Name = "CapturaFotoEditorFrm";
            this.Text = "Capturar foto";
            this.Title = "Capturar foto";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctWebCam)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Common.ComboBoxCmp cmbDispositivo;
        private Library.Components.Windows.Common.LabelCmp lblDispositivo;
        private Library.Components.Windows.Common.PictureBoxCmp pctWebCam;
        private Library.Components.Windows.Common.LabelCustomCmp labelCmp1;
        private Library.Components.Windows.Common.LabelCmp lblResolucao;
        private Library.Components.Windows.Common.ComboBoxCmp cmbResolucao;
    }
}
