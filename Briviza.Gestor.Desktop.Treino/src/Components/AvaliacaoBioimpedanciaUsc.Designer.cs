using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    partial class AvaliacaoBioimpedanciaUsc
    {
        #region Code Component Designer

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AvaliacaoBioimpedanciaUsc));
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lnkDicaAuditoria = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.lnkDicaRenovar = new Briviza.Gestor.Library.Components.Windows.Common.LinkLabelCustomCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpDataValidade = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.dtpDataAvaliacao = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.groupBoxCmp6 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblResumoGordVisc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoPerigosoGordVisc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoPerigosoGordViscCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoMuitoAltoGordVisc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoMuitoAltoGordViscCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoAltoGordVisc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoAltoGordViscCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoMedioGordVisc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoMedioGordViscCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalGordVisc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalGordViscCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoBaixoGordVisc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoBaixoGordViscCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpMuscEsq = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblResumoMuscEsq = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoMuitoAltoMuscEsq = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoMuitoAltoMuscEsqCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoAltoMuscEsq = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoAltoMuscEsqCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalMuscEsq = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalMuscEsqCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoBaixoMuscEsq = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoBaixoMuscEsqCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbAvaliador = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.grpGordCorp = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblResumoGordCorp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoMuitoAltoGordCorp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoMuitoAltoGordCorpCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoAltoGordCorp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoAltoGordCorpCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalGordCorp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalGordCorpCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoBaixoGordCorp = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoBaixoGordCorpCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpImc = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblResumoImc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblObesidadeImc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblObesidadeImcCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblSobrepesoImc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblSobrepesoImcCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalImc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalImcCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoBaixoImc = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoBaixoImcCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCustomCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.cmbMetabBasalNivel = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.txtMetabolismoBasal = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMetabolismoRepouso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMusculoEsqueletico = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtGorduraCorporal = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtIdadeBiologica = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtGorduraVisceral = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtImc = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp18 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtPeso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtIdade = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtAltura = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtQuadril = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtCintura = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtAbdomen = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.panelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.pnlContainerControl.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp6.SuspendLayout();
            this.grpMuscEsq.SuspendLayout();
            this.grpGordCorp.SuspendLayout();
            this.grpImc.SuspendLayout();
            this.groupBoxCmp5.SuspendLayout();
            this.groupBoxCmp4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Controls.Add(this.groupBoxCmp1);
            this.pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlContainerControl.Size = new System.Drawing.Size(754, 492);
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.lnkDicaAuditoria);
            this.groupBoxCmp1.Controls.Add(this.lnkDicaRenovar);
            this.groupBoxCmp1.Controls.Add(this.labelCustomCmp2);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp2);
            this.groupBoxCmp1.Controls.Add(this.labelCmp7);
            this.groupBoxCmp1.Controls.Add(this.labelCmp6);
            this.groupBoxCmp1.Controls.Add(this.labelCmp5);
            this.groupBoxCmp1.Controls.Add(this.dtpDataValidade);
            this.groupBoxCmp1.Controls.Add(this.dtpDataAvaliacao);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp6);
            this.groupBoxCmp1.Controls.Add(this.grpMuscEsq);
            this.groupBoxCmp1.Controls.Add(this.cmbAvaliador);
            this.groupBoxCmp1.Controls.Add(this.grpGordCorp);
            this.groupBoxCmp1.Controls.Add(this.grpImc);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp5);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp4);
            this.groupBoxCmp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(754, 492);
            this.groupBoxCmp1.TabIndex = 158;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Bioimpedância";
            // 
            // lnkDicaAuditoria
            // 
            this.lnkDicaAuditoria.AutoSize = true;
            this.lnkDicaAuditoria.BackColor = System.Drawing.Color.Transparent;
            this.lnkDicaAuditoria.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkDicaAuditoria.ForeColor = System.Drawing.Color.Black;
            this.lnkDicaAuditoria.Location = new System.Drawing.Point(573, 54);
            this.lnkDicaAuditoria.Name = "lnkDicaAuditoria";
            this.lnkDicaAuditoria.Size = new System.Drawing.Size(114, 12);
            this.lnkDicaAuditoria.TabIndex = 173;
            this.lnkDicaAuditoria.TabStop = true;
            this.lnkDicaAuditoria.Text = "Auditoria desta Avaliação";
            this.lnkDicaAuditoria.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDicaAuditoria_LinkClicked);
            // 
            // lnkDicaRenovar
            // 
            this.lnkDicaRenovar.AutoSize = true;
            this.lnkDicaRenovar.BackColor = System.Drawing.Color.Transparent;
            this.lnkDicaRenovar.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.lnkDicaRenovar.ForeColor = System.Drawing.Color.Black;
            this.lnkDicaRenovar.Location = new System.Drawing.Point(573, 41);
            this.lnkDicaRenovar.Name = "lnkDicaRenovar";
            this.lnkDicaRenovar.Size = new System.Drawing.Size(164, 12);
            this.lnkDicaRenovar.TabIndex = 172;
            this.lnkDicaRenovar.TabStop = true;
            this.lnkDicaRenovar.Text = "Encerrar e fazer uma nova Avaliação";
            this.lnkDicaRenovar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDicaRenovar_LinkClicked);
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(573, 26);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(170, 15);
            this.labelCustomCmp2.TabIndex = 171;
            this.labelCustomCmp2.Text = "FONTE: © OMRON Corporation";
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(567, 19);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(2, 47);
            this.groupBoxCmp2.TabIndex = 170;
            this.groupBoxCmp2.TabStop = false;
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(450, 21);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(93, 19);
            this.labelCmp7.TabIndex = 143;
            this.labelCmp7.Text = "Data Validade";
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(339, 21);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(102, 19);
            this.labelCmp6.TabIndex = 142;
            this.labelCmp6.Text = "Data Resultado";
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(7, 21);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(66, 19);
            this.labelCmp5.TabIndex = 141;
            this.labelCmp5.Text = "Avaliador";
            // 
            // dtpDataValidade
            // 
            this.dtpDataValidade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDataValidade.CustomFormat = "dd/MM/yyyy";
            this.dtpDataValidade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataValidade.ForeColor = System.Drawing.Color.Black;
            this.dtpDataValidade.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataValidade.IsNullValue = true;
            this.dtpDataValidade.Location = new System.Drawing.Point(454, 41);
            this.dtpDataValidade.MaxDate = new System.DateTime(0L);
            this.dtpDataValidade.MinDate = new System.DateTime(0L);
            this.dtpDataValidade.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDataValidade.Name = "dtpDataValidade";
            this.dtpDataValidade.Size = new System.Drawing.Size(105, 25);
            this.dtpDataValidade.TabIndex = 44;
            this.dtpDataValidade.UseLimitValidation = false;
            this.dtpDataValidade.Value = new System.DateTime(0L);
            // 
            // dtpDataAvaliacao
            // 
            this.dtpDataAvaliacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.dtpDataAvaliacao.CustomFormat = "dd/MM/yyyy";
            this.dtpDataAvaliacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpDataAvaliacao.ForeColor = System.Drawing.Color.Black;
            this.dtpDataAvaliacao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataAvaliacao.IsNullValue = true;
            this.dtpDataAvaliacao.Location = new System.Drawing.Point(343, 41);
            this.dtpDataAvaliacao.MaxDate = new System.DateTime(0L);
            this.dtpDataAvaliacao.MinDate = new System.DateTime(0L);
            this.dtpDataAvaliacao.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpDataAvaliacao.Name = "dtpDataAvaliacao";
            this.dtpDataAvaliacao.Size = new System.Drawing.Size(105, 25);
            this.dtpDataAvaliacao.TabIndex = 22;
            this.dtpDataAvaliacao.UseLimitValidation = false;
            this.dtpDataAvaliacao.Value = new System.DateTime(0L);
            // 
            // groupBoxCmp6
            // 
            this.groupBoxCmp6.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp6.Controls.Add(this.lblResumoGordVisc);
            this.groupBoxCmp6.Controls.Add(this.lblPesoPerigosoGordVisc);
            this.groupBoxCmp6.Controls.Add(this.lblPesoPerigosoGordViscCol);
            this.groupBoxCmp6.Controls.Add(this.lblPesoMuitoAltoGordVisc);
            this.groupBoxCmp6.Controls.Add(this.lblPesoMuitoAltoGordViscCol);
            this.groupBoxCmp6.Controls.Add(this.lblPesoAltoGordVisc);
            this.groupBoxCmp6.Controls.Add(this.lblPesoAltoGordViscCol);
            this.groupBoxCmp6.Controls.Add(this.lblPesoMedioGordVisc);
            this.groupBoxCmp6.Controls.Add(this.lblPesoMedioGordViscCol);
            this.groupBoxCmp6.Controls.Add(this.lblPesoNormalGordVisc);
            this.groupBoxCmp6.Controls.Add(this.lblPesoNormalGordViscCol);
            this.groupBoxCmp6.Controls.Add(this.lblPesoBaixoGordVisc);
            this.groupBoxCmp6.Controls.Add(this.lblPesoBaixoGordViscCol);
            this.groupBoxCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp6.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp6.Location = new System.Drawing.Point(10, 407);
            this.groupBoxCmp6.Name = "groupBoxCmp6";
            this.groupBoxCmp6.Size = new System.Drawing.Size(733, 74);
            this.groupBoxCmp6.TabIndex = 20;
            this.groupBoxCmp6.TabStop = false;
            this.groupBoxCmp6.Text = "% Gordura Visceral / Visceral Fat";
            // 
            // lblResumoGordVisc
            // 
            this.lblResumoGordVisc.BackColor = System.Drawing.Color.Transparent;
            this.lblResumoGordVisc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblResumoGordVisc.ForeColor = System.Drawing.Color.Black;
            this.lblResumoGordVisc.Location = new System.Drawing.Point(534, 13);
            this.lblResumoGordVisc.Name = "lblResumoGordVisc";
            this.lblResumoGordVisc.Size = new System.Drawing.Size(193, 56);
            this.lblResumoGordVisc.TabIndex = 48;
            this.lblResumoGordVisc.Text = "Este tipo de gordura é perigosa por ser metabolicamente ativa e liberar substânci" +
    "as químicas que prejudicam os orgãos.";
            // 
            // lblPesoPerigosoGordVisc
            // 
            this.lblPesoPerigosoGordVisc.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoPerigosoGordVisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoPerigosoGordVisc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoPerigosoGordVisc.ForeColor = System.Drawing.Color.Black;
            this.lblPesoPerigosoGordVisc.Location = new System.Drawing.Point(441, 43);
            this.lblPesoPerigosoGordVisc.Name = "lblPesoPerigosoGordVisc";
            this.lblPesoPerigosoGordVisc.Size = new System.Drawing.Size(87, 19);
            this.lblPesoPerigosoGordVisc.TabIndex = 47;
            this.lblPesoPerigosoGordVisc.Text = "...";
            this.lblPesoPerigosoGordVisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoPerigosoGordViscCol
            // 
            this.lblPesoPerigosoGordViscCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoPerigosoGordViscCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoPerigosoGordViscCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoPerigosoGordViscCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoPerigosoGordViscCol.Location = new System.Drawing.Point(441, 25);
            this.lblPesoPerigosoGordViscCol.Name = "lblPesoPerigosoGordViscCol";
            this.lblPesoPerigosoGordViscCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoPerigosoGordViscCol.TabIndex = 46;
            this.lblPesoPerigosoGordViscCol.Text = "Perigoso";
            this.lblPesoPerigosoGordViscCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoMuitoAltoGordVisc
            // 
            this.lblPesoMuitoAltoGordVisc.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoMuitoAltoGordVisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoMuitoAltoGordVisc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoMuitoAltoGordVisc.ForeColor = System.Drawing.Color.Black;
            this.lblPesoMuitoAltoGordVisc.Location = new System.Drawing.Point(355, 43);
            this.lblPesoMuitoAltoGordVisc.Name = "lblPesoMuitoAltoGordVisc";
            this.lblPesoMuitoAltoGordVisc.Size = new System.Drawing.Size(87, 19);
            this.lblPesoMuitoAltoGordVisc.TabIndex = 45;
            this.lblPesoMuitoAltoGordVisc.Text = "...";
            this.lblPesoMuitoAltoGordVisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoMuitoAltoGordViscCol
            // 
            this.lblPesoMuitoAltoGordViscCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoMuitoAltoGordViscCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoMuitoAltoGordViscCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoMuitoAltoGordViscCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoMuitoAltoGordViscCol.Location = new System.Drawing.Point(355, 25);
            this.lblPesoMuitoAltoGordViscCol.Name = "lblPesoMuitoAltoGordViscCol";
            this.lblPesoMuitoAltoGordViscCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoMuitoAltoGordViscCol.TabIndex = 44;
            this.lblPesoMuitoAltoGordViscCol.Text = "Muito Alto";
            this.lblPesoMuitoAltoGordViscCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoAltoGordVisc
            // 
            this.lblPesoAltoGordVisc.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoAltoGordVisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoAltoGordVisc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoAltoGordVisc.ForeColor = System.Drawing.Color.Black;
            this.lblPesoAltoGordVisc.Location = new System.Drawing.Point(269, 43);
            this.lblPesoAltoGordVisc.Name = "lblPesoAltoGordVisc";
            this.lblPesoAltoGordVisc.Size = new System.Drawing.Size(87, 19);
            this.lblPesoAltoGordVisc.TabIndex = 43;
            this.lblPesoAltoGordVisc.Text = "...";
            this.lblPesoAltoGordVisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoAltoGordViscCol
            // 
            this.lblPesoAltoGordViscCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoAltoGordViscCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoAltoGordViscCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoAltoGordViscCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoAltoGordViscCol.Location = new System.Drawing.Point(269, 25);
            this.lblPesoAltoGordViscCol.Name = "lblPesoAltoGordViscCol";
            this.lblPesoAltoGordViscCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoAltoGordViscCol.TabIndex = 42;
            this.lblPesoAltoGordViscCol.Text = "Alto";
            this.lblPesoAltoGordViscCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoMedioGordVisc
            // 
            this.lblPesoMedioGordVisc.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoMedioGordVisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoMedioGordVisc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoMedioGordVisc.ForeColor = System.Drawing.Color.Black;
            this.lblPesoMedioGordVisc.Location = new System.Drawing.Point(183, 43);
            this.lblPesoMedioGordVisc.Name = "lblPesoMedioGordVisc";
            this.lblPesoMedioGordVisc.Size = new System.Drawing.Size(87, 19);
            this.lblPesoMedioGordVisc.TabIndex = 41;
            this.lblPesoMedioGordVisc.Text = "...";
            this.lblPesoMedioGordVisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoMedioGordViscCol
            // 
            this.lblPesoMedioGordViscCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoMedioGordViscCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoMedioGordViscCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoMedioGordViscCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoMedioGordViscCol.Location = new System.Drawing.Point(183, 25);
            this.lblPesoMedioGordViscCol.Name = "lblPesoMedioGordViscCol";
            this.lblPesoMedioGordViscCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoMedioGordViscCol.TabIndex = 40;
            this.lblPesoMedioGordViscCol.Text = "Médio";
            this.lblPesoMedioGordViscCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalGordVisc
            // 
            this.lblPesoNormalGordVisc.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalGordVisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalGordVisc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalGordVisc.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalGordVisc.Location = new System.Drawing.Point(98, 43);
            this.lblPesoNormalGordVisc.Name = "lblPesoNormalGordVisc";
            this.lblPesoNormalGordVisc.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalGordVisc.TabIndex = 39;
            this.lblPesoNormalGordVisc.Text = "...";
            this.lblPesoNormalGordVisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalGordViscCol
            // 
            this.lblPesoNormalGordViscCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalGordViscCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalGordViscCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalGordViscCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalGordViscCol.Location = new System.Drawing.Point(98, 25);
            this.lblPesoNormalGordViscCol.Name = "lblPesoNormalGordViscCol";
            this.lblPesoNormalGordViscCol.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalGordViscCol.TabIndex = 38;
            this.lblPesoNormalGordViscCol.Text = "Normal";
            this.lblPesoNormalGordViscCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoBaixoGordVisc
            // 
            this.lblPesoBaixoGordVisc.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBaixoGordVisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoBaixoGordVisc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoBaixoGordVisc.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBaixoGordVisc.Location = new System.Drawing.Point(12, 43);
            this.lblPesoBaixoGordVisc.Name = "lblPesoBaixoGordVisc";
            this.lblPesoBaixoGordVisc.Size = new System.Drawing.Size(87, 19);
            this.lblPesoBaixoGordVisc.TabIndex = 37;
            this.lblPesoBaixoGordVisc.Text = "...";
            this.lblPesoBaixoGordVisc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoBaixoGordViscCol
            // 
            this.lblPesoBaixoGordViscCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBaixoGordViscCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoBaixoGordViscCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoBaixoGordViscCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBaixoGordViscCol.Location = new System.Drawing.Point(12, 25);
            this.lblPesoBaixoGordViscCol.Name = "lblPesoBaixoGordViscCol";
            this.lblPesoBaixoGordViscCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoBaixoGordViscCol.TabIndex = 36;
            this.lblPesoBaixoGordViscCol.Text = "Ideal";
            this.lblPesoBaixoGordViscCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpMuscEsq
            // 
            this.grpMuscEsq.BackColor = System.Drawing.Color.Transparent;
            this.grpMuscEsq.Controls.Add(this.lblResumoMuscEsq);
            this.grpMuscEsq.Controls.Add(this.lblPesoMuitoAltoMuscEsq);
            this.grpMuscEsq.Controls.Add(this.lblPesoMuitoAltoMuscEsqCol);
            this.grpMuscEsq.Controls.Add(this.lblPesoAltoMuscEsq);
            this.grpMuscEsq.Controls.Add(this.lblPesoAltoMuscEsqCol);
            this.grpMuscEsq.Controls.Add(this.lblPesoNormalMuscEsq);
            this.grpMuscEsq.Controls.Add(this.lblPesoNormalMuscEsqCol);
            this.grpMuscEsq.Controls.Add(this.lblPesoBaixoMuscEsq);
            this.grpMuscEsq.Controls.Add(this.lblPesoBaixoMuscEsqCol);
            this.grpMuscEsq.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpMuscEsq.ForeColor = System.Drawing.Color.Black;
            this.grpMuscEsq.Location = new System.Drawing.Point(10, 334);
            this.grpMuscEsq.Name = "grpMuscEsq";
            this.grpMuscEsq.Size = new System.Drawing.Size(733, 73);
            this.grpMuscEsq.TabIndex = 19;
            this.grpMuscEsq.TabStop = false;
            this.grpMuscEsq.Text = "% Músculo Esquelético / Muscle";
            // 
            // lblResumoMuscEsq
            // 
            this.lblResumoMuscEsq.BackColor = System.Drawing.Color.Transparent;
            this.lblResumoMuscEsq.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblResumoMuscEsq.ForeColor = System.Drawing.Color.Black;
            this.lblResumoMuscEsq.Location = new System.Drawing.Point(362, 14);
            this.lblResumoMuscEsq.Name = "lblResumoMuscEsq";
            this.lblResumoMuscEsq.Size = new System.Drawing.Size(360, 53);
            this.lblResumoMuscEsq.TabIndex = 44;
            this.lblResumoMuscEsq.Text = resources.GetString("lblResumoMuscEsq.Text");
            this.lblResumoMuscEsq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPesoMuitoAltoMuscEsq
            // 
            this.lblPesoMuitoAltoMuscEsq.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoMuitoAltoMuscEsq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoMuitoAltoMuscEsq.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoMuitoAltoMuscEsq.ForeColor = System.Drawing.Color.Black;
            this.lblPesoMuitoAltoMuscEsq.Location = new System.Drawing.Point(269, 42);
            this.lblPesoMuitoAltoMuscEsq.Name = "lblPesoMuitoAltoMuscEsq";
            this.lblPesoMuitoAltoMuscEsq.Size = new System.Drawing.Size(87, 19);
            this.lblPesoMuitoAltoMuscEsq.TabIndex = 35;
            this.lblPesoMuitoAltoMuscEsq.Text = "...";
            this.lblPesoMuitoAltoMuscEsq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoMuitoAltoMuscEsqCol
            // 
            this.lblPesoMuitoAltoMuscEsqCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoMuitoAltoMuscEsqCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoMuitoAltoMuscEsqCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoMuitoAltoMuscEsqCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoMuitoAltoMuscEsqCol.Location = new System.Drawing.Point(269, 24);
            this.lblPesoMuitoAltoMuscEsqCol.Name = "lblPesoMuitoAltoMuscEsqCol";
            this.lblPesoMuitoAltoMuscEsqCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoMuitoAltoMuscEsqCol.TabIndex = 34;
            this.lblPesoMuitoAltoMuscEsqCol.Text = "Muito Alto";
            this.lblPesoMuitoAltoMuscEsqCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoAltoMuscEsq
            // 
            this.lblPesoAltoMuscEsq.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoAltoMuscEsq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoAltoMuscEsq.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoAltoMuscEsq.ForeColor = System.Drawing.Color.Black;
            this.lblPesoAltoMuscEsq.Location = new System.Drawing.Point(183, 42);
            this.lblPesoAltoMuscEsq.Name = "lblPesoAltoMuscEsq";
            this.lblPesoAltoMuscEsq.Size = new System.Drawing.Size(87, 19);
            this.lblPesoAltoMuscEsq.TabIndex = 33;
            this.lblPesoAltoMuscEsq.Text = "...";
            this.lblPesoAltoMuscEsq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoAltoMuscEsqCol
            // 
            this.lblPesoAltoMuscEsqCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoAltoMuscEsqCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoAltoMuscEsqCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoAltoMuscEsqCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoAltoMuscEsqCol.Location = new System.Drawing.Point(183, 24);
            this.lblPesoAltoMuscEsqCol.Name = "lblPesoAltoMuscEsqCol";
            this.lblPesoAltoMuscEsqCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoAltoMuscEsqCol.TabIndex = 32;
            this.lblPesoAltoMuscEsqCol.Text = "Alto";
            this.lblPesoAltoMuscEsqCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalMuscEsq
            // 
            this.lblPesoNormalMuscEsq.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalMuscEsq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalMuscEsq.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalMuscEsq.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalMuscEsq.Location = new System.Drawing.Point(98, 42);
            this.lblPesoNormalMuscEsq.Name = "lblPesoNormalMuscEsq";
            this.lblPesoNormalMuscEsq.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalMuscEsq.TabIndex = 31;
            this.lblPesoNormalMuscEsq.Text = "...";
            this.lblPesoNormalMuscEsq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalMuscEsqCol
            // 
            this.lblPesoNormalMuscEsqCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalMuscEsqCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalMuscEsqCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalMuscEsqCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalMuscEsqCol.Location = new System.Drawing.Point(98, 24);
            this.lblPesoNormalMuscEsqCol.Name = "lblPesoNormalMuscEsqCol";
            this.lblPesoNormalMuscEsqCol.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalMuscEsqCol.TabIndex = 30;
            this.lblPesoNormalMuscEsqCol.Text = "Normal";
            this.lblPesoNormalMuscEsqCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoBaixoMuscEsq
            // 
            this.lblPesoBaixoMuscEsq.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBaixoMuscEsq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoBaixoMuscEsq.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoBaixoMuscEsq.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBaixoMuscEsq.Location = new System.Drawing.Point(12, 42);
            this.lblPesoBaixoMuscEsq.Name = "lblPesoBaixoMuscEsq";
            this.lblPesoBaixoMuscEsq.Size = new System.Drawing.Size(87, 19);
            this.lblPesoBaixoMuscEsq.TabIndex = 29;
            this.lblPesoBaixoMuscEsq.Text = "...";
            this.lblPesoBaixoMuscEsq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoBaixoMuscEsqCol
            // 
            this.lblPesoBaixoMuscEsqCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBaixoMuscEsqCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoBaixoMuscEsqCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoBaixoMuscEsqCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBaixoMuscEsqCol.Location = new System.Drawing.Point(12, 24);
            this.lblPesoBaixoMuscEsqCol.Name = "lblPesoBaixoMuscEsqCol";
            this.lblPesoBaixoMuscEsqCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoBaixoMuscEsqCol.TabIndex = 28;
            this.lblPesoBaixoMuscEsqCol.Text = "Baixo";
            this.lblPesoBaixoMuscEsqCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbAvaliador
            // 
            this.cmbAvaliador.AcceptAllText = false;
            this.cmbAvaliador.BackColor = System.Drawing.Color.White;
            this.cmbAvaliador.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbAvaliador.ForeColor = System.Drawing.Color.Black;
            this.cmbAvaliador.FormattingEnabled = true;
            this.cmbAvaliador.Location = new System.Drawing.Point(11, 41);
            this.cmbAvaliador.Name = "cmbAvaliador";
            this.cmbAvaliador.Size = new System.Drawing.Size(326, 25);
            this.cmbAvaliador.TabIndex = 21;
            // 
            // grpGordCorp
            // 
            this.grpGordCorp.BackColor = System.Drawing.Color.Transparent;
            this.grpGordCorp.Controls.Add(this.lblResumoGordCorp);
            this.grpGordCorp.Controls.Add(this.lblPesoMuitoAltoGordCorp);
            this.grpGordCorp.Controls.Add(this.lblPesoMuitoAltoGordCorpCol);
            this.grpGordCorp.Controls.Add(this.lblPesoAltoGordCorp);
            this.grpGordCorp.Controls.Add(this.lblPesoAltoGordCorpCol);
            this.grpGordCorp.Controls.Add(this.lblPesoNormalGordCorp);
            this.grpGordCorp.Controls.Add(this.lblPesoNormalGordCorpCol);
            this.grpGordCorp.Controls.Add(this.lblPesoBaixoGordCorp);
            this.grpGordCorp.Controls.Add(this.lblPesoBaixoGordCorpCol);
            this.grpGordCorp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpGordCorp.ForeColor = System.Drawing.Color.Black;
            this.grpGordCorp.Location = new System.Drawing.Point(10, 262);
            this.grpGordCorp.Name = "grpGordCorp";
            this.grpGordCorp.Size = new System.Drawing.Size(733, 72);
            this.grpGordCorp.TabIndex = 18;
            this.grpGordCorp.TabStop = false;
            this.grpGordCorp.Text = "% Gordura Corporal / Body Fat";
            // 
            // lblResumoGordCorp
            // 
            this.lblResumoGordCorp.BackColor = System.Drawing.Color.Transparent;
            this.lblResumoGordCorp.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblResumoGordCorp.ForeColor = System.Drawing.Color.Black;
            this.lblResumoGordCorp.Location = new System.Drawing.Point(361, 14);
            this.lblResumoGordCorp.Name = "lblResumoGordCorp";
            this.lblResumoGordCorp.Size = new System.Drawing.Size(360, 53);
            this.lblResumoGordCorp.TabIndex = 43;
            this.lblResumoGordCorp.Text = resources.GetString("lblResumoGordCorp.Text");
            this.lblResumoGordCorp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPesoMuitoAltoGordCorp
            // 
            this.lblPesoMuitoAltoGordCorp.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoMuitoAltoGordCorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoMuitoAltoGordCorp.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoMuitoAltoGordCorp.ForeColor = System.Drawing.Color.Black;
            this.lblPesoMuitoAltoGordCorp.Location = new System.Drawing.Point(269, 41);
            this.lblPesoMuitoAltoGordCorp.Name = "lblPesoMuitoAltoGordCorp";
            this.lblPesoMuitoAltoGordCorp.Size = new System.Drawing.Size(87, 19);
            this.lblPesoMuitoAltoGordCorp.TabIndex = 27;
            this.lblPesoMuitoAltoGordCorp.Text = "...";
            this.lblPesoMuitoAltoGordCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoMuitoAltoGordCorpCol
            // 
            this.lblPesoMuitoAltoGordCorpCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoMuitoAltoGordCorpCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoMuitoAltoGordCorpCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoMuitoAltoGordCorpCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoMuitoAltoGordCorpCol.Location = new System.Drawing.Point(269, 23);
            this.lblPesoMuitoAltoGordCorpCol.Name = "lblPesoMuitoAltoGordCorpCol";
            this.lblPesoMuitoAltoGordCorpCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoMuitoAltoGordCorpCol.TabIndex = 26;
            this.lblPesoMuitoAltoGordCorpCol.Text = "Muito Alto";
            this.lblPesoMuitoAltoGordCorpCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoAltoGordCorp
            // 
            this.lblPesoAltoGordCorp.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoAltoGordCorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoAltoGordCorp.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoAltoGordCorp.ForeColor = System.Drawing.Color.Black;
            this.lblPesoAltoGordCorp.Location = new System.Drawing.Point(183, 41);
            this.lblPesoAltoGordCorp.Name = "lblPesoAltoGordCorp";
            this.lblPesoAltoGordCorp.Size = new System.Drawing.Size(87, 19);
            this.lblPesoAltoGordCorp.TabIndex = 25;
            this.lblPesoAltoGordCorp.Text = "...";
            this.lblPesoAltoGordCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoAltoGordCorpCol
            // 
            this.lblPesoAltoGordCorpCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoAltoGordCorpCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoAltoGordCorpCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoAltoGordCorpCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoAltoGordCorpCol.Location = new System.Drawing.Point(183, 23);
            this.lblPesoAltoGordCorpCol.Name = "lblPesoAltoGordCorpCol";
            this.lblPesoAltoGordCorpCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoAltoGordCorpCol.TabIndex = 24;
            this.lblPesoAltoGordCorpCol.Text = "Alto";
            this.lblPesoAltoGordCorpCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalGordCorp
            // 
            this.lblPesoNormalGordCorp.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalGordCorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalGordCorp.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalGordCorp.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalGordCorp.Location = new System.Drawing.Point(98, 41);
            this.lblPesoNormalGordCorp.Name = "lblPesoNormalGordCorp";
            this.lblPesoNormalGordCorp.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalGordCorp.TabIndex = 23;
            this.lblPesoNormalGordCorp.Text = "...";
            this.lblPesoNormalGordCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalGordCorpCol
            // 
            this.lblPesoNormalGordCorpCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalGordCorpCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalGordCorpCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalGordCorpCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalGordCorpCol.Location = new System.Drawing.Point(98, 23);
            this.lblPesoNormalGordCorpCol.Name = "lblPesoNormalGordCorpCol";
            this.lblPesoNormalGordCorpCol.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalGordCorpCol.TabIndex = 22;
            this.lblPesoNormalGordCorpCol.Text = "Normal";
            this.lblPesoNormalGordCorpCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoBaixoGordCorp
            // 
            this.lblPesoBaixoGordCorp.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBaixoGordCorp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoBaixoGordCorp.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoBaixoGordCorp.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBaixoGordCorp.Location = new System.Drawing.Point(12, 41);
            this.lblPesoBaixoGordCorp.Name = "lblPesoBaixoGordCorp";
            this.lblPesoBaixoGordCorp.Size = new System.Drawing.Size(87, 19);
            this.lblPesoBaixoGordCorp.TabIndex = 21;
            this.lblPesoBaixoGordCorp.Text = "...";
            this.lblPesoBaixoGordCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoBaixoGordCorpCol
            // 
            this.lblPesoBaixoGordCorpCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBaixoGordCorpCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoBaixoGordCorpCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoBaixoGordCorpCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBaixoGordCorpCol.Location = new System.Drawing.Point(12, 23);
            this.lblPesoBaixoGordCorpCol.Name = "lblPesoBaixoGordCorpCol";
            this.lblPesoBaixoGordCorpCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoBaixoGordCorpCol.TabIndex = 19;
            this.lblPesoBaixoGordCorpCol.Text = "Baixo";
            this.lblPesoBaixoGordCorpCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpImc
            // 
            this.grpImc.BackColor = System.Drawing.Color.Transparent;
            this.grpImc.Controls.Add(this.lblResumoImc);
            this.grpImc.Controls.Add(this.lblObesidadeImc);
            this.grpImc.Controls.Add(this.lblObesidadeImcCol);
            this.grpImc.Controls.Add(this.lblSobrepesoImc);
            this.grpImc.Controls.Add(this.lblSobrepesoImcCol);
            this.grpImc.Controls.Add(this.lblPesoNormalImc);
            this.grpImc.Controls.Add(this.lblPesoNormalImcCol);
            this.grpImc.Controls.Add(this.lblPesoBaixoImc);
            this.grpImc.Controls.Add(this.lblPesoBaixoImcCol);
            this.grpImc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpImc.ForeColor = System.Drawing.Color.Black;
            this.grpImc.Location = new System.Drawing.Point(10, 191);
            this.grpImc.Name = "grpImc";
            this.grpImc.Size = new System.Drawing.Size(733, 70);
            this.grpImc.TabIndex = 17;
            this.grpImc.TabStop = false;
            this.grpImc.Text = "IMC (Índice de Massa Corporal) / BMI";
            // 
            // lblResumoImc
            // 
            this.lblResumoImc.BackColor = System.Drawing.Color.Transparent;
            this.lblResumoImc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblResumoImc.ForeColor = System.Drawing.Color.Black;
            this.lblResumoImc.Location = new System.Drawing.Point(361, 18);
            this.lblResumoImc.Name = "lblResumoImc";
            this.lblResumoImc.Size = new System.Drawing.Size(360, 41);
            this.lblResumoImc.TabIndex = 42;
            this.lblResumoImc.Text = "Preencha a medida e o resultado para obter resumo...";
            this.lblResumoImc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblObesidadeImc
            // 
            this.lblObesidadeImc.BackColor = System.Drawing.Color.Transparent;
            this.lblObesidadeImc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblObesidadeImc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblObesidadeImc.ForeColor = System.Drawing.Color.Black;
            this.lblObesidadeImc.Location = new System.Drawing.Point(268, 40);
            this.lblObesidadeImc.Name = "lblObesidadeImc";
            this.lblObesidadeImc.Size = new System.Drawing.Size(87, 19);
            this.lblObesidadeImc.TabIndex = 27;
            this.lblObesidadeImc.Text = "...";
            this.lblObesidadeImc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblObesidadeImcCol
            // 
            this.lblObesidadeImcCol.BackColor = System.Drawing.Color.Transparent;
            this.lblObesidadeImcCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblObesidadeImcCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblObesidadeImcCol.ForeColor = System.Drawing.Color.Black;
            this.lblObesidadeImcCol.Location = new System.Drawing.Point(268, 22);
            this.lblObesidadeImcCol.Name = "lblObesidadeImcCol";
            this.lblObesidadeImcCol.Size = new System.Drawing.Size(87, 19);
            this.lblObesidadeImcCol.TabIndex = 26;
            this.lblObesidadeImcCol.Text = "Obesidade";
            this.lblObesidadeImcCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSobrepesoImc
            // 
            this.lblSobrepesoImc.BackColor = System.Drawing.Color.Transparent;
            this.lblSobrepesoImc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSobrepesoImc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblSobrepesoImc.ForeColor = System.Drawing.Color.Black;
            this.lblSobrepesoImc.Location = new System.Drawing.Point(182, 40);
            this.lblSobrepesoImc.Name = "lblSobrepesoImc";
            this.lblSobrepesoImc.Size = new System.Drawing.Size(87, 19);
            this.lblSobrepesoImc.TabIndex = 25;
            this.lblSobrepesoImc.Text = "...";
            this.lblSobrepesoImc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSobrepesoImcCol
            // 
            this.lblSobrepesoImcCol.BackColor = System.Drawing.Color.Transparent;
            this.lblSobrepesoImcCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSobrepesoImcCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblSobrepesoImcCol.ForeColor = System.Drawing.Color.Black;
            this.lblSobrepesoImcCol.Location = new System.Drawing.Point(182, 22);
            this.lblSobrepesoImcCol.Name = "lblSobrepesoImcCol";
            this.lblSobrepesoImcCol.Size = new System.Drawing.Size(87, 19);
            this.lblSobrepesoImcCol.TabIndex = 24;
            this.lblSobrepesoImcCol.Text = "Sobrepeso";
            this.lblSobrepesoImcCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalImc
            // 
            this.lblPesoNormalImc.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalImc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalImc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalImc.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalImc.Location = new System.Drawing.Point(97, 40);
            this.lblPesoNormalImc.Name = "lblPesoNormalImc";
            this.lblPesoNormalImc.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalImc.TabIndex = 23;
            this.lblPesoNormalImc.Text = "...";
            this.lblPesoNormalImc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalImcCol
            // 
            this.lblPesoNormalImcCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalImcCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalImcCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalImcCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalImcCol.Location = new System.Drawing.Point(97, 22);
            this.lblPesoNormalImcCol.Name = "lblPesoNormalImcCol";
            this.lblPesoNormalImcCol.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalImcCol.TabIndex = 22;
            this.lblPesoNormalImcCol.Text = "Peso Normal";
            this.lblPesoNormalImcCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoBaixoImc
            // 
            this.lblPesoBaixoImc.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBaixoImc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoBaixoImc.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoBaixoImc.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBaixoImc.Location = new System.Drawing.Point(11, 40);
            this.lblPesoBaixoImc.Name = "lblPesoBaixoImc";
            this.lblPesoBaixoImc.Size = new System.Drawing.Size(87, 19);
            this.lblPesoBaixoImc.TabIndex = 21;
            this.lblPesoBaixoImc.Text = "...";
            this.lblPesoBaixoImc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoBaixoImcCol
            // 
            this.lblPesoBaixoImcCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBaixoImcCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoBaixoImcCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoBaixoImcCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoBaixoImcCol.Location = new System.Drawing.Point(11, 22);
            this.lblPesoBaixoImcCol.Name = "lblPesoBaixoImcCol";
            this.lblPesoBaixoImcCol.Size = new System.Drawing.Size(87, 19);
            this.lblPesoBaixoImcCol.TabIndex = 19;
            this.lblPesoBaixoImcCol.Text = "Baixo Peso";
            this.lblPesoBaixoImcCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCmp5
            // 
            this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp6);
            this.groupBoxCmp5.Controls.Add(this.labelCmp15);
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp5);
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp4);
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp3);
            this.groupBoxCmp5.Controls.Add(this.labelCmp8);
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp1);
            this.groupBoxCmp5.Controls.Add(this.cmbMetabBasalNivel);
            this.groupBoxCmp5.Controls.Add(this.txtMetabolismoBasal);
            this.groupBoxCmp5.Controls.Add(this.txtMetabolismoRepouso);
            this.groupBoxCmp5.Controls.Add(this.labelCmp4);
            this.groupBoxCmp5.Controls.Add(this.txtMusculoEsqueletico);
            this.groupBoxCmp5.Controls.Add(this.txtGorduraCorporal);
            this.groupBoxCmp5.Controls.Add(this.txtIdadeBiologica);
            this.groupBoxCmp5.Controls.Add(this.txtGorduraVisceral);
            this.groupBoxCmp5.Controls.Add(this.txtImc);
            this.groupBoxCmp5.Controls.Add(this.labelCmp14);
            this.groupBoxCmp5.Controls.Add(this.labelCmp16);
            this.groupBoxCmp5.Controls.Add(this.labelCmp18);
            this.groupBoxCmp5.Controls.Add(this.labelCmp17);
            this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp5.Location = new System.Drawing.Point(295, 69);
            this.groupBoxCmp5.Name = "groupBoxCmp5";
            this.groupBoxCmp5.Size = new System.Drawing.Size(448, 122);
            this.groupBoxCmp5.TabIndex = 1;
            this.groupBoxCmp5.TabStop = false;
            this.groupBoxCmp5.Text = "Resultado";
            // 
            // labelCustomCmp6
            // 
            this.labelCustomCmp6.AutoSize = true;
            this.labelCustomCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp6.Location = new System.Drawing.Point(177, 37);
            this.labelCustomCmp6.Name = "labelCustomCmp6";
            this.labelCustomCmp6.Size = new System.Drawing.Size(58, 13);
            this.labelCustomCmp6.TabIndex = 47;
            this.labelCustomCmp6.Text = "Calculado";
            this.labelCustomCmp6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(5, 20);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(104, 19);
            this.labelCmp15.TabIndex = 4;
            this.labelCmp15.Text = "Idade Biológica:";
            // 
            // labelCustomCmp5
            // 
            this.labelCustomCmp5.AutoSize = true;
            this.labelCustomCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp5.Location = new System.Drawing.Point(75, 38);
            this.labelCustomCmp5.Name = "labelCustomCmp5";
            this.labelCustomCmp5.Size = new System.Drawing.Size(33, 13);
            this.labelCustomCmp5.TabIndex = 46;
            this.labelCustomCmp5.Text = "Anos";
            this.labelCustomCmp5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.AutoSize = true;
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp4.Location = new System.Drawing.Point(314, 37);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(66, 13);
            this.labelCustomCmp4.TabIndex = 45;
            this.labelCustomCmp4.Text = "Esquelético";
            this.labelCustomCmp4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.AutoSize = true;
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp3.Location = new System.Drawing.Point(241, 96);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(27, 13);
            this.labelCustomCmp3.TabIndex = 44;
            this.labelCustomCmp3.Text = "Kcal";
            this.labelCustomCmp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(226, 81);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(43, 19);
            this.labelCmp8.TabIndex = 15;
            this.labelCmp8.Text = "Basal:";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.AutoSize = true;
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(127, 96);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(27, 13);
            this.labelCustomCmp1.TabIndex = 43;
            this.labelCustomCmp1.Text = "Kcal";
            this.labelCustomCmp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbMetabBasalNivel
            // 
            this.cmbMetabBasalNivel.AcceptAllText = false;
            this.cmbMetabBasalNivel.BackColor = System.Drawing.Color.White;
            this.cmbMetabBasalNivel.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbMetabBasalNivel.ForeColor = System.Drawing.Color.Black;
            this.cmbMetabBasalNivel.FormattingEnabled = true;
            this.cmbMetabBasalNivel.Items.AddRange(new object[] {
            "SEDENTÁRIO",
            "MODERADO",
            "INTENSO"});
            this.cmbMetabBasalNivel.Location = new System.Drawing.Point(272, 85);
            this.cmbMetabBasalNivel.Name = "cmbMetabBasalNivel";
            this.cmbMetabBasalNivel.Size = new System.Drawing.Size(105, 25);
            this.cmbMetabBasalNivel.TabIndex = 22;
            this.ttpUsc.SetToolTip(this.cmbMetabBasalNivel, "Defina o nível de atividade para fator de cálculo do metabolismo basal");
            this.cmbMetabBasalNivel.SelectedIndexChanged += new System.EventHandler(this.cmbMetabBasalNivel_SelectedIndexChanged);
            // 
            // txtMetabolismoBasal
            // 
            this.txtMetabolismoBasal.AutoSizeFont = false;
            this.txtMetabolismoBasal.BackColor = System.Drawing.Color.White;
            this.txtMetabolismoBasal.BoundText = "";
            this.txtMetabolismoBasal.Enabled = false;
            this.txtMetabolismoBasal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMetabolismoBasal.ForeColor = System.Drawing.Color.Black;
            this.txtMetabolismoBasal.IsEnterIgnoreTab = false;
            this.txtMetabolismoBasal.Location = new System.Drawing.Point(383, 85);
            this.txtMetabolismoBasal.MaxLength = 5;
            this.txtMetabolismoBasal.Name = "txtMetabolismoBasal";
            this.txtMetabolismoBasal.Size = new System.Drawing.Size(55, 25);
            this.txtMetabolismoBasal.TabIndex = 16;
            this.txtMetabolismoBasal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetabolismoBasal.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtMetabolismoBasal.TextFormat = "{0:####0.0}";
            // 
            // txtMetabolismoRepouso
            // 
            this.txtMetabolismoRepouso.AutoSizeFont = false;
            this.txtMetabolismoRepouso.BackColor = System.Drawing.Color.White;
            this.txtMetabolismoRepouso.BoundText = "";
            this.txtMetabolismoRepouso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMetabolismoRepouso.ForeColor = System.Drawing.Color.Black;
            this.txtMetabolismoRepouso.IsEnterIgnoreTab = false;
            this.txtMetabolismoRepouso.Location = new System.Drawing.Point(157, 85);
            this.txtMetabolismoRepouso.MaxLength = 5;
            this.txtMetabolismoRepouso.Name = "txtMetabolismoRepouso";
            this.txtMetabolismoRepouso.Size = new System.Drawing.Size(55, 25);
            this.txtMetabolismoRepouso.TabIndex = 14;
            this.txtMetabolismoRepouso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMetabolismoRepouso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtMetabolismoRepouso.TextFormat = "{0:####0.0}";
            this.txtMetabolismoRepouso.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResultado_KeyUp);
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(252, 58);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(128, 19);
            this.labelCmp4.TabIndex = 13;
            this.labelCmp4.Text = "% Gordura Visceral:";
            // 
            // txtMusculoEsqueletico
            // 
            this.txtMusculoEsqueletico.AutoSizeFont = false;
            this.txtMusculoEsqueletico.BackColor = System.Drawing.Color.White;
            this.txtMusculoEsqueletico.BoundText = "";
            this.txtMusculoEsqueletico.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMusculoEsqueletico.ForeColor = System.Drawing.Color.Black;
            this.txtMusculoEsqueletico.IsEnterIgnoreTab = false;
            this.txtMusculoEsqueletico.Location = new System.Drawing.Point(383, 24);
            this.txtMusculoEsqueletico.MaxLength = 5;
            this.txtMusculoEsqueletico.Name = "txtMusculoEsqueletico";
            this.txtMusculoEsqueletico.Size = new System.Drawing.Size(55, 25);
            this.txtMusculoEsqueletico.TabIndex = 12;
            this.txtMusculoEsqueletico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMusculoEsqueletico.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtMusculoEsqueletico.TextFormat = "{0:##0.0}";
            this.txtMusculoEsqueletico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResultado_KeyUp);
            // 
            // txtGorduraCorporal
            // 
            this.txtGorduraCorporal.AutoSizeFont = false;
            this.txtGorduraCorporal.BackColor = System.Drawing.Color.White;
            this.txtGorduraCorporal.BoundText = "";
            this.txtGorduraCorporal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtGorduraCorporal.ForeColor = System.Drawing.Color.Black;
            this.txtGorduraCorporal.IsEnterIgnoreTab = false;
            this.txtGorduraCorporal.Location = new System.Drawing.Point(157, 55);
            this.txtGorduraCorporal.MaxLength = 5;
            this.txtGorduraCorporal.Name = "txtGorduraCorporal";
            this.txtGorduraCorporal.Size = new System.Drawing.Size(55, 25);
            this.txtGorduraCorporal.TabIndex = 11;
            this.txtGorduraCorporal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGorduraCorporal.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtGorduraCorporal.TextFormat = "{0:##0.0}";
            this.txtGorduraCorporal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResultado_KeyUp);
            // 
            // txtIdadeBiologica
            // 
            this.txtIdadeBiologica.AutoSizeFont = false;
            this.txtIdadeBiologica.BackColor = System.Drawing.Color.White;
            this.txtIdadeBiologica.BoundText = "";
            this.txtIdadeBiologica.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtIdadeBiologica.ForeColor = System.Drawing.Color.Black;
            this.txtIdadeBiologica.IsEnterIgnoreTab = false;
            this.txtIdadeBiologica.Location = new System.Drawing.Point(110, 25);
            this.txtIdadeBiologica.MaxLength = 5;
            this.txtIdadeBiologica.Name = "txtIdadeBiologica";
            this.txtIdadeBiologica.Size = new System.Drawing.Size(55, 25);
            this.txtIdadeBiologica.TabIndex = 10;
            this.txtIdadeBiologica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdadeBiologica.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtIdadeBiologica.TextFormat = "{0:##0.0}";
            this.txtIdadeBiologica.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResultado_KeyUp);
            // 
            // txtGorduraVisceral
            // 
            this.txtGorduraVisceral.AutoSizeFont = false;
            this.txtGorduraVisceral.BackColor = System.Drawing.Color.White;
            this.txtGorduraVisceral.BoundText = "";
            this.txtGorduraVisceral.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtGorduraVisceral.ForeColor = System.Drawing.Color.Black;
            this.txtGorduraVisceral.IsEnterIgnoreTab = false;
            this.txtGorduraVisceral.Location = new System.Drawing.Point(383, 54);
            this.txtGorduraVisceral.MaxLength = 5;
            this.txtGorduraVisceral.Name = "txtGorduraVisceral";
            this.txtGorduraVisceral.Size = new System.Drawing.Size(55, 25);
            this.txtGorduraVisceral.TabIndex = 9;
            this.txtGorduraVisceral.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGorduraVisceral.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtGorduraVisceral.TextFormat = "{0:##0.0}";
            this.txtGorduraVisceral.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResultado_KeyUp);
            // 
            // txtImc
            // 
            this.txtImc.AutoSizeFont = false;
            this.txtImc.BackColor = System.Drawing.Color.White;
            this.txtImc.BoundText = "";
            this.txtImc.Enabled = false;
            this.txtImc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtImc.ForeColor = System.Drawing.Color.Black;
            this.txtImc.IsEnterIgnoreTab = false;
            this.txtImc.Location = new System.Drawing.Point(238, 25);
            this.txtImc.MaxLength = 5;
            this.txtImc.Name = "txtImc";
            this.txtImc.Size = new System.Drawing.Size(55, 25);
            this.txtImc.TabIndex = 8;
            this.txtImc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtImc.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtImc.TextFormat = "{0:##0.0}";
            this.txtImc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtResultado_KeyUp);
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(20, 58);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(135, 19);
            this.labelCmp14.TabIndex = 5;
            this.labelCmp14.Text = "% Gordura Corporal:";
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(302, 20);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(79, 19);
            this.labelCmp16.TabIndex = 3;
            this.labelCmp16.Text = "% Músculo:";
            // 
            // labelCmp18
            // 
            this.labelCmp18.AutoSize = true;
            this.labelCmp18.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp18.ForeColor = System.Drawing.Color.Black;
            this.labelCmp18.Location = new System.Drawing.Point(198, 20);
            this.labelCmp18.Name = "labelCmp18";
            this.labelCmp18.Size = new System.Drawing.Size(38, 19);
            this.labelCmp18.TabIndex = 1;
            this.labelCmp18.Text = "IMC:";
            // 
            // labelCmp17
            // 
            this.labelCmp17.AutoSize = true;
            this.labelCmp17.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp17.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp17.ForeColor = System.Drawing.Color.Black;
            this.labelCmp17.Location = new System.Drawing.Point(6, 81);
            this.labelCmp17.Name = "labelCmp17";
            this.labelCmp17.Size = new System.Drawing.Size(149, 19);
            this.labelCmp17.TabIndex = 2;
            this.labelCmp17.Text = "Metabolismo Repouso:";
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.labelCustomCmp12);
            this.groupBoxCmp4.Controls.Add(this.labelCustomCmp11);
            this.groupBoxCmp4.Controls.Add(this.labelCustomCmp10);
            this.groupBoxCmp4.Controls.Add(this.labelCustomCmp9);
            this.groupBoxCmp4.Controls.Add(this.labelCustomCmp8);
            this.groupBoxCmp4.Controls.Add(this.labelCustomCmp7);
            this.groupBoxCmp4.Controls.Add(this.txtPeso);
            this.groupBoxCmp4.Controls.Add(this.labelCmp3);
            this.groupBoxCmp4.Controls.Add(this.txtIdade);
            this.groupBoxCmp4.Controls.Add(this.txtAltura);
            this.groupBoxCmp4.Controls.Add(this.labelCmp1);
            this.groupBoxCmp4.Controls.Add(this.labelCmp2);
            this.groupBoxCmp4.Controls.Add(this.txtQuadril);
            this.groupBoxCmp4.Controls.Add(this.txtCintura);
            this.groupBoxCmp4.Controls.Add(this.txtAbdomen);
            this.groupBoxCmp4.Controls.Add(this.labelCmp11);
            this.groupBoxCmp4.Controls.Add(this.labelCmp10);
            this.groupBoxCmp4.Controls.Add(this.labelCmp9);
            this.groupBoxCmp4.Controls.Add(this.panelCustomCmp1);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(11, 69);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(278, 122);
            this.groupBoxCmp4.TabIndex = 0;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "Medida (cm)";
            // 
            // labelCustomCmp12
            // 
            this.labelCustomCmp12.AutoSize = true;
            this.labelCustomCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp12.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp12.Location = new System.Drawing.Point(21, 67);
            this.labelCustomCmp12.Name = "labelCustomCmp12";
            this.labelCustomCmp12.Size = new System.Drawing.Size(33, 13);
            this.labelCustomCmp12.TabIndex = 151;
            this.labelCustomCmp12.Text = "Anos";
            this.labelCustomCmp12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCustomCmp11
            // 
            this.labelCustomCmp11.AutoSize = true;
            this.labelCustomCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp11.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp11.Location = new System.Drawing.Point(178, 98);
            this.labelCustomCmp11.Name = "labelCustomCmp11";
            this.labelCustomCmp11.Size = new System.Drawing.Size(23, 13);
            this.labelCustomCmp11.TabIndex = 150;
            this.labelCustomCmp11.Text = "Cm";
            this.labelCustomCmp11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCustomCmp10
            // 
            this.labelCustomCmp10.AutoSize = true;
            this.labelCustomCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp10.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp10.Location = new System.Drawing.Point(177, 67);
            this.labelCustomCmp10.Name = "labelCustomCmp10";
            this.labelCustomCmp10.Size = new System.Drawing.Size(23, 13);
            this.labelCustomCmp10.TabIndex = 149;
            this.labelCustomCmp10.Text = "Cm";
            this.labelCustomCmp10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCustomCmp9
            // 
            this.labelCustomCmp9.AutoSize = true;
            this.labelCustomCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp9.Location = new System.Drawing.Point(178, 36);
            this.labelCustomCmp9.Name = "labelCustomCmp9";
            this.labelCustomCmp9.Size = new System.Drawing.Size(23, 13);
            this.labelCustomCmp9.TabIndex = 148;
            this.labelCustomCmp9.Text = "Cm";
            this.labelCustomCmp9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCustomCmp8
            // 
            this.labelCustomCmp8.AutoSize = true;
            this.labelCustomCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp8.Location = new System.Drawing.Point(34, 98);
            this.labelCustomCmp8.Name = "labelCustomCmp8";
            this.labelCustomCmp8.Size = new System.Drawing.Size(20, 13);
            this.labelCustomCmp8.TabIndex = 147;
            this.labelCustomCmp8.Text = "Kg";
            this.labelCustomCmp8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCustomCmp7
            // 
            this.labelCustomCmp7.AutoSize = true;
            this.labelCustomCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp7.Location = new System.Drawing.Point(9, 36);
            this.labelCustomCmp7.Name = "labelCustomCmp7";
            this.labelCustomCmp7.Size = new System.Drawing.Size(45, 13);
            this.labelCustomCmp7.TabIndex = 146;
            this.labelCustomCmp7.Text = "Ex: 1,82";
            this.labelCustomCmp7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPeso
            // 
            this.txtPeso.AutoSizeFont = false;
            this.txtPeso.BackColor = System.Drawing.Color.White;
            this.txtPeso.BoundText = "";
            this.txtPeso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPeso.ForeColor = System.Drawing.Color.Black;
            this.txtPeso.IsEnterIgnoreTab = false;
            this.txtPeso.Location = new System.Drawing.Point(62, 85);
            this.txtPeso.MaxLength = 5;
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(65, 25);
            this.txtPeso.TabIndex = 145;
            this.txtPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPeso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtPeso.TextFormat = "{0:##0.00}";
            this.txtPeso.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(15, 81);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(40, 19);
            this.labelCmp3.TabIndex = 144;
            this.labelCmp3.Text = "Peso:";
            // 
            // txtIdade
            // 
            this.txtIdade.AutoSizeFont = false;
            this.txtIdade.BackColor = System.Drawing.Color.White;
            this.txtIdade.BoundText = "";
            this.txtIdade.Enabled = false;
            this.txtIdade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtIdade.ForeColor = System.Drawing.Color.Black;
            this.txtIdade.IsEnterIgnoreTab = false;
            this.txtIdade.Location = new System.Drawing.Point(62, 54);
            this.txtIdade.MaxLength = 5;
            this.txtIdade.Name = "txtIdade";
            this.txtIdade.Size = new System.Drawing.Size(65, 25);
            this.txtIdade.TabIndex = 143;
            this.txtIdade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIdade.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Inteiro;
            this.txtIdade.TextFormat = "";
            this.txtIdade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            // 
            // txtAltura
            // 
            this.txtAltura.AutoSizeFont = false;
            this.txtAltura.BackColor = System.Drawing.Color.White;
            this.txtAltura.BoundText = "";
            this.txtAltura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAltura.ForeColor = System.Drawing.Color.Black;
            this.txtAltura.IsEnterIgnoreTab = false;
            this.txtAltura.Location = new System.Drawing.Point(62, 24);
            this.txtAltura.MaxLength = 5;
            this.txtAltura.Name = "txtAltura";
            this.txtAltura.Size = new System.Drawing.Size(65, 25);
            this.txtAltura.TabIndex = 142;
            this.txtAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAltura.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtAltura.TextFormat = "{0:##0.00}";
            this.txtAltura.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(9, 51);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(46, 19);
            this.labelCmp1.TabIndex = 141;
            this.labelCmp1.Text = "Idade:";
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 20);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(49, 19);
            this.labelCmp2.TabIndex = 140;
            this.labelCmp2.Text = "Altura:";
            // 
            // txtQuadril
            // 
            this.txtQuadril.AutoSizeFont = false;
            this.txtQuadril.BackColor = System.Drawing.Color.White;
            this.txtQuadril.BoundText = "";
            this.txtQuadril.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtQuadril.ForeColor = System.Drawing.Color.Black;
            this.txtQuadril.IsEnterIgnoreTab = false;
            this.txtQuadril.Location = new System.Drawing.Point(203, 85);
            this.txtQuadril.MaxLength = 5;
            this.txtQuadril.Name = "txtQuadril";
            this.txtQuadril.Size = new System.Drawing.Size(65, 25);
            this.txtQuadril.TabIndex = 14;
            this.txtQuadril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuadril.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtQuadril.TextFormat = "{0:##0.0}";
            this.txtQuadril.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            // 
            // txtCintura
            // 
            this.txtCintura.AutoSizeFont = false;
            this.txtCintura.BackColor = System.Drawing.Color.White;
            this.txtCintura.BoundText = "";
            this.txtCintura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCintura.ForeColor = System.Drawing.Color.Black;
            this.txtCintura.IsEnterIgnoreTab = false;
            this.txtCintura.Location = new System.Drawing.Point(203, 55);
            this.txtCintura.MaxLength = 5;
            this.txtCintura.Name = "txtCintura";
            this.txtCintura.Size = new System.Drawing.Size(65, 25);
            this.txtCintura.TabIndex = 13;
            this.txtCintura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCintura.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtCintura.TextFormat = "{0:##0.0}";
            this.txtCintura.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            // 
            // txtAbdomen
            // 
            this.txtAbdomen.AutoSizeFont = false;
            this.txtAbdomen.BackColor = System.Drawing.Color.White;
            this.txtAbdomen.BoundText = "";
            this.txtAbdomen.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAbdomen.ForeColor = System.Drawing.Color.Black;
            this.txtAbdomen.IsEnterIgnoreTab = false;
            this.txtAbdomen.Location = new System.Drawing.Point(203, 25);
            this.txtAbdomen.MaxLength = 5;
            this.txtAbdomen.Name = "txtAbdomen";
            this.txtAbdomen.Size = new System.Drawing.Size(65, 25);
            this.txtAbdomen.TabIndex = 12;
            this.txtAbdomen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAbdomen.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Valor;
            this.txtAbdomen.TextFormat = "{0:##0.0}";
            this.txtAbdomen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(146, 82);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(57, 19);
            this.labelCmp11.TabIndex = 7;
            this.labelCmp11.Text = "Quadril:";
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(145, 51);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(57, 19);
            this.labelCmp10.TabIndex = 6;
            this.labelCmp10.Text = "Cintura:";
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(131, 20);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(72, 19);
            this.labelCmp9.TabIndex = 5;
            this.labelCmp9.Text = "Abdômen:";
            // 
            // panelCustomCmp1
            // 
            this.panelCustomCmp1.BackColor = System.Drawing.Color.Yellow;
            this.panelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp1.Location = new System.Drawing.Point(59, 21);
            this.panelCustomCmp1.Name = "panelCustomCmp1";
            this.panelCustomCmp1.Size = new System.Drawing.Size(71, 92);
            this.panelCustomCmp1.TabIndex = 138;
            // 
            // AvaliacaoBioimpedanciaUsc
            // 
            this.Name = "AvaliacaoBioimpedanciaUsc";
            this.Size = new System.Drawing.Size(757, 495);
            this.pnlContainerControl.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.groupBoxCmp6.ResumeLayout(false);
            this.grpMuscEsq.ResumeLayout(false);
            this.grpGordCorp.ResumeLayout(false);
            this.grpImc.ResumeLayout(false);
            this.groupBoxCmp5.ResumeLayout(false);
            this.groupBoxCmp5.PerformLayout();
            this.groupBoxCmp4.ResumeLayout(false);
            this.groupBoxCmp4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GroupBoxCmp groupBoxCmp1;
        private GroupBoxCmp groupBoxCmp5;
        private TextBoxCmp txtMetabolismoBasal;
        private TextBoxCmp txtMetabolismoRepouso;
        private LabelCmp labelCmp4;
        private TextBoxCmp txtMusculoEsqueletico;
        private TextBoxCmp txtGorduraCorporal;
        private TextBoxCmp txtIdadeBiologica;
        private TextBoxCmp txtGorduraVisceral;
        private TextBoxCmp txtImc;
        private LabelCmp labelCmp14;
        private LabelCmp labelCmp16;
        private LabelCmp labelCmp18;
        private LabelCmp labelCmp17;
        private GroupBoxCmp groupBoxCmp4;
        private TextBoxCmp txtPeso;
        private LabelCmp labelCmp3;
        private TextBoxCmp txtIdade;
        private TextBoxCmp txtAltura;
        private LabelCmp labelCmp1;
        private LabelCmp labelCmp2;
        private TextBoxCmp txtQuadril;
        private TextBoxCmp txtCintura;
        private TextBoxCmp txtAbdomen;
        private LabelCmp labelCmp11;
        private LabelCmp labelCmp10;
        private LabelCmp labelCmp9;
        private PanelCustomCmp panelCustomCmp1;
        private ComboBoxCmp cmbAvaliador;
        private GroupBoxCmp grpGordCorp;
        private LabelCustomCmp lblPesoMuitoAltoGordCorp;
        private LabelCustomCmp lblPesoMuitoAltoGordCorpCol;
        private LabelCustomCmp lblPesoAltoGordCorp;
        private LabelCustomCmp lblPesoAltoGordCorpCol;
        private LabelCustomCmp lblPesoNormalGordCorp;
        private LabelCustomCmp lblPesoNormalGordCorpCol;
        private LabelCustomCmp lblPesoBaixoGordCorp;
        private LabelCustomCmp lblPesoBaixoGordCorpCol;
        private GroupBoxCmp grpImc;
        private LabelCustomCmp lblObesidadeImc;
        private LabelCustomCmp lblObesidadeImcCol;
        private LabelCustomCmp lblSobrepesoImc;
        private LabelCustomCmp lblSobrepesoImcCol;
        private LabelCustomCmp lblPesoNormalImc;
        private LabelCustomCmp lblPesoNormalImcCol;
        private LabelCustomCmp lblPesoBaixoImc;
        private LabelCustomCmp lblPesoBaixoImcCol;
        private GroupBoxCmp grpMuscEsq;
        private LabelCustomCmp lblPesoMuitoAltoMuscEsq;
        private LabelCustomCmp lblPesoMuitoAltoMuscEsqCol;
        private LabelCustomCmp lblPesoAltoMuscEsq;
        private LabelCustomCmp lblPesoAltoMuscEsqCol;
        private LabelCustomCmp lblPesoNormalMuscEsq;
        private LabelCustomCmp lblPesoNormalMuscEsqCol;
        private LabelCustomCmp lblPesoBaixoMuscEsq;
        private LabelCustomCmp lblPesoBaixoMuscEsqCol;
        private GroupBoxCmp groupBoxCmp6;
        private LabelCustomCmp lblPesoPerigosoGordVisc;
        private LabelCustomCmp lblPesoPerigosoGordViscCol;
        private LabelCustomCmp lblPesoMuitoAltoGordVisc;
        private LabelCustomCmp lblPesoMuitoAltoGordViscCol;
        private LabelCustomCmp lblPesoAltoGordVisc;
        private LabelCustomCmp lblPesoAltoGordViscCol;
        private LabelCustomCmp lblPesoMedioGordVisc;
        private LabelCustomCmp lblPesoMedioGordViscCol;
        private LabelCustomCmp lblPesoNormalGordVisc;
        private LabelCustomCmp lblPesoNormalGordViscCol;
        private LabelCustomCmp lblPesoBaixoGordVisc;
        private LabelCustomCmp lblPesoBaixoGordViscCol;
        private DateTimePickerCmp dtpDataAvaliacao;
        private ComboBoxCmp cmbMetabBasalNivel;
        private GroupBoxCmp groupBoxCmp2;
        private LabelCmp labelCmp7;
        private LabelCmp labelCmp6;
        private LabelCmp labelCmp5;
        private DateTimePickerCmp dtpDataValidade;
        private LabelCustomCmp labelCustomCmp2;
        private LabelCustomCmp labelCustomCmp4;
        private LabelCustomCmp labelCustomCmp3;
        private LabelCustomCmp labelCustomCmp1;
        private LabelCmp labelCmp8;
        private LabelCmp labelCmp15;
        private LabelCustomCmp labelCustomCmp5;
        private LabelCustomCmp lblResumoGordVisc;
        private LabelCustomCmp lblResumoMuscEsq;
        private LabelCustomCmp lblResumoGordCorp;
        private LabelCustomCmp lblResumoImc;
        private LabelCustomCmp labelCustomCmp12;
        private LabelCustomCmp labelCustomCmp11;
        private LabelCustomCmp labelCustomCmp10;
        private LabelCustomCmp labelCustomCmp9;
        private LabelCustomCmp labelCustomCmp8;
        private LabelCustomCmp labelCustomCmp7;
        private LabelCustomCmp labelCustomCmp6;
        private LinkLabelCustomCmp lnkDicaAuditoria;
        private LinkLabelCustomCmp lnkDicaRenovar;
    }
}
