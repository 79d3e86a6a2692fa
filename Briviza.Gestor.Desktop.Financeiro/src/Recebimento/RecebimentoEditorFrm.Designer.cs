using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Financeiro.Recebimento
{
    partial class RecebimentoEditorFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecebimentoEditorFrm));
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.cmbExtrato = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.lnkExtratoVincular = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.labelCmp18 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.chkManter = new Briviza.Gestor.Library.Components.Windows.Common.CheckBoxCmp();
            this.lnkContaBancariaIncluir = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkContaFinanceiraIncluir = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkCentroReceitaIncluir = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.lnkClienteIncluir = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCmp();
            this.cmbSituacao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtOperador = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbEmpresa = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblDica = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtInformacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.grpSeparador = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.rbtDividir = new Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp();
            this.rbtRepetir = new Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp();
            this.groupBoxCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp();
            this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtObservacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbContaBancaria = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtParcelas = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtParcela = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtValor = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.cmbContaFinanceira = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.cmbTipo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpBaixa = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpVencto = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpEmissao = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCodigoExterno = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbCliente = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.panelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.panelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.cmbCentro = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlMenu.SuspendLayout();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.pnlMenu.Controls.Add(this.labelCustomCmp2);
            this.pnlMenu.Size = new System.Drawing.Size(747, 28);
            this.pnlMenu.TabIndex = 10;
            this.pnlMenu.Controls.SetChildIndex(this.labelCustomCmp2, 0);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 466);
            this.pnlBottom.Size = new System.Drawing.Size(747, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(747, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(749, 498);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(199, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Contas a Receber - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.cmbExtrato);
            this.grpCadastro.Controls.Add(this.lnkExtratoVincular);
            this.grpCadastro.Controls.Add(this.labelCmp18);
            this.grpCadastro.Controls.Add(this.chkManter);
            this.grpCadastro.Controls.Add(this.lnkContaBancariaIncluir);
            this.grpCadastro.Controls.Add(this.lnkContaFinanceiraIncluir);
            this.grpCadastro.Controls.Add(this.lnkCentroReceitaIncluir);
            this.grpCadastro.Controls.Add(this.lnkClienteIncluir);
            this.grpCadastro.Controls.Add(this.cmbSituacao);
            this.grpCadastro.Controls.Add(this.labelCmp17);
            this.grpCadastro.Controls.Add(this.labelCmp16);
            this.grpCadastro.Controls.Add(this.txtOperador);
            this.grpCadastro.Controls.Add(this.cmbEmpresa);
            this.grpCadastro.Controls.Add(this.labelCmp15);
            this.grpCadastro.Controls.Add(this.lblDica);
            this.grpCadastro.Controls.Add(this.txtInformacao);
            this.grpCadastro.Controls.Add(this.labelCmp14);
            this.grpCadastro.Controls.Add(this.grpSeparador);
            this.grpCadastro.Controls.Add(this.rbtDividir);
            this.grpCadastro.Controls.Add(this.rbtRepetir);
            this.grpCadastro.Controls.Add(this.groupBoxCustomCmp2);
            this.grpCadastro.Controls.Add(this.labelCmp13);
            this.grpCadastro.Controls.Add(this.txtObservacao);
            this.grpCadastro.Controls.Add(this.cmbContaBancaria);
            this.grpCadastro.Controls.Add(this.labelCmp12);
            this.grpCadastro.Controls.Add(this.txtParcelas);
            this.grpCadastro.Controls.Add(this.labelCmp11);
            this.grpCadastro.Controls.Add(this.labelCmp10);
            this.grpCadastro.Controls.Add(this.txtParcela);
            this.grpCadastro.Controls.Add(this.labelCmp9);
            this.grpCadastro.Controls.Add(this.labelCmp2);
            this.grpCadastro.Controls.Add(this.txtValor);
            this.grpCadastro.Controls.Add(this.labelCmp8);
            this.grpCadastro.Controls.Add(this.cmbContaFinanceira);
            this.grpCadastro.Controls.Add(this.cmbTipo);
            this.grpCadastro.Controls.Add(this.labelCmp7);
            this.grpCadastro.Controls.Add(this.labelCmp6);
            this.grpCadastro.Controls.Add(this.dtpBaixa);
            this.grpCadastro.Controls.Add(this.labelCmp5);
            this.grpCadastro.Controls.Add(this.dtpVencto);
            this.grpCadastro.Controls.Add(this.labelCmp4);
            this.grpCadastro.Controls.Add(this.dtpEmissao);
            this.grpCadastro.Controls.Add(this.labelCmp3);
            this.grpCadastro.Controls.Add(this.txtCodigoExterno);
            this.grpCadastro.Controls.Add(this.cmbCliente);
            this.grpCadastro.Controls.Add(this.labelCmp1);
            this.grpCadastro.Controls.Add(this.panelCustomCmp1);
            this.grpCadastro.Controls.Add(this.panelCustomCmp2);
            this.grpCadastro.Controls.Add(this.cmbCentro);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(7, 51);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(732, 409);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Cadastro";
            // 
            // cmbExtrato
            // 
            this.cmbExtrato.AcceptAllText = false;
            this.cmbExtrato.BackColor = System.Drawing.Color.White;
            this.cmbExtrato.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbExtrato.ForeColor = System.Drawing.Color.Black;
            this.cmbExtrato.FormattingEnabled = true;
            this.cmbExtrato.Items.AddRange(new object[] {
            "Selecionar"});
            this.cmbExtrato.Location = new System.Drawing.Point(285, 291);
            this.cmbExtrato.Name = "cmbExtrato";
            this.cmbExtrato.Size = new System.Drawing.Size(300, 25);
            this.cmbExtrato.TabIndex = 180;
            // 
            // lnkExtratoVincular
            // 
            this.lnkExtratoVincular.AutoSize = true;
            this.lnkExtratoVincular.BackColor = System.Drawing.Color.Transparent;
            this.lnkExtratoVincular.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkExtratoVincular.ForeColor = System.Drawing.Color.Black;
            this.lnkExtratoVincular.Location = new System.Drawing.Point(532, 269);
            this.lnkExtratoVincular.Name = "lnkExtratoVincular";
            this.lnkExtratoVincular.Size = new System.Drawing.Size(58, 19);
            this.lnkExtratoVincular.TabIndex = 179;
            this.lnkExtratoVincular.TabStop = true;
            this.lnkExtratoVincular.Text = "Vincular";
            this.lnkExtratoVincular.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkExtratoVincular_LinkClicked);
            // 
            // labelCmp18
            // 
            this.labelCmp18.AutoSize = true;
            this.labelCmp18.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp18.ForeColor = System.Drawing.Color.Black;
            this.labelCmp18.Location = new System.Drawing.Point(281, 269);
            this.labelCmp18.Name = "labelCmp18";
            this.labelCmp18.Size = new System.Drawing.Size(150, 19);
            this.labelCmp18.TabIndex = 178;
            this.labelCmp18.Text = "Lançamento de Extrato";
            // 
            // chkManter
            // 
            this.chkManter.AutoSize = true;
            this.chkManter.BackColor = System.Drawing.Color.Transparent;
            this.chkManter.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkManter.ForeColor = System.Drawing.Color.Black;
            this.chkManter.Location = new System.Drawing.Point(601, 74);
            this.chkManter.Name = "chkManter";
            this.chkManter.Size = new System.Drawing.Size(73, 23);
            this.chkManter.TabIndex = 176;
            this.chkManter.Text = "Manter";
            this.ttpBase.SetToolTip(this.chkManter, "Manter o preenchimento da tela após salvar ");
            this.chkManter.UseVisualStyleBackColor = false;
            // 
            // lnkContaBancariaIncluir
            // 
            this.lnkContaBancariaIncluir.AutoSize = true;
            this.lnkContaBancariaIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaBancariaIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaBancariaIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkContaBancariaIncluir.Location = new System.Drawing.Point(184, 169);
            this.lnkContaBancariaIncluir.Name = "lnkContaBancariaIncluir";
            this.lnkContaBancariaIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkContaBancariaIncluir.TabIndex = 171;
            this.lnkContaBancariaIncluir.TabStop = true;
            this.lnkContaBancariaIncluir.Text = "Incluir";
            this.lnkContaBancariaIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaBancariaIncluir_LinkClicked);
            // 
            // lnkContaFinanceiraIncluir
            // 
            this.lnkContaFinanceiraIncluir.AutoSize = true;
            this.lnkContaFinanceiraIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkContaFinanceiraIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkContaFinanceiraIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkContaFinanceiraIncluir.Location = new System.Drawing.Point(542, 119);
            this.lnkContaFinanceiraIncluir.Name = "lnkContaFinanceiraIncluir";
            this.lnkContaFinanceiraIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkContaFinanceiraIncluir.TabIndex = 170;
            this.lnkContaFinanceiraIncluir.TabStop = true;
            this.lnkContaFinanceiraIncluir.Text = "Incluir";
            this.lnkContaFinanceiraIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContaFinanceiraIncluir_LinkClicked);
            // 
            // lnkCentroReceitaIncluir
            // 
            this.lnkCentroReceitaIncluir.AutoSize = true;
            this.lnkCentroReceitaIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkCentroReceitaIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkCentroReceitaIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkCentroReceitaIncluir.Location = new System.Drawing.Point(184, 219);
            this.lnkCentroReceitaIncluir.Name = "lnkCentroReceitaIncluir";
            this.lnkCentroReceitaIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkCentroReceitaIncluir.TabIndex = 168;
            this.lnkCentroReceitaIncluir.TabStop = true;
            this.lnkCentroReceitaIncluir.Text = "Incluir";
            this.lnkCentroReceitaIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCentroReceitaIncluir_LinkClicked);
            // 
            // lnkClienteIncluir
            // 
            this.lnkClienteIncluir.AutoSize = true;
            this.lnkClienteIncluir.BackColor = System.Drawing.Color.Transparent;
            this.lnkClienteIncluir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lnkClienteIncluir.ForeColor = System.Drawing.Color.Black;
            this.lnkClienteIncluir.Location = new System.Drawing.Point(430, 69);
            this.lnkClienteIncluir.Name = "lnkClienteIncluir";
            this.lnkClienteIncluir.Size = new System.Drawing.Size(46, 19);
            this.lnkClienteIncluir.TabIndex = 167;
            this.lnkClienteIncluir.TabStop = true;
            this.lnkClienteIncluir.Text = "Incluir";
            this.lnkClienteIncluir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClienteIncluir_LinkClicked);
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.AcceptAllText = false;
            this.cmbSituacao.BackColor = System.Drawing.Color.White;
            this.cmbSituacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbSituacao.ForeColor = System.Drawing.Color.Black;
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Items.AddRange(new object[] {
            "AB - ABERTA",
            "AG - AGENDADA",
            "BX - BAIXADA",
            "EX - EXCLUÍDA",
            "CA - CANCELADA"});
            this.cmbSituacao.Location = new System.Drawing.Point(343, 41);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(128, 25);
            this.cmbSituacao.TabIndex = 154;
            this.ttpBase.SetToolTip(this.cmbSituacao, "Situação da Conta a Receber");
            // 
            // labelCmp17
            // 
            this.labelCmp17.AutoSize = true;
            this.labelCmp17.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp17.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp17.ForeColor = System.Drawing.Color.Black;
            this.labelCmp17.Location = new System.Drawing.Point(339, 19);
            this.labelCmp17.Name = "labelCmp17";
            this.labelCmp17.Size = new System.Drawing.Size(70, 19);
            this.labelCmp17.TabIndex = 155;
            this.labelCmp17.Text = "Situação *";
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(6, 269);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(78, 19);
            this.labelCmp16.TabIndex = 153;
            this.labelCmp16.Text = "Operador *";
            // 
            // txtOperador
            // 
            this.txtOperador.AutoSizeFont = false;
            this.txtOperador.BackColor = System.Drawing.Color.White;
            this.txtOperador.BoundText = "";
            this.txtOperador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtOperador.ForeColor = System.Drawing.Color.Black;
            this.txtOperador.IsEnterIgnoreTab = false;
            this.txtOperador.Location = new System.Drawing.Point(10, 291);
            this.txtOperador.Name = "txtOperador";
            this.txtOperador.ReadOnly = true;
            this.txtOperador.Size = new System.Drawing.Size(165, 25);
            this.txtOperador.TabIndex = 152;
            this.txtOperador.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Character;
            this.txtOperador.TextFormat = null;
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.AcceptAllText = false;
            this.cmbEmpresa.BackColor = System.Drawing.Color.White;
            this.cmbEmpresa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbEmpresa.ForeColor = System.Drawing.Color.Black;
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new System.Drawing.Point(10, 91);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new System.Drawing.Size(216, 25);
            this.cmbEmpresa.TabIndex = 150;
            this.ttpBase.SetToolTip(this.cmbEmpresa, "Unidade do Recebimento");
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(6, 69);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(70, 19);
            this.labelCmp15.TabIndex = 151;
            this.labelCmp15.Text = "Unidade *";
            // 
            // lblDica
            // 
            this.lblDica.BackColor = System.Drawing.Color.Transparent;
            this.lblDica.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lblDica.ForeColor = System.Drawing.Color.Black;
            this.lblDica.Location = new System.Drawing.Point(601, 147);
            this.lblDica.Name = "lblDica";
            this.lblDica.Size = new System.Drawing.Size(122, 257);
            this.lblDica.TabIndex = 149;
            this.lblDica.Text = resources.GetString("lblDica.Text");
            // 
            // txtInformacao
            // 
            this.txtInformacao.AutoSizeFont = false;
            this.txtInformacao.BackColor = System.Drawing.Color.White;
            this.txtInformacao.BoundText = "";
            this.txtInformacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtInformacao.ForeColor = System.Drawing.Color.Black;
            this.txtInformacao.IsEnterIgnoreTab = false;
            this.txtInformacao.Location = new System.Drawing.Point(10, 337);
            this.txtInformacao.Multiline = true;
            this.txtInformacao.Name = "txtInformacao";
            this.txtInformacao.ReadOnly = true;
            this.txtInformacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInformacao.Size = new System.Drawing.Size(575, 62);
            this.txtInformacao.TabIndex = 148;
            this.txtInformacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Character;
            this.txtInformacao.TextFormat = null;
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(6, 317);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(169, 19);
            this.labelCmp14.TabIndex = 147;
            this.labelCmp14.Text = "Informações (Visualização)";
            // 
            // grpSeparador
            // 
            this.grpSeparador.BackColor = System.Drawing.Color.Transparent;
            this.grpSeparador.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.grpSeparador.ForeColor = System.Drawing.Color.White;
            this.grpSeparador.Location = new System.Drawing.Point(10, 321);
            this.grpSeparador.Name = "grpSeparador";
            this.grpSeparador.Size = new System.Drawing.Size(575, 9);
            this.grpSeparador.TabIndex = 146;
            this.grpSeparador.TabStop = false;
            // 
            // rbtDividir
            // 
            this.rbtDividir.AutoSize = true;
            this.rbtDividir.BackColor = System.Drawing.Color.Transparent;
            this.rbtDividir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtDividir.ForeColor = System.Drawing.Color.Black;
            this.rbtDividir.Location = new System.Drawing.Point(601, 51);
            this.rbtDividir.Name = "rbtDividir";
            this.rbtDividir.Size = new System.Drawing.Size(66, 23);
            this.rbtDividir.TabIndex = 145;
            this.rbtDividir.TabStop = true;
            this.rbtDividir.Text = "Dividir";
            this.ttpBase.SetToolTip(this.rbtDividir, "Parcelar o lançamento e DIVIDIR o valor");
            this.rbtDividir.UseVisualStyleBackColor = false;
            // 
            // rbtRepetir
            // 
            this.rbtRepetir.AutoSize = true;
            this.rbtRepetir.BackColor = System.Drawing.Color.Transparent;
            this.rbtRepetir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.rbtRepetir.ForeColor = System.Drawing.Color.Black;
            this.rbtRepetir.Location = new System.Drawing.Point(601, 31);
            this.rbtRepetir.Name = "rbtRepetir";
            this.rbtRepetir.Size = new System.Drawing.Size(70, 23);
            this.rbtRepetir.TabIndex = 144;
            this.rbtRepetir.TabStop = true;
            this.rbtRepetir.Text = "Repetir";
            this.ttpBase.SetToolTip(this.rbtRepetir, "Parcelar o lançamento e REPETIR o valor");
            this.rbtRepetir.UseVisualStyleBackColor = false;
            // 
            // groupBoxCustomCmp2
            // 
            this.groupBoxCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.groupBoxCustomCmp2.ForeColor = System.Drawing.Color.White;
            this.groupBoxCustomCmp2.Location = new System.Drawing.Point(593, 17);
            this.groupBoxCustomCmp2.Name = "groupBoxCustomCmp2";
            this.groupBoxCustomCmp2.Size = new System.Drawing.Size(2, 383);
            this.groupBoxCustomCmp2.TabIndex = 143;
            this.groupBoxCustomCmp2.TabStop = false;
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(228, 169);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(81, 19);
            this.labelCmp13.TabIndex = 142;
            this.labelCmp13.Text = "Observação";
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoSizeFont = false;
            this.txtObservacao.BackColor = System.Drawing.Color.White;
            this.txtObservacao.BoundText = "";
            this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtObservacao.IsEnterIgnoreTab = false;
            this.txtObservacao.Location = new System.Drawing.Point(232, 191);
            this.txtObservacao.MaxLength = 2048;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(353, 75);
            this.txtObservacao.TabIndex = 141;
            this.txtObservacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Character;
            this.txtObservacao.TextFormat = null;
            // 
            // cmbContaBancaria
            // 
            this.cmbContaBancaria.AcceptAllText = false;
            this.cmbContaBancaria.BackColor = System.Drawing.Color.White;
            this.cmbContaBancaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaBancaria.ForeColor = System.Drawing.Color.Black;
            this.cmbContaBancaria.FormattingEnabled = true;
            this.cmbContaBancaria.Location = new System.Drawing.Point(10, 191);
            this.cmbContaBancaria.Name = "cmbContaBancaria";
            this.cmbContaBancaria.Size = new System.Drawing.Size(216, 25);
            this.cmbContaBancaria.TabIndex = 139;
            this.ttpBase.SetToolTip(this.cmbContaBancaria, "Conta bancária utilizada no Recebimento");
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(6, 169);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(111, 19);
            this.labelCmp12.TabIndex = 140;
            this.labelCmp12.Text = "Conta Bancária *";
            // 
            // txtParcelas
            // 
            this.txtParcelas.AutoSizeFont = false;
            this.txtParcelas.BackColor = System.Drawing.Color.White;
            this.txtParcelas.BoundText = "";
            this.txtParcelas.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtParcelas.ForeColor = System.Drawing.Color.Black;
            this.txtParcelas.IsEnterIgnoreTab = false;
            this.txtParcelas.Location = new System.Drawing.Point(549, 91);
            this.txtParcelas.MaxLength = 3;
            this.txtParcelas.Name = "txtParcelas";
            this.txtParcelas.Size = new System.Drawing.Size(36, 25);
            this.txtParcelas.TabIndex = 123;
            this.txtParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcelas.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtParcelas.TextFormat = null;
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(520, 93);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(24, 19);
            this.labelCmp11.TabIndex = 122;
            this.labelCmp11.Text = "de";
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(476, 69);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(102, 19);
            this.labelCmp10.TabIndex = 121;
            this.labelCmp10.Text = "Parcelamento *";
            // 
            // txtParcela
            // 
            this.txtParcela.AutoSizeFont = false;
            this.txtParcela.BackColor = System.Drawing.Color.White;
            this.txtParcela.BoundText = "";
            this.txtParcela.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtParcela.ForeColor = System.Drawing.Color.Black;
            this.txtParcela.IsEnterIgnoreTab = false;
            this.txtParcela.Location = new System.Drawing.Point(480, 91);
            this.txtParcela.MaxLength = 3;
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.Size = new System.Drawing.Size(36, 25);
            this.txtParcela.TabIndex = 120;
            this.txtParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParcela.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Integer;
            this.txtParcela.TextFormat = null;
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(6, 219);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(117, 19);
            this.labelCmp9.TabIndex = 118;
            this.labelCmp9.Text = "Centro de Receita";
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(476, 19);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(50, 19);
            this.labelCmp2.TabIndex = 117;
            this.labelCmp2.Text = "Valor *";
            // 
            // txtValor
            // 
            this.txtValor.AutoSizeFont = false;
            this.txtValor.BackColor = System.Drawing.Color.White;
            this.txtValor.BoundText = "";
            this.txtValor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.IsEnterIgnoreTab = false;
            this.txtValor.Location = new System.Drawing.Point(480, 41);
            this.txtValor.MaxLength = 25;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(105, 25);
            this.txtValor.TabIndex = 116;
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtValor.TextFormat = null;
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(228, 119);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(121, 19);
            this.labelCmp8.TabIndex = 115;
            this.labelCmp8.Text = "Conta Financeira *";
            // 
            // cmbContaFinanceira
            // 
            this.cmbContaFinanceira.AcceptAllText = false;
            this.cmbContaFinanceira.BackColor = System.Drawing.Color.White;
            this.cmbContaFinanceira.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbContaFinanceira.ForeColor = System.Drawing.Color.Black;
            this.cmbContaFinanceira.FormattingEnabled = true;
            this.cmbContaFinanceira.Location = new System.Drawing.Point(232, 141);
            this.cmbContaFinanceira.Name = "cmbContaFinanceira";
            this.cmbContaFinanceira.Size = new System.Drawing.Size(353, 25);
            this.cmbContaFinanceira.TabIndex = 114;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AcceptAllText = false;
            this.cmbTipo.BackColor = System.Drawing.Color.White;
            this.cmbTipo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbTipo.ForeColor = System.Drawing.Color.Black;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(10, 141);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(216, 25);
            this.cmbTipo.TabIndex = 112;
            this.ttpBase.SetToolTip(this.cmbTipo, "Tipo do Recebimento");
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(6, 119);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(140, 19);
            this.labelCmp7.TabIndex = 113;
            this.labelCmp7.Text = "Tipo de Documento *";
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(228, 19);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(73, 19);
            this.labelCmp6.TabIndex = 111;
            this.labelCmp6.Text = "Data Baixa";
            // 
            // dtpBaixa
            // 
            this.dtpBaixa.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpBaixa.CustomFormat = "dd/MM/yyyy";
            this.dtpBaixa.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpBaixa.ForeColor = System.Drawing.Color.Black;
            this.dtpBaixa.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBaixa.IsNullValue = true;
            this.dtpBaixa.Location = new System.Drawing.Point(232, 41);
            this.dtpBaixa.MaxDate = new System.DateTime(0L);
            this.dtpBaixa.MinDate = new System.DateTime(0L);
            this.dtpBaixa.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpBaixa.Name = "dtpBaixa";
            this.dtpBaixa.Size = new System.Drawing.Size(105, 25);
            this.dtpBaixa.TabIndex = 110;
            this.dtpBaixa.UseLimitValidation = false;
            this.dtpBaixa.Value = new System.DateTime(0L);
            this.dtpBaixa.Leave += new System.EventHandler(this.dtpBaixa_Leave);
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(117, 19);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(94, 19);
            this.labelCmp5.TabIndex = 109;
            this.labelCmp5.Text = "Data Vencto *";
            // 
            // dtpVencto
            // 
            this.dtpVencto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpVencto.CustomFormat = "dd/MM/yyyy";
            this.dtpVencto.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpVencto.ForeColor = System.Drawing.Color.Black;
            this.dtpVencto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVencto.IsNullValue = true;
            this.dtpVencto.Location = new System.Drawing.Point(121, 41);
            this.dtpVencto.MaxDate = new System.DateTime(0L);
            this.dtpVencto.MinDate = new System.DateTime(0L);
            this.dtpVencto.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpVencto.Name = "dtpVencto";
            this.dtpVencto.Size = new System.Drawing.Size(105, 25);
            this.dtpVencto.TabIndex = 108;
            this.dtpVencto.UseLimitValidation = false;
            this.dtpVencto.Value = new System.DateTime(0L);
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(6, 19);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(101, 19);
            this.labelCmp4.TabIndex = 107;
            this.labelCmp4.Text = "Data Emissão *";
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpEmissao.CustomFormat = "dd/MM/yyyy";
            this.dtpEmissao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpEmissao.ForeColor = System.Drawing.Color.Black;
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmissao.IsNullValue = true;
            this.dtpEmissao.Location = new System.Drawing.Point(10, 41);
            this.dtpEmissao.MaxDate = new System.DateTime(0L);
            this.dtpEmissao.MinDate = new System.DateTime(0L);
            this.dtpEmissao.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(105, 25);
            this.dtpEmissao.TabIndex = 106;
            this.dtpEmissao.UseLimitValidation = false;
            this.dtpEmissao.Value = new System.DateTime(0L);
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(177, 269);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(63, 19);
            this.labelCmp3.TabIndex = 105;
            this.labelCmp3.Text = "Código *";
            // 
            // txtCodigoExterno
            // 
            this.txtCodigoExterno.AutoSizeFont = false;
            this.txtCodigoExterno.BackColor = System.Drawing.Color.White;
            this.txtCodigoExterno.BoundText = "";
            this.txtCodigoExterno.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCodigoExterno.ForeColor = System.Drawing.Color.Black;
            this.txtCodigoExterno.IsEnterIgnoreTab = false;
            this.txtCodigoExterno.Location = new System.Drawing.Point(181, 291);
            this.txtCodigoExterno.MaxLength = 25;
            this.txtCodigoExterno.Name = "txtCodigoExterno";
            this.txtCodigoExterno.ReadOnly = true;
            this.txtCodigoExterno.Size = new System.Drawing.Size(98, 25);
            this.txtCodigoExterno.TabIndex = 104;
            this.txtCodigoExterno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigoExterno.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Character;
            this.txtCodigoExterno.TextFormat = null;
            // 
            // cmbCliente
            // 
            this.cmbCliente.AcceptAllText = false;
            this.cmbCliente.BackColor = System.Drawing.Color.White;
            this.cmbCliente.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbCliente.ForeColor = System.Drawing.Color.Black;
            this.cmbCliente.FormattingEnabled = true;
            this.cmbCliente.Items.AddRange(new object[] {
            "CUSTO",
            "RECEITA"});
            this.cmbCliente.Location = new System.Drawing.Point(232, 91);
            this.cmbCliente.Name = "cmbCliente";
            this.cmbCliente.Size = new System.Drawing.Size(239, 25);
            this.cmbCliente.TabIndex = 101;
            this.ttpBase.SetToolTip(this.cmbCliente, "Fornecedor do Recebimento");
            this.cmbCliente.SelectedIndexChanged += new System.EventHandler(this.cmbCliente_SelectedIndexChanged);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(228, 69);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(51, 19);
            this.labelCmp1.TabIndex = 100;
            this.labelCmp1.Text = "Cliente";
            // 
            // panelCustomCmp1
            // 
            this.panelCustomCmp1.BackColor = System.Drawing.Color.Yellow;
            this.panelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp1.Location = new System.Drawing.Point(477, 38);
            this.panelCustomCmp1.Name = "panelCustomCmp1";
            this.panelCustomCmp1.Size = new System.Drawing.Size(111, 31);
            this.panelCustomCmp1.TabIndex = 138;
            // 
            // panelCustomCmp2
            // 
            this.panelCustomCmp2.BackColor = System.Drawing.Color.Yellow;
            this.panelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp2.Location = new System.Drawing.Point(340, 38);
            this.panelCustomCmp2.Name = "panelCustomCmp2";
            this.panelCustomCmp2.Size = new System.Drawing.Size(134, 31);
            this.panelCustomCmp2.TabIndex = 156;
            // 
            // cmbCentro
            // 
            this.cmbCentro.AcceptAllText = false;
            this.cmbCentro.BackColor = System.Drawing.Color.White;
            this.cmbCentro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbCentro.ForeColor = System.Drawing.Color.Black;
            this.cmbCentro.FormattingEnabled = true;
            this.cmbCentro.Items.AddRange(new object[] {
            "CUSTO",
            "RECEITA"});
            this.cmbCentro.Location = new System.Drawing.Point(10, 241);
            this.cmbCentro.Name = "cmbCentro";
            this.cmbCentro.Size = new System.Drawing.Size(216, 25);
            this.cmbCentro.TabIndex = 119;
            this.ttpBase.SetToolTip(this.cmbCentro, "Centro de Receita do Recebimento");
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.MediumSpringGreen;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(603, 3);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(136, 22);
            this.labelCustomCmp2.TabIndex = 12;
            this.labelCustomCmp2.Text = "RECEBIMENTO";
            this.labelCustomCmp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RecebimentoEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 498);
            this.MaximumSize = new System.Drawing.Size(749, 498);
            this.MinimumSize = new System.Drawing.Size(749, 498);
            this.Name = "RecebimentoEditorFrm";
            this.Text = "Contas a Receber - Cadastro";
            this.Title = "Contas a Receber - Cadastro";
            this.UseLimpar = false;
            this.pnlMenu.ResumeLayout(false);
            this.pnlMenu.PerformLayout();
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp grpCadastro;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbCliente;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp3;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtCodigoExterno;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpVencto;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpEmissao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp dtpBaixa;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbTipo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbContaFinanceira;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbCentro;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtValor;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtParcelas;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp11;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp10;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtParcela;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp panelCustomCmp1;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbContaBancaria;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp13;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtObservacao;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp groupBoxCustomCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp rbtDividir;
        private Briviza.Gestor.Library.Components.Windows.Common.RadioButtonCmp rbtRepetir;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp14;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCustomCmp grpSeparador;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtInformacao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblDica;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbEmpresa;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp15;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp16;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtOperador;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbSituacao;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp17;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp panelCustomCmp2;
        private LabelCustomCmp labelCustomCmp2;
        private LinkLabelCmp lnkClienteIncluir;
        private LinkLabelCmp lnkContaBancariaIncluir;
        private LinkLabelCmp lnkContaFinanceiraIncluir;
        private LinkLabelCmp lnkCentroReceitaIncluir;
        private CheckBoxCmp chkManter;
        private LabelCmp labelCmp18;
        private LinkLabelCmp lnkExtratoVincular;
        private ComboBoxCmp cmbExtrato;
    }
}
