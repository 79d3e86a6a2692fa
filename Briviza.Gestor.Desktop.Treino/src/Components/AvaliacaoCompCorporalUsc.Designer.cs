using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;

namespace Briviza.Gestor.Desktop.Treino.Components {
    public partial class AvaliacaoCompCorporalUsc : UserControlCmp {
        /// <summary>
        /// Each "Col" label holds a category name. The matching label without "Col" holds its value
        /// and starts as "...".
        /// </summary>
        /// <summary>
        /// txtMedidaN_M holds reading M (1 to 3) for row N. From the layout, the rows are 1
        /// Peitoral, 2 Abdominal, 3 Coxa, 4 Tricipital, 5 Supra-ilíaca, 6 Subescapular, 7 Axilar
        /// and 8 Panturrilha. Each reading allows at most 5 characters.
        /// </summary>
        /// <summary>
        /// txtMediaN shows the average for row N. It is disabled and read-only, and is formatted
        /// with "{0:##0.0}".
        /// </summary>
        /// <summary>
        /// The items are added in a fixed order with "Selecionar" at index 0. Reordering them
        /// changes the index each protocol has when SelectedIndexChanged fires.
        /// </summary>
        /// <summary>
        /// grpCircunferencia and grpReferenciaGordura have the same size and sit one pixel apart,
        /// so they overlap on screen.
        /// </summary>
        /// <summary>
        /// The label text contains the literal tokens {peso} and {altura_quadrado}.
        /// </summary>

        /// <summary>
        /// Designer layout. All 24 reading boxes share txtMedida_KeyUp and txtMedida_Validated.
        /// txtGorduraPctMedida shares only the KeyUp handler, not Validated.
        /// </summary>
        private void InitializeComponent() {
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp4 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.groupBoxCmp6 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblGorduraPctIdealCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPrognostico = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp7 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRefProg = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMuitoRuim = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRuim = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblAbaixoMedia = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMedia = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblAcimaMedia = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblBom = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblExcelente = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMuitoRuimCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblRuimCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblAbaixoMediaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMediaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblAcimaMediaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblBomCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblExcelenteCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp5 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtMedida2_2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMedida1_1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedia8 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtMedida8_3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida1_2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida8_2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtMedida8_1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida1_3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtMedia7 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedia1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida7_3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtMedida7_2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMedida7_1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida2_1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMedida2_3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedia6 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedia2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida6_3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMedida6_2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida3_1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida6_1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida3_2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMedida3_3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedia5 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedia3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida5_3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMedida5_2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida4_1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida5_1 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedida4_2 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.txtMedida4_3 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.txtMedia4 = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.cmbProtocolo = new Briviza.Gestor.Library.Components.Windows.Common.ComboBoxCmp();
            this.labelCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblMassaMagra = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMassaGorda = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpCircunferencia = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblAltura = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPeso = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpReferenciaGordura = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.txtGorduraPctMedida = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.lblGorduraPctMedidaCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.groupBoxCmp12 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblObeso3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblObeso3Col = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblObeso2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblObeso2Col = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblObeso1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblObeso1Col = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPreObeso = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPreObesoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormal = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPesoNormalCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblBaixoPeso = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblImcInfo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblBaixoPesoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtImc = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp27 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblGorduraPctIdeal = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlContainerControl.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.groupBoxCmp4.SuspendLayout();
            this.groupBoxCmp6.SuspendLayout();
            this.groupBoxCmp7.SuspendLayout();
            this.groupBoxCmp5.SuspendLayout();
            this.grpCircunferencia.SuspendLayout();
            this.grpReferenciaGordura.SuspendLayout();
            this.groupBoxCmp12.SuspendLayout();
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
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp4);
            this.groupBoxCmp1.Controls.Add(this.groupBoxCmp12);
            this.groupBoxCmp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(754, 492);
            this.groupBoxCmp1.TabIndex = 158;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Composição Corporal";
            // 
            // groupBoxCmp4
            // 
            this.groupBoxCmp4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp4.Controls.Add(this.groupBoxCmp6);
            this.groupBoxCmp4.Controls.Add(this.lblPrognostico);
            this.groupBoxCmp4.Controls.Add(this.groupBoxCmp7);
            this.groupBoxCmp4.Controls.Add(this.groupBoxCmp5);
            this.groupBoxCmp4.Controls.Add(this.cmbProtocolo);
            this.groupBoxCmp4.Controls.Add(this.labelCmp5);
            this.groupBoxCmp4.Controls.Add(this.lblMassaMagra);
            this.groupBoxCmp4.Controls.Add(this.lblMassaGorda);
            this.groupBoxCmp4.Controls.Add(this.grpCircunferencia);
            this.groupBoxCmp4.Controls.Add(this.grpReferenciaGordura);
            this.groupBoxCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp4.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp4.Location = new System.Drawing.Point(10, 147);
            this.groupBoxCmp4.Name = "groupBoxCmp4";
            this.groupBoxCmp4.Size = new System.Drawing.Size(733, 333);
            this.groupBoxCmp4.TabIndex = 17;
            this.groupBoxCmp4.TabStop = false;
            this.groupBoxCmp4.Text = "Fracionamento";
            // 
            // groupBoxCmp6
            // 
            this.groupBoxCmp6.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp6.Controls.Add(this.lblGorduraPctIdeal);
            this.groupBoxCmp6.Controls.Add(this.lblGorduraPctIdealCol);
            this.groupBoxCmp6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp6.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp6.Location = new System.Drawing.Point(158, 51);
            this.groupBoxCmp6.Name = "groupBoxCmp6";
            this.groupBoxCmp6.Size = new System.Drawing.Size(110, 79);
            this.groupBoxCmp6.TabIndex = 72;
            this.groupBoxCmp6.TabStop = false;
            this.groupBoxCmp6.Text = "Gordura Ideal";
            // 
            // lblGorduraPctIdealCol
            // 
            this.lblGorduraPctIdealCol.BackColor = System.Drawing.Color.Transparent;
            this.lblGorduraPctIdealCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGorduraPctIdealCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblGorduraPctIdealCol.ForeColor = System.Drawing.Color.Black;
            this.lblGorduraPctIdealCol.Location = new System.Drawing.Point(21, 23);
            this.lblGorduraPctIdealCol.Name = "lblGorduraPctIdealCol";
            this.lblGorduraPctIdealCol.Size = new System.Drawing.Size(65, 19);
            this.lblGorduraPctIdealCol.TabIndex = 34;
            this.lblGorduraPctIdealCol.Text = "% Ideal";
            this.lblGorduraPctIdealCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPrognostico
            // 
            this.lblPrognostico.BackColor = System.Drawing.Color.Transparent;
            this.lblPrognostico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrognostico.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPrognostico.ForeColor = System.Drawing.Color.Black;
            this.lblPrognostico.Location = new System.Drawing.Point(474, 19);
            this.lblPrognostico.Name = "lblPrognostico";
            this.lblPrognostico.Size = new System.Drawing.Size(248, 32);
            this.lblPrognostico.TabIndex = 70;
            this.lblPrognostico.Text = "CARÊNCIA DE GORDURA: 99,9% - 99,9kg";
            this.lblPrognostico.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttpUsc.SetToolTip(this.lblPrognostico, "Prognóstico de Gordura");
            // 
            // groupBoxCmp7
            // 
            this.groupBoxCmp7.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp7.Controls.Add(this.labelCustomCmp6);
            this.groupBoxCmp7.Controls.Add(this.lblRefProg);
            this.groupBoxCmp7.Controls.Add(this.lblMuitoRuim);
            this.groupBoxCmp7.Controls.Add(this.lblRuim);
            this.groupBoxCmp7.Controls.Add(this.lblAbaixoMedia);
            this.groupBoxCmp7.Controls.Add(this.lblMedia);
            this.groupBoxCmp7.Controls.Add(this.lblAcimaMedia);
            this.groupBoxCmp7.Controls.Add(this.lblBom);
            this.groupBoxCmp7.Controls.Add(this.lblExcelente);
            this.groupBoxCmp7.Controls.Add(this.lblMuitoRuimCol);
            this.groupBoxCmp7.Controls.Add(this.lblRuimCol);
            this.groupBoxCmp7.Controls.Add(this.lblAbaixoMediaCol);
            this.groupBoxCmp7.Controls.Add(this.lblMediaCol);
            this.groupBoxCmp7.Controls.Add(this.lblAcimaMediaCol);
            this.groupBoxCmp7.Controls.Add(this.lblBomCol);
            this.groupBoxCmp7.Controls.Add(this.lblExcelenteCol);
            this.groupBoxCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp7.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp7.Location = new System.Drawing.Point(10, 131);
            this.groupBoxCmp7.Name = "groupBoxCmp7";
            this.groupBoxCmp7.Size = new System.Drawing.Size(258, 191);
            this.groupBoxCmp7.TabIndex = 69;
            this.groupBoxCmp7.TabStop = false;
            this.groupBoxCmp7.Text = "Prognóstico de Gordura";
            // 
            // labelCustomCmp6
            // 
            this.labelCustomCmp6.AutoSize = true;
            this.labelCustomCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp6.Location = new System.Drawing.Point(22, 167);
            this.labelCustomCmp6.Name = "labelCustomCmp6";
            this.labelCustomCmp6.Size = new System.Drawing.Size(143, 13);
            this.labelCustomCmp6.TabIndex = 69;
            this.labelCustomCmp6.Text = "* Fonte: Pollock e Wilmore";
            // 
            // lblRefProg
            // 
            this.lblRefProg.AutoSize = true;
            this.lblRefProg.BackColor = System.Drawing.Color.Transparent;
            this.lblRefProg.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRefProg.ForeColor = System.Drawing.Color.Black;
            this.lblRefProg.Location = new System.Drawing.Point(7, 19);
            this.lblRefProg.Name = "lblRefProg";
            this.lblRefProg.Size = new System.Drawing.Size(135, 13);
            this.lblRefProg.TabIndex = 68;
            this.lblRefProg.Text = "* Mulher de 36 a 49 anos";
            // 
            // lblMuitoRuim
            // 
            this.lblMuitoRuim.BackColor = System.Drawing.Color.Transparent;
            this.lblMuitoRuim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMuitoRuim.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMuitoRuim.ForeColor = System.Drawing.Color.Black;
            this.lblMuitoRuim.Location = new System.Drawing.Point(129, 147);
            this.lblMuitoRuim.Name = "lblMuitoRuim";
            this.lblMuitoRuim.Size = new System.Drawing.Size(105, 19);
            this.lblMuitoRuim.TabIndex = 43;
            this.lblMuitoRuim.Tag = "";
            this.lblMuitoRuim.Text = "...";
            this.lblMuitoRuim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRuim
            // 
            this.lblRuim.BackColor = System.Drawing.Color.Transparent;
            this.lblRuim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRuim.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRuim.ForeColor = System.Drawing.Color.Black;
            this.lblRuim.Location = new System.Drawing.Point(129, 129);
            this.lblRuim.Name = "lblRuim";
            this.lblRuim.Size = new System.Drawing.Size(105, 19);
            this.lblRuim.TabIndex = 42;
            this.lblRuim.Tag = "";
            this.lblRuim.Text = "...";
            this.lblRuim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbaixoMedia
            // 
            this.lblAbaixoMedia.BackColor = System.Drawing.Color.Transparent;
            this.lblAbaixoMedia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAbaixoMedia.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblAbaixoMedia.ForeColor = System.Drawing.Color.Black;
            this.lblAbaixoMedia.Location = new System.Drawing.Point(129, 111);
            this.lblAbaixoMedia.Name = "lblAbaixoMedia";
            this.lblAbaixoMedia.Size = new System.Drawing.Size(105, 19);
            this.lblAbaixoMedia.TabIndex = 41;
            this.lblAbaixoMedia.Tag = "";
            this.lblAbaixoMedia.Text = "...";
            this.lblAbaixoMedia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMedia
            // 
            this.lblMedia.BackColor = System.Drawing.Color.Transparent;
            this.lblMedia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMedia.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMedia.ForeColor = System.Drawing.Color.Black;
            this.lblMedia.Location = new System.Drawing.Point(129, 93);
            this.lblMedia.Name = "lblMedia";
            this.lblMedia.Size = new System.Drawing.Size(105, 19);
            this.lblMedia.TabIndex = 40;
            this.lblMedia.Tag = "";
            this.lblMedia.Text = "...";
            this.lblMedia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAcimaMedia
            // 
            this.lblAcimaMedia.BackColor = System.Drawing.Color.Transparent;
            this.lblAcimaMedia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAcimaMedia.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblAcimaMedia.ForeColor = System.Drawing.Color.Black;
            this.lblAcimaMedia.Location = new System.Drawing.Point(129, 75);
            this.lblAcimaMedia.Name = "lblAcimaMedia";
            this.lblAcimaMedia.Size = new System.Drawing.Size(105, 19);
            this.lblAcimaMedia.TabIndex = 39;
            this.lblAcimaMedia.Tag = "";
            this.lblAcimaMedia.Text = "...";
            this.lblAcimaMedia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBom
            // 
            this.lblBom.BackColor = System.Drawing.Color.Transparent;
            this.lblBom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblBom.ForeColor = System.Drawing.Color.Black;
            this.lblBom.Location = new System.Drawing.Point(129, 57);
            this.lblBom.Name = "lblBom";
            this.lblBom.Size = new System.Drawing.Size(105, 19);
            this.lblBom.TabIndex = 38;
            this.lblBom.Tag = "";
            this.lblBom.Text = "...";
            this.lblBom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExcelente
            // 
            this.lblExcelente.BackColor = System.Drawing.Color.Transparent;
            this.lblExcelente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblExcelente.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblExcelente.ForeColor = System.Drawing.Color.Black;
            this.lblExcelente.Location = new System.Drawing.Point(129, 39);
            this.lblExcelente.Name = "lblExcelente";
            this.lblExcelente.Size = new System.Drawing.Size(105, 19);
            this.lblExcelente.TabIndex = 37;
            this.lblExcelente.Tag = "";
            this.lblExcelente.Text = "...";
            this.lblExcelente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMuitoRuimCol
            // 
            this.lblMuitoRuimCol.BackColor = System.Drawing.Color.Transparent;
            this.lblMuitoRuimCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMuitoRuimCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMuitoRuimCol.ForeColor = System.Drawing.Color.Black;
            this.lblMuitoRuimCol.Location = new System.Drawing.Point(25, 147);
            this.lblMuitoRuimCol.Name = "lblMuitoRuimCol";
            this.lblMuitoRuimCol.Size = new System.Drawing.Size(105, 19);
            this.lblMuitoRuimCol.TabIndex = 36;
            this.lblMuitoRuimCol.Text = "Muito Ruim";
            this.lblMuitoRuimCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRuimCol
            // 
            this.lblRuimCol.BackColor = System.Drawing.Color.Transparent;
            this.lblRuimCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRuimCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblRuimCol.ForeColor = System.Drawing.Color.Black;
            this.lblRuimCol.Location = new System.Drawing.Point(25, 129);
            this.lblRuimCol.Name = "lblRuimCol";
            this.lblRuimCol.Size = new System.Drawing.Size(105, 19);
            this.lblRuimCol.TabIndex = 33;
            this.lblRuimCol.Text = "Ruim";
            this.lblRuimCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbaixoMediaCol
            // 
            this.lblAbaixoMediaCol.BackColor = System.Drawing.Color.Transparent;
            this.lblAbaixoMediaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAbaixoMediaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblAbaixoMediaCol.ForeColor = System.Drawing.Color.Black;
            this.lblAbaixoMediaCol.Location = new System.Drawing.Point(25, 111);
            this.lblAbaixoMediaCol.Name = "lblAbaixoMediaCol";
            this.lblAbaixoMediaCol.Size = new System.Drawing.Size(105, 19);
            this.lblAbaixoMediaCol.TabIndex = 32;
            this.lblAbaixoMediaCol.Text = "Abaixo da Média";
            this.lblAbaixoMediaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMediaCol
            // 
            this.lblMediaCol.BackColor = System.Drawing.Color.Transparent;
            this.lblMediaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMediaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMediaCol.ForeColor = System.Drawing.Color.Black;
            this.lblMediaCol.Location = new System.Drawing.Point(25, 93);
            this.lblMediaCol.Name = "lblMediaCol";
            this.lblMediaCol.Size = new System.Drawing.Size(105, 19);
            this.lblMediaCol.TabIndex = 31;
            this.lblMediaCol.Text = "Média";
            this.lblMediaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAcimaMediaCol
            // 
            this.lblAcimaMediaCol.BackColor = System.Drawing.Color.Transparent;
            this.lblAcimaMediaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAcimaMediaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblAcimaMediaCol.ForeColor = System.Drawing.Color.Black;
            this.lblAcimaMediaCol.Location = new System.Drawing.Point(25, 75);
            this.lblAcimaMediaCol.Name = "lblAcimaMediaCol";
            this.lblAcimaMediaCol.Size = new System.Drawing.Size(105, 19);
            this.lblAcimaMediaCol.TabIndex = 30;
            this.lblAcimaMediaCol.Text = "Acima da Média";
            this.lblAcimaMediaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBomCol
            // 
            this.lblBomCol.BackColor = System.Drawing.Color.Transparent;
            this.lblBomCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBomCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblBomCol.ForeColor = System.Drawing.Color.Black;
            this.lblBomCol.Location = new System.Drawing.Point(25, 57);
            this.lblBomCol.Name = "lblBomCol";
            this.lblBomCol.Size = new System.Drawing.Size(105, 19);
            this.lblBomCol.TabIndex = 29;
            this.lblBomCol.Text = "Bom";
            this.lblBomCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExcelenteCol
            // 
            this.lblExcelenteCol.BackColor = System.Drawing.Color.Transparent;
            this.lblExcelenteCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblExcelenteCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblExcelenteCol.ForeColor = System.Drawing.Color.Black;
            this.lblExcelenteCol.Location = new System.Drawing.Point(25, 39);
            this.lblExcelenteCol.Name = "lblExcelenteCol";
            this.lblExcelenteCol.Size = new System.Drawing.Size(105, 19);
            this.lblExcelenteCol.TabIndex = 28;
            this.lblExcelenteCol.Text = "Excelente";
            this.lblExcelenteCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCmp5
            // 
            this.groupBoxCmp5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp5);
            this.groupBoxCmp5.Controls.Add(this.txtMedida2_2);
            this.groupBoxCmp5.Controls.Add(this.labelCmp14);
            this.groupBoxCmp5.Controls.Add(this.txtMedida1_1);
            this.groupBoxCmp5.Controls.Add(this.txtMedia8);
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp1);
            this.groupBoxCmp5.Controls.Add(this.txtMedida8_3);
            this.groupBoxCmp5.Controls.Add(this.txtMedida1_2);
            this.groupBoxCmp5.Controls.Add(this.txtMedida8_2);
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp2);
            this.groupBoxCmp5.Controls.Add(this.txtMedida8_1);
            this.groupBoxCmp5.Controls.Add(this.txtMedida1_3);
            this.groupBoxCmp5.Controls.Add(this.labelCmp13);
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp3);
            this.groupBoxCmp5.Controls.Add(this.txtMedia7);
            this.groupBoxCmp5.Controls.Add(this.txtMedia1);
            this.groupBoxCmp5.Controls.Add(this.txtMedida7_3);
            this.groupBoxCmp5.Controls.Add(this.labelCustomCmp4);
            this.groupBoxCmp5.Controls.Add(this.txtMedida7_2);
            this.groupBoxCmp5.Controls.Add(this.labelCmp7);
            this.groupBoxCmp5.Controls.Add(this.txtMedida7_1);
            this.groupBoxCmp5.Controls.Add(this.txtMedida2_1);
            this.groupBoxCmp5.Controls.Add(this.labelCmp12);
            this.groupBoxCmp5.Controls.Add(this.txtMedida2_3);
            this.groupBoxCmp5.Controls.Add(this.txtMedia6);
            this.groupBoxCmp5.Controls.Add(this.txtMedia2);
            this.groupBoxCmp5.Controls.Add(this.txtMedida6_3);
            this.groupBoxCmp5.Controls.Add(this.labelCmp8);
            this.groupBoxCmp5.Controls.Add(this.txtMedida6_2);
            this.groupBoxCmp5.Controls.Add(this.txtMedida3_1);
            this.groupBoxCmp5.Controls.Add(this.txtMedida6_1);
            this.groupBoxCmp5.Controls.Add(this.txtMedida3_2);
            this.groupBoxCmp5.Controls.Add(this.labelCmp11);
            this.groupBoxCmp5.Controls.Add(this.txtMedida3_3);
            this.groupBoxCmp5.Controls.Add(this.txtMedia5);
            this.groupBoxCmp5.Controls.Add(this.txtMedia3);
            this.groupBoxCmp5.Controls.Add(this.txtMedida5_3);
            this.groupBoxCmp5.Controls.Add(this.labelCmp9);
            this.groupBoxCmp5.Controls.Add(this.txtMedida5_2);
            this.groupBoxCmp5.Controls.Add(this.txtMedida4_1);
            this.groupBoxCmp5.Controls.Add(this.txtMedida5_1);
            this.groupBoxCmp5.Controls.Add(this.txtMedida4_2);
            this.groupBoxCmp5.Controls.Add(this.labelCmp10);
            this.groupBoxCmp5.Controls.Add(this.txtMedida4_3);
            this.groupBoxCmp5.Controls.Add(this.txtMedia4);
            this.groupBoxCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp5.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp5.Location = new System.Drawing.Point(276, 52);
            this.groupBoxCmp5.Name = "groupBoxCmp5";
            this.groupBoxCmp5.Size = new System.Drawing.Size(446, 270);
            this.groupBoxCmp5.TabIndex = 67;
            this.groupBoxCmp5.TabStop = false;
            this.groupBoxCmp5.Text = "Medidas";
            // 
            // labelCustomCmp5
            // 
            this.labelCustomCmp5.AutoSize = true;
            this.labelCustomCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp5.Location = new System.Drawing.Point(6, 18);
            this.labelCustomCmp5.Name = "labelCustomCmp5";
            this.labelCustomCmp5.Size = new System.Drawing.Size(110, 13);
            this.labelCustomCmp5.TabIndex = 67;
            this.labelCustomCmp5.Text = "* Protocolo em (mm)";
            // 
            // txtMedida2_2
            // 
            this.txtMedida2_2.AutoSizeFont = false;
            this.txtMedida2_2.BackColor = System.Drawing.Color.White;
            this.txtMedida2_2.BoundText = "";
            this.txtMedida2_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida2_2.ForeColor = System.Drawing.Color.Black;
            this.txtMedida2_2.IsEnterIgnoreTab = false;
            this.txtMedida2_2.Location = new System.Drawing.Point(213, 68);
            this.txtMedida2_2.MaxLength = 5;
            this.txtMedida2_2.Name = "txtMedida2_2";
            this.txtMedida2_2.Size = new System.Drawing.Size(65, 25);
            this.txtMedida2_2.TabIndex = 33;
            this.txtMedida2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida2_2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida2_2.TextFormat = "";
            this.txtMedida2_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida2_2.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCmp14
            // 
            this.labelCmp14.AutoSize = true;
            this.labelCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp14.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCmp14.Location = new System.Drawing.Point(7, 239);
            this.labelCmp14.Name = "labelCmp14";
            this.labelCmp14.Size = new System.Drawing.Size(76, 19);
            this.labelCmp14.TabIndex = 66;
            this.labelCmp14.Text = "Panturrilha";
            // 
            // txtMedida1_1
            // 
            this.txtMedida1_1.AutoSizeFont = false;
            this.txtMedida1_1.BackColor = System.Drawing.Color.White;
            this.txtMedida1_1.BoundText = "";
            this.txtMedida1_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida1_1.ForeColor = System.Drawing.Color.Black;
            this.txtMedida1_1.IsEnterIgnoreTab = false;
            this.txtMedida1_1.Location = new System.Drawing.Point(145, 40);
            this.txtMedida1_1.MaxLength = 5;
            this.txtMedida1_1.Name = "txtMedida1_1";
            this.txtMedida1_1.Size = new System.Drawing.Size(65, 25);
            this.txtMedida1_1.TabIndex = 23;
            this.txtMedida1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida1_1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida1_1.TextFormat = "";
            this.txtMedida1_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida1_1.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedia8
            // 
            this.txtMedia8.AutoSizeFont = false;
            this.txtMedia8.BackColor = System.Drawing.Color.White;
            this.txtMedia8.BoundText = "";
            this.txtMedia8.Enabled = false;
            this.txtMedia8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedia8.ForeColor = System.Drawing.Color.Black;
            this.txtMedia8.IsEnterIgnoreTab = false;
            this.txtMedia8.Location = new System.Drawing.Point(349, 236);
            this.txtMedia8.MaxLength = 5;
            this.txtMedia8.Name = "txtMedia8";
            this.txtMedia8.ReadOnly = true;
            this.txtMedia8.Size = new System.Drawing.Size(65, 25);
            this.txtMedia8.TabIndex = 65;
            this.txtMedia8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedia8.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtMedia8.TextFormat = "{0:##0.0}";
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(145, 18);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(65, 19);
            this.labelCustomCmp1.TabIndex = 24;
            this.labelCustomCmp1.Text = "Medida 1";
            this.labelCustomCmp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMedida8_3
            // 
            this.txtMedida8_3.AutoSizeFont = false;
            this.txtMedida8_3.BackColor = System.Drawing.Color.White;
            this.txtMedida8_3.BoundText = "";
            this.txtMedida8_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida8_3.ForeColor = System.Drawing.Color.Black;
            this.txtMedida8_3.IsEnterIgnoreTab = false;
            this.txtMedida8_3.Location = new System.Drawing.Point(281, 236);
            this.txtMedida8_3.MaxLength = 5;
            this.txtMedida8_3.Name = "txtMedida8_3";
            this.txtMedida8_3.Size = new System.Drawing.Size(65, 25);
            this.txtMedida8_3.TabIndex = 64;
            this.txtMedida8_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida8_3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida8_3.TextFormat = "";
            this.txtMedida8_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida8_3.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida1_2
            // 
            this.txtMedida1_2.AutoSizeFont = false;
            this.txtMedida1_2.BackColor = System.Drawing.Color.White;
            this.txtMedida1_2.BoundText = "";
            this.txtMedida1_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida1_2.ForeColor = System.Drawing.Color.Black;
            this.txtMedida1_2.IsEnterIgnoreTab = false;
            this.txtMedida1_2.Location = new System.Drawing.Point(213, 40);
            this.txtMedida1_2.MaxLength = 5;
            this.txtMedida1_2.Name = "txtMedida1_2";
            this.txtMedida1_2.Size = new System.Drawing.Size(65, 25);
            this.txtMedida1_2.TabIndex = 25;
            this.txtMedida1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida1_2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida1_2.TextFormat = "";
            this.txtMedida1_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida1_2.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida8_2
            // 
            this.txtMedida8_2.AutoSizeFont = false;
            this.txtMedida8_2.BackColor = System.Drawing.Color.White;
            this.txtMedida8_2.BoundText = "";
            this.txtMedida8_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida8_2.ForeColor = System.Drawing.Color.Black;
            this.txtMedida8_2.IsEnterIgnoreTab = false;
            this.txtMedida8_2.Location = new System.Drawing.Point(213, 236);
            this.txtMedida8_2.MaxLength = 5;
            this.txtMedida8_2.Name = "txtMedida8_2";
            this.txtMedida8_2.Size = new System.Drawing.Size(65, 25);
            this.txtMedida8_2.TabIndex = 63;
            this.txtMedida8_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida8_2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida8_2.TextFormat = "";
            this.txtMedida8_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida8_2.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(213, 18);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(65, 19);
            this.labelCustomCmp2.TabIndex = 26;
            this.labelCustomCmp2.Text = "Medida 2";
            this.labelCustomCmp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMedida8_1
            // 
            this.txtMedida8_1.AutoSizeFont = false;
            this.txtMedida8_1.BackColor = System.Drawing.Color.White;
            this.txtMedida8_1.BoundText = "";
            this.txtMedida8_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida8_1.ForeColor = System.Drawing.Color.Black;
            this.txtMedida8_1.IsEnterIgnoreTab = false;
            this.txtMedida8_1.Location = new System.Drawing.Point(145, 236);
            this.txtMedida8_1.MaxLength = 5;
            this.txtMedida8_1.Name = "txtMedida8_1";
            this.txtMedida8_1.Size = new System.Drawing.Size(65, 25);
            this.txtMedida8_1.TabIndex = 62;
            this.txtMedida8_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida8_1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida8_1.TextFormat = "";
            this.txtMedida8_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida8_1.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida1_3
            // 
            this.txtMedida1_3.AutoSizeFont = false;
            this.txtMedida1_3.BackColor = System.Drawing.Color.White;
            this.txtMedida1_3.BoundText = "";
            this.txtMedida1_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida1_3.ForeColor = System.Drawing.Color.Black;
            this.txtMedida1_3.IsEnterIgnoreTab = false;
            this.txtMedida1_3.Location = new System.Drawing.Point(281, 40);
            this.txtMedida1_3.MaxLength = 5;
            this.txtMedida1_3.Name = "txtMedida1_3";
            this.txtMedida1_3.Size = new System.Drawing.Size(65, 25);
            this.txtMedida1_3.TabIndex = 27;
            this.txtMedida1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida1_3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida1_3.TextFormat = "";
            this.txtMedida1_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida1_3.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCmp13
            // 
            this.labelCmp13.AutoSize = true;
            this.labelCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp13.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCmp13.Location = new System.Drawing.Point(7, 211);
            this.labelCmp13.Name = "labelCmp13";
            this.labelCmp13.Size = new System.Drawing.Size(42, 19);
            this.labelCmp13.TabIndex = 61;
            this.labelCmp13.Text = "Axilar";
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp3.Location = new System.Drawing.Point(281, 18);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(65, 19);
            this.labelCustomCmp3.TabIndex = 28;
            this.labelCustomCmp3.Text = "Medida 3";
            this.labelCustomCmp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMedia7
            // 
            this.txtMedia7.AutoSizeFont = false;
            this.txtMedia7.BackColor = System.Drawing.Color.White;
            this.txtMedia7.BoundText = "";
            this.txtMedia7.Enabled = false;
            this.txtMedia7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedia7.ForeColor = System.Drawing.Color.Black;
            this.txtMedia7.IsEnterIgnoreTab = false;
            this.txtMedia7.Location = new System.Drawing.Point(349, 208);
            this.txtMedia7.MaxLength = 5;
            this.txtMedia7.Name = "txtMedia7";
            this.txtMedia7.ReadOnly = true;
            this.txtMedia7.Size = new System.Drawing.Size(65, 25);
            this.txtMedia7.TabIndex = 60;
            this.txtMedia7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedia7.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtMedia7.TextFormat = "{0:##0.0}";
            // 
            // txtMedia1
            // 
            this.txtMedia1.AutoSizeFont = false;
            this.txtMedia1.BackColor = System.Drawing.Color.White;
            this.txtMedia1.BoundText = "";
            this.txtMedia1.Enabled = false;
            this.txtMedia1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedia1.ForeColor = System.Drawing.Color.Black;
            this.txtMedia1.IsEnterIgnoreTab = false;
            this.txtMedia1.Location = new System.Drawing.Point(349, 40);
            this.txtMedia1.MaxLength = 5;
            this.txtMedia1.Name = "txtMedia1";
            this.txtMedia1.ReadOnly = true;
            this.txtMedia1.Size = new System.Drawing.Size(65, 25);
            this.txtMedia1.TabIndex = 29;
            this.txtMedia1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedia1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtMedia1.TextFormat = "{0:##0.0}";
            // 
            // txtMedida7_3
            // 
            this.txtMedida7_3.AutoSizeFont = false;
            this.txtMedida7_3.BackColor = System.Drawing.Color.White;
            this.txtMedida7_3.BoundText = "";
            this.txtMedida7_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida7_3.ForeColor = System.Drawing.Color.Black;
            this.txtMedida7_3.IsEnterIgnoreTab = false;
            this.txtMedida7_3.Location = new System.Drawing.Point(281, 208);
            this.txtMedida7_3.MaxLength = 5;
            this.txtMedida7_3.Name = "txtMedida7_3";
            this.txtMedida7_3.Size = new System.Drawing.Size(65, 25);
            this.txtMedida7_3.TabIndex = 59;
            this.txtMedida7_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida7_3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida7_3.TextFormat = "";
            this.txtMedida7_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida7_3.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp4.Location = new System.Drawing.Point(349, 18);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(65, 19);
            this.labelCustomCmp4.TabIndex = 30;
            this.labelCustomCmp4.Text = "Média";
            this.labelCustomCmp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMedida7_2
            // 
            this.txtMedida7_2.AutoSizeFont = false;
            this.txtMedida7_2.BackColor = System.Drawing.Color.White;
            this.txtMedida7_2.BoundText = "";
            this.txtMedida7_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida7_2.ForeColor = System.Drawing.Color.Black;
            this.txtMedida7_2.IsEnterIgnoreTab = false;
            this.txtMedida7_2.Location = new System.Drawing.Point(213, 208);
            this.txtMedida7_2.MaxLength = 5;
            this.txtMedida7_2.Name = "txtMedida7_2";
            this.txtMedida7_2.Size = new System.Drawing.Size(65, 25);
            this.txtMedida7_2.TabIndex = 58;
            this.txtMedida7_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida7_2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida7_2.TextFormat = "";
            this.txtMedida7_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida7_2.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCmp7
            // 
            this.labelCmp7.AutoSize = true;
            this.labelCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp7.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCmp7.Location = new System.Drawing.Point(7, 43);
            this.labelCmp7.Name = "labelCmp7";
            this.labelCmp7.Size = new System.Drawing.Size(54, 19);
            this.labelCmp7.TabIndex = 31;
            this.labelCmp7.Text = "Peitoral";
            // 
            // txtMedida7_1
            // 
            this.txtMedida7_1.AutoSizeFont = false;
            this.txtMedida7_1.BackColor = System.Drawing.Color.White;
            this.txtMedida7_1.BoundText = "";
            this.txtMedida7_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida7_1.ForeColor = System.Drawing.Color.Black;
            this.txtMedida7_1.IsEnterIgnoreTab = false;
            this.txtMedida7_1.Location = new System.Drawing.Point(145, 208);
            this.txtMedida7_1.MaxLength = 5;
            this.txtMedida7_1.Name = "txtMedida7_1";
            this.txtMedida7_1.Size = new System.Drawing.Size(65, 25);
            this.txtMedida7_1.TabIndex = 57;
            this.txtMedida7_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida7_1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida7_1.TextFormat = "";
            this.txtMedida7_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida7_1.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida2_1
            // 
            this.txtMedida2_1.AutoSizeFont = false;
            this.txtMedida2_1.BackColor = System.Drawing.Color.White;
            this.txtMedida2_1.BoundText = "";
            this.txtMedida2_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida2_1.ForeColor = System.Drawing.Color.Black;
            this.txtMedida2_1.IsEnterIgnoreTab = false;
            this.txtMedida2_1.Location = new System.Drawing.Point(145, 68);
            this.txtMedida2_1.MaxLength = 5;
            this.txtMedida2_1.Name = "txtMedida2_1";
            this.txtMedida2_1.Size = new System.Drawing.Size(65, 25);
            this.txtMedida2_1.TabIndex = 32;
            this.txtMedida2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida2_1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida2_1.TextFormat = "";
            this.txtMedida2_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida2_1.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCmp12
            // 
            this.labelCmp12.AutoSize = true;
            this.labelCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCmp12.Location = new System.Drawing.Point(7, 183);
            this.labelCmp12.Name = "labelCmp12";
            this.labelCmp12.Size = new System.Drawing.Size(89, 19);
            this.labelCmp12.TabIndex = 56;
            this.labelCmp12.Text = "Subescapular";
            // 
            // txtMedida2_3
            // 
            this.txtMedida2_3.AutoSizeFont = false;
            this.txtMedida2_3.BackColor = System.Drawing.Color.White;
            this.txtMedida2_3.BoundText = "";
            this.txtMedida2_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida2_3.ForeColor = System.Drawing.Color.Black;
            this.txtMedida2_3.IsEnterIgnoreTab = false;
            this.txtMedida2_3.Location = new System.Drawing.Point(281, 68);
            this.txtMedida2_3.MaxLength = 5;
            this.txtMedida2_3.Name = "txtMedida2_3";
            this.txtMedida2_3.Size = new System.Drawing.Size(65, 25);
            this.txtMedida2_3.TabIndex = 34;
            this.txtMedida2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida2_3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida2_3.TextFormat = "";
            this.txtMedida2_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida2_3.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedia6
            // 
            this.txtMedia6.AutoSizeFont = false;
            this.txtMedia6.BackColor = System.Drawing.Color.White;
            this.txtMedia6.BoundText = "";
            this.txtMedia6.Enabled = false;
            this.txtMedia6.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedia6.ForeColor = System.Drawing.Color.Black;
            this.txtMedia6.IsEnterIgnoreTab = false;
            this.txtMedia6.Location = new System.Drawing.Point(349, 180);
            this.txtMedia6.MaxLength = 5;
            this.txtMedia6.Name = "txtMedia6";
            this.txtMedia6.ReadOnly = true;
            this.txtMedia6.Size = new System.Drawing.Size(65, 25);
            this.txtMedia6.TabIndex = 55;
            this.txtMedia6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedia6.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtMedia6.TextFormat = "{0:##0.0}";
            // 
            // txtMedia2
            // 
            this.txtMedia2.AutoSizeFont = false;
            this.txtMedia2.BackColor = System.Drawing.Color.White;
            this.txtMedia2.BoundText = "";
            this.txtMedia2.Enabled = false;
            this.txtMedia2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedia2.ForeColor = System.Drawing.Color.Black;
            this.txtMedia2.IsEnterIgnoreTab = false;
            this.txtMedia2.Location = new System.Drawing.Point(349, 68);
            this.txtMedia2.MaxLength = 5;
            this.txtMedia2.Name = "txtMedia2";
            this.txtMedia2.ReadOnly = true;
            this.txtMedia2.Size = new System.Drawing.Size(65, 25);
            this.txtMedia2.TabIndex = 35;
            this.txtMedia2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedia2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtMedia2.TextFormat = "{0:##0.0}";
            // 
            // txtMedida6_3
            // 
            this.txtMedida6_3.AutoSizeFont = false;
            this.txtMedida6_3.BackColor = System.Drawing.Color.White;
            this.txtMedida6_3.BoundText = "";
            this.txtMedida6_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida6_3.ForeColor = System.Drawing.Color.Black;
            this.txtMedida6_3.IsEnterIgnoreTab = false;
            this.txtMedida6_3.Location = new System.Drawing.Point(281, 180);
            this.txtMedida6_3.MaxLength = 5;
            this.txtMedida6_3.Name = "txtMedida6_3";
            this.txtMedida6_3.Size = new System.Drawing.Size(65, 25);
            this.txtMedida6_3.TabIndex = 54;
            this.txtMedida6_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida6_3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida6_3.TextFormat = "";
            this.txtMedida6_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida6_3.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCmp8
            // 
            this.labelCmp8.AutoSize = true;
            this.labelCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp8.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCmp8.Location = new System.Drawing.Point(7, 71);
            this.labelCmp8.Name = "labelCmp8";
            this.labelCmp8.Size = new System.Drawing.Size(75, 19);
            this.labelCmp8.TabIndex = 36;
            this.labelCmp8.Text = "Abdominal";
            // 
            // txtMedida6_2
            // 
            this.txtMedida6_2.AutoSizeFont = false;
            this.txtMedida6_2.BackColor = System.Drawing.Color.White;
            this.txtMedida6_2.BoundText = "";
            this.txtMedida6_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida6_2.ForeColor = System.Drawing.Color.Black;
            this.txtMedida6_2.IsEnterIgnoreTab = false;
            this.txtMedida6_2.Location = new System.Drawing.Point(213, 180);
            this.txtMedida6_2.MaxLength = 5;
            this.txtMedida6_2.Name = "txtMedida6_2";
            this.txtMedida6_2.Size = new System.Drawing.Size(65, 25);
            this.txtMedida6_2.TabIndex = 53;
            this.txtMedida6_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida6_2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida6_2.TextFormat = "";
            this.txtMedida6_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida6_2.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida3_1
            // 
            this.txtMedida3_1.AutoSizeFont = false;
            this.txtMedida3_1.BackColor = System.Drawing.Color.White;
            this.txtMedida3_1.BoundText = "";
            this.txtMedida3_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida3_1.ForeColor = System.Drawing.Color.Black;
            this.txtMedida3_1.IsEnterIgnoreTab = false;
            this.txtMedida3_1.Location = new System.Drawing.Point(145, 96);
            this.txtMedida3_1.MaxLength = 5;
            this.txtMedida3_1.Name = "txtMedida3_1";
            this.txtMedida3_1.Size = new System.Drawing.Size(65, 25);
            this.txtMedida3_1.TabIndex = 37;
            this.txtMedida3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida3_1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida3_1.TextFormat = "";
            this.txtMedida3_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida3_1.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida6_1
            // 
            this.txtMedida6_1.AutoSizeFont = false;
            this.txtMedida6_1.BackColor = System.Drawing.Color.White;
            this.txtMedida6_1.BoundText = "";
            this.txtMedida6_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida6_1.ForeColor = System.Drawing.Color.Black;
            this.txtMedida6_1.IsEnterIgnoreTab = false;
            this.txtMedida6_1.Location = new System.Drawing.Point(145, 180);
            this.txtMedida6_1.MaxLength = 5;
            this.txtMedida6_1.Name = "txtMedida6_1";
            this.txtMedida6_1.Size = new System.Drawing.Size(65, 25);
            this.txtMedida6_1.TabIndex = 52;
            this.txtMedida6_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida6_1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida6_1.TextFormat = "";
            this.txtMedida6_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida6_1.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida3_2
            // 
            this.txtMedida3_2.AutoSizeFont = false;
            this.txtMedida3_2.BackColor = System.Drawing.Color.White;
            this.txtMedida3_2.BoundText = "";
            this.txtMedida3_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida3_2.ForeColor = System.Drawing.Color.Black;
            this.txtMedida3_2.IsEnterIgnoreTab = false;
            this.txtMedida3_2.Location = new System.Drawing.Point(213, 96);
            this.txtMedida3_2.MaxLength = 5;
            this.txtMedida3_2.Name = "txtMedida3_2";
            this.txtMedida3_2.Size = new System.Drawing.Size(65, 25);
            this.txtMedida3_2.TabIndex = 38;
            this.txtMedida3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida3_2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida3_2.TextFormat = "";
            this.txtMedida3_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida3_2.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(7, 155);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(79, 19);
            this.labelCmp11.TabIndex = 51;
            this.labelCmp11.Text = "Supra-ilíaca";
            // 
            // txtMedida3_3
            // 
            this.txtMedida3_3.AutoSizeFont = false;
            this.txtMedida3_3.BackColor = System.Drawing.Color.White;
            this.txtMedida3_3.BoundText = "";
            this.txtMedida3_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida3_3.ForeColor = System.Drawing.Color.Black;
            this.txtMedida3_3.IsEnterIgnoreTab = false;
            this.txtMedida3_3.Location = new System.Drawing.Point(281, 96);
            this.txtMedida3_3.MaxLength = 5;
            this.txtMedida3_3.Name = "txtMedida3_3";
            this.txtMedida3_3.Size = new System.Drawing.Size(65, 25);
            this.txtMedida3_3.TabIndex = 39;
            this.txtMedida3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida3_3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida3_3.TextFormat = "";
            this.txtMedida3_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida3_3.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedia5
            // 
            this.txtMedia5.AutoSizeFont = false;
            this.txtMedia5.BackColor = System.Drawing.Color.White;
            this.txtMedia5.BoundText = "";
            this.txtMedia5.Enabled = false;
            this.txtMedia5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedia5.ForeColor = System.Drawing.Color.Black;
            this.txtMedia5.IsEnterIgnoreTab = false;
            this.txtMedia5.Location = new System.Drawing.Point(349, 152);
            this.txtMedia5.MaxLength = 5;
            this.txtMedia5.Name = "txtMedia5";
            this.txtMedia5.ReadOnly = true;
            this.txtMedia5.Size = new System.Drawing.Size(65, 25);
            this.txtMedia5.TabIndex = 50;
            this.txtMedia5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedia5.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtMedia5.TextFormat = "{0:##0.0}";
            // 
            // txtMedia3
            // 
            this.txtMedia3.AutoSizeFont = false;
            this.txtMedia3.BackColor = System.Drawing.Color.White;
            this.txtMedia3.BoundText = "";
            this.txtMedia3.Enabled = false;
            this.txtMedia3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedia3.ForeColor = System.Drawing.Color.Black;
            this.txtMedia3.IsEnterIgnoreTab = false;
            this.txtMedia3.Location = new System.Drawing.Point(349, 96);
            this.txtMedia3.MaxLength = 5;
            this.txtMedia3.Name = "txtMedia3";
            this.txtMedia3.ReadOnly = true;
            this.txtMedia3.Size = new System.Drawing.Size(65, 25);
            this.txtMedia3.TabIndex = 40;
            this.txtMedia3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedia3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtMedia3.TextFormat = "{0:##0.0}";
            // 
            // txtMedida5_3
            // 
            this.txtMedida5_3.AutoSizeFont = false;
            this.txtMedida5_3.BackColor = System.Drawing.Color.White;
            this.txtMedida5_3.BoundText = "";
            this.txtMedida5_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida5_3.ForeColor = System.Drawing.Color.Black;
            this.txtMedida5_3.IsEnterIgnoreTab = false;
            this.txtMedida5_3.Location = new System.Drawing.Point(281, 152);
            this.txtMedida5_3.MaxLength = 5;
            this.txtMedida5_3.Name = "txtMedida5_3";
            this.txtMedida5_3.Size = new System.Drawing.Size(65, 25);
            this.txtMedida5_3.TabIndex = 49;
            this.txtMedida5_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida5_3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida5_3.TextFormat = "";
            this.txtMedida5_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida5_3.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCmp9
            // 
            this.labelCmp9.AutoSize = true;
            this.labelCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp9.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCmp9.Location = new System.Drawing.Point(7, 99);
            this.labelCmp9.Name = "labelCmp9";
            this.labelCmp9.Size = new System.Drawing.Size(39, 19);
            this.labelCmp9.TabIndex = 41;
            this.labelCmp9.Text = "Coxa";
            // 
            // txtMedida5_2
            // 
            this.txtMedida5_2.AutoSizeFont = false;
            this.txtMedida5_2.BackColor = System.Drawing.Color.White;
            this.txtMedida5_2.BoundText = "";
            this.txtMedida5_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida5_2.ForeColor = System.Drawing.Color.Black;
            this.txtMedida5_2.IsEnterIgnoreTab = false;
            this.txtMedida5_2.Location = new System.Drawing.Point(213, 152);
            this.txtMedida5_2.MaxLength = 5;
            this.txtMedida5_2.Name = "txtMedida5_2";
            this.txtMedida5_2.Size = new System.Drawing.Size(65, 25);
            this.txtMedida5_2.TabIndex = 48;
            this.txtMedida5_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida5_2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida5_2.TextFormat = "";
            this.txtMedida5_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida5_2.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida4_1
            // 
            this.txtMedida4_1.AutoSizeFont = false;
            this.txtMedida4_1.BackColor = System.Drawing.Color.White;
            this.txtMedida4_1.BoundText = "";
            this.txtMedida4_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida4_1.ForeColor = System.Drawing.Color.Black;
            this.txtMedida4_1.IsEnterIgnoreTab = false;
            this.txtMedida4_1.Location = new System.Drawing.Point(145, 124);
            this.txtMedida4_1.MaxLength = 5;
            this.txtMedida4_1.Name = "txtMedida4_1";
            this.txtMedida4_1.Size = new System.Drawing.Size(65, 25);
            this.txtMedida4_1.TabIndex = 42;
            this.txtMedida4_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida4_1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida4_1.TextFormat = "";
            this.txtMedida4_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida4_1.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida5_1
            // 
            this.txtMedida5_1.AutoSizeFont = false;
            this.txtMedida5_1.BackColor = System.Drawing.Color.White;
            this.txtMedida5_1.BoundText = "";
            this.txtMedida5_1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida5_1.ForeColor = System.Drawing.Color.Black;
            this.txtMedida5_1.IsEnterIgnoreTab = false;
            this.txtMedida5_1.Location = new System.Drawing.Point(145, 152);
            this.txtMedida5_1.MaxLength = 5;
            this.txtMedida5_1.Name = "txtMedida5_1";
            this.txtMedida5_1.Size = new System.Drawing.Size(65, 25);
            this.txtMedida5_1.TabIndex = 47;
            this.txtMedida5_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida5_1.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida5_1.TextFormat = "";
            this.txtMedida5_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida5_1.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedida4_2
            // 
            this.txtMedida4_2.AutoSizeFont = false;
            this.txtMedida4_2.BackColor = System.Drawing.Color.White;
            this.txtMedida4_2.BoundText = "";
            this.txtMedida4_2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida4_2.ForeColor = System.Drawing.Color.Black;
            this.txtMedida4_2.IsEnterIgnoreTab = false;
            this.txtMedida4_2.Location = new System.Drawing.Point(213, 124);
            this.txtMedida4_2.MaxLength = 5;
            this.txtMedida4_2.Name = "txtMedida4_2";
            this.txtMedida4_2.Size = new System.Drawing.Size(65, 25);
            this.txtMedida4_2.TabIndex = 43;
            this.txtMedida4_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida4_2.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida4_2.TextFormat = "";
            this.txtMedida4_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida4_2.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // labelCmp10
            // 
            this.labelCmp10.AutoSize = true;
            this.labelCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp10.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCmp10.Location = new System.Drawing.Point(7, 127);
            this.labelCmp10.Name = "labelCmp10";
            this.labelCmp10.Size = new System.Drawing.Size(58, 19);
            this.labelCmp10.TabIndex = 46;
            this.labelCmp10.Text = "Tricipital";
            // 
            // txtMedida4_3
            // 
            this.txtMedida4_3.AutoSizeFont = false;
            this.txtMedida4_3.BackColor = System.Drawing.Color.White;
            this.txtMedida4_3.BoundText = "";
            this.txtMedida4_3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedida4_3.ForeColor = System.Drawing.Color.Black;
            this.txtMedida4_3.IsEnterIgnoreTab = false;
            this.txtMedida4_3.Location = new System.Drawing.Point(281, 124);
            this.txtMedida4_3.MaxLength = 5;
            this.txtMedida4_3.Name = "txtMedida4_3";
            this.txtMedida4_3.Size = new System.Drawing.Size(65, 25);
            this.txtMedida4_3.TabIndex = 44;
            this.txtMedida4_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedida4_3.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric;
            this.txtMedida4_3.TextFormat = "";
            this.txtMedida4_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            this.txtMedida4_3.Validated += new System.EventHandler(this.txtMedida_Validated);
            // 
            // txtMedia4
            // 
            this.txtMedia4.AutoSizeFont = false;
            this.txtMedia4.BackColor = System.Drawing.Color.White;
            this.txtMedia4.BoundText = "";
            this.txtMedia4.Enabled = false;
            this.txtMedia4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtMedia4.ForeColor = System.Drawing.Color.Black;
            this.txtMedia4.IsEnterIgnoreTab = false;
            this.txtMedia4.Location = new System.Drawing.Point(349, 124);
            this.txtMedia4.MaxLength = 5;
            this.txtMedia4.Name = "txtMedia4";
            this.txtMedia4.ReadOnly = true;
            this.txtMedia4.Size = new System.Drawing.Size(65, 25);
            this.txtMedia4.TabIndex = 45;
            this.txtMedia4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMedia4.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtMedia4.TextFormat = "{0:##0.0}";
            // 
            // cmbProtocolo
            // 
            this.cmbProtocolo.AcceptAllText = false;
            this.cmbProtocolo.BackColor = System.Drawing.Color.White;
            this.cmbProtocolo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.cmbProtocolo.ForeColor = System.Drawing.Color.Black;
            this.cmbProtocolo.FormattingEnabled = true;
            this.cmbProtocolo.Items.AddRange(new object[] {
            "Selecionar",
            "BIOIMPEDÂNCIA",
            "GUEDES",
            "POLLOCK (3 DOBRAS)",
            "POLLOCK (7 DOBRAS)",
            "BOILEAU (ADOLESCENTE)",
            "WELTMAN (OBESOS)",
            "FAULKNER"});
            this.cmbProtocolo.Location = new System.Drawing.Point(96, 26);
            this.cmbProtocolo.Name = "cmbProtocolo";
            this.cmbProtocolo.Size = new System.Drawing.Size(172, 25);
            this.cmbProtocolo.TabIndex = 19;
            this.cmbProtocolo.SelectedIndexChanged += new System.EventHandler(this.cmbProtocolo_SelectedIndexChanged);
            // 
            // labelCmp5
            // 
            this.labelCmp5.AutoSize = true;
            this.labelCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp5.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCmp5.Location = new System.Drawing.Point(6, 29);
            this.labelCmp5.Name = "labelCmp5";
            this.labelCmp5.Size = new System.Drawing.Size(68, 19);
            this.labelCmp5.TabIndex = 18;
            this.labelCmp5.Text = "Protocolo";
            // 
            // lblMassaMagra
            // 
            this.lblMassaMagra.BackColor = System.Drawing.Color.LightGreen;
            this.lblMassaMagra.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMassaMagra.ForeColor = System.Drawing.Color.Black;
            this.lblMassaMagra.Location = new System.Drawing.Point(276, 19);
            this.lblMassaMagra.Name = "lblMassaMagra";
            this.lblMassaMagra.Size = new System.Drawing.Size(192, 15);
            this.lblMassaMagra.TabIndex = 25;
            this.lblMassaMagra.Text = "Massa Magra: 99,9% - 99.9kg";
            this.lblMassaMagra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMassaGorda
            // 
            this.lblMassaGorda.BackColor = System.Drawing.Color.Red;
            this.lblMassaGorda.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMassaGorda.ForeColor = System.Drawing.Color.White;
            this.lblMassaGorda.Location = new System.Drawing.Point(276, 36);
            this.lblMassaGorda.Name = "lblMassaGorda";
            this.lblMassaGorda.Size = new System.Drawing.Size(192, 15);
            this.lblMassaGorda.TabIndex = 26;
            this.lblMassaGorda.Text = "Massa Gorda: 99,9% - 99.9kg";
            this.lblMassaGorda.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpCircunferencia
            // 
            this.grpCircunferencia.BackColor = System.Drawing.Color.Transparent;
            this.grpCircunferencia.Controls.Add(this.lblAltura);
            this.grpCircunferencia.Controls.Add(this.lblPeso);
            this.grpCircunferencia.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpCircunferencia.ForeColor = System.Drawing.Color.Black;
            this.grpCircunferencia.Location = new System.Drawing.Point(10, 51);
            this.grpCircunferencia.Name = "grpCircunferencia";
            this.grpCircunferencia.Size = new System.Drawing.Size(142, 79);
            this.grpCircunferencia.TabIndex = 71;
            this.grpCircunferencia.TabStop = false;
            this.grpCircunferencia.Text = "Referência";
            // 
            // lblAltura
            // 
            this.lblAltura.BackColor = System.Drawing.Color.Transparent;
            this.lblAltura.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblAltura.ForeColor = System.Drawing.Color.Black;
            this.lblAltura.Location = new System.Drawing.Point(7, 46);
            this.lblAltura.Name = "lblAltura";
            this.lblAltura.Size = new System.Drawing.Size(129, 19);
            this.lblAltura.TabIndex = 34;
            this.lblAltura.Text = "Altura: 99,9 (cm)";
            this.lblAltura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPeso
            // 
            this.lblPeso.BackColor = System.Drawing.Color.Transparent;
            this.lblPeso.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPeso.ForeColor = System.Drawing.Color.Black;
            this.lblPeso.Location = new System.Drawing.Point(7, 29);
            this.lblPeso.Name = "lblPeso";
            this.lblPeso.Size = new System.Drawing.Size(129, 19);
            this.lblPeso.TabIndex = 33;
            this.lblPeso.Text = "Peso: 99,9kg";
            this.lblPeso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpReferenciaGordura
            // 
            this.grpReferenciaGordura.BackColor = System.Drawing.Color.Transparent;
            this.grpReferenciaGordura.Controls.Add(this.txtGorduraPctMedida);
            this.grpReferenciaGordura.Controls.Add(this.lblGorduraPctMedidaCol);
            this.grpReferenciaGordura.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpReferenciaGordura.ForeColor = System.Drawing.Color.Black;
            this.grpReferenciaGordura.Location = new System.Drawing.Point(10, 52);
            this.grpReferenciaGordura.Name = "grpReferenciaGordura";
            this.grpReferenciaGordura.Size = new System.Drawing.Size(142, 79);
            this.grpReferenciaGordura.TabIndex = 68;
            this.grpReferenciaGordura.TabStop = false;
            this.grpReferenciaGordura.Text = "Gordura";
            // 
            // txtGorduraPctMedida
            // 
            this.txtGorduraPctMedida.AutoSizeFont = false;
            this.txtGorduraPctMedida.BackColor = System.Drawing.Color.White;
            this.txtGorduraPctMedida.BoundText = "";
            this.txtGorduraPctMedida.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtGorduraPctMedida.ForeColor = System.Drawing.Color.Black;
            this.txtGorduraPctMedida.IsEnterIgnoreTab = false;
            this.txtGorduraPctMedida.Location = new System.Drawing.Point(25, 45);
            this.txtGorduraPctMedida.Name = "txtGorduraPctMedida";
            this.txtGorduraPctMedida.Size = new System.Drawing.Size(65, 25);
            this.txtGorduraPctMedida.TabIndex = 35;
            this.txtGorduraPctMedida.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGorduraPctMedida.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Numeric_WithoutSeparator;
            this.txtGorduraPctMedida.TextFormat = "{0:##0.0}";
            this.txtGorduraPctMedida.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMedida_KeyUp);
            // 
            // lblGorduraPctMedidaCol
            // 
            this.lblGorduraPctMedidaCol.BackColor = System.Drawing.Color.Transparent;
            this.lblGorduraPctMedidaCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGorduraPctMedidaCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblGorduraPctMedidaCol.ForeColor = System.Drawing.Color.Black;
            this.lblGorduraPctMedidaCol.Location = new System.Drawing.Point(25, 23);
            this.lblGorduraPctMedidaCol.Name = "lblGorduraPctMedidaCol";
            this.lblGorduraPctMedidaCol.Size = new System.Drawing.Size(65, 19);
            this.lblGorduraPctMedidaCol.TabIndex = 33;
            this.lblGorduraPctMedidaCol.Text = "% Medido";
            this.lblGorduraPctMedidaCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxCmp12
            // 
            this.groupBoxCmp12.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCmp12.Controls.Add(this.lblObeso3);
            this.groupBoxCmp12.Controls.Add(this.lblObeso3Col);
            this.groupBoxCmp12.Controls.Add(this.lblObeso2);
            this.groupBoxCmp12.Controls.Add(this.lblObeso2Col);
            this.groupBoxCmp12.Controls.Add(this.labelCustomCmp13);
            this.groupBoxCmp12.Controls.Add(this.lblObeso1);
            this.groupBoxCmp12.Controls.Add(this.lblObeso1Col);
            this.groupBoxCmp12.Controls.Add(this.lblPreObeso);
            this.groupBoxCmp12.Controls.Add(this.lblPreObesoCol);
            this.groupBoxCmp12.Controls.Add(this.lblPesoNormal);
            this.groupBoxCmp12.Controls.Add(this.lblPesoNormalCol);
            this.groupBoxCmp12.Controls.Add(this.lblBaixoPeso);
            this.groupBoxCmp12.Controls.Add(this.lblImcInfo);
            this.groupBoxCmp12.Controls.Add(this.lblBaixoPesoCol);
            this.groupBoxCmp12.Controls.Add(this.txtImc);
            this.groupBoxCmp12.Controls.Add(this.labelCmp27);
            this.groupBoxCmp12.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp12.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp12.Location = new System.Drawing.Point(10, 24);
            this.groupBoxCmp12.Name = "groupBoxCmp12";
            this.groupBoxCmp12.Size = new System.Drawing.Size(733, 123);
            this.groupBoxCmp12.TabIndex = 16;
            this.groupBoxCmp12.TabStop = false;
            this.groupBoxCmp12.Text = "IMC (Índice de Massa Corporal)";
            // 
            // lblObeso3
            // 
            this.lblObeso3.BackColor = System.Drawing.Color.Transparent;
            this.lblObeso3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblObeso3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblObeso3.ForeColor = System.Drawing.Color.Black;
            this.lblObeso3.Location = new System.Drawing.Point(541, 78);
            this.lblObeso3.Name = "lblObeso3";
            this.lblObeso3.Size = new System.Drawing.Size(87, 19);
            this.lblObeso3.TabIndex = 32;
            this.lblObeso3.Text = "...";
            this.lblObeso3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblObeso3Col
            // 
            this.lblObeso3Col.BackColor = System.Drawing.Color.Transparent;
            this.lblObeso3Col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblObeso3Col.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblObeso3Col.ForeColor = System.Drawing.Color.Black;
            this.lblObeso3Col.Location = new System.Drawing.Point(541, 60);
            this.lblObeso3Col.Name = "lblObeso3Col";
            this.lblObeso3Col.Size = new System.Drawing.Size(87, 19);
            this.lblObeso3Col.TabIndex = 31;
            this.lblObeso3Col.Text = "Obeso III";
            this.lblObeso3Col.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblObeso2
            // 
            this.lblObeso2.BackColor = System.Drawing.Color.Transparent;
            this.lblObeso2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblObeso2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblObeso2.ForeColor = System.Drawing.Color.Black;
            this.lblObeso2.Location = new System.Drawing.Point(455, 78);
            this.lblObeso2.Name = "lblObeso2";
            this.lblObeso2.Size = new System.Drawing.Size(87, 19);
            this.lblObeso2.TabIndex = 30;
            this.lblObeso2.Text = "...";
            this.lblObeso2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblObeso2Col
            // 
            this.lblObeso2Col.BackColor = System.Drawing.Color.Transparent;
            this.lblObeso2Col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblObeso2Col.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblObeso2Col.ForeColor = System.Drawing.Color.Black;
            this.lblObeso2Col.Location = new System.Drawing.Point(455, 60);
            this.lblObeso2Col.Name = "lblObeso2Col";
            this.lblObeso2Col.Size = new System.Drawing.Size(87, 19);
            this.lblObeso2Col.TabIndex = 29;
            this.lblObeso2Col.Text = "Obeso II";
            this.lblObeso2Col.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.labelCustomCmp13.Text = "* Fonte: Heyward e Stolarczyk";
            // 
            // lblObeso1
            // 
            this.lblObeso1.BackColor = System.Drawing.Color.Transparent;
            this.lblObeso1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblObeso1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblObeso1.ForeColor = System.Drawing.Color.Black;
            this.lblObeso1.Location = new System.Drawing.Point(369, 78);
            this.lblObeso1.Name = "lblObeso1";
            this.lblObeso1.Size = new System.Drawing.Size(87, 19);
            this.lblObeso1.TabIndex = 27;
            this.lblObeso1.Text = "...";
            this.lblObeso1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblObeso1Col
            // 
            this.lblObeso1Col.BackColor = System.Drawing.Color.Transparent;
            this.lblObeso1Col.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblObeso1Col.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblObeso1Col.ForeColor = System.Drawing.Color.Black;
            this.lblObeso1Col.Location = new System.Drawing.Point(369, 60);
            this.lblObeso1Col.Name = "lblObeso1Col";
            this.lblObeso1Col.Size = new System.Drawing.Size(87, 19);
            this.lblObeso1Col.TabIndex = 26;
            this.lblObeso1Col.Text = "Obeso I";
            this.lblObeso1Col.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPreObeso
            // 
            this.lblPreObeso.BackColor = System.Drawing.Color.Transparent;
            this.lblPreObeso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPreObeso.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPreObeso.ForeColor = System.Drawing.Color.Black;
            this.lblPreObeso.Location = new System.Drawing.Point(283, 78);
            this.lblPreObeso.Name = "lblPreObeso";
            this.lblPreObeso.Size = new System.Drawing.Size(87, 19);
            this.lblPreObeso.TabIndex = 25;
            this.lblPreObeso.Text = "...";
            this.lblPreObeso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPreObesoCol
            // 
            this.lblPreObesoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPreObesoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPreObesoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPreObesoCol.ForeColor = System.Drawing.Color.Black;
            this.lblPreObesoCol.Location = new System.Drawing.Point(283, 60);
            this.lblPreObesoCol.Name = "lblPreObesoCol";
            this.lblPreObesoCol.Size = new System.Drawing.Size(87, 19);
            this.lblPreObesoCol.TabIndex = 24;
            this.lblPreObesoCol.Text = "Pré-Obeso";
            this.lblPreObesoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormal
            // 
            this.lblPesoNormal.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormal.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormal.Location = new System.Drawing.Point(198, 78);
            this.lblPesoNormal.Name = "lblPesoNormal";
            this.lblPesoNormal.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormal.TabIndex = 23;
            this.lblPesoNormal.Text = "...";
            this.lblPesoNormal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPesoNormalCol
            // 
            this.lblPesoNormalCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoNormalCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPesoNormalCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPesoNormalCol.ForeColor = System.Drawing.Color.Black;
            this.lblPesoNormalCol.Location = new System.Drawing.Point(198, 60);
            this.lblPesoNormalCol.Name = "lblPesoNormalCol";
            this.lblPesoNormalCol.Size = new System.Drawing.Size(86, 19);
            this.lblPesoNormalCol.TabIndex = 22;
            this.lblPesoNormalCol.Text = "Peso Normal";
            this.lblPesoNormalCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBaixoPeso
            // 
            this.lblBaixoPeso.BackColor = System.Drawing.Color.Transparent;
            this.lblBaixoPeso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBaixoPeso.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblBaixoPeso.ForeColor = System.Drawing.Color.Black;
            this.lblBaixoPeso.Location = new System.Drawing.Point(112, 78);
            this.lblBaixoPeso.Name = "lblBaixoPeso";
            this.lblBaixoPeso.Size = new System.Drawing.Size(87, 19);
            this.lblBaixoPeso.TabIndex = 21;
            this.lblBaixoPeso.Text = "...";
            this.lblBaixoPeso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblImcInfo
            // 
            this.lblImcInfo.AutoSize = true;
            this.lblImcInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblImcInfo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblImcInfo.ForeColor = System.Drawing.Color.Black;
            this.lblImcInfo.Location = new System.Drawing.Point(215, 30);
            this.lblImcInfo.Name = "lblImcInfo";
            this.lblImcInfo.Size = new System.Drawing.Size(309, 19);
            this.lblImcInfo.TabIndex = 20;
            this.lblImcInfo.Text = "(Kg/m² = Peso {peso} / Altura² {altura_quadrado})";
            // 
            // lblBaixoPesoCol
            // 
            this.lblBaixoPesoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblBaixoPesoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBaixoPesoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblBaixoPesoCol.ForeColor = System.Drawing.Color.Black;
            this.lblBaixoPesoCol.Location = new System.Drawing.Point(112, 60);
            this.lblBaixoPesoCol.Name = "lblBaixoPesoCol";
            this.lblBaixoPesoCol.Size = new System.Drawing.Size(87, 19);
            this.lblBaixoPesoCol.TabIndex = 19;
            this.lblBaixoPesoCol.Text = " Baixo Peso";
            this.lblBaixoPesoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtImc
            // 
            this.txtImc.AutoSizeFont = false;
            this.txtImc.BackColor = System.Drawing.Color.White;
            this.txtImc.BoundText = "";
            this.txtImc.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtImc.ForeColor = System.Drawing.Color.Black;
            this.txtImc.IsEnterIgnoreTab = false;
            this.txtImc.Location = new System.Drawing.Point(144, 27);
            this.txtImc.Name = "txtImc";
            this.txtImc.ReadOnly = true;
            this.txtImc.Size = new System.Drawing.Size(65, 25);
            this.txtImc.TabIndex = 18;
            this.txtImc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtImc.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.Normal;
            this.txtImc.TextFormat = "";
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
            // lblGorduraPctIdeal
            // 
            this.lblGorduraPctIdeal.BackColor = System.Drawing.Color.LightGreen;
            this.lblGorduraPctIdeal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGorduraPctIdeal.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblGorduraPctIdeal.ForeColor = System.Drawing.Color.Black;
            this.lblGorduraPctIdeal.Location = new System.Drawing.Point(21, 45);
            this.lblGorduraPctIdeal.Name = "lblGorduraPctIdeal";
            this.lblGorduraPctIdeal.Size = new System.Drawing.Size(65, 25);
            this.lblGorduraPctIdeal.TabIndex = 37;
            this.lblGorduraPctIdeal.Text = "0,0";
            this.lblGorduraPctIdeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AvaliacaoCompCorporalUsc
            // 
            this.Name = "AvaliacaoCompCorporalUsc";
            this.Size = new System.Drawing.Size(757, 495);
            this.pnlContainerControl.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp4.ResumeLayout(false);
            this.groupBoxCmp4.PerformLayout();
            this.groupBoxCmp6.ResumeLayout(false);
            this.groupBoxCmp7.ResumeLayout(false);
            this.groupBoxCmp7.PerformLayout();
            this.groupBoxCmp5.ResumeLayout(false);
            this.groupBoxCmp5.PerformLayout();
            this.grpCircunferencia.ResumeLayout(false);
            this.grpReferenciaGordura.ResumeLayout(false);
            this.grpReferenciaGordura.PerformLayout();
            this.groupBoxCmp12.ResumeLayout(false);
            this.groupBoxCmp12.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
