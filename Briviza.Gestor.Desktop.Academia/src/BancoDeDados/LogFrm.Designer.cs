namespace Briviza.Gestor.Desktop.Academia.BancoDeDados
{
    partial class LogFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgLog = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.data_hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classe_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.host = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Período = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpInicio = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.txtLog = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDetalhe = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblDetalhe = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.textBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtDetalheInfo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLog)).BeginInit();
            this.Período.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.txtDetalhe);
            this.grpOpcoesPesquisa.Controls.Add(this.lblDetalhe);
            this.grpOpcoesPesquisa.Controls.Add(this.txtLog);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp3);
            this.grpOpcoesPesquisa.Controls.Add(this.Período);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 51);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(755, 89);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.Período, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp3, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtLog, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.lblDetalhe, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtDetalhe, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 461);
            this.pnlBottom.Size = new System.Drawing.Size(768, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(664, 42);
            this.btnBuscar.TabIndex = 12;
            this.ttpBase.SetToolTip(this.btnBuscar, "[CTRL + B] Buscar registros conforme opções informadas");
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            this.ttpBase.SetToolTip(this.btnLocalizar, "Buscar registros conforme opções informadas");
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Size = new System.Drawing.Size(768, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(768, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.labelCmp4);
            this.pnlFormContainer.Controls.Add(this.txtDetalheInfo);
            this.pnlFormContainer.Controls.Add(this.textBoxCmp1);
            this.pnlFormContainer.Controls.Add(this.dtgLog);
            this.pnlFormContainer.Size = new System.Drawing.Size(770, 491);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgLog, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.textBoxCmp1, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.txtDetalheInfo, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.labelCmp4, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(106, 19);
            this.lblTituloJanela.Text = "Log - Pesquisa";
            // 
            // dtgLog
            // 
            this.dtgLog.AllowUserToAddRows = false;
            this.dtgLog.AllowUserToDeleteRows = false;
            this.dtgLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLog.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgLog.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.data_hora,
            this.log,
            this.detalhe,
            this.classe_desc,
            this.host,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLog.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgLog.EnableHeadersVisualStyles = false;
            this.dtgLog.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgLog.IsAsyncDataBind = true;
            this.dtgLog.IsEnterToTab = true;
            this.dtgLog.Location = new System.Drawing.Point(7, 146);
            this.dtgLog.MaintainSelection = true;
            this.dtgLog.Name = "dtgLog";
            this.dtgLog.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLog.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgLog.RowHeadersWidth = 25;
            this.dtgLog.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgLog.RowSelectStyleFromColumn = null;
            this.dtgLog.Size = new System.Drawing.Size(755, 195);
            this.dtgLog.StandardTab = true;
            this.dtgLog.TabIndex = 45;
            this.dtgLog.UseUniqueSelRow = false;
            this.dtgLog.SelectionChanged += new System.EventHandler(this.dtgLog_SelectionChanged);
            this.dtgLog.Click += new System.EventHandler(this.dtgLog_Click);
            this.dtgLog.DoubleClick += new System.EventHandler(this.dtgLog_DoubleClick);
            // 
            // data_hora
            // 
            this.data_hora.DataPropertyName = "data_hora";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.data_hora.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_hora.HeaderText = "Data";
            this.data_hora.Name = "data_hora";
            this.data_hora.ReadOnly = true;
            this.data_hora.Width = 150;
            // 
            // log
            // 
            this.log.DataPropertyName = "log";
            this.log.HeaderText = "Log";
            this.log.Name = "log";
            this.log.ReadOnly = true;
            this.log.Width = 350;
            // 
            // detalhe
            // 
            this.detalhe.DataPropertyName = "detalhe";
            this.detalhe.HeaderText = "Detalhe";
            this.detalhe.Name = "detalhe";
            this.detalhe.ReadOnly = true;
            this.detalhe.Width = 150;
            // 
            // classe_desc
            // 
            this.classe_desc.DataPropertyName = "classe_desc";
            this.classe_desc.HeaderText = "Classe";
            this.classe_desc.Name = "classe_desc";
            this.classe_desc.ReadOnly = true;
            // 
            // host
            // 
            this.host.DataPropertyName = "host";
            this.host.HeaderText = "Host";
            this.host.Name = "host";
            this.host.ReadOnly = true;
            this.host.Width = 150;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // Período
            // 
            this.Período.BackColor = System.Drawing.Color.Transparent;
            this.Período.Controls.Add(this.labelCmp1);
            this.Período.Controls.Add(this.dtpFinal);
            this.Período.Controls.Add(this.dtpInicio);
            this.Período.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.Período.ForeColor = System.Drawing.Color.Black;
            this.Período.Location = new System.Drawing.Point(10, 20);
            this.Período.Name = "Período";
            this.Período.Size = new System.Drawing.Size(265, 59);
            this.Período.TabIndex = 14;
            this.Período.TabStop = false;
            this.Período.Text = "Período";
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(124, 25);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(16, 19);
            this.labelCmp1.TabIndex = 13;
            this.labelCmp1.Text = "à";
            // 
            // dtpFinal
            // 
            this.dtpFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpFinal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinal.IsNullValue = true;
            this.dtpFinal.Location = new System.Drawing.Point(146, 24);
            this.dtpFinal.MaxDate = new System.DateTime(0L);
            this.dtpFinal.MinDate = new System.DateTime(0L);
            this.dtpFinal.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(107, 25);
            this.dtpFinal.TabIndex = 12;
            this.dtpFinal.UseLimitValidation = false;
            this.dtpFinal.Value = new System.DateTime(0L);
            // 
            // dtpInicio
            // 
            this.dtpInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpInicio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpInicio.CustomFormat = "dd/MM/yyyy";
            this.dtpInicio.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpInicio.ForeColor = System.Drawing.Color.Black;
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.IsNullValue = true;
            this.dtpInicio.Location = new System.Drawing.Point(11, 24);
            this.dtpInicio.MaxDate = new System.DateTime(0L);
            this.dtpInicio.MinDate = new System.DateTime(0L);
            this.dtpInicio.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(107, 25);
            this.dtpInicio.TabIndex = 11;
            this.dtpInicio.UseLimitValidation = false;
            this.dtpInicio.Value = new System.DateTime(0L);
            // 
            // txtLog
            // 
            this.txtLog.AutoSizeFont = false;
            this.txtLog.BackColor = System.Drawing.Color.White;
            this.txtLog.BoundText = "";
            this.txtLog.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtLog.ForeColor = System.Drawing.Color.Black;
            this.txtLog.IsEnterIgnoreTab = false;
            this.txtLog.Location = new System.Drawing.Point(285, 44);
            this.txtLog.MaxLength = 255;
            this.txtLog.Name = "txtLog";
            this.txtLog.Size = new System.Drawing.Size(186, 25);
            this.txtLog.TabIndex = 81;
            this.txtLog.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtLog.TextFormat = null;
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(281, 24);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(136, 19);
            this.labelCmp3.TabIndex = 82;
            this.labelCmp3.Text = "Texto na coluna LOG";
            // 
            // txtDetalhe
            // 
            this.txtDetalhe.AutoSizeFont = false;
            this.txtDetalhe.BackColor = System.Drawing.Color.White;
            this.txtDetalhe.BoundText = "";
            this.txtDetalhe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDetalhe.ForeColor = System.Drawing.Color.Black;
            this.txtDetalhe.IsEnterIgnoreTab = false;
            this.txtDetalhe.Location = new System.Drawing.Point(477, 44);
            this.txtDetalhe.MaxLength = 255;
            this.txtDetalhe.Name = "txtDetalhe";
            this.txtDetalhe.Size = new System.Drawing.Size(181, 25);
            this.txtDetalhe.TabIndex = 83;
            this.txtDetalhe.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtDetalhe.TextFormat = null;
            // 
            // lblDetalhe
            // 
            this.lblDetalhe.AutoSize = true;
            this.lblDetalhe.BackColor = System.Drawing.Color.Transparent;
            this.lblDetalhe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDetalhe.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhe.Location = new System.Drawing.Point(473, 24);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Size = new System.Drawing.Size(155, 19);
            this.lblDetalhe.TabIndex = 84;
            this.lblDetalhe.Text = "Texto na coluna Detalhe";
            // 
            // textBoxCmp1
            // 
            this.textBoxCmp1.AutoSizeFont = false;
            this.textBoxCmp1.BackColor = System.Drawing.Color.White;
            this.textBoxCmp1.BoundText = "";
            this.textBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.textBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.textBoxCmp1.IsEnterIgnoreTab = false;
            this.textBoxCmp1.Location = new System.Drawing.Point(-16, -16);
            this.textBoxCmp1.Name = "textBoxCmp1";
            this.textBoxCmp1.Size = new System.Drawing.Size(100, 25);
            this.textBoxCmp1.TabIndex = 46;
            this.textBoxCmp1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.textBoxCmp1.TextFormat = null;
            // 
            // txtDetalheInfo
            // 
            this.txtDetalheInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetalheInfo.AutoSizeFont = false;
            this.txtDetalheInfo.BackColor = System.Drawing.Color.White;
            this.txtDetalheInfo.BoundText = "";
            this.txtDetalheInfo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDetalheInfo.ForeColor = System.Drawing.Color.Black;
            this.txtDetalheInfo.IsEnterIgnoreTab = false;
            this.txtDetalheInfo.Location = new System.Drawing.Point(7, 365);
            this.txtDetalheInfo.Multiline = true;
            this.txtDetalheInfo.Name = "txtDetalheInfo";
            this.txtDetalheInfo.ReadOnly = true;
            this.txtDetalheInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDetalheInfo.Size = new System.Drawing.Size(755, 90);
            this.txtDetalheInfo.TabIndex = 47;
            this.txtDetalheInfo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtDetalheInfo.TextFormat = null;
            this.txtDetalheInfo.WordWrap = false;
            // 
            // labelCmp4
            // 
            this.labelCmp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(3, 344);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(417, 19);
            this.labelCmp4.TabIndex = 48;
            this.labelCmp4.Text = "Escolha um registro acima para exibir os dados da coluna Detalhe...";
            // 
            // LogFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 491);
            this.DataGrid = this.dtgLog;
            this.MaximumSize = new System.Drawing.Size(770, 491);
            this.MinimumSize = new System.Drawing.Size(770, 491);
            this.Name = "LogFrm";
            this.Text = "Log - Pesquisa";
            this.Title = "Log - Pesquisa";
            this.UseAlterar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseLimpar = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.grpOpcoesPesquisa.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLog)).EndInit();
            this.Período.ResumeLayout(false);
            this.Período.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgLog;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp Período;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpFinal;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpInicio;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDetalhe;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblDetalhe;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtLog;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn log;
        private System.Windows.Forms.DataGridViewTextBoxColumn detalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn classe_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn host;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDetalheInfo;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp textBoxCmp1;
    }
}
