namespace Briviza.Gestor.Desktop.Treino.Components
{
    partial class AvaliacaoPerimetriaUsc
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
            this.groupBoxCmp9 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCircunfAbdminalMuitoElevado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCircunfAbdminalMuitoElevadoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCircunfAbdminalElevado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCircunfAbdminalElevadoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoCircunfAbdominal = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp29 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp8 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilMuitoAlto = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilMuitoAltoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilAlto = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilAltoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilModerado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilModeradoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilBaixo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRiscoCinturaQuadrilFaixaEtaria = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblRiscoCinturaQuadrilBaixoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtRiscoCinturaQuadril = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp27 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp7 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp25 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtBiepicondiloFemural = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtBiepicondiloUmeral = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp24 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtBimaleolar = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp23 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtBiestiloide = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp22 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp6 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtDirCoxaProximal = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtDirPunho = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtDirAntebraco = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtDirBracoRelaxado = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtDirBracoContraido = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp19 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp20 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp21 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtEsqCoxaProximal = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtEsqPunho = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtEsqAntebraco = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtEsqBracoRelaxado = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtEsqBracoContraido = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp18 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtQuadril = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtCintura = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtAbdomen = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtPeitoralNormal = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtPeitoralInspirado = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtOmbro = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtPescoco = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlValorCanc = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.panelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.panelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
            this.pnlContainerControl.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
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
            this.pnlContainerControl.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlContainerControl.Size = new System.Drawing.Size(754, 492);
            // 
            // groupBoxCmp1
            // 
            this.groupBoxCmp1.BackColor = System.Drawing.Color.Transparent;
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
            this.groupBoxCmp1.Text = "Perimetria";
            // 
            // groupBoxCmp9
            // 
            this.groupBoxCmp9.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp9.Controls.Add(this.labelCustomCmp14);
            this.groupBoxCmp9.Controls.Add(this.lblRiscoCircunfAbdminalMuitoElevado);
            this.groupBoxCmp9.Controls.Add(this.lblRiscoCircunfAbdminalMuitoElevadoCol);
            this.groupBoxCmp9.Controls.Add(this.lblRiscoCircunfAbdminalElevado);
            this.groupBoxCmp9.Controls.Add(this.lblRiscoCircunfAbdminalElevadoCol);
            this.groupBoxCmp9.Controls.Add(this.txtRiscoCircunfAbdominal);
            this.groupBoxCmp9.Controls.Add(this.labelCmp29);
            this.groupBoxCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp9.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp9.Location = new System.Drawing.Point(380, 358);
            this.groupBoxCmp9.Name = "groupBoxCmp9";
            this.groupBoxCmp9.Size = new System.Drawing.Size(362, 122);
            this.groupBoxCmp9.TabIndex = 5;
            this.groupBoxCmp9.TabStop = false;
            this.groupBoxCmp9.Text = "Risco de Complicações Metabólicas";
            // 
            // labelCustomCmp14
            // 
            this.labelCustomCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp14.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp14.Location = new System.Drawing.Point(90, 99);
            this.labelCustomCmp14.Name = "labelCustomCmp14";
            this.labelCustomCmp14.Size = new System.Drawing.Size(172, 19);
            this.labelCustomCmp14.TabIndex = 29;
            this.labelCustomCmp14.Text = "* Fonte: ABESO";
            // 
            // lblRiscoCircunfAbdminalMuitoElevado
            // 
            this.lblRiscoCircunfAbdminalMuitoElevado.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCircunfAbdminalMuitoElevado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCircunfAbdminalMuitoElevado.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCircunfAbdminalMuitoElevado.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCircunfAbdminalMuitoElevado.Location = new System.Drawing.Point(179, 78);
            this.lblRiscoCircunfAbdminalMuitoElevado.Name = "lblRiscoCircunfAbdminalMuitoElevado";
            this.lblRiscoCircunfAbdminalMuitoElevado.Size = new System.Drawing.Size(86, 19);
            this.lblRiscoCircunfAbdminalMuitoElevado.TabIndex = 27;
            this.lblRiscoCircunfAbdminalMuitoElevado.Text = "...";
            this.lblRiscoCircunfAbdminalMuitoElevado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCircunfAbdminalMuitoElevadoCol
            // 
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.Location = new System.Drawing.Point(179, 60);
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.Name = "lblRiscoCircunfAbdminalMuitoElevadoCol";
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.Size = new System.Drawing.Size(86, 19);
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.TabIndex = 26;
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.Text = "Muito Elevado";
            this.lblRiscoCircunfAbdminalMuitoElevadoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCircunfAbdminalElevado
            // 
            this.lblRiscoCircunfAbdminalElevado.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCircunfAbdminalElevado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCircunfAbdminalElevado.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCircunfAbdminalElevado.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCircunfAbdminalElevado.Location = new System.Drawing.Point(93, 78);
            this.lblRiscoCircunfAbdminalElevado.Name = "lblRiscoCircunfAbdminalElevado";
            this.lblRiscoCircunfAbdminalElevado.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoCircunfAbdminalElevado.TabIndex = 25;
            this.lblRiscoCircunfAbdminalElevado.Text = "...";
            this.lblRiscoCircunfAbdminalElevado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCircunfAbdminalElevadoCol
            // 
            this.lblRiscoCircunfAbdminalElevadoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCircunfAbdminalElevadoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCircunfAbdminalElevadoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCircunfAbdminalElevadoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCircunfAbdminalElevadoCol.Location = new System.Drawing.Point(93, 60);
            this.lblRiscoCircunfAbdminalElevadoCol.Name = "lblRiscoCircunfAbdminalElevadoCol";
            this.lblRiscoCircunfAbdminalElevadoCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoCircunfAbdminalElevadoCol.TabIndex = 24;
            this.lblRiscoCircunfAbdminalElevadoCol.Text = "Elevado";
            this.lblRiscoCircunfAbdminalElevadoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRiscoCircunfAbdominal
            // 
            this.txtRiscoCircunfAbdominal.AutoSizeFont = false;
            this.txtRiscoCircunfAbdominal.BackColor = System.Drawing.Color.White;
            this.txtRiscoCircunfAbdominal.BoundText = "";
            this.txtRiscoCircunfAbdominal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoCircunfAbdominal.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoCircunfAbdominal.IsEnterIgnoreTab = false;
            this.txtRiscoCircunfAbdominal.Location = new System.Drawing.Point(273, 27);
            this.txtRiscoCircunfAbdominal.Name = "txtRiscoCircunfAbdominal";
            this.txtRiscoCircunfAbdominal.ReadOnly = true;
            this.txtRiscoCircunfAbdominal.Size = new System.Drawing.Size(65, 25);
            this.txtRiscoCircunfAbdominal.TabIndex = 20;
            this.txtRiscoCircunfAbdominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoCircunfAbdominal.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtRiscoCircunfAbdominal.TextFormat = "{0:##0.00}";
            // 
            // labelCmp29
            // 
            this.labelCmp29.AutoSize = true;
            this.labelCmp29.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp29.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp29.ForeColor = System.Drawing.Color.Black;
            this.labelCmp29.Location = new System.Drawing.Point(6, 30);
            this.labelCmp29.Name = "labelCmp29";
            this.labelCmp29.Size = new System.Drawing.Size(195, 19);
            this.labelCmp29.TabIndex = 19;
            this.labelCmp29.Text = "Circunferência Abdominal (cm)";
            // 
            // groupBoxCmp8
            // 
            this.groupBoxCmp8.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp8.Controls.Add(this.labelCustomCmp13);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilMuitoAlto);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilMuitoAltoCol);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilAlto);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilAltoCol);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilModerado);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilModeradoCol);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilBaixo);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilFaixaEtaria);
            this.groupBoxCmp8.Controls.Add(this.lblRiscoCinturaQuadrilBaixoCol);
            this.groupBoxCmp8.Controls.Add(this.txtRiscoCinturaQuadril);
            this.groupBoxCmp8.Controls.Add(this.labelCmp27);
            this.groupBoxCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp8.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp8.Location = new System.Drawing.Point(11, 358);
            this.groupBoxCmp8.Name = "groupBoxCmp8";
            this.groupBoxCmp8.Size = new System.Drawing.Size(363, 122);
            this.groupBoxCmp8.TabIndex = 4;
            this.groupBoxCmp8.TabStop = false;
            this.groupBoxCmp8.Text = "Classificação de Risco (relação Cintura x Quadril)";
            // 
            // labelCustomCmp13
            // 
            this.labelCustomCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp13.Location = new System.Drawing.Point(7, 99);
            this.labelCustomCmp13.Name = "labelCustomCmp13";
            this.labelCustomCmp13.Size = new System.Drawing.Size(344, 19);
            this.labelCustomCmp13.TabIndex = 28;
            this.labelCustomCmp13.Text = "* Fonte: Heyward e Stolarczyk";
            // 
            // lblRiscoCinturaQuadrilMuitoAlto
            // 
            this.lblRiscoCinturaQuadrilMuitoAlto.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilMuitoAlto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCinturaQuadrilMuitoAlto.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCinturaQuadrilMuitoAlto.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilMuitoAlto.Location = new System.Drawing.Point(267, 78);
            this.lblRiscoCinturaQuadrilMuitoAlto.Name = "lblRiscoCinturaQuadrilMuitoAlto";
            this.lblRiscoCinturaQuadrilMuitoAlto.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoCinturaQuadrilMuitoAlto.TabIndex = 27;
            this.lblRiscoCinturaQuadrilMuitoAlto.Text = "...";
            this.lblRiscoCinturaQuadrilMuitoAlto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCinturaQuadrilMuitoAltoCol
            // 
            this.lblRiscoCinturaQuadrilMuitoAltoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilMuitoAltoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCinturaQuadrilMuitoAltoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCinturaQuadrilMuitoAltoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilMuitoAltoCol.Location = new System.Drawing.Point(267, 60);
            this.lblRiscoCinturaQuadrilMuitoAltoCol.Name = "lblRiscoCinturaQuadrilMuitoAltoCol";
            this.lblRiscoCinturaQuadrilMuitoAltoCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoCinturaQuadrilMuitoAltoCol.TabIndex = 26;
            this.lblRiscoCinturaQuadrilMuitoAltoCol.Text = "Muito Alto";
            this.lblRiscoCinturaQuadrilMuitoAltoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCinturaQuadrilAlto
            // 
            this.lblRiscoCinturaQuadrilAlto.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilAlto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCinturaQuadrilAlto.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCinturaQuadrilAlto.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilAlto.Location = new System.Drawing.Point(181, 78);
            this.lblRiscoCinturaQuadrilAlto.Name = "lblRiscoCinturaQuadrilAlto";
            this.lblRiscoCinturaQuadrilAlto.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoCinturaQuadrilAlto.TabIndex = 25;
            this.lblRiscoCinturaQuadrilAlto.Text = "...";
            this.lblRiscoCinturaQuadrilAlto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCinturaQuadrilAltoCol
            // 
            this.lblRiscoCinturaQuadrilAltoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilAltoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCinturaQuadrilAltoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCinturaQuadrilAltoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilAltoCol.Location = new System.Drawing.Point(181, 60);
            this.lblRiscoCinturaQuadrilAltoCol.Name = "lblRiscoCinturaQuadrilAltoCol";
            this.lblRiscoCinturaQuadrilAltoCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoCinturaQuadrilAltoCol.TabIndex = 24;
            this.lblRiscoCinturaQuadrilAltoCol.Text = "Alto";
            this.lblRiscoCinturaQuadrilAltoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCinturaQuadrilModerado
            // 
            this.lblRiscoCinturaQuadrilModerado.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilModerado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCinturaQuadrilModerado.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCinturaQuadrilModerado.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilModerado.Location = new System.Drawing.Point(96, 78);
            this.lblRiscoCinturaQuadrilModerado.Name = "lblRiscoCinturaQuadrilModerado";
            this.lblRiscoCinturaQuadrilModerado.Size = new System.Drawing.Size(86, 19);
            this.lblRiscoCinturaQuadrilModerado.TabIndex = 23;
            this.lblRiscoCinturaQuadrilModerado.Text = "...";
            this.lblRiscoCinturaQuadrilModerado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCinturaQuadrilModeradoCol
            // 
            this.lblRiscoCinturaQuadrilModeradoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilModeradoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCinturaQuadrilModeradoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCinturaQuadrilModeradoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilModeradoCol.Location = new System.Drawing.Point(96, 60);
            this.lblRiscoCinturaQuadrilModeradoCol.Name = "lblRiscoCinturaQuadrilModeradoCol";
            this.lblRiscoCinturaQuadrilModeradoCol.Size = new System.Drawing.Size(86, 19);
            this.lblRiscoCinturaQuadrilModeradoCol.TabIndex = 22;
            this.lblRiscoCinturaQuadrilModeradoCol.Text = "Moderado";
            this.lblRiscoCinturaQuadrilModeradoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCinturaQuadrilBaixo
            // 
            this.lblRiscoCinturaQuadrilBaixo.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilBaixo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCinturaQuadrilBaixo.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCinturaQuadrilBaixo.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilBaixo.Location = new System.Drawing.Point(10, 78);
            this.lblRiscoCinturaQuadrilBaixo.Name = "lblRiscoCinturaQuadrilBaixo";
            this.lblRiscoCinturaQuadrilBaixo.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoCinturaQuadrilBaixo.TabIndex = 21;
            this.lblRiscoCinturaQuadrilBaixo.Text = "...";
            this.lblRiscoCinturaQuadrilBaixo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRiscoCinturaQuadrilFaixaEtaria
            // 
            this.lblRiscoCinturaQuadrilFaixaEtaria.AutoSize = true;
            this.lblRiscoCinturaQuadrilFaixaEtaria.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilFaixaEtaria.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblRiscoCinturaQuadrilFaixaEtaria.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilFaixaEtaria.Location = new System.Drawing.Point(215, 30);
            this.lblRiscoCinturaQuadrilFaixaEtaria.Name = "lblRiscoCinturaQuadrilFaixaEtaria";
            this.lblRiscoCinturaQuadrilFaixaEtaria.Size = new System.Drawing.Size(85, 19);
            this.lblRiscoCinturaQuadrilFaixaEtaria.TabIndex = 20;
            this.lblRiscoCinturaQuadrilFaixaEtaria.Text = "(Faixa etária)";
            // 
            // lblRiscoCinturaQuadrilBaixoCol
            // 
            this.lblRiscoCinturaQuadrilBaixoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRiscoCinturaQuadrilBaixoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRiscoCinturaQuadrilBaixoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRiscoCinturaQuadrilBaixoCol.ForeColor = System.Drawing.Color.Black;
            this.lblRiscoCinturaQuadrilBaixoCol.Location = new System.Drawing.Point(10, 60);
            this.lblRiscoCinturaQuadrilBaixoCol.Name = "lblRiscoCinturaQuadrilBaixoCol";
            this.lblRiscoCinturaQuadrilBaixoCol.Size = new System.Drawing.Size(87, 19);
            this.lblRiscoCinturaQuadrilBaixoCol.TabIndex = 19;
            this.lblRiscoCinturaQuadrilBaixoCol.Text = "Baixo";
            this.lblRiscoCinturaQuadrilBaixoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRiscoCinturaQuadril
            // 
            this.txtRiscoCinturaQuadril.AutoSizeFont = false;
            this.txtRiscoCinturaQuadril.BackColor = System.Drawing.Color.White;
            this.txtRiscoCinturaQuadril.BoundText = "";
            this.txtRiscoCinturaQuadril.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtRiscoCinturaQuadril.ForeColor = System.Drawing.Color.Black;
            this.txtRiscoCinturaQuadril.IsEnterIgnoreTab = false;
            this.txtRiscoCinturaQuadril.Location = new System.Drawing.Point(144, 27);
            this.txtRiscoCinturaQuadril.Name = "txtRiscoCinturaQuadril";
            this.txtRiscoCinturaQuadril.ReadOnly = true;
            this.txtRiscoCinturaQuadril.Size = new System.Drawing.Size(65, 25);
            this.txtRiscoCinturaQuadril.TabIndex = 18;
            this.txtRiscoCinturaQuadril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiscoCinturaQuadril.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtRiscoCinturaQuadril.TextFormat = "{0:##0.00}";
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
            // groupBoxCmp7
            // 
            this.groupBoxCmp7.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp7.Controls.Add(this.labelCmp25);
            this.groupBoxCmp7.Controls.Add(this.txtBiepicondiloFemural);
            this.groupBoxCmp7.Controls.Add(this.txtBiepicondiloUmeral);
            this.groupBoxCmp7.Controls.Add(this.labelCmp24);
            this.groupBoxCmp7.Controls.Add(this.txtBimaleolar);
            this.groupBoxCmp7.Controls.Add(this.labelCmp23);
            this.groupBoxCmp7.Controls.Add(this.txtBiestiloide);
            this.groupBoxCmp7.Controls.Add(this.labelCmp22);
            this.groupBoxCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp7.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp7.Location = new System.Drawing.Point(11, 258);
            this.groupBoxCmp7.Name = "groupBoxCmp7";
            this.groupBoxCmp7.Size = new System.Drawing.Size(731, 100);
            this.groupBoxCmp7.TabIndex = 3;
            this.groupBoxCmp7.TabStop = false;
            this.groupBoxCmp7.Text = "Dimensões Ósseas";
            // 
            // labelCmp25
            // 
            this.labelCmp25.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp25.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp25.ForeColor = System.Drawing.Color.Black;
            this.labelCmp25.Location = new System.Drawing.Point(500, 38);
            this.labelCmp25.Name = "labelCmp25";
            this.labelCmp25.Size = new System.Drawing.Size(139, 39);
            this.labelCmp25.TabIndex = 23;
            this.labelCmp25.Text = "Biepicôndilo Femural (Joelho)";
            this.labelCmp25.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtBiepicondiloFemural
            // 
            this.txtBiepicondiloFemural.AutoSizeFont = false;
            this.txtBiepicondiloFemural.BackColor = System.Drawing.Color.White;
            this.txtBiepicondiloFemural.BoundText = "";
            this.txtBiepicondiloFemural.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBiepicondiloFemural.ForeColor = System.Drawing.Color.Black;
            this.txtBiepicondiloFemural.IsEnterIgnoreTab = false;
            this.txtBiepicondiloFemural.Location = new System.Drawing.Point(642, 35);
            this.txtBiepicondiloFemural.MaxLength = 5;
            this.txtBiepicondiloFemural.Name = "txtBiepicondiloFemural";
            this.txtBiepicondiloFemural.Size = new System.Drawing.Size(65, 25);
            this.txtBiepicondiloFemural.TabIndex = 22;
            this.txtBiepicondiloFemural.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiepicondiloFemural.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtBiepicondiloFemural.TextFormat = "{0:##0.00}";
            // 
            // txtBiepicondiloUmeral
            // 
            this.txtBiepicondiloUmeral.AutoSizeFont = false;
            this.txtBiepicondiloUmeral.BackColor = System.Drawing.Color.White;
            this.txtBiepicondiloUmeral.BoundText = "";
            this.txtBiepicondiloUmeral.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBiepicondiloUmeral.ForeColor = System.Drawing.Color.Black;
            this.txtBiepicondiloUmeral.IsEnterIgnoreTab = false;
            this.txtBiepicondiloUmeral.Location = new System.Drawing.Point(396, 51);
            this.txtBiepicondiloUmeral.MaxLength = 5;
            this.txtBiepicondiloUmeral.Name = "txtBiepicondiloUmeral";
            this.txtBiepicondiloUmeral.Size = new System.Drawing.Size(65, 25);
            this.txtBiepicondiloUmeral.TabIndex = 20;
            this.txtBiepicondiloUmeral.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiepicondiloUmeral.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtBiepicondiloUmeral.TextFormat = "{0:##0.00}";
            // 
            // labelCmp24
            // 
            this.labelCmp24.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp24.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp24.ForeColor = System.Drawing.Color.Black;
            this.labelCmp24.Location = new System.Drawing.Point(251, 54);
            this.labelCmp24.Name = "labelCmp24";
            this.labelCmp24.Size = new System.Drawing.Size(139, 39);
            this.labelCmp24.TabIndex = 19;
            this.labelCmp24.Text = "Biepicôndilo Umeral (Cotovelo)";
            this.labelCmp24.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtBimaleolar
            // 
            this.txtBimaleolar.AutoSizeFont = false;
            this.txtBimaleolar.BackColor = System.Drawing.Color.White;
            this.txtBimaleolar.BoundText = "";
            this.txtBimaleolar.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBimaleolar.ForeColor = System.Drawing.Color.Black;
            this.txtBimaleolar.IsEnterIgnoreTab = false;
            this.txtBimaleolar.Location = new System.Drawing.Point(396, 20);
            this.txtBimaleolar.MaxLength = 5;
            this.txtBimaleolar.Name = "txtBimaleolar";
            this.txtBimaleolar.Size = new System.Drawing.Size(65, 25);
            this.txtBimaleolar.TabIndex = 18;
            this.txtBimaleolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBimaleolar.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtBimaleolar.TextFormat = "{0:##0.00}";
            // 
            // labelCmp23
            // 
            this.labelCmp23.AutoSize = true;
            this.labelCmp23.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp23.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp23.ForeColor = System.Drawing.Color.Black;
            this.labelCmp23.Location = new System.Drawing.Point(251, 23);
            this.labelCmp23.Name = "labelCmp23";
            this.labelCmp23.Size = new System.Drawing.Size(143, 19);
            this.labelCmp23.TabIndex = 17;
            this.labelCmp23.Text = "Bimaleolar (Tornozelo)";
            // 
            // txtBiestiloide
            // 
            this.txtBiestiloide.AutoSizeFont = false;
            this.txtBiestiloide.BackColor = System.Drawing.Color.White;
            this.txtBiestiloide.BoundText = "";
            this.txtBiestiloide.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtBiestiloide.ForeColor = System.Drawing.Color.Black;
            this.txtBiestiloide.IsEnterIgnoreTab = false;
            this.txtBiestiloide.Location = new System.Drawing.Point(144, 35);
            this.txtBiestiloide.MaxLength = 5;
            this.txtBiestiloide.Name = "txtBiestiloide";
            this.txtBiestiloide.Size = new System.Drawing.Size(65, 25);
            this.txtBiestiloide.TabIndex = 16;
            this.txtBiestiloide.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiestiloide.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtBiestiloide.TextFormat = "{0:##0.00}";
            // 
            // labelCmp22
            // 
            this.labelCmp22.AutoSize = true;
            this.labelCmp22.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp22.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp22.ForeColor = System.Drawing.Color.Black;
            this.labelCmp22.Location = new System.Drawing.Point(6, 38);
            this.labelCmp22.Name = "labelCmp22";
            this.labelCmp22.Size = new System.Drawing.Size(122, 19);
            this.labelCmp22.TabIndex = 15;
            this.labelCmp22.Text = "Biestilóide (Punho)";
            // 
            // groupBoxCmp6
            // 
            this.groupBoxCmp6.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp6.Controls.Add(this.txtDirCoxaProximal);
            this.groupBoxCmp6.Controls.Add(this.txtDirPunho);
            this.groupBoxCmp6.Controls.Add(this.txtDirAntebraco);
            this.groupBoxCmp6.Controls.Add(this.txtDirBracoRelaxado);
            this.groupBoxCmp6.Controls.Add(this.txtDirBracoContraido);
            this.groupBoxCmp6.Controls.Add(this.labelCmp12);
            this.groupBoxCmp6.Controls.Add(this.labelCmp13);
            this.groupBoxCmp6.Controls.Add(this.labelCmp19);
            this.groupBoxCmp6.Controls.Add(this.labelCmp20);
            this.groupBoxCmp6.Controls.Add(this.labelCmp21);
            this.groupBoxCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp6.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp6.Location = new System.Drawing.Point(505, 21);
            this.groupBoxCmp6.Name = "groupBoxCmp6";
            this.groupBoxCmp6.Size = new System.Drawing.Size(237, 237);
            this.groupBoxCmp6.TabIndex = 2;
            this.groupBoxCmp6.TabStop = false;
            this.groupBoxCmp6.Text = "Lateral Direita (cm)";
            // 
            // txtDirCoxaProximal
            // 
            this.txtDirCoxaProximal.AutoSizeFont = false;
            this.txtDirCoxaProximal.BackColor = System.Drawing.Color.White;
            this.txtDirCoxaProximal.BoundText = "";
            this.txtDirCoxaProximal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDirCoxaProximal.ForeColor = System.Drawing.Color.Black;
            this.txtDirCoxaProximal.IsEnterIgnoreTab = false;
            this.txtDirCoxaProximal.Location = new System.Drawing.Point(148, 141);
            this.txtDirCoxaProximal.MaxLength = 5;
            this.txtDirCoxaProximal.Name = "txtDirCoxaProximal";
            this.txtDirCoxaProximal.Size = new System.Drawing.Size(65, 25);
            this.txtDirCoxaProximal.TabIndex = 12;
            this.txtDirCoxaProximal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDirCoxaProximal.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtDirCoxaProximal.TextFormat = "{0:##0.00}";
            // 
            // txtDirPunho
            // 
            this.txtDirPunho.AutoSizeFont = false;
            this.txtDirPunho.BackColor = System.Drawing.Color.White;
            this.txtDirPunho.BoundText = "";
            this.txtDirPunho.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDirPunho.ForeColor = System.Drawing.Color.Black;
            this.txtDirPunho.IsEnterIgnoreTab = false;
            this.txtDirPunho.Location = new System.Drawing.Point(148, 111);
            this.txtDirPunho.MaxLength = 5;
            this.txtDirPunho.Name = "txtDirPunho";
            this.txtDirPunho.Size = new System.Drawing.Size(65, 25);
            this.txtDirPunho.TabIndex = 11;
            this.txtDirPunho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDirPunho.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtDirPunho.TextFormat = "{0:##0.00}";
            // 
            // txtDirAntebraco
            // 
            this.txtDirAntebraco.AutoSizeFont = false;
            this.txtDirAntebraco.BackColor = System.Drawing.Color.White;
            this.txtDirAntebraco.BoundText = "";
            this.txtDirAntebraco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDirAntebraco.ForeColor = System.Drawing.Color.Black;
            this.txtDirAntebraco.IsEnterIgnoreTab = false;
            this.txtDirAntebraco.Location = new System.Drawing.Point(148, 81);
            this.txtDirAntebraco.MaxLength = 5;
            this.txtDirAntebraco.Name = "txtDirAntebraco";
            this.txtDirAntebraco.Size = new System.Drawing.Size(65, 25);
            this.txtDirAntebraco.TabIndex = 10;
            this.txtDirAntebraco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDirAntebraco.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtDirAntebraco.TextFormat = "{0:##0.00}";
            // 
            // txtDirBracoRelaxado
            // 
            this.txtDirBracoRelaxado.AutoSizeFont = false;
            this.txtDirBracoRelaxado.BackColor = System.Drawing.Color.White;
            this.txtDirBracoRelaxado.BoundText = "";
            this.txtDirBracoRelaxado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDirBracoRelaxado.ForeColor = System.Drawing.Color.Black;
            this.txtDirBracoRelaxado.IsEnterIgnoreTab = false;
            this.txtDirBracoRelaxado.Location = new System.Drawing.Point(148, 51);
            this.txtDirBracoRelaxado.MaxLength = 5;
            this.txtDirBracoRelaxado.Name = "txtDirBracoRelaxado";
            this.txtDirBracoRelaxado.Size = new System.Drawing.Size(65, 25);
            this.txtDirBracoRelaxado.TabIndex = 9;
            this.txtDirBracoRelaxado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDirBracoRelaxado.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtDirBracoRelaxado.TextFormat = "{0:##0.00}";
            // 
            // txtDirBracoContraido
            // 
            this.txtDirBracoContraido.AutoSizeFont = false;
            this.txtDirBracoContraido.BackColor = System.Drawing.Color.White;
            this.txtDirBracoContraido.BoundText = "";
            this.txtDirBracoContraido.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtDirBracoContraido.ForeColor = System.Drawing.Color.Black;
            this.txtDirBracoContraido.IsEnterIgnoreTab = false;
            this.txtDirBracoContraido.Location = new System.Drawing.Point(148, 21);
            this.txtDirBracoContraido.MaxLength = 5;
            this.txtDirBracoContraido.Name = "txtDirBracoContraido";
            this.txtDirBracoContraido.Size = new System.Drawing.Size(65, 25);
            this.txtDirBracoContraido.TabIndex = 8;
            this.txtDirBracoContraido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDirBracoContraido.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtDirBracoContraido.TextFormat = "{0:##0.00}";
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(6, 144);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(103, 19);
            this.labelCmp12.TabIndex = 5;
            this.labelCmp12.Text = "Coxa (Proximal)";
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(6, 114);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(49, 19);
            this.labelCmp13.TabIndex = 4;
            this.labelCmp13.Text = "Punho";
            // 
            // labelCmp19
            // 
            this.labelCmp19.AutoSize = true;
            this.labelCmp19.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp19.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp19.ForeColor = System.Drawing.Color.Black;
            this.labelCmp19.Location = new System.Drawing.Point(6, 84);
            this.labelCmp19.Name = "labelCmp19";
            this.labelCmp19.Size = new System.Drawing.Size(72, 19);
            this.labelCmp19.TabIndex = 3;
            this.labelCmp19.Text = "Antebraço";
            // 
            // labelCmp20
            // 
            this.labelCmp20.AutoSize = true;
            this.labelCmp20.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp20.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp20.ForeColor = System.Drawing.Color.Black;
            this.labelCmp20.Location = new System.Drawing.Point(6, 54);
            this.labelCmp20.Name = "labelCmp20";
            this.labelCmp20.Size = new System.Drawing.Size(109, 19);
            this.labelCmp20.TabIndex = 2;
            this.labelCmp20.Text = "Braço (Relaxado)";
            // 
            // labelCmp21
            // 
            this.labelCmp21.AutoSize = true;
            this.labelCmp21.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp21.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp21.ForeColor = System.Drawing.Color.Black;
            this.labelCmp21.Location = new System.Drawing.Point(6, 24);
            this.labelCmp21.Name = "labelCmp21";
            this.labelCmp21.Size = new System.Drawing.Size(116, 19);
            this.labelCmp21.TabIndex = 1;
            this.labelCmp21.Text = "Braço (Contraído)";
            // 
            // groupBoxCmp5
            // 
            this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp5.Controls.Add(this.txtEsqCoxaProximal);
            this.groupBoxCmp5.Controls.Add(this.txtEsqPunho);
            this.groupBoxCmp5.Controls.Add(this.txtEsqAntebraco);
            this.groupBoxCmp5.Controls.Add(this.txtEsqBracoRelaxado);
            this.groupBoxCmp5.Controls.Add(this.txtEsqBracoContraido);
            this.groupBoxCmp5.Controls.Add(this.labelCmp14);
            this.groupBoxCmp5.Controls.Add(this.labelCmp15);
            this.groupBoxCmp5.Controls.Add(this.labelCmp16);
            this.groupBoxCmp5.Controls.Add(this.labelCmp17);
            this.groupBoxCmp5.Controls.Add(this.labelCmp18);
            this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp5.Location = new System.Drawing.Point(256, 21);
            this.groupBoxCmp5.Name = "groupBoxCmp5";
            this.groupBoxCmp5.Size = new System.Drawing.Size(243, 237);
            this.groupBoxCmp5.TabIndex = 1;
            this.groupBoxCmp5.TabStop = false;
            this.groupBoxCmp5.Text = "Lateral Esquerda (cm)";
            // 
            // txtEsqCoxaProximal
            // 
            this.txtEsqCoxaProximal.AutoSizeFont = false;
            this.txtEsqCoxaProximal.BackColor = System.Drawing.Color.White;
            this.txtEsqCoxaProximal.BoundText = "";
            this.txtEsqCoxaProximal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEsqCoxaProximal.ForeColor = System.Drawing.Color.Black;
            this.txtEsqCoxaProximal.IsEnterIgnoreTab = false;
            this.txtEsqCoxaProximal.Location = new System.Drawing.Point(151, 141);
            this.txtEsqCoxaProximal.MaxLength = 5;
            this.txtEsqCoxaProximal.Name = "txtEsqCoxaProximal";
            this.txtEsqCoxaProximal.Size = new System.Drawing.Size(65, 25);
            this.txtEsqCoxaProximal.TabIndex = 12;
            this.txtEsqCoxaProximal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEsqCoxaProximal.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtEsqCoxaProximal.TextFormat = "{0:##0.00}";
            // 
            // txtEsqPunho
            // 
            this.txtEsqPunho.AutoSizeFont = false;
            this.txtEsqPunho.BackColor = System.Drawing.Color.White;
            this.txtEsqPunho.BoundText = "";
            this.txtEsqPunho.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEsqPunho.ForeColor = System.Drawing.Color.Black;
            this.txtEsqPunho.IsEnterIgnoreTab = false;
            this.txtEsqPunho.Location = new System.Drawing.Point(151, 111);
            this.txtEsqPunho.MaxLength = 5;
            this.txtEsqPunho.Name = "txtEsqPunho";
            this.txtEsqPunho.Size = new System.Drawing.Size(65, 25);
            this.txtEsqPunho.TabIndex = 11;
            this.txtEsqPunho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEsqPunho.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtEsqPunho.TextFormat = "{0:##0.00}";
            // 
            // txtEsqAntebraco
            // 
            this.txtEsqAntebraco.AutoSizeFont = false;
            this.txtEsqAntebraco.BackColor = System.Drawing.Color.White;
            this.txtEsqAntebraco.BoundText = "";
            this.txtEsqAntebraco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEsqAntebraco.ForeColor = System.Drawing.Color.Black;
            this.txtEsqAntebraco.IsEnterIgnoreTab = false;
            this.txtEsqAntebraco.Location = new System.Drawing.Point(151, 81);
            this.txtEsqAntebraco.MaxLength = 5;
            this.txtEsqAntebraco.Name = "txtEsqAntebraco";
            this.txtEsqAntebraco.Size = new System.Drawing.Size(65, 25);
            this.txtEsqAntebraco.TabIndex = 10;
            this.txtEsqAntebraco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEsqAntebraco.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtEsqAntebraco.TextFormat = "{0:##0.00}";
            // 
            // txtEsqBracoRelaxado
            // 
            this.txtEsqBracoRelaxado.AutoSizeFont = false;
            this.txtEsqBracoRelaxado.BackColor = System.Drawing.Color.White;
            this.txtEsqBracoRelaxado.BoundText = "";
            this.txtEsqBracoRelaxado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEsqBracoRelaxado.ForeColor = System.Drawing.Color.Black;
            this.txtEsqBracoRelaxado.IsEnterIgnoreTab = false;
            this.txtEsqBracoRelaxado.Location = new System.Drawing.Point(151, 51);
            this.txtEsqBracoRelaxado.MaxLength = 5;
            this.txtEsqBracoRelaxado.Name = "txtEsqBracoRelaxado";
            this.txtEsqBracoRelaxado.Size = new System.Drawing.Size(65, 25);
            this.txtEsqBracoRelaxado.TabIndex = 9;
            this.txtEsqBracoRelaxado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEsqBracoRelaxado.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtEsqBracoRelaxado.TextFormat = "{0:##0.00}";
            // 
            // txtEsqBracoContraido
            // 
            this.txtEsqBracoContraido.AutoSizeFont = false;
            this.txtEsqBracoContraido.BackColor = System.Drawing.Color.White;
            this.txtEsqBracoContraido.BoundText = "";
            this.txtEsqBracoContraido.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtEsqBracoContraido.ForeColor = System.Drawing.Color.Black;
            this.txtEsqBracoContraido.IsEnterIgnoreTab = false;
            this.txtEsqBracoContraido.Location = new System.Drawing.Point(151, 21);
            this.txtEsqBracoContraido.MaxLength = 5;
            this.txtEsqBracoContraido.Name = "txtEsqBracoContraido";
            this.txtEsqBracoContraido.Size = new System.Drawing.Size(65, 25);
            this.txtEsqBracoContraido.TabIndex = 8;
            this.txtEsqBracoContraido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEsqBracoContraido.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtEsqBracoContraido.TextFormat = "{0:##0.00}";
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(6, 144);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(103, 19);
            this.labelCmp14.TabIndex = 5;
            this.labelCmp14.Text = "Coxa (Proximal)";
            // 
            // labelCmp15
            // 
            this.labelCmp15.AutoSize = true;
            this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCmp15.Location = new System.Drawing.Point(6, 114);
            this.labelCmp15.Name = "labelCmp15";
            this.labelCmp15.Size = new System.Drawing.Size(49, 19);
            this.labelCmp15.TabIndex = 4;
            this.labelCmp15.Text = "Punho";
            // 
            // labelCmp16
            // 
            this.labelCmp16.AutoSize = true;
            this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCmp16.Location = new System.Drawing.Point(6, 84);
            this.labelCmp16.Name = "labelCmp16";
            this.labelCmp16.Size = new System.Drawing.Size(72, 19);
            this.labelCmp16.TabIndex = 3;
            this.labelCmp16.Text = "Antebraço";
            // 
            // labelCmp17
            // 
            this.labelCmp17.AutoSize = true;
            this.labelCmp17.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp17.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp17.ForeColor = System.Drawing.Color.Black;
            this.labelCmp17.Location = new System.Drawing.Point(6, 54);
            this.labelCmp17.Name = "labelCmp17";
            this.labelCmp17.Size = new System.Drawing.Size(109, 19);
            this.labelCmp17.TabIndex = 2;
            this.labelCmp17.Text = "Braço (Relaxado)";
            // 
            // labelCmp18
            // 
            this.labelCmp18.AutoSize = true;
            this.labelCmp18.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp18.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp18.ForeColor = System.Drawing.Color.Black;
            this.labelCmp18.Location = new System.Drawing.Point(6, 24);
            this.labelCmp18.Name = "labelCmp18";
            this.labelCmp18.Size = new System.Drawing.Size(116, 19);
            this.labelCmp18.TabIndex = 1;
            this.labelCmp18.Text = "Braço (Contraído)";
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.txtQuadril);
            this.groupBoxCmp4.Controls.Add(this.txtCintura);
            this.groupBoxCmp4.Controls.Add(this.txtAbdomen);
            this.groupBoxCmp4.Controls.Add(this.txtPeitoralNormal);
            this.groupBoxCmp4.Controls.Add(this.txtPeitoralInspirado);
            this.groupBoxCmp4.Controls.Add(this.txtOmbro);
            this.groupBoxCmp4.Controls.Add(this.txtPescoco);
            this.groupBoxCmp4.Controls.Add(this.labelCmp11);
            this.groupBoxCmp4.Controls.Add(this.labelCmp10);
            this.groupBoxCmp4.Controls.Add(this.labelCmp9);
            this.groupBoxCmp4.Controls.Add(this.labelCmp8);
            this.groupBoxCmp4.Controls.Add(this.labelCmp7);
            this.groupBoxCmp4.Controls.Add(this.labelCmp6);
            this.groupBoxCmp4.Controls.Add(this.labelCmp5);
            this.groupBoxCmp4.Controls.Add(this.pnlValorCanc);
            this.groupBoxCmp4.Controls.Add(this.panelCustomCmp1);
            this.groupBoxCmp4.Controls.Add(this.panelCustomCmp2);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(11, 21);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(239, 237);
            this.groupBoxCmp4.TabIndex = 0;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "Geral (cm)";
            // 
            // txtQuadril
            // 
            this.txtQuadril.AutoSizeFont = false;
            this.txtQuadril.BackColor = System.Drawing.Color.White;
            this.txtQuadril.BoundText = "";
            this.txtQuadril.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtQuadril.ForeColor = System.Drawing.Color.Black;
            this.txtQuadril.IsEnterIgnoreTab = false;
            this.txtQuadril.Location = new System.Drawing.Point(144, 201);
            this.txtQuadril.MaxLength = 5;
            this.txtQuadril.Name = "txtQuadril";
            this.txtQuadril.Size = new System.Drawing.Size(65, 25);
            this.txtQuadril.TabIndex = 14;
            this.txtQuadril.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuadril.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtQuadril.TextFormat = "{0:##0.00}";
            this.txtQuadril.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQuadril_KeyUp);
            // 
            // txtCintura
            // 
            this.txtCintura.AutoSizeFont = false;
            this.txtCintura.BackColor = System.Drawing.Color.White;
            this.txtCintura.BoundText = "";
            this.txtCintura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtCintura.ForeColor = System.Drawing.Color.Black;
            this.txtCintura.IsEnterIgnoreTab = false;
            this.txtCintura.Location = new System.Drawing.Point(144, 171);
            this.txtCintura.MaxLength = 5;
            this.txtCintura.Name = "txtCintura";
            this.txtCintura.Size = new System.Drawing.Size(65, 25);
            this.txtCintura.TabIndex = 13;
            this.txtCintura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCintura.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtCintura.TextFormat = "{0:##0.00}";
            this.txtCintura.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCintura_KeyUp);
            // 
            // txtAbdomen
            // 
            this.txtAbdomen.AutoSizeFont = false;
            this.txtAbdomen.BackColor = System.Drawing.Color.White;
            this.txtAbdomen.BoundText = "";
            this.txtAbdomen.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtAbdomen.ForeColor = System.Drawing.Color.Black;
            this.txtAbdomen.IsEnterIgnoreTab = false;
            this.txtAbdomen.Location = new System.Drawing.Point(144, 141);
            this.txtAbdomen.MaxLength = 5;
            this.txtAbdomen.Name = "txtAbdomen";
            this.txtAbdomen.Size = new System.Drawing.Size(65, 25);
            this.txtAbdomen.TabIndex = 12;
            this.txtAbdomen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAbdomen.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtAbdomen.TextFormat = "{0:##0.00}";
            this.txtAbdomen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAbdomen_KeyUp);
            // 
            // txtPeitoralNormal
            // 
            this.txtPeitoralNormal.AutoSizeFont = false;
            this.txtPeitoralNormal.BackColor = System.Drawing.Color.White;
            this.txtPeitoralNormal.BoundText = "";
            this.txtPeitoralNormal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPeitoralNormal.ForeColor = System.Drawing.Color.Black;
            this.txtPeitoralNormal.IsEnterIgnoreTab = false;
            this.txtPeitoralNormal.Location = new System.Drawing.Point(144, 111);
            this.txtPeitoralNormal.MaxLength = 5;
            this.txtPeitoralNormal.Name = "txtPeitoralNormal";
            this.txtPeitoralNormal.Size = new System.Drawing.Size(65, 25);
            this.txtPeitoralNormal.TabIndex = 11;
            this.txtPeitoralNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPeitoralNormal.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtPeitoralNormal.TextFormat = "{0:##0.00}";
            // 
            // txtPeitoralInspirado
            // 
            this.txtPeitoralInspirado.AutoSizeFont = false;
            this.txtPeitoralInspirado.BackColor = System.Drawing.Color.White;
            this.txtPeitoralInspirado.BoundText = "";
            this.txtPeitoralInspirado.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPeitoralInspirado.ForeColor = System.Drawing.Color.Black;
            this.txtPeitoralInspirado.IsEnterIgnoreTab = false;
            this.txtPeitoralInspirado.Location = new System.Drawing.Point(144, 81);
            this.txtPeitoralInspirado.MaxLength = 5;
            this.txtPeitoralInspirado.Name = "txtPeitoralInspirado";
            this.txtPeitoralInspirado.Size = new System.Drawing.Size(65, 25);
            this.txtPeitoralInspirado.TabIndex = 10;
            this.txtPeitoralInspirado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPeitoralInspirado.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtPeitoralInspirado.TextFormat = "{0:##0.00}";
            // 
            // txtOmbro
            // 
            this.txtOmbro.AutoSizeFont = false;
            this.txtOmbro.BackColor = System.Drawing.Color.White;
            this.txtOmbro.BoundText = "";
            this.txtOmbro.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtOmbro.ForeColor = System.Drawing.Color.Black;
            this.txtOmbro.IsEnterIgnoreTab = false;
            this.txtOmbro.Location = new System.Drawing.Point(144, 51);
            this.txtOmbro.MaxLength = 5;
            this.txtOmbro.Name = "txtOmbro";
            this.txtOmbro.Size = new System.Drawing.Size(65, 25);
            this.txtOmbro.TabIndex = 9;
            this.txtOmbro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOmbro.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtOmbro.TextFormat = "{0:##0.00}";
            // 
            // txtPescoco
            // 
            this.txtPescoco.AutoSizeFont = false;
            this.txtPescoco.BackColor = System.Drawing.Color.White;
            this.txtPescoco.BoundText = "";
            this.txtPescoco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtPescoco.ForeColor = System.Drawing.Color.Black;
            this.txtPescoco.IsEnterIgnoreTab = false;
            this.txtPescoco.Location = new System.Drawing.Point(144, 21);
            this.txtPescoco.MaxLength = 5;
            this.txtPescoco.Name = "txtPescoco";
            this.txtPescoco.Size = new System.Drawing.Size(65, 25);
            this.txtPescoco.TabIndex = 8;
            this.txtPescoco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPescoco.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
            this.txtPescoco.TextFormat = "{0:##0.00}";
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(6, 204);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(54, 19);
            this.labelCmp11.TabIndex = 7;
            this.labelCmp11.Text = "Quadril";
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(6, 174);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(54, 19);
            this.labelCmp10.TabIndex = 6;
            this.labelCmp10.Text = "Cintura";
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(6, 144);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(69, 19);
            this.labelCmp9.TabIndex = 5;
            this.labelCmp9.Text = "Abdômen";
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(6, 114);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(111, 19);
            this.labelCmp8.TabIndex = 4;
            this.labelCmp8.Text = "Peitoral (Normal)";
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(6, 84);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(123, 19);
            this.labelCmp7.TabIndex = 3;
            this.labelCmp7.Text = "Peitoral (Inspirado)";
            // 
            // labelCmp6
            // 
            this.labelCmp6.AutoSize = true;
            this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCmp6.Location = new System.Drawing.Point(6, 54);
            this.labelCmp6.Name = "labelCmp6";
            this.labelCmp6.Size = new System.Drawing.Size(53, 19);
            this.labelCmp6.TabIndex = 2;
            this.labelCmp6.Text = "Ombro";
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(6, 24);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(57, 19);
            this.labelCmp5.TabIndex = 1;
            this.labelCmp5.Text = "Pescoço";
            // 
            // pnlValorCanc
            // 
            this.pnlValorCanc.BackColor = System.Drawing.Color.Yellow;
            this.pnlValorCanc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlValorCanc.ForeColor = System.Drawing.Color.Black;
            this.pnlValorCanc.Location = new System.Drawing.Point(141, 168);
            this.pnlValorCanc.Name = "pnlValorCanc";
            this.pnlValorCanc.Size = new System.Drawing.Size(71, 31);
            this.pnlValorCanc.TabIndex = 137;
            // 
            // panelCustomCmp1
            // 
            this.panelCustomCmp1.BackColor = System.Drawing.Color.Yellow;
            this.panelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp1.Location = new System.Drawing.Point(141, 198);
            this.panelCustomCmp1.Name = "panelCustomCmp1";
            this.panelCustomCmp1.Size = new System.Drawing.Size(71, 31);
            this.panelCustomCmp1.TabIndex = 138;
            // 
            // panelCustomCmp2
            // 
            this.panelCustomCmp2.BackColor = System.Drawing.Color.Yellow;
            this.panelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.panelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.panelCustomCmp2.Location = new System.Drawing.Point(141, 138);
            this.panelCustomCmp2.Name = "panelCustomCmp2";
            this.panelCustomCmp2.Size = new System.Drawing.Size(71, 31);
            this.panelCustomCmp2.TabIndex = 139;
            // 
            // AvaliacaoPerimetriaUsc
            // 
            this.Name = "AvaliacaoPerimetriaUsc";
            this.Size = new System.Drawing.Size(757, 495);
            this.pnlContainerControl.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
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
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp7;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp25;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtBiepicondiloFemural;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtBiepicondiloUmeral;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp24;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtBimaleolar;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp23;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtBiestiloide;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp22;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDirCoxaProximal;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDirPunho;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDirAntebraco;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDirBracoRelaxado;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtDirBracoContraido;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp12;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp13;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp19;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp20;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp21;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp5;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtEsqCoxaProximal;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtEsqPunho;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtEsqAntebraco;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtEsqBracoRelaxado;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtEsqBracoContraido;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp14;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp15;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp16;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp17;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp18;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp4;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtQuadril;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtCintura;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtAbdomen;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtPeitoralNormal;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtPeitoralInspirado;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtOmbro;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtPescoco;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp11;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp10;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp9;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp8;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp7;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp6;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp5;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp9;
        private Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp groupBoxCmp8;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoCinturaQuadril;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp27;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCinturaQuadrilMuitoAlto;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCinturaQuadrilMuitoAltoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCinturaQuadrilAlto;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCinturaQuadrilAltoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCinturaQuadrilModerado;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCinturaQuadrilModeradoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCinturaQuadrilBaixo;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp lblRiscoCinturaQuadrilFaixaEtaria;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCinturaQuadrilBaixoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCircunfAbdminalMuitoElevado;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCircunfAbdminalMuitoElevadoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCircunfAbdminalElevado;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp lblRiscoCircunfAbdminalElevadoCol;
        private Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp txtRiscoCircunfAbdominal;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCmp labelCmp29;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp14;
        private Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp labelCustomCmp13;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp pnlValorCanc;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp panelCustomCmp1;
        private Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp panelCustomCmp2;
    }
}
