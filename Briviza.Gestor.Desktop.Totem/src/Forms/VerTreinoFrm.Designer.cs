using Briviza.Gestor.Desktop.Totem.Components;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Totem.Forms
{
    partial class VerTreinoFrm
    {
        private IContainer components;
        protected PanelCustomCmp pnlTotem;
        private TextBoxCustomCmp txtFichaText;
        private ServicoTotemUsc uscImprimir;
        private ServicoTotemUsc uscFechar;
        private ExclamationMessageCmp uscAvisoEdicao;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTotem = new PanelCustomCmp();
            this.uscAvisoEdicao = new ExclamationMessageCmp();
            this.uscFechar = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.uscImprimir = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.txtFichaText = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();

            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlTotem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.TabIndex = 1;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.pnlTotem);
            this.pnlFormContainer.Size = new System.Drawing.Size(400, 618);
            this.pnlFormContainer.TabIndex = 0;
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlTotem, 0);
            // 
            // pgbCarregando
            // 
            pgbCarregando.TabIndex = 7;
            pgbCarregando.Tag = 0;

            this.lblTituloJanela.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTituloJanela.TabIndex = 8;
            // 
            // pnlTotem
            // 
            this.pnlTotem.BackColor = System.Drawing.Color.Black;
            this.pnlTotem.Controls.Add(this.uscAvisoEdicao);
            this.pnlTotem.Controls.Add(this.uscFechar);
            this.pnlTotem.Controls.Add(this.uscImprimir);
            this.pnlTotem.Controls.Add(this.txtFichaText);
            this.pnlTotem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTotem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlTotem.ForeColor = System.Drawing.Color.Black;
            this.pnlTotem.Location = new System.Drawing.Point(0, 0);
            this.pnlTotem.Name = "pnlTotem";
            this.pnlTotem.Size = new System.Drawing.Size(398, 616);
            this.pnlTotem.TabIndex = 3;
            // 
            // uscImprimir
            // 
            this.uscImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscImprimir.BackColor = System.Drawing.Color.Transparent;
            this.uscImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscImprimir.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ConfigPanelMainTotem;
            this.uscImprimir.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Impressora80;
            this.uscImprimir.Location = new System.Drawing.Point(6, 525);
            this.uscImprimir.Margin = new System.Windows.Forms.Padding(6);
            this.uscImprimir.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscImprimir.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscImprimir.Name = "uscImprimir";
            this.uscImprimir.Size = new System.Drawing.Size(85, 85);
            this.uscImprimir.TabIndex = 36;
            this.uscImprimir.Titulo = "Imprimir";
            this.uscImprimir.Click += new System.EventHandler(this.uscImprimir_Click);
            // 
            // Fechar
            // 
            this.uscFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscFechar.BackColor = System.Drawing.Color.Transparent;
            this.uscFechar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscFechar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFechar.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ConfigPanelMainTotem;
            this.uscFechar.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Fechar80;
            this.uscFechar.Location = new System.Drawing.Point(103, 525);
            this.uscFechar.Margin = new System.Windows.Forms.Padding(6);
            this.uscFechar.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscFechar.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscFechar.Name = "uscFechar";
            this.uscFechar.Size = new System.Drawing.Size(85, 85);
            this.uscFechar.TabIndex = 41;
            this.uscFechar.Titulo = "Fechar";
            this.uscFechar.Click += new System.EventHandler(this.uscFechar_Click);
            // 
            // txtFichaText
            // 
            this.txtFichaText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFichaText.AutoSizeFont = false;
            this.txtFichaText.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.txtFichaText.BoundText = "";
            this.txtFichaText.Font = new System.Drawing.Font("Courier New", 10F);
            this.txtFichaText.ForeColor = System.Drawing.Color.Black;
            this.txtFichaText.IsEnterIgnoreTab = false;
            this.txtFichaText.Location = new System.Drawing.Point(6, 6);
            this.txtFichaText.Multiline = true;
            this.txtFichaText.Name = "txtFichaText";
            this.txtFichaText.ReadOnly = true;
            this.txtFichaText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFichaText.Size = new System.Drawing.Size(386, 510);
            this.txtFichaText.TabIndex = 0;
            this.txtFichaText.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtFichaText.TextFormat = null;
            // 
            // uscAvisoEdicao
            // 
            this.uscAvisoEdicao.AutoSize = true;
            this.uscAvisoEdicao.BackColor = System.Drawing.Color.Transparent;
            this.uscAvisoEdicao.ExclamationBlack = false;
            this.uscAvisoEdicao.ExclamationText = "Edição de texto PERMITIDA";
            this.uscAvisoEdicao.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAvisoEdicao.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.ConfigPanelMainTotem;
            this.uscAvisoEdicao.Location = new System.Drawing.Point(214, 547);
            this.uscAvisoEdicao.Margin = new System.Windows.Forms.Padding(0);
            this.uscAvisoEdicao.MaximumSize = new System.Drawing.Size(164, 25);
            this.uscAvisoEdicao.MinimumSize = new System.Drawing.Size(164, 25);
            this.uscAvisoEdicao.Name = "uscAvisoEdicao";
            this.uscAvisoEdicao.Size = new System.Drawing.Size(164, 25);
            this.uscAvisoEdicao.TabIndex = 42;
            // 
            // VerTreinoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 618);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(400, 618);
            this.MinimumSize = new System.Drawing.Size(400, 618);
            this.Name = "VerTreinoFrm";
            this.Text = "MeuTreinoFrm";

            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlTotem.ResumeLayout(false);
            this.pnlTotem.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
