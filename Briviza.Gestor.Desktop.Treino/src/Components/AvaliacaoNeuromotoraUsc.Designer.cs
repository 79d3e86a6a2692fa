using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Containers;
namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoNeuromotoraUsc : UserControlCmp
    {
        #region Methods

        /// <summary>
        /// This method is required by the Visual Studio .NET Designer.
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCmp1 = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.tbcNeuromotora = new Briviza.Gestor.Library.Components.Windows.Containers.TabControlCmp();
            this.tbpResistMusc = new System.Windows.Forms.TabPage();
            this.grpProgFlexSA = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.labelCustomCmp17 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSAFaixaEtaria = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFlexSAAlcance = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblFlexSAExcel = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSAExcelCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSABom = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSABomCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSAMedio = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSAMedioCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSARegular = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSARegularCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSAFraco = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexSAFracoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpProgFlexAbd = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.labelCustomCmp16 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdFaixaEtaria = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFlexAbdRepet = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblFlexAbdExcel = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdExcelCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdBom = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdBomCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdMedio = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdMedioCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdRegular = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdRegularCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdFraco = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexAbdFracoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpProgFlexBraco = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblFlexBracoFaixaEtaria = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.txtFlexBracoRepet = new Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp();
            this.labelCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblFlexBracoExcel = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoExcelCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp21 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoBom = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoBomCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoMedio = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoMedioCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoRegular = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoRegularCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoFraco = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblFlexBracoFracoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.tbpFlexiteste = new System.Windows.Forms.TabPage();
            this.lblDicaSelecao = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.pnlMovimento = new Briviza.Gestor.Library.Components.Windows.Containers.PanelCmp();
            this.lblFlexiTesteCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp1 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTeste8Pontos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp3 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste8Limite4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp7 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste8Limite3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp8 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste8Limite2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste1Limite0 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste8Limite1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste1Limite1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste8Limite0 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp4 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTeste7Pontos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste1Limite2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste7Limite4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp5 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste7Limite3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp14 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste7Limite2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste1Limite3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste7Limite1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp13 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste7Limite0 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp6 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTeste6Pontos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp11 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste6Limite4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp10 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste6Limite3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste1Limite4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste6Limite2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp9 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste6Limite1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp15 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste6Limite0 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.labelCustomCmp12 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTeste5Pontos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTeste1Pontos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste5Limite4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste2Limite0 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste5Limite3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste2Limite1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste5Limite2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste2Limite2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste5Limite1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste2Limite3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste5Limite0 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste2Limite4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lblTeste4Pontos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblTeste2Pontos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pctTeste4Limite4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste3Limite0 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste4Limite3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste3Limite1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste4Limite2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste3Limite2 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste4Limite1 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste3Limite3 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste4Limite0 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.pctTeste3Limite4 = new Briviza.Gestor.Library.Components.Windows.Common.PictureBoxCustomCmp();
            this.lblTeste3Pontos = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.grpPrognostico = new Briviza.Gestor.Library.Components.Windows.Containers.GroupBoxCmp();
            this.lblNotaFlex = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCmp26 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCmp();
            this.lblMuitoGrande = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMuitoGrandeCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblGrande = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblGrandeCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.labelCustomCmp2 = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMedioPositivo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMedioPositivoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMedioNegativo = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMedioNegativoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPequeno = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblPequenoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMuitoPequeno = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.lblMuitoPequenoCol = new Briviza.Gestor.Library.Components.Windows.Common.LabelCustomCmp();
            this.pnlContainerControl.SuspendLayout();
            this.groupBoxCmp1.SuspendLayout();
            this.tbcNeuromotora.SuspendLayout();
            this.tbpResistMusc.SuspendLayout();
            this.grpProgFlexSA.SuspendLayout();
            this.grpProgFlexAbd.SuspendLayout();
            this.grpProgFlexBraco.SuspendLayout();
            this.tbpFlexiteste.SuspendLayout();
            this.pnlMovimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite4)).BeginInit();
            this.grpPrognostico.SuspendLayout();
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
            this.groupBoxCmp1.Controls.Add(this.tbcNeuromotora);
            this.groupBoxCmp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.groupBoxCmp1.ForeColor = System.Drawing.Color.Black;
            this.groupBoxCmp1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxCmp1.Name = "groupBoxCmp1";
            this.groupBoxCmp1.Size = new System.Drawing.Size(754, 492);
            this.groupBoxCmp1.TabIndex = 158;
            this.groupBoxCmp1.TabStop = false;
            this.groupBoxCmp1.Text = "Neuromotora";
            // 
            // tbcNeuromotora
            // 
            this.tbcNeuromotora.Controls.Add(this.tbpResistMusc);
            this.tbcNeuromotora.Controls.Add(this.tbpFlexiteste);
            this.tbcNeuromotora.Cursor = System.Windows.Forms.Cursors.Default;
            this.tbcNeuromotora.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tbcNeuromotora.ForeColor = System.Drawing.Color.Black;
            this.tbcNeuromotora.Location = new System.Drawing.Point(10, 24);
            this.tbcNeuromotora.Name = "tbcNeuromotora";
            this.tbcNeuromotora.SelectedIndex = 0;
            this.tbcNeuromotora.Size = new System.Drawing.Size(734, 458);
            this.tbcNeuromotora.TabIndex = 1;
            // 
            // tbpResistMusc
            // 
            this.tbpResistMusc.Controls.Add(this.grpProgFlexSA);
            this.tbpResistMusc.Controls.Add(this.grpProgFlexAbd);
            this.tbpResistMusc.Controls.Add(this.grpProgFlexBraco);
            this.tbpResistMusc.Location = new System.Drawing.Point(4, 26);
            this.tbpResistMusc.Name = "tbpResistMusc";
            this.tbpResistMusc.Padding = new System.Windows.Forms.Padding(3);
            this.tbpResistMusc.Size = new System.Drawing.Size(726, 428);
            this.tbpResistMusc.TabIndex = 0;
            this.tbpResistMusc.Text = "Resistência Muscular";
            this.tbpResistMusc.UseVisualStyleBackColor = true;
            // 
            // grpProgFlexSA
            // 
            this.grpProgFlexSA.BackColor = System.Drawing.Color.Transparent;
            this.grpProgFlexSA.Controls.Add(this.labelCmp4);
            this.grpProgFlexSA.Controls.Add(this.labelCustomCmp17);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSAFaixaEtaria);
            this.grpProgFlexSA.Controls.Add(this.txtFlexSAAlcance);
            this.grpProgFlexSA.Controls.Add(this.labelCmp3);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSAExcel);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSAExcelCol);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSABom);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSABomCol);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSAMedio);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSAMedioCol);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSARegular);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSARegularCol);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSAFraco);
            this.grpProgFlexSA.Controls.Add(this.lblFlexSAFracoCol);
            this.grpProgFlexSA.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpProgFlexSA.ForeColor = System.Drawing.Color.Black;
            this.grpProgFlexSA.Location = new System.Drawing.Point(13, 234);
            this.grpProgFlexSA.Name = "grpProgFlexSA";
            this.grpProgFlexSA.Size = new System.Drawing.Size(682, 112);
            this.grpProgFlexSA.TabIndex = 84;
            this.grpProgFlexSA.TabStop = false;
            this.grpProgFlexSA.Text = "Prognóstico de Sentar e Alcançar";
            // 
            // labelCmp4
            // 
            this.labelCmp4.AutoSize = true;
            this.labelCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCmp4.Location = new System.Drawing.Point(155, 26);
            this.labelCmp4.Name = "labelCmp4";
            this.labelCmp4.Size = new System.Drawing.Size(35, 19);
            this.labelCmp4.TabIndex = 71;
            this.labelCmp4.Text = "(cm)";
            // 
            // labelCustomCmp17
            // 
            this.labelCustomCmp17.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp17.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp17.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp17.Location = new System.Drawing.Point(238, 76);
            this.labelCustomCmp17.Name = "labelCustomCmp17";
            this.labelCustomCmp17.Size = new System.Drawing.Size(344, 19);
            this.labelCustomCmp17.TabIndex = 70;
            this.labelCustomCmp17.Text = "* Fonte: Canadian Standardized Test of Fitness - CSTF";
            // 
            // lblFlexSAFaixaEtaria
            // 
            this.lblFlexSAFaixaEtaria.AutoSize = true;
            this.lblFlexSAFaixaEtaria.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSAFaixaEtaria.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSAFaixaEtaria.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSAFaixaEtaria.Location = new System.Drawing.Point(7, 51);
            this.lblFlexSAFaixaEtaria.Name = "lblFlexSAFaixaEtaria";
            this.lblFlexSAFaixaEtaria.Size = new System.Drawing.Size(65, 13);
            this.lblFlexSAFaixaEtaria.TabIndex = 69;
            this.lblFlexSAFaixaEtaria.Text = "* Gênero ...";
            // 
            // txtFlexSAAlcance
            // 
            this.txtFlexSAAlcance.AutoSizeFont = false;
            this.txtFlexSAAlcance.BackColor = System.Drawing.Color.White;
            this.txtFlexSAAlcance.BoundText = "";
            this.txtFlexSAAlcance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFlexSAAlcance.ForeColor = System.Drawing.Color.Black;
            this.txtFlexSAAlcance.IsEnterIgnoreTab = false;
            this.txtFlexSAAlcance.Location = new System.Drawing.Point(85, 23);
            this.txtFlexSAAlcance.MaxLength = 5;
            this.txtFlexSAAlcance.Name = "txtFlexSAAlcance";
            this.txtFlexSAAlcance.Size = new System.Drawing.Size(64, 25);
            this.txtFlexSAAlcance.TabIndex = 60;
            this.txtFlexSAAlcance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFlexSAAlcance.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.NumeroInteiroPositivo;
            this.txtFlexSAAlcance.TextFormat = "";
            this.txtFlexSAAlcance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFlexSAAlcance_KeyUp);
            // 
            // labelCmp3
            // 
            this.labelCmp3.AutoSize = true;
            this.labelCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCmp3.Location = new System.Drawing.Point(6, 26);
            this.labelCmp3.Name = "labelCmp3";
            this.labelCmp3.Size = new System.Drawing.Size(55, 19);
            this.labelCmp3.TabIndex = 59;
            this.labelCmp3.Text = "Alcance";
            // 
            // lblFlexSAExcel
            // 
            this.lblFlexSAExcel.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSAExcel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSAExcel.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSAExcel.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSAExcel.Location = new System.Drawing.Point(584, 55);
            this.lblFlexSAExcel.Name = "lblFlexSAExcel";
            this.lblFlexSAExcel.Size = new System.Drawing.Size(87, 19);
            this.lblFlexSAExcel.TabIndex = 56;
            this.lblFlexSAExcel.Tag = "24";
            this.lblFlexSAExcel.Text = "...";
            this.lblFlexSAExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSAExcelCol
            // 
            this.lblFlexSAExcelCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSAExcelCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSAExcelCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSAExcelCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSAExcelCol.Location = new System.Drawing.Point(584, 23);
            this.lblFlexSAExcelCol.Name = "lblFlexSAExcelCol";
            this.lblFlexSAExcelCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexSAExcelCol.TabIndex = 55;
            this.lblFlexSAExcelCol.Text = "Excelente";
            this.lblFlexSAExcelCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSABom
            // 
            this.lblFlexSABom.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSABom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSABom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSABom.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSABom.Location = new System.Drawing.Point(498, 55);
            this.lblFlexSABom.Name = "lblFlexSABom";
            this.lblFlexSABom.Size = new System.Drawing.Size(87, 19);
            this.lblFlexSABom.TabIndex = 53;
            this.lblFlexSABom.Tag = "";
            this.lblFlexSABom.Text = "...";
            this.lblFlexSABom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSABomCol
            // 
            this.lblFlexSABomCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSABomCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSABomCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSABomCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSABomCol.Location = new System.Drawing.Point(498, 23);
            this.lblFlexSABomCol.Name = "lblFlexSABomCol";
            this.lblFlexSABomCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexSABomCol.TabIndex = 52;
            this.lblFlexSABomCol.Text = "Bom";
            this.lblFlexSABomCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSAMedio
            // 
            this.lblFlexSAMedio.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSAMedio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSAMedio.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSAMedio.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSAMedio.Location = new System.Drawing.Point(412, 55);
            this.lblFlexSAMedio.Name = "lblFlexSAMedio";
            this.lblFlexSAMedio.Size = new System.Drawing.Size(87, 19);
            this.lblFlexSAMedio.TabIndex = 51;
            this.lblFlexSAMedio.Tag = "";
            this.lblFlexSAMedio.Text = "...";
            this.lblFlexSAMedio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSAMedioCol
            // 
            this.lblFlexSAMedioCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSAMedioCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSAMedioCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSAMedioCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSAMedioCol.Location = new System.Drawing.Point(412, 23);
            this.lblFlexSAMedioCol.Name = "lblFlexSAMedioCol";
            this.lblFlexSAMedioCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexSAMedioCol.TabIndex = 50;
            this.lblFlexSAMedioCol.Text = "Médio";
            this.lblFlexSAMedioCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSARegular
            // 
            this.lblFlexSARegular.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSARegular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSARegular.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSARegular.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSARegular.Location = new System.Drawing.Point(327, 55);
            this.lblFlexSARegular.Name = "lblFlexSARegular";
            this.lblFlexSARegular.Size = new System.Drawing.Size(86, 19);
            this.lblFlexSARegular.TabIndex = 49;
            this.lblFlexSARegular.Tag = "";
            this.lblFlexSARegular.Text = "...";
            this.lblFlexSARegular.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSARegularCol
            // 
            this.lblFlexSARegularCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSARegularCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSARegularCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSARegularCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSARegularCol.Location = new System.Drawing.Point(327, 23);
            this.lblFlexSARegularCol.Name = "lblFlexSARegularCol";
            this.lblFlexSARegularCol.Size = new System.Drawing.Size(86, 33);
            this.lblFlexSARegularCol.TabIndex = 48;
            this.lblFlexSARegularCol.Text = "Regular";
            this.lblFlexSARegularCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSAFraco
            // 
            this.lblFlexSAFraco.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSAFraco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSAFraco.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSAFraco.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSAFraco.Location = new System.Drawing.Point(241, 55);
            this.lblFlexSAFraco.Name = "lblFlexSAFraco";
            this.lblFlexSAFraco.Size = new System.Drawing.Size(87, 19);
            this.lblFlexSAFraco.TabIndex = 47;
            this.lblFlexSAFraco.Tag = "";
            this.lblFlexSAFraco.Text = "...";
            this.lblFlexSAFraco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexSAFracoCol
            // 
            this.lblFlexSAFracoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexSAFracoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexSAFracoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexSAFracoCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexSAFracoCol.Location = new System.Drawing.Point(241, 23);
            this.lblFlexSAFracoCol.Name = "lblFlexSAFracoCol";
            this.lblFlexSAFracoCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexSAFracoCol.TabIndex = 46;
            this.lblFlexSAFracoCol.Text = "Fraco";
            this.lblFlexSAFracoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpProgFlexAbd
            // 
            this.grpProgFlexAbd.BackColor = System.Drawing.Color.Transparent;
            this.grpProgFlexAbd.Controls.Add(this.labelCustomCmp16);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdFaixaEtaria);
            this.grpProgFlexAbd.Controls.Add(this.txtFlexAbdRepet);
            this.grpProgFlexAbd.Controls.Add(this.labelCmp2);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdExcel);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdExcelCol);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdBom);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdBomCol);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdMedio);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdMedioCol);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdRegular);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdRegularCol);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdFraco);
            this.grpProgFlexAbd.Controls.Add(this.lblFlexAbdFracoCol);
            this.grpProgFlexAbd.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpProgFlexAbd.ForeColor = System.Drawing.Color.Black;
            this.grpProgFlexAbd.Location = new System.Drawing.Point(13, 120);
            this.grpProgFlexAbd.Name = "grpProgFlexAbd";
            this.grpProgFlexAbd.Size = new System.Drawing.Size(682, 112);
            this.grpProgFlexAbd.TabIndex = 83;
            this.grpProgFlexAbd.TabStop = false;
            this.grpProgFlexAbd.Text = "Prognóstico de Flexão Abdominal";
            // 
            // labelCustomCmp16
            // 
            this.labelCustomCmp16.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp16.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp16.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp16.Location = new System.Drawing.Point(238, 76);
            this.labelCustomCmp16.Name = "labelCustomCmp16";
            this.labelCustomCmp16.Size = new System.Drawing.Size(344, 19);
            this.labelCustomCmp16.TabIndex = 70;
            this.labelCustomCmp16.Text = "* Fonte: Pollock e Willmore";
            // 
            // lblFlexAbdFaixaEtaria
            // 
            this.lblFlexAbdFaixaEtaria.AutoSize = true;
            this.lblFlexAbdFaixaEtaria.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdFaixaEtaria.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdFaixaEtaria.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdFaixaEtaria.Location = new System.Drawing.Point(7, 51);
            this.lblFlexAbdFaixaEtaria.Name = "lblFlexAbdFaixaEtaria";
            this.lblFlexAbdFaixaEtaria.Size = new System.Drawing.Size(65, 13);
            this.lblFlexAbdFaixaEtaria.TabIndex = 69;
            this.lblFlexAbdFaixaEtaria.Text = "* Gênero ...";
            // 
            // txtFlexAbdRepet
            // 
            this.txtFlexAbdRepet.AutoSizeFont = false;
            this.txtFlexAbdRepet.BackColor = System.Drawing.Color.White;
            this.txtFlexAbdRepet.BoundText = "";
            this.txtFlexAbdRepet.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFlexAbdRepet.ForeColor = System.Drawing.Color.Black;
            this.txtFlexAbdRepet.IsEnterIgnoreTab = false;
            this.txtFlexAbdRepet.Location = new System.Drawing.Point(85, 23);
            this.txtFlexAbdRepet.MaxLength = 5;
            this.txtFlexAbdRepet.Name = "txtFlexAbdRepet";
            this.txtFlexAbdRepet.Size = new System.Drawing.Size(64, 25);
            this.txtFlexAbdRepet.TabIndex = 60;
            this.txtFlexAbdRepet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFlexAbdRepet.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.NumeroInteiroPositivo;
            this.txtFlexAbdRepet.TextFormat = "";
            this.txtFlexAbdRepet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFlexAbdRepet_KeyUp);
            // 
            // labelCmp2
            // 
            this.labelCmp2.AutoSize = true;
            this.labelCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCmp2.Location = new System.Drawing.Point(6, 26);
            this.labelCmp2.Name = "labelCmp2";
            this.labelCmp2.Size = new System.Drawing.Size(74, 19);
            this.labelCmp2.TabIndex = 59;
            this.labelCmp2.Text = "Repetições";
            // 
            // lblFlexAbdExcel
            // 
            this.lblFlexAbdExcel.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdExcel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdExcel.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdExcel.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdExcel.Location = new System.Drawing.Point(584, 55);
            this.lblFlexAbdExcel.Name = "lblFlexAbdExcel";
            this.lblFlexAbdExcel.Size = new System.Drawing.Size(87, 19);
            this.lblFlexAbdExcel.TabIndex = 56;
            this.lblFlexAbdExcel.Tag = "24";
            this.lblFlexAbdExcel.Text = "...";
            this.lblFlexAbdExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdExcelCol
            // 
            this.lblFlexAbdExcelCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdExcelCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdExcelCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdExcelCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdExcelCol.Location = new System.Drawing.Point(584, 23);
            this.lblFlexAbdExcelCol.Name = "lblFlexAbdExcelCol";
            this.lblFlexAbdExcelCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexAbdExcelCol.TabIndex = 55;
            this.lblFlexAbdExcelCol.Text = "Excelente";
            this.lblFlexAbdExcelCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdBom
            // 
            this.lblFlexAbdBom.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdBom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdBom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdBom.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdBom.Location = new System.Drawing.Point(498, 55);
            this.lblFlexAbdBom.Name = "lblFlexAbdBom";
            this.lblFlexAbdBom.Size = new System.Drawing.Size(87, 19);
            this.lblFlexAbdBom.TabIndex = 53;
            this.lblFlexAbdBom.Tag = "";
            this.lblFlexAbdBom.Text = "...";
            this.lblFlexAbdBom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdBomCol
            // 
            this.lblFlexAbdBomCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdBomCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdBomCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdBomCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdBomCol.Location = new System.Drawing.Point(498, 23);
            this.lblFlexAbdBomCol.Name = "lblFlexAbdBomCol";
            this.lblFlexAbdBomCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexAbdBomCol.TabIndex = 52;
            this.lblFlexAbdBomCol.Text = "Bom";
            this.lblFlexAbdBomCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdMedio
            // 
            this.lblFlexAbdMedio.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdMedio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdMedio.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdMedio.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdMedio.Location = new System.Drawing.Point(412, 55);
            this.lblFlexAbdMedio.Name = "lblFlexAbdMedio";
            this.lblFlexAbdMedio.Size = new System.Drawing.Size(87, 19);
            this.lblFlexAbdMedio.TabIndex = 51;
            this.lblFlexAbdMedio.Tag = "";
            this.lblFlexAbdMedio.Text = "...";
            this.lblFlexAbdMedio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdMedioCol
            // 
            this.lblFlexAbdMedioCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdMedioCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdMedioCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdMedioCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdMedioCol.Location = new System.Drawing.Point(412, 23);
            this.lblFlexAbdMedioCol.Name = "lblFlexAbdMedioCol";
            this.lblFlexAbdMedioCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexAbdMedioCol.TabIndex = 50;
            this.lblFlexAbdMedioCol.Text = "Médio";
            this.lblFlexAbdMedioCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdRegular
            // 
            this.lblFlexAbdRegular.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdRegular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdRegular.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdRegular.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdRegular.Location = new System.Drawing.Point(327, 55);
            this.lblFlexAbdRegular.Name = "lblFlexAbdRegular";
            this.lblFlexAbdRegular.Size = new System.Drawing.Size(86, 19);
            this.lblFlexAbdRegular.TabIndex = 49;
            this.lblFlexAbdRegular.Tag = "";
            this.lblFlexAbdRegular.Text = "...";
            this.lblFlexAbdRegular.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdRegularCol
            // 
            this.lblFlexAbdRegularCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdRegularCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdRegularCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdRegularCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdRegularCol.Location = new System.Drawing.Point(327, 23);
            this.lblFlexAbdRegularCol.Name = "lblFlexAbdRegularCol";
            this.lblFlexAbdRegularCol.Size = new System.Drawing.Size(86, 33);
            this.lblFlexAbdRegularCol.TabIndex = 48;
            this.lblFlexAbdRegularCol.Text = "Regular";
            this.lblFlexAbdRegularCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdFraco
            // 
            this.lblFlexAbdFraco.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdFraco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdFraco.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdFraco.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdFraco.Location = new System.Drawing.Point(241, 55);
            this.lblFlexAbdFraco.Name = "lblFlexAbdFraco";
            this.lblFlexAbdFraco.Size = new System.Drawing.Size(87, 19);
            this.lblFlexAbdFraco.TabIndex = 47;
            this.lblFlexAbdFraco.Tag = "";
            this.lblFlexAbdFraco.Text = "...";
            this.lblFlexAbdFraco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexAbdFracoCol
            // 
            this.lblFlexAbdFracoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexAbdFracoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexAbdFracoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexAbdFracoCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexAbdFracoCol.Location = new System.Drawing.Point(241, 23);
            this.lblFlexAbdFracoCol.Name = "lblFlexAbdFracoCol";
            this.lblFlexAbdFracoCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexAbdFracoCol.TabIndex = 46;
            this.lblFlexAbdFracoCol.Text = "Fraco";
            this.lblFlexAbdFracoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpProgFlexBraco
            // 
            this.grpProgFlexBraco.BackColor = System.Drawing.Color.Transparent;
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoFaixaEtaria);
            this.grpProgFlexBraco.Controls.Add(this.txtFlexBracoRepet);
            this.grpProgFlexBraco.Controls.Add(this.labelCmp1);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoExcel);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoExcelCol);
            this.grpProgFlexBraco.Controls.Add(this.labelCustomCmp21);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoBom);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoBomCol);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoMedio);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoMedioCol);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoRegular);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoRegularCol);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoFraco);
            this.grpProgFlexBraco.Controls.Add(this.lblFlexBracoFracoCol);
            this.grpProgFlexBraco.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpProgFlexBraco.ForeColor = System.Drawing.Color.Black;
            this.grpProgFlexBraco.Location = new System.Drawing.Point(13, 6);
            this.grpProgFlexBraco.Name = "grpProgFlexBraco";
            this.grpProgFlexBraco.Size = new System.Drawing.Size(682, 112);
            this.grpProgFlexBraco.TabIndex = 82;
            this.grpProgFlexBraco.TabStop = false;
            this.grpProgFlexBraco.Text = "Prognóstico de Flexão dos Braços";
            // 
            // lblFlexBracoFaixaEtaria
            // 
            this.lblFlexBracoFaixaEtaria.AutoSize = true;
            this.lblFlexBracoFaixaEtaria.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoFaixaEtaria.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoFaixaEtaria.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoFaixaEtaria.Location = new System.Drawing.Point(7, 51);
            this.lblFlexBracoFaixaEtaria.Name = "lblFlexBracoFaixaEtaria";
            this.lblFlexBracoFaixaEtaria.Size = new System.Drawing.Size(65, 13);
            this.lblFlexBracoFaixaEtaria.TabIndex = 69;
            this.lblFlexBracoFaixaEtaria.Text = "* Gênero ...";
            // 
            // txtFlexBracoRepet
            // 
            this.txtFlexBracoRepet.AutoSizeFont = false;
            this.txtFlexBracoRepet.BackColor = System.Drawing.Color.White;
            this.txtFlexBracoRepet.BoundText = "";
            this.txtFlexBracoRepet.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFlexBracoRepet.ForeColor = System.Drawing.Color.Black;
            this.txtFlexBracoRepet.IsEnterIgnoreTab = false;
            this.txtFlexBracoRepet.Location = new System.Drawing.Point(85, 23);
            this.txtFlexBracoRepet.MaxLength = 5;
            this.txtFlexBracoRepet.Name = "txtFlexBracoRepet";
            this.txtFlexBracoRepet.Size = new System.Drawing.Size(64, 25);
            this.txtFlexBracoRepet.TabIndex = 60;
            this.txtFlexBracoRepet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFlexBracoRepet.TextBoxType = Briviza.Gestor.Library.Components.Windows.Common.TextBoxTypeList.NumeroInteiroPositivo;
            this.txtFlexBracoRepet.TextFormat = "";
            this.txtFlexBracoRepet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFlexBracoRepet_KeyUp);
            // 
            // labelCmp1
            // 
            this.labelCmp1.AutoSize = true;
            this.labelCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCmp1.Location = new System.Drawing.Point(6, 26);
            this.labelCmp1.Name = "labelCmp1";
            this.labelCmp1.Size = new System.Drawing.Size(74, 19);
            this.labelCmp1.TabIndex = 59;
            this.labelCmp1.Text = "Repetições";
            // 
            // lblFlexBracoExcel
            // 
            this.lblFlexBracoExcel.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoExcel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoExcel.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoExcel.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoExcel.Location = new System.Drawing.Point(584, 55);
            this.lblFlexBracoExcel.Name = "lblFlexBracoExcel";
            this.lblFlexBracoExcel.Size = new System.Drawing.Size(87, 19);
            this.lblFlexBracoExcel.TabIndex = 56;
            this.lblFlexBracoExcel.Tag = "24";
            this.lblFlexBracoExcel.Text = "...";
            this.lblFlexBracoExcel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexBracoExcelCol
            // 
            this.lblFlexBracoExcelCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoExcelCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoExcelCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoExcelCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoExcelCol.Location = new System.Drawing.Point(584, 23);
            this.lblFlexBracoExcelCol.Name = "lblFlexBracoExcelCol";
            this.lblFlexBracoExcelCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexBracoExcelCol.TabIndex = 55;
            this.lblFlexBracoExcelCol.Text = "Excelente";
            this.lblFlexBracoExcelCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCustomCmp21
            // 
            this.labelCustomCmp21.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp21.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp21.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp21.Location = new System.Drawing.Point(238, 76);
            this.labelCustomCmp21.Name = "labelCustomCmp21";
            this.labelCustomCmp21.Size = new System.Drawing.Size(344, 19);
            this.labelCustomCmp21.TabIndex = 54;
            this.labelCustomCmp21.Text = "* Fonte: Pollock e Willmore";
            // 
            // lblFlexBracoBom
            // 
            this.lblFlexBracoBom.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoBom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoBom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoBom.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoBom.Location = new System.Drawing.Point(498, 55);
            this.lblFlexBracoBom.Name = "lblFlexBracoBom";
            this.lblFlexBracoBom.Size = new System.Drawing.Size(87, 19);
            this.lblFlexBracoBom.TabIndex = 53;
            this.lblFlexBracoBom.Tag = "";
            this.lblFlexBracoBom.Text = "...";
            this.lblFlexBracoBom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexBracoBomCol
            // 
            this.lblFlexBracoBomCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoBomCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoBomCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoBomCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoBomCol.Location = new System.Drawing.Point(498, 23);
            this.lblFlexBracoBomCol.Name = "lblFlexBracoBomCol";
            this.lblFlexBracoBomCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexBracoBomCol.TabIndex = 52;
            this.lblFlexBracoBomCol.Text = "Bom";
            this.lblFlexBracoBomCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexBracoMedio
            // 
            this.lblFlexBracoMedio.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoMedio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoMedio.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoMedio.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoMedio.Location = new System.Drawing.Point(412, 55);
            this.lblFlexBracoMedio.Name = "lblFlexBracoMedio";
            this.lblFlexBracoMedio.Size = new System.Drawing.Size(87, 19);
            this.lblFlexBracoMedio.TabIndex = 51;
            this.lblFlexBracoMedio.Tag = "";
            this.lblFlexBracoMedio.Text = "...";
            this.lblFlexBracoMedio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexBracoMedioCol
            // 
            this.lblFlexBracoMedioCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoMedioCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoMedioCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoMedioCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoMedioCol.Location = new System.Drawing.Point(412, 23);
            this.lblFlexBracoMedioCol.Name = "lblFlexBracoMedioCol";
            this.lblFlexBracoMedioCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexBracoMedioCol.TabIndex = 50;
            this.lblFlexBracoMedioCol.Text = "Médio";
            this.lblFlexBracoMedioCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexBracoRegular
            // 
            this.lblFlexBracoRegular.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoRegular.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoRegular.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoRegular.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoRegular.Location = new System.Drawing.Point(327, 55);
            this.lblFlexBracoRegular.Name = "lblFlexBracoRegular";
            this.lblFlexBracoRegular.Size = new System.Drawing.Size(86, 19);
            this.lblFlexBracoRegular.TabIndex = 49;
            this.lblFlexBracoRegular.Tag = "";
            this.lblFlexBracoRegular.Text = "...";
            this.lblFlexBracoRegular.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexBracoRegularCol
            // 
            this.lblFlexBracoRegularCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoRegularCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoRegularCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoRegularCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoRegularCol.Location = new System.Drawing.Point(327, 23);
            this.lblFlexBracoRegularCol.Name = "lblFlexBracoRegularCol";
            this.lblFlexBracoRegularCol.Size = new System.Drawing.Size(86, 33);
            this.lblFlexBracoRegularCol.TabIndex = 48;
            this.lblFlexBracoRegularCol.Text = "Regular";
            this.lblFlexBracoRegularCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexBracoFraco
            // 
            this.lblFlexBracoFraco.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoFraco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoFraco.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoFraco.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoFraco.Location = new System.Drawing.Point(241, 55);
            this.lblFlexBracoFraco.Name = "lblFlexBracoFraco";
            this.lblFlexBracoFraco.Size = new System.Drawing.Size(87, 19);
            this.lblFlexBracoFraco.TabIndex = 47;
            this.lblFlexBracoFraco.Tag = "";
            this.lblFlexBracoFraco.Text = "...";
            this.lblFlexBracoFraco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFlexBracoFracoCol
            // 
            this.lblFlexBracoFracoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexBracoFracoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexBracoFracoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexBracoFracoCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexBracoFracoCol.Location = new System.Drawing.Point(241, 23);
            this.lblFlexBracoFracoCol.Name = "lblFlexBracoFracoCol";
            this.lblFlexBracoFracoCol.Size = new System.Drawing.Size(87, 33);
            this.lblFlexBracoFracoCol.TabIndex = 46;
            this.lblFlexBracoFracoCol.Text = "Fraco";
            this.lblFlexBracoFracoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpFlexiteste
            // 
            this.tbpFlexiteste.AutoScroll = true;
            this.tbpFlexiteste.Controls.Add(this.lblDicaSelecao);
            this.tbpFlexiteste.Controls.Add(this.pnlMovimento);
            this.tbpFlexiteste.Controls.Add(this.grpPrognostico);
            this.tbpFlexiteste.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tbpFlexiteste.Location = new System.Drawing.Point(4, 26);
            this.tbpFlexiteste.Name = "tbpFlexiteste";
            this.tbpFlexiteste.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFlexiteste.Size = new System.Drawing.Size(726, 428);
            this.tbpFlexiteste.TabIndex = 1;
            this.tbpFlexiteste.Text = "Flexiteste";
            this.tbpFlexiteste.UseVisualStyleBackColor = true;
            // 
            // lblDicaSelecao
            // 
            this.lblDicaSelecao.AutoSize = true;
            this.lblDicaSelecao.BackColor = System.Drawing.Color.Transparent;
            this.lblDicaSelecao.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDicaSelecao.ForeColor = System.Drawing.Color.Black;
            this.lblDicaSelecao.Location = new System.Drawing.Point(9, 105);
            this.lblDicaSelecao.Name = "lblDicaSelecao";
            this.lblDicaSelecao.Size = new System.Drawing.Size(396, 19);
            this.lblDicaSelecao.TabIndex = 134;
            this.lblDicaSelecao.Text = "Selecione a imagem correspondente ao movimento do avaliado";
            // 
            // pnlMovimento
            // 
            this.pnlMovimento.BackColor = System.Drawing.Color.Transparent;
            this.pnlMovimento.Controls.Add(this.lblFlexiTesteCol);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp1);
            this.pnlMovimento.Controls.Add(this.lblTeste8Pontos);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp3);
            this.pnlMovimento.Controls.Add(this.pctTeste8Limite4);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp7);
            this.pnlMovimento.Controls.Add(this.pctTeste8Limite3);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp8);
            this.pnlMovimento.Controls.Add(this.pctTeste8Limite2);
            this.pnlMovimento.Controls.Add(this.pctTeste1Limite0);
            this.pnlMovimento.Controls.Add(this.pctTeste8Limite1);
            this.pnlMovimento.Controls.Add(this.pctTeste1Limite1);
            this.pnlMovimento.Controls.Add(this.pctTeste8Limite0);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp4);
            this.pnlMovimento.Controls.Add(this.lblTeste7Pontos);
            this.pnlMovimento.Controls.Add(this.pctTeste1Limite2);
            this.pnlMovimento.Controls.Add(this.pctTeste7Limite4);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp5);
            this.pnlMovimento.Controls.Add(this.pctTeste7Limite3);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp14);
            this.pnlMovimento.Controls.Add(this.pctTeste7Limite2);
            this.pnlMovimento.Controls.Add(this.pctTeste1Limite3);
            this.pnlMovimento.Controls.Add(this.pctTeste7Limite1);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp13);
            this.pnlMovimento.Controls.Add(this.pctTeste7Limite0);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp6);
            this.pnlMovimento.Controls.Add(this.lblTeste6Pontos);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp11);
            this.pnlMovimento.Controls.Add(this.pctTeste6Limite4);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp10);
            this.pnlMovimento.Controls.Add(this.pctTeste6Limite3);
            this.pnlMovimento.Controls.Add(this.pctTeste1Limite4);
            this.pnlMovimento.Controls.Add(this.pctTeste6Limite2);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp9);
            this.pnlMovimento.Controls.Add(this.pctTeste6Limite1);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp15);
            this.pnlMovimento.Controls.Add(this.pctTeste6Limite0);
            this.pnlMovimento.Controls.Add(this.labelCustomCmp12);
            this.pnlMovimento.Controls.Add(this.lblTeste5Pontos);
            this.pnlMovimento.Controls.Add(this.lblTeste1Pontos);
            this.pnlMovimento.Controls.Add(this.pctTeste5Limite4);
            this.pnlMovimento.Controls.Add(this.pctTeste2Limite0);
            this.pnlMovimento.Controls.Add(this.pctTeste5Limite3);
            this.pnlMovimento.Controls.Add(this.pctTeste2Limite1);
            this.pnlMovimento.Controls.Add(this.pctTeste5Limite2);
            this.pnlMovimento.Controls.Add(this.pctTeste2Limite2);
            this.pnlMovimento.Controls.Add(this.pctTeste5Limite1);
            this.pnlMovimento.Controls.Add(this.pctTeste2Limite3);
            this.pnlMovimento.Controls.Add(this.pctTeste5Limite0);
            this.pnlMovimento.Controls.Add(this.pctTeste2Limite4);
            this.pnlMovimento.Controls.Add(this.lblTeste4Pontos);
            this.pnlMovimento.Controls.Add(this.lblTeste2Pontos);
            this.pnlMovimento.Controls.Add(this.pctTeste4Limite4);
            this.pnlMovimento.Controls.Add(this.pctTeste3Limite0);
            this.pnlMovimento.Controls.Add(this.pctTeste4Limite3);
            this.pnlMovimento.Controls.Add(this.pctTeste3Limite1);
            this.pnlMovimento.Controls.Add(this.pctTeste4Limite2);
            this.pnlMovimento.Controls.Add(this.pctTeste3Limite2);
            this.pnlMovimento.Controls.Add(this.pctTeste4Limite1);
            this.pnlMovimento.Controls.Add(this.pctTeste3Limite3);
            this.pnlMovimento.Controls.Add(this.pctTeste4Limite0);
            this.pnlMovimento.Controls.Add(this.pctTeste3Limite4);
            this.pnlMovimento.Controls.Add(this.lblTeste3Pontos);
            this.pnlMovimento.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pnlMovimento.ForeColor = System.Drawing.Color.Black;
            this.pnlMovimento.Location = new System.Drawing.Point(13, 128);
            this.pnlMovimento.Name = "pnlMovimento";
            this.pnlMovimento.Size = new System.Drawing.Size(682, 850);
            this.pnlMovimento.TabIndex = 133;
            // 
            // lblFlexiTesteCol
            // 
            this.lblFlexiTesteCol.BackColor = System.Drawing.Color.Transparent;
            this.lblFlexiTesteCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFlexiTesteCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFlexiTesteCol.ForeColor = System.Drawing.Color.Black;
            this.lblFlexiTesteCol.Location = new System.Drawing.Point(0, 5);
            this.lblFlexiTesteCol.Name = "lblFlexiTesteCol";
            this.lblFlexiTesteCol.Size = new System.Drawing.Size(87, 19);
            this.lblFlexiTesteCol.TabIndex = 34;
            this.lblFlexiTesteCol.Text = "Movimento";
            this.lblFlexiTesteCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCustomCmp1
            // 
            this.labelCustomCmp1.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp1.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp1.Location = new System.Drawing.Point(87, 5);
            this.labelCustomCmp1.Name = "labelCustomCmp1";
            this.labelCustomCmp1.Size = new System.Drawing.Size(100, 19);
            this.labelCustomCmp1.TabIndex = 35;
            this.labelCustomCmp1.Text = "Limite 0";
            this.labelCustomCmp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTeste8Pontos
            // 
            this.lblTeste8Pontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTeste8Pontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTeste8Pontos.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lblTeste8Pontos.ForeColor = System.Drawing.Color.Black;
            this.lblTeste8Pontos.Location = new System.Drawing.Point(582, 724);
            this.lblTeste8Pontos.Name = "lblTeste8Pontos";
            this.lblTeste8Pontos.Size = new System.Drawing.Size(100, 100);
            this.lblTeste8Pontos.TabIndex = 132;
            this.lblTeste8Pontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCustomCmp3
            // 
            this.labelCustomCmp3.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp3.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp3.Location = new System.Drawing.Point(186, 5);
            this.labelCustomCmp3.Name = "labelCustomCmp3";
            this.labelCustomCmp3.Size = new System.Drawing.Size(100, 19);
            this.labelCustomCmp3.TabIndex = 37;
            this.labelCustomCmp3.Text = "Limite 1";
            this.labelCustomCmp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste8Limite4
            // 
            this.pctTeste8Limite4.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste8Limite4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoPosteriorOmbro4;
            this.pctTeste8Limite4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste8Limite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste8Limite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste8Limite4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste8Limite4.ForeColor = System.Drawing.Color.Black;
            this.pctTeste8Limite4.HashName = null;
            this.pctTeste8Limite4.IsChanged = false;
            this.pctTeste8Limite4.Location = new System.Drawing.Point(483, 724);
            this.pctTeste8Limite4.Name = "pctTeste8Limite4";
            this.pctTeste8Limite4.Size = new System.Drawing.Size(100, 100);
            this.pctTeste8Limite4.TabIndex = 131;
            this.pctTeste8Limite4.TabStop = false;
            this.pctTeste8Limite4.Tag = "4";
            this.pctTeste8Limite4.Click += new System.EventHandler(this.pctTeste8Limite_Click);
            // 
            // labelCustomCmp7
            // 
            this.labelCustomCmp7.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp7.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp7.Location = new System.Drawing.Point(0, 24);
            this.labelCustomCmp7.Name = "labelCustomCmp7";
            this.labelCustomCmp7.Size = new System.Drawing.Size(87, 100);
            this.labelCustomCmp7.TabIndex = 42;
            this.labelCustomCmp7.Text = "Flexão\r\nde Quadril";
            this.labelCustomCmp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste8Limite3
            // 
            this.pctTeste8Limite3.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste8Limite3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoPosteriorOmbro3;
            this.pctTeste8Limite3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste8Limite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste8Limite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste8Limite3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste8Limite3.ForeColor = System.Drawing.Color.Black;
            this.pctTeste8Limite3.HashName = null;
            this.pctTeste8Limite3.IsChanged = false;
            this.pctTeste8Limite3.Location = new System.Drawing.Point(384, 724);
            this.pctTeste8Limite3.Name = "pctTeste8Limite3";
            this.pctTeste8Limite3.Size = new System.Drawing.Size(100, 100);
            this.pctTeste8Limite3.TabIndex = 130;
            this.pctTeste8Limite3.TabStop = false;
            this.pctTeste8Limite3.Tag = "3";
            this.pctTeste8Limite3.Click += new System.EventHandler(this.pctTeste8Limite_Click);
            // 
            // labelCustomCmp8
            // 
            this.labelCustomCmp8.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp8.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp8.Location = new System.Drawing.Point(0, 124);
            this.labelCustomCmp8.Name = "labelCustomCmp8";
            this.labelCustomCmp8.Size = new System.Drawing.Size(87, 100);
            this.labelCustomCmp8.TabIndex = 43;
            this.labelCustomCmp8.Text = "Extensão\r\nde Quadril";
            this.labelCustomCmp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste8Limite2
            // 
            this.pctTeste8Limite2.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste8Limite2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoPosteriorOmbro2;
            this.pctTeste8Limite2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste8Limite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste8Limite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste8Limite2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste8Limite2.ForeColor = System.Drawing.Color.Black;
            this.pctTeste8Limite2.HashName = null;
            this.pctTeste8Limite2.IsChanged = false;
            this.pctTeste8Limite2.Location = new System.Drawing.Point(285, 724);
            this.pctTeste8Limite2.Name = "pctTeste8Limite2";
            this.pctTeste8Limite2.Size = new System.Drawing.Size(100, 100);
            this.pctTeste8Limite2.TabIndex = 129;
            this.pctTeste8Limite2.TabStop = false;
            this.pctTeste8Limite2.Tag = "2";
            this.pctTeste8Limite2.Click += new System.EventHandler(this.pctTeste8Limite_Click);
            // 
            // pctTeste1Limite0
            // 
            this.pctTeste1Limite0.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste1Limite0.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoQuadril0;
            this.pctTeste1Limite0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste1Limite0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste1Limite0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste1Limite0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste1Limite0.ForeColor = System.Drawing.Color.Black;
            this.pctTeste1Limite0.HashName = null;
            this.pctTeste1Limite0.IsChanged = false;
            this.pctTeste1Limite0.Location = new System.Drawing.Point(87, 24);
            this.pctTeste1Limite0.Name = "pctTeste1Limite0";
            this.pctTeste1Limite0.Size = new System.Drawing.Size(100, 100);
            this.pctTeste1Limite0.TabIndex = 80;
            this.pctTeste1Limite0.TabStop = false;
            this.pctTeste1Limite0.Tag = "0";
            this.pctTeste1Limite0.Click += new System.EventHandler(this.pctTeste1Limite_Click);
            // 
            // pctTeste8Limite1
            // 
            this.pctTeste8Limite1.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste8Limite1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoPosteriorOmbro1;
            this.pctTeste8Limite1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste8Limite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste8Limite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste8Limite1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste8Limite1.ForeColor = System.Drawing.Color.Black;
            this.pctTeste8Limite1.HashName = null;
            this.pctTeste8Limite1.IsChanged = false;
            this.pctTeste8Limite1.Location = new System.Drawing.Point(186, 724);
            this.pctTeste8Limite1.Name = "pctTeste8Limite1";
            this.pctTeste8Limite1.Size = new System.Drawing.Size(100, 100);
            this.pctTeste8Limite1.TabIndex = 128;
            this.pctTeste8Limite1.TabStop = false;
            this.pctTeste8Limite1.Tag = "1";
            this.pctTeste8Limite1.Click += new System.EventHandler(this.pctTeste8Limite_Click);
            // 
            // pctTeste1Limite1
            // 
            this.pctTeste1Limite1.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste1Limite1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoQuadril1;
            this.pctTeste1Limite1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste1Limite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste1Limite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste1Limite1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste1Limite1.ForeColor = System.Drawing.Color.Black;
            this.pctTeste1Limite1.HashName = null;
            this.pctTeste1Limite1.IsChanged = false;
            this.pctTeste1Limite1.Location = new System.Drawing.Point(186, 24);
            this.pctTeste1Limite1.Name = "pctTeste1Limite1";
            this.pctTeste1Limite1.Size = new System.Drawing.Size(100, 100);
            this.pctTeste1Limite1.TabIndex = 82;
            this.pctTeste1Limite1.TabStop = false;
            this.pctTeste1Limite1.Tag = "1";
            this.pctTeste1Limite1.Click += new System.EventHandler(this.pctTeste1Limite_Click);
            // 
            // pctTeste8Limite0
            // 
            this.pctTeste8Limite0.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste8Limite0.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoPosteriorOmbro0;
            this.pctTeste8Limite0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste8Limite0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste8Limite0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste8Limite0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste8Limite0.ForeColor = System.Drawing.Color.Black;
            this.pctTeste8Limite0.HashName = null;
            this.pctTeste8Limite0.IsChanged = false;
            this.pctTeste8Limite0.Location = new System.Drawing.Point(87, 724);
            this.pctTeste8Limite0.Name = "pctTeste8Limite0";
            this.pctTeste8Limite0.Size = new System.Drawing.Size(100, 100);
            this.pctTeste8Limite0.TabIndex = 127;
            this.pctTeste8Limite0.TabStop = false;
            this.pctTeste8Limite0.Tag = "0";
            this.pctTeste8Limite0.Click += new System.EventHandler(this.pctTeste8Limite_Click);
            // 
            // labelCustomCmp4
            // 
            this.labelCustomCmp4.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp4.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp4.Location = new System.Drawing.Point(285, 5);
            this.labelCustomCmp4.Name = "labelCustomCmp4";
            this.labelCustomCmp4.Size = new System.Drawing.Size(100, 19);
            this.labelCustomCmp4.TabIndex = 83;
            this.labelCustomCmp4.Text = "Limite 2";
            this.labelCustomCmp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTeste7Pontos
            // 
            this.lblTeste7Pontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTeste7Pontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTeste7Pontos.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lblTeste7Pontos.ForeColor = System.Drawing.Color.Black;
            this.lblTeste7Pontos.Location = new System.Drawing.Point(582, 624);
            this.lblTeste7Pontos.Name = "lblTeste7Pontos";
            this.lblTeste7Pontos.Size = new System.Drawing.Size(100, 100);
            this.lblTeste7Pontos.TabIndex = 126;
            this.lblTeste7Pontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste1Limite2
            // 
            this.pctTeste1Limite2.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste1Limite2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoQuadril2;
            this.pctTeste1Limite2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste1Limite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste1Limite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste1Limite2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste1Limite2.ForeColor = System.Drawing.Color.Black;
            this.pctTeste1Limite2.HashName = null;
            this.pctTeste1Limite2.IsChanged = false;
            this.pctTeste1Limite2.Location = new System.Drawing.Point(285, 24);
            this.pctTeste1Limite2.Name = "pctTeste1Limite2";
            this.pctTeste1Limite2.Size = new System.Drawing.Size(100, 100);
            this.pctTeste1Limite2.TabIndex = 84;
            this.pctTeste1Limite2.TabStop = false;
            this.pctTeste1Limite2.Tag = "2";
            this.pctTeste1Limite2.Click += new System.EventHandler(this.pctTeste1Limite_Click);
            // 
            // pctTeste7Limite4
            // 
            this.pctTeste7Limite4.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste7Limite4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aducao180Ombro4;
            this.pctTeste7Limite4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste7Limite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste7Limite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste7Limite4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste7Limite4.ForeColor = System.Drawing.Color.Black;
            this.pctTeste7Limite4.HashName = null;
            this.pctTeste7Limite4.IsChanged = false;
            this.pctTeste7Limite4.Location = new System.Drawing.Point(483, 624);
            this.pctTeste7Limite4.Name = "pctTeste7Limite4";
            this.pctTeste7Limite4.Size = new System.Drawing.Size(100, 100);
            this.pctTeste7Limite4.TabIndex = 125;
            this.pctTeste7Limite4.TabStop = false;
            this.pctTeste7Limite4.Tag = "4";
            this.pctTeste7Limite4.Click += new System.EventHandler(this.pctTeste7Limite_Click);
            // 
            // labelCustomCmp5
            // 
            this.labelCustomCmp5.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp5.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp5.Location = new System.Drawing.Point(384, 5);
            this.labelCustomCmp5.Name = "labelCustomCmp5";
            this.labelCustomCmp5.Size = new System.Drawing.Size(100, 19);
            this.labelCustomCmp5.TabIndex = 85;
            this.labelCustomCmp5.Text = "Limite 3";
            this.labelCustomCmp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste7Limite3
            // 
            this.pctTeste7Limite3.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste7Limite3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aducao180Ombro3;
            this.pctTeste7Limite3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste7Limite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste7Limite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste7Limite3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste7Limite3.ForeColor = System.Drawing.Color.Black;
            this.pctTeste7Limite3.HashName = null;
            this.pctTeste7Limite3.IsChanged = false;
            this.pctTeste7Limite3.Location = new System.Drawing.Point(384, 624);
            this.pctTeste7Limite3.Name = "pctTeste7Limite3";
            this.pctTeste7Limite3.Size = new System.Drawing.Size(100, 100);
            this.pctTeste7Limite3.TabIndex = 124;
            this.pctTeste7Limite3.TabStop = false;
            this.pctTeste7Limite3.Tag = "3";
            this.pctTeste7Limite3.Click += new System.EventHandler(this.pctTeste7Limite_Click);
            // 
            // labelCustomCmp14
            // 
            this.labelCustomCmp14.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp14.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp14.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp14.Location = new System.Drawing.Point(0, 524);
            this.labelCustomCmp14.Name = "labelCustomCmp14";
            this.labelCustomCmp14.Size = new System.Drawing.Size(87, 100);
            this.labelCustomCmp14.TabIndex = 49;
            this.labelCustomCmp14.Text = "Extensão\r\n+ Adução de Ombro";
            this.labelCustomCmp14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste7Limite2
            // 
            this.pctTeste7Limite2.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste7Limite2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aducao180Ombro2;
            this.pctTeste7Limite2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste7Limite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste7Limite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste7Limite2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste7Limite2.ForeColor = System.Drawing.Color.Black;
            this.pctTeste7Limite2.HashName = null;
            this.pctTeste7Limite2.IsChanged = false;
            this.pctTeste7Limite2.Location = new System.Drawing.Point(285, 624);
            this.pctTeste7Limite2.Name = "pctTeste7Limite2";
            this.pctTeste7Limite2.Size = new System.Drawing.Size(100, 100);
            this.pctTeste7Limite2.TabIndex = 123;
            this.pctTeste7Limite2.TabStop = false;
            this.pctTeste7Limite2.Tag = "2";
            this.pctTeste7Limite2.Click += new System.EventHandler(this.pctTeste7Limite_Click);
            // 
            // pctTeste1Limite3
            // 
            this.pctTeste1Limite3.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste1Limite3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoQuadril3;
            this.pctTeste1Limite3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste1Limite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste1Limite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste1Limite3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste1Limite3.ForeColor = System.Drawing.Color.Black;
            this.pctTeste1Limite3.HashName = null;
            this.pctTeste1Limite3.IsChanged = false;
            this.pctTeste1Limite3.Location = new System.Drawing.Point(384, 24);
            this.pctTeste1Limite3.Name = "pctTeste1Limite3";
            this.pctTeste1Limite3.Size = new System.Drawing.Size(100, 100);
            this.pctTeste1Limite3.TabIndex = 86;
            this.pctTeste1Limite3.TabStop = false;
            this.pctTeste1Limite3.Tag = "3";
            this.pctTeste1Limite3.Click += new System.EventHandler(this.pctTeste1Limite_Click);
            // 
            // pctTeste7Limite1
            // 
            this.pctTeste7Limite1.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste7Limite1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aducao180Ombro1;
            this.pctTeste7Limite1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste7Limite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste7Limite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste7Limite1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste7Limite1.ForeColor = System.Drawing.Color.Black;
            this.pctTeste7Limite1.HashName = null;
            this.pctTeste7Limite1.IsChanged = false;
            this.pctTeste7Limite1.Location = new System.Drawing.Point(186, 624);
            this.pctTeste7Limite1.Name = "pctTeste7Limite1";
            this.pctTeste7Limite1.Size = new System.Drawing.Size(100, 100);
            this.pctTeste7Limite1.TabIndex = 122;
            this.pctTeste7Limite1.TabStop = false;
            this.pctTeste7Limite1.Tag = "1";
            this.pctTeste7Limite1.Click += new System.EventHandler(this.pctTeste7Limite_Click);
            // 
            // labelCustomCmp13
            // 
            this.labelCustomCmp13.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp13.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp13.Location = new System.Drawing.Point(0, 424);
            this.labelCustomCmp13.Name = "labelCustomCmp13";
            this.labelCustomCmp13.Size = new System.Drawing.Size(87, 100);
            this.labelCustomCmp13.TabIndex = 48;
            this.labelCustomCmp13.Text = "Flexão lateral\r\nde Tronco";
            this.labelCustomCmp13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste7Limite0
            // 
            this.pctTeste7Limite0.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste7Limite0.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.Aducao180Ombro0;
            this.pctTeste7Limite0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste7Limite0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste7Limite0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste7Limite0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste7Limite0.ForeColor = System.Drawing.Color.Black;
            this.pctTeste7Limite0.HashName = null;
            this.pctTeste7Limite0.IsChanged = false;
            this.pctTeste7Limite0.Location = new System.Drawing.Point(87, 624);
            this.pctTeste7Limite0.Name = "pctTeste7Limite0";
            this.pctTeste7Limite0.Size = new System.Drawing.Size(100, 100);
            this.pctTeste7Limite0.TabIndex = 121;
            this.pctTeste7Limite0.TabStop = false;
            this.pctTeste7Limite0.Tag = "0";
            this.pctTeste7Limite0.Click += new System.EventHandler(this.pctTeste7Limite_Click);
            // 
            // labelCustomCmp6
            // 
            this.labelCustomCmp6.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp6.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp6.Location = new System.Drawing.Point(483, 5);
            this.labelCustomCmp6.Name = "labelCustomCmp6";
            this.labelCustomCmp6.Size = new System.Drawing.Size(100, 19);
            this.labelCustomCmp6.TabIndex = 87;
            this.labelCustomCmp6.Text = "Limite 4";
            this.labelCustomCmp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTeste6Pontos
            // 
            this.lblTeste6Pontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTeste6Pontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTeste6Pontos.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lblTeste6Pontos.ForeColor = System.Drawing.Color.Black;
            this.lblTeste6Pontos.Location = new System.Drawing.Point(582, 524);
            this.lblTeste6Pontos.Name = "lblTeste6Pontos";
            this.lblTeste6Pontos.Size = new System.Drawing.Size(100, 100);
            this.lblTeste6Pontos.TabIndex = 120;
            this.lblTeste6Pontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCustomCmp11
            // 
            this.labelCustomCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp11.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp11.Location = new System.Drawing.Point(0, 224);
            this.labelCustomCmp11.Name = "labelCustomCmp11";
            this.labelCustomCmp11.Size = new System.Drawing.Size(87, 100);
            this.labelCustomCmp11.TabIndex = 46;
            this.labelCustomCmp11.Text = "Abdução de Quadril";
            this.labelCustomCmp11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste6Limite4
            // 
            this.pctTeste6Limite4.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste6Limite4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoAducaoOmbro4;
            this.pctTeste6Limite4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste6Limite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste6Limite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste6Limite4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste6Limite4.ForeColor = System.Drawing.Color.Black;
            this.pctTeste6Limite4.HashName = null;
            this.pctTeste6Limite4.IsChanged = false;
            this.pctTeste6Limite4.Location = new System.Drawing.Point(483, 524);
            this.pctTeste6Limite4.Name = "pctTeste6Limite4";
            this.pctTeste6Limite4.Size = new System.Drawing.Size(100, 100);
            this.pctTeste6Limite4.TabIndex = 119;
            this.pctTeste6Limite4.TabStop = false;
            this.pctTeste6Limite4.Tag = "4";
            this.pctTeste6Limite4.Click += new System.EventHandler(this.pctTeste6Limite_Click);
            // 
            // labelCustomCmp10
            // 
            this.labelCustomCmp10.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp10.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp10.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp10.Location = new System.Drawing.Point(0, 624);
            this.labelCustomCmp10.Name = "labelCustomCmp10";
            this.labelCustomCmp10.Size = new System.Drawing.Size(87, 100);
            this.labelCustomCmp10.TabIndex = 45;
            this.labelCustomCmp10.Text = "Adução após Abdução 180º do Ombro";
            this.labelCustomCmp10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste6Limite3
            // 
            this.pctTeste6Limite3.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste6Limite3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoAducaoOmbro3;
            this.pctTeste6Limite3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste6Limite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste6Limite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste6Limite3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste6Limite3.ForeColor = System.Drawing.Color.Black;
            this.pctTeste6Limite3.HashName = null;
            this.pctTeste6Limite3.IsChanged = false;
            this.pctTeste6Limite3.Location = new System.Drawing.Point(384, 524);
            this.pctTeste6Limite3.Name = "pctTeste6Limite3";
            this.pctTeste6Limite3.Size = new System.Drawing.Size(100, 100);
            this.pctTeste6Limite3.TabIndex = 118;
            this.pctTeste6Limite3.TabStop = false;
            this.pctTeste6Limite3.Tag = "3";
            this.pctTeste6Limite3.Click += new System.EventHandler(this.pctTeste6Limite_Click);
            // 
            // pctTeste1Limite4
            // 
            this.pctTeste1Limite4.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste1Limite4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoQuadril4;
            this.pctTeste1Limite4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste1Limite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste1Limite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste1Limite4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste1Limite4.ForeColor = System.Drawing.Color.Black;
            this.pctTeste1Limite4.HashName = null;
            this.pctTeste1Limite4.IsChanged = false;
            this.pctTeste1Limite4.Location = new System.Drawing.Point(483, 24);
            this.pctTeste1Limite4.Name = "pctTeste1Limite4";
            this.pctTeste1Limite4.Size = new System.Drawing.Size(100, 100);
            this.pctTeste1Limite4.TabIndex = 88;
            this.pctTeste1Limite4.TabStop = false;
            this.pctTeste1Limite4.Tag = "4";
            this.pctTeste1Limite4.Click += new System.EventHandler(this.pctTeste1Limite_Click);
            // 
            // pctTeste6Limite2
            // 
            this.pctTeste6Limite2.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste6Limite2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoAducaoOmbro2;
            this.pctTeste6Limite2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste6Limite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste6Limite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste6Limite2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste6Limite2.ForeColor = System.Drawing.Color.Black;
            this.pctTeste6Limite2.HashName = null;
            this.pctTeste6Limite2.IsChanged = false;
            this.pctTeste6Limite2.Location = new System.Drawing.Point(285, 524);
            this.pctTeste6Limite2.Name = "pctTeste6Limite2";
            this.pctTeste6Limite2.Size = new System.Drawing.Size(100, 100);
            this.pctTeste6Limite2.TabIndex = 117;
            this.pctTeste6Limite2.TabStop = false;
            this.pctTeste6Limite2.Tag = "2";
            this.pctTeste6Limite2.Click += new System.EventHandler(this.pctTeste6Limite_Click);
            // 
            // labelCustomCmp9
            // 
            this.labelCustomCmp9.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp9.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp9.Location = new System.Drawing.Point(0, 324);
            this.labelCustomCmp9.Name = "labelCustomCmp9";
            this.labelCustomCmp9.Size = new System.Drawing.Size(87, 100);
            this.labelCustomCmp9.TabIndex = 44;
            this.labelCustomCmp9.Text = "Flexão\r\nde Tronco";
            this.labelCustomCmp9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste6Limite1
            // 
            this.pctTeste6Limite1.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste6Limite1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoAducaoOmbro1;
            this.pctTeste6Limite1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste6Limite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste6Limite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste6Limite1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste6Limite1.ForeColor = System.Drawing.Color.Black;
            this.pctTeste6Limite1.HashName = null;
            this.pctTeste6Limite1.IsChanged = false;
            this.pctTeste6Limite1.Location = new System.Drawing.Point(186, 524);
            this.pctTeste6Limite1.Name = "pctTeste6Limite1";
            this.pctTeste6Limite1.Size = new System.Drawing.Size(100, 100);
            this.pctTeste6Limite1.TabIndex = 116;
            this.pctTeste6Limite1.TabStop = false;
            this.pctTeste6Limite1.Tag = "1";
            this.pctTeste6Limite1.Click += new System.EventHandler(this.pctTeste6Limite_Click);
            // 
            // labelCustomCmp15
            // 
            this.labelCustomCmp15.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp15.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp15.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp15.Location = new System.Drawing.Point(582, 5);
            this.labelCustomCmp15.Name = "labelCustomCmp15";
            this.labelCustomCmp15.Size = new System.Drawing.Size(100, 19);
            this.labelCustomCmp15.TabIndex = 89;
            this.labelCustomCmp15.Text = "Pontos";
            this.labelCustomCmp15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste6Limite0
            // 
            this.pctTeste6Limite0.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste6Limite0.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoAducaoOmbro0;
            this.pctTeste6Limite0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste6Limite0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste6Limite0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste6Limite0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste6Limite0.ForeColor = System.Drawing.Color.Black;
            this.pctTeste6Limite0.HashName = null;
            this.pctTeste6Limite0.IsChanged = false;
            this.pctTeste6Limite0.Location = new System.Drawing.Point(87, 524);
            this.pctTeste6Limite0.Name = "pctTeste6Limite0";
            this.pctTeste6Limite0.Size = new System.Drawing.Size(100, 100);
            this.pctTeste6Limite0.TabIndex = 115;
            this.pctTeste6Limite0.TabStop = false;
            this.pctTeste6Limite0.Tag = "0";
            this.pctTeste6Limite0.Click += new System.EventHandler(this.pctTeste6Limite_Click);
            // 
            // labelCustomCmp12
            // 
            this.labelCustomCmp12.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelCustomCmp12.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp12.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp12.Location = new System.Drawing.Point(0, 724);
            this.labelCustomCmp12.Name = "labelCustomCmp12";
            this.labelCustomCmp12.Size = new System.Drawing.Size(87, 100);
            this.labelCustomCmp12.TabIndex = 47;
            this.labelCustomCmp12.Text = "Extensão posterior do Ombro";
            this.labelCustomCmp12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTeste5Pontos
            // 
            this.lblTeste5Pontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTeste5Pontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTeste5Pontos.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lblTeste5Pontos.ForeColor = System.Drawing.Color.Black;
            this.lblTeste5Pontos.Location = new System.Drawing.Point(582, 424);
            this.lblTeste5Pontos.Name = "lblTeste5Pontos";
            this.lblTeste5Pontos.Size = new System.Drawing.Size(100, 100);
            this.lblTeste5Pontos.TabIndex = 114;
            this.lblTeste5Pontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTeste1Pontos
            // 
            this.lblTeste1Pontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTeste1Pontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTeste1Pontos.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lblTeste1Pontos.ForeColor = System.Drawing.Color.Black;
            this.lblTeste1Pontos.Location = new System.Drawing.Point(582, 24);
            this.lblTeste1Pontos.Name = "lblTeste1Pontos";
            this.lblTeste1Pontos.Size = new System.Drawing.Size(100, 100);
            this.lblTeste1Pontos.TabIndex = 90;
            this.lblTeste1Pontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste5Limite4
            // 
            this.pctTeste5Limite4.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste5Limite4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoLateralTronco4;
            this.pctTeste5Limite4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste5Limite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste5Limite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste5Limite4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste5Limite4.ForeColor = System.Drawing.Color.Black;
            this.pctTeste5Limite4.HashName = null;
            this.pctTeste5Limite4.IsChanged = false;
            this.pctTeste5Limite4.Location = new System.Drawing.Point(483, 424);
            this.pctTeste5Limite4.Name = "pctTeste5Limite4";
            this.pctTeste5Limite4.Size = new System.Drawing.Size(100, 100);
            this.pctTeste5Limite4.TabIndex = 113;
            this.pctTeste5Limite4.TabStop = false;
            this.pctTeste5Limite4.Tag = "4";
            this.pctTeste5Limite4.Click += new System.EventHandler(this.pctTeste5Limite_Click);
            // 
            // pctTeste2Limite0
            // 
            this.pctTeste2Limite0.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste2Limite0.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoQuadril0;
            this.pctTeste2Limite0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste2Limite0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste2Limite0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste2Limite0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste2Limite0.ForeColor = System.Drawing.Color.Black;
            this.pctTeste2Limite0.HashName = null;
            this.pctTeste2Limite0.IsChanged = false;
            this.pctTeste2Limite0.Location = new System.Drawing.Point(87, 124);
            this.pctTeste2Limite0.Name = "pctTeste2Limite0";
            this.pctTeste2Limite0.Size = new System.Drawing.Size(100, 100);
            this.pctTeste2Limite0.TabIndex = 91;
            this.pctTeste2Limite0.TabStop = false;
            this.pctTeste2Limite0.Tag = "0";
            this.pctTeste2Limite0.Click += new System.EventHandler(this.pctTeste2Limite_Click);
            // 
            // pctTeste5Limite3
            // 
            this.pctTeste5Limite3.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste5Limite3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoLateralTronco3;
            this.pctTeste5Limite3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste5Limite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste5Limite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste5Limite3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste5Limite3.ForeColor = System.Drawing.Color.Black;
            this.pctTeste5Limite3.HashName = null;
            this.pctTeste5Limite3.IsChanged = false;
            this.pctTeste5Limite3.Location = new System.Drawing.Point(384, 424);
            this.pctTeste5Limite3.Name = "pctTeste5Limite3";
            this.pctTeste5Limite3.Size = new System.Drawing.Size(100, 100);
            this.pctTeste5Limite3.TabIndex = 112;
            this.pctTeste5Limite3.TabStop = false;
            this.pctTeste5Limite3.Tag = "3";
            this.pctTeste5Limite3.Click += new System.EventHandler(this.pctTeste5Limite_Click);
            // 
            // pctTeste2Limite1
            // 
            this.pctTeste2Limite1.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste2Limite1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoQuadril1;
            this.pctTeste2Limite1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste2Limite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste2Limite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste2Limite1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste2Limite1.ForeColor = System.Drawing.Color.Black;
            this.pctTeste2Limite1.HashName = null;
            this.pctTeste2Limite1.IsChanged = false;
            this.pctTeste2Limite1.Location = new System.Drawing.Point(186, 124);
            this.pctTeste2Limite1.Name = "pctTeste2Limite1";
            this.pctTeste2Limite1.Size = new System.Drawing.Size(100, 100);
            this.pctTeste2Limite1.TabIndex = 92;
            this.pctTeste2Limite1.TabStop = false;
            this.pctTeste2Limite1.Tag = "1";
            this.pctTeste2Limite1.Click += new System.EventHandler(this.pctTeste2Limite_Click);
            // 
            // pctTeste5Limite2
            // 
            this.pctTeste5Limite2.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste5Limite2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoLateralTronco2;
            this.pctTeste5Limite2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste5Limite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste5Limite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste5Limite2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste5Limite2.ForeColor = System.Drawing.Color.Black;
            this.pctTeste5Limite2.HashName = null;
            this.pctTeste5Limite2.IsChanged = false;
            this.pctTeste5Limite2.Location = new System.Drawing.Point(285, 424);
            this.pctTeste5Limite2.Name = "pctTeste5Limite2";
            this.pctTeste5Limite2.Size = new System.Drawing.Size(100, 100);
            this.pctTeste5Limite2.TabIndex = 111;
            this.pctTeste5Limite2.TabStop = false;
            this.pctTeste5Limite2.Tag = "2";
            this.pctTeste5Limite2.Click += new System.EventHandler(this.pctTeste5Limite_Click);
            // 
            // pctTeste2Limite2
            // 
            this.pctTeste2Limite2.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste2Limite2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoQuadril2;
            this.pctTeste2Limite2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste2Limite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste2Limite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste2Limite2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste2Limite2.ForeColor = System.Drawing.Color.Black;
            this.pctTeste2Limite2.HashName = null;
            this.pctTeste2Limite2.IsChanged = false;
            this.pctTeste2Limite2.Location = new System.Drawing.Point(285, 124);
            this.pctTeste2Limite2.Name = "pctTeste2Limite2";
            this.pctTeste2Limite2.Size = new System.Drawing.Size(100, 100);
            this.pctTeste2Limite2.TabIndex = 93;
            this.pctTeste2Limite2.TabStop = false;
            this.pctTeste2Limite2.Tag = "2";
            this.pctTeste2Limite2.Click += new System.EventHandler(this.pctTeste2Limite_Click);
            // 
            // pctTeste5Limite1
            // 
            this.pctTeste5Limite1.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste5Limite1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoLateralTronco1;
            this.pctTeste5Limite1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste5Limite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste5Limite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste5Limite1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste5Limite1.ForeColor = System.Drawing.Color.Black;
            this.pctTeste5Limite1.HashName = null;
            this.pctTeste5Limite1.IsChanged = false;
            this.pctTeste5Limite1.Location = new System.Drawing.Point(186, 424);
            this.pctTeste5Limite1.Name = "pctTeste5Limite1";
            this.pctTeste5Limite1.Size = new System.Drawing.Size(100, 100);
            this.pctTeste5Limite1.TabIndex = 110;
            this.pctTeste5Limite1.TabStop = false;
            this.pctTeste5Limite1.Tag = "1";
            this.pctTeste5Limite1.Click += new System.EventHandler(this.pctTeste5Limite_Click);
            // 
            // pctTeste2Limite3
            // 
            this.pctTeste2Limite3.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste2Limite3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoQuadril3;
            this.pctTeste2Limite3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste2Limite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste2Limite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste2Limite3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste2Limite3.ForeColor = System.Drawing.Color.Black;
            this.pctTeste2Limite3.HashName = null;
            this.pctTeste2Limite3.IsChanged = false;
            this.pctTeste2Limite3.Location = new System.Drawing.Point(384, 124);
            this.pctTeste2Limite3.Name = "pctTeste2Limite3";
            this.pctTeste2Limite3.Size = new System.Drawing.Size(100, 100);
            this.pctTeste2Limite3.TabIndex = 94;
            this.pctTeste2Limite3.TabStop = false;
            this.pctTeste2Limite3.Tag = "3";
            this.pctTeste2Limite3.Click += new System.EventHandler(this.pctTeste2Limite_Click);
            // 
            // pctTeste5Limite0
            // 
            this.pctTeste5Limite0.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste5Limite0.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoLateralTronco0;
            this.pctTeste5Limite0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste5Limite0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste5Limite0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste5Limite0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste5Limite0.ForeColor = System.Drawing.Color.Black;
            this.pctTeste5Limite0.HashName = null;
            this.pctTeste5Limite0.IsChanged = false;
            this.pctTeste5Limite0.Location = new System.Drawing.Point(87, 424);
            this.pctTeste5Limite0.Name = "pctTeste5Limite0";
            this.pctTeste5Limite0.Size = new System.Drawing.Size(100, 100);
            this.pctTeste5Limite0.TabIndex = 109;
            this.pctTeste5Limite0.TabStop = false;
            this.pctTeste5Limite0.Tag = "0";
            this.pctTeste5Limite0.Click += new System.EventHandler(this.pctTeste5Limite_Click);
            // 
            // pctTeste2Limite4
            // 
            this.pctTeste2Limite4.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste2Limite4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.ExtensaoQuadril4;
            this.pctTeste2Limite4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste2Limite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste2Limite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste2Limite4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste2Limite4.ForeColor = System.Drawing.Color.Black;
            this.pctTeste2Limite4.HashName = null;
            this.pctTeste2Limite4.IsChanged = false;
            this.pctTeste2Limite4.Location = new System.Drawing.Point(483, 124);
            this.pctTeste2Limite4.Name = "pctTeste2Limite4";
            this.pctTeste2Limite4.Size = new System.Drawing.Size(100, 100);
            this.pctTeste2Limite4.TabIndex = 95;
            this.pctTeste2Limite4.TabStop = false;
            this.pctTeste2Limite4.Tag = "4";
            this.pctTeste2Limite4.Click += new System.EventHandler(this.pctTeste2Limite_Click);
            // 
            // lblTeste4Pontos
            // 
            this.lblTeste4Pontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTeste4Pontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTeste4Pontos.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lblTeste4Pontos.ForeColor = System.Drawing.Color.Black;
            this.lblTeste4Pontos.Location = new System.Drawing.Point(582, 324);
            this.lblTeste4Pontos.Name = "lblTeste4Pontos";
            this.lblTeste4Pontos.Size = new System.Drawing.Size(100, 100);
            this.lblTeste4Pontos.TabIndex = 108;
            this.lblTeste4Pontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTeste2Pontos
            // 
            this.lblTeste2Pontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTeste2Pontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTeste2Pontos.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lblTeste2Pontos.ForeColor = System.Drawing.Color.Black;
            this.lblTeste2Pontos.Location = new System.Drawing.Point(582, 124);
            this.lblTeste2Pontos.Name = "lblTeste2Pontos";
            this.lblTeste2Pontos.Size = new System.Drawing.Size(100, 100);
            this.lblTeste2Pontos.TabIndex = 96;
            this.lblTeste2Pontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pctTeste4Limite4
            // 
            this.pctTeste4Limite4.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste4Limite4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoTronco4;
            this.pctTeste4Limite4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste4Limite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste4Limite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste4Limite4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste4Limite4.ForeColor = System.Drawing.Color.Black;
            this.pctTeste4Limite4.HashName = null;
            this.pctTeste4Limite4.IsChanged = false;
            this.pctTeste4Limite4.Location = new System.Drawing.Point(483, 324);
            this.pctTeste4Limite4.Name = "pctTeste4Limite4";
            this.pctTeste4Limite4.Size = new System.Drawing.Size(100, 100);
            this.pctTeste4Limite4.TabIndex = 107;
            this.pctTeste4Limite4.TabStop = false;
            this.pctTeste4Limite4.Tag = "4";
            this.pctTeste4Limite4.Click += new System.EventHandler(this.pctTeste4Limite_Click);
            // 
            // pctTeste3Limite0
            // 
            this.pctTeste3Limite0.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste3Limite0.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.AbducaoQuadril0;
            this.pctTeste3Limite0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste3Limite0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste3Limite0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste3Limite0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste3Limite0.ForeColor = System.Drawing.Color.Black;
            this.pctTeste3Limite0.HashName = null;
            this.pctTeste3Limite0.IsChanged = false;
            this.pctTeste3Limite0.Location = new System.Drawing.Point(87, 224);
            this.pctTeste3Limite0.Name = "pctTeste3Limite0";
            this.pctTeste3Limite0.Size = new System.Drawing.Size(100, 100);
            this.pctTeste3Limite0.TabIndex = 97;
            this.pctTeste3Limite0.TabStop = false;
            this.pctTeste3Limite0.Tag = "0";
            this.pctTeste3Limite0.Click += new System.EventHandler(this.pctTeste3Limite_Click);
            // 
            // pctTeste4Limite3
            // 
            this.pctTeste4Limite3.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste4Limite3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoTronco3;
            this.pctTeste4Limite3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste4Limite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste4Limite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste4Limite3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste4Limite3.ForeColor = System.Drawing.Color.Black;
            this.pctTeste4Limite3.HashName = null;
            this.pctTeste4Limite3.IsChanged = false;
            this.pctTeste4Limite3.Location = new System.Drawing.Point(384, 324);
            this.pctTeste4Limite3.Name = "pctTeste4Limite3";
            this.pctTeste4Limite3.Size = new System.Drawing.Size(100, 100);
            this.pctTeste4Limite3.TabIndex = 106;
            this.pctTeste4Limite3.TabStop = false;
            this.pctTeste4Limite3.Tag = "3";
            this.pctTeste4Limite3.Click += new System.EventHandler(this.pctTeste4Limite_Click);
            // 
            // pctTeste3Limite1
            // 
            this.pctTeste3Limite1.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste3Limite1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.AbducaoQuadril1;
            this.pctTeste3Limite1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste3Limite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste3Limite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste3Limite1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste3Limite1.ForeColor = System.Drawing.Color.Black;
            this.pctTeste3Limite1.HashName = null;
            this.pctTeste3Limite1.IsChanged = false;
            this.pctTeste3Limite1.Location = new System.Drawing.Point(186, 224);
            this.pctTeste3Limite1.Name = "pctTeste3Limite1";
            this.pctTeste3Limite1.Size = new System.Drawing.Size(100, 100);
            this.pctTeste3Limite1.TabIndex = 98;
            this.pctTeste3Limite1.TabStop = false;
            this.pctTeste3Limite1.Tag = "1";
            this.pctTeste3Limite1.Click += new System.EventHandler(this.pctTeste3Limite_Click);
            // 
            // pctTeste4Limite2
            // 
            this.pctTeste4Limite2.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste4Limite2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoTronco2;
            this.pctTeste4Limite2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste4Limite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste4Limite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste4Limite2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste4Limite2.ForeColor = System.Drawing.Color.Black;
            this.pctTeste4Limite2.HashName = null;
            this.pctTeste4Limite2.IsChanged = false;
            this.pctTeste4Limite2.Location = new System.Drawing.Point(285, 324);
            this.pctTeste4Limite2.Name = "pctTeste4Limite2";
            this.pctTeste4Limite2.Size = new System.Drawing.Size(100, 100);
            this.pctTeste4Limite2.TabIndex = 105;
            this.pctTeste4Limite2.TabStop = false;
            this.pctTeste4Limite2.Tag = "2";
            this.pctTeste4Limite2.Click += new System.EventHandler(this.pctTeste4Limite_Click);
            // 
            // pctTeste3Limite2
            // 
            this.pctTeste3Limite2.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste3Limite2.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.AbducaoQuadril2;
            this.pctTeste3Limite2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste3Limite2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste3Limite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste3Limite2.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste3Limite2.ForeColor = System.Drawing.Color.Black;
            this.pctTeste3Limite2.HashName = null;
            this.pctTeste3Limite2.IsChanged = false;
            this.pctTeste3Limite2.Location = new System.Drawing.Point(285, 224);
            this.pctTeste3Limite2.Name = "pctTeste3Limite2";
            this.pctTeste3Limite2.Size = new System.Drawing.Size(100, 100);
            this.pctTeste3Limite2.TabIndex = 99;
            this.pctTeste3Limite2.TabStop = false;
            this.pctTeste3Limite2.Tag = "2";
            this.pctTeste3Limite2.Click += new System.EventHandler(this.pctTeste3Limite_Click);
            // 
            // pctTeste4Limite1
            // 
            this.pctTeste4Limite1.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste4Limite1.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoTronco1;
            this.pctTeste4Limite1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste4Limite1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste4Limite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste4Limite1.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste4Limite1.ForeColor = System.Drawing.Color.Black;
            this.pctTeste4Limite1.HashName = null;
            this.pctTeste4Limite1.IsChanged = false;
            this.pctTeste4Limite1.Location = new System.Drawing.Point(186, 324);
            this.pctTeste4Limite1.Name = "pctTeste4Limite1";
            this.pctTeste4Limite1.Size = new System.Drawing.Size(100, 100);
            this.pctTeste4Limite1.TabIndex = 104;
            this.pctTeste4Limite1.TabStop = false;
            this.pctTeste4Limite1.Tag = "1";
            this.pctTeste4Limite1.Click += new System.EventHandler(this.pctTeste4Limite_Click);
            // 
            // pctTeste3Limite3
            // 
            this.pctTeste3Limite3.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste3Limite3.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.AbducaoQuadril3;
            this.pctTeste3Limite3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste3Limite3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste3Limite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste3Limite3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste3Limite3.ForeColor = System.Drawing.Color.Black;
            this.pctTeste3Limite3.HashName = null;
            this.pctTeste3Limite3.IsChanged = false;
            this.pctTeste3Limite3.Location = new System.Drawing.Point(384, 224);
            this.pctTeste3Limite3.Name = "pctTeste3Limite3";
            this.pctTeste3Limite3.Size = new System.Drawing.Size(100, 100);
            this.pctTeste3Limite3.TabIndex = 100;
            this.pctTeste3Limite3.TabStop = false;
            this.pctTeste3Limite3.Tag = "3";
            this.pctTeste3Limite3.Click += new System.EventHandler(this.pctTeste3Limite_Click);
            // 
            // pctTeste4Limite0
            // 
            this.pctTeste4Limite0.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste4Limite0.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.FlexaoTronco0;
            this.pctTeste4Limite0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste4Limite0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste4Limite0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste4Limite0.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste4Limite0.ForeColor = System.Drawing.Color.Black;
            this.pctTeste4Limite0.HashName = null;
            this.pctTeste4Limite0.IsChanged = false;
            this.pctTeste4Limite0.Location = new System.Drawing.Point(87, 324);
            this.pctTeste4Limite0.Name = "pctTeste4Limite0";
            this.pctTeste4Limite0.Size = new System.Drawing.Size(100, 100);
            this.pctTeste4Limite0.TabIndex = 103;
            this.pctTeste4Limite0.TabStop = false;
            this.pctTeste4Limite0.Tag = "0";
            this.pctTeste4Limite0.Click += new System.EventHandler(this.pctTeste4Limite_Click);
            // 
            // pctTeste3Limite4
            // 
            this.pctTeste3Limite4.BackColor = System.Drawing.Color.Transparent;
            this.pctTeste3Limite4.BackgroundImage = global::Briviza.Gestor.Desktop.Treino.Properties.Resources.AbducaoQuadril4;
            this.pctTeste3Limite4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctTeste3Limite4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctTeste3Limite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pctTeste3Limite4.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pctTeste3Limite4.ForeColor = System.Drawing.Color.Black;
            this.pctTeste3Limite4.HashName = null;
            this.pctTeste3Limite4.IsChanged = false;
            this.pctTeste3Limite4.Location = new System.Drawing.Point(483, 224);
            this.pctTeste3Limite4.Name = "pctTeste3Limite4";
            this.pctTeste3Limite4.Size = new System.Drawing.Size(100, 100);
            this.pctTeste3Limite4.TabIndex = 101;
            this.pctTeste3Limite4.TabStop = false;
            this.pctTeste3Limite4.Tag = "4";
            this.pctTeste3Limite4.Click += new System.EventHandler(this.pctTeste3Limite_Click);
            // 
            // lblTeste3Pontos
            // 
            this.lblTeste3Pontos.BackColor = System.Drawing.Color.Transparent;
            this.lblTeste3Pontos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTeste3Pontos.Font = new System.Drawing.Font("Segoe UI", 30F, System.Drawing.FontStyle.Bold);
            this.lblTeste3Pontos.ForeColor = System.Drawing.Color.Black;
            this.lblTeste3Pontos.Location = new System.Drawing.Point(582, 224);
            this.lblTeste3Pontos.Name = "lblTeste3Pontos";
            this.lblTeste3Pontos.Size = new System.Drawing.Size(100, 100);
            this.lblTeste3Pontos.TabIndex = 102;
            this.lblTeste3Pontos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpPrognostico
            // 
            this.grpPrognostico.BackColor = System.Drawing.Color.Transparent;
            this.grpPrognostico.Controls.Add(this.lblNotaFlex);
            this.grpPrognostico.Controls.Add(this.labelCmp26);
            this.grpPrognostico.Controls.Add(this.lblMuitoGrande);
            this.grpPrognostico.Controls.Add(this.lblMuitoGrandeCol);
            this.grpPrognostico.Controls.Add(this.lblGrande);
            this.grpPrognostico.Controls.Add(this.lblGrandeCol);
            this.grpPrognostico.Controls.Add(this.labelCustomCmp2);
            this.grpPrognostico.Controls.Add(this.lblMedioPositivo);
            this.grpPrognostico.Controls.Add(this.lblMedioPositivoCol);
            this.grpPrognostico.Controls.Add(this.lblMedioNegativo);
            this.grpPrognostico.Controls.Add(this.lblMedioNegativoCol);
            this.grpPrognostico.Controls.Add(this.lblPequeno);
            this.grpPrognostico.Controls.Add(this.lblPequenoCol);
            this.grpPrognostico.Controls.Add(this.lblMuitoPequeno);
            this.grpPrognostico.Controls.Add(this.lblMuitoPequenoCol);
            this.grpPrognostico.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.grpPrognostico.ForeColor = System.Drawing.Color.Black;
            this.grpPrognostico.Location = new System.Drawing.Point(13, 6);
            this.grpPrognostico.Name = "grpPrognostico";
            this.grpPrognostico.Size = new System.Drawing.Size(682, 96);
            this.grpPrognostico.TabIndex = 81;
            this.grpPrognostico.TabStop = false;
            this.grpPrognostico.Text = "Prognóstico do Flexiteste";
            // 
            // lblNotaFlex
            // 
            this.lblNotaFlex.BackColor = System.Drawing.Color.Gainsboro;
            this.lblNotaFlex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNotaFlex.Font = new System.Drawing.Font("Segoe UI", 18F);
            this.lblNotaFlex.ForeColor = System.Drawing.Color.Black;
            this.lblNotaFlex.Location = new System.Drawing.Point(87, 23);
            this.lblNotaFlex.Name = "lblNotaFlex";
            this.lblNotaFlex.Size = new System.Drawing.Size(62, 51);
            this.lblNotaFlex.TabIndex = 60;
            this.lblNotaFlex.Text = "...";
            this.lblNotaFlex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCmp26
            // 
            this.labelCmp26.AutoSize = true;
            this.labelCmp26.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp26.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp26.ForeColor = System.Drawing.Color.Black;
            this.labelCmp26.Location = new System.Drawing.Point(6, 26);
            this.labelCmp26.Name = "labelCmp26";
            this.labelCmp26.Size = new System.Drawing.Size(73, 19);
            this.labelCmp26.TabIndex = 59;
            this.labelCmp26.Text = "Nota ..........";
            // 
            // lblMuitoGrande
            // 
            this.lblMuitoGrande.BackColor = System.Drawing.Color.Transparent;
            this.lblMuitoGrande.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMuitoGrande.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMuitoGrande.ForeColor = System.Drawing.Color.Black;
            this.lblMuitoGrande.Location = new System.Drawing.Point(584, 55);
            this.lblMuitoGrande.Name = "lblMuitoGrande";
            this.lblMuitoGrande.Size = new System.Drawing.Size(87, 19);
            this.lblMuitoGrande.TabIndex = 58;
            this.lblMuitoGrande.Tag = "25";
            this.lblMuitoGrande.Text = "Acima de 25";
            this.lblMuitoGrande.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMuitoGrandeCol
            // 
            this.lblMuitoGrandeCol.BackColor = System.Drawing.Color.Transparent;
            this.lblMuitoGrandeCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMuitoGrandeCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMuitoGrandeCol.ForeColor = System.Drawing.Color.Black;
            this.lblMuitoGrandeCol.Location = new System.Drawing.Point(584, 23);
            this.lblMuitoGrandeCol.Name = "lblMuitoGrandeCol";
            this.lblMuitoGrandeCol.Size = new System.Drawing.Size(87, 33);
            this.lblMuitoGrandeCol.TabIndex = 57;
            this.lblMuitoGrandeCol.Text = "Muito\r\nGrande";
            this.lblMuitoGrandeCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGrande
            // 
            this.lblGrande.BackColor = System.Drawing.Color.Transparent;
            this.lblGrande.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrande.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblGrande.ForeColor = System.Drawing.Color.Black;
            this.lblGrande.Location = new System.Drawing.Point(498, 55);
            this.lblGrande.Name = "lblGrande";
            this.lblGrande.Size = new System.Drawing.Size(87, 19);
            this.lblGrande.TabIndex = 56;
            this.lblGrande.Tag = "24";
            this.lblGrande.Text = "De 21 a 24";
            this.lblGrande.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGrandeCol
            // 
            this.lblGrandeCol.BackColor = System.Drawing.Color.Transparent;
            this.lblGrandeCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandeCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblGrandeCol.ForeColor = System.Drawing.Color.Black;
            this.lblGrandeCol.Location = new System.Drawing.Point(498, 23);
            this.lblGrandeCol.Name = "lblGrandeCol";
            this.lblGrandeCol.Size = new System.Drawing.Size(87, 33);
            this.lblGrandeCol.TabIndex = 55;
            this.lblGrandeCol.Text = "Grande";
            this.lblGrandeCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCustomCmp2
            // 
            this.labelCustomCmp2.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelCustomCmp2.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp2.Location = new System.Drawing.Point(152, 76);
            this.labelCustomCmp2.Name = "labelCustomCmp2";
            this.labelCustomCmp2.Size = new System.Drawing.Size(344, 19);
            this.labelCustomCmp2.TabIndex = 54;
            this.labelCustomCmp2.Text = "* Fonte: Farinatti e Monteiro";
            // 
            // lblMedioPositivo
            // 
            this.lblMedioPositivo.BackColor = System.Drawing.Color.Transparent;
            this.lblMedioPositivo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMedioPositivo.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMedioPositivo.ForeColor = System.Drawing.Color.Black;
            this.lblMedioPositivo.Location = new System.Drawing.Point(412, 55);
            this.lblMedioPositivo.Name = "lblMedioPositivo";
            this.lblMedioPositivo.Size = new System.Drawing.Size(87, 19);
            this.lblMedioPositivo.TabIndex = 53;
            this.lblMedioPositivo.Tag = "20";
            this.lblMedioPositivo.Text = "De 17 a 20";
            this.lblMedioPositivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMedioPositivoCol
            // 
            this.lblMedioPositivoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblMedioPositivoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMedioPositivoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMedioPositivoCol.ForeColor = System.Drawing.Color.Black;
            this.lblMedioPositivoCol.Location = new System.Drawing.Point(412, 23);
            this.lblMedioPositivoCol.Name = "lblMedioPositivoCol";
            this.lblMedioPositivoCol.Size = new System.Drawing.Size(87, 33);
            this.lblMedioPositivoCol.TabIndex = 52;
            this.lblMedioPositivoCol.Text = "Médio\r\nPositivo";
            this.lblMedioPositivoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMedioNegativo
            // 
            this.lblMedioNegativo.BackColor = System.Drawing.Color.Transparent;
            this.lblMedioNegativo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMedioNegativo.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMedioNegativo.ForeColor = System.Drawing.Color.Black;
            this.lblMedioNegativo.Location = new System.Drawing.Point(326, 55);
            this.lblMedioNegativo.Name = "lblMedioNegativo";
            this.lblMedioNegativo.Size = new System.Drawing.Size(87, 19);
            this.lblMedioNegativo.TabIndex = 51;
            this.lblMedioNegativo.Tag = "16";
            this.lblMedioNegativo.Text = "De 13 a 16";
            this.lblMedioNegativo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMedioNegativoCol
            // 
            this.lblMedioNegativoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblMedioNegativoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMedioNegativoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMedioNegativoCol.ForeColor = System.Drawing.Color.Black;
            this.lblMedioNegativoCol.Location = new System.Drawing.Point(326, 23);
            this.lblMedioNegativoCol.Name = "lblMedioNegativoCol";
            this.lblMedioNegativoCol.Size = new System.Drawing.Size(87, 33);
            this.lblMedioNegativoCol.TabIndex = 50;
            this.lblMedioNegativoCol.Text = "Médio\r\nNegativo";
            this.lblMedioNegativoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPequeno
            // 
            this.lblPequeno.BackColor = System.Drawing.Color.Transparent;
            this.lblPequeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPequeno.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPequeno.ForeColor = System.Drawing.Color.Black;
            this.lblPequeno.Location = new System.Drawing.Point(241, 55);
            this.lblPequeno.Name = "lblPequeno";
            this.lblPequeno.Size = new System.Drawing.Size(86, 19);
            this.lblPequeno.TabIndex = 49;
            this.lblPequeno.Tag = "12";
            this.lblPequeno.Text = "De 9 a 12";
            this.lblPequeno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPequenoCol
            // 
            this.lblPequenoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblPequenoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPequenoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblPequenoCol.ForeColor = System.Drawing.Color.Black;
            this.lblPequenoCol.Location = new System.Drawing.Point(241, 23);
            this.lblPequenoCol.Name = "lblPequenoCol";
            this.lblPequenoCol.Size = new System.Drawing.Size(86, 33);
            this.lblPequenoCol.TabIndex = 48;
            this.lblPequenoCol.Text = "Pequeno";
            this.lblPequenoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMuitoPequeno
            // 
            this.lblMuitoPequeno.BackColor = System.Drawing.Color.Transparent;
            this.lblMuitoPequeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMuitoPequeno.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMuitoPequeno.ForeColor = System.Drawing.Color.Black;
            this.lblMuitoPequeno.Location = new System.Drawing.Point(155, 55);
            this.lblMuitoPequeno.Name = "lblMuitoPequeno";
            this.lblMuitoPequeno.Size = new System.Drawing.Size(87, 19);
            this.lblMuitoPequeno.TabIndex = 47;
            this.lblMuitoPequeno.Tag = "8";
            this.lblMuitoPequeno.Text = "Até 8";
            this.lblMuitoPequeno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMuitoPequenoCol
            // 
            this.lblMuitoPequenoCol.BackColor = System.Drawing.Color.Transparent;
            this.lblMuitoPequenoCol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMuitoPequenoCol.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblMuitoPequenoCol.ForeColor = System.Drawing.Color.Black;
            this.lblMuitoPequenoCol.Location = new System.Drawing.Point(155, 23);
            this.lblMuitoPequenoCol.Name = "lblMuitoPequenoCol";
            this.lblMuitoPequenoCol.Size = new System.Drawing.Size(87, 33);
            this.lblMuitoPequenoCol.TabIndex = 46;
            this.lblMuitoPequenoCol.Text = "Muito \r\nPequeno";
            this.lblMuitoPequenoCol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AvaliacaoNeuromotoraUsc
            // 
            this.Name = "AvaliacaoNeuromotoraUsc";
            this.Size = new System.Drawing.Size(757, 495);
            this.pnlContainerControl.ResumeLayout(false);
            this.groupBoxCmp1.ResumeLayout(false);
            this.tbcNeuromotora.ResumeLayout(false);
            this.tbpResistMusc.ResumeLayout(false);
            this.grpProgFlexSA.ResumeLayout(false);
            this.grpProgFlexSA.PerformLayout();
            this.grpProgFlexAbd.ResumeLayout(false);
            this.grpProgFlexAbd.PerformLayout();
            this.grpProgFlexBraco.ResumeLayout(false);
            this.grpProgFlexBraco.PerformLayout();
            this.tbpFlexiteste.ResumeLayout(false);
            this.tbpFlexiteste.PerformLayout();
            this.pnlMovimento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste8Limite0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste7Limite0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste1Limite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste6Limite0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste5Limite0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste2Limite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste4Limite0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctTeste3Limite4)).EndInit();
            this.grpPrognostico.ResumeLayout(false);
            this.grpPrognostico.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
