using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Menus;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class CaixaFrm
    {
        private LabelCmp lblDataLancto;
        private DateTimePickerCmp dtpDataLancto;
        private CheckBoxCmp chkAbertos;
        private ToolStripMenuItemCmp mnuFechar;
        private ToolStripMenuItemCmp mnuResumo;

        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgCaixa;

        private void InitializeComponent()
        {
            this.lblDataLancto = new LabelCmp();
            this.dtpDataLancto = new DateTimePickerCmp();
            this.chkAbertos = new CheckBoxCmp();
            this.mnuFechar = new ToolStripMenuItemCmp();
            this.mnuResumo = new ToolStripMenuItemCmp();
            this.dtgCaixa = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCaixa)).BeginInit();
            this.SuspendLayout();
            this.lblDataLancto.Location = new System.Drawing.Point(10, 30);
            this.lblDataLancto.Size = new System.Drawing.Size(40, 20);
            this.lblDataLancto.Text = "Data";
            this.dtpDataLancto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataLancto.Location = new System.Drawing.Point(55, 27);
            this.dtpDataLancto.Name = "dtpDataLancto";
            this.dtpDataLancto.ShowCheckBox = true;
            this.dtpDataLancto.Size = new System.Drawing.Size(140, 25);
            this.chkAbertos.Location = new System.Drawing.Point(215, 28);
            this.chkAbertos.Name = "chkAbertos";
            this.chkAbertos.Size = new System.Drawing.Size(160, 22);
            this.chkAbertos.Text = "Somente abertos";
            this.grpOpcoesPesquisa.Controls.Add(this.lblDataLancto);
            this.grpOpcoesPesquisa.Controls.Add(this.dtpDataLancto);
            this.grpOpcoesPesquisa.Controls.Add(this.chkAbertos);
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.Text = "Fechar Caixa";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            this.mnuResumo.Name = "mnuResumo";
            this.mnuResumo.Text = "Resumo";
            this.mnuResumo.Click += new System.EventHandler(this.mnuResumo_Click);
            this.mnuJanela.Items.Add(this.mnuFechar);
            this.mnuJanela.Items.Add(this.mnuResumo);
            this.pnlFormContainer.Controls.Add(this.dtgCaixa);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgCaixa
            // 
            this.dtgCaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCaixa.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgCaixa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgCaixa.Location = new System.Drawing.Point(7, 127);
            this.dtgCaixa.Name = "dtgCaixa";
            this.dtgCaixa.RowHeadersWidth = 25;
            this.dtgCaixa.Size = new System.Drawing.Size(886, 397);
            this.dtgCaixa.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgCaixa, "Caixas");
            // 
            // CaixaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgCaixa;
            this.Name = "CaixaFrm";
            this.Text = "Caixas";
            this.Title = "Caixas";
            ((System.ComponentModel.ISupportInitialize)(this.dtgCaixa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
