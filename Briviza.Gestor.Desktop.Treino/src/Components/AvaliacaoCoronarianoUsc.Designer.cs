namespace Briviza.Gestor.Desktop.Treino.Components
{
    partial class AvaliacaoCoronarianoUsc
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp12 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblRiscoMuitoAlto = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoMuitoAltoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoAlto = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoAltoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoModerado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoModeradoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoMedia = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoMediaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoBaixo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoBaixoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoMuitoBaixo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilFaixaEtaria = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblRiscoMuitoBaixoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRisco = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp27 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp11 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoPressao = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbRiscoPressao = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp10 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoColesterol = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbRiscoColesterol = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp9 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoTabagismo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbRiscoTabagismo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp8 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoHistFam = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbRiscoHistFam = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp7 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoExerc = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbRiscoExerc = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp6 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoPeso = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbRiscoPeso = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoSexo = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbRiscoSexo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoIdade = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbRiscoIdade = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.pnlContainerControl.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp12.SuspendLayout();
            this.groupBoxCmp11.SuspendLayout();
            this.groupBoxCmp10.SuspendLayout();
            this.groupBoxCmp9.SuspendLayout();
            this.groupBoxCmp8.SuspendLayout();
            this.groupBoxCmp7.SuspendLayout();
            this.groupBoxCmp6.SuspendLayout();
            this.groupBoxCmp5.SuspendLayout();
            this.groupBoxCmp4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContainerControl
            // 
            this.pnlContainerControl.Controls.Add(this.groupBoxCmp1);
            this.pnlContainerControl.Size = new System.Drawing.Size(754, 492);
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp12);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp11);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp10);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp9);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp8);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp7);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp6);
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
            this.groupBoxCmp1.Text = "Risco Coronariano";
            // 
            // groupBoxCmp12
            // 
            this.groupBoxCmp12.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp12.Controls.Add(this.lblRiscoMuitoAlto);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoMuitoAltoCol);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoAlto);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoAltoCol);
            this.groupBoxCmp12.Controls.Add(this.labelCustomCmp13);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoModerado);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoModeradoCol);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoMedia);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoMediaCol);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoBaixo);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoBaixoCol);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoMuitoBaixo);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoCinturaQuadrilFaixaEtaria);
            this.groupBoxCmp12.Controls.Add(this.lblRiscoMuitoBaixoCol);
            this.groupBoxCmp12.Controls.Add(this.txtRisco);
            this.groupBoxCmp12.Controls.Add(this.labelCmp27);
            this.groupBoxCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp12.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp12.Location = new System.Drawing.Point(11, 259);
            this.groupBoxCmp12.Name = "groupBoxCmp12";
            this.groupBoxCmp12.Size = new System.Drawing.Size(732, 122);
            this.groupBoxCmp12.TabIndex = 15;
            this.groupBoxCmp12.TabStop = false;
            this.groupBoxCmp12.Text = "Classificação de Risco";
            // 
            // lblRiscoMuitoAlto
            // 
            this.lblRiscoMuitoAlto.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoMuitoAlto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoMuitoAlto.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoMuitoAlto.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoMuitoAlto.Location = new System.Drawing.Point(541, 78);
            this.lblRiscoMuitoAlto.Name = "lblRiscoMuitoAlto";
            this.lblRiscoMuitoAlto.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoMuitoAlto.TabIndex = 32;
            this.lblRiscoMuitoAlto.Text = "De 41 a 60";
            this.lblRiscoMuitoAlto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoMuitoAltoCol
            // 
            this.lblRiscoMuitoAltoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoMuitoAltoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoMuitoAltoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoMuitoAltoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoMuitoAltoCol.Location = new System.Drawing.Point(541, 60);
            this.lblRiscoMuitoAltoCol.Name = "lblRiscoMuitoAltoCol";
            this.lblRiscoMuitoAltoCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoMuitoAltoCol.TabIndex = 31;
            this.lblRiscoMuitoAltoCol.Text = "Muito Alto";
            this.lblRiscoMuitoAltoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoAlto
            // 
            this.lblRiscoAlto.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoAlto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoAlto.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoAlto.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoAlto.Location = new System.Drawing.Point(455, 78);
            this.lblRiscoAlto.Name = "lblRiscoAlto";
            this.lblRiscoAlto.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoAlto.TabIndex = 30;
            this.lblRiscoAlto.Text = "De 32 a 40";
            this.lblRiscoAlto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoAltoCol
            // 
            this.lblRiscoAltoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoAltoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoAltoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoAltoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoAltoCol.Location = new System.Drawing.Point(455, 60);
            this.lblRiscoAltoCol.Name = "lblRiscoAltoCol";
            this.lblRiscoAltoCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoAltoCol.TabIndex = 29;
            this.lblRiscoAltoCol.Text = "Alto";
            this.lblRiscoAltoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCustomCmp13
            // 
            this.labelCustomCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp13.Location = new System.Drawing.Point(109, 99);
            this.labelCustomCmp13.Name = "labelCustomCmp13";
            this.labelCustomCmp13.Size = new System.Drawing.Size(344, 19);
            this.labelCustomCmp13.TabIndex = 28;
            this.labelCustomCmp13.Text = "* Fonte: Michigan Hearth Association";
            // 
            // lblRiscoModerado
            // 
            this.lblRiscoModerado.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoModerado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoModerado.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoModerado.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoModerado.Location = new System.Drawing.Point(369, 78);
            this.lblRiscoModerado.Name = "lblRiscoModerado";
            this.lblRiscoModerado.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoModerado.TabIndex = 27;
            this.lblRiscoModerado.Text = "De 25 a 31";
            this.lblRiscoModerado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoModeradoCol
            // 
            this.lblRiscoModeradoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoModeradoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoModeradoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoModeradoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoModeradoCol.Location = new System.Drawing.Point(369, 60);
            this.lblRiscoModeradoCol.Name = "lblRiscoModeradoCol";
            this.lblRiscoModeradoCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoModeradoCol.TabIndex = 26;
            this.lblRiscoModeradoCol.Text = "Moderado";
            this.lblRiscoModeradoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoMedia
            // 
            this.lblRiscoMedia.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoMedia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoMedia.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoMedia.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoMedia.Location = new System.Drawing.Point(283, 78);
            this.lblRiscoMedia.Name = "lblRiscoMedia";
            this.lblRiscoMedia.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoMedia.TabIndex = 25;
            this.lblRiscoMedia.Text = "De 18 a 24";
            this.lblRiscoMedia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoMediaCol
            // 
            this.lblRiscoMediaCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoMediaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoMediaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoMediaCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoMediaCol.Location = new System.Drawing.Point(283, 60);
            this.lblRiscoMediaCol.Name = "lblRiscoMediaCol";
            this.lblRiscoMediaCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoMediaCol.TabIndex = 24;
            this.lblRiscoMediaCol.Text = "Média Geral";
            this.lblRiscoMediaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoBaixo
            // 
            this.lblRiscoBaixo.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoBaixo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoBaixo.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoBaixo.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoBaixo.Location = new System.Drawing.Point(198, 78);
            this.lblRiscoBaixo.Name = "lblRiscoBaixo";
            this.lblRiscoBaixo.Size = new System.Drawing.Size(86, 19);
            this.lblRiscoBaixo.TabIndex = 23;
            this.lblRiscoBaixo.Text = "De 12 a 17";
            this.lblRiscoBaixo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoBaixoCol
            // 
            this.lblRiscoBaixoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoBaixoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoBaixoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoBaixoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoBaixoCol.Location = new System.Drawing.Point(198, 60);
            this.lblRiscoBaixoCol.Name = "lblRiscoBaixoCol";
            this.lblRiscoBaixoCol.Size = new System.Drawing.Size(86, 19);
            this.lblRiscoBaixoCol.TabIndex = 22;
            this.lblRiscoBaixoCol.Text = "Baixo";
            this.lblRiscoBaixoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoMuitoBaixo
            // 
            this.lblRiscoMuitoBaixo.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoMuitoBaixo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoMuitoBaixo.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoMuitoBaixo.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoMuitoBaixo.Location = new System.Drawing.Point(112, 78);
            this.lblRiscoMuitoBaixo.Name = "lblRiscoMuitoBaixo";
            this.lblRiscoMuitoBaixo.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoMuitoBaixo.TabIndex = 21;
            this.lblRiscoMuitoBaixo.Text = "De 6 a 11";
            this.lblRiscoMuitoBaixo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCinturaQuadrilFaixaEtaria
            // 
            this.lblRiscoCinturaQuadrilFaixaEtaria.AutoSize = true;
            this.lblRiscoCinturaQuadrilFaixaEtaria.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilFaixaEtaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRiscoCinturaQuadrilFaixaEtaria.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilFaixaEtaria.Location = new System.Drawing.Point(215, 30);
            this.lblRiscoCinturaQuadrilFaixaEtaria.Name = "lblRiscoCinturaQuadrilFaixaEtaria";
            this.lblRiscoCinturaQuadrilFaixaEtaria.Size = new System.Drawing.Size(60, 19);
            this.lblRiscoCinturaQuadrilFaixaEtaria.TabIndex = 20;
            this.lblRiscoCinturaQuadrilFaixaEtaria.Text = "(pontos)";
            // 
            // lblRiscoMuitoBaixoCol
            // 
            this.lblRiscoMuitoBaixoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoMuitoBaixoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoMuitoBaixoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoMuitoBaixoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoMuitoBaixoCol.Location = new System.Drawing.Point(112, 60);
            this.lblRiscoMuitoBaixoCol.Name = "lblRiscoMuitoBaixoCol";
            this.lblRiscoMuitoBaixoCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoMuitoBaixoCol.TabIndex = 19;
            this.lblRiscoMuitoBaixoCol.Text = "Muito Baixo";
            this.lblRiscoMuitoBaixoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRisco
            // 
            this.txtRisco.AutoSizeFont = false;
            this.txtRisco.BackColor = System.Drawing.Color.White;
            this.txtRisco.BoundText = "";
            this.txtRisco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRisco.ForeColor = System.Drawing.Color.Black;
            this.txtRisco.IsEnterIgnoreTab = false;
            this.txtRisco.Location = new System.Drawing.Point(144, 27);
            this.txtRisco.Name = "txtRisco";
            this.txtRisco.ReadOnly = true;
            this.txtRisco.Size = new System.Drawing.Size(65, 25);
            this.txtRisco.TabIndex = 18;
            this.txtRisco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRisco.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRisco.TextFormat = "";
            // 
            // labelCmp27
            // 
            this.labelCmp27.AutoSize = true;
            this.labelCmp27.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp27.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp27.ForeColor = System.Drawing.Color.Black;
            this.labelCmp27.Location = new System.Drawing.Point(6, 30);
            this.labelCmp27.Name = "labelCmp27";
            this.labelCmp27.Size = new System.Drawing.Size(119, 19);
            this.labelCmp27.TabIndex = 17;
            this.labelCmp27.Text = "Índice encontrado";
            // 
            // groupBoxCmp11
            // 
            this.groupBoxCmp11.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp11.Controls.Add(this.labelCustomCmp8);
            this.groupBoxCmp11.Controls.Add(this.txtRiscoPressao);
            this.groupBoxCmp11.Controls.Add(this.cmbRiscoPressao);
            this.groupBoxCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp11.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp11.Location = new System.Drawing.Point(386, 200);
            this.groupBoxCmp11.Name = "groupBoxCmp11";
            this.groupBoxCmp11.Size = new System.Drawing.Size(357, 59);
            this.groupBoxCmp11.TabIndex = 8;
            this.groupBoxCmp11.TabStop = false;
            this.groupBoxCmp11.Text = "8) Pressão Arterial";
            // 
            // labelCustomCmp8
            // 
            this.labelCustomCmp8.AutoSize = true;
            this.labelCustomCmp8.BackColor = System.Drawing.Color.Lavender;
            this.labelCustomCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp8.Location = new System.Drawing.Point(294, 0);
            this.labelCustomCmp8.Name = "labelCustomCmp8";
            this.labelCustomCmp8.Size = new System.Drawing.Size(51, 19);
            this.labelCustomCmp8.TabIndex = 3;
            this.labelCustomCmp8.Text = "Pontos";
            // 
            // txtRiscoPressao
            // 
            this.txtRiscoPressao.AutoSizeFont = false;
            this.txtRiscoPressao.BackColor = System.Drawing.Color.White;
            this.txtRiscoPressao.BoundText = "";
            this.txtRiscoPressao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoPressao.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoPressao.IsEnterIgnoreTab = false;
            this.txtRiscoPressao.Location = new System.Drawing.Point(298, 23);
            this.txtRiscoPressao.Name = "txtRiscoPressao";
            this.txtRiscoPressao.ReadOnly = true;
            this.txtRiscoPressao.Size = new System.Drawing.Size(47, 25);
            this.txtRiscoPressao.TabIndex = 1;
            this.txtRiscoPressao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoPressao.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRiscoPressao.TextFormat = null;
            // 
            // cmbRiscoPressao
            // 
            this.cmbRiscoPressao.AcceptAllText = false;
            this.cmbRiscoPressao.BackColor = System.Drawing.Color.White;
            this.cmbRiscoPressao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRiscoPressao.ForeColor = System.Drawing.Color.Black;
            this.cmbRiscoPressao.FormattingEnabled = true;
            this.cmbRiscoPressao.Items.AddRange(new object[] {
            "Até 119mmHg",
            "120mmHg a 130mmHg",
            "131mmHg a 140mmHg",
            "141mmHg a 160mmHg",
            "161mmHg a 180mmHg",
            "Acima de 181mmHg"});
            this.cmbRiscoPressao.Location = new System.Drawing.Point(12, 23);
            this.cmbRiscoPressao.Name = "cmbRiscoPressao";
            this.cmbRiscoPressao.Size = new System.Drawing.Size(280, 25);
            this.cmbRiscoPressao.TabIndex = 0;
            this.cmbRiscoPressao.SelectedIndexChanged += new System.EventHandler(this.cmbRiscoPressao_SelectedIndexChanged);
            // 
            // groupBoxCmp10
            // 
            this.groupBoxCmp10.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp10.Controls.Add(this.labelCustomCmp7);
            this.groupBoxCmp10.Controls.Add(this.txtRiscoColesterol);
            this.groupBoxCmp10.Controls.Add(this.cmbRiscoColesterol);
            this.groupBoxCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp10.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp10.Location = new System.Drawing.Point(11, 200);
            this.groupBoxCmp10.Name = "groupBoxCmp10";
            this.groupBoxCmp10.Size = new System.Drawing.Size(369, 59);
            this.groupBoxCmp10.TabIndex = 7;
            this.groupBoxCmp10.TabStop = false;
            this.groupBoxCmp10.Text = "7) Colesterol";
            // 
            // labelCustomCmp7
            // 
            this.labelCustomCmp7.AutoSize = true;
            this.labelCustomCmp7.BackColor = System.Drawing.Color.Lavender;
            this.labelCustomCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp7.Location = new System.Drawing.Point(308, 0);
            this.labelCustomCmp7.Name = "labelCustomCmp7";
            this.labelCustomCmp7.Size = new System.Drawing.Size(51, 19);
            this.labelCustomCmp7.TabIndex = 3;
            this.labelCustomCmp7.Text = "Pontos";
            // 
            // txtRiscoColesterol
            // 
            this.txtRiscoColesterol.AutoSizeFont = false;
            this.txtRiscoColesterol.BackColor = System.Drawing.Color.White;
            this.txtRiscoColesterol.BoundText = "";
            this.txtRiscoColesterol.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoColesterol.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoColesterol.IsEnterIgnoreTab = false;
            this.txtRiscoColesterol.Location = new System.Drawing.Point(312, 24);
            this.txtRiscoColesterol.Name = "txtRiscoColesterol";
            this.txtRiscoColesterol.ReadOnly = true;
            this.txtRiscoColesterol.Size = new System.Drawing.Size(47, 25);
            this.txtRiscoColesterol.TabIndex = 1;
            this.txtRiscoColesterol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoColesterol.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRiscoColesterol.TextFormat = null;
            // 
            // cmbRiscoColesterol
            // 
            this.cmbRiscoColesterol.AcceptAllText = false;
            this.cmbRiscoColesterol.BackColor = System.Drawing.Color.White;
            this.cmbRiscoColesterol.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRiscoColesterol.ForeColor = System.Drawing.Color.Black;
            this.cmbRiscoColesterol.FormattingEnabled = true;
            this.cmbRiscoColesterol.Items.AddRange(new object[] {
            "Abaixo de 180",
            "De 181 a 200",
            "De 201 a 220",
            "De 221 a 249",
            "De 250 a 280",
            "Acima de 281"});
            this.cmbRiscoColesterol.Location = new System.Drawing.Point(12, 23);
            this.cmbRiscoColesterol.Name = "cmbRiscoColesterol";
            this.cmbRiscoColesterol.Size = new System.Drawing.Size(294, 25);
            this.cmbRiscoColesterol.TabIndex = 0;
            this.cmbRiscoColesterol.SelectedIndexChanged += new System.EventHandler(this.cmbRiscoColesterol_SelectedIndexChanged);
            // 
            // groupBoxCmp9
            // 
            this.groupBoxCmp9.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp9.Controls.Add(this.labelCustomCmp6);
            this.groupBoxCmp9.Controls.Add(this.txtRiscoTabagismo);
            this.groupBoxCmp9.Controls.Add(this.cmbRiscoTabagismo);
            this.groupBoxCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp9.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp9.Location = new System.Drawing.Point(386, 141);
            this.groupBoxCmp9.Name = "groupBoxCmp9";
            this.groupBoxCmp9.Size = new System.Drawing.Size(357, 59);
            this.groupBoxCmp9.TabIndex = 6;
            this.groupBoxCmp9.TabStop = false;
            this.groupBoxCmp9.Text = "6) Tabagismo (Fumo)";
            // 
            // labelCustomCmp6
            // 
            this.labelCustomCmp6.AutoSize = true;
            this.labelCustomCmp6.BackColor = System.Drawing.Color.Lavender;
            this.labelCustomCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp6.Location = new System.Drawing.Point(294, -1);
            this.labelCustomCmp6.Name = "labelCustomCmp6";
            this.labelCustomCmp6.Size = new System.Drawing.Size(51, 19);
            this.labelCustomCmp6.TabIndex = 3;
            this.labelCustomCmp6.Text = "Pontos";
            // 
            // txtRiscoTabagismo
            // 
            this.txtRiscoTabagismo.AutoSizeFont = false;
            this.txtRiscoTabagismo.BackColor = System.Drawing.Color.White;
            this.txtRiscoTabagismo.BoundText = "";
            this.txtRiscoTabagismo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoTabagismo.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoTabagismo.IsEnterIgnoreTab = false;
            this.txtRiscoTabagismo.Location = new System.Drawing.Point(298, 23);
            this.txtRiscoTabagismo.Name = "txtRiscoTabagismo";
            this.txtRiscoTabagismo.ReadOnly = true;
            this.txtRiscoTabagismo.Size = new System.Drawing.Size(47, 25);
            this.txtRiscoTabagismo.TabIndex = 1;
            this.txtRiscoTabagismo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoTabagismo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRiscoTabagismo.TextFormat = null;
            // 
            // cmbRiscoTabagismo
            // 
            this.cmbRiscoTabagismo.AcceptAllText = false;
            this.cmbRiscoTabagismo.BackColor = System.Drawing.Color.White;
            this.cmbRiscoTabagismo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRiscoTabagismo.ForeColor = System.Drawing.Color.Black;
            this.cmbRiscoTabagismo.FormattingEnabled = true;
            this.cmbRiscoTabagismo.Items.AddRange(new object[] {
            "Não fumante",
            "Charuto e/ou Cachimbo",
            "Até 10 Cigarros/Dia",
            "De 11 a 20 Cigarros/Dia",
            "De 21 a 39 Cigarros/Dia",
            "Acima de 40 Cigarros/Dia"});
            this.cmbRiscoTabagismo.Location = new System.Drawing.Point(12, 23);
            this.cmbRiscoTabagismo.Name = "cmbRiscoTabagismo";
            this.cmbRiscoTabagismo.Size = new System.Drawing.Size(280, 25);
            this.cmbRiscoTabagismo.TabIndex = 0;
            this.cmbRiscoTabagismo.SelectedIndexChanged += new System.EventHandler(this.cmbRiscoTabagismo_SelectedIndexChanged);
            // 
            // groupBoxCmp8
            // 
            this.groupBoxCmp8.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp8.Controls.Add(this.labelCustomCmp5);
            this.groupBoxCmp8.Controls.Add(this.txtRiscoHistFam);
            this.groupBoxCmp8.Controls.Add(this.cmbRiscoHistFam);
            this.groupBoxCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp8.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp8.Location = new System.Drawing.Point(11, 141);
            this.groupBoxCmp8.Name = "groupBoxCmp8";
            this.groupBoxCmp8.Size = new System.Drawing.Size(369, 59);
            this.groupBoxCmp8.TabIndex = 5;
            this.groupBoxCmp8.TabStop = false;
            this.groupBoxCmp8.Text = "5) Histórico Familiar (Hereditariedade)";
            // 
            // labelCustomCmp5
            // 
            this.labelCustomCmp5.AutoSize = true;
            this.labelCustomCmp5.BackColor = System.Drawing.Color.Lavender;
            this.labelCustomCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp5.Location = new System.Drawing.Point(308, -1);
            this.labelCustomCmp5.Name = "labelCustomCmp5";
            this.labelCustomCmp5.Size = new System.Drawing.Size(51, 19);
            this.labelCustomCmp5.TabIndex = 3;
            this.labelCustomCmp5.Text = "Pontos";
            // 
            // txtRiscoHistFam
            // 
            this.txtRiscoHistFam.AutoSizeFont = false;
            this.txtRiscoHistFam.BackColor = System.Drawing.Color.White;
            this.txtRiscoHistFam.BoundText = "";
            this.txtRiscoHistFam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoHistFam.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoHistFam.IsEnterIgnoreTab = false;
            this.txtRiscoHistFam.Location = new System.Drawing.Point(312, 23);
            this.txtRiscoHistFam.Name = "txtRiscoHistFam";
            this.txtRiscoHistFam.ReadOnly = true;
            this.txtRiscoHistFam.Size = new System.Drawing.Size(47, 25);
            this.txtRiscoHistFam.TabIndex = 1;
            this.txtRiscoHistFam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoHistFam.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRiscoHistFam.TextFormat = null;
            // 
            // cmbRiscoHistFam
            // 
            this.cmbRiscoHistFam.AcceptAllText = false;
            this.cmbRiscoHistFam.BackColor = System.Drawing.Color.White;
            this.cmbRiscoHistFam.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRiscoHistFam.ForeColor = System.Drawing.Color.Black;
            this.cmbRiscoHistFam.FormattingEnabled = true;
            this.cmbRiscoHistFam.Items.AddRange(new object[] {
            "Nenhum histórico conhecido",
            "1 Parente acima de 60 anos com doença cardiovascular",
            "2 Parentes acima de 60 anos com doença cardiovascular",
            "1 Parente abaixo de 60 anos com doença cardiovascular",
            "2 Parentes abaixo de 60 anos com doença cardiovascular",
            "3 Parentes abaixo de 60 anos com doença cardiovascular"});
            this.cmbRiscoHistFam.Location = new System.Drawing.Point(12, 23);
            this.cmbRiscoHistFam.Name = "cmbRiscoHistFam";
            this.cmbRiscoHistFam.Size = new System.Drawing.Size(294, 25);
            this.cmbRiscoHistFam.TabIndex = 0;
            this.cmbRiscoHistFam.SelectedIndexChanged += new System.EventHandler(this.cmbRiscoHistFam_SelectedIndexChanged);
            // 
            // groupBoxCmp7
            // 
            this.groupBoxCmp7.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp7.Controls.Add(this.labelCustomCmp4);
            this.groupBoxCmp7.Controls.Add(this.txtRiscoExerc);
            this.groupBoxCmp7.Controls.Add(this.cmbRiscoExerc);
            this.groupBoxCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp7.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp7.Location = new System.Drawing.Point(386, 83);
            this.groupBoxCmp7.Name = "groupBoxCmp7";
            this.groupBoxCmp7.Size = new System.Drawing.Size(357, 59);
            this.groupBoxCmp7.TabIndex = 4;
            this.groupBoxCmp7.TabStop = false;
            this.groupBoxCmp7.Text = "4) Exercício Físico";
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.AutoSize = true;
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Lavender;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp4.Location = new System.Drawing.Point(294, -1);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(51, 19);
            this.labelCustomCmp4.TabIndex = 3;
            this.labelCustomCmp4.Text = "Pontos";
            // 
            // txtRiscoExerc
            // 
            this.txtRiscoExerc.AutoSizeFont = false;
            this.txtRiscoExerc.BackColor = System.Drawing.Color.White;
            this.txtRiscoExerc.BoundText = "";
            this.txtRiscoExerc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoExerc.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoExerc.IsEnterIgnoreTab = false;
            this.txtRiscoExerc.Location = new System.Drawing.Point(298, 23);
            this.txtRiscoExerc.Name = "txtRiscoExerc";
            this.txtRiscoExerc.ReadOnly = true;
            this.txtRiscoExerc.Size = new System.Drawing.Size(47, 25);
            this.txtRiscoExerc.TabIndex = 1;
            this.txtRiscoExerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoExerc.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRiscoExerc.TextFormat = null;
            // 
            // cmbRiscoExerc
            // 
            this.cmbRiscoExerc.AcceptAllText = false;
            this.cmbRiscoExerc.BackColor = System.Drawing.Color.White;
            this.cmbRiscoExerc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRiscoExerc.ForeColor = System.Drawing.Color.Black;
            this.cmbRiscoExerc.FormattingEnabled = true;
            this.cmbRiscoExerc.Items.AddRange(new object[] {
            "Esforço Ocupacional e Recreacional intenso",
            "Esforço Ocupacional e Recreacional moderado",
            "Trabalho Sedentário e Esforço Recreacional intenso",
            "Trabalho Sedentário e Esforço Recreacional moderado",
            "Trabalho Sedentário e Esforço Recreacional leve",
            "Ausência completa de qualquer exercício"});
            this.cmbRiscoExerc.Location = new System.Drawing.Point(12, 23);
            this.cmbRiscoExerc.Name = "cmbRiscoExerc";
            this.cmbRiscoExerc.Size = new System.Drawing.Size(280, 25);
            this.cmbRiscoExerc.TabIndex = 0;
            this.cmbRiscoExerc.SelectedIndexChanged += new System.EventHandler(this.cmbRiscoExerc_SelectedIndexChanged);
            // 
            // groupBoxCmp6
            // 
            this.groupBoxCmp6.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp6.Controls.Add(this.labelCustomCmp3);
            this.groupBoxCmp6.Controls.Add(this.txtRiscoPeso);
            this.groupBoxCmp6.Controls.Add(this.cmbRiscoPeso);
            this.groupBoxCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp6.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp6.Location = new System.Drawing.Point(11, 83);
            this.groupBoxCmp6.Name = "groupBoxCmp6";
            this.groupBoxCmp6.Size = new System.Drawing.Size(369, 59);
            this.groupBoxCmp6.TabIndex = 3;
            this.groupBoxCmp6.TabStop = false;
            this.groupBoxCmp6.Text = "3) Peso";
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.AutoSize = true;
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Lavender;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp3.Location = new System.Drawing.Point(308, -1);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(51, 19);
            this.labelCustomCmp3.TabIndex = 3;
            this.labelCustomCmp3.Text = "Pontos";
            // 
            // txtRiscoPeso
            // 
            this.txtRiscoPeso.AutoSizeFont = false;
            this.txtRiscoPeso.BackColor = System.Drawing.Color.White;
            this.txtRiscoPeso.BoundText = "";
            this.txtRiscoPeso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoPeso.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoPeso.IsEnterIgnoreTab = false;
            this.txtRiscoPeso.Location = new System.Drawing.Point(312, 23);
            this.txtRiscoPeso.Name = "txtRiscoPeso";
            this.txtRiscoPeso.ReadOnly = true;
            this.txtRiscoPeso.Size = new System.Drawing.Size(47, 25);
            this.txtRiscoPeso.TabIndex = 1;
            this.txtRiscoPeso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoPeso.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRiscoPeso.TextFormat = null;
            // 
            // cmbRiscoPeso
            // 
            this.cmbRiscoPeso.AcceptAllText = false;
            this.cmbRiscoPeso.BackColor = System.Drawing.Color.White;
            this.cmbRiscoPeso.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRiscoPeso.ForeColor = System.Drawing.Color.Black;
            this.cmbRiscoPeso.FormattingEnabled = true;
            this.cmbRiscoPeso.Items.AddRange(new object[] {
            "-2,3kg do peso padrão",
            "-2,3kg a +2,3kg do peso padrão",
            "+2,3kg a +9kg do peso padrão",
            "+9,1kg a +15,8kg do peso padrão",
            "+15,9kg a +22,6kg do peso padrão",
            "+22,7kg a +29,5kg do peso padrão",
            "",
            "",
            ""});
            this.cmbRiscoPeso.Location = new System.Drawing.Point(12, 23);
            this.cmbRiscoPeso.Name = "cmbRiscoPeso";
            this.cmbRiscoPeso.Size = new System.Drawing.Size(294, 25);
            this.cmbRiscoPeso.TabIndex = 0;
            this.cmbRiscoPeso.SelectedIndexChanged += new System.EventHandler(this.cmbRiscoPeso_SelectedIndexChanged);
            // 
            // groupBoxCmp5
            // 
            this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp2);
            this.groupBoxCmp5.Controls.Add(this.txtRiscoSexo);
            this.groupBoxCmp5.Controls.Add(this.cmbRiscoSexo);
            this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp5.Location = new System.Drawing.Point(386, 24);
            this.groupBoxCmp5.Name = "groupBoxCmp5";
            this.groupBoxCmp5.Size = new System.Drawing.Size(357, 59);
            this.groupBoxCmp5.TabIndex = 2;
            this.groupBoxCmp5.TabStop = false;
            this.groupBoxCmp5.Text = "2) Sexo";
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.AutoSize = true;
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Lavender;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(294, -1);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(51, 19);
            this.labelCustomCmp2.TabIndex = 3;
            this.labelCustomCmp2.Text = "Pontos";
            // 
            // txtRiscoSexo
            // 
            this.txtRiscoSexo.AutoSizeFont = false;
            this.txtRiscoSexo.BackColor = System.Drawing.Color.White;
            this.txtRiscoSexo.BoundText = "";
            this.txtRiscoSexo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoSexo.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoSexo.IsEnterIgnoreTab = false;
            this.txtRiscoSexo.Location = new System.Drawing.Point(298, 23);
            this.txtRiscoSexo.Name = "txtRiscoSexo";
            this.txtRiscoSexo.ReadOnly = true;
            this.txtRiscoSexo.Size = new System.Drawing.Size(47, 25);
            this.txtRiscoSexo.TabIndex = 1;
            this.txtRiscoSexo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoSexo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRiscoSexo.TextFormat = null;
            // 
            // cmbRiscoSexo
            // 
            this.cmbRiscoSexo.AcceptAllText = false;
            this.cmbRiscoSexo.BackColor = System.Drawing.Color.White;
            this.cmbRiscoSexo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRiscoSexo.ForeColor = System.Drawing.Color.Black;
            this.cmbRiscoSexo.FormattingEnabled = true;
            this.cmbRiscoSexo.Items.AddRange(new object[] {
            "Mulher com menos de 40 anos",
            "Mulher com 41 a 50 anos",
            "Mulher com mais de 51 anos",
            "Homem",
            "Homem atarracado",
            "Homem careca e atarracado"});
            this.cmbRiscoSexo.Location = new System.Drawing.Point(12, 23);
            this.cmbRiscoSexo.Name = "cmbRiscoSexo";
            this.cmbRiscoSexo.Size = new System.Drawing.Size(280, 25);
            this.cmbRiscoSexo.TabIndex = 0;
            this.cmbRiscoSexo.SelectedIndexChanged += new System.EventHandler(this.cmbRiscoSexo_SelectedIndexChanged);
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.labelCustomCmp1);
            this.groupBoxCmp4.Controls.Add(this.txtRiscoIdade);
            this.groupBoxCmp4.Controls.Add(this.cmbRiscoIdade);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(11, 24);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(369, 59);
            this.groupBoxCmp4.TabIndex = 1;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "1) Idade";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.AutoSize = true;
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Lavender;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(308, -1);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(51, 19);
            this.labelCustomCmp1.TabIndex = 2;
            this.labelCustomCmp1.Text = "Pontos";
            // 
            // txtRiscoIdade
            // 
            this.txtRiscoIdade.AutoSizeFont = false;
            this.txtRiscoIdade.BackColor = System.Drawing.Color.White;
            this.txtRiscoIdade.BoundText = "";
            this.txtRiscoIdade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoIdade.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoIdade.IsEnterIgnoreTab = false;
            this.txtRiscoIdade.Location = new System.Drawing.Point(312, 23);
            this.txtRiscoIdade.Name = "txtRiscoIdade";
            this.txtRiscoIdade.ReadOnly = true;
            this.txtRiscoIdade.Size = new System.Drawing.Size(47, 25);
            this.txtRiscoIdade.TabIndex = 1;
            this.txtRiscoIdade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoIdade.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Text;
            this.txtRiscoIdade.TextFormat = null;
            // 
            // cmbRiscoIdade
            // 
            this.cmbRiscoIdade.AcceptAllText = false;
            this.cmbRiscoIdade.BackColor = System.Drawing.Color.White;
            this.cmbRiscoIdade.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbRiscoIdade.ForeColor = System.Drawing.Color.Black;
            this.cmbRiscoIdade.FormattingEnabled = true;
            this.cmbRiscoIdade.Items.AddRange(new object[] {
            "10 a 20 anos",
            "21 a 30 anos",
            "31 a 40 anos",
            "41 a 50 anos",
            "51 a 60 anos",
            "61 a 70 anos"});
            this.cmbRiscoIdade.Location = new System.Drawing.Point(12, 23);
            this.cmbRiscoIdade.Name = "cmbRiscoIdade";
            this.cmbRiscoIdade.Size = new System.Drawing.Size(294, 25);
            this.cmbRiscoIdade.TabIndex = 0;
            this.cmbRiscoIdade.SelectedIndexChanged += new System.EventHandler(this.cmbRiscoIdade_SelectedIndexChanged);
            // 
            // AvaliacaoCoronarianoUsc
            // 
            this.Name = "AvaliacaoCoronarianoUsc";
            this.Size = new System.Drawing.Size(754, 492);
            this.pnlContainerControl.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp12.ResumeLayout(false);
            this.groupBoxCmp12.PerformLayout();
            this.groupBoxCmp11.ResumeLayout(false);
            this.groupBoxCmp11.PerformLayout();
            this.groupBoxCmp10.ResumeLayout(false);
            this.groupBoxCmp10.PerformLayout();
            this.groupBoxCmp9.ResumeLayout(false);
            this.groupBoxCmp9.PerformLayout();
            this.groupBoxCmp8.ResumeLayout(false);
            this.groupBoxCmp8.PerformLayout();
            this.groupBoxCmp7.ResumeLayout(false);
            this.groupBoxCmp7.PerformLayout();
            this.groupBoxCmp6.ResumeLayout(false);
            this.groupBoxCmp6.PerformLayout();
            this.groupBoxCmp5.ResumeLayout(false);
            this.groupBoxCmp5.PerformLayout();
            this.groupBoxCmp4.ResumeLayout(false);
            this.groupBoxCmp4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp1;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRiscoIdade;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoIdade;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoPeso;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRiscoPeso;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp5;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoSexo;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRiscoSexo;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp9;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoTabagismo;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRiscoTabagismo;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp8;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoHistFam;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRiscoHistFam;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp7;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoExerc;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRiscoExerc;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp10;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp7;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoColesterol;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRiscoColesterol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp5;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp3;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp2;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp1;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp11;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp8;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoPressao;
        private Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp cmbRiscoPressao;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp12;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoMuitoAlto;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoMuitoAltoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoAlto;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoAltoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp13;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoModerado;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoModeradoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoMedia;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoMediaCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoBaixo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoBaixoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoMuitoBaixo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblRiscoCinturaQuadrilFaixaEtaria;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoMuitoBaixoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRisco;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp27;
    }
}
