/*
 * Shows a read-only grid of contact-list entries for the current company, filtered by a consultant
 * id and a hierarchy string, and passes the chosen row back to the caller. Preencher loads the
 * rows from ContatoListaPst.Obter and updates the row count. A double-click on the grid calls
 * Transferir, which raises OnSelectItem with the current row. The designer setup hides the search
 * options group and turns off the include, change, delete, clear and search actions, so picking a
 * row is what the form offers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Telemarketing;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Data;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    public class ListaContatoFrm : BasePesquisaFrm
    {
        public int ConsultorId { get; set; }
        public string Hierarquias { get; set; }

        public ListaContatoFrm() : base(false)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // The alert is designed with a transparent background, so it takes the menu strip's
            // colour here to blend into it.
            this.uscAlerta.BackColor = this.mnuJanela.BackColor;

            // Filters come from ConsultorId and Hierarquias as they stand when this runs, so
            // callers must set both before the form fills; unset, they stay 0 and null.
            this.dtgLista.DataSource = new ContatoListaPst().Obter(Global.Empresa.Id,
                                                                   ConsultorId,
                                                                   Hierarquias,
                                                                   0,
                                                                   0);
            // Runs after the data source is assigned so the count reflects the rows just loaded.
            this.SetRowCount(this.dtgLista);
        }

        public override void Transferir(string NomeColuna = "")
        {
            try
            {
                // With no subscriber, or an empty grid with no current row, selecting does nothing
                // and raises no error.
                if (OnSelectItem != null && dtgLista.CurrentRow != null)
                {
                    // Handlers receive the live grid row, including the hidden item_lista_id cell,
                    // so they should read what they need before the grid is rebound.
                    OnSelectItem(this, dtgLista.CurrentRow);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// A mouse double-click takes the same path as a direct call to Transferir, so subscribers
        /// get one OnSelectItem either way.
        /// </summary>
        private void dtgLista_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                this.Transferir();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Row is the grid's own DataGridViewRow, not a copy of its values, so cell reads should
        /// happen inside the handler.
        /// </summary>
        public delegate void OnSelectItemEvent(object Sender, DataGridViewRow Row);
        /// <summary>
        /// Raised once per confirmed selection, by double-click or by a call to Transferir.
        /// </summary>
        public event OnSelectItemEvent OnSelectItem;

        #region Código gerado pelo Windows Forms Designer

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
            // components is created only if designer code adds components needing disposal;
            // otherwise it stays null and only the base form is disposed.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgLista = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.ordem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hierarquia_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_ult_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DtAgendamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.forma_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.observacao_ult_contato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_lista_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uscAlerta = new Briviza.Gestor.Library.Components.Windows.Common.ExclamationMessageCmp();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).BeginInit();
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
            this.pnlMenu.Controls.Add(this.uscAlerta);
            this.pnlMenu.Size = new System.Drawing.Size(838, 28);
            this.pnlMenu.TabIndex = 9;
            this.pnlMenu.Controls.SetChildIndex(this.uscAlerta, 0);
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(838, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgLista);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgLista, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Size = new System.Drawing.Size(840, 429);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(246, 19);
            this.lblTituloJanela.Text = "Rotina de Atendimento - Sequência";
            // 
            // dtgLista
            // 
            this.dtgLista.AllowUserToAddRows = false;
            this.dtgLista.AllowUserToDeleteRows = false;
            this.dtgLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLista.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgLista.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ordem,
            this.hierarquia_desc,
            this.data_ult_contato,
            this.DtAgendamento,
            this.nome,
            this.forma_contato,
            this.detalhe,
            this.observacao_ult_contato,
            this.item_lista_id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLista.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgLista.EnableHeadersVisualStyles = false;
            this.dtgLista.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgLista.IsAsyncDataBind = true;
            this.dtgLista.IsEnterToTab = true;
            this.dtgLista.Location = new System.Drawing.Point(4, 54);
            this.dtgLista.MaintainSelection = true;
            this.dtgLista.Name = "dtgLista";
            this.dtgLista.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLista.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgLista.RowHeadersWidth = 25;
            this.dtgLista.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgLista.RowSelectStyleFromColumn = null;
            this.dtgLista.Size = new System.Drawing.Size(830, 343);
            this.dtgLista.StandardTab = true;
            this.dtgLista.TabIndex = 45;
            this.dtgLista.UseUniqueSelRow = false;
            this.dtgLista.DoubleClick += new System.EventHandler(this.dtgLista_DoubleClick);
            // 
            // ordem
            // 
            this.ordem.DataPropertyName = "ordem";
            this.ordem.HeaderText = "Ordem";
            this.ordem.Name = "ordem";
            this.ordem.ReadOnly = true;
            this.ordem.Width = 65;
            // 
            // hierarquia_desc
            // 
            this.hierarquia_desc.DataPropertyName = "hierarquia_desc";
            this.hierarquia_desc.HeaderText = "Lista";
            this.hierarquia_desc.Name = "hierarquia_desc";
            this.hierarquia_desc.ReadOnly = true;
            this.hierarquia_desc.Width = 150;
            // 
            // data_ult_contato
            // 
            this.data_ult_contato.DataPropertyName = "data_ult_contato";
            dataGridViewCellStyle4.Format = "d";
            this.data_ult_contato.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_ult_contato.HeaderText = "Dt Atendimento";
            this.data_ult_contato.Name = "data_ult_contato";
            this.data_ult_contato.ReadOnly = true;
            this.data_ult_contato.Width = 150;
            // 
            // DtAgendamento
            // 
            this.DtAgendamento.DataPropertyName = "data_agendamento";
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.DtAgendamento.DefaultCellStyle = dataGridViewCellStyle5;
            this.DtAgendamento.HeaderText = "Dt Retornar";
            this.DtAgendamento.Name = "DtAgendamento";
            this.DtAgendamento.ReadOnly = true;
            this.DtAgendamento.Width = 150;
            // 
            // nome
            // 
            this.nome.DataPropertyName = "nome";
            this.nome.HeaderText = "Nome";
            this.nome.Name = "nome";
            this.nome.ReadOnly = true;
            this.nome.Width = 250;
            // 
            // forma_contato
            // 
            this.forma_contato.DataPropertyName = "forma_contato";
            this.forma_contato.HeaderText = "Meios de Contato";
            this.forma_contato.Name = "forma_contato";
            this.forma_contato.ReadOnly = true;
            this.forma_contato.Width = 300;
            // 
            // detalhe
            // 
            this.detalhe.DataPropertyName = "detalhe";
            this.detalhe.HeaderText = "Detalhe";
            this.detalhe.Name = "detalhe";
            this.detalhe.ReadOnly = true;
            this.detalhe.Width = 300;
            // 
            // observacao_ult_contato
            // 
            this.observacao_ult_contato.DataPropertyName = "observacao_ult_contato";
            this.observacao_ult_contato.HeaderText = "Observação";
            this.observacao_ult_contato.Name = "observacao_ult_contato";
            this.observacao_ult_contato.ReadOnly = true;
            this.observacao_ult_contato.Width = 250;
            // 
            // item_lista_id
            // 
            this.item_lista_id.DataPropertyName = "item_lista_id";
            this.item_lista_id.HeaderText = "[id]";
            this.item_lista_id.Name = "item_lista_id";
            this.item_lista_id.ReadOnly = true;
            this.item_lista_id.Visible = false;
            // 
            // uscAlerta
            // 
            this.uscAlerta.AccessibleName = "1";
            this.uscAlerta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscAlerta.AutoSize = true;
            this.uscAlerta.BackColor = System.Drawing.Color.Transparent;
            this.uscAlerta.ExclamationBlack = false;
            this.uscAlerta.ExclamationText = "Duplo-clique ou selecione a pessoa que deseja atender...";
            this.uscAlerta.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlerta.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Menu;
            this.uscAlerta.Location = new System.Drawing.Point(680, 1);
            this.uscAlerta.Margin = new System.Windows.Forms.Padding(0);
            this.uscAlerta.MaximumSize = new System.Drawing.Size(164, 25);
            this.uscAlerta.MinimumSize = new System.Drawing.Size(164, 25);
            this.uscAlerta.Name = "uscAlerta";
            this.uscAlerta.Size = new System.Drawing.Size(164, 25);
            this.uscAlerta.TabIndex = 46;
            // 
            // ListaContatoFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 429);
            this.MinimumSize = new System.Drawing.Size(840, 429);
            this.Name = "ListaContatoFrm";
            this.Text = "Rotina de Ligações - Sequência";
            this.Title = "Rotina de Atendimento - Sequência";
            this.UseAlterar = false;
            this.UseDetalhar = false;
            this.UseExcluir = false;
            this.UseIncluir = false;
            this.UseLimpar = false;
            this.UseMenuMais = false;
            this.UsePesquisar = false;
            this.UseSep1 = false;
            this.grpOpcoesPesquisa.ResumeLayout(false);
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The grid is set to bind asynchronously and to keep its selection, and its columns are
        /// added in display order in InitializeComponent.
        /// </summary>
        private Library.Components.Windows.Data.DataGridViewCmp dtgLista;
        private Library.Components.Windows.Common.ExclamationMessageCmp uscAlerta;
        private DataGridViewTextBoxColumn ordem;
        private DataGridViewTextBoxColumn hierarquia_desc;
        private DataGridViewTextBoxColumn data_ult_contato;
        /// <summary>
        /// This column's Name differs from its bound property, data_agendamento, so cell lookups by
        /// column name must use DtAgendamento.
        /// </summary>
        private DataGridViewTextBoxColumn DtAgendamento;
        private DataGridViewTextBoxColumn nome;
        private DataGridViewTextBoxColumn forma_contato;
        private DataGridViewTextBoxColumn detalhe;
        private DataGridViewTextBoxColumn observacao_ult_contato;
        /// <summary>
        /// The column is hidden but still holds item_lista_id in each row, so OnSelectItem handlers
        /// can read the entry's id without the user seeing it.
        /// </summary>
        private DataGridViewTextBoxColumn item_lista_id;
    }
}
