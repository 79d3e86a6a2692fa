namespace Briviza.Gestor.Desktop.Financeiro.Pagamento
{
    partial class PagamentoTaxaCartaoFrm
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagamentoTaxaCartaoFrm));
            this.dtgPagamentoTaxaCartao = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.cartao_operadora_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cartao_bandeira_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot_valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot_compensacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tot_taxa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpDtIni = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpDtFim = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.chkRemoverSalvar = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPagamentoTaxaCartao)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.grpOpcoesPesquisa.Controls.Add(this.labelCustomCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp1);
            this.grpOpcoesPesquisa.Controls.Add(this.dtpDtFim);
            this.grpOpcoesPesquisa.Controls.Add(this.labelCmp5);
            this.grpOpcoesPesquisa.Controls.Add(this.dtpDtIni);
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 50);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(674, 79);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Text = "Opções de cálculo";
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.btnBuscar, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.dtpDtIni, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp5, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.dtpDtFim, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCmp1, 0);
            this.grpOpcoesPesquisa.Controls.SetChildIndex(this.labelCustomCmp1, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 358);
            this.pnlBottom.Size = new System.Drawing.Size(689, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(583, 40);
            this.btnBuscar.TabIndex = 12;
            this.btnBuscar.Text = "Calcular";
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
            this.pnlMenu.Controls.Add(this.chkRemoverSalvar);
            this.pnlMenu.Size = new System.Drawing.Size(689, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.chkRemoverSalvar, 0);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(689, 20);
            this.pnlFormTitle.TabIndex = 3;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgPagamentoTaxaCartao);
            this.pnlFormContainer.Size = new System.Drawing.Size(691, 388);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgPagamentoTaxaCartao, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 9;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(168, 19);
            this.lblTituloJanela.TabIndex = 10;
            this.lblTituloJanela.Text = "Calcular Taxa de Cartão";
            // 
            // dtgPagamentoTaxaCartao
            // 
            this.dtgPagamentoTaxaCartao.AllowUserToAddRows = false;
            this.dtgPagamentoTaxaCartao.AllowUserToDeleteRows = false;
            this.dtgPagamentoTaxaCartao.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgPagamentoTaxaCartao.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgPagamentoTaxaCartao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgPagamentoTaxaCartao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPagamentoTaxaCartao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cartao_operadora_nome,
            this.cartao_bandeira_nome,
            this.tot_valor,
            this.tot_compensacao,
            this.tot_taxa,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPagamentoTaxaCartao.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgPagamentoTaxaCartao.EnableHeadersVisualStyles = false;
            this.dtgPagamentoTaxaCartao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgPagamentoTaxaCartao.IsAsyncDataBind = true;
            this.dtgPagamentoTaxaCartao.IsEnterToTab = true;
            this.dtgPagamentoTaxaCartao.Location = new System.Drawing.Point(7, 135);
            this.dtgPagamentoTaxaCartao.MaintainSelection = true;
            this.dtgPagamentoTaxaCartao.Name = "dtgPagamentoTaxaCartao";
            this.dtgPagamentoTaxaCartao.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPagamentoTaxaCartao.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgPagamentoTaxaCartao.RowHeadersWidth = 25;
            this.dtgPagamentoTaxaCartao.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgPagamentoTaxaCartao.RowSelectStyleFromColumn = null;
            this.dtgPagamentoTaxaCartao.Size = new System.Drawing.Size(674, 217);
            this.dtgPagamentoTaxaCartao.StandardTab = true;
            this.dtgPagamentoTaxaCartao.TabIndex = 44;
            this.dtgPagamentoTaxaCartao.UseUniqueSelRow = false;
            // 
            // cartao_operadora_nome
            // 
            this.cartao_operadora_nome.DataPropertyName = "cartao_operadora_nome";
            this.cartao_operadora_nome.HeaderText = "Operadora";
            this.cartao_operadora_nome.Name = "cartao_operadora_nome";
            this.cartao_operadora_nome.ReadOnly = true;
            this.cartao_operadora_nome.Width = 150;
            // 
            // cartao_bandeira_nome
            // 
            this.cartao_bandeira_nome.DataPropertyName = "cartao_bandeira_nome";
            this.cartao_bandeira_nome.HeaderText = "Bandeira";
            this.cartao_bandeira_nome.Name = "cartao_bandeira_nome";
            this.cartao_bandeira_nome.ReadOnly = true;
            this.cartao_bandeira_nome.Width = 150;
            // 
            // tot_valor
            // 
            this.tot_valor.DataPropertyName = "tot_valor";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.tot_valor.DefaultCellStyle = dataGridViewCellStyle4;
            this.tot_valor.HeaderText = "Valor";
            this.tot_valor.Name = "tot_valor";
            this.tot_valor.ReadOnly = true;
            // 
            // tot_compensacao
            // 
            this.tot_compensacao.DataPropertyName = "tot_compensacao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.tot_compensacao.DefaultCellStyle = dataGridViewCellStyle5;
            this.tot_compensacao.HeaderText = "Compensação";
            this.tot_compensacao.Name = "tot_compensacao";
            this.tot_compensacao.ReadOnly = true;
            // 
            // tot_taxa
            // 
            this.tot_taxa.DataPropertyName = "tot_taxa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.tot_taxa.DefaultCellStyle = dataGridViewCellStyle6;
            this.tot_taxa.HeaderText = "Taxa";
            this.tot_taxa.Name = "tot_taxa";
            this.tot_taxa.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(6, 21);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(84, 19);
            this.labelCmp5.TabIndex = 111;
            this.labelCmp5.Text = "Data Início *";
            // 
            // dtpDtIni
            // 
            this.dtpDtIni.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDtIni.CustomFormat = "dd/MM/yyyy";
            this.dtpDtIni.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDtIni.ForeColor = System.Drawing.Color.Black;
            this.dtpDtIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDtIni.IsNullValue = true;
            this.dtpDtIni.Location = new System.Drawing.Point(10, 43);
            this.dtpDtIni.MaxDate = new System.DateTime(0L);
            this.dtpDtIni.MinDate = new System.DateTime(0L);
            this.dtpDtIni.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDtIni.Name = "dtpDtIni";
            this.dtpDtIni.Size = new System.Drawing.Size(105, 25);
            this.dtpDtIni.TabIndex = 110;
            this.dtpDtIni.UseLimitValidation = false;
            this.dtpDtIni.Value = new System.DateTime(0L);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(117, 21);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(80, 19);
            this.labelCmp1.TabIndex = 113;
            this.labelCmp1.Text = "Data Final *";
            // 
            // dtpDtFim
            // 
            this.dtpDtFim.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDtFim.CustomFormat = "dd/MM/yyyy";
            this.dtpDtFim.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDtFim.ForeColor = System.Drawing.Color.Black;
            this.dtpDtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDtFim.IsNullValue = true;
            this.dtpDtFim.Location = new System.Drawing.Point(121, 43);
            this.dtpDtFim.MaxDate = new System.DateTime(0L);
            this.dtpDtFim.MinDate = new System.DateTime(0L);
            this.dtpDtFim.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDtFim.Name = "dtpDtFim";
            this.dtpDtFim.Size = new System.Drawing.Size(105, 25);
            this.dtpDtFim.TabIndex = 112;
            this.dtpDtFim.UseLimitValidation = false;
            this.dtpDtFim.Value = new System.DateTime(0L);
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(235, 10);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(348, 65);
            this.labelCustomCmp1.TabIndex = 114;
            this.labelCustomCmp1.Text = resources.GetString("labelCustomCmp1.Text");
            // 
            // chkRemoverSalvar
            // 
            this.chkRemoverSalvar.AutoSize = true;
            this.chkRemoverSalvar.BackColor = System.Drawing.Color.Transparent;
            this.chkRemoverSalvar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkRemoverSalvar.ForeColor = System.Drawing.Color.Black;
            this.chkRemoverSalvar.Location = new System.Drawing.Point(550, 3);
            this.chkRemoverSalvar.Name = "chkRemoverSalvar";
            this.chkRemoverSalvar.Size = new System.Drawing.Size(139, 23);
            this.chkRemoverSalvar.TabIndex = 11;
            this.chkRemoverSalvar.Text = "Remover ao Gerar";
            this.ttpBase.SetToolTip(this.chkRemoverSalvar, "Remover o registro de cálculo após gerar o pagamento de taxa");
            this.chkRemoverSalvar.UseVisualStyleBackColor = false;
            // 
            // PagamentoTaxaCartaoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 388);
            this.DataGrid = this.dtgPagamentoTaxaCartao;
            this.MaximumSize = new System.Drawing.Size(691, 388);
            this.MinimumSize = new System.Drawing.Size(691, 388);
            this.Name = "PagamentoTaxaCartaoFrm";
            this.Text = "Calcular Taxa de Cartão";
            this.Title = "Calcular Taxa de Cartão";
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
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPagamentoTaxaCartao)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Library.Components.Windows.Data.DataGridViewCmp dtgPagamentoTaxaCartao;
        private Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
        private Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpDtFim;
        private Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Library.Components.Windows.Common.DateTimePickerCmp dtpDtIni;
        private System.Windows.Forms.DataGridViewTextBoxColumn cartao_operadora_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn cartao_bandeira_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot_valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot_compensacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn tot_taxa;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private Library.Components.Windows.Common.CheckBoxCmp chkRemoverSalvar;
    }
}
