using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Menus;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    partial class MovimentoFrm
    {
        private LabelCmp lblPeriodo;
        private DateTimePickerCmp dtpInicio;
        private DateTimePickerCmp dtpFinal;
        private LabelCmp lblAluno;
        private TextBoxCmp txtAluno;
        private GroupBoxCmp grpAcao;
        private LabelCmp lblData;
        private DateTimePickerCmp dtpData;
        private LabelCmp lblValor;
        private TextBoxCmp txtValor;
        private LabelCmp lblObservacao;
        private TextBoxCmp txtObservacao;
        private ToolStripMenuItemCmp mnuExecutar;

        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgMovimento;

        private void InitializeComponent()
        {
            this.lblPeriodo = new LabelCmp();
            this.dtpInicio = new DateTimePickerCmp();
            this.dtpFinal = new DateTimePickerCmp();
            this.lblAluno = new LabelCmp();
            this.txtAluno = new TextBoxCmp();
            this.grpAcao = new GroupBoxCmp();
            this.lblData = new LabelCmp();
            this.dtpData = new DateTimePickerCmp();
            this.lblValor = new LabelCmp();
            this.txtValor = new TextBoxCmp();
            this.lblObservacao = new LabelCmp();
            this.txtObservacao = new TextBoxCmp();
            this.mnuExecutar = new ToolStripMenuItemCmp();
            this.dtgMovimento = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMovimento)).BeginInit();
            this.SuspendLayout();
            this.lblPeriodo.Location = new System.Drawing.Point(10, 30);
            this.lblPeriodo.Size = new System.Drawing.Size(60, 20);
            this.lblPeriodo.Text = "Período";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(75, 27);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(120, 25);
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(200, 27);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(120, 25);
            this.lblAluno.Location = new System.Drawing.Point(335, 30);
            this.lblAluno.Size = new System.Drawing.Size(70, 20);
            this.lblAluno.Text = "Aluno (cód.)";
            this.txtAluno.Location = new System.Drawing.Point(410, 27);
            this.txtAluno.Name = "txtAluno";
            this.txtAluno.Size = new System.Drawing.Size(120, 25);
            this.txtAluno.TextBoxType = TextBoxTypeList.INTEGER;
            this.grpOpcoesPesquisa.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPeriodo, this.dtpInicio, this.dtpFinal, this.lblAluno, this.txtAluno });
            // 
            // grpAcao
            // 
            this.grpAcao.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpAcao.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblData, this.dtpData, this.lblValor, this.txtValor, this.lblObservacao, this.txtObservacao });
            this.grpAcao.Location = new System.Drawing.Point(7, 440);
            this.grpAcao.Name = "grpAcao";
            this.grpAcao.Size = new System.Drawing.Size(724, 60);
            this.grpAcao.Text = "Ação";
            this.grpAcao.Visible = false;
            this.lblData.Location = new System.Drawing.Point(10, 27);
            this.lblData.Size = new System.Drawing.Size(80, 20);
            this.lblData.Text = "Nova data";
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpData.Location = new System.Drawing.Point(95, 24);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(120, 25);
            this.lblValor.Location = new System.Drawing.Point(225, 27);
            this.lblValor.Size = new System.Drawing.Size(80, 20);
            this.lblValor.Text = "Novo valor";
            this.txtValor.Location = new System.Drawing.Point(310, 24);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(100, 25);
            this.txtValor.TextBoxType = TextBoxTypeList.CURRENCY;
            this.lblObservacao.Location = new System.Drawing.Point(420, 27);
            this.lblObservacao.Size = new System.Drawing.Size(80, 20);
            this.lblObservacao.Text = "Observação";
            this.txtObservacao.Location = new System.Drawing.Point(505, 24);
            this.txtObservacao.MaxLength = 255;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(210, 25);
            this.pnlFormContainer.Controls.Add(this.grpAcao);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpAcao, 0);
            this.mnuExecutar.Name = "mnuExecutar";
            this.mnuExecutar.Text = "Executar";
            this.mnuExecutar.Visible = false;
            this.mnuExecutar.Click += new System.EventHandler(this.mnuExecutar_Click);
            this.mnuJanela.Items.Add(this.mnuExecutar);
            this.pnlFormContainer.Controls.Add(this.dtgMovimento);
            this.pnlFormContainer.Size = new System.Drawing.Size(900, 560);
            // 
            // dtgMovimento
            // 
            this.dtgMovimento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgMovimento.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgMovimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgMovimento.Location = new System.Drawing.Point(7, 127);
            this.dtgMovimento.Name = "dtgMovimento";
            this.dtgMovimento.RowHeadersWidth = 25;
            this.dtgMovimento.Size = new System.Drawing.Size(886, 307);
            this.dtgMovimento.TabIndex = 1;
            this.ttpBase.SetToolTip(this.dtgMovimento, "Movimentos");
            // 
            // MovimentoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.DataGrid = this.dtgMovimento;
            this.Name = "MovimentoFrm";
            this.Text = "Movimentos";
            this.Title = "Movimentos";
            ((System.ComponentModel.ISupportInitialize)(this.dtgMovimento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
