/*
 * Shows a read-only grid of instalment rows that the caller supplies, built on the base search
 * form. The caller fills TableSrc, and Preencher, the override of the base form's hook, hides the
 * window menu, binds the table to dtgParcela, refreshes the row count and sets the notice text.
 * The designer code hides the search options and menu panel, fixes each column's binding and
 * display format, and turns off every action flag.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Windows.Data;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Read-only list of the instalments that made a member count as paying. Search, add, edit,
    /// delete and transfer actions are all switched off, so the grid shows only what the caller
    /// puts in TableSrc.
    /// </summary>
    public class MonitorAlunoParcelaFrm : BasePesquisaFrm
    {
        #region Componentes

        #region Layout

        private System.ComponentModel.IContainer components;

        #endregion

        #region Grid

        /// <summary>
        /// Read-only grid with user add and delete turned off; its columns bind to TableSrc by
        /// name.
        /// </summary>
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgParcela;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_movimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor;
        private System.Windows.Forms.DataGridViewTextBoxColumn valor_mensalidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn especie_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn especie_descritivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn parcela_vencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_baixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn funcionario_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn codigo_externo;
        private System.Windows.Forms.DataGridViewTextBoxColumn movimento_pai_cod;
        private System.Windows.Forms.DataGridViewTextBoxColumn transacao_desc;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        #endregion 

        #endregion

        #region Propriedades

        /// <summary>
        /// Must be assigned before Preencher runs. Grid columns bind by DataPropertyName, so the
        /// table needs columns named data_movimento, valor, valor_mensalidade, especie_nome, and so
        /// on; "id" is bound but hidden.
        /// </summary>
        public DataTable TableSrc { get; set; }

        #endregion 

        #region Métodos
        /// <summary>
        /// If TableSrc is null, the grid's data source becomes null and no rows appear.
        /// </summary>
        protected override void Preencher()
        {
            mnuJanela.Visible = false;

            this.dtgParcela.DataSource = TableSrc;

            // Called after binding so the grid already holds TableSrc's rows.
            SetRowCount(dtgParcela);

            // The notice says the listed instalments are what classified the member as paying on
            // the reference date.
            TextoNotificacao = "As parcelas listadas determinaram a classificação do aluno como pagante na data de referência";
        }

        #endregion 

        #region Construtor

        public MonitorAlunoParcelaFrm() : base(false)
        {
            // Creates dtgParcela and its columns, so it must run before Preencher touches the
            // grid.
            InitializeComponent();
        }

        #endregion 

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so the null check keeps disposal from
            // throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cell formats follow the current culture: "g" shows date and short time, "d" shows the
        /// short date, and "N2" shows two decimals, so 1234.5 appears as 1,234.50 under en-US.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgParcela = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.data_movimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor_mensalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.especie_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.especie_descritivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.parcela_vencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_baixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.funcionario_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_externo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.movimento_pai_cod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transacao_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcela)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(10, 10);
            this.grpOpcoesPesquisa.TabIndex = 11;
            this.grpOpcoesPesquisa.Visible = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 399);
            this.pnlBottom.Size = new System.Drawing.Size(838, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.FlatAppearance.BorderSize = 0;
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
            this.pnlMenu.Size = new System.Drawing.Size(838, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Visible = false;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(838, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgParcela);
            this.pnlFormContainer.Size = new System.Drawing.Size(840, 429);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgParcela, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(182, 19);
            this.lblTituloJanela.Text = "Parcela de Aluno Pagante";
            // 
            // dtgParcela
            // 
            this.dtgParcela.AllowUserToAddRows = false;
            this.dtgParcela.AllowUserToDeleteRows = false;
            this.dtgParcela.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgParcela.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgParcela.ColEditableNameList = null;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgParcela.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgParcela.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgParcela.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.data_movimento,
            this.valor,
            this.valor_mensalidade,
            this.especie_nome,
            this.especie_descritivo,
            this.parcela_vencimento,
            this.data_baixa,
            this.funcionario_nome,
            this.codigo_externo,
            this.movimento_pai_cod,
            this.transacao_desc,
            this.id});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgParcela.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgParcela.EnableHeadersVisualStyles = false;
            this.dtgParcela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgParcela.IsAsyncDataBind = true;
            this.dtgParcela.IsEnterToTab = true;
            this.dtgParcela.Location = new System.Drawing.Point(4, 23);
            this.dtgParcela.MaintainSelection = true;
            this.dtgParcela.Name = "dtgParcela";
            this.dtgParcela.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgParcela.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgParcela.RowHeadersWidth = 25;
            this.dtgParcela.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgParcela.RowSelectStyleFromColumn = null;
            this.dtgParcela.Size = new System.Drawing.Size(830, 374);
            this.dtgParcela.StandardTab = true;
            this.dtgParcela.TabIndex = 45;
            this.dtgParcela.UseUniqueSelRow = false;
            // 
            // data_movimento
            // 
            this.data_movimento.DataPropertyName = "data_movimento";
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.data_movimento.DefaultCellStyle = dataGridViewCellStyle1;
            this.data_movimento.HeaderText = "Dt Caixa";
            this.data_movimento.Name = "data_movimento";
            this.data_movimento.ReadOnly = true;
            this.data_movimento.Width = 150;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle2;
            this.valor.HeaderText = "Pago";
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            this.valor.Width = 125;
            // 
            // valor_mensalidade
            // 
            this.valor_mensalidade.DataPropertyName = "valor_mensalidade";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.valor_mensalidade.DefaultCellStyle = dataGridViewCellStyle3;
            this.valor_mensalidade.HeaderText = "Valor Base";
            this.valor_mensalidade.Name = "valor_mensalidade";
            this.valor_mensalidade.ReadOnly = true;
            this.valor_mensalidade.Width = 125;
            // 
            // especie_nome
            // 
            this.especie_nome.DataPropertyName = "especie_nome";
            this.especie_nome.HeaderText = "Forma de Pagto";
            this.especie_nome.Name = "especie_nome";
            this.especie_nome.ReadOnly = true;
            this.especie_nome.Width = 150;
            // 
            // especie_descritivo
            // 
            this.especie_descritivo.DataPropertyName = "especie_descritivo";
            this.especie_descritivo.HeaderText = "Detalhe";
            this.especie_descritivo.Name = "especie_descritivo";
            this.especie_descritivo.ReadOnly = true;
            this.especie_descritivo.Width = 200;
            // 
            // parcela_vencimento
            // 
            this.parcela_vencimento.DataPropertyName = "parcela_vencimento";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.parcela_vencimento.DefaultCellStyle = dataGridViewCellStyle4;
            this.parcela_vencimento.HeaderText = "Dt Vencto";
            this.parcela_vencimento.Name = "parcela_vencimento";
            this.parcela_vencimento.ReadOnly = true;
            this.parcela_vencimento.Width = 125;
            // 
            // data_baixa
            // 
            this.data_baixa.DataPropertyName = "data_baixa";
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.data_baixa.DefaultCellStyle = dataGridViewCellStyle8;
            this.data_baixa.HeaderText = "Dt Baixa";
            this.data_baixa.Name = "data_baixa";
            this.data_baixa.ReadOnly = true;
            this.data_baixa.Width = 125;
            // 
            // funcionario_nome
            // 
            this.funcionario_nome.DataPropertyName = "funcionario_nome";
            this.funcionario_nome.HeaderText = "Operador";
            this.funcionario_nome.Name = "funcionario_nome";
            this.funcionario_nome.ReadOnly = true;
            this.funcionario_nome.Width = 200;
            // 
            // codigo_externo
            // 
            this.codigo_externo.DataPropertyName = "codigo_externo";
            this.codigo_externo.HeaderText = "Código";
            this.codigo_externo.Name = "codigo_externo";
            this.codigo_externo.ReadOnly = true;
            // 
            // movimento_pai_cod
            // 
            this.movimento_pai_cod.DataPropertyName = "movimento_pai_cod";
            this.movimento_pai_cod.HeaderText = "Relativo a...";
            this.movimento_pai_cod.Name = "movimento_pai_cod";
            this.movimento_pai_cod.ReadOnly = true;
            this.movimento_pai_cod.Width = 125;
            // 
            // transacao_desc
            // 
            this.transacao_desc.DataPropertyName = "transacao_desc";
            this.transacao_desc.HeaderText = "Operação";
            this.transacao_desc.Name = "transacao_desc";
            this.transacao_desc.ReadOnly = true;
            this.transacao_desc.Width = 200;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // MonitorAlunoParcelaFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 429);
            this.MinimumSize = new System.Drawing.Size(840, 429);
            this.Name = "MonitorAlunoParcelaFrm";
            this.Text = "Parcela de Aluno Pagante";
            this.Title = "Parcela de Aluno Pagante";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseLimpar = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.UseTransferir = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcela)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
