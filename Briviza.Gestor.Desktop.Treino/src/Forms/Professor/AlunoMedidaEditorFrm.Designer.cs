using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    partial class AlunoMedidaEditorFrm
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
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
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCadastro = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.dtpProxAfericao = new Briviza.Gestor.Library.Components.Windows.Common.DateTimePickerCmp();
            this.txtObservacao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtQuadril = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtAbdomen = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtTorax = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtIMC = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPeso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtPanturDir = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtPanturEsq = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCoxaDir = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtCoxaEsq = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtBracoDir = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtBracoEsq = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.uscAlunoResumo = new Briviza.Gestor.Desktop.Treino.Components.AlunoResumoUsc();
            this.txtCintura = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlFormTitle.SuspendLayout();
            this.pnlFormContainer.SuspendLayout();
            this.grpCadastro.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlMenu.Size = new System.Drawing.Size(761, 28);
            this.pnlMenu.TabIndex = 10;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Location = new System.Drawing.Point(0, 475);
            this.pnlBottom.Size = new System.Drawing.Size(470, 30);
            this.pnlBottom.TabIndex = 12;
            // 
            // pnlFormTitle
            // 
            this.pnlFormTitle.Size = new System.Drawing.Size(470, 20);
            this.pnlFormTitle.TabIndex = 2;
            // 
            // pnlFormContainer
            // 
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp2);
            this.pnlFormContainer.Controls.Add(this.groupBoxCmp1);
            this.pnlFormContainer.Controls.Add(this.uscAlunoResumo);
            this.pnlFormContainer.Controls.Add(this.grpCadastro);
            this.pnlFormContainer.Size = new System.Drawing.Size(472, 507);
            this.pnlFormContainer.Controls.SetChildIndex(this.grpCadastro, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.uscAlunoResumo, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp1, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlFormTitle, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlMenu, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlFormContainer.Controls.SetChildIndex(this.groupBoxCmp2, 0);
            // 
            // pgbCarregando
            // 
            this.pgbCarregando.TabIndex = 8;
            this.pgbCarregando.Tag = -1;
            // 
            // lblTituloJanela
            // 
            this.lblTituloJanela.Size = new System.Drawing.Size(222, 19);
            this.lblTituloJanela.TabIndex = 9;
            this.lblTituloJanela.Text = "Aferição de Medidas - Cadastro";
            // 
            // grpCadastro
            // 
            this.grpCadastro.BackColor = System.Drawing.Color.Transparent;
            this.grpCadastro.Controls.Add(this.labelCmp14);
            this.grpCadastro.Controls.Add(this.dtpProxAfericao);
            this.grpCadastro.Controls.Add(this.txtObservacao);
            this.grpCadastro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCadastro.ForeColor = System.Drawing.Color.Black;
            this.grpCadastro.Location = new System.Drawing.Point(8, 170);
            this.grpCadastro.Name = "grpCadastro";
            this.grpCadastro.Size = new System.Drawing.Size(453, 117);
            this.grpCadastro.TabIndex = 0;
            this.grpCadastro.TabStop = false;
            this.grpCadastro.Text = "Observação";
            // 
            // labelCmp14
            // 
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(332, 34);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(116, 39);
            this.labelCmp14.TabIndex = 36;
            this.labelCmp14.Text = "Data prevista da próxima Aferição";
            // 
            // dtpProxAfericao
            // 
            this.dtpProxAfericao.BackColor = System.Drawing.Color.MidnightBlue;
            this.dtpProxAfericao.CustomFormat = "dd/MM/yyyy";
            this.dtpProxAfericao.Enabled = false;
            this.dtpProxAfericao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.dtpProxAfericao.ForeColor = System.Drawing.Color.Black;
            this.dtpProxAfericao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpProxAfericao.IsNullValue = true;
            this.dtpProxAfericao.Location = new System.Drawing.Point(336, 77);
            this.dtpProxAfericao.MaxDate = new DateTime(0L);
            this.dtpProxAfericao.MinDate = new DateTime(0L);
            this.dtpProxAfericao.MinimumSize = new System.Drawing.Size(105, 25);
            this.dtpProxAfericao.Name = "dtpProxAfericao";
            this.dtpProxAfericao.Size = new System.Drawing.Size(105, 25);
            this.dtpProxAfericao.TabIndex = 35;
            this.dtpProxAfericao.UseLimitValidation = false;
            this.dtpProxAfericao.Value = new DateTime(0L);
            // 
            // txtObservacao
            // 
            this.txtObservacao.AutoSizeFont = false;
            this.txtObservacao.BackColor = System.Drawing.Color.White;
            this.txtObservacao.BoundText = "";
            this.txtObservacao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtObservacao.ForeColor = System.Drawing.Color.Black;
            this.txtObservacao.IsEnterIgnoreTab = false;
            this.txtObservacao.Location = new System.Drawing.Point(10, 23);
            this.txtObservacao.MaxLength = 1024;
            this.txtObservacao.Multiline = true;
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObservacao.Size = new System.Drawing.Size(320, 80);
            this.txtObservacao.TabIndex = 3;
            this.txtObservacao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtObservacao.TextFormat = null;
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.txtCintura);
            this.groupBoxCmp1.Controls.Add(this.labelCmp15);
            this.groupBoxCmp1.Controls.Add(this.txtQuadril);
            this.groupBoxCmp1.Controls.Add(this.labelCmp5);
            this.groupBoxCmp1.Controls.Add(this.txtAbdomen);
            this.groupBoxCmp1.Controls.Add(this.labelCmp4);
            this.groupBoxCmp1.Controls.Add(this.txtTorax);
            this.groupBoxCmp1.Controls.Add(this.labelCmp3);
            this.groupBoxCmp1.Controls.Add(this.txtIMC);
            this.groupBoxCmp1.Controls.Add(this.labelCmp2);
            this.groupBoxCmp1.Controls.Add(this.txtPeso);
            this.groupBoxCmp1.Controls.Add(this.labelCmp16);
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(8, 293);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(220, 176);
            this.groupBoxCmp1.TabIndex = 149;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Principal";
            // 
            // txtQuadril
            // 
            this.txtQuadril.AutoSizeFont = false;
            this.txtQuadril.BackColor = System.Drawing.Color.White;
            this.txtQuadril.BoundText = "";
            this.txtQuadril.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtQuadril.ForeColor = System.Drawing.Color.Black;
            this.txtQuadril.IsEnterIgnoreTab = false;
            this.txtQuadril.Location = new System.Drawing.Point(10, 139);
            this.txtQuadril.MaxLength = 10;
            this.txtQuadril.Name = "txtQuadril";
            this.txtQuadril.Size = new System.Drawing.Size(83, 25);
            this.txtQuadril.TabIndex = 156;
            this.txtQuadril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuadril.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtQuadril.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtQuadril, " de quadril");
            this.txtQuadril.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(6, 118);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(54, 19);
            this.labelCmp5.TabIndex = 155;
            this.labelCmp5.Text = "Quadril";
            // 
            // txtAbdomen
            // 
            this.txtAbdomen.AutoSizeFont = false;
            this.txtAbdomen.BackColor = System.Drawing.Color.White;
            this.txtAbdomen.BoundText = "";
            this.txtAbdomen.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAbdomen.ForeColor = System.Drawing.Color.Black;
            this.txtAbdomen.IsEnterIgnoreTab = false;
            this.txtAbdomen.Location = new System.Drawing.Point(99, 90);
            this.txtAbdomen.MaxLength = 10;
            this.txtAbdomen.Name = "txtAbdomen";
            this.txtAbdomen.Size = new System.Drawing.Size(83, 25);
            this.txtAbdomen.TabIndex = 154;
            this.txtAbdomen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAbdomen.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtAbdomen.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtAbdomen, " de abdômen");
            this.txtAbdomen.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(95, 69);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(69, 19);
            this.labelCmp4.TabIndex = 153;
            this.labelCmp4.Text = "Abdômen";
            // 
            // txtTorax
            // 
            this.txtTorax.AutoSizeFont = false;
            this.txtTorax.BackColor = System.Drawing.Color.White;
            this.txtTorax.BoundText = "";
            this.txtTorax.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtTorax.ForeColor = System.Drawing.Color.Black;
            this.txtTorax.IsEnterIgnoreTab = false;
            this.txtTorax.Location = new System.Drawing.Point(10, 90);
            this.txtTorax.MaxLength = 10;
            this.txtTorax.Name = "txtTorax";
            this.txtTorax.Size = new System.Drawing.Size(83, 25);
            this.txtTorax.TabIndex = 152;
            this.txtTorax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTorax.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtTorax.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtTorax, " de tórax");
            this.txtTorax.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 69);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(41, 19);
            this.labelCmp3.TabIndex = 151;
            this.labelCmp3.Text = "Tórax";
            // 
            // txtIMC
            // 
            this.txtIMC.AutoSizeFont = false;
            this.txtIMC.BackColor = System.Drawing.Color.White;
            this.txtIMC.BoundText = "";
            this.txtIMC.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtIMC.ForeColor = System.Drawing.Color.Black;
            this.txtIMC.IsEnterIgnoreTab = false;
            this.txtIMC.Location = new System.Drawing.Point(99, 41);
            this.txtIMC.MaxLength = 10;
            this.txtIMC.Name = "txtIMC";
            this.txtIMC.Size = new System.Drawing.Size(83, 25);
            this.txtIMC.TabIndex = 150;
            this.txtIMC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIMC.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtIMC.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtIMC, " de % de Gordura");
            this.txtIMC.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(95, 20);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(75, 19);
            this.labelCmp2.TabIndex = 149;
            this.labelCmp2.Text = "% Gordura";
            // 
            // txtPeso
            // 
            this.txtPeso.AutoSizeFont = false;
            this.txtPeso.BackColor = System.Drawing.Color.White;
            this.txtPeso.BoundText = "";
            this.txtPeso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPeso.ForeColor = System.Drawing.Color.Black;
            this.txtPeso.IsEnterIgnoreTab = false;
            this.txtPeso.Location = new System.Drawing.Point(10, 41);
            this.txtPeso.MaxLength = 10;
            this.txtPeso.Name = "txtPeso";
            this.txtPeso.Size = new System.Drawing.Size(83, 25);
            this.txtPeso.TabIndex = 148;
            this.txtPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPeso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtPeso.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtPeso, " de peso");
            this.txtPeso.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(6, 20);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(37, 19);
            this.labelCmp16.TabIndex = 147;
            this.labelCmp16.Text = "Peso";
            // 
            // groupBoxCmp2
            // 
            this.groupBoxCmp2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp2.Controls.Add(this.txtPanturDir);
            this.groupBoxCmp2.Controls.Add(this.labelCmp8);
            this.groupBoxCmp2.Controls.Add(this.txtPanturEsq);
            this.groupBoxCmp2.Controls.Add(this.labelCmp9);
            this.groupBoxCmp2.Controls.Add(this.txtCoxaDir);
            this.groupBoxCmp2.Controls.Add(this.labelCmp6);
            this.groupBoxCmp2.Controls.Add(this.txtCoxaEsq);
            this.groupBoxCmp2.Controls.Add(this.labelCmp7);
            this.groupBoxCmp2.Controls.Add(this.txtBracoDir);
            this.groupBoxCmp2.Controls.Add(this.labelCmp12);
            this.groupBoxCmp2.Controls.Add(this.txtBracoEsq);
            this.groupBoxCmp2.Controls.Add(this.labelCmp11);
            this.groupBoxCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp2.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp2.Location = new System.Drawing.Point(238, 293);
            this.groupBoxCmp2.Name = "groupBoxCmp2";
            this.groupBoxCmp2.Size = new System.Drawing.Size(223, 176);
            this.groupBoxCmp2.TabIndex = 150;
            this.groupBoxCmp2.TabStop = false;
            this.groupBoxCmp2.Text = "Secundária";
            // 
            // txtPanturDir
            // 
            this.txtPanturDir.AutoSizeFont = false;
            this.txtPanturDir.BackColor = System.Drawing.Color.White;
            this.txtPanturDir.BoundText = "";
            this.txtPanturDir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPanturDir.ForeColor = System.Drawing.Color.Black;
            this.txtPanturDir.IsEnterIgnoreTab = false;
            this.txtPanturDir.Location = new System.Drawing.Point(99, 139);
            this.txtPanturDir.MaxLength = 10;
            this.txtPanturDir.Name = "txtPanturDir";
            this.txtPanturDir.Size = new System.Drawing.Size(83, 25);
            this.txtPanturDir.TabIndex = 166;
            this.txtPanturDir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPanturDir.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtPanturDir.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtPanturDir, " de panturrilha direita");
            this.txtPanturDir.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(95, 118);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(78, 19);
            this.labelCmp8.TabIndex = 165;
            this.labelCmp8.Text = "Pantur. Dir.";
            // 
            // txtPanturEsq
            // 
            this.txtPanturEsq.AutoSizeFont = false;
            this.txtPanturEsq.BackColor = System.Drawing.Color.White;
            this.txtPanturEsq.BoundText = "";
            this.txtPanturEsq.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPanturEsq.ForeColor = System.Drawing.Color.Black;
            this.txtPanturEsq.IsEnterIgnoreTab = false;
            this.txtPanturEsq.Location = new System.Drawing.Point(10, 139);
            this.txtPanturEsq.MaxLength = 10;
            this.txtPanturEsq.Name = "txtPanturEsq";
            this.txtPanturEsq.Size = new System.Drawing.Size(83, 25);
            this.txtPanturEsq.TabIndex = 164;
            this.txtPanturEsq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPanturEsq.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtPanturEsq.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtPanturEsq, " de panturrilha esquerda");
            this.txtPanturEsq.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(6, 118);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(81, 19);
            this.labelCmp9.TabIndex = 163;
            this.labelCmp9.Text = "Pantur. Esq.";
            // 
            // txtCoxaDir
            // 
            this.txtCoxaDir.AutoSizeFont = false;
            this.txtCoxaDir.BackColor = System.Drawing.Color.White;
            this.txtCoxaDir.BoundText = "";
            this.txtCoxaDir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCoxaDir.ForeColor = System.Drawing.Color.Black;
            this.txtCoxaDir.IsEnterIgnoreTab = false;
            this.txtCoxaDir.Location = new System.Drawing.Point(99, 91);
            this.txtCoxaDir.MaxLength = 10;
            this.txtCoxaDir.Name = "txtCoxaDir";
            this.txtCoxaDir.Size = new System.Drawing.Size(83, 25);
            this.txtCoxaDir.TabIndex = 162;
            this.txtCoxaDir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoxaDir.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtCoxaDir.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCoxaDir, " de coxa direita");
            this.txtCoxaDir.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(95, 70);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(64, 19);
            this.labelCmp6.TabIndex = 161;
            this.labelCmp6.Text = "Coxa Dir.";
            // 
            // txtCoxaEsq
            // 
            this.txtCoxaEsq.AutoSizeFont = false;
            this.txtCoxaEsq.BackColor = System.Drawing.Color.White;
            this.txtCoxaEsq.BoundText = "";
            this.txtCoxaEsq.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCoxaEsq.ForeColor = System.Drawing.Color.Black;
            this.txtCoxaEsq.IsEnterIgnoreTab = false;
            this.txtCoxaEsq.Location = new System.Drawing.Point(10, 91);
            this.txtCoxaEsq.MaxLength = 10;
            this.txtCoxaEsq.Name = "txtCoxaEsq";
            this.txtCoxaEsq.Size = new System.Drawing.Size(83, 25);
            this.txtCoxaEsq.TabIndex = 160;
            this.txtCoxaEsq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoxaEsq.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtCoxaEsq.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCoxaEsq, " de coxa esquerda");
            this.txtCoxaEsq.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(6, 70);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(67, 19);
            this.labelCmp7.TabIndex = 159;
            this.labelCmp7.Text = "Coxa Esq.";
            // 
            // txtBracoDir
            // 
            this.txtBracoDir.AutoSizeFont = false;
            this.txtBracoDir.BackColor = System.Drawing.Color.White;
            this.txtBracoDir.BoundText = "";
            this.txtBracoDir.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBracoDir.ForeColor = System.Drawing.Color.Black;
            this.txtBracoDir.IsEnterIgnoreTab = false;
            this.txtBracoDir.Location = new System.Drawing.Point(99, 41);
            this.txtBracoDir.MaxLength = 10;
            this.txtBracoDir.Name = "txtBracoDir";
            this.txtBracoDir.Size = new System.Drawing.Size(83, 25);
            this.txtBracoDir.TabIndex = 158;
            this.txtBracoDir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBracoDir.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtBracoDir.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtBracoDir, " de braço direito");
            this.txtBracoDir.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(95, 20);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(68, 19);
            this.labelCmp12.TabIndex = 157;
            this.labelCmp12.Text = "Braço Dir.";
            // 
            // txtBracoEsq
            // 
            this.txtBracoEsq.AutoSizeFont = false;
            this.txtBracoEsq.BackColor = System.Drawing.Color.White;
            this.txtBracoEsq.BoundText = "";
            this.txtBracoEsq.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBracoEsq.ForeColor = System.Drawing.Color.Black;
            this.txtBracoEsq.IsEnterIgnoreTab = false;
            this.txtBracoEsq.Location = new System.Drawing.Point(10, 41);
            this.txtBracoEsq.MaxLength = 10;
            this.txtBracoEsq.Name = "txtBracoEsq";
            this.txtBracoEsq.Size = new System.Drawing.Size(83, 25);
            this.txtBracoEsq.TabIndex = 148;
            this.txtBracoEsq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBracoEsq.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtBracoEsq.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtBracoEsq, " de braço esquerdo");
            this.txtBracoEsq.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(6, 20);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(71, 19);
            this.labelCmp11.TabIndex = 147;
            this.labelCmp11.Text = "Braço Esq.";
            // 
            // uscAlunoResumo
            // 
            this.uscAlunoResumo.AutoSize = true;
            this.uscAlunoResumo.BackColor = System.Drawing.Color.Transparent;
            this.uscAlunoResumo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAlunoResumo.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.None;
            this.uscAlunoResumo.Location = new System.Drawing.Point(8, 50);
            this.uscAlunoResumo.Margin = new System.Windows.Forms.Padding(6);
            this.uscAlunoResumo.Name = "uscAlunoResumo";
            this.uscAlunoResumo.Size = new System.Drawing.Size(456, 244);
            this.uscAlunoResumo.TabIndex = 153;
            // 
            // txtCintura
            // 
            this.txtCintura.AutoSizeFont = false;
            this.txtCintura.BackColor = System.Drawing.Color.White;
            this.txtCintura.BoundText = "";
            this.txtCintura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCintura.ForeColor = System.Drawing.Color.Black;
            this.txtCintura.IsEnterIgnoreTab = false;
            this.txtCintura.Location = new System.Drawing.Point(99, 139);
            this.txtCintura.MaxLength = 10;
            this.txtCintura.Name = "txtCintura";
            this.txtCintura.Size = new System.Drawing.Size(83, 25);
            this.txtCintura.TabIndex = 160;
            this.txtCintura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCintura.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Currency;
            this.txtCintura.TextFormat = null;
            this.ttpBase.SetToolTip(this.txtCintura, "de cintura");
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(95, 118);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(54, 19);
            this.labelCmp15.TabIndex = 159;
            this.labelCmp15.Text = "Cintura";
            // 
            // AlunoMedidaEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 507);
            this.MaximumSize = new System.Drawing.Size(472, 507);
            this.MinimumSize = new System.Drawing.Size(472, 507);
            this.Name = "AlunoMedidaEditorFrm";
            this.Text = "Aferição de Medidas - Cadastro";
            this.Title = "Aferição de Medidas - Cadastro";
            this.UseLimpar = false;
            this.UseNavegar = false;
            this.UseSep1 = false;
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.pnlFormContainer.PerformLayout();
            this.grpCadastro.ResumeLayout(false);
            this.grpCadastro.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.ResumeLayout(false);

        }

        private GroupBoxCmp grpCadastro;
        private TextBoxCmp txtObservacao;
        private LabelCmp labelCmp16;
        private TextBoxCmp txtPeso;
        private TextBoxCmp txtIMC;
        private LabelCmp labelCmp2;
        private GroupBoxCmp groupBoxCmp1;
        private TextBoxCmp txtAbdomen;
        private LabelCmp labelCmp4;
        private TextBoxCmp txtTorax;
        private LabelCmp labelCmp3;
        private LabelCmp labelCmp5;
        private TextBoxCmp txtQuadril;
        private DateTimePickerCmp dtpProxAfericao;
        private LabelCmp labelCmp14;
        private GroupBoxCmp groupBoxCmp2;
        private TextBoxCmp txtPanturDir;
        private LabelCmp labelCmp8;
        private TextBoxCmp txtPanturEsq;
        private LabelCmp labelCmp9;
        private TextBoxCmp txtCoxaDir;
        private LabelCmp labelCmp6;
        private TextBoxCmp txtCoxaEsq;
        private LabelCmp labelCmp7;
        private TextBoxCmp txtBracoDir;
        private LabelCmp labelCmp12;
        private TextBoxCmp txtBracoEsq;
        private LabelCmp labelCmp11;
        private Components.AlunoResumoUsc uscAlunoResumo;
        private TextBoxCmp txtCintura;
        private LabelCmp labelCmp15;
    }
}
