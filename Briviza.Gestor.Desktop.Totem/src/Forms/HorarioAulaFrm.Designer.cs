namespace Briviza.Gestor.Desktop.Totem.Forms
{
    partial class HorarioAulaFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlHorarioAula;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlHorarioAula = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.uscFecharLocal = new Briviza.Gestor.Desktop.Totem.Components.ServicoTotemUsc();
            this.lblSemHorario = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.dtgHorario = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCustomCmp();
            this.col_hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_funcionario_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_observacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbDia = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCustomCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlTotem.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.pnlHorarioAula.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorario)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTotem
            // 
            this.pnlTotem.Controls.Add(this.pnlHorarioAula);
            this.pnlTotem.Size = new System.Drawing.Size(1080, 543);
            this.pnlTotem.TabIndex = 9;
            this.pnlTotem.Controls.SetChildIndex(this.grpAluno, 0);
            this.pnlTotem.Controls.SetChildIndex(this.pnlHorarioAula, 0);
            this.pnlTotem.Controls.SetChildIndex(this.lblTituloTotemForm, 0);
            // 
            // lblTituloTotemForm
            // 
            this.lblTituloTotemForm.Size = new System.Drawing.Size(1080, 38);
            this.lblTituloTotemForm.TabIndex = 10;
            this.lblTituloTotemForm.Text = "HORÁRIO DE ATIVIDADE";
            // 
            // grpAluno
            // 
            this.grpAluno.Size = new System.Drawing.Size(568, 471);
            this.grpAluno.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(1080, 22);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Size = new System.Drawing.Size(1082, 545);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // pnlHorarioAula
            // 
            this.pnlHorarioAula.BackColor = System.Drawing.Color.Transparent;
            this.pnlHorarioAula.Controls.Add(this.uscFecharLocal);
            this.pnlHorarioAula.Controls.Add(this.lblSemHorario);
            this.pnlHorarioAula.Controls.Add(this.dtgHorario);
            this.pnlHorarioAula.Controls.Add(this.cmbDia);
            this.pnlHorarioAula.Controls.Add(this.labelCustomCmp4);
            this.pnlHorarioAula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHorarioAula.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlHorarioAula.ForeColor = System.Drawing.Color.Black;
            this.pnlHorarioAula.Location = new System.Drawing.Point(0, 0);
            this.pnlHorarioAula.Name = "pnlHorarioAula";
            this.pnlHorarioAula.Size = new System.Drawing.Size(1080, 543);
            this.pnlHorarioAula.TabIndex = 12;
            // 
            // uscFecharLocal
            // 
            this.uscFecharLocal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscFecharLocal.BackColor = System.Drawing.Color.Transparent;
            this.uscFecharLocal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uscFecharLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscFecharLocal.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Close;
            this.uscFecharLocal.Icone = global::Briviza.Gestor.Desktop.Totem.Properties.Resources.Fechar80;
            this.uscFecharLocal.Location = new System.Drawing.Point(11, 452);
            this.uscFecharLocal.Margin = new System.Windows.Forms.Padding(6);
            this.uscFecharLocal.MaximumSize = new System.Drawing.Size(85, 105);
            this.uscFecharLocal.MinimumSize = new System.Drawing.Size(85, 85);
            this.uscFecharLocal.Name = "uscFecharLocal";
            this.uscFecharLocal.Size = new System.Drawing.Size(85, 85);
            this.uscFecharLocal.TabIndex = 167;
            this.uscFecharLocal.Titulo = "Fechar";
            this.uscFecharLocal.Click += new System.EventHandler(this.uscFecharLocal_Click);
            // 
            // lblSemHorario
            // 
            this.lblSemHorario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSemHorario.BackColor = System.Drawing.Color.Transparent;
            this.lblSemHorario.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.lblSemHorario.ForeColor = System.Drawing.Color.White;
            this.lblSemHorario.Location = new System.Drawing.Point(22, 172);
            this.lblSemHorario.Name = "lblSemHorario";
            this.lblSemHorario.Size = new System.Drawing.Size(1035, 264);
            this.lblSemHorario.TabIndex = 166;
            this.lblSemHorario.Text = "Não tem atividades nesse dia\r\nEscolha um dia diferente para ver as atividades dis" +
    "poníveis";
            this.lblSemHorario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtgHorario
            // 
            this.dtgHorario.AllowUserToAddRows = false;
            this.dtgHorario.AllowUserToDeleteRows = false;
            this.dtgHorario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgHorario.BackgroundColor = System.Drawing.Color.DimGray;
            this.dtgHorario.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgHorario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgHorario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgHorario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_hora,
            this.col_nome,
            this.col_local,
            this.col_funcionario_nome,
            this.col_observacao});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 15F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgHorario.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgHorario.EnableHeadersVisualStyles = false;
            this.dtgHorario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgHorario.IsAsyncDataBind = true;
            this.dtgHorario.IsEnterToTab = true;
            this.dtgHorario.Location = new System.Drawing.Point(11, 125);
            this.dtgHorario.MaintainSelection = true;
            this.dtgHorario.Name = "dtgHorario";
            this.dtgHorario.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgHorario.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgHorario.RowHeadersWidth = 25;
            this.dtgHorario.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgHorario.RowSelectStyleFromColumn = null;
            this.dtgHorario.RowTemplate.Height = 30;
            this.dtgHorario.Size = new System.Drawing.Size(1058, 321);
            this.dtgHorario.StandardTab = true;
            this.dtgHorario.TabIndex = 165;
            this.dtgHorario.UseUniqueSelRow = true;
            // 
            // col_hora
            // 
            this.col_hora.DataPropertyName = "horario_inicio";
            this.col_hora.HeaderText = "Hora";
            this.col_hora.Name = "col_hora";
            this.col_hora.ReadOnly = true;
            this.col_hora.Width = 75;
            // 
            // col_nome
            // 
            this.col_nome.DataPropertyName = "nome";
            this.col_nome.HeaderText = "Atividade";
            this.col_nome.Name = "col_nome";
            this.col_nome.ReadOnly = true;
            this.col_nome.Width = 300;
            // 
            // col_local
            // 
            this.col_local.DataPropertyName = "local";
            this.col_local.HeaderText = "Local";
            this.col_local.Name = "col_local";
            this.col_local.ReadOnly = true;
            this.col_local.Width = 225;
            // 
            // col_funcionario_nome
            // 
            this.col_funcionario_nome.DataPropertyName = "funcionario_nome";
            this.col_funcionario_nome.HeaderText = "Realizador";
            this.col_funcionario_nome.Name = "col_funcionario_nome";
            this.col_funcionario_nome.ReadOnly = true;
            this.col_funcionario_nome.Width = 225;
            // 
            // col_observacao
            // 
            this.col_observacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_observacao.DataPropertyName = "publico";
            this.col_observacao.HeaderText = "Observação";
            this.col_observacao.Name = "col_observacao";
            this.col_observacao.ReadOnly = true;
            // 
            // cmbDia
            // 
            this.cmbDia.AcceptAllText = false;
            this.cmbDia.BackColor = System.Drawing.Color.White;
            this.cmbDia.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.cmbDia.ForeColor = System.Drawing.Color.Black;
            this.cmbDia.FormattingEnabled = true;
            this.cmbDia.Items.AddRange(new object[] {
            "DOMINGO",
            "SEGUNDA",
            "TERÇA",
            "QUARTA",
            "QUINTA",
            "SEXTA",
            "SÁBADO"});
            this.cmbDia.Location = new System.Drawing.Point(12, 83);
            this.cmbDia.Name = "cmbDia";
            this.cmbDia.Size = new System.Drawing.Size(245, 36);
            this.cmbDia.TabIndex = 159;
            this.cmbDia.SelectedIndexChanged += new System.EventHandler(this.cmbDia_SelectedIndexChanged);
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 15F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.White;
            this.labelCustomCmp4.Location = new System.Drawing.Point(7, 52);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(147, 28);
            this.labelCustomCmp4.TabIndex = 160;
            this.labelCustomCmp4.Text = "Dia da Semana";
            // 
            // HorarioAulaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 545);
            this.Name = "HorarioAulaFrm";
            this.Text = "Title";
            this.pnlTotem.ResumeLayout(false);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlHorarioAula.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorario)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Common.ComboBoxCustomCmp cmbDia;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp4;
        private Library.Components.Windows.Data.DataGridViewCustomCmp dtgHorario;
        private Library.Components.Windows.Common.LabelCustomCmp lblSemHorario;
        private Components.ServicoTotemUsc uscFecharLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_local;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_funcionario_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_observacao;
    }
}
