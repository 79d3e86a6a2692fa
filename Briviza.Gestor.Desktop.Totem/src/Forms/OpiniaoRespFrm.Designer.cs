using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Desktop.Totem.Components;


namespace Briviza.Gestor.Desktop.Totem.Forms
{
	partial class OpiniaoRespFrm : BaseFrm
	{
		private IContainer components;

		#region Overridden Methods

		protected override void Dispose(bool disposing)
		{
			//** Dispose Components
			if (disposing && (components != null))
				components.Dispose();

			//** Dispose Base Component
			base.Dispose(disposing);
		}
		#endregion
		private void InitializeComponent()
		{
            this.pnlTotem = new Library.Components.Windows.Containers.PanelCustomCmp();
            this.uscFecOpiniao = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.lblItem = new Library.Components.Windows.Common.LabelCustomCmp();
            this.lblItemDetalhe = new Library.Components.Windows.Common.LabelCustomCmp();
            this.uscBom = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.uscRegular = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.uscRuim = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.pnlCodAcesso = new Library.Components.Windows.Containers.PanelCmp();
            this.labelCustomCmp2 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.txtCodigoAcesso = new Briviza.Gestor.Desktop.Totem.Components.TextoUsc();
            this.labelCustomCmp1 = new Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlTotem.SuspendLayout();
            this.pnlCodAcesso.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(464, 22);
            this.pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.pnlTotem);
            this.pnlFormContainer.Size = new System.Drawing.Size(466, 300);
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
            this.lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTituloJanela.TabIndex = 8;
            // 
            // pnlTotem
            // 
            this.pnlTotem.BackColor = System.Drawing.Color.Black;
            this.pnlTotem.Controls.Add(this.uscFecOpiniao);
            this.pnlTotem.Controls.Add(this.lblItem);
            this.pnlTotem.Controls.Add(this.lblItemDetalhe);
            this.pnlTotem.Controls.Add(this.uscBom);
            this.pnlTotem.Controls.Add(this.uscRegular);
            this.pnlTotem.Controls.Add(this.uscRuim);
            this.pnlTotem.Controls.Add(this.pnlCodAcesso);
            this.pnlTotem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTotem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlTotem.ForeColor = System.Drawing.Color.Black;
            this.pnlTotem.Location = new System.Drawing.Point(0, 0);
            this.pnlTotem.Name = "pnlTotem";
            this.pnlTotem.Size = new System.Drawing.Size(464, 298);
            this.pnlTotem.TabIndex = 3;
            // 
            // uscFecOpiniao
            // 
            this.uscFecOpiniao.BackColor = System.Drawing.Color.Transparent;
            this.uscFecOpiniao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscFecOpiniao.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFecOpiniao.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ActUNDEFINED;
            this.uscFecOpiniao.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Fechar80;
            this.uscFecOpiniao.Location = new System.Drawing.Point(327, 167);
            this.uscFecOpiniao.Margin = new System.Windows.Forms.Padding(6);
            this.uscFecOpiniao.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscFecOpiniao.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscFecOpiniao.Name = "uscFecOpiniao";
            this.uscFecOpiniao.Size = new System.Drawing.Size(85, 85);
            this.uscFecOpiniao.TabIndex = 175;
            this.uscFecOpiniao.Titulo = "Fechar";
            this.uscFecOpiniao.Click += new System.EventHandler(this.uscFecOpiniao_Click);
            // 
            // lblItem
            // 
            this.lblItem.BackColor = System.Drawing.Color.Transparent;
            this.lblItem.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.lblItem.ForeColor = System.Drawing.Color.White;
            this.lblItem.Location = new System.Drawing.Point(17, 12);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(436, 28);
            this.lblItem.TabIndex = 174;
            this.lblItem.Text = "Item";
            this.lblItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblItemDetalhe
            // 
            this.lblItemDetalhe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemDetalhe.BackColor = System.Drawing.Color.Transparent;
            this.lblItemDetalhe.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblItemDetalhe.ForeColor = System.Drawing.Color.White;
            this.lblItemDetalhe.Location = new System.Drawing.Point(13, 52);
            this.lblItemDetalhe.Name = "lblItemDetalhe";
            this.lblItemDetalhe.Size = new System.Drawing.Size(440, 109);
            this.lblItemDetalhe.TabIndex = 173;
            this.lblItemDetalhe.Text = "Detalhe do item avaliado...";
            this.lblItemDetalhe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uscBom
            // 
            this.uscBom.BackColor = System.Drawing.Color.Transparent;
            this.uscBom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscBom.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBom.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ActUNDEFINED;
            this.uscBom.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Bom;
            this.uscBom.Location = new System.Drawing.Point(52, 167);
            this.uscBom.Margin = new System.Windows.Forms.Padding(6);
            this.uscBom.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscBom.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscBom.Name = "uscBom";
            this.uscBom.Size = new System.Drawing.Size(85, 85);
            this.uscBom.TabIndex = 172;
            this.uscBom.Tag = "3";
            this.uscBom.Titulo = "Bom";
            this.uscBom.Click += new System.EventHandler(this.uscBom_Click);
            // 
            // uscRegular
            // 
            this.uscRegular.BackColor = System.Drawing.Color.Transparent;
            this.uscRegular.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscRegular.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscRegular.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ActUNDEFINED;
            this.uscRegular.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Regular;
            this.uscRegular.Location = new System.Drawing.Point(145, 167);
            this.uscRegular.Margin = new System.Windows.Forms.Padding(6);
            this.uscRegular.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscRegular.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscRegular.Name = "uscRegular";
            this.uscRegular.Size = new System.Drawing.Size(85, 85);
            this.uscRegular.TabIndex = 171;
            this.uscRegular.Tag = "2";
            this.uscRegular.Titulo = "Regular";
            this.uscRegular.Click += new System.EventHandler(this.uscRegular_Click);
            // 
            // uscRuim
            // 
            this.uscRuim.BackColor = System.Drawing.Color.Transparent;
            this.uscRuim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscRuim.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscRuim.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ActUNDEFINED;
            this.uscRuim.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Ruim;
            this.uscRuim.Location = new System.Drawing.Point(236, 167);
            this.uscRuim.Margin = new System.Windows.Forms.Padding(6);
            this.uscRuim.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscRuim.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscRuim.Name = "uscRuim";
            this.uscRuim.Size = new System.Drawing.Size(85, 85);
            this.uscRuim.TabIndex = 170;
            this.uscRuim.Tag = "1";
            this.uscRuim.Titulo = "Ruim";
            this.uscRuim.Click += new System.EventHandler(this.uscRuim_Click);
            // 
            // pnlCodAcesso
            // 
            this.pnlCodAcesso.BackColor = System.Drawing.Color.Transparent;
            this.pnlCodAcesso.Controls.Add(this.labelCustomCmp2);
            this.pnlCodAcesso.Controls.Add(this.txtCodigoAcesso);
            this.pnlCodAcesso.Controls.Add(this.labelCustomCmp1);
            this.pnlCodAcesso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlCodAcesso.ForeColor = System.Drawing.Color.Black;
            this.pnlCodAcesso.Location = new System.Drawing.Point(4, 261);
            this.pnlCodAcesso.Name = "pnlCodAcesso";
            this.pnlCodAcesso.Size = new System.Drawing.Size(460, 149);
            this.pnlCodAcesso.TabIndex = 180;
            this.pnlCodAcesso.Visible = false;
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp2.Location = new System.Drawing.Point(5, 70);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(455, 67);
            this.labelCustomCmp2.TabIndex = 179;
            this.labelCustomCmp2.Text = "-> Não se preocupe pois seu registro é sigiloso.\r\n-> A exigência do código de ace" +
    "sso é para evitar feedback falso.\r\n-> O funcionário do feedback não vê quem o av" +
    "aliou.";
            this.labelCustomCmp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodigoAcesso
            // 
            this.txtCodigoAcesso.AutoSizeFont = false;
            this.txtCodigoAcesso.BackColor = System.Drawing.Color.White;
            this.txtCodigoAcesso.BoundText = "";
            this.txtCodigoAcesso.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.txtCodigoAcesso.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoAcesso.IsEnterIgnoreTab = false;
            this.txtCodigoAcesso.Location = new System.Drawing.Point(128, 31);
            this.txtCodigoAcesso.MaxLength = 25;
            this.txtCodigoAcesso.Name = "txtCodigoAcesso";
            this.txtCodigoAcesso.PasswordChar = '*';
            this.txtCodigoAcesso.Size = new System.Drawing.Size(181, 36);
            this.txtCodigoAcesso.TabIndex = 176;
            this.txtCodigoAcesso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.ttAlfa;
            this.txtCodigoAcesso.TextFormat = null;
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp1.Location = new System.Drawing.Point(128, 0);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(181, 28);
            this.labelCustomCmp1.TabIndex = 177;
            this.labelCustomCmp1.Text = "Código de Acesso:";
            this.labelCustomCmp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OpiniaoRespFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 300);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(466, 437);
            this.MinimumSize = new System.Drawing.Size(466, 288);
            this.Name = "OpiniaoRespFrm";
            this.Text = "MeuTreinoFrm";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlTotem.ResumeLayout(false);
            this.pnlCodAcesso.ResumeLayout(false);
            this.pnlCodAcesso.PerformLayout();
            this.ResumeLayout(false);

		}

        protected Library.Components.Windows.Containers.PanelCustomCmp pnlTotem;
        private ServicoTotemUsc uscBom;
        private ServicoTotemUsc uscRegular;
        private ServicoTotemUsc uscRuim;
        private LabelCustomCmp lblItemDetalhe;
        private LabelCustomCmp lblItem;
        private ServicoTotemUsc uscFecOpiniao;
        private TextoUsc txtCodigoAcesso;
        private LabelCustomCmp labelCustomCmp1;
        private PanelCmp pnlCodAcesso;
        private LabelCustomCmp labelCustomCmp2;
    }
}
