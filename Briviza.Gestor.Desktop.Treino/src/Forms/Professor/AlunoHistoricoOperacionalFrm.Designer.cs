namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    partial class AlunoHistoricoOperacionalFrm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgHistorico = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.cmbOrigem = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbTipo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDetalhe = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtObservacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDetalheSel = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Origem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Operador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistorico)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp5);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp4);
            this.grpOpcoesPesquisa.Controls.Add(this.txtObservacao);
            this.grpOpcoesPesquisa.Controls.Add(this.txtDetalhe);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp3);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp2);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbTipo);
            this.grpOpcoesPesquisa.Controls.Add(this.cmbOrigem);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 51);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(732, 75);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbOrigem, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.cmbTipo, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp2, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp3, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtDetalhe, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.txtObservacao, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp4, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp5, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 470);
            this.pnlBottom.Size = new System.Drawing.Size(749, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(641, 37);
            this.btnBuscar.TabIndex = 12;
            // 
            // btnLocalizar
            // 
            this.btnLocalizar.FlatAppearance.BorderSize = 0;
            // 
            // pnlMenu
            // 
            this.pnlMenu.Size = new System.Drawing.Size(749, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(749, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.txtDetalheSel);
            this.pnlFormContainer.Controls.Add(this.dtgHistorico);
            this.pnlFormContainer.Size = new System.Drawing.Size(751, 500);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgHistorico, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.txtDetalheSel, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(156, 19);
            this.lblTituloJanela.Text = "Histórico Operacional";
            // 
            // dtgHistorico
            // 
            this.dtgHistorico.AllowUserToAddRows = false;
            this.dtgHistorico.AllowUserToDeleteRows = false;
            this.dtgHistorico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgHistorico.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgHistorico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgHistorico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgHistorico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.Origem,
            this.Tipo,
            this.Data,
            this.Operador,
            this.titulo,
            this.detalhe});
            this.dtgHistorico.EnableHeadersVisualStyles = false;
            this.dtgHistorico.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgHistorico.IsAsyncDataBind = true;
            this.dtgHistorico.IsEnterToTab = true;
            this.dtgHistorico.Location = new System.Drawing.Point(7, 132);
            this.dtgHistorico.Name = "dtgHistorico";
            this.dtgHistorico.ReadOnly = true;
            this.dtgHistorico.RowHeadersWidth = 25;
            this.dtgHistorico.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgHistorico.Size = new System.Drawing.Size(732, 235);
            this.dtgHistorico.StandardTab = true;
            this.dtgHistorico.TabIndex = 1;
            this.dtgHistorico.UseUniqueSelRow = false;
            this.dtgHistorico.SelectionChanged += new System.EventHandler(this.dtgHistorico_SelectionChanged);
            this.dtgHistorico.Click += new System.EventHandler(this.dtgHistorico_Click);
            this.dtgHistorico.DoubleClick += new System.EventHandler(this.dtgHistorico_DoubleClick);
            // 
            // cmbOrigem
            // 
            this.cmbOrigem.BackColor = System.Drawing.Color.White;
            this.cmbOrigem.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbOrigem.ForeColor = System.Drawing.Color.Black;
            this.cmbOrigem.FormattingEnabled = true;
            this.cmbOrigem.Location = new System.Drawing.Point(8, 39);
            this.cmbOrigem.Name = "cmbOrigem";
            this.cmbOrigem.Size = new System.Drawing.Size(141, 25);
            this.cmbOrigem.TabIndex = 14;
            // 
            // cmbTipo
            // 
            this.cmbTipo.BackColor = System.Drawing.Color.White;
            this.cmbTipo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipo.ForeColor = System.Drawing.Color.Black;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(155, 39);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(145, 25);
            this.cmbTipo.TabIndex = 15;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(5, 17);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(55, 19);
            this.labelCmp2.TabIndex = 16;
            this.labelCmp2.Text = "Origem";
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(151, 17);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(35, 19);
            this.labelCmp3.TabIndex = 17;
            this.labelCmp3.Text = "Tipo";
            // 
            // txtDetalhe
            // 
            this.txtDetalhe.AutoSizeFont = false;
            this.txtDetalhe.BackColor = System.Drawing.Color.White;
            this.txtDetalhe.BoundText = "";
            this.txtDetalhe.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDetalhe.ForeColor = System.Drawing.Color.Black;
            this.txtDetalhe.IsEnterIgnoreTab = false;
            this.txtDetalhe.Location = new System.Drawing.Point(306, 39);
            this.txtDetalhe.Name = "txtDetalhe";
            this.txtDetalhe.Size = new System.Drawing.Size(158, 25);
            this.txtDetalhe.TabIndex = 18;
            this.txtDetalhe.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Texto;
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.AutoSizeFont = false;
            this.txtObservacao.BackColor = System.Drawing.Color.White;
            this.txtObservacao.BoundText = "";
            this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtObservacao.IsEnterIgnoreTab = false;
            this.txtObservacao.Location = new System.Drawing.Point(470, 39);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(164, 25);
            this.txtObservacao.TabIndex = 19;
            this.txtObservacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Texto;
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(302, 17);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(56, 19);
            this.labelCmp4.TabIndex = 20;
            this.labelCmp4.Text = "Detalhe";
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(466, 17);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(81, 19);
            this.labelCmp5.TabIndex = 21;
            this.labelCmp5.Text = "Observação";
            // 
            // txtDetalheSel
            // 
            this.txtDetalheSel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetalheSel.AutoSizeFont = false;
            this.txtDetalheSel.BackColor = System.Drawing.Color.White;
            this.txtDetalheSel.BoundText = "";
            this.txtDetalheSel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDetalheSel.ForeColor = System.Drawing.Color.Black;
            this.txtDetalheSel.IsEnterIgnoreTab = false;
            this.txtDetalheSel.Location = new System.Drawing.Point(7, 373);
            this.txtDetalheSel.Multiline = true;
            this.txtDetalheSel.Name = "txtDetalheSel";
            this.txtDetalheSel.ReadOnly = true;
            this.txtDetalheSel.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetalheSel.Size = new System.Drawing.Size(732, 91);
            this.txtDetalheSel.TabIndex = 19;
            this.txtDetalheSel.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Texto;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // Origem
            // 
            this.Origem.DataPropertyName = "origem_desc";
            this.Origem.HeaderText = "Origem";
            this.Origem.Name = "Origem";
            this.Origem.ReadOnly = true;
            // 
            // Tipo
            // 
            this.Tipo.DataPropertyName = "tipo_desc";
            this.Tipo.HeaderText = "Tipo";
            this.Tipo.Name = "Tipo";
            this.Tipo.ReadOnly = true;
            // 
            // Data
            // 
            this.Data.DataPropertyName = "data_evento";
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 150;
            // 
            // Operador
            // 
            this.Operador.DataPropertyName = "funcionario_nome";
            this.Operador.HeaderText = "Operador";
            this.Operador.Name = "Operador";
            this.Operador.ReadOnly = true;
            // 
            // titulo
            // 
            this.titulo.DataPropertyName = "titulo";
            this.titulo.HeaderText = "Detalhe";
            this.titulo.Name = "titulo";
            this.titulo.ReadOnly = true;
            this.titulo.Width = 200;
            // 
            // detalhe
            // 
            this.detalhe.DataPropertyName = "detalhe";
            this.detalhe.HeaderText = "Observação";
            this.detalhe.Name = "detalhe";
            this.detalhe.ReadOnly = true;
            this.detalhe.Width = 200;
            // 
            // AlunoHistoricoOperacionalFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 500);
            this.DataGrid = this.dtgHistorico;
            this.MinimumSize = new System.Drawing.Size(751, 445);
            this.Name = "AlunoHistoricoOperacionalFrm";
            this.Text = "Histórico Operacional";
            this.Title = "Histórico Operacional";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgHistorico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Data.DataGridViewCmp dtgHistorico;
        private Library.Components.Windows.Common.ComboBoxCmp cmbOrigem;
        private Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Library.Components.Windows.Common.ComboBoxCmp cmbTipo;
        private Library.Components.Windows.Common.TextBoxCmp txtObservacao;
        private Library.Components.Windows.Common.TextBoxCmp txtDetalhe;
        private Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Library.Components.Windows.Common.TextBoxCmp txtDetalheSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Origem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Operador;
        private System.Windows.Forms.DataGridViewTextBoxColumn titulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn detalhe;
    }
}
