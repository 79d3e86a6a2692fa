using Briviza.Gestor.Library.Components.Desktop.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    public partial class PlanoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Builds the five step panels stacked at one location; only one is meant to show at a
        /// time.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanoEditorFrm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbCobranca = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpCobranca = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbContaFinanceira = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCustomCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.btnModificarItem = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnInserirItem = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnRemoverItem = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.dtgPlanoItem = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parcela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parcelas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classe_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vigencia_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.data_vigencia_final = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.classe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.auditoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpRestricaoHorario = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNumAcessoSem = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtNumAcessoDia = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.btnIncluirHorario = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnRemoverHorario = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.rbtHorLiberar = new Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtHorBloquear = new Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtgHorario = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.dias_semana_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora_inicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora_final = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigo_externo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpDataVigenciaFinal = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpDataVigenciaInicial = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.lblDtVigFinal = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDescricao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbTermoAdesao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtDiasUtilizacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbForma = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpEtapa = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblEtapa5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lnkAuditoria = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lblEtapa4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.btnVoltarEtapa = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnAvancarEtapa = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.lblEtapa3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblEtapa2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblEtapa1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lnkDicaPlano = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.grpIdentificacao = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp3 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkUseRenovacao = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkUsePixAutomatico = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkUseToken = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.chkUseAssinatura = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.chkBanner = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.txtLinks = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtLimite = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbEscopo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.txtDiasTrancamento = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpRestricaoAtividade = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.rbtAtividadeLiberar = new Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtAtividadeBloquear = new Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.btnInserirHorarioAula = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.btnRemoverHorarioAula = new Briviza.Gestor.Library.Components.Windows.Common.ButtonCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtgHorarioAula = new Briviza.Gestor.Library.Components.Windows.Data.DataGridViewCmp();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpUnidade = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lstEmpresas = new Briviza.Gestor.Library.Components.Windows.Common.CheckedListBoxCmp();
            this.chkGlobal = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCobranca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanoItem)).BeginInit();
            this.grpRestricaoHorario.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorario)).BeginInit();
            this.grpEtapa.SuspendLayout();
            this.grpIdentificacao.SuspendLayout();
            this.groupBoxCmp3.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.grpRestricaoAtividade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorarioAula)).BeginInit();
            this.grpUnidade.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMenu.Margin = new System.Windows.Forms.Padding(5);
            this.pnlMenu.Size = new System.Drawing.Size(770, 38);
            this.pnlMenu.TabIndex = 9;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 582);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(5);
            this.pnlBottom.Size = new System.Drawing.Size(769, 38);
            this.pnlBottom.TabIndex = 11;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Margin = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.pnlFormTitle.Size = new System.Drawing.Size(769, 27);
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpIdentificacao);
            this.pnlFormContainer.Controls.Add(this.grpEtapa);
            this.pnlFormContainer.Controls.Add(this.grpUnidade);
            this.pnlFormContainer.Controls.Add(this.grpRestricaoHorario);
            this.pnlFormContainer.Controls.Add(this.grpCobranca);
            this.pnlFormContainer.Controls.Add(this.grpRestricaoAtividade);
            this.pnlFormContainer.Size = new System.Drawing.Size(771, 622);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpRestricaoAtividade, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCobranca, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpRestricaoHorario, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpUnidade, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpEtapa, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpIdentificacao, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTituloJanela.Size = new System.Drawing.Size(142, 23);
            this.lblTituloJanela.Text = "Plano - Cadastro";
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(10, 437);
            this.labelCustomCmp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(495, 55);
            this.labelCustomCmp2.TabIndex = 175;
            this.labelCustomCmp2.Text = "DICA:\r\nOs campos com asterisco são obrigatórios. Aqui se determinam as principais" +
    " regras comerciais a ofertar para venda.\r\n";
            this.labelCustomCmp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCobranca
            // 
            this.cmbCobranca.AcceptAllText = false;
            this.cmbCobranca.BackColor = System.Drawing.Color.White;
            this.cmbCobranca.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCobranca.ForeColor = System.Drawing.Color.Black;
            this.cmbCobranca.FormattingEnabled = true;
            this.cmbCobranca.Location = new System.Drawing.Point(13, 124);
            this.cmbCobranca.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbCobranca.Name = "cmbCobranca";
            this.cmbCobranca.Size = new System.Drawing.Size(179, 31);
            this.cmbCobranca.TabIndex = 3;
            this.cmbCobranca.SelectedIndexChanged += new System.EventHandler(this.cmbCobranca_SelectedIndexChanged);
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(8, 95);
            this.labelCmp11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(95, 23);
            this.labelCmp11.TabIndex = 75;
            this.labelCmp11.Text = "Cobrança *";
            // 
            // grpCobranca
            // 
            this.grpCobranca.BackColor = System.Drawing.Color.Transparent;
            this.grpCobranca.Controls.Add(this.labelCmp13);
            this.grpCobranca.Controls.Add(this.cmbContaFinanceira);
            this.grpCobranca.Controls.Add(this.labelCustomCmp5);
            this.grpCobranca.Controls.Add(this.btnModificarItem);
            this.grpCobranca.Controls.Add(this.btnInserirItem);
            this.grpCobranca.Controls.Add(this.btnRemoverItem);
            this.grpCobranca.Controls.Add(this.dtgPlanoItem);
            this.grpCobranca.Controls.Add(this.labelCmp8);
            this.grpCobranca.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCobranca.ForeColor = System.Drawing.Color.Black;
            this.grpCobranca.Location = new System.Drawing.Point(243, 73);
            this.grpCobranca.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpCobranca.Name = "grpCobranca";
            this.grpCobranca.Padding = new System.Windows.Forms.Padding(4);
            this.grpCobranca.Size = new System.Drawing.Size(518, 503);
            this.grpCobranca.TabIndex = 72;
            this.grpCobranca.TabStop = false;
            this.grpCobranca.Text = "2. Cobrança";
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(10, 351);
            this.labelCmp13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(143, 23);
            this.labelCmp13.TabIndex = 180;
            this.labelCmp13.Text = "Conta Financeira ";
            // 
            // cmbContaFinanceira
            // 
            this.cmbContaFinanceira.AcceptAllText = false;
            this.cmbContaFinanceira.BackColor = System.Drawing.Color.White;
            this.cmbContaFinanceira.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbContaFinanceira.ForeColor = System.Drawing.Color.Black;
            this.cmbContaFinanceira.FormattingEnabled = true;
            this.cmbContaFinanceira.Location = new System.Drawing.Point(15, 381);
            this.cmbContaFinanceira.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbContaFinanceira.Name = "cmbContaFinanceira";
            this.cmbContaFinanceira.Size = new System.Drawing.Size(489, 31);
            this.cmbContaFinanceira.TabIndex = 179;
            this.ttpBase.SetToolTip(this.cmbContaFinanceira, "OPCIONAL: Para uso no módulo financeiro categorizando a receita");
            // 
            // labelCustomCmp5
            // 
            this.labelCustomCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp5.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp5.Location = new System.Drawing.Point(13, 421);
            this.labelCustomCmp5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCustomCmp5.Name = "labelCustomCmp5";
            this.labelCustomCmp5.Size = new System.Drawing.Size(495, 74);
            this.labelCustomCmp5.TabIndex = 178;
            this.labelCustomCmp5.Text = resources.GetString("labelCustomCmp5.Text");
            this.labelCustomCmp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnModificarItem
            // 
            this.btnModificarItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModificarItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnModificarItem.FlatAppearance.BorderSize = 0;
            this.btnModificarItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModificarItem.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModificarItem.ForeColor = System.Drawing.Color.White;
            this.btnModificarItem.Location = new System.Drawing.Point(291, 303);
            this.btnModificarItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnModificarItem.Name = "btnModificarItem";
            this.btnModificarItem.Size = new System.Drawing.Size(103, 38);
            this.btnModificarItem.TabIndex = 16;
            this.btnModificarItem.Text = "Modificar";
            this.btnModificarItem.UseVisualStyleBackColor = false;
            this.btnModificarItem.Click += new System.EventHandler(this.btnModificarItem_Click);
            // 
            // btnInserirItem
            // 
            this.btnInserirItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserirItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnInserirItem.FlatAppearance.BorderSize = 0;
            this.btnInserirItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInserirItem.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserirItem.ForeColor = System.Drawing.Color.White;
            this.btnInserirItem.Location = new System.Drawing.Point(180, 303);
            this.btnInserirItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnInserirItem.Name = "btnInserirItem";
            this.btnInserirItem.Size = new System.Drawing.Size(103, 38);
            this.btnInserirItem.TabIndex = 15;
            this.btnInserirItem.Text = "Inserir";
            this.btnInserirItem.UseVisualStyleBackColor = false;
            this.btnInserirItem.Click += new System.EventHandler(this.btnInserirItem_Click);
            // 
            // btnRemoverItem
            // 
            this.btnRemoverItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnRemoverItem.FlatAppearance.BorderSize = 0;
            this.btnRemoverItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoverItem.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverItem.ForeColor = System.Drawing.Color.White;
            this.btnRemoverItem.Location = new System.Drawing.Point(401, 303);
            this.btnRemoverItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRemoverItem.Name = "btnRemoverItem";
            this.btnRemoverItem.Size = new System.Drawing.Size(103, 38);
            this.btnRemoverItem.TabIndex = 17;
            this.btnRemoverItem.Text = "Remover";
            this.btnRemoverItem.UseVisualStyleBackColor = false;
            this.btnRemoverItem.Click += new System.EventHandler(this.btnRemoverItem_Click);
            // 
            // dtgPlanoItem
            // 
            this.dtgPlanoItem.AllowUserToAddRows = false;
            this.dtgPlanoItem.AllowUserToDeleteRows = false;
            this.dtgPlanoItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgPlanoItem.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgPlanoItem.ColEditableNameList = null;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgPlanoItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgPlanoItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPlanoItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricao,
            this.valor,
            this.Parcela,
            this.Parcelas,
            this.classe_desc,
            this.fator,
            this.data_vigencia_inicio,
            this.data_vigencia_final,
            this.classe,
            this.auditoria,
            this.status,
            this.id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPlanoItem.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgPlanoItem.EnableHeadersVisualStyles = false;
            this.dtgPlanoItem.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgPlanoItem.IsAsyncDataBind = true;
            this.dtgPlanoItem.IsEnterToTab = true;
            this.dtgPlanoItem.Location = new System.Drawing.Point(15, 58);
            this.dtgPlanoItem.MaintainSelection = true;
            this.dtgPlanoItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtgPlanoItem.Name = "dtgPlanoItem";
            this.dtgPlanoItem.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPlanoItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgPlanoItem.RowHeadersWidth = 25;
            this.dtgPlanoItem.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgPlanoItem.RowSelectStyleFromColumn = null;
            this.dtgPlanoItem.Size = new System.Drawing.Size(489, 237);
            this.dtgPlanoItem.StandardTab = true;
            this.dtgPlanoItem.TabIndex = 14;
            this.dtgPlanoItem.UseUniqueSelRow = false;
            // 
            // descricao
            // 
            this.descricao.DataPropertyName = "descricao";
            this.descricao.HeaderText = "Descrição";
            this.descricao.MinimumWidth = 6;
            this.descricao.Name = "descricao";
            this.descricao.ReadOnly = true;
            this.descricao.Width = 150;
            // 
            // valor
            // 
            this.valor.DataPropertyName = "valor";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.valor.DefaultCellStyle = dataGridViewCellStyle4;
            this.valor.HeaderText = "Valor";
            this.valor.MinimumWidth = 6;
            this.valor.Name = "valor";
            this.valor.ReadOnly = true;
            this.valor.Width = 125;
            // 
            // Parcela
            // 
            this.Parcela.DataPropertyName = "parcela";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Parcela.DefaultCellStyle = dataGridViewCellStyle5;
            this.Parcela.HeaderText = "Ordem";
            this.Parcela.MinimumWidth = 6;
            this.Parcela.Name = "Parcela";
            this.Parcela.ReadOnly = true;
            this.Parcela.Width = 75;
            // 
            // Parcelas
            // 
            this.Parcelas.DataPropertyName = "parcelas";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Parcelas.DefaultCellStyle = dataGridViewCellStyle6;
            this.Parcelas.HeaderText = "Parcelas";
            this.Parcelas.MinimumWidth = 6;
            this.Parcelas.Name = "Parcelas";
            this.Parcelas.ReadOnly = true;
            this.Parcelas.Width = 75;
            // 
            // classe_desc
            // 
            this.classe_desc.DataPropertyName = "classe_desc";
            this.classe_desc.HeaderText = "Classe";
            this.classe_desc.MinimumWidth = 6;
            this.classe_desc.Name = "classe_desc";
            this.classe_desc.ReadOnly = true;
            this.classe_desc.Width = 125;
            // 
            // fator
            // 
            this.fator.DataPropertyName = "fator";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fator.DefaultCellStyle = dataGridViewCellStyle7;
            this.fator.HeaderText = "[fator]";
            this.fator.MinimumWidth = 6;
            this.fator.Name = "fator";
            this.fator.ReadOnly = true;
            this.fator.Visible = false;
            this.fator.Width = 125;
            // 
            // data_vigencia_inicio
            // 
            this.data_vigencia_inicio.DataPropertyName = "data_vigencia_inicio";
            dataGridViewCellStyle8.Format = "d";
            dataGridViewCellStyle8.NullValue = null;
            this.data_vigencia_inicio.DefaultCellStyle = dataGridViewCellStyle8;
            this.data_vigencia_inicio.HeaderText = "[data_vigencia_inicio]";
            this.data_vigencia_inicio.MinimumWidth = 6;
            this.data_vigencia_inicio.Name = "data_vigencia_inicio";
            this.data_vigencia_inicio.ReadOnly = true;
            this.data_vigencia_inicio.Visible = false;
            this.data_vigencia_inicio.Width = 125;
            // 
            // data_vigencia_final
            // 
            this.data_vigencia_final.DataPropertyName = "data_vigencia_final";
            dataGridViewCellStyle9.Format = "d";
            dataGridViewCellStyle9.NullValue = null;
            this.data_vigencia_final.DefaultCellStyle = dataGridViewCellStyle9;
            this.data_vigencia_final.HeaderText = "[data_vigencia_final]";
            this.data_vigencia_final.MinimumWidth = 6;
            this.data_vigencia_final.Name = "data_vigencia_final";
            this.data_vigencia_final.ReadOnly = true;
            this.data_vigencia_final.Visible = false;
            this.data_vigencia_final.Width = 125;
            // 
            // classe
            // 
            this.classe.DataPropertyName = "classe";
            this.classe.HeaderText = "[classe]";
            this.classe.MinimumWidth = 6;
            this.classe.Name = "classe";
            this.classe.ReadOnly = true;
            this.classe.Visible = false;
            this.classe.Width = 125;
            // 
            // auditoria
            // 
            this.auditoria.DataPropertyName = "auditoria";
            this.auditoria.HeaderText = "[auditoria]";
            this.auditoria.MinimumWidth = 6;
            this.auditoria.Name = "auditoria";
            this.auditoria.ReadOnly = true;
            this.auditoria.Visible = false;
            this.auditoria.Width = 125;
            // 
            // status
            // 
            this.status.DataPropertyName = "status";
            this.status.HeaderText = "[status]";
            this.status.MinimumWidth = 6;
            this.status.Name = "status";
            this.status.ReadOnly = true;
            this.status.Visible = false;
            this.status.Width = 125;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "[id]";
            this.id.MinimumWidth = 6;
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            this.id.Width = 125;
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(10, 28);
            this.labelCmp8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(387, 23);
            this.labelCmp8.TabIndex = 49;
            this.labelCmp8.Text = "Itens para Contratação (Mensalidade, Taxas e etc)";
            // 
            // grpRestricaoHorario
            // 
            this.grpRestricaoHorario.BackColor = System.Drawing.Color.Transparent;
            this.grpRestricaoHorario.Controls.Add(this.groupBoxCmp2);
            this.grpRestricaoHorario.Controls.Add(this.btnIncluirHorario);
            this.grpRestricaoHorario.Controls.Add(this.btnRemoverHorario);
            this.grpRestricaoHorario.Controls.Add(this.labelCustomCmp4);
            this.grpRestricaoHorario.Controls.Add(this.rbtHorLiberar);
            this.grpRestricaoHorario.Controls.Add(this.rbtHorBloquear);
            this.grpRestricaoHorario.Controls.Add(this.labelCmp9);
            this.grpRestricaoHorario.Controls.Add(this.dtgHorario);
            this.grpRestricaoHorario.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRestricaoHorario.ForeColor = System.Drawing.Color.Black;
            this.grpRestricaoHorario.Location = new System.Drawing.Point(243, 73);
            this.grpRestricaoHorario.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpRestricaoHorario.Name = "grpRestricaoHorario";
            this.grpRestricaoHorario.Padding = new System.Windows.Forms.Padding(4);
            this.grpRestricaoHorario.Size = new System.Drawing.Size(518, 503);
            this.grpRestricaoHorario.TabIndex = 71;
            this.grpRestricaoHorario.TabStop = false;
            this.grpRestricaoHorario.Text = "3. Horário";
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.labelCustomCmp6);
            this.groupBoxCmp2.Controls.Add(this.labelCmp10);
            this.groupBoxCmp2.Controls.Add(this.txtNumAcessoSem);
            this.groupBoxCmp2.Controls.Add(this.labelCmp12);
            this.groupBoxCmp2.Controls.Add(this.txtNumAcessoDia);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(15, 327);
            this.groupBoxCmp2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxCmp2.Size = new System.Drawing.Size(490, 107);
            this.groupBoxCmp2.TabIndex = 178;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Restrição por Acessos";
            // 
            // labelCustomCmp6
            // 
            this.labelCustomCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp6.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp6.Location = new System.Drawing.Point(217, 18);
            this.labelCustomCmp6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCustomCmp6.Name = "labelCustomCmp6";
            this.labelCustomCmp6.Size = new System.Drawing.Size(267, 85);
            this.labelCustomCmp6.TabIndex = 178;
            this.labelCustomCmp6.Text = "Informe o número limite de acessos determinado em uma semana e/ou em um dia. Ao i" +
    "nformar o limite semanal e não informar o limite diário indica que em um mesmo d" +
    "ia pode acessar livremente.";
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(9, 30);
            this.labelCmp10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(75, 23);
            this.labelCmp10.TabIndex = 62;
            this.labelCmp10.Text = "Semanal";
            // 
            // txtNumAcessoSem
            // 
            this.txtNumAcessoSem.AutoSizeFont = false;
            this.txtNumAcessoSem.BackColor = System.Drawing.Color.White;
            this.txtNumAcessoSem.BoundText = "";
            this.txtNumAcessoSem.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumAcessoSem.ForeColor = System.Drawing.Color.Black;
            this.txtNumAcessoSem.IsEnterIgnoreTab = false;
            this.txtNumAcessoSem.Location = new System.Drawing.Point(14, 57);
            this.txtNumAcessoSem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtNumAcessoSem.MaxLength = 1;
            this.txtNumAcessoSem.Name = "txtNumAcessoSem";
            this.txtNumAcessoSem.Size = new System.Drawing.Size(93, 30);
            this.txtNumAcessoSem.TabIndex = 61;
            this.txtNumAcessoSem.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtNumAcessoSem.TextFormat = null;
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(111, 30);
            this.labelCmp12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(55, 23);
            this.labelCmp12.TabIndex = 60;
            this.labelCmp12.Text = "Diário";
            // 
            // txtNumAcessoDia
            // 
            this.txtNumAcessoDia.AutoSizeFont = false;
            this.txtNumAcessoDia.BackColor = System.Drawing.Color.White;
            this.txtNumAcessoDia.BoundText = "";
            this.txtNumAcessoDia.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumAcessoDia.ForeColor = System.Drawing.Color.Black;
            this.txtNumAcessoDia.IsEnterIgnoreTab = false;
            this.txtNumAcessoDia.Location = new System.Drawing.Point(116, 57);
            this.txtNumAcessoDia.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtNumAcessoDia.MaxLength = 2;
            this.txtNumAcessoDia.Name = "txtNumAcessoDia";
            this.txtNumAcessoDia.Size = new System.Drawing.Size(93, 30);
            this.txtNumAcessoDia.TabIndex = 59;
            this.txtNumAcessoDia.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtNumAcessoDia.TextFormat = null;
            // 
            // btnIncluirHorario
            // 
            this.btnIncluirHorario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIncluirHorario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnIncluirHorario.FlatAppearance.BorderSize = 0;
            this.btnIncluirHorario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIncluirHorario.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncluirHorario.ForeColor = System.Drawing.Color.White;
            this.btnIncluirHorario.Location = new System.Drawing.Point(291, 285);
            this.btnIncluirHorario.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnIncluirHorario.Name = "btnIncluirHorario";
            this.btnIncluirHorario.Size = new System.Drawing.Size(103, 38);
            this.btnIncluirHorario.TabIndex = 12;
            this.btnIncluirHorario.Text = "Inserir";
            this.btnIncluirHorario.UseVisualStyleBackColor = false;
            this.btnIncluirHorario.Click += new System.EventHandler(this.btnIncluirHorario_Click);
            // 
            // btnRemoverHorario
            // 
            this.btnRemoverHorario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverHorario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnRemoverHorario.FlatAppearance.BorderSize = 0;
            this.btnRemoverHorario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoverHorario.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverHorario.ForeColor = System.Drawing.Color.White;
            this.btnRemoverHorario.Location = new System.Drawing.Point(401, 285);
            this.btnRemoverHorario.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRemoverHorario.Name = "btnRemoverHorario";
            this.btnRemoverHorario.Size = new System.Drawing.Size(103, 38);
            this.btnRemoverHorario.TabIndex = 13;
            this.btnRemoverHorario.Text = "Remover";
            this.btnRemoverHorario.UseVisualStyleBackColor = false;
            this.btnRemoverHorario.Click += new System.EventHandler(this.btnRemoverHorario_Click);
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp4.Location = new System.Drawing.Point(13, 438);
            this.labelCustomCmp4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(500, 57);
            this.labelCustomCmp4.TabIndex = 177;
            this.labelCustomCmp4.Text = "DICA:\r\nInforme os dias e horários liberados ou bloqueados no plano, mas se não tiv" +
    "er nenhuma restrição de dia, horário ou limite de acesso, deixe essa etapa sem p" +
    "reencher.\r\n";
            this.labelCustomCmp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbtHorLiberar
            // 
            this.rbtHorLiberar.AutoSize = true;
            this.rbtHorLiberar.BackColor = System.Drawing.Color.Transparent;
            this.rbtHorLiberar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtHorLiberar.ForeColor = System.Drawing.Color.Black;
            this.rbtHorLiberar.Location = new System.Drawing.Point(175, 26);
            this.rbtHorLiberar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbtHorLiberar.Name = "rbtHorLiberar";
            this.rbtHorLiberar.Size = new System.Drawing.Size(83, 27);
            this.rbtHorLiberar.TabIndex = 125;
            this.rbtHorLiberar.TabStop = true;
            this.rbtHorLiberar.Text = "Liberar";
            this.ttpBase.SetToolTip(this.rbtHorLiberar, "Se marcado vai LIBERAR o aluno nos dias e horários informados");
            this.rbtHorLiberar.UseVisualStyleBackColor = false;
            // 
            // rbtHorBloquear
            // 
            this.rbtHorBloquear.AutoSize = true;
            this.rbtHorBloquear.BackColor = System.Drawing.Color.Transparent;
            this.rbtHorBloquear.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtHorBloquear.ForeColor = System.Drawing.Color.Black;
            this.rbtHorBloquear.Location = new System.Drawing.Point(69, 26);
            this.rbtHorBloquear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbtHorBloquear.Name = "rbtHorBloquear";
            this.rbtHorBloquear.Size = new System.Drawing.Size(99, 27);
            this.rbtHorBloquear.TabIndex = 124;
            this.rbtHorBloquear.TabStop = true;
            this.rbtHorBloquear.Text = "Bloquear";
            this.ttpBase.SetToolTip(this.rbtHorBloquear, "Se marcado vai BLOQUEAR o aluno nos dias e horários informados");
            this.rbtHorBloquear.UseVisualStyleBackColor = false;
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(10, 28);
            this.labelCmp9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(52, 23);
            this.labelCmp9.TabIndex = 57;
            this.labelCmp9.Text = "Ação:";
            // 
            // dtgHorario
            // 
            this.dtgHorario.AllowUserToAddRows = false;
            this.dtgHorario.AllowUserToDeleteRows = false;
            this.dtgHorario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtgHorario.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgHorario.ColEditableNameList = null;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgHorario.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dtgHorario.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgHorario.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dias_semana_desc,
            this.hora_inicio,
            this.hora_final,
            this.dataGridViewTextBoxColumn1,
            this.codigo_externo});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgHorario.DefaultCellStyle = dataGridViewCellStyle11;
            this.dtgHorario.EnableHeadersVisualStyles = false;
            this.dtgHorario.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgHorario.IsAsyncDataBind = true;
            this.dtgHorario.IsEnterToTab = true;
            this.dtgHorario.Location = new System.Drawing.Point(15, 58);
            this.dtgHorario.MaintainSelection = true;
            this.dtgHorario.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtgHorario.Name = "dtgHorario";
            this.dtgHorario.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgHorario.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dtgHorario.RowHeadersWidth = 25;
            this.dtgHorario.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgHorario.RowSelectStyleFromColumn = null;
            this.dtgHorario.Size = new System.Drawing.Size(489, 219);
            this.dtgHorario.StandardTab = true;
            this.dtgHorario.TabIndex = 11;
            this.dtgHorario.UseUniqueSelRow = false;
            // 
            // dias_semana_desc
            // 
            this.dias_semana_desc.DataPropertyName = "dias_semana_desc";
            this.dias_semana_desc.HeaderText = "Dias";
            this.dias_semana_desc.MinimumWidth = 6;
            this.dias_semana_desc.Name = "dias_semana_desc";
            this.dias_semana_desc.ReadOnly = true;
            this.dias_semana_desc.Width = 165;
            // 
            // hora_inicio
            // 
            this.hora_inicio.DataPropertyName = "hora_inicio";
            dataGridViewCellStyle13.Format = "t";
            dataGridViewCellStyle13.NullValue = null;
            this.hora_inicio.DefaultCellStyle = dataGridViewCellStyle13;
            this.hora_inicio.HeaderText = "Início";
            this.hora_inicio.MinimumWidth = 6;
            this.hora_inicio.Name = "hora_inicio";
            this.hora_inicio.ReadOnly = true;
            this.hora_inicio.Width = 65;
            // 
            // hora_final
            // 
            this.hora_final.DataPropertyName = "hora_final";
            dataGridViewCellStyle14.Format = "t";
            dataGridViewCellStyle14.NullValue = null;
            this.hora_final.DefaultCellStyle = dataGridViewCellStyle14;
            this.hora_final.HeaderText = "Final";
            this.hora_final.MinimumWidth = 6;
            this.hora_final.Name = "hora_final";
            this.hora_final.ReadOnly = true;
            this.hora_final.Width = 65;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn1.HeaderText = "[id]";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 125;
            // 
            // codigo_externo
            // 
            this.codigo_externo.DataPropertyName = "codigo_externo";
            this.codigo_externo.HeaderText = "[codigo_externo]";
            this.codigo_externo.MinimumWidth = 6;
            this.codigo_externo.Name = "codigo_externo";
            this.codigo_externo.ReadOnly = true;
            this.codigo_externo.Visible = false;
            this.codigo_externo.Width = 125;
            // 
            // dtpDataVigenciaFinal
            // 
            this.dtpDataVigenciaFinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDataVigenciaFinal.CustomFormat = "dd/MM/yyyy";
            this.dtpDataVigenciaFinal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataVigenciaFinal.ForeColor = System.Drawing.Color.Black;
            this.dtpDataVigenciaFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataVigenciaFinal.IsNullValue = true;
            this.dtpDataVigenciaFinal.Location = new System.Drawing.Point(156, 192);
            this.dtpDataVigenciaFinal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpDataVigenciaFinal.MaxDate = new System.DateTime(0L);
            this.dtpDataVigenciaFinal.MinDate = new System.DateTime(0L);
            this.dtpDataVigenciaFinal.MinimumSize = new System.Drawing.Size(134, 25);
            this.dtpDataVigenciaFinal.Name = "dtpDataVigenciaFinal";
            this.dtpDataVigenciaFinal.Size = new System.Drawing.Size(134, 30);
            this.dtpDataVigenciaFinal.TabIndex = 5;
            this.dtpDataVigenciaFinal.UseLimitValidation = false;
            this.dtpDataVigenciaFinal.Value = new System.DateTime(0L);
            // 
            // dtpDataVigenciaInicial
            // 
            this.dtpDataVigenciaInicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDataVigenciaInicial.CustomFormat = "dd/MM/yyyy";
            this.dtpDataVigenciaInicial.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataVigenciaInicial.ForeColor = System.Drawing.Color.Black;
            this.dtpDataVigenciaInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataVigenciaInicial.IsNullValue = true;
            this.dtpDataVigenciaInicial.Location = new System.Drawing.Point(13, 192);
            this.dtpDataVigenciaInicial.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpDataVigenciaInicial.MaxDate = new System.DateTime(0L);
            this.dtpDataVigenciaInicial.MinDate = new System.DateTime(0L);
            this.dtpDataVigenciaInicial.MinimumSize = new System.Drawing.Size(134, 25);
            this.dtpDataVigenciaInicial.Name = "dtpDataVigenciaInicial";
            this.dtpDataVigenciaInicial.Size = new System.Drawing.Size(134, 30);
            this.dtpDataVigenciaInicial.TabIndex = 4;
            this.dtpDataVigenciaInicial.UseLimitValidation = false;
            this.dtpDataVigenciaInicial.Value = new System.DateTime(0L);
            // 
            // lblDtVigFinal
            // 
            this.lblDtVigFinal.AutoSize = true;
            this.lblDtVigFinal.BackColor = System.Drawing.Color.Transparent;
            this.lblDtVigFinal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDtVigFinal.ForeColor = System.Drawing.Color.Black;
            this.lblDtVigFinal.Location = new System.Drawing.Point(150, 162);
            this.lblDtVigFinal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDtVigFinal.Name = "lblDtVigFinal";
            this.lblDtVigFinal.Size = new System.Drawing.Size(134, 23);
            this.lblDtVigFinal.TabIndex = 63;
            this.lblDtVigFinal.Text = "Final da Oferta *";
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(8, 162);
            this.labelCmp3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(140, 23);
            this.labelCmp3.TabIndex = 62;
            this.labelCmp3.Text = "Início da Oferta *";
            // 
            // txtDescricao
            // 
            this.txtDescricao.AutoSizeFont = false;
            this.txtDescricao.BackColor = System.Drawing.Color.White;
            this.txtDescricao.BoundText = "";
            this.txtDescricao.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.ForeColor = System.Drawing.Color.Black;
            this.txtDescricao.IsEnterIgnoreTab = false;
            this.txtDescricao.Location = new System.Drawing.Point(13, 58);
            this.txtDescricao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDescricao.MaxLength = 225;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(490, 30);
            this.txtDescricao.TabIndex = 1;
            this.txtDescricao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtDescricao.TextFormat = null;
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(8, 28);
            this.labelCmp2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(95, 23);
            this.labelCmp2.TabIndex = 60;
            this.labelCmp2.Text = "Descrição *";
            // 
            // cmbTermoAdesao
            // 
            this.cmbTermoAdesao.AcceptAllText = false;
            this.cmbTermoAdesao.BackColor = System.Drawing.Color.White;
            this.cmbTermoAdesao.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTermoAdesao.ForeColor = System.Drawing.Color.Black;
            this.cmbTermoAdesao.FormattingEnabled = true;
            this.cmbTermoAdesao.Location = new System.Drawing.Point(156, 258);
            this.cmbTermoAdesao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbTermoAdesao.Name = "cmbTermoAdesao";
            this.cmbTermoAdesao.Size = new System.Drawing.Size(347, 31);
            this.cmbTermoAdesao.TabIndex = 8;
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(152, 229);
            this.labelCmp1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(154, 23);
            this.labelCmp1.TabIndex = 58;
            this.labelCmp1.Text = "Termo de Adesão *";
            // 
            // txtDiasUtilizacao
            // 
            this.txtDiasUtilizacao.AutoSizeFont = false;
            this.txtDiasUtilizacao.BackColor = System.Drawing.Color.White;
            this.txtDiasUtilizacao.BoundText = "";
            this.txtDiasUtilizacao.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiasUtilizacao.ForeColor = System.Drawing.Color.Black;
            this.txtDiasUtilizacao.IsEnterIgnoreTab = false;
            this.txtDiasUtilizacao.Location = new System.Drawing.Point(401, 124);
            this.txtDiasUtilizacao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDiasUtilizacao.MaxLength = 4;
            this.txtDiasUtilizacao.Name = "txtDiasUtilizacao";
            this.txtDiasUtilizacao.Size = new System.Drawing.Size(102, 30);
            this.txtDiasUtilizacao.TabIndex = 6;
            this.txtDiasUtilizacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiasUtilizacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtDiasUtilizacao.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDiasUtilizacao, "Duração do Plano em DIAS");
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(396, 95);
            this.labelCmp6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(86, 23);
            this.labelCmp6.TabIndex = 68;
            this.labelCmp6.Text = "Duração *";
            // 
            // cmbForma
            // 
            this.cmbForma.AcceptAllText = false;
            this.cmbForma.BackColor = System.Drawing.Color.White;
            this.cmbForma.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbForma.ForeColor = System.Drawing.Color.Black;
            this.cmbForma.FormattingEnabled = true;
            this.cmbForma.Location = new System.Drawing.Point(200, 124);
            this.cmbForma.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbForma.Name = "cmbForma";
            this.cmbForma.Size = new System.Drawing.Size(193, 31);
            this.cmbForma.TabIndex = 7;
            this.cmbForma.SelectedIndexChanged += new System.EventHandler(this.cmbForma_SelectedIndexChanged);
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(196, 95);
            this.labelCmp5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(70, 23);
            this.labelCmp5.TabIndex = 66;
            this.labelCmp5.Text = "Forma *";
            // 
            // grpEtapa
            // 
            this.grpEtapa.BackColor = System.Drawing.Color.Transparent;
            this.grpEtapa.Controls.Add(this.lblEtapa5);
            this.grpEtapa.Controls.Add(this.lnkAuditoria);
            this.grpEtapa.Controls.Add(this.lblEtapa4);
            this.grpEtapa.Controls.Add(this.btnVoltarEtapa);
            this.grpEtapa.Controls.Add(this.btnAvancarEtapa);
            this.grpEtapa.Controls.Add(this.lblEtapa3);
            this.grpEtapa.Controls.Add(this.lblEtapa2);
            this.grpEtapa.Controls.Add(this.lblEtapa1);
            this.grpEtapa.Controls.Add(this.lnkDicaPlano);
            this.grpEtapa.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpEtapa.ForeColor = System.Drawing.Color.Black;
            this.grpEtapa.Location = new System.Drawing.Point(9, 73);
            this.grpEtapa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpEtapa.Name = "grpEtapa";
            this.grpEtapa.Padding = new System.Windows.Forms.Padding(4);
            this.grpEtapa.Size = new System.Drawing.Size(226, 503);
            this.grpEtapa.TabIndex = 68;
            this.grpEtapa.TabStop = false;
            this.grpEtapa.Text = "Etapas do Cadastro";
            // 
            // lblEtapa5
            // 
            this.lblEtapa5.AutoSize = true;
            this.lblEtapa5.BackColor = System.Drawing.Color.Transparent;
            this.lblEtapa5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEtapa5.ForeColor = System.Drawing.Color.Black;
            this.lblEtapa5.Location = new System.Drawing.Point(10, 192);
            this.lblEtapa5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEtapa5.Name = "lblEtapa5";
            this.lblEtapa5.Size = new System.Drawing.Size(92, 23);
            this.lblEtapa5.TabIndex = 71;
            this.lblEtapa5.Text = "5. Unidade";
            // 
            // lnkAuditoria
            // 
            this.lnkAuditoria.AutoSize = true;
            this.lnkAuditoria.BackColor = System.Drawing.Color.Transparent;
            this.lnkAuditoria.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAuditoria.ForeColor = System.Drawing.Color.Black;
            this.lnkAuditoria.Location = new System.Drawing.Point(11, 407);
            this.lnkAuditoria.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkAuditoria.Name = "lnkAuditoria";
            this.lnkAuditoria.Size = new System.Drawing.Size(67, 15);
            this.lnkAuditoria.TabIndex = 181;
            this.lnkAuditoria.TabStop = true;
            this.lnkAuditoria.Text = "AUDITORIA";
            this.lnkAuditoria.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAuditoria_LinkClicked);
            // 
            // lblEtapa4
            // 
            this.lblEtapa4.AutoSize = true;
            this.lblEtapa4.BackColor = System.Drawing.Color.Transparent;
            this.lblEtapa4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEtapa4.ForeColor = System.Drawing.Color.Black;
            this.lblEtapa4.Location = new System.Drawing.Point(10, 153);
            this.lblEtapa4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEtapa4.Name = "lblEtapa4";
            this.lblEtapa4.Size = new System.Drawing.Size(99, 23);
            this.lblEtapa4.TabIndex = 70;
            this.lblEtapa4.Text = "4. Atividade";
            // 
            // btnVoltarEtapa
            // 
            this.btnVoltarEtapa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVoltarEtapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnVoltarEtapa.FlatAppearance.BorderSize = 0;
            this.btnVoltarEtapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVoltarEtapa.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoltarEtapa.ForeColor = System.Drawing.Color.White;
            this.btnVoltarEtapa.Location = new System.Drawing.Point(12, 449);
            this.btnVoltarEtapa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnVoltarEtapa.Name = "btnVoltarEtapa";
            this.btnVoltarEtapa.Size = new System.Drawing.Size(96, 38);
            this.btnVoltarEtapa.TabIndex = 67;
            this.btnVoltarEtapa.Text = "Voltar";
            this.btnVoltarEtapa.UseVisualStyleBackColor = false;
            this.btnVoltarEtapa.Click += new System.EventHandler(this.btnVoltarEtapa_Click);
            // 
            // btnAvancarEtapa
            // 
            this.btnAvancarEtapa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAvancarEtapa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnAvancarEtapa.FlatAppearance.BorderSize = 0;
            this.btnAvancarEtapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAvancarEtapa.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAvancarEtapa.ForeColor = System.Drawing.Color.White;
            this.btnAvancarEtapa.Location = new System.Drawing.Point(118, 449);
            this.btnAvancarEtapa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnAvancarEtapa.Name = "btnAvancarEtapa";
            this.btnAvancarEtapa.Size = new System.Drawing.Size(96, 38);
            this.btnAvancarEtapa.TabIndex = 68;
            this.btnAvancarEtapa.Text = "Avançar";
            this.btnAvancarEtapa.UseVisualStyleBackColor = false;
            this.btnAvancarEtapa.Click += new System.EventHandler(this.btnAvancarEtapa_Click);
            // 
            // lblEtapa3
            // 
            this.lblEtapa3.AutoSize = true;
            this.lblEtapa3.BackColor = System.Drawing.Color.Transparent;
            this.lblEtapa3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEtapa3.ForeColor = System.Drawing.Color.Black;
            this.lblEtapa3.Location = new System.Drawing.Point(10, 114);
            this.lblEtapa3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEtapa3.Name = "lblEtapa3";
            this.lblEtapa3.Size = new System.Drawing.Size(85, 23);
            this.lblEtapa3.TabIndex = 4;
            this.lblEtapa3.Text = "3. Horário";
            // 
            // lblEtapa2
            // 
            this.lblEtapa2.AutoSize = true;
            this.lblEtapa2.BackColor = System.Drawing.Color.Transparent;
            this.lblEtapa2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEtapa2.ForeColor = System.Drawing.Color.Black;
            this.lblEtapa2.Location = new System.Drawing.Point(10, 77);
            this.lblEtapa2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEtapa2.Name = "lblEtapa2";
            this.lblEtapa2.Size = new System.Drawing.Size(101, 23);
            this.lblEtapa2.TabIndex = 3;
            this.lblEtapa2.Text = "2. Cobrança";
            // 
            // lblEtapa1
            // 
            this.lblEtapa1.AutoSize = true;
            this.lblEtapa1.BackColor = System.Drawing.Color.Transparent;
            this.lblEtapa1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEtapa1.ForeColor = System.Drawing.Color.Black;
            this.lblEtapa1.Location = new System.Drawing.Point(10, 41);
            this.lblEtapa1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEtapa1.Name = "lblEtapa1";
            this.lblEtapa1.Size = new System.Drawing.Size(125, 23);
            this.lblEtapa1.TabIndex = 2;
            this.lblEtapa1.Text = "1. Identificação";
            // 
            // lnkDicaPlano
            // 
            this.lnkDicaPlano.AutoSize = true;
            this.lnkDicaPlano.BackColor = System.Drawing.Color.Transparent;
            this.lnkDicaPlano.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDicaPlano.ForeColor = System.Drawing.Color.Black;
            this.lnkDicaPlano.Location = new System.Drawing.Point(11, 426);
            this.lnkDicaPlano.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkDicaPlano.Name = "lnkDicaPlano";
            this.lnkDicaPlano.Size = new System.Drawing.Size(70, 15);
            this.lnkDicaPlano.TabIndex = 180;
            this.lnkDicaPlano.TabStop = true;
            this.lnkDicaPlano.Text = "SAIBA MAIS";
            this.lnkDicaPlano.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDicaPlano_LinkClicked);
            // 
            // grpIdentificacao
            // 
            this.grpIdentificacao.BackColor = System.Drawing.Color.Transparent;
            this.grpIdentificacao.Controls.Add(this.groupBoxCmp3);
            this.grpIdentificacao.Controls.Add(this.groupBoxCmp1);
            this.grpIdentificacao.Controls.Add(this.labelCmp15);
            this.grpIdentificacao.Controls.Add(this.txtLimite);
            this.grpIdentificacao.Controls.Add(this.labelCmp16);
            this.grpIdentificacao.Controls.Add(this.cmbEscopo);
            this.grpIdentificacao.Controls.Add(this.txtDiasTrancamento);
            this.grpIdentificacao.Controls.Add(this.labelCmp14);
            this.grpIdentificacao.Controls.Add(this.labelCustomCmp2);
            this.grpIdentificacao.Controls.Add(this.txtDescricao);
            this.grpIdentificacao.Controls.Add(this.labelCmp2);
            this.grpIdentificacao.Controls.Add(this.dtpDataVigenciaFinal);
            this.grpIdentificacao.Controls.Add(this.cmbCobranca);
            this.grpIdentificacao.Controls.Add(this.dtpDataVigenciaInicial);
            this.grpIdentificacao.Controls.Add(this.lblDtVigFinal);
            this.grpIdentificacao.Controls.Add(this.labelCmp11);
            this.grpIdentificacao.Controls.Add(this.labelCmp3);
            this.grpIdentificacao.Controls.Add(this.labelCmp5);
            this.grpIdentificacao.Controls.Add(this.cmbTermoAdesao);
            this.grpIdentificacao.Controls.Add(this.cmbForma);
            this.grpIdentificacao.Controls.Add(this.labelCmp1);
            this.grpIdentificacao.Controls.Add(this.labelCmp6);
            this.grpIdentificacao.Controls.Add(this.txtDiasUtilizacao);
            this.grpIdentificacao.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpIdentificacao.ForeColor = System.Drawing.Color.Black;
            this.grpIdentificacao.Location = new System.Drawing.Point(243, 73);
            this.grpIdentificacao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpIdentificacao.Name = "grpIdentificacao";
            this.grpIdentificacao.Padding = new System.Windows.Forms.Padding(4);
            this.grpIdentificacao.Size = new System.Drawing.Size(518, 503);
            this.grpIdentificacao.TabIndex = 69;
            this.grpIdentificacao.TabStop = false;
            this.grpIdentificacao.Text = "1. Identificação";
            // 
            // groupBoxCmp3
            // 
            this.groupBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp3.Controls.Add(this.chkUseRenovacao);
            this.groupBoxCmp3.Controls.Add(this.chkUsePixAutomatico);
            this.groupBoxCmp3.Controls.Add(this.chkUseToken);
            this.groupBoxCmp3.Controls.Add(this.chkUseAssinatura);
            this.groupBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp3.Location = new System.Drawing.Point(13, 296);
            this.groupBoxCmp3.Name = "groupBoxCmp3";
            this.groupBoxCmp3.Size = new System.Drawing.Size(163, 139);
            this.groupBoxCmp3.TabIndex = 192;
            this.groupBoxCmp3.TabStop = false;
            this.groupBoxCmp3.Text = "Regras";
            // 
            // chkUseRenovacao
            // 
            this.chkUseRenovacao.AutoSize = true;
            this.chkUseRenovacao.BackColor = System.Drawing.Color.Transparent;
            this.chkUseRenovacao.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseRenovacao.ForeColor = System.Drawing.Color.Black;
            this.chkUseRenovacao.Location = new System.Drawing.Point(10, 24);
            this.chkUseRenovacao.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkUseRenovacao.Name = "chkUseRenovacao";
            this.chkUseRenovacao.Size = new System.Drawing.Size(115, 27);
            this.chkUseRenovacao.TabIndex = 18;
            this.chkUseRenovacao.Text = "Renovação";
            this.ttpBase.SetToolTip(this.chkUseRenovacao, "Se marcado então o plano aparece apenas para renovação de alunos até o prazo limi" +
        "te de retenção\r\n");
            this.chkUseRenovacao.UseVisualStyleBackColor = false;
            // 
            // chkUsePixAutomatico
            // 
            this.chkUsePixAutomatico.AutoSize = true;
            this.chkUsePixAutomatico.BackColor = System.Drawing.Color.Transparent;
            this.chkUsePixAutomatico.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUsePixAutomatico.ForeColor = System.Drawing.Color.Black;
            this.chkUsePixAutomatico.Location = new System.Drawing.Point(10, 102);
            this.chkUsePixAutomatico.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkUsePixAutomatico.Name = "chkUsePixAutomatico";
            this.chkUsePixAutomatico.Size = new System.Drawing.Size(148, 27);
            this.chkUsePixAutomatico.TabIndex = 191;
            this.chkUsePixAutomatico.Text = "Pix Automático";
            this.ttpBase.SetToolTip(this.chkUsePixAutomatico, "Se marcado então o plano permite enviar o pedido de autorização do Pix Automático" +
        " para o banco e monitora a compensação\r\n\r\n");
            this.chkUsePixAutomatico.UseVisualStyleBackColor = false;
            // 
            // chkUseToken
            // 
            this.chkUseToken.AutoSize = true;
            this.chkUseToken.BackColor = System.Drawing.Color.Transparent;
            this.chkUseToken.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseToken.ForeColor = System.Drawing.Color.Black;
            this.chkUseToken.Location = new System.Drawing.Point(10, 50);
            this.chkUseToken.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkUseToken.Name = "chkUseToken";
            this.chkUseToken.Size = new System.Drawing.Size(104, 27);
            this.chkUseToken.TabIndex = 19;
            this.chkUseToken.Text = "Convênio";
            this.ttpBase.SetToolTip(this.chkUseToken, "Se marcado então o plano aparece apenas para quem receber o vínculo de convênio p" +
        "reviamente\r\n\r\n");
            this.chkUseToken.UseVisualStyleBackColor = false;
            // 
            // chkUseAssinatura
            // 
            this.chkUseAssinatura.AutoSize = true;
            this.chkUseAssinatura.BackColor = System.Drawing.Color.Transparent;
            this.chkUseAssinatura.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseAssinatura.ForeColor = System.Drawing.Color.Black;
            this.chkUseAssinatura.Location = new System.Drawing.Point(10, 76);
            this.chkUseAssinatura.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkUseAssinatura.Name = "chkUseAssinatura";
            this.chkUseAssinatura.Size = new System.Drawing.Size(111, 27);
            this.chkUseAssinatura.TabIndex = 190;
            this.chkUseAssinatura.Text = "Assinatura";
            this.ttpBase.SetToolTip(this.chkUseAssinatura, "Se marcado então o plano é elegível para assinatura (renovação automática)\r\n\r\n");
            this.chkUseAssinatura.UseVisualStyleBackColor = false;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.chkBanner);
            this.groupBoxCmp1.Controls.Add(this.txtLinks);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(183, 296);
            this.groupBoxCmp1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBoxCmp1.Size = new System.Drawing.Size(319, 139);
            this.groupBoxCmp1.TabIndex = 189;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "                                                ";
            // 
            // chkBanner
            // 
            this.chkBanner.AutoSize = true;
            this.chkBanner.BackColor = System.Drawing.Color.Transparent;
            this.chkBanner.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBanner.ForeColor = System.Drawing.Color.Black;
            this.chkBanner.Location = new System.Drawing.Point(10, -3);
            this.chkBanner.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkBanner.Name = "chkBanner";
            this.chkBanner.Size = new System.Drawing.Size(241, 27);
            this.chkBanner.TabIndex = 187;
            this.chkBanner.Text = "Banner (Exclusivo para Site)";
            this.ttpBase.SetToolTip(this.chkBanner, "Se marcado então o plano exibe um banner no site e caso contrário permite uso por" +
        " links");
            this.chkBanner.UseVisualStyleBackColor = false;
            this.chkBanner.CheckedChanged += new System.EventHandler(this.chkBanner_CheckedChanged);
            // 
            // txtLinks
            // 
            this.txtLinks.AutoSizeFont = false;
            this.txtLinks.BackColor = System.Drawing.Color.White;
            this.txtLinks.BoundText = "";
            this.txtLinks.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLinks.ForeColor = System.Drawing.Color.Black;
            this.txtLinks.IsEnterIgnoreTab = false;
            this.txtLinks.Location = new System.Drawing.Point(11, 28);
            this.txtLinks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLinks.MaxLength = 1024;
            this.txtLinks.Multiline = true;
            this.txtLinks.Name = "txtLinks";
            this.txtLinks.Size = new System.Drawing.Size(297, 97);
            this.txtLinks.TabIndex = 188;
            this.txtLinks.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.String;
            this.txtLinks.TextFormat = null;
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(396, 162);
            this.labelCmp15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(56, 23);
            this.labelCmp15.TabIndex = 182;
            this.labelCmp15.Text = "Limite";
            // 
            // txtLimite
            // 
            this.txtLimite.AutoSizeFont = false;
            this.txtLimite.BackColor = System.Drawing.Color.White;
            this.txtLimite.BoundText = "";
            this.txtLimite.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLimite.ForeColor = System.Drawing.Color.Black;
            this.txtLimite.IsEnterIgnoreTab = false;
            this.txtLimite.Location = new System.Drawing.Point(401, 192);
            this.txtLimite.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtLimite.MaxLength = 4;
            this.txtLimite.Name = "txtLimite";
            this.txtLimite.Size = new System.Drawing.Size(102, 30);
            this.txtLimite.TabIndex = 181;
            this.txtLimite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimite.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtLimite.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtLimite, "Determina o número limite de matrículas");
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(8, 229);
            this.labelCmp16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(79, 23);
            this.labelCmp16.TabIndex = 184;
            this.labelCmp16.Text = "Origem *";
            // 
            // cmbEscopo
            // 
            this.cmbEscopo.AcceptAllText = false;
            this.cmbEscopo.BackColor = System.Drawing.Color.White;
            this.cmbEscopo.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEscopo.ForeColor = System.Drawing.Color.Black;
            this.cmbEscopo.FormattingEnabled = true;
            this.cmbEscopo.Location = new System.Drawing.Point(13, 258);
            this.cmbEscopo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbEscopo.Name = "cmbEscopo";
            this.cmbEscopo.Size = new System.Drawing.Size(134, 31);
            this.cmbEscopo.TabIndex = 183;
            this.ttpBase.SetToolTip(this.cmbEscopo, "Origem de onde será ofertado esse plano");
            this.cmbEscopo.SelectedIndexChanged += new System.EventHandler(this.cmbEscopo_SelectedIndexChanged);
            // 
            // txtDiasTrancamento
            // 
            this.txtDiasTrancamento.AutoSizeFont = false;
            this.txtDiasTrancamento.BackColor = System.Drawing.Color.White;
            this.txtDiasTrancamento.BoundText = "";
            this.txtDiasTrancamento.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiasTrancamento.ForeColor = System.Drawing.Color.Black;
            this.txtDiasTrancamento.IsEnterIgnoreTab = false;
            this.txtDiasTrancamento.Location = new System.Drawing.Point(298, 192);
            this.txtDiasTrancamento.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDiasTrancamento.MaxLength = 4;
            this.txtDiasTrancamento.Name = "txtDiasTrancamento";
            this.txtDiasTrancamento.Size = new System.Drawing.Size(94, 30);
            this.txtDiasTrancamento.TabIndex = 177;
            this.txtDiasTrancamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiasTrancamento.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtDiasTrancamento.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtDiasTrancamento, "Máximo de Suspensão (Trancamento) em DIAS durante a vigência do contrato");
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(293, 162);
            this.labelCmp14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(91, 23);
            this.labelCmp14.TabIndex = 178;
            this.labelCmp14.Text = "Suspensão";
            // 
            // grpRestricaoAtividade
            // 
            this.grpRestricaoAtividade.BackColor = System.Drawing.Color.Transparent;
            this.grpRestricaoAtividade.Controls.Add(this.rbtAtividadeLiberar);
            this.grpRestricaoAtividade.Controls.Add(this.rbtAtividadeBloquear);
            this.grpRestricaoAtividade.Controls.Add(this.labelCustomCmp3);
            this.grpRestricaoAtividade.Controls.Add(this.btnInserirHorarioAula);
            this.grpRestricaoAtividade.Controls.Add(this.btnRemoverHorarioAula);
            this.grpRestricaoAtividade.Controls.Add(this.labelCmp4);
            this.grpRestricaoAtividade.Controls.Add(this.dtgHorarioAula);
            this.grpRestricaoAtividade.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRestricaoAtividade.ForeColor = System.Drawing.Color.Black;
            this.grpRestricaoAtividade.Location = new System.Drawing.Point(243, 73);
            this.grpRestricaoAtividade.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpRestricaoAtividade.Name = "grpRestricaoAtividade";
            this.grpRestricaoAtividade.Padding = new System.Windows.Forms.Padding(4);
            this.grpRestricaoAtividade.Size = new System.Drawing.Size(518, 503);
            this.grpRestricaoAtividade.TabIndex = 73;
            this.grpRestricaoAtividade.TabStop = false;
            this.grpRestricaoAtividade.Text = "4. Atividade";
            // 
            // rbtAtividadeLiberar
            // 
            this.rbtAtividadeLiberar.AutoSize = true;
            this.rbtAtividadeLiberar.BackColor = System.Drawing.Color.Transparent;
            this.rbtAtividadeLiberar.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtAtividadeLiberar.ForeColor = System.Drawing.Color.Black;
            this.rbtAtividadeLiberar.Location = new System.Drawing.Point(176, 27);
            this.rbtAtividadeLiberar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbtAtividadeLiberar.Name = "rbtAtividadeLiberar";
            this.rbtAtividadeLiberar.Size = new System.Drawing.Size(83, 27);
            this.rbtAtividadeLiberar.TabIndex = 178;
            this.rbtAtividadeLiberar.TabStop = true;
            this.rbtAtividadeLiberar.Text = "Liberar";
            this.ttpBase.SetToolTip(this.rbtAtividadeLiberar, "Se marcado vai LIBERAR o aluno para agendar/reservar participação nas atividades" +
        " informadas");
            this.rbtAtividadeLiberar.UseVisualStyleBackColor = false;
            // 
            // rbtAtividadeBloquear
            // 
            this.rbtAtividadeBloquear.AutoSize = true;
            this.rbtAtividadeBloquear.BackColor = System.Drawing.Color.Transparent;
            this.rbtAtividadeBloquear.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtAtividadeBloquear.ForeColor = System.Drawing.Color.Black;
            this.rbtAtividadeBloquear.Location = new System.Drawing.Point(71, 27);
            this.rbtAtividadeBloquear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbtAtividadeBloquear.Name = "rbtAtividadeBloquear";
            this.rbtAtividadeBloquear.Size = new System.Drawing.Size(99, 27);
            this.rbtAtividadeBloquear.TabIndex = 177;
            this.rbtAtividadeBloquear.TabStop = true;
            this.rbtAtividadeBloquear.Text = "Bloquear";
            this.ttpBase.SetToolTip(this.rbtAtividadeBloquear, "Se marcado vai BLOQUEAR o aluno para agendar/reservar participação nas atividades" +
        " informadas");
            this.rbtAtividadeBloquear.UseVisualStyleBackColor = false;
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp3.Location = new System.Drawing.Point(13, 437);
            this.labelCustomCmp3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(495, 55);
            this.labelCustomCmp3.TabIndex = 176;
            this.labelCustomCmp3.Text = "DICA:\r\nInforme as atividades liberadas ou bloqueadas no plano, mas se não tiver n" +
    "enhuma restrição de atividade, deixe essa etapa sem preencher.\r\n";
            this.labelCustomCmp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnInserirHorarioAula
            // 
            this.btnInserirHorarioAula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserirHorarioAula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnInserirHorarioAula.FlatAppearance.BorderSize = 0;
            this.btnInserirHorarioAula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInserirHorarioAula.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserirHorarioAula.ForeColor = System.Drawing.Color.White;
            this.btnInserirHorarioAula.Location = new System.Drawing.Point(292, 395);
            this.btnInserirHorarioAula.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnInserirHorarioAula.Name = "btnInserirHorarioAula";
            this.btnInserirHorarioAula.Size = new System.Drawing.Size(103, 38);
            this.btnInserirHorarioAula.TabIndex = 12;
            this.btnInserirHorarioAula.Text = "Inserir";
            this.btnInserirHorarioAula.UseVisualStyleBackColor = false;
            this.btnInserirHorarioAula.Click += new System.EventHandler(this.btnInserirHorarioAula_Click);
            // 
            // btnRemoverHorarioAula
            // 
            this.btnRemoverHorarioAula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverHorarioAula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.btnRemoverHorarioAula.FlatAppearance.BorderSize = 0;
            this.btnRemoverHorarioAula.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoverHorarioAula.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverHorarioAula.ForeColor = System.Drawing.Color.White;
            this.btnRemoverHorarioAula.Location = new System.Drawing.Point(402, 395);
            this.btnRemoverHorarioAula.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnRemoverHorarioAula.Name = "btnRemoverHorarioAula";
            this.btnRemoverHorarioAula.Size = new System.Drawing.Size(103, 38);
            this.btnRemoverHorarioAula.TabIndex = 13;
            this.btnRemoverHorarioAula.Text = "Remover";
            this.btnRemoverHorarioAula.UseVisualStyleBackColor = false;
            this.btnRemoverHorarioAula.Click += new System.EventHandler(this.btnRemoverHorarioAula_Click);
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(10, 28);
            this.labelCmp4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(52, 23);
            this.labelCmp4.TabIndex = 57;
            this.labelCmp4.Text = "Ação:";
            // 
            // dtgHorarioAula
            // 
            this.dtgHorarioAula.AllowUserToAddRows = false;
            this.dtgHorarioAula.AllowUserToDeleteRows = false;
            this.dtgHorarioAula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtgHorarioAula.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.dtgHorarioAula.ColEditableNameList = null;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgHorarioAula.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dtgHorarioAula.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgHorarioAula.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgHorarioAula.DefaultCellStyle = dataGridViewCellStyle16;
            this.dtgHorarioAula.EnableHeadersVisualStyles = false;
            this.dtgHorarioAula.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtgHorarioAula.IsAsyncDataBind = true;
            this.dtgHorarioAula.IsEnterToTab = true;
            this.dtgHorarioAula.Location = new System.Drawing.Point(15, 58);
            this.dtgHorarioAula.MaintainSelection = true;
            this.dtgHorarioAula.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtgHorarioAula.Name = "dtgHorarioAula";
            this.dtgHorarioAula.ReadOnly = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgHorarioAula.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dtgHorarioAula.RowHeadersWidth = 25;
            this.dtgHorarioAula.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dtgHorarioAula.RowSelectStyleFromColumn = null;
            this.dtgHorarioAula.Size = new System.Drawing.Size(489, 329);
            this.dtgHorarioAula.StandardTab = true;
            this.dtgHorarioAula.TabIndex = 11;
            this.dtgHorarioAula.UseUniqueSelRow = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "horario_aula_nome";
            this.dataGridViewTextBoxColumn2.HeaderText = "Atividade";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn6.HeaderText = "[id]";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            this.dataGridViewTextBoxColumn6.Width = 125;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "codigo_externo";
            this.dataGridViewTextBoxColumn7.HeaderText = "[codigo_externo]";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            this.dataGridViewTextBoxColumn7.Width = 125;
            // 
            // grpUnidade
            // 
            this.grpUnidade.BackColor = System.Drawing.Color.Transparent;
            this.grpUnidade.Controls.Add(this.lstEmpresas);
            this.grpUnidade.Controls.Add(this.chkGlobal);
            this.grpUnidade.Controls.Add(this.labelCustomCmp1);
            this.grpUnidade.Controls.Add(this.labelCmp7);
            this.grpUnidade.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpUnidade.ForeColor = System.Drawing.Color.Black;
            this.grpUnidade.Location = new System.Drawing.Point(243, 73);
            this.grpUnidade.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpUnidade.Name = "grpUnidade";
            this.grpUnidade.Padding = new System.Windows.Forms.Padding(4);
            this.grpUnidade.Size = new System.Drawing.Size(518, 503);
            this.grpUnidade.TabIndex = 74;
            this.grpUnidade.TabStop = false;
            this.grpUnidade.Text = "5. Unidade";
            // 
            // lstEmpresas
            // 
            this.lstEmpresas.BackColor = System.Drawing.Color.White;
            this.lstEmpresas.CheckOnClick = true;
            this.lstEmpresas.DataSource = null;
            this.lstEmpresas.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstEmpresas.ForeColor = System.Drawing.Color.Black;
            this.lstEmpresas.FormattingEnabled = true;
            this.lstEmpresas.Location = new System.Drawing.Point(14, 53);
            this.lstEmpresas.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.lstEmpresas.Name = "lstEmpresas";
            this.lstEmpresas.Size = new System.Drawing.Size(490, 379);
            this.lstEmpresas.TabIndex = 0;
            // 
            // chkGlobal
            // 
            this.chkGlobal.AutoSize = true;
            this.chkGlobal.BackColor = System.Drawing.Color.Transparent;
            this.chkGlobal.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGlobal.ForeColor = System.Drawing.Color.Black;
            this.chkGlobal.Location = new System.Drawing.Point(429, 24);
            this.chkGlobal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkGlobal.Name = "chkGlobal";
            this.chkGlobal.Size = new System.Drawing.Size(81, 27);
            this.chkGlobal.TabIndex = 179;
            this.chkGlobal.Text = "Global";
            this.chkGlobal.UseVisualStyleBackColor = false;
            this.chkGlobal.CheckedChanged += new System.EventHandler(this.chkGlobal_CheckedChanged);
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(13, 438);
            this.labelCustomCmp1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(496, 55);
            this.labelCustomCmp1.TabIndex = 178;
            this.labelCustomCmp1.Text = "SOBRE O CLUBE DE ACESSO:\r\nPara permitir o acesso nas unidades marcadas deve adicio" +
    "nar um item de CLUBE na etapa de Cobrança, senão o acesso será permitido apenas " +
    "na unidade contratada.";
            this.labelCustomCmp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(9, 26);
            this.labelCmp7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(226, 23);
            this.labelCmp7.TabIndex = 58;
            this.labelCmp7.Text = "Disponível para Contratação";
            // 
            // PlanoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 622);
            this.Margin = new System.Windows.Forms.Padding(5, 9, 5, 9);
            this.MaximumSize = new System.Drawing.Size(771, 622);
            this.MinimumSize = new System.Drawing.Size(771, 622);
            this.Name = "PlanoEditorFrm";
            this.Text = "Plano - Cadastro";
            this.Title = "Plano - Cadastro";
            this.UseLimpar = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCobranca.ResumeLayout(false);
            this.grpCobranca.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanoItem)).EndInit();
            this.grpRestricaoHorario.ResumeLayout(false);
            this.grpRestricaoHorario.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorario)).EndInit();
            this.grpEtapa.ResumeLayout(false);
            this.grpEtapa.PerformLayout();
            this.grpIdentificacao.ResumeLayout(false);
            this.grpIdentificacao.PerformLayout();
            this.groupBoxCmp3.ResumeLayout(false);
            this.groupBoxCmp3.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.grpRestricaoAtividade.ResumeLayout(false);
            this.grpRestricaoAtividade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHorarioAula)).EndInit();
            this.grpUnidade.ResumeLayout(false);
            this.grpUnidade.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
