using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    partial class BaseNFSeParamFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseNFSeParamFrm));
            this.grpCriterioPesquisa = new GroupBoxCmp();
            this.labelCustomCmp1 = new LabelCustomCmp();
            this.labelCmp2 = new LabelCmp();
            this.labelCmp1 = new LabelCmp();
            this.cmbPrestador = new ComboBoxCmp();
            this.txtAliquotaIss = new TextBoxCmp();
            this.lblDtMovimento = new LabelCmp();
            this.dtpDataRps = new DateTimePickerCmp();
            this.pnlMenu = new PanelCustomCmp();
            this.mnuJanela = new MenuStripCmp();
            this.mnuAplicar = new ToolStripMenuItemCmp();
            this.groupBoxCmp1 = new GroupBoxCmp();
            this.cmbDataRps = new ComboBoxCmp();
            this.labelCmp3 = new LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCriterioPesquisa.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.mnuJanela.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormTitle.Size = new System.Drawing.Size(320, 20);
            this.pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormContainer.Controls.Add(this.pnlMenu);
            this.pnlFormContainer.Controls.Add(this.grpCriterioPesquisa);
            this.pnlFormContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFormContainer.Size = new System.Drawing.Size(322, 339);
            this.pnlFormContainer.TabIndex = 0;
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCriterioPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 7;
            this.pgbCarregando.Tag = 0;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTituloJanela.Size = new System.Drawing.Size(49, 19);
            this.lblTituloJanela.TabIndex = 8;
            this.lblTituloJanela.Text = "NFS-e";
            // 
            // grpCriterioPesquisa
            // 
            this.grpCriterioPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCriterioPesquisa.BackColor = System.Drawing.Color.Transparent;
            this.grpCriterioPesquisa.Controls.Add(this.groupBoxCmp1);
            this.grpCriterioPesquisa.Controls.Add(this.labelCustomCmp1);
            this.grpCriterioPesquisa.Controls.Add(this.labelCmp2);
            this.grpCriterioPesquisa.Controls.Add(this.labelCmp1);
            this.grpCriterioPesquisa.Controls.Add(this.cmbPrestador);
            this.grpCriterioPesquisa.Controls.Add(this.txtAliquotaIss);
            this.grpCriterioPesquisa.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCriterioPesquisa.ForeColor = System.Drawing.Color.Black;
            this.grpCriterioPesquisa.Location = new System.Drawing.Point(9, 50);
            this.grpCriterioPesquisa.Name = "grpCriterioPesquisa";
            this.grpCriterioPesquisa.Size = new System.Drawing.Size(300, 278);
            this.grpCriterioPesquisa.TabIndex = 31;
            this.grpCriterioPesquisa.TabStop = false;
            this.grpCriterioPesquisa.Text = "Parâmetros de Emissão";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(7, 146);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(282, 123);
            this.labelCustomCmp1.TabIndex = 20;
            this.labelCustomCmp1.Text = resources.GetString("labelCustomCmp1.Text");
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(210, 98);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(82, 19);
            this.labelCmp2.TabIndex = 19;
            this.labelCmp2.Text = "Alíquota ISS";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 98);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(106, 19);
            this.labelCmp1.TabIndex = 18;
            this.labelCmp1.Text = "Prestador (CIM)";
            // 
            // cmbPrestador
            // 
            this.cmbPrestador.AcceptAllText = false;
            this.cmbPrestador.BackColor = System.Drawing.Color.White;
            this.cmbPrestador.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPrestador.ForeColor = System.Drawing.Color.Black;
            this.cmbPrestador.FormattingEnabled = true;
            this.cmbPrestador.Location = new System.Drawing.Point(10, 118);
            this.cmbPrestador.Name = "cmbPrestador";
            this.cmbPrestador.Size = new System.Drawing.Size(198, 25);
            this.cmbPrestador.TabIndex = 17;
            this.cmbPrestador.SelectedIndexChanged += new System.EventHandler(this.cmbPrestador_SelectedIndexChanged);
            // 
            // txtAliquotaIss
            // 
            this.txtAliquotaIss.AutoSizeFont = false;
            this.txtAliquotaIss.BackColor = System.Drawing.Color.White;
            this.txtAliquotaIss.BoundText = "";
            this.txtAliquotaIss.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaIss.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaIss.IsEnterIgnoreTab = false;
            this.txtAliquotaIss.Location = new System.Drawing.Point(214, 118);
            this.txtAliquotaIss.MaxLength = 5;
            this.txtAliquotaIss.Name = "txtAliquotaIss";
            this.txtAliquotaIss.Size = new System.Drawing.Size(75, 25);
            this.txtAliquotaIss.TabIndex = 16;
            this.txtAliquotaIss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIss.TextBoxType = TextBoxTypeList.CURRENCY;
            this.txtAliquotaIss.TextFormat = null;
            // 
            // lblDtMovimento
            // 
            this.lblDtMovimento.AutoSize = true;
            this.lblDtMovimento.BackColor = System.Drawing.Color.Transparent;
            this.lblDtMovimento.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDtMovimento.ForeColor = System.Drawing.Color.Black;
            this.lblDtMovimento.Location = new System.Drawing.Point(160, 21);
            this.lblDtMovimento.Name = "lblDtMovimento";
            this.lblDtMovimento.Size = new System.Drawing.Size(38, 19);
            this.lblDtMovimento.TabIndex = 15;
            this.lblDtMovimento.Text = "Data";
            // 
            // dtpDataRps
            // 
            this.dtpDataRps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDataRps.CustomFormat = "dd/MM/yyyy";
            this.dtpDataRps.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataRps.ForeColor = System.Drawing.Color.Black;
            this.dtpDataRps.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataRps.IsNullValue = true;
            this.dtpDataRps.Location = new System.Drawing.Point(165, 41);
            this.dtpDataRps.MaxDate = new System.DateTime(0L);
            this.dtpDataRps.MinDate = new System.DateTime(0L);
            this.dtpDataRps.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDataRps.Name = "dtpDataRps";
            this.dtpDataRps.Size = new System.Drawing.Size(105, 25);
            this.dtpDataRps.TabIndex = 14;
            this.dtpDataRps.UseLimitValidation = false;
            this.dtpDataRps.Value = new System.DateTime(0L);
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlMenu.Controls.Add(this.mnuJanela);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenu.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlMenu.ForeColor = System.Drawing.Color.Black;
            this.pnlMenu.Location = new System.Drawing.Point(0, 20);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(320, 28);
            this.pnlMenu.TabIndex = 46;
            // 
            // mnuJanela
            // 
            this.mnuJanela.AllowMerge = false;
            this.mnuJanela.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuJanela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mnuJanela.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuJanela.ForeColor = System.Drawing.Color.White;
            this.mnuJanela.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.mnuJanela.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAplicar});
            this.mnuJanela.Location = new System.Drawing.Point(0, 0);
            this.mnuJanela.Name = "mnuJanela";
            this.mnuJanela.ShowItemToolTips = true;
            this.mnuJanela.Size = new System.Drawing.Size(320, 28);
            this.mnuJanela.TabIndex = 45;
            // 
            // mnuAplicar
            // 
            this.mnuAplicar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.mnuAplicar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuAplicar.ForeColor = System.Drawing.Color.White;
            this.mnuAplicar.Image = global::Briviza.Gestor.Library.Components.Properties.Resources.Aplicar;
            this.mnuAplicar.Name = "mnuAplicar";
            this.mnuAplicar.Size = new System.Drawing.Size(78, 24);
            this.mnuAplicar.Text = "Aplicar";
            this.mnuAplicar.ToolTipText = "[CTRL + S] Aplicar os critérios para realizar uma pesquisa";
            this.mnuAplicar.UseBackgroundImageAnimation = false;
            this.mnuAplicar.Click += new System.EventHandler(this.mnuAplicar_Click);
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.cmbDataRps);
            this.groupBoxCmp1.Controls.Add(this.dtpDataRps);
            this.groupBoxCmp1.Controls.Add(this.lblDtMovimento);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(10, 17);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(279, 78);
            this.groupBoxCmp1.TabIndex = 21;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Data do RPS";
            // 
            // cmbDataRps
            // 
            this.cmbDataRps.AcceptAllText = false;
            this.cmbDataRps.BackColor = System.Drawing.Color.White;
            this.cmbDataRps.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDataRps.ForeColor = System.Drawing.Color.Black;
            this.cmbDataRps.FormattingEnabled = true;
            this.cmbDataRps.Items.AddRange(new object[] {
            "INFORMADA",
            "VENCIMENTO",
            "COMPENSAÇÃO"});
            this.cmbDataRps.Location = new System.Drawing.Point(10, 41);
            this.cmbDataRps.Name = "cmbDataRps";
            this.cmbDataRps.Size = new System.Drawing.Size(149, 25);
            this.cmbDataRps.TabIndex = 18;
            this.cmbDataRps.SelectedIndexChanged += new System.EventHandler(this.cmbDataRps_SelectedIndexChanged);
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 21);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(46, 19);
            this.labelCmp3.TabIndex = 19;
            this.labelCmp3.Text = "Modo";
            // 
            // BaseNFSeParamFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 339);
            this.FormActionType = FormActionTypeList.APLICAR;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MaximumSize = new System.Drawing.Size(322, 339);
            this.MinimumSize = new System.Drawing.Size(322, 339);
            this.Name = "BaseNFSeParamFrm";
            this.Text = "NFS-e";
            this.Title = "NFS-e";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCriterioPesquisa.ResumeLayout(false);
            this.grpCriterioPesquisa.PerformLayout();
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.mnuJanela.ResumeLayout(false);
            this.mnuJanela.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public GroupBoxCmp grpCriterioPesquisa;
        public PanelCustomCmp pnlMenu;
        public MenuStripCmp mnuJanela;
        public ToolStripMenuItemCmp mnuAplicar;
        private DateTimePickerCmp dtpDataRps;
        private ComboBoxCmp cmbPrestador;
        private TextBoxCmp txtAliquotaIss;
        private LabelCmp lblDtMovimento;
        private LabelCustomCmp labelCustomCmp1;
        private LabelCmp labelCmp2;
        private LabelCmp labelCmp1;
        private GroupBoxCmp groupBoxCmp1;
        private ComboBoxCmp cmbDataRps;
        private LabelCmp labelCmp3;
    }
}
