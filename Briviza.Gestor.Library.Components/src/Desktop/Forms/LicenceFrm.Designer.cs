using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Library.Components.Desktop.Forms
{
    [System.Diagnostics.DebuggerStepThrough()]
    public partial class LicenceFrm
    {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenceFrm));
            this.grpLicenciamento = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.exclamationMessageCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.btnAbrirBoleto = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.groupBoxCmp3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtgBoleto = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpDtExpiracao = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.txtValorCob = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbTipo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbCobranca = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpLicenciamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBoleto)).BeginInit();
            this.SuspendLayout();
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.pnlMenu.Size = new System.Drawing.Size(553, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Visible = false;
            this.pnlBottom.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top;
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 83);
            this.pnlBottom.Size = new System.Drawing.Size(553, 30);
            this.pnlBottom.TabIndex = 11;
            this.pnlBottom.Visible = false;
            this.pnlFormTitle.Size = new System.Drawing.Size(553, 20);
            this.pnlFormContainer.Controls.Add(this.grpLicenciamento);
            this.pnlFormContainer.Size = new System.Drawing.Size(555, 115);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpLicenciamento, 0);
            this.pgbCarregando.Tag = ((object)(-1));
            this.lblTituloJanela.Size = new System.Drawing.Size(58, 19);
            this.lblTituloJanela.Text = "Licença";
            this.grpLicenciamento.BackColor = System.Drawing.Color.Transparent;
            this.grpLicenciamento.Controls.Add(this.exclamationMessageCmp1);
            this.grpLicenciamento.Controls.Add(this.btnAbrirBoleto);
            this.grpLicenciamento.Controls.Add(this.groupBoxCmp3);
            this.grpLicenciamento.Controls.Add(this.labelCmp6);
            this.grpLicenciamento.Controls.Add(this.dtgBoleto);
            this.grpLicenciamento.Controls.Add(this.dtpDtExpiracao);
            this.grpLicenciamento.Controls.Add(this.txtValorCob);
            this.grpLicenciamento.Controls.Add(this.labelCmp7);
            this.grpLicenciamento.Controls.Add(this.labelCmp8);
            this.grpLicenciamento.Controls.Add(this.cmbTipo);
            this.grpLicenciamento.Controls.Add(this.labelCmp5);
            this.grpLicenciamento.Controls.Add(this.cmbCobranca);
            this.grpLicenciamento.Controls.Add(this.labelCmp4);
            this.grpLicenciamento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpLicenciamento.ForeColor = System.Drawing.Color.Black;
            this.grpLicenciamento.Location = new System.Drawing.Point(8, 21);
            this.grpLicenciamento.Name = "grpLicenciamento";
            this.grpLicenciamento.Size = new System.Drawing.Size(536, 84);
            this.grpLicenciamento.TabIndex = 34;
            this.grpLicenciamento.TabStop = false;
            this.grpLicenciamento.Text = "Licenciamento: 000 - Unidade";
            this.exclamationMessageCmp1.AccessibleName = "1";
            this.exclamationMessageCmp1.AutoSize = true;
            this.exclamationMessageCmp1.BackColor = System.Drawing.Color.Transparent;
            this.exclamationMessageCmp1.ExclamationBlack = true;
            this.exclamationMessageCmp1.ExclamationText = "Caso o boleto devido não conste na relação solicite em nossa central de atendimen" +
    "to";
            this.exclamationMessageCmp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exclamationMessageCmp1.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.PESQUISAR;
            this.exclamationMessageCmp1.Location = new System.Drawing.Point(10, 230);
            this.exclamationMessageCmp1.Margin = new System.Windows.Forms.Padding(0);
            this.exclamationMessageCmp1.MaximumSize = new System.Drawing.Size(517, 25);
            this.exclamationMessageCmp1.MinimumSize = new System.Drawing.Size(517, 25);
            this.exclamationMessageCmp1.Name = "exclamationMessageCmp1";
            this.exclamationMessageCmp1.Size = new System.Drawing.Size(517, 25);
            this.exclamationMessageCmp1.TabIndex = 114;
            this.exclamationMessageCmp1.Visible = false;
            this.btnAbrirBoleto.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.btnAbrirBoleto.FlatAppearance.BorderSize = 0;
            this.btnAbrirBoleto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbrirBoleto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnAbrirBoleto.ForeColor = System.Drawing.Color.White;
            this.btnAbrirBoleto.Image = global::Briviza.Gestor.Library.Components.Properties.Resources.Comprovante;
            this.btnAbrirBoleto.Location = new System.Drawing.Point(495, 96);
            this.btnAbrirBoleto.Name = "btnAbrirBoleto";
            this.btnAbrirBoleto.Size = new System.Drawing.Size(32, 25);
            this.btnAbrirBoleto.TabIndex = 113;
            this.ttpBase.SetToolTip(this.btnAbrirBoleto, "Abrir o boleto selecionado");
            this.btnAbrirBoleto.UseVisualStyleBackColor = false;
            this.btnAbrirBoleto.Visible = false;
            this.btnAbrirBoleto.Click += new System.EventHandler(this.btnAbrirBoleto_Click);
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(487, 88);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new System.Drawing.Size(2, 140);
            this.groupBoxCmp3.TabIndex = 112;
            this.groupBoxCmp3.TabStop = false;
            this.groupBoxCmp3.Visible = false;
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(6, 74);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(123, 19);
            this.labelCmp6.TabIndex = 111;
            this.labelCmp6.Text = "Boletos em Aberto";
            this.labelCmp6.Visible = false;
            this.dtgBoleto.AllowUserToAddRows = false;
            this.dtgBoleto.AllowUserToDeleteRows = false;
            this.dtgBoleto.BackgroundColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.dtgBoleto.ColEditableNameList = null;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgBoleto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgBoleto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgBoleto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colVencimento,
            this.colObservacao,
            this.id});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgBoleto.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgBoleto.EnableHeadersVisualStyles = false;
            this.dtgBoleto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgBoleto.IsAsyncDataBind = true;
            this.dtgBoleto.IsEnterToTab = true;
            this.dtgBoleto.Location = new System.Drawing.Point(10, 96);
            this.dtgBoleto.MaintainSelection = true;
            this.dtgBoleto.Name = "dtgBoleto";
            this.dtgBoleto.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgBoleto.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgBoleto.RowHeadersWidth = 25;
            this.dtgBoleto.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgBoleto.RowSelectStyleFromColumn = null;
            this.dtgBoleto.Size = new System.Drawing.Size(471, 131);
            this.dtgBoleto.StandardTab = true;
            this.dtgBoleto.TabIndex = 110;
            this.dtgBoleto.UseUniqueSelRow = true;
            this.dtgBoleto.Visible = false;
            this.colVencimento.DataPropertyName = "data_boleto";
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle7;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            this.colVencimento.Width = 150;
            this.colObservacao.DataPropertyName = "obs_boleto";
            this.colObservacao.HeaderText = "Observação";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.ReadOnly = true;
            this.colObservacao.Width = 250;
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            this.dtpDtExpiracao.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.dtpDtExpiracao.CustomFormat = "dd/MM/yyyy";
            this.dtpDtExpiracao.Enabled = false;
            this.dtpDtExpiracao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDtExpiracao.ForeColor = System.Drawing.Color.Black;
            this.dtpDtExpiracao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDtExpiracao.IsNullValue = true;
            this.dtpDtExpiracao.Location = new System.Drawing.Point(309, 44);
            this.dtpDtExpiracao.MaxDate = new System.DateTime(0L);
            this.dtpDtExpiracao.MinDate = new System.DateTime(0L);
            this.dtpDtExpiracao.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDtExpiracao.Name = "dtpDtExpiracao";
            this.dtpDtExpiracao.Size = new System.Drawing.Size(105, 25);
            this.dtpDtExpiracao.TabIndex = 105;
            this.dtpDtExpiracao.UseLimitValidation = false;
            this.dtpDtExpiracao.Value = new System.DateTime(0L);
            this.txtValorCob.AutoSizeFont = false;
            this.txtValorCob.BackColor = System.Drawing.Color.White;
            this.txtValorCob.BoundText = "";
            this.txtValorCob.Enabled = false;
            this.txtValorCob.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValorCob.ForeColor = System.Drawing.Color.Black;
            this.txtValorCob.IsEnterIgnoreTab = false;
            this.txtValorCob.Location = new System.Drawing.Point(422, 44);
            this.txtValorCob.MaxLength = 25;
            this.txtValorCob.Name = "txtValorCob";
            this.txtValorCob.Size = new System.Drawing.Size(105, 25);
            this.txtValorCob.TabIndex = 99;
            this.txtValorCob.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorCob.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.CURRENCY;
            this.txtValorCob.TextFormat = null;
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(6, 22);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(35, 19);
            this.labelCmp7.TabIndex = 97;
            this.labelCmp7.Text = "Tipo";
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(418, 22);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(40, 19);
            this.labelCmp8.TabIndex = 98;
            this.labelCmp8.Text = "Valor";
            this.cmbTipo.AcceptAllText = false;
            this.cmbTipo.BackColor = System.Drawing.Color.White;
            this.cmbTipo.Enabled = false;
            this.cmbTipo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipo.ForeColor = System.Drawing.Color.Black;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Items.AddRange(new object[] {
            "POR DATA",
            "POR ALUNO"});
            this.cmbTipo.Location = new System.Drawing.Point(11, 44);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(109, 25);
            this.cmbTipo.TabIndex = 96;
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(122, 22);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(46, 19);
            this.labelCmp5.TabIndex = 94;
            this.labelCmp5.Text = "Modo";
            this.cmbCobranca.AcceptAllText = false;
            this.cmbCobranca.BackColor = System.Drawing.Color.White;
            this.cmbCobranca.Enabled = false;
            this.cmbCobranca.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbCobranca.ForeColor = System.Drawing.Color.Black;
            this.cmbCobranca.FormattingEnabled = true;
            this.cmbCobranca.Items.AddRange(new object[] {
            "MENSAL FIXO",
            "MENSAL ALUNOS ATIVOS"});
            this.cmbCobranca.Location = new System.Drawing.Point(126, 44);
            this.cmbCobranca.Name = "cmbCobranca";
            this.cmbCobranca.Size = new System.Drawing.Size(177, 25);
            this.cmbCobranca.TabIndex = 93;
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(305, 22);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(66, 19);
            this.labelCmp4.TabIndex = 83;
            this.labelCmp4.Text = "Expiração";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 115);
            this.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.INCLUIR;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(555, 115);
            this.MinimumSize = new System.Drawing.Size(555, 115);
            this.Name = "LicenceFrm";
            this.Text = "Licença";
            this.Title = "Licença";
            this.UseLimpar = false;
            this.UseSalvar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpLicenciamento.ResumeLayout(false);
            this.grpLicenciamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBoleto)).EndInit();
            this.ResumeLayout(false);

        }

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpLicenciamento;

        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtValorCob;

        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp7;

        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp8;

        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbTipo;

        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp5;

        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbCobranca;

        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp4;

        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpDtExpiracao;

        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp6;

        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgBoleto;

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp3;

        private Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp btnAbrirBoleto;

        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;

        private System.Windows.Forms.DataGridViewTextBoxColumn colObservacao;

        private System.Windows.Forms.DataGridViewTextBoxColumn id;

        private Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp exclamationMessageCmp1;
    }
}
