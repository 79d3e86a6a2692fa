namespace Briviza.Gestor.Desktop.Treino.Components
{
  public partial class AvaliacaoCardioRespUsc : Briviza.Gestor.Library.Components.Desktop.Containers.UserControlCmp
  {
    private void InitializeComponent()
    {
      this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.grpProtocolo = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtDeficit = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtVOMaxPrev = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.txtVOMaxObtido = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.groupBoxCmp6 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.lblDeficitExtremo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblDeficitExtremoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblDeficitRelevante = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblDeficitRelevanteCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblDeficitModerado = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblDeficitModeradoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblDeficitLeve = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblDeficitLeveCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblSemDeficit = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblSemDeficitCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.groupBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.lblRefProgVO = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblSuperior = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblSuperiorCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblExcelente = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblExcelenteCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblBoa = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblBoaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblRegular = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblRegularCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblFraca = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblFracaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblMuitoFraca = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblMuitoFracaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.pnlCooper1Milha = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
      this.lblPeso = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblIdade = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtFreqCard = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp19 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.mskTempo = new Briviza.Gestor.Library.Components.Windows.Common.MaskedTextBoxCmp();
      this.labelCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCmp18 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.pnlBalke = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
      this.cmbAlturaBancoBalke = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
      this.labelCmp26 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtSubidaBancoBalke = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp24 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCmp25 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.pnlCooper12Min = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
      this.labelCmp27 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.txtDistPerc = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.pnlKatch = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
      this.lblFaixaEtariaKatch = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchExcelente = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchExcelenteCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchAcima = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchAcimaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchMedia = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchMediaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchAbaixo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchAbaixoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchFraco = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.lblKatchFracoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.txtFreqCardKatch = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.labelCmp20 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCmp21 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCustomCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.pnlAstrand = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
      this.mskPressao1 = new Briviza.Gestor.Library.Components.Windows.Common.MaskedTextBoxCustomCmp();
      this.mskPressao2 = new Briviza.Gestor.Library.Components.Windows.Common.MaskedTextBoxCustomCmp();
      this.mskPressao3 = new Briviza.Gestor.Library.Components.Windows.Common.MaskedTextBoxCustomCmp();
      this.mskPressao4 = new Briviza.Gestor.Library.Components.Windows.Common.MaskedTextBoxCustomCmp();
      this.mskPressao5 = new Briviza.Gestor.Library.Components.Windows.Common.MaskedTextBoxCustomCmp();
      this.labelCustomCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
      this.txtFreq1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
      this.txtFreq5 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
      this.txtFreq4 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
      this.txtFreq3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
      this.txtCarga = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
      this.txtFreq2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCustomCmp();
      this.labelCmp22 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.labelCmp23 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
      this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.cmbProtocoloBanco = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
      this.cmbCondicaoAvaliado = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
      this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.cmbProtocoloBicicleta = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
      this.labelCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.cmbProtocoloPista = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
      this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
      this.pnlPista = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
      this.pnlBicicleta = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
      this.pnlBanco = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCustomCmp();
      this.pnlContainerControl.SuspendLayout();
      this.groupBoxCmp1.SuspendLayout();
      this.grpProtocolo.SuspendLayout();
      this.groupBoxCmp6.SuspendLayout();
      this.groupBoxCmp5.SuspendLayout();
      this.pnlCooper1Milha.SuspendLayout();
      this.pnlBalke.SuspendLayout();
      this.pnlCooper12Min.SuspendLayout();
      this.pnlKatch.SuspendLayout();
      this.pnlAstrand.SuspendLayout();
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
      this.groupBoxCmp1.Controls.Add(this.grpProtocolo);
      this.groupBoxCmp1.Controls.Add(this.groupBoxCmp4);
      this.groupBoxCmp1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
      this.groupBoxCmp1.Location = new System.Drawing.Point(0, 0);
      this.groupBoxCmp1.Name = "groupBoxCmp1";
      this.groupBoxCmp1.Size = new System.Drawing.Size(754, 492);
      this.groupBoxCmp1.TabIndex = 158;
      this.groupBoxCmp1.TabStop = false;
      this.groupBoxCmp1.Text = "Cardiorrespiratória";
      // 
      // grpProtocolo
      // 
      this.grpProtocolo.BackColor = System.Drawing.Color.Transparent;
      this.grpProtocolo.Controls.Add(this.labelCmp14);
      this.grpProtocolo.Controls.Add(this.txtDeficit);
      this.grpProtocolo.Controls.Add(this.labelCmp15);
      this.grpProtocolo.Controls.Add(this.labelCmp12);
      this.grpProtocolo.Controls.Add(this.labelCmp11);
      this.grpProtocolo.Controls.Add(this.txtVOMaxPrev);
      this.grpProtocolo.Controls.Add(this.txtVOMaxObtido);
      this.grpProtocolo.Controls.Add(this.labelCmp13);
      this.grpProtocolo.Controls.Add(this.labelCmp10);
      this.grpProtocolo.Controls.Add(this.groupBoxCmp6);
      this.grpProtocolo.Controls.Add(this.groupBoxCmp5);
      this.grpProtocolo.Controls.Add(this.pnlCooper1Milha);
      this.grpProtocolo.Controls.Add(this.pnlBalke);
      this.grpProtocolo.Controls.Add(this.pnlCooper12Min);
      this.grpProtocolo.Controls.Add(this.pnlKatch);
      this.grpProtocolo.Controls.Add(this.pnlAstrand);
      this.grpProtocolo.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.grpProtocolo.ForeColor = System.Drawing.Color.Black;
      this.grpProtocolo.Location = new System.Drawing.Point(10, 116);
      this.grpProtocolo.Name = "grpProtocolo";
      this.grpProtocolo.Size = new System.Drawing.Size(733, 367);
      this.grpProtocolo.TabIndex = 1;
      this.grpProtocolo.TabStop = false;
      this.grpProtocolo.Text = "Protocolo...";
      // 
      // labelCmp14
      // 
      this.labelCmp14.AutoSize = true;
      this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp14.ForeColor = System.Drawing.Color.Black;
      this.labelCmp14.Location = new System.Drawing.Point(616, 89);
      this.labelCmp14.Name = "labelCmp14";
      this.labelCmp14.Size = new System.Drawing.Size(20, 19);
      this.labelCmp14.TabIndex = 44;
      this.labelCmp14.Text = "%";
      // 
      // txtDeficit
      // 
      this.txtDeficit.AutoSizeFont = false;
      this.txtDeficit.BackColor = System.Drawing.Color.White;
      this.txtDeficit.BoundText = "";
      this.txtDeficit.Enabled = false;
      this.txtDeficit.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtDeficit.ForeColor = System.Drawing.Color.Black;
      this.txtDeficit.IsEnterIgnoreTab = false;
      this.txtDeficit.Location = new System.Drawing.Point(545, 86);
      this.txtDeficit.Name = "txtDeficit";
      this.txtDeficit.ReadOnly = true;
      this.txtDeficit.Size = new System.Drawing.Size(65, 25);
      this.txtDeficit.TabIndex = 43;
      this.txtDeficit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtDeficit.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtDeficit.TextFormat = "{0:##0.0}";
      // 
      // labelCmp15
      // 
      this.labelCmp15.AutoSize = true;
      this.labelCmp15.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp15.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp15.ForeColor = System.Drawing.Color.Black;
      this.labelCmp15.Location = new System.Drawing.Point(395, 89);
      this.labelCmp15.Name = "labelCmp15";
      this.labelCmp15.Size = new System.Drawing.Size(136, 19);
      this.labelCmp15.TabIndex = 42;
      this.labelCmp15.Text = "Déficit Aeróbico (FAI)";
      // 
      // labelCmp12
      // 
      this.labelCmp12.AutoSize = true;
      this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp12.ForeColor = System.Drawing.Color.Black;
      this.labelCmp12.Location = new System.Drawing.Point(616, 58);
      this.labelCmp12.Name = "labelCmp12";
      this.labelCmp12.Size = new System.Drawing.Size(102, 19);
      this.labelCmp12.TabIndex = 41;
      this.labelCmp12.Text = "(ml.kg ̄ ¹.min ̄ ¹)";
      // 
      // labelCmp11
      // 
      this.labelCmp11.AutoSize = true;
      this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp11.ForeColor = System.Drawing.Color.Black;
      this.labelCmp11.Location = new System.Drawing.Point(395, 27);
      this.labelCmp11.Name = "labelCmp11";
      this.labelCmp11.Size = new System.Drawing.Size(134, 19);
      this.labelCmp11.TabIndex = 36;
      this.labelCmp11.Text = "VO₂ Máximo Obtido";
      // 
      // txtVOMaxPrev
      // 
      this.txtVOMaxPrev.AutoSizeFont = false;
      this.txtVOMaxPrev.BackColor = System.Drawing.Color.White;
      this.txtVOMaxPrev.BoundText = "";
      this.txtVOMaxPrev.Enabled = false;
      this.txtVOMaxPrev.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtVOMaxPrev.ForeColor = System.Drawing.Color.Black;
      this.txtVOMaxPrev.IsEnterIgnoreTab = false;
      this.txtVOMaxPrev.Location = new System.Drawing.Point(545, 55);
      this.txtVOMaxPrev.Name = "txtVOMaxPrev";
      this.txtVOMaxPrev.ReadOnly = true;
      this.txtVOMaxPrev.Size = new System.Drawing.Size(65, 25);
      this.txtVOMaxPrev.TabIndex = 40;
      this.txtVOMaxPrev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtVOMaxPrev.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtVOMaxPrev.TextFormat = "{0:##0.00}";
      // 
      // txtVOMaxObtido
      // 
      this.txtVOMaxObtido.AutoSizeFont = false;
      this.txtVOMaxObtido.BackColor = System.Drawing.Color.White;
      this.txtVOMaxObtido.BoundText = "";
      this.txtVOMaxObtido.Enabled = false;
      this.txtVOMaxObtido.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtVOMaxObtido.ForeColor = System.Drawing.Color.Black;
      this.txtVOMaxObtido.IsEnterIgnoreTab = false;
      this.txtVOMaxObtido.Location = new System.Drawing.Point(545, 24);
      this.txtVOMaxObtido.Name = "txtVOMaxObtido";
      this.txtVOMaxObtido.ReadOnly = true;
      this.txtVOMaxObtido.Size = new System.Drawing.Size(65, 25);
      this.txtVOMaxObtido.TabIndex = 37;
      this.txtVOMaxObtido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtVOMaxObtido.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Decimal;
      this.txtVOMaxObtido.TextFormat = "{0:##0.00}";
      // 
      // labelCmp13
      // 
      this.labelCmp13.AutoSize = true;
      this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp13.ForeColor = System.Drawing.Color.Black;
      this.labelCmp13.Location = new System.Drawing.Point(395, 58);
      this.labelCmp13.Name = "labelCmp13";
      this.labelCmp13.Size = new System.Drawing.Size(140, 19);
      this.labelCmp13.TabIndex = 39;
      this.labelCmp13.Text = "VO₂ Máximo Previsto";
      // 
      // labelCmp10
      // 
      this.labelCmp10.AutoSize = true;
      this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp10.ForeColor = System.Drawing.Color.Black;
      this.labelCmp10.Location = new System.Drawing.Point(616, 27);
      this.labelCmp10.Name = "labelCmp10";
      this.labelCmp10.Size = new System.Drawing.Size(102, 19);
      this.labelCmp10.TabIndex = 38;
      this.labelCmp10.Text = "(ml.kg ̄ ¹.min ̄ ¹)";
      // 
      // groupBoxCmp6
      // 
      this.groupBoxCmp6.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxCmp6.Controls.Add(this.lblDeficitExtremo);
      this.groupBoxCmp6.Controls.Add(this.lblDeficitExtremoCol);
      this.groupBoxCmp6.Controls.Add(this.labelCustomCmp5);
      this.groupBoxCmp6.Controls.Add(this.lblDeficitRelevante);
      this.groupBoxCmp6.Controls.Add(this.lblDeficitRelevanteCol);
      this.groupBoxCmp6.Controls.Add(this.lblDeficitModerado);
      this.groupBoxCmp6.Controls.Add(this.lblDeficitModeradoCol);
      this.groupBoxCmp6.Controls.Add(this.lblDeficitLeve);
      this.groupBoxCmp6.Controls.Add(this.lblDeficitLeveCol);
      this.groupBoxCmp6.Controls.Add(this.lblSemDeficit);
      this.groupBoxCmp6.Controls.Add(this.lblSemDeficitCol);
      this.groupBoxCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.groupBoxCmp6.ForeColor = System.Drawing.Color.Black;
      this.groupBoxCmp6.Location = new System.Drawing.Point(10, 259);
      this.groupBoxCmp6.Name = "groupBoxCmp6";
      this.groupBoxCmp6.Size = new System.Drawing.Size(712, 98);
      this.groupBoxCmp6.TabIndex = 34;
      this.groupBoxCmp6.TabStop = false;
      this.groupBoxCmp6.Text = "Prognóstico: Déficit Aeróbico Funcional (FAI)";
      // 
      // lblDeficitExtremo
      // 
      this.lblDeficitExtremo.BackColor = System.Drawing.Color.Transparent;
      this.lblDeficitExtremo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDeficitExtremo.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblDeficitExtremo.ForeColor = System.Drawing.Color.Black;
      this.lblDeficitExtremo.Location = new System.Drawing.Point(488, 53);
      this.lblDeficitExtremo.Name = "lblDeficitExtremo";
      this.lblDeficitExtremo.Size = new System.Drawing.Size(87, 19);
      this.lblDeficitExtremo.TabIndex = 56;
      this.lblDeficitExtremo.Text = "Acima de 68%";
      this.lblDeficitExtremo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblDeficitExtremoCol
      // 
      this.lblDeficitExtremoCol.BackColor = System.Drawing.Color.Transparent;
      this.lblDeficitExtremoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDeficitExtremoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblDeficitExtremoCol.ForeColor = System.Drawing.Color.Black;
      this.lblDeficitExtremoCol.Location = new System.Drawing.Point(488, 35);
      this.lblDeficitExtremoCol.Name = "lblDeficitExtremoCol";
      this.lblDeficitExtremoCol.Size = new System.Drawing.Size(87, 19);
      this.lblDeficitExtremoCol.TabIndex = 55;
      this.lblDeficitExtremoCol.Text = "Extremo";
      this.lblDeficitExtremoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp5
      // 
      this.labelCustomCmp5.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp5.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp5.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp5.Location = new System.Drawing.Point(142, 74);
      this.labelCustomCmp5.Name = "labelCustomCmp5";
      this.labelCustomCmp5.Size = new System.Drawing.Size(344, 19);
      this.labelCustomCmp5.TabIndex = 54;
      this.labelCustomCmp5.Text = "* Fonte: Bruce";
      // 
      // lblDeficitRelevante
      // 
      this.lblDeficitRelevante.BackColor = System.Drawing.Color.Transparent;
      this.lblDeficitRelevante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDeficitRelevante.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblDeficitRelevante.ForeColor = System.Drawing.Color.Black;
      this.lblDeficitRelevante.Location = new System.Drawing.Point(402, 53);
      this.lblDeficitRelevante.Name = "lblDeficitRelevante";
      this.lblDeficitRelevante.Size = new System.Drawing.Size(87, 19);
      this.lblDeficitRelevante.TabIndex = 53;
      this.lblDeficitRelevante.Text = "De 55% a 68%";
      this.lblDeficitRelevante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblDeficitRelevanteCol
      // 
      this.lblDeficitRelevanteCol.BackColor = System.Drawing.Color.Transparent;
      this.lblDeficitRelevanteCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDeficitRelevanteCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblDeficitRelevanteCol.ForeColor = System.Drawing.Color.Black;
      this.lblDeficitRelevanteCol.Location = new System.Drawing.Point(402, 35);
      this.lblDeficitRelevanteCol.Name = "lblDeficitRelevanteCol";
      this.lblDeficitRelevanteCol.Size = new System.Drawing.Size(87, 19);
      this.lblDeficitRelevanteCol.TabIndex = 52;
      this.lblDeficitRelevanteCol.Text = "Relevante";
      this.lblDeficitRelevanteCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblDeficitModerado
      // 
      this.lblDeficitModerado.BackColor = System.Drawing.Color.Transparent;
      this.lblDeficitModerado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDeficitModerado.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblDeficitModerado.ForeColor = System.Drawing.Color.Black;
      this.lblDeficitModerado.Location = new System.Drawing.Point(316, 53);
      this.lblDeficitModerado.Name = "lblDeficitModerado";
      this.lblDeficitModerado.Size = new System.Drawing.Size(87, 19);
      this.lblDeficitModerado.TabIndex = 51;
      this.lblDeficitModerado.Text = "De 41% a 54%";
      this.lblDeficitModerado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblDeficitModeradoCol
      // 
      this.lblDeficitModeradoCol.BackColor = System.Drawing.Color.Transparent;
      this.lblDeficitModeradoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDeficitModeradoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblDeficitModeradoCol.ForeColor = System.Drawing.Color.Black;
      this.lblDeficitModeradoCol.Location = new System.Drawing.Point(316, 35);
      this.lblDeficitModeradoCol.Name = "lblDeficitModeradoCol";
      this.lblDeficitModeradoCol.Size = new System.Drawing.Size(87, 19);
      this.lblDeficitModeradoCol.TabIndex = 50;
      this.lblDeficitModeradoCol.Text = "Moderado";
      this.lblDeficitModeradoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblDeficitLeve
      // 
      this.lblDeficitLeve.BackColor = System.Drawing.Color.Transparent;
      this.lblDeficitLeve.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDeficitLeve.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblDeficitLeve.ForeColor = System.Drawing.Color.Black;
      this.lblDeficitLeve.Location = new System.Drawing.Point(231, 53);
      this.lblDeficitLeve.Name = "lblDeficitLeve";
      this.lblDeficitLeve.Size = new System.Drawing.Size(86, 19);
      this.lblDeficitLeve.TabIndex = 49;
      this.lblDeficitLeve.Text = "De 27% a 40%";
      this.lblDeficitLeve.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblDeficitLeveCol
      // 
      this.lblDeficitLeveCol.BackColor = System.Drawing.Color.Transparent;
      this.lblDeficitLeveCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblDeficitLeveCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblDeficitLeveCol.ForeColor = System.Drawing.Color.Black;
      this.lblDeficitLeveCol.Location = new System.Drawing.Point(231, 35);
      this.lblDeficitLeveCol.Name = "lblDeficitLeveCol";
      this.lblDeficitLeveCol.Size = new System.Drawing.Size(86, 19);
      this.lblDeficitLeveCol.TabIndex = 48;
      this.lblDeficitLeveCol.Text = "Leve";
      this.lblDeficitLeveCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblSemDeficit
      // 
      this.lblSemDeficit.BackColor = System.Drawing.Color.Transparent;
      this.lblSemDeficit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblSemDeficit.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblSemDeficit.ForeColor = System.Drawing.Color.Black;
      this.lblSemDeficit.Location = new System.Drawing.Point(145, 53);
      this.lblSemDeficit.Name = "lblSemDeficit";
      this.lblSemDeficit.Size = new System.Drawing.Size(87, 19);
      this.lblSemDeficit.TabIndex = 47;
      this.lblSemDeficit.Text = "Até 26%";
      this.lblSemDeficit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblSemDeficitCol
      // 
      this.lblSemDeficitCol.BackColor = System.Drawing.Color.Transparent;
      this.lblSemDeficitCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblSemDeficitCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblSemDeficitCol.ForeColor = System.Drawing.Color.Black;
      this.lblSemDeficitCol.Location = new System.Drawing.Point(145, 35);
      this.lblSemDeficitCol.Name = "lblSemDeficitCol";
      this.lblSemDeficitCol.Size = new System.Drawing.Size(87, 19);
      this.lblSemDeficitCol.TabIndex = 46;
      this.lblSemDeficitCol.Text = "Sem Déficit";
      this.lblSemDeficitCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // groupBoxCmp5
      // 
      this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxCmp5.Controls.Add(this.lblRefProgVO);
      this.groupBoxCmp5.Controls.Add(this.lblSuperior);
      this.groupBoxCmp5.Controls.Add(this.lblSuperiorCol);
      this.groupBoxCmp5.Controls.Add(this.lblExcelente);
      this.groupBoxCmp5.Controls.Add(this.lblExcelenteCol);
      this.groupBoxCmp5.Controls.Add(this.labelCustomCmp13);
      this.groupBoxCmp5.Controls.Add(this.lblBoa);
      this.groupBoxCmp5.Controls.Add(this.lblBoaCol);
      this.groupBoxCmp5.Controls.Add(this.lblRegular);
      this.groupBoxCmp5.Controls.Add(this.lblRegularCol);
      this.groupBoxCmp5.Controls.Add(this.lblFraca);
      this.groupBoxCmp5.Controls.Add(this.lblFracaCol);
      this.groupBoxCmp5.Controls.Add(this.lblMuitoFraca);
      this.groupBoxCmp5.Controls.Add(this.lblMuitoFracaCol);
      this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
      this.groupBoxCmp5.Location = new System.Drawing.Point(10, 150);
      this.groupBoxCmp5.Name = "groupBoxCmp5";
      this.groupBoxCmp5.Size = new System.Drawing.Size(712, 102);
      this.groupBoxCmp5.TabIndex = 33;
      this.groupBoxCmp5.TabStop = false;
      this.groupBoxCmp5.Text = "Prognóstico: Volume de Oxigênio Máximo";
      // 
      // lblRefProgVO
      // 
      this.lblRefProgVO.AutoSize = true;
      this.lblRefProgVO.BackColor = System.Drawing.Color.Transparent;
      this.lblRefProgVO.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblRefProgVO.ForeColor = System.Drawing.Color.Black;
      this.lblRefProgVO.Location = new System.Drawing.Point(7, 20);
      this.lblRefProgVO.Name = "lblRefProgVO";
      this.lblRefProgVO.Size = new System.Drawing.Size(24, 13);
      this.lblRefProgVO.TabIndex = 69;
      this.lblRefProgVO.Text = "* ...";
      // 
      // lblSuperior
      // 
      this.lblSuperior.BackColor = System.Drawing.Color.Transparent;
      this.lblSuperior.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblSuperior.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblSuperior.ForeColor = System.Drawing.Color.Black;
      this.lblSuperior.Location = new System.Drawing.Point(529, 57);
      this.lblSuperior.Name = "lblSuperior";
      this.lblSuperior.Size = new System.Drawing.Size(87, 19);
      this.lblSuperior.TabIndex = 45;
      this.lblSuperior.Text = "...";
      this.lblSuperior.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblSuperiorCol
      // 
      this.lblSuperiorCol.BackColor = System.Drawing.Color.Transparent;
      this.lblSuperiorCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblSuperiorCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblSuperiorCol.ForeColor = System.Drawing.Color.Black;
      this.lblSuperiorCol.Location = new System.Drawing.Point(529, 39);
      this.lblSuperiorCol.Name = "lblSuperiorCol";
      this.lblSuperiorCol.Size = new System.Drawing.Size(87, 19);
      this.lblSuperiorCol.TabIndex = 44;
      this.lblSuperiorCol.Text = "Superior";
      this.lblSuperiorCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblExcelente
      // 
      this.lblExcelente.BackColor = System.Drawing.Color.Transparent;
      this.lblExcelente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblExcelente.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblExcelente.ForeColor = System.Drawing.Color.Black;
      this.lblExcelente.Location = new System.Drawing.Point(443, 57);
      this.lblExcelente.Name = "lblExcelente";
      this.lblExcelente.Size = new System.Drawing.Size(87, 19);
      this.lblExcelente.TabIndex = 43;
      this.lblExcelente.Text = "...";
      this.lblExcelente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblExcelenteCol
      // 
      this.lblExcelenteCol.BackColor = System.Drawing.Color.Transparent;
      this.lblExcelenteCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblExcelenteCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblExcelenteCol.ForeColor = System.Drawing.Color.Black;
      this.lblExcelenteCol.Location = new System.Drawing.Point(443, 39);
      this.lblExcelenteCol.Name = "lblExcelenteCol";
      this.lblExcelenteCol.Size = new System.Drawing.Size(87, 19);
      this.lblExcelenteCol.TabIndex = 42;
      this.lblExcelenteCol.Text = "Excelente";
      this.lblExcelenteCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp13
      // 
      this.labelCustomCmp13.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp13.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp13.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp13.Location = new System.Drawing.Point(97, 78);
      this.labelCustomCmp13.Name = "labelCustomCmp13";
      this.labelCustomCmp13.Size = new System.Drawing.Size(344, 19);
      this.labelCustomCmp13.TabIndex = 41;
      this.labelCustomCmp13.Text = "* Fonte: Cooper";
      // 
      // lblBoa
      // 
      this.lblBoa.BackColor = System.Drawing.Color.Transparent;
      this.lblBoa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblBoa.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblBoa.ForeColor = System.Drawing.Color.Black;
      this.lblBoa.Location = new System.Drawing.Point(357, 57);
      this.lblBoa.Name = "lblBoa";
      this.lblBoa.Size = new System.Drawing.Size(87, 19);
      this.lblBoa.TabIndex = 40;
      this.lblBoa.Text = "...";
      this.lblBoa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblBoaCol
      // 
      this.lblBoaCol.BackColor = System.Drawing.Color.Transparent;
      this.lblBoaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblBoaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblBoaCol.ForeColor = System.Drawing.Color.Black;
      this.lblBoaCol.Location = new System.Drawing.Point(357, 39);
      this.lblBoaCol.Name = "lblBoaCol";
      this.lblBoaCol.Size = new System.Drawing.Size(87, 19);
      this.lblBoaCol.TabIndex = 39;
      this.lblBoaCol.Text = "Bom";
      this.lblBoaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblRegular
      // 
      this.lblRegular.BackColor = System.Drawing.Color.Transparent;
      this.lblRegular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblRegular.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblRegular.ForeColor = System.Drawing.Color.Black;
      this.lblRegular.Location = new System.Drawing.Point(271, 57);
      this.lblRegular.Name = "lblRegular";
      this.lblRegular.Size = new System.Drawing.Size(87, 19);
      this.lblRegular.TabIndex = 38;
      this.lblRegular.Text = "...";
      this.lblRegular.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblRegularCol
      // 
      this.lblRegularCol.BackColor = System.Drawing.Color.Transparent;
      this.lblRegularCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblRegularCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblRegularCol.ForeColor = System.Drawing.Color.Black;
      this.lblRegularCol.Location = new System.Drawing.Point(271, 39);
      this.lblRegularCol.Name = "lblRegularCol";
      this.lblRegularCol.Size = new System.Drawing.Size(87, 19);
      this.lblRegularCol.TabIndex = 37;
      this.lblRegularCol.Text = "Regular";
      this.lblRegularCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblFraca
      // 
      this.lblFraca.BackColor = System.Drawing.Color.Transparent;
      this.lblFraca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblFraca.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblFraca.ForeColor = System.Drawing.Color.Black;
      this.lblFraca.Location = new System.Drawing.Point(186, 57);
      this.lblFraca.Name = "lblFraca";
      this.lblFraca.Size = new System.Drawing.Size(86, 19);
      this.lblFraca.TabIndex = 36;
      this.lblFraca.Text = "...";
      this.lblFraca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblFracaCol
      // 
      this.lblFracaCol.BackColor = System.Drawing.Color.Transparent;
      this.lblFracaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblFracaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblFracaCol.ForeColor = System.Drawing.Color.Black;
      this.lblFracaCol.Location = new System.Drawing.Point(186, 39);
      this.lblFracaCol.Name = "lblFracaCol";
      this.lblFracaCol.Size = new System.Drawing.Size(86, 19);
      this.lblFracaCol.TabIndex = 35;
      this.lblFracaCol.Text = "Fraco";
      this.lblFracaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblMuitoFraca
      // 
      this.lblMuitoFraca.BackColor = System.Drawing.Color.Transparent;
      this.lblMuitoFraca.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblMuitoFraca.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblMuitoFraca.ForeColor = System.Drawing.Color.Black;
      this.lblMuitoFraca.Location = new System.Drawing.Point(100, 57);
      this.lblMuitoFraca.Name = "lblMuitoFraca";
      this.lblMuitoFraca.Size = new System.Drawing.Size(87, 19);
      this.lblMuitoFraca.TabIndex = 34;
      this.lblMuitoFraca.Text = "...";
      this.lblMuitoFraca.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblMuitoFracaCol
      // 
      this.lblMuitoFracaCol.BackColor = System.Drawing.Color.Transparent;
      this.lblMuitoFracaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblMuitoFracaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblMuitoFracaCol.ForeColor = System.Drawing.Color.Black;
      this.lblMuitoFracaCol.Location = new System.Drawing.Point(100, 39);
      this.lblMuitoFracaCol.Name = "lblMuitoFracaCol";
      this.lblMuitoFracaCol.Size = new System.Drawing.Size(87, 19);
      this.lblMuitoFracaCol.TabIndex = 33;
      this.lblMuitoFracaCol.Text = "Muito Fraco";
      this.lblMuitoFracaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlCooper1Milha
      // 
      this.pnlCooper1Milha.BackColor = System.Drawing.Color.Transparent;
      this.pnlCooper1Milha.Controls.Add(this.lblPeso);
      this.pnlCooper1Milha.Controls.Add(this.labelCustomCmp4);
      this.pnlCooper1Milha.Controls.Add(this.lblIdade);
      this.pnlCooper1Milha.Controls.Add(this.labelCustomCmp2);
      this.pnlCooper1Milha.Controls.Add(this.labelCmp17);
      this.pnlCooper1Milha.Controls.Add(this.txtFreqCard);
      this.pnlCooper1Milha.Controls.Add(this.labelCmp19);
      this.pnlCooper1Milha.Controls.Add(this.mskTempo);
      this.pnlCooper1Milha.Controls.Add(this.labelCmp16);
      this.pnlCooper1Milha.Controls.Add(this.labelCmp18);
      this.pnlCooper1Milha.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pnlCooper1Milha.ForeColor = System.Drawing.Color.Black;
      this.pnlCooper1Milha.Location = new System.Drawing.Point(6, 20);
      this.pnlCooper1Milha.Name = "pnlCooper1Milha";
      this.pnlCooper1Milha.Size = new System.Drawing.Size(375, 123);
      this.pnlCooper1Milha.TabIndex = 36;
      // 
      // lblPeso
      // 
      this.lblPeso.BackColor = System.Drawing.Color.Transparent;
      this.lblPeso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPeso.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblPeso.ForeColor = System.Drawing.Color.Black;
      this.lblPeso.Location = new System.Drawing.Point(148, 89);
      this.lblPeso.Name = "lblPeso";
      this.lblPeso.Size = new System.Drawing.Size(87, 19);
      this.lblPeso.TabIndex = 38;
      this.lblPeso.Text = "...";
      this.lblPeso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp4
      // 
      this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp4.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp4.Location = new System.Drawing.Point(148, 71);
      this.labelCustomCmp4.Name = "labelCustomCmp4";
      this.labelCustomCmp4.Size = new System.Drawing.Size(87, 19);
      this.labelCustomCmp4.TabIndex = 37;
      this.labelCustomCmp4.Text = "Peso";
      this.labelCustomCmp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblIdade
      // 
      this.lblIdade.BackColor = System.Drawing.Color.Transparent;
      this.lblIdade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblIdade.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblIdade.ForeColor = System.Drawing.Color.Black;
      this.lblIdade.Location = new System.Drawing.Point(62, 89);
      this.lblIdade.Name = "lblIdade";
      this.lblIdade.Size = new System.Drawing.Size(87, 19);
      this.lblIdade.TabIndex = 36;
      this.lblIdade.Text = "...";
      this.lblIdade.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp2
      // 
      this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp2.Location = new System.Drawing.Point(62, 71);
      this.labelCustomCmp2.Name = "labelCustomCmp2";
      this.labelCustomCmp2.Size = new System.Drawing.Size(87, 19);
      this.labelCustomCmp2.TabIndex = 35;
      this.labelCustomCmp2.Text = "Idade";
      this.labelCustomCmp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCmp17
      // 
      this.labelCmp17.AutoSize = true;
      this.labelCmp17.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp17.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp17.ForeColor = System.Drawing.Color.Black;
      this.labelCmp17.Location = new System.Drawing.Point(-1, 37);
      this.labelCmp17.Name = "labelCmp17";
      this.labelCmp17.Size = new System.Drawing.Size(144, 19);
      this.labelCmp17.TabIndex = 23;
      this.labelCmp17.Text = "Frequência Cardíaca ...";
      // 
      // txtFreqCard
      // 
      this.txtFreqCard.AutoSizeFont = false;
      this.txtFreqCard.BackColor = System.Drawing.Color.White;
      this.txtFreqCard.BoundText = "";
      this.txtFreqCard.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtFreqCard.ForeColor = System.Drawing.Color.Black;
      this.txtFreqCard.IsEnterIgnoreTab = false;
      this.txtFreqCard.Location = new System.Drawing.Point(149, 34);
      this.txtFreqCard.MaxLength = 5;
      this.txtFreqCard.Name = "txtFreqCard";
      this.txtFreqCard.Size = new System.Drawing.Size(65, 25);
      this.txtFreqCard.TabIndex = 24;
      this.txtFreqCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtFreqCard.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtFreqCard.TextFormat = "";
      this.txtFreqCard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFreqCard_KeyUp);
      // 
      // labelCmp19
      // 
      this.labelCmp19.AutoSize = true;
      this.labelCmp19.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp19.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp19.ForeColor = System.Drawing.Color.Black;
      this.labelCmp19.Location = new System.Drawing.Point(220, 37);
      this.labelCmp19.Name = "labelCmp19";
      this.labelCmp19.Size = new System.Drawing.Size(45, 19);
      this.labelCmp19.TabIndex = 25;
      this.labelCmp19.Text = "(bmp)";
      // 
      // mskTempo
      // 
      this.mskTempo.BackColor = System.Drawing.Color.White;
      this.mskTempo.DefaultValue = null;
      this.mskTempo.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.mskTempo.ForeColor = System.Drawing.Color.Black;
      this.mskTempo.Location = new System.Drawing.Point(149, 3);
      this.mskTempo.Mask = "00:00";
      this.mskTempo.Name = "mskTempo";
      this.mskTempo.Size = new System.Drawing.Size(65, 25);
      this.mskTempo.TabIndex = 22;
      this.mskTempo.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.OnlyTimeHourMinute;
      this.mskTempo.ValidatingType = typeof(System.DateTime);
      this.mskTempo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mskTempo_KeyUp);
      // 
      // labelCmp16
      // 
      this.labelCmp16.AutoSize = true;
      this.labelCmp16.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp16.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp16.ForeColor = System.Drawing.Color.Black;
      this.labelCmp16.Location = new System.Drawing.Point(0, 6);
      this.labelCmp16.Name = "labelCmp16";
      this.labelCmp16.Size = new System.Drawing.Size(143, 19);
      this.labelCmp16.TabIndex = 19;
      this.labelCmp16.Text = "Tempo final ....................";
      // 
      // labelCmp18
      // 
      this.labelCmp18.AutoSize = true;
      this.labelCmp18.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp18.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp18.ForeColor = System.Drawing.Color.Black;
      this.labelCmp18.Location = new System.Drawing.Point(221, 6);
      this.labelCmp18.Name = "labelCmp18";
      this.labelCmp18.Size = new System.Drawing.Size(56, 19);
      this.labelCmp18.TabIndex = 21;
      this.labelCmp18.Text = "(mm:ss)";
      // 
      // pnlBalke
      // 
      this.pnlBalke.BackColor = System.Drawing.Color.Transparent;
      this.pnlBalke.Controls.Add(this.cmbAlturaBancoBalke);
      this.pnlBalke.Controls.Add(this.labelCmp26);
      this.pnlBalke.Controls.Add(this.txtSubidaBancoBalke);
      this.pnlBalke.Controls.Add(this.labelCmp24);
      this.pnlBalke.Controls.Add(this.labelCmp25);
      this.pnlBalke.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pnlBalke.ForeColor = System.Drawing.Color.Black;
      this.pnlBalke.Location = new System.Drawing.Point(6, 20);
      this.pnlBalke.Name = "pnlBalke";
      this.pnlBalke.Size = new System.Drawing.Size(375, 123);
      this.pnlBalke.TabIndex = 47;
      // 
      // cmbAlturaBancoBalke
      // 
      this.cmbAlturaBancoBalke.AcceptAllText = false;
      this.cmbAlturaBancoBalke.BackColor = System.Drawing.Color.White;
      this.cmbAlturaBancoBalke.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.cmbAlturaBancoBalke.ForeColor = System.Drawing.Color.Black;
      this.cmbAlturaBancoBalke.FormattingEnabled = true;
      this.cmbAlturaBancoBalke.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50"});
      this.cmbAlturaBancoBalke.Location = new System.Drawing.Point(151, 3);
      this.cmbAlturaBancoBalke.Name = "cmbAlturaBancoBalke";
      this.cmbAlturaBancoBalke.Size = new System.Drawing.Size(64, 25);
      this.cmbAlturaBancoBalke.TabIndex = 24;
      this.cmbAlturaBancoBalke.SelectedIndexChanged += new System.EventHandler(this.cmbAlturaBancoBalke_SelectedIndexChanged);
      // 
      // labelCmp26
      // 
      this.labelCmp26.AutoSize = true;
      this.labelCmp26.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp26.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp26.ForeColor = System.Drawing.Color.Black;
      this.labelCmp26.Location = new System.Drawing.Point(0, 37);
      this.labelCmp26.Name = "labelCmp26";
      this.labelCmp26.Size = new System.Drawing.Size(145, 19);
      this.labelCmp26.TabIndex = 22;
      this.labelCmp26.Text = "Subidas por minuto ....";
      // 
      // txtSubidaBancoBalke
      // 
      this.txtSubidaBancoBalke.AutoSizeFont = false;
      this.txtSubidaBancoBalke.BackColor = System.Drawing.Color.White;
      this.txtSubidaBancoBalke.BoundText = "";
      this.txtSubidaBancoBalke.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtSubidaBancoBalke.ForeColor = System.Drawing.Color.Black;
      this.txtSubidaBancoBalke.IsEnterIgnoreTab = false;
      this.txtSubidaBancoBalke.Location = new System.Drawing.Point(151, 34);
      this.txtSubidaBancoBalke.MaxLength = 5;
      this.txtSubidaBancoBalke.Name = "txtSubidaBancoBalke";
      this.txtSubidaBancoBalke.Size = new System.Drawing.Size(64, 25);
      this.txtSubidaBancoBalke.TabIndex = 23;
      this.txtSubidaBancoBalke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtSubidaBancoBalke.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtSubidaBancoBalke.TextFormat = "";
      this.txtSubidaBancoBalke.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSubidaBancoBalke_KeyUp);
      // 
      // labelCmp24
      // 
      this.labelCmp24.AutoSize = true;
      this.labelCmp24.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp24.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp24.ForeColor = System.Drawing.Color.Black;
      this.labelCmp24.Location = new System.Drawing.Point(0, 6);
      this.labelCmp24.Name = "labelCmp24";
      this.labelCmp24.Size = new System.Drawing.Size(150, 19);
      this.labelCmp24.TabIndex = 19;
      this.labelCmp24.Text = "Altura do último banco";
      // 
      // labelCmp25
      // 
      this.labelCmp25.AutoSize = true;
      this.labelCmp25.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp25.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp25.ForeColor = System.Drawing.Color.Black;
      this.labelCmp25.Location = new System.Drawing.Point(221, 6);
      this.labelCmp25.Name = "labelCmp25";
      this.labelCmp25.Size = new System.Drawing.Size(35, 19);
      this.labelCmp25.TabIndex = 21;
      this.labelCmp25.Text = "(cm)";
      // 
      // pnlCooper12Min
      // 
      this.pnlCooper12Min.BackColor = System.Drawing.Color.Transparent;
      this.pnlCooper12Min.Controls.Add(this.labelCmp27);
      this.pnlCooper12Min.Controls.Add(this.txtDistPerc);
      this.pnlCooper12Min.Controls.Add(this.labelCmp8);
      this.pnlCooper12Min.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pnlCooper12Min.ForeColor = System.Drawing.Color.Black;
      this.pnlCooper12Min.Location = new System.Drawing.Point(6, 20);
      this.pnlCooper12Min.Name = "pnlCooper12Min";
      this.pnlCooper12Min.Size = new System.Drawing.Size(375, 123);
      this.pnlCooper12Min.TabIndex = 35;
      // 
      // labelCmp27
      // 
      this.labelCmp27.AutoSize = true;
      this.labelCmp27.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp27.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp27.ForeColor = System.Drawing.Color.Black;
      this.labelCmp27.Location = new System.Drawing.Point(0, 6);
      this.labelCmp27.Name = "labelCmp27";
      this.labelCmp27.Size = new System.Drawing.Size(145, 19);
      this.labelCmp27.TabIndex = 19;
      this.labelCmp27.Text = "Distância Percorrida ....";
      // 
      // txtDistPerc
      // 
      this.txtDistPerc.AutoSizeFont = false;
      this.txtDistPerc.BackColor = System.Drawing.Color.White;
      this.txtDistPerc.BoundText = "";
      this.txtDistPerc.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtDistPerc.ForeColor = System.Drawing.Color.Black;
      this.txtDistPerc.IsEnterIgnoreTab = false;
      this.txtDistPerc.Location = new System.Drawing.Point(150, 3);
      this.txtDistPerc.MaxLength = 5;
      this.txtDistPerc.Name = "txtDistPerc";
      this.txtDistPerc.Size = new System.Drawing.Size(65, 25);
      this.txtDistPerc.TabIndex = 20;
      this.txtDistPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtDistPerc.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtDistPerc.TextFormat = "";
      this.txtDistPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDistPerc_KeyUp);
      // 
      // labelCmp8
      // 
      this.labelCmp8.AutoSize = true;
      this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp8.ForeColor = System.Drawing.Color.Black;
      this.labelCmp8.Location = new System.Drawing.Point(221, 6);
      this.labelCmp8.Name = "labelCmp8";
      this.labelCmp8.Size = new System.Drawing.Size(60, 19);
      this.labelCmp8.TabIndex = 21;
      this.labelCmp8.Text = "(metros)";
      // 
      // pnlKatch
      // 
      this.pnlKatch.BackColor = System.Drawing.Color.Transparent;
      this.pnlKatch.Controls.Add(this.lblFaixaEtariaKatch);
      this.pnlKatch.Controls.Add(this.lblKatchExcelente);
      this.pnlKatch.Controls.Add(this.lblKatchExcelenteCol);
      this.pnlKatch.Controls.Add(this.lblKatchAcima);
      this.pnlKatch.Controls.Add(this.lblKatchAcimaCol);
      this.pnlKatch.Controls.Add(this.lblKatchMedia);
      this.pnlKatch.Controls.Add(this.lblKatchMediaCol);
      this.pnlKatch.Controls.Add(this.lblKatchAbaixo);
      this.pnlKatch.Controls.Add(this.lblKatchAbaixoCol);
      this.pnlKatch.Controls.Add(this.lblKatchFraco);
      this.pnlKatch.Controls.Add(this.lblKatchFracoCol);
      this.pnlKatch.Controls.Add(this.txtFreqCardKatch);
      this.pnlKatch.Controls.Add(this.labelCmp20);
      this.pnlKatch.Controls.Add(this.labelCmp21);
      this.pnlKatch.Controls.Add(this.labelCustomCmp17);
      this.pnlKatch.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pnlKatch.ForeColor = System.Drawing.Color.Black;
      this.pnlKatch.Location = new System.Drawing.Point(6, 20);
      this.pnlKatch.Name = "pnlKatch";
      this.pnlKatch.Size = new System.Drawing.Size(375, 123);
      this.pnlKatch.TabIndex = 46;
      // 
      // lblFaixaEtariaKatch
      // 
      this.lblFaixaEtariaKatch.AutoSize = true;
      this.lblFaixaEtariaKatch.BackColor = System.Drawing.Color.Transparent;
      this.lblFaixaEtariaKatch.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblFaixaEtariaKatch.ForeColor = System.Drawing.Color.Black;
      this.lblFaixaEtariaKatch.Location = new System.Drawing.Point(2, 24);
      this.lblFaixaEtariaKatch.Name = "lblFaixaEtariaKatch";
      this.lblFaixaEtariaKatch.Size = new System.Drawing.Size(24, 13);
      this.lblFaixaEtariaKatch.TabIndex = 70;
      this.lblFaixaEtariaKatch.Text = "* ...";
      // 
      // lblKatchExcelente
      // 
      this.lblKatchExcelente.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchExcelente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchExcelente.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchExcelente.ForeColor = System.Drawing.Color.Black;
      this.lblKatchExcelente.Location = new System.Drawing.Point(291, 75);
      this.lblKatchExcelente.Name = "lblKatchExcelente";
      this.lblKatchExcelente.Size = new System.Drawing.Size(70, 19);
      this.lblKatchExcelente.TabIndex = 54;
      this.lblKatchExcelente.Text = "...";
      this.lblKatchExcelente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchExcelenteCol
      // 
      this.lblKatchExcelenteCol.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchExcelenteCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchExcelenteCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchExcelenteCol.ForeColor = System.Drawing.Color.Black;
      this.lblKatchExcelenteCol.Location = new System.Drawing.Point(291, 57);
      this.lblKatchExcelenteCol.Name = "lblKatchExcelenteCol";
      this.lblKatchExcelenteCol.Size = new System.Drawing.Size(70, 19);
      this.lblKatchExcelenteCol.TabIndex = 53;
      this.lblKatchExcelenteCol.Text = "Excelente";
      this.lblKatchExcelenteCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchAcima
      // 
      this.lblKatchAcima.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchAcima.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchAcima.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchAcima.ForeColor = System.Drawing.Color.Black;
      this.lblKatchAcima.Location = new System.Drawing.Point(222, 75);
      this.lblKatchAcima.Name = "lblKatchAcima";
      this.lblKatchAcima.Size = new System.Drawing.Size(70, 19);
      this.lblKatchAcima.TabIndex = 51;
      this.lblKatchAcima.Text = "...";
      this.lblKatchAcima.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchAcimaCol
      // 
      this.lblKatchAcimaCol.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchAcimaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchAcimaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchAcimaCol.ForeColor = System.Drawing.Color.Black;
      this.lblKatchAcimaCol.Location = new System.Drawing.Point(222, 57);
      this.lblKatchAcimaCol.Name = "lblKatchAcimaCol";
      this.lblKatchAcimaCol.Size = new System.Drawing.Size(70, 19);
      this.lblKatchAcimaCol.TabIndex = 50;
      this.lblKatchAcimaCol.Text = "Acima";
      this.lblKatchAcimaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchMedia
      // 
      this.lblKatchMedia.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchMedia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchMedia.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchMedia.ForeColor = System.Drawing.Color.Black;
      this.lblKatchMedia.Location = new System.Drawing.Point(153, 75);
      this.lblKatchMedia.Name = "lblKatchMedia";
      this.lblKatchMedia.Size = new System.Drawing.Size(70, 19);
      this.lblKatchMedia.TabIndex = 49;
      this.lblKatchMedia.Text = "...";
      this.lblKatchMedia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchMediaCol
      // 
      this.lblKatchMediaCol.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchMediaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchMediaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchMediaCol.ForeColor = System.Drawing.Color.Black;
      this.lblKatchMediaCol.Location = new System.Drawing.Point(153, 57);
      this.lblKatchMediaCol.Name = "lblKatchMediaCol";
      this.lblKatchMediaCol.Size = new System.Drawing.Size(70, 19);
      this.lblKatchMediaCol.TabIndex = 48;
      this.lblKatchMediaCol.Text = "Média";
      this.lblKatchMediaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchAbaixo
      // 
      this.lblKatchAbaixo.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchAbaixo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchAbaixo.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchAbaixo.ForeColor = System.Drawing.Color.Black;
      this.lblKatchAbaixo.Location = new System.Drawing.Point(84, 75);
      this.lblKatchAbaixo.Name = "lblKatchAbaixo";
      this.lblKatchAbaixo.Size = new System.Drawing.Size(70, 19);
      this.lblKatchAbaixo.TabIndex = 47;
      this.lblKatchAbaixo.Text = "...";
      this.lblKatchAbaixo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchAbaixoCol
      // 
      this.lblKatchAbaixoCol.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchAbaixoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchAbaixoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchAbaixoCol.ForeColor = System.Drawing.Color.Black;
      this.lblKatchAbaixoCol.Location = new System.Drawing.Point(84, 57);
      this.lblKatchAbaixoCol.Name = "lblKatchAbaixoCol";
      this.lblKatchAbaixoCol.Size = new System.Drawing.Size(70, 19);
      this.lblKatchAbaixoCol.TabIndex = 46;
      this.lblKatchAbaixoCol.Text = "Abaixo";
      this.lblKatchAbaixoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchFraco
      // 
      this.lblKatchFraco.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchFraco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchFraco.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchFraco.ForeColor = System.Drawing.Color.Black;
      this.lblKatchFraco.Location = new System.Drawing.Point(15, 75);
      this.lblKatchFraco.Name = "lblKatchFraco";
      this.lblKatchFraco.Size = new System.Drawing.Size(70, 19);
      this.lblKatchFraco.TabIndex = 45;
      this.lblKatchFraco.Text = "...";
      this.lblKatchFraco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblKatchFracoCol
      // 
      this.lblKatchFracoCol.BackColor = System.Drawing.Color.Transparent;
      this.lblKatchFracoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblKatchFracoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.lblKatchFracoCol.ForeColor = System.Drawing.Color.Black;
      this.lblKatchFracoCol.Location = new System.Drawing.Point(15, 57);
      this.lblKatchFracoCol.Name = "lblKatchFracoCol";
      this.lblKatchFracoCol.Size = new System.Drawing.Size(70, 19);
      this.lblKatchFracoCol.TabIndex = 44;
      this.lblKatchFracoCol.Text = "Fraco";
      this.lblKatchFracoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtFreqCardKatch
      // 
      this.txtFreqCardKatch.AutoSizeFont = false;
      this.txtFreqCardKatch.BackColor = System.Drawing.Color.White;
      this.txtFreqCardKatch.BoundText = "";
      this.txtFreqCardKatch.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtFreqCardKatch.ForeColor = System.Drawing.Color.Black;
      this.txtFreqCardKatch.IsEnterIgnoreTab = false;
      this.txtFreqCardKatch.Location = new System.Drawing.Point(149, 3);
      this.txtFreqCardKatch.MaxLength = 5;
      this.txtFreqCardKatch.Name = "txtFreqCardKatch";
      this.txtFreqCardKatch.Size = new System.Drawing.Size(65, 25);
      this.txtFreqCardKatch.TabIndex = 27;
      this.txtFreqCardKatch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtFreqCardKatch.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtFreqCardKatch.TextFormat = "";
      this.txtFreqCardKatch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFreqCardKatch_KeyUp);
      // 
      // labelCmp20
      // 
      this.labelCmp20.AutoSize = true;
      this.labelCmp20.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp20.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp20.ForeColor = System.Drawing.Color.Black;
      this.labelCmp20.Location = new System.Drawing.Point(0, 6);
      this.labelCmp20.Name = "labelCmp20";
      this.labelCmp20.Size = new System.Drawing.Size(144, 19);
      this.labelCmp20.TabIndex = 19;
      this.labelCmp20.Text = "Frequência Cardíaca ...";
      // 
      // labelCmp21
      // 
      this.labelCmp21.AutoSize = true;
      this.labelCmp21.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp21.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp21.ForeColor = System.Drawing.Color.Black;
      this.labelCmp21.Location = new System.Drawing.Point(221, 6);
      this.labelCmp21.Name = "labelCmp21";
      this.labelCmp21.Size = new System.Drawing.Size(45, 19);
      this.labelCmp21.TabIndex = 21;
      this.labelCmp21.Text = "(bmp)";
      // 
      // labelCustomCmp17
      // 
      this.labelCustomCmp17.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp17.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp17.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp17.Location = new System.Drawing.Point(12, 96);
      this.labelCustomCmp17.Name = "labelCustomCmp17";
      this.labelCustomCmp17.Size = new System.Drawing.Size(344, 19);
      this.labelCustomCmp17.TabIndex = 52;
      this.labelCustomCmp17.Text = "* Fonte: McArdle, Katch (2007)";
      // 
      // pnlAstrand
      // 
      this.pnlAstrand.BackColor = System.Drawing.Color.Transparent;
      this.pnlAstrand.Controls.Add(this.mskPressao1);
      this.pnlAstrand.Controls.Add(this.mskPressao2);
      this.pnlAstrand.Controls.Add(this.mskPressao3);
      this.pnlAstrand.Controls.Add(this.mskPressao4);
      this.pnlAstrand.Controls.Add(this.mskPressao5);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp14);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp12);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp11);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp10);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp3);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp9);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp8);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp7);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp6);
      this.pnlAstrand.Controls.Add(this.labelCustomCmp1);
      this.pnlAstrand.Controls.Add(this.txtFreq1);
      this.pnlAstrand.Controls.Add(this.txtFreq5);
      this.pnlAstrand.Controls.Add(this.txtFreq4);
      this.pnlAstrand.Controls.Add(this.txtFreq3);
      this.pnlAstrand.Controls.Add(this.txtCarga);
      this.pnlAstrand.Controls.Add(this.txtFreq2);
      this.pnlAstrand.Controls.Add(this.labelCmp22);
      this.pnlAstrand.Controls.Add(this.labelCmp23);
      this.pnlAstrand.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pnlAstrand.ForeColor = System.Drawing.Color.Black;
      this.pnlAstrand.Location = new System.Drawing.Point(6, 20);
      this.pnlAstrand.Name = "pnlAstrand";
      this.pnlAstrand.Size = new System.Drawing.Size(375, 123);
      this.pnlAstrand.TabIndex = 45;
      // 
      // mskPressao1
      // 
      this.mskPressao1.BackColor = System.Drawing.Color.White;
      this.mskPressao1.DefaultValue = null;
      this.mskPressao1.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.mskPressao1.ForeColor = System.Drawing.Color.Black;
      this.mskPressao1.Location = new System.Drawing.Point(60, 77);
      this.mskPressao1.Mask = "##0/0#";
      this.mskPressao1.Name = "mskPressao1";
      this.mskPressao1.Size = new System.Drawing.Size(53, 20);
      this.mskPressao1.TabIndex = 66;
      this.mskPressao1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.mskPressao1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.OnlyTimeHourMinute;
      // 
      // mskPressao2
      // 
      this.mskPressao2.BackColor = System.Drawing.Color.White;
      this.mskPressao2.DefaultValue = null;
      this.mskPressao2.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.mskPressao2.ForeColor = System.Drawing.Color.Black;
      this.mskPressao2.Location = new System.Drawing.Point(112, 77);
      this.mskPressao2.Mask = "##0/0#";
      this.mskPressao2.Name = "mskPressao2";
      this.mskPressao2.Size = new System.Drawing.Size(53, 20);
      this.mskPressao2.TabIndex = 65;
      this.mskPressao2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.mskPressao2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.OnlyTimeHourMinute;
      // 
      // mskPressao3
      // 
      this.mskPressao3.BackColor = System.Drawing.Color.White;
      this.mskPressao3.DefaultValue = null;
      this.mskPressao3.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.mskPressao3.ForeColor = System.Drawing.Color.Black;
      this.mskPressao3.Location = new System.Drawing.Point(164, 77);
      this.mskPressao3.Mask = "##0/0#";
      this.mskPressao3.Name = "mskPressao3";
      this.mskPressao3.Size = new System.Drawing.Size(53, 20);
      this.mskPressao3.TabIndex = 64;
      this.mskPressao3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.mskPressao3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.OnlyTimeHourMinute;
      // 
      // mskPressao4
      // 
      this.mskPressao4.BackColor = System.Drawing.Color.White;
      this.mskPressao4.DefaultValue = null;
      this.mskPressao4.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.mskPressao4.ForeColor = System.Drawing.Color.Black;
      this.mskPressao4.Location = new System.Drawing.Point(216, 77);
      this.mskPressao4.Mask = "##0/0#";
      this.mskPressao4.Name = "mskPressao4";
      this.mskPressao4.Size = new System.Drawing.Size(53, 20);
      this.mskPressao4.TabIndex = 63;
      this.mskPressao4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.mskPressao4.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.OnlyTimeHourMinute;
      // 
      // mskPressao5
      // 
      this.mskPressao5.BackColor = System.Drawing.Color.White;
      this.mskPressao5.DefaultValue = null;
      this.mskPressao5.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.mskPressao5.ForeColor = System.Drawing.Color.Black;
      this.mskPressao5.Location = new System.Drawing.Point(268, 77);
      this.mskPressao5.Mask = "##0/0#";
      this.mskPressao5.Name = "mskPressao5";
      this.mskPressao5.Size = new System.Drawing.Size(53, 20);
      this.mskPressao5.TabIndex = 62;
      this.mskPressao5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.mskPressao5.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.MaskedBoxTypeList.OnlyTimeHourMinute;
      // 
      // labelCustomCmp14
      // 
      this.labelCustomCmp14.AutoSize = true;
      this.labelCustomCmp14.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp14.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp14.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp14.Location = new System.Drawing.Point(323, 60);
      this.labelCustomCmp14.Name = "labelCustomCmp14";
      this.labelCustomCmp14.Size = new System.Drawing.Size(36, 13);
      this.labelCustomCmp14.TabIndex = 61;
      this.labelCustomCmp14.Text = "(bmp)";
      // 
      // labelCustomCmp12
      // 
      this.labelCustomCmp12.AutoSize = true;
      this.labelCustomCmp12.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp12.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp12.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp12.Location = new System.Drawing.Point(323, 79);
      this.labelCustomCmp12.Name = "labelCustomCmp12";
      this.labelCustomCmp12.Size = new System.Drawing.Size(46, 13);
      this.labelCustomCmp12.TabIndex = 60;
      this.labelCustomCmp12.Text = "(mmHg)";
      // 
      // labelCustomCmp11
      // 
      this.labelCustomCmp11.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp11.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp11.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp11.Location = new System.Drawing.Point(8, 77);
      this.labelCustomCmp11.Name = "labelCustomCmp11";
      this.labelCustomCmp11.Size = new System.Drawing.Size(53, 20);
      this.labelCustomCmp11.TabIndex = 59;
      this.labelCustomCmp11.Text = "Pressão";
      this.labelCustomCmp11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp10
      // 
      this.labelCustomCmp10.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp10.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp10.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp10.Location = new System.Drawing.Point(8, 58);
      this.labelCustomCmp10.Name = "labelCustomCmp10";
      this.labelCustomCmp10.Size = new System.Drawing.Size(53, 20);
      this.labelCustomCmp10.TabIndex = 53;
      this.labelCustomCmp10.Text = "FC";
      this.labelCustomCmp10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp3
      // 
      this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp3.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp3.Location = new System.Drawing.Point(8, 40);
      this.labelCustomCmp3.Name = "labelCustomCmp3";
      this.labelCustomCmp3.Size = new System.Drawing.Size(53, 19);
      this.labelCustomCmp3.TabIndex = 48;
      this.labelCustomCmp3.Text = "Estágio";
      this.labelCustomCmp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp9
      // 
      this.labelCustomCmp9.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp9.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp9.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp9.Location = new System.Drawing.Point(268, 40);
      this.labelCustomCmp9.Name = "labelCustomCmp9";
      this.labelCustomCmp9.Size = new System.Drawing.Size(53, 19);
      this.labelCustomCmp9.TabIndex = 52;
      this.labelCustomCmp9.Text = "5";
      this.labelCustomCmp9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp8
      // 
      this.labelCustomCmp8.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp8.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp8.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp8.Location = new System.Drawing.Point(216, 40);
      this.labelCustomCmp8.Name = "labelCustomCmp8";
      this.labelCustomCmp8.Size = new System.Drawing.Size(53, 19);
      this.labelCustomCmp8.TabIndex = 51;
      this.labelCustomCmp8.Text = "4";
      this.labelCustomCmp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp7
      // 
      this.labelCustomCmp7.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp7.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp7.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp7.Location = new System.Drawing.Point(164, 40);
      this.labelCustomCmp7.Name = "labelCustomCmp7";
      this.labelCustomCmp7.Size = new System.Drawing.Size(53, 19);
      this.labelCustomCmp7.TabIndex = 50;
      this.labelCustomCmp7.Text = "3";
      this.labelCustomCmp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp6
      // 
      this.labelCustomCmp6.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp6.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp6.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp6.Location = new System.Drawing.Point(112, 40);
      this.labelCustomCmp6.Name = "labelCustomCmp6";
      this.labelCustomCmp6.Size = new System.Drawing.Size(53, 19);
      this.labelCustomCmp6.TabIndex = 49;
      this.labelCustomCmp6.Text = "2";
      this.labelCustomCmp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // labelCustomCmp1
      // 
      this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
      this.labelCustomCmp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
      this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
      this.labelCustomCmp1.Location = new System.Drawing.Point(60, 40);
      this.labelCustomCmp1.Name = "labelCustomCmp1";
      this.labelCustomCmp1.Size = new System.Drawing.Size(53, 19);
      this.labelCustomCmp1.TabIndex = 47;
      this.labelCustomCmp1.Text = "1";
      this.labelCustomCmp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtFreq1
      // 
      this.txtFreq1.AutoSizeFont = false;
      this.txtFreq1.BackColor = System.Drawing.Color.White;
      this.txtFreq1.BoundText = "";
      this.txtFreq1.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.txtFreq1.ForeColor = System.Drawing.Color.Black;
      this.txtFreq1.IsEnterIgnoreTab = false;
      this.txtFreq1.Location = new System.Drawing.Point(60, 58);
      this.txtFreq1.MaxLength = 3;
      this.txtFreq1.Name = "txtFreq1";
      this.txtFreq1.Size = new System.Drawing.Size(53, 20);
      this.txtFreq1.TabIndex = 31;
      this.txtFreq1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtFreq1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtFreq1.TextFormat = null;
      this.txtFreq1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFreq_KeyUp);
      // 
      // txtFreq5
      // 
      this.txtFreq5.AutoSizeFont = false;
      this.txtFreq5.BackColor = System.Drawing.Color.White;
      this.txtFreq5.BoundText = "";
      this.txtFreq5.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.txtFreq5.ForeColor = System.Drawing.Color.Black;
      this.txtFreq5.IsEnterIgnoreTab = false;
      this.txtFreq5.Location = new System.Drawing.Point(268, 58);
      this.txtFreq5.MaxLength = 3;
      this.txtFreq5.Name = "txtFreq5";
      this.txtFreq5.Size = new System.Drawing.Size(53, 20);
      this.txtFreq5.TabIndex = 30;
      this.txtFreq5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtFreq5.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtFreq5.TextFormat = null;
      this.txtFreq5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFreq_KeyUp);
      // 
      // txtFreq4
      // 
      this.txtFreq4.AutoSizeFont = false;
      this.txtFreq4.BackColor = System.Drawing.Color.White;
      this.txtFreq4.BoundText = "";
      this.txtFreq4.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.txtFreq4.ForeColor = System.Drawing.Color.Black;
      this.txtFreq4.IsEnterIgnoreTab = false;
      this.txtFreq4.Location = new System.Drawing.Point(216, 58);
      this.txtFreq4.MaxLength = 3;
      this.txtFreq4.Name = "txtFreq4";
      this.txtFreq4.Size = new System.Drawing.Size(53, 20);
      this.txtFreq4.TabIndex = 29;
      this.txtFreq4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtFreq4.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtFreq4.TextFormat = null;
      this.txtFreq4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFreq_KeyUp);
      // 
      // txtFreq3
      // 
      this.txtFreq3.AutoSizeFont = false;
      this.txtFreq3.BackColor = System.Drawing.Color.White;
      this.txtFreq3.BoundText = "";
      this.txtFreq3.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.txtFreq3.ForeColor = System.Drawing.Color.Black;
      this.txtFreq3.IsEnterIgnoreTab = false;
      this.txtFreq3.Location = new System.Drawing.Point(164, 58);
      this.txtFreq3.MaxLength = 3;
      this.txtFreq3.Name = "txtFreq3";
      this.txtFreq3.Size = new System.Drawing.Size(53, 20);
      this.txtFreq3.TabIndex = 28;
      this.txtFreq3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtFreq3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtFreq3.TextFormat = null;
      this.txtFreq3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFreq_KeyUp);
      // 
      // txtCarga
      // 
      this.txtCarga.AutoSizeFont = false;
      this.txtCarga.BackColor = System.Drawing.Color.White;
      this.txtCarga.BoundText = "";
      this.txtCarga.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.txtCarga.ForeColor = System.Drawing.Color.Black;
      this.txtCarga.IsEnterIgnoreTab = false;
      this.txtCarga.Location = new System.Drawing.Point(149, 3);
      this.txtCarga.MaxLength = 5;
      this.txtCarga.Name = "txtCarga";
      this.txtCarga.Size = new System.Drawing.Size(65, 25);
      this.txtCarga.TabIndex = 27;
      this.txtCarga.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txtCarga.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtCarga.TextFormat = "";
      this.txtCarga.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCarga_KeyUp);
      // 
      // txtFreq2
      // 
      this.txtFreq2.AutoSizeFont = false;
      this.txtFreq2.BackColor = System.Drawing.Color.White;
      this.txtFreq2.BoundText = "";
      this.txtFreq2.Font = new System.Drawing.Font("Segoe UI", 7F);
      this.txtFreq2.ForeColor = System.Drawing.Color.Black;
      this.txtFreq2.IsEnterIgnoreTab = false;
      this.txtFreq2.Location = new System.Drawing.Point(112, 58);
      this.txtFreq2.MaxLength = 3;
      this.txtFreq2.Name = "txtFreq2";
      this.txtFreq2.Size = new System.Drawing.Size(53, 20);
      this.txtFreq2.TabIndex = 23;
      this.txtFreq2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.txtFreq2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Int;
      this.txtFreq2.TextFormat = null;
      this.txtFreq2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFreq_KeyUp);
      // 
      // labelCmp22
      // 
      this.labelCmp22.AutoSize = true;
      this.labelCmp22.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp22.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp22.ForeColor = System.Drawing.Color.Black;
      this.labelCmp22.Location = new System.Drawing.Point(0, 6);
      this.labelCmp22.Name = "labelCmp22";
      this.labelCmp22.Size = new System.Drawing.Size(145, 19);
      this.labelCmp22.TabIndex = 19;
      this.labelCmp22.Text = "Carga de Trabalho .......";
      // 
      // labelCmp23
      // 
      this.labelCmp23.AutoSize = true;
      this.labelCmp23.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp23.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp23.ForeColor = System.Drawing.Color.Black;
      this.labelCmp23.Location = new System.Drawing.Point(221, 6);
      this.labelCmp23.Name = "labelCmp23";
      this.labelCmp23.Size = new System.Drawing.Size(50, 19);
      this.labelCmp23.TabIndex = 21;
      this.labelCmp23.Text = "(watts)";
      // 
      // groupBoxCmp4
      // 
      this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
      this.groupBoxCmp4.Controls.Add(this.labelCmp9);
      this.groupBoxCmp4.Controls.Add(this.cmbProtocoloBanco);
      this.groupBoxCmp4.Controls.Add(this.cmbCondicaoAvaliado);
      this.groupBoxCmp4.Controls.Add(this.labelCmp7);
      this.groupBoxCmp4.Controls.Add(this.cmbProtocoloBicicleta);
      this.groupBoxCmp4.Controls.Add(this.labelCmp6);
      this.groupBoxCmp4.Controls.Add(this.cmbProtocoloPista);
      this.groupBoxCmp4.Controls.Add(this.labelCmp5);
      this.groupBoxCmp4.Controls.Add(this.pnlPista);
      this.groupBoxCmp4.Controls.Add(this.pnlBicicleta);
      this.groupBoxCmp4.Controls.Add(this.pnlBanco);
      this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
      this.groupBoxCmp4.Location = new System.Drawing.Point(10, 24);
      this.groupBoxCmp4.Name = "groupBoxCmp4";
      this.groupBoxCmp4.Size = new System.Drawing.Size(733, 86);
      this.groupBoxCmp4.TabIndex = 0;
      this.groupBoxCmp4.TabStop = false;
      this.groupBoxCmp4.Text = "Determine o Protocolo de Referência";
      // 
      // labelCmp9
      // 
      this.labelCmp9.AutoSize = true;
      this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp9.ForeColor = System.Drawing.Color.Black;
      this.labelCmp9.Location = new System.Drawing.Point(612, 27);
      this.labelCmp9.Name = "labelCmp9";
      this.labelCmp9.Size = new System.Drawing.Size(66, 19);
      this.labelCmp9.TabIndex = 22;
      this.labelCmp9.Text = "Condição";
      // 
      // cmbProtocoloBanco
      // 
      this.cmbProtocoloBanco.AcceptAllText = false;
      this.cmbProtocoloBanco.BackColor = System.Drawing.Color.White;
      this.cmbProtocoloBanco.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.cmbProtocoloBanco.ForeColor = System.Drawing.Color.Black;
      this.cmbProtocoloBanco.FormattingEnabled = true;
      this.cmbProtocoloBanco.Items.AddRange(new object[] {
            "Selecionar",
            "KATCH & MCARDLE",
            "BALKE"});
      this.cmbProtocoloBanco.Location = new System.Drawing.Point(422, 49);
      this.cmbProtocoloBanco.Name = "cmbProtocoloBanco";
      this.cmbProtocoloBanco.Size = new System.Drawing.Size(188, 25);
      this.cmbProtocoloBanco.TabIndex = 25;
      this.cmbProtocoloBanco.SelectedIndexChanged += new System.EventHandler(this.cmbProtocoloBanco_SelectedIndexChanged);
      // 
      // cmbCondicaoAvaliado
      // 
      this.cmbCondicaoAvaliado.AcceptAllText = false;
      this.cmbCondicaoAvaliado.BackColor = System.Drawing.Color.White;
      this.cmbCondicaoAvaliado.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.cmbCondicaoAvaliado.ForeColor = System.Drawing.Color.Black;
      this.cmbCondicaoAvaliado.FormattingEnabled = true;
      this.cmbCondicaoAvaliado.Items.AddRange(new object[] {
            "Selecionar",
            "ATIVO",
            "SEDENTÁRIO"});
      this.cmbCondicaoAvaliado.Location = new System.Drawing.Point(616, 49);
      this.cmbCondicaoAvaliado.Name = "cmbCondicaoAvaliado";
      this.cmbCondicaoAvaliado.Size = new System.Drawing.Size(106, 25);
      this.cmbCondicaoAvaliado.TabIndex = 23;
      this.cmbCondicaoAvaliado.SelectedIndexChanged += new System.EventHandler(this.cmbCondicaoAvaliado_SelectedIndexChanged);
      // 
      // labelCmp7
      // 
      this.labelCmp7.AutoSize = true;
      this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp7.ForeColor = System.Drawing.Color.Black;
      this.labelCmp7.Location = new System.Drawing.Point(418, 27);
      this.labelCmp7.Name = "labelCmp7";
      this.labelCmp7.Size = new System.Drawing.Size(46, 19);
      this.labelCmp7.TabIndex = 24;
      this.labelCmp7.Text = "Banco";
      // 
      // cmbProtocoloBicicleta
      // 
      this.cmbProtocoloBicicleta.AcceptAllText = false;
      this.cmbProtocoloBicicleta.BackColor = System.Drawing.Color.White;
      this.cmbProtocoloBicicleta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.cmbProtocoloBicicleta.ForeColor = System.Drawing.Color.Black;
      this.cmbProtocoloBicicleta.FormattingEnabled = true;
      this.cmbProtocoloBicicleta.Items.AddRange(new object[] {
            "Selecionar",
            "ASTRAND (5 MINUTOS)"});
      this.cmbProtocoloBicicleta.Location = new System.Drawing.Point(216, 49);
      this.cmbProtocoloBicicleta.Name = "cmbProtocoloBicicleta";
      this.cmbProtocoloBicicleta.Size = new System.Drawing.Size(200, 25);
      this.cmbProtocoloBicicleta.TabIndex = 23;
      this.cmbProtocoloBicicleta.SelectedIndexChanged += new System.EventHandler(this.cmbProtocoloBicicleta_SelectedIndexChanged);
      // 
      // labelCmp6
      // 
      this.labelCmp6.AutoSize = true;
      this.labelCmp6.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp6.ForeColor = System.Drawing.Color.Black;
      this.labelCmp6.Location = new System.Drawing.Point(212, 27);
      this.labelCmp6.Name = "labelCmp6";
      this.labelCmp6.Size = new System.Drawing.Size(57, 19);
      this.labelCmp6.TabIndex = 22;
      this.labelCmp6.Text = "Bicicleta";
      // 
      // cmbProtocoloPista
      // 
      this.cmbProtocoloPista.AcceptAllText = false;
      this.cmbProtocoloPista.BackColor = System.Drawing.Color.White;
      this.cmbProtocoloPista.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.cmbProtocoloPista.ForeColor = System.Drawing.Color.Black;
      this.cmbProtocoloPista.FormattingEnabled = true;
      this.cmbProtocoloPista.Items.AddRange(new object[] {
            "Selecionar",
            "COOPER (12 MINUTOS)",
            "1 MILHA (1609 METROS)"});
      this.cmbProtocoloPista.Location = new System.Drawing.Point(10, 49);
      this.cmbProtocoloPista.Name = "cmbProtocoloPista";
      this.cmbProtocoloPista.Size = new System.Drawing.Size(200, 25);
      this.cmbProtocoloPista.TabIndex = 21;
      this.cmbProtocoloPista.SelectedIndexChanged += new System.EventHandler(this.cmbProtocoloPista_SelectedIndexChanged);
      // 
      // labelCmp5
      // 
      this.labelCmp5.AutoSize = true;
      this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
      this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.labelCmp5.ForeColor = System.Drawing.Color.Black;
      this.labelCmp5.Location = new System.Drawing.Point(6, 27);
      this.labelCmp5.Name = "labelCmp5";
      this.labelCmp5.Size = new System.Drawing.Size(38, 19);
      this.labelCmp5.TabIndex = 20;
      this.labelCmp5.Text = "Pista";
      // 
      // pnlPista
      // 
      this.pnlPista.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
      this.pnlPista.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pnlPista.ForeColor = System.Drawing.Color.Black;
      this.pnlPista.Location = new System.Drawing.Point(8, 47);
      this.pnlPista.Name = "pnlPista";
      this.pnlPista.Size = new System.Drawing.Size(204, 29);
      this.pnlPista.TabIndex = 136;
      // 
      // pnlBicicleta
      // 
      this.pnlBicicleta.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
      this.pnlBicicleta.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pnlBicicleta.ForeColor = System.Drawing.Color.Black;
      this.pnlBicicleta.Location = new System.Drawing.Point(214, 47);
      this.pnlBicicleta.Name = "pnlBicicleta";
      this.pnlBicicleta.Size = new System.Drawing.Size(204, 29);
      this.pnlBicicleta.TabIndex = 137;
      // 
      // pnlBanco
      // 
      this.pnlBanco.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
      this.pnlBanco.Font = new System.Drawing.Font("Segoe UI", 10F);
      this.pnlBanco.ForeColor = System.Drawing.Color.Black;
      this.pnlBanco.Location = new System.Drawing.Point(420, 47);
      this.pnlBanco.Name = "pnlBanco";
      this.pnlBanco.Size = new System.Drawing.Size(192, 29);
      this.pnlBanco.TabIndex = 138;
      // 
      // AvaliacaoCardioRespUsc
      // 
      this.Name = "AvaliacaoCardioRespUsc";
      this.Size = new System.Drawing.Size(757, 495);
      this.pnlContainerControl.ResumeLayout(false);
      this.groupBoxCmp1.ResumeLayout(false);
      this.grpProtocolo.ResumeLayout(false);
      this.grpProtocolo.PerformLayout();
      this.groupBoxCmp6.ResumeLayout(false);
      this.groupBoxCmp5.ResumeLayout(false);
      this.groupBoxCmp5.PerformLayout();
      this.pnlCooper1Milha.ResumeLayout(false);
      this.pnlCooper1Milha.PerformLayout();
      this.pnlBalke.ResumeLayout(false);
      this.pnlBalke.PerformLayout();
      this.pnlCooper12Min.ResumeLayout(false);
      this.pnlCooper12Min.PerformLayout();
      this.pnlKatch.ResumeLayout(false);
      this.pnlKatch.PerformLayout();
      this.pnlAstrand.ResumeLayout(false);
      this.pnlAstrand.PerformLayout();
      this.groupBoxCmp4.ResumeLayout(false);
      this.groupBoxCmp4.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
