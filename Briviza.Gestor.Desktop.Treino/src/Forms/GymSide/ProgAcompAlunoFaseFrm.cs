/*
 * Shows a read-only grid of a member's program phases and opens an attendance editor for the
 * selected row. The constructor hides the program column unless PROG_ACOMP_USE_FASE is 1.
 * Preencher then retitles the form and that column from PROG_ACOMP_NOMENCLATURA, and loads rows at
 * once only when AlunoEdit is set. CriarBusca builds the filter object handed back to the base
 * form, and CriarEditor reads the selected row's id and aluno_id. AlunoEdit must be assigned
 * before Preencher runs for the list to load on open.
 */
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;


namespace Briviza.Gestor.Desktop.Treino.Forms.GymSide
{
    public class ProgAcompAlunoFaseFrm : BasePesquisaFrm
    {
        //Properties
        public AlunoPst AlunoEdit { get; set; }
        
        protected override void Preencher()
        {
            // The configured name replaces the designer title and labels the program column.
            var strProgAcompNomenclatura = Global.Parametro.GetValor("PROG_ACOMP_NOMENCLATURA", true, "");
            Title = strProgAcompNomenclatura + " - Histórico";
            prog_acomp_descricao.HeaderText = strProgAcompNomenclatura;

            // Buscar is called on open only when a member is set.
            if (AlunoEdit != null)
            {
                UseRecarregar = true;
                Buscar();
            }
        }
        protected override DataActionItf CriarBusca()
        {
            var filtro = new ProgAcompAlunoFasePst();
            // A fresh list is created so each search starts with only the filters added below.
            filtro.Filters = new List<BaseMdl.Filter>();
            // Hides entries whose status is 'EX', the deleted ones, and applies whether or not a
            // member is set.
            filtro.Filters.Add(new BaseMdl.Filter("[status] <> 'EX'", BaseMdl.FilterModeEnm.Composite));

            // With no member set, only the status filter applies, so the list is not narrowed to
            // one member.
            if (AlunoEdit != null)
                filtro.Filters.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.Equal, AlunoEdit.Id));
            // Rows are sorted by entry date, then by phase order within the same date.
            filtro.OrderBy = "data_ingresso, ordem";
            return filtro;
        }
        protected override BaseEditorFrm CriarEditor()
        {
            // AlunoFaseId comes from the "id" column, which is hidden but still bound, so the
            // selected row always carries its key.
            ProgAcompAtendimentoEditorFrm childForm = new ProgAcompAtendimentoEditorFrm()
            {
                PermissionObject = "frmProgAcompAtendimentoEditor",
                AlunoFaseId = Convert.ToInt32(dtgFases.GetRowValue("id"))
            };
            
            // The editor gets a member built from the selected row's aluno_id, holding only Id, so
            // it does not depend on AlunoEdit.
            var _aluno = new AlunoPst
            {
                Id = Convert.ToInt32(dtgFases.GetRowValue("aluno_id"))
            };
            childForm.AlunoEdit = _aluno;
            return childForm;
        }
        public ProgAcompAlunoFaseFrm() : base(false)
        {
            InitializeComponent();
            
            // The program column shows only when PROG_ACOMP_USE_FASE equals 1.
            short intUseFase;
            // Any value that does not parse, or parses to something other than 1, hides the
            // column; for example "1" shows it, while "0", "" or "abc" hide it.
            if (!short.TryParse(Convert.ToString(Global.Parametro.GetValor("PROG_ACOMP_USE_FASE", true, "")), out intUseFase) || intUseFase != 1)
            {
                prog_acomp_descricao.Visible = false;
            }
        }
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp dtgFases;
        private System.Windows.Forms.DataGridViewTextBoxColumn prog_acomp_fase_descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_conclusao;
        private System.Windows.Forms.DataGridViewTextBoxColumn operador_conclusao_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn prog_acomp_descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn data_agendamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn responsavel_nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn auditoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The prog_acomp_descricao and id column fields are read by the constructor, Preencher and
        /// CriarEditor, so their names must stay unchanged here; equal minimum and maximum sizes
        /// fix the window at 822 by 466.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgFases = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.prog_acomp_fase_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_conclusao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operador_conclusao_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prog_acomp_descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_agendamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.responsavel_nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpcoesPesquisa.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFases)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOpcoesPesquisa
            // 
            this.grpOpcoesPesquisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.grpOpcoesPesquisa.Location = new System.Drawing.Point(7, 50);
            this.grpOpcoesPesquisa.Size = new System.Drawing.Size(1, 1);
            this.grpOpcoesPesquisa.TabIndex = 11;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 436);
            this.pnlBottom.Size = new System.Drawing.Size(820, 28);
            this.pnlBottom.TabIndex = 16;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.Location = new System.Drawing.Point(419, 35);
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
            this.pnlMenu.Size = new System.Drawing.Size(820, 28);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(820, 20);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.dtgFases);
            this.pnlFormContainer.Size = new System.Drawing.Size(822, 466);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpOpcoesPesquisa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.dtgFases, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(207, 19);
            this.lblTituloJanela.Text = "Acompanhamento - Histórico";
            // 
            // dtgFases
            // 
            this.dtgFases.AllowUserToAddRows = false;
            this.dtgFases.AllowUserToDeleteRows = false;
            this.dtgFases.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgFases.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFases.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgFases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.prog_acomp_fase_descricao,
            this.data_conclusao,
            this.operador_conclusao_nome,
            this.prog_acomp_descricao,
            this.data_agendamento,
            this.responsavel_nome,
            this.auditoria,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFases.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgFases.EnableHeadersVisualStyles = false;
            this.dtgFases.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtgFases.IsAsyncDataBind = true;
            this.dtgFases.IsEnterToTab = true;
            this.dtgFases.Location = new System.Drawing.Point(7, 57);
            this.dtgFases.MaintainSelection = true;
            this.dtgFases.Name = "dtgFases";
            this.dtgFases.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFases.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgFases.RowHeadersWidth = 25;
            this.dtgFases.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgFases.RowSelectStyleFromColumn = null;
            this.dtgFases.Size = new System.Drawing.Size(807, 373);
            this.dtgFases.StandardTab = true;
            this.dtgFases.TabIndex = 44;
            this.dtgFases.UseUniqueSelRow = false;
            // 
            // prog_acomp_fase_descricao
            // 
            this.prog_acomp_fase_descricao.DataPropertyName = "ordem_fase_desc";
            this.prog_acomp_fase_descricao.HeaderText = "Fase";
            this.prog_acomp_fase_descricao.Name = "prog_acomp_fase_descricao";
            this.prog_acomp_fase_descricao.ReadOnly = true;
            this.prog_acomp_fase_descricao.Width = 200;
            // 
            // data_conclusao
            // 
            this.data_conclusao.DataPropertyName = "data_conclusao";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.data_conclusao.DefaultCellStyle = dataGridViewCellStyle4;
            this.data_conclusao.HeaderText = "Dt.Conclusão";
            this.data_conclusao.Name = "data_conclusao";
            this.data_conclusao.ReadOnly = true;
            // 
            // operador_conclusao_nome
            // 
            this.operador_conclusao_nome.DataPropertyName = "operador_conclusao_nome";
            this.operador_conclusao_nome.HeaderText = "Concluído por";
            this.operador_conclusao_nome.Name = "operador_conclusao_nome";
            this.operador_conclusao_nome.ReadOnly = true;
            this.operador_conclusao_nome.Width = 200;
            // 
            // prog_acomp_descricao
            // 
            this.prog_acomp_descricao.DataPropertyName = "prog_acomp_descricao";
            this.prog_acomp_descricao.HeaderText = "Programa";
            this.prog_acomp_descricao.Name = "prog_acomp_descricao";
            this.prog_acomp_descricao.ReadOnly = true;
            this.prog_acomp_descricao.Width = 250;
            // 
            // data_agendamento
            // 
            this.data_agendamento.DataPropertyName = "data_agendamento";
            dataGridViewCellStyle5.Format = "g";
            dataGridViewCellStyle5.NullValue = null;
            this.data_agendamento.DefaultCellStyle = dataGridViewCellStyle5;
            this.data_agendamento.HeaderText = "Dt.Agenda";
            this.data_agendamento.Name = "data_agendamento";
            this.data_agendamento.ReadOnly = true;
            // 
            // responsavel_nome
            // 
            this.responsavel_nome.DataPropertyName = "responsavel_nome";
            this.responsavel_nome.HeaderText = "Responsável";
            this.responsavel_nome.Name = "responsavel_nome";
            this.responsavel_nome.ReadOnly = true;
            this.responsavel_nome.Width = 200;
            // 
            // auditoria
            // 
            this.auditoria.DataPropertyName = "auditoria";
            this.auditoria.HeaderText = "Auditoria";
            this.auditoria.Name = "auditoria";
            this.auditoria.ReadOnly = true;
            this.auditoria.Width = 200;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // ProgAcompAlunoFaseFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 466);
            this.DataGrid = this.dtgFases;
            this.MaximumSize = new System.Drawing.Size(822, 466);
            this.MinimumSize = new System.Drawing.Size(822, 466);
            this.Name = "ProgAcompAlunoFaseFrm";
            this.Text = "Acompanhamento - Histórico";
            this.Title = "Acompanhamento - Histórico";
            this.UseAlterar = false;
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
            ((System.ComponentModel.ISupportInitialize)(this.dtgFases)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
