/*
 * A WinForms user control that edits one neuromotor assessment of a student. It has three numeric
 * entries (FlexBraco, FlexAbd, FlexSA), each with its own classification group, and an
 * eight-movement Flexiteste with a score label per movement and a total in lblNotaFlex. Carregar
 * stores the student and the assessment, runs CalcularReferencias, and for a saved record copies
 * the stored values into the controls and reruns the Calcula methods. Salvar reads the controls
 * back into short values and text on an assessment object. Preencher sets the layout and must run
 * once the control sits on a BaseEditorFrm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoNeuromotoraUsc : UserControlCmp
    {
        /// <summary>
        /// The assessment being edited and its student, both set by Carregar. Salvar writes into
        /// this same instance when it is not null, so the caller gets back the object it passed in.
        /// </summary>
        private AlunoAvaliacaoNeuromotoraPst AlunoAvaliacaoNeuromotoraEdit;
        private AlunoPst AlunoEdit;

        /// <summary>
        /// One short array per test group, matching the grpProgFlexBraco, grpProgFlexAbd and
        /// grpProgFlexSA boxes.
        /// </summary>
        private short[] FaixaEtaria_FlexBraco;
        private short[] FaixaEtaria_FlexAbd;
        private short[] FaixaEtaria_FlexSA;

        private IContainer components;
        private GroupBoxCmp groupBoxCmp1;
        private TabControlCmp tbcNeuromotora;
        private TabPage tbpResistMusc;
        private TabPage tbpFlexiteste;
        private LabelCustomCmp labelCustomCmp14;
        private LabelCustomCmp labelCustomCmp13;
        private LabelCustomCmp labelCustomCmp12;
        private LabelCustomCmp labelCustomCmp11;
        private LabelCustomCmp labelCustomCmp10;
        private LabelCustomCmp labelCustomCmp9;
        private LabelCustomCmp labelCustomCmp8;
        private LabelCustomCmp labelCustomCmp7;
        private LabelCustomCmp labelCustomCmp3;
        private LabelCustomCmp labelCustomCmp1;
        private LabelCustomCmp lblFlexiTesteCol;
        private GroupBoxCmp grpPrognostico;
        private PictureBoxCustomCmp pctTeste1Limite0;
        private LabelCustomCmp lblMuitoGrande;
        private LabelCustomCmp lblMuitoGrandeCol;
        private LabelCustomCmp lblGrande;
        private LabelCustomCmp lblGrandeCol;
        private LabelCustomCmp labelCustomCmp2;
        private LabelCustomCmp lblMedioPositivo;
        private LabelCustomCmp lblMedioPositivoCol;
        private LabelCustomCmp lblMedioNegativo;
        private LabelCustomCmp lblMedioNegativoCol;
        private LabelCustomCmp lblPequeno;
        private LabelCustomCmp lblPequenoCol;
        private LabelCustomCmp lblMuitoPequeno;
        private LabelCustomCmp lblMuitoPequenoCol;
        private LabelCmp labelCmp26;
        private PictureBoxCustomCmp pctTeste1Limite3;
        private LabelCustomCmp labelCustomCmp5;
        private PictureBoxCustomCmp pctTeste1Limite2;
        private LabelCustomCmp labelCustomCmp4;
        private PictureBoxCustomCmp pctTeste1Limite1;
        private LabelCustomCmp labelCustomCmp15;
        private PictureBoxCustomCmp pctTeste1Limite4;
        private LabelCustomCmp labelCustomCmp6;
        /// <summary>
        /// Each lblTesteNPontos label holds a movement's score as text. Salvar parses labels 1 to 8
        /// into FlexitesteMovimento1 to FlexitesteMovimento8, so their text must stay readable by
        /// FormatterHlp.FormatStringToInt16.
        /// </summary>
        private LabelCustomCmp lblTeste1Pontos;
        private LabelCustomCmp lblTeste2Pontos;
        private PictureBoxCustomCmp pctTeste2Limite4;
        private PictureBoxCustomCmp pctTeste2Limite3;
        private PictureBoxCustomCmp pctTeste2Limite2;
        private PictureBoxCustomCmp pctTeste2Limite1;
        private PictureBoxCustomCmp pctTeste2Limite0;
        private LabelCustomCmp lblTeste3Pontos;
        private PictureBoxCustomCmp pctTeste3Limite4;
        private PictureBoxCustomCmp pctTeste3Limite3;
        private PictureBoxCustomCmp pctTeste3Limite2;
        private PictureBoxCustomCmp pctTeste3Limite1;
        private PictureBoxCustomCmp pctTeste3Limite0;
        private LabelCustomCmp lblTeste8Pontos;
        private PictureBoxCustomCmp pctTeste8Limite4;
        private PictureBoxCustomCmp pctTeste8Limite3;
        private PictureBoxCustomCmp pctTeste8Limite2;
        private PictureBoxCustomCmp pctTeste8Limite1;
        private PictureBoxCustomCmp pctTeste8Limite0;
        private LabelCustomCmp lblTeste7Pontos;
        private PictureBoxCustomCmp pctTeste7Limite4;
        private PictureBoxCustomCmp pctTeste7Limite3;
        private PictureBoxCustomCmp pctTeste7Limite2;
        private PictureBoxCustomCmp pctTeste7Limite1;
        private PictureBoxCustomCmp pctTeste7Limite0;
        private LabelCustomCmp lblTeste6Pontos;
        private PictureBoxCustomCmp pctTeste6Limite4;
        private PictureBoxCustomCmp pctTeste6Limite3;
        private PictureBoxCustomCmp pctTeste6Limite2;
        private PictureBoxCustomCmp pctTeste6Limite1;
        private PictureBoxCustomCmp pctTeste6Limite0;
        private LabelCustomCmp lblTeste5Pontos;
        private PictureBoxCustomCmp pctTeste5Limite4;
        private PictureBoxCustomCmp pctTeste5Limite3;
        private PictureBoxCustomCmp pctTeste5Limite2;
        private PictureBoxCustomCmp pctTeste5Limite1;
        private PictureBoxCustomCmp pctTeste5Limite0;
        private LabelCustomCmp lblTeste4Pontos;
        private PictureBoxCustomCmp pctTeste4Limite4;
        private PictureBoxCustomCmp pctTeste4Limite3;
        private PictureBoxCustomCmp pctTeste4Limite2;
        private PictureBoxCustomCmp pctTeste4Limite1;
        private PictureBoxCustomCmp pctTeste4Limite0;
        /// <summary>
        /// The Flexiteste total as text. Salvar turns each "..." into "0" before parsing, so the
        /// text "..." is saved as 0.
        /// </summary>
        private LabelCustomCmp lblNotaFlex;
        private PanelCmp pnlMovimento;
        private LabelCmp lblDicaSelecao;
        private GroupBoxCmp grpProgFlexBraco;
        private LabelCmp labelCmp1;
        /// <summary>
        /// For each test group, the Fraco, Regular, Medio, Bom and Excel labels carry text that
        /// Salvar stores as Fx0 to Fx4, in that order.
        /// </summary>
        private LabelCustomCmp lblFlexBracoExcel;
        private LabelCustomCmp lblFlexBracoExcelCol;
        private LabelCustomCmp labelCustomCmp21;
        private LabelCustomCmp lblFlexBracoBom;
        private LabelCustomCmp lblFlexBracoBomCol;
        private LabelCustomCmp lblFlexBracoMedio;
        private LabelCustomCmp lblFlexBracoMedioCol;
        private LabelCustomCmp lblFlexBracoRegular;
        private LabelCustomCmp lblFlexBracoRegularCol;
        private LabelCustomCmp lblFlexBracoFraco;
        private LabelCustomCmp lblFlexBracoFracoCol;
        /// <summary>
        /// The three entry boxes are read with GetIntegerText(true) and then Convert.ToInt16, so a
        /// value outside the Int16 range (above 32767) throws OverflowException when saving.
        /// </summary>
        private TextBoxCmp txtFlexBracoRepet;
        private LabelCustomCmp lblFlexBracoFaixaEtaria;
        private GroupBoxCmp grpProgFlexAbd;
        private LabelCustomCmp lblFlexAbdFaixaEtaria;
        private TextBoxCmp txtFlexAbdRepet;
        private LabelCmp labelCmp2;
        private LabelCustomCmp lblFlexAbdExcel;
        private LabelCustomCmp lblFlexAbdExcelCol;
        private LabelCustomCmp lblFlexAbdBom;
        private LabelCustomCmp lblFlexAbdBomCol;
        private LabelCustomCmp lblFlexAbdMedio;
        private LabelCustomCmp lblFlexAbdMedioCol;
        private LabelCustomCmp lblFlexAbdRegular;
        private LabelCustomCmp lblFlexAbdRegularCol;
        private LabelCustomCmp lblFlexAbdFraco;
        private LabelCustomCmp lblFlexAbdFracoCol;
        private LabelCustomCmp labelCustomCmp16;
        private GroupBoxCmp grpProgFlexSA;
        private LabelCmp labelCmp4;
        private LabelCustomCmp labelCustomCmp17;
        private LabelCustomCmp lblFlexSAFaixaEtaria;
        private TextBoxCmp txtFlexSAAlcance;
        private LabelCmp labelCmp3;
        private LabelCustomCmp lblFlexSAExcel;
        private LabelCustomCmp lblFlexSAExcelCol;
        private LabelCustomCmp lblFlexSABom;
        private LabelCustomCmp lblFlexSABomCol;
        private LabelCustomCmp lblFlexSAMedio;
        private LabelCustomCmp lblFlexSAMedioCol;
        private LabelCustomCmp lblFlexSARegular;
        private LabelCustomCmp lblFlexSARegularCol;
        private LabelCustomCmp lblFlexSAFraco;
        private LabelCustomCmp lblFlexSAFracoCol;

        /// <summary>
        /// Both properties read through AlunoEdit, so they work only after Carregar has stored a
        /// non-null student. A null "idade" attribute converts to 0, and text that is not numeric
        /// makes Convert.ToInt16 throw.
        /// </summary>
        private string Sexo { get { return AlunoEdit.Sexo; } }
        private short Idade { get { return Convert.ToInt16(AlunoEdit.Attributes["idade"]); } }

        public void Preencher()
        {
            // The three classification groups stack at the same x, 114 pixels apart (y = 6, 120,
            // 234).
            grpProgFlexBraco.Location = new Point(13, 6);
            grpProgFlexAbd.Location = new Point(13, 120);
            grpProgFlexSA.Location = new Point(13, 234);

            // The second layout group: grpPrognostico, the hint label below it at y = 105, and the
            // movement panel at y = 128.
            grpPrognostico.Location = new Point(13, 6);
            lblDicaSelecao.Location = new Point(9, 105);
            pnlMovimento.Location = new Point(13, 128);

            // The cast needs ParentForm to be a BaseEditorFrm. Any other form throws
            // InvalidCastException, and a control not yet placed on a form throws
            // NullReferenceException. In view mode only pnlMovimento and its children are
            // disabled; the three entry boxes stay enabled.
            if (((BaseEditorFrm)ParentForm).FormActionType == FormActionTypeList.View)
            {
                pnlMovimento.Enabled = false;
            }
        }

        public void Carregar(AlunoPst Aluno, AlunoAvaliacaoNeuromotoraPst AlunoAvaliacaoNeuromotora)
        {
            this.AlunoAvaliacaoNeuromotoraEdit = AlunoAvaliacaoNeuromotora;
            this.AlunoEdit = Aluno;

            // Runs on every load, new or existing, after both fields are set so it sees the
            // current student.
            this.CalcularReferencias();

            // Only a persisted record (Id > 0) is copied into the controls. A null assessment or
            // Id 0 leaves the controls with their designer values.
            if (AlunoAvaliacaoNeuromotora != null && AlunoAvaliacaoNeuromotora.Id > 0)
            {
                txtFlexBracoRepet.Text = Convert.ToString(AlunoAvaliacaoNeuromotora.FlexaoBraco);
                txtFlexAbdRepet.Text = Convert.ToString(AlunoAvaliacaoNeuromotora.Abdominal);
                txtFlexSAAlcance.Text = Convert.ToString(AlunoAvaliacaoNeuromotora.SentarAlcancar);

                lblNotaFlex.Text = Convert.ToString(AlunoAvaliacaoNeuromotora.FlexitesteTotal);

                // Each call passes the movement number (1 to 8) with that movement's stored score.
                CarregaFlexiteste(1, AlunoAvaliacaoNeuromotora.FlexitesteMovimento1);
                CarregaFlexiteste(2, AlunoAvaliacaoNeuromotora.FlexitesteMovimento2);
                CarregaFlexiteste(3, AlunoAvaliacaoNeuromotora.FlexitesteMovimento3);
                CarregaFlexiteste(4, AlunoAvaliacaoNeuromotora.FlexitesteMovimento4);
                CarregaFlexiteste(5, AlunoAvaliacaoNeuromotora.FlexitesteMovimento5);
                CarregaFlexiteste(6, AlunoAvaliacaoNeuromotora.FlexitesteMovimento6);
                CarregaFlexiteste(7, AlunoAvaliacaoNeuromotora.FlexitesteMovimento7);
                CarregaFlexiteste(8, AlunoAvaliacaoNeuromotora.FlexitesteMovimento8);

                // These run after the entry boxes are filled, so they work on the loaded values.
                // CalculaFlexiteste runs last and gets the stored total rather than a recomputed
                // one.
                CalculaFlexaoBraco();
                CalculaFlexaoAbd();
                CalculaFlexaoSA();

                CalculaFlexiteste(AlunoAvaliacaoNeuromotora.FlexitesteTotal);
            }
        }

        public AlunoAvaliacaoNeuromotoraPst Salvar()
        {
            // Reusing the loaded instance keeps its Id and any fields not set below. A new object
            // is made only when Carregar received null or was never called.
            AlunoAvaliacaoNeuromotoraPst ret = AlunoAvaliacaoNeuromotoraEdit;

            if (ret == null)
            {
                ret = new AlunoAvaliacaoNeuromotoraPst();
            }

            // The status is set to "AT" on every save, whatever it was before.
            ret.Status = "AT";
            // The third argument of GetIntegerText and of FormatStringToInt16 is true in every
            // call here.
            ret.FlexaoBraco = Convert.ToInt16(txtFlexBracoRepet.GetIntegerText(true));
            ret.Abdominal = Convert.ToInt16(txtFlexAbdRepet.GetIntegerText(true));
            ret.SentarAlcancar = Convert.ToInt16(txtFlexSAAlcance.GetIntegerText(true));

            // Example: lblNotaFlex showing "..." becomes "0" and saves as 0, while "17" saves as
            // 17. The second argument is the field's display name passed to the helper.
            ret.FlexitesteTotal = FormatterHlp.FormatStringToInt16(lblNotaFlex.Text.Replace("...", "0"), "nota do Flexiteste", true);
            ret.FlexitesteMovimento1 = FormatterHlp.FormatStringToInt16(lblTeste1Pontos.Text, "pontuação do teste 1", true);
            ret.FlexitesteMovimento2 = FormatterHlp.FormatStringToInt16(lblTeste2Pontos.Text, "pontuação do teste 2", true);
            ret.FlexitesteMovimento3 = FormatterHlp.FormatStringToInt16(lblTeste3Pontos.Text, "pontuação do teste 3", true);
            ret.FlexitesteMovimento4 = FormatterHlp.FormatStringToInt16(lblTeste4Pontos.Text, "pontuação do teste 4", true);
            ret.FlexitesteMovimento5 = FormatterHlp.FormatStringToInt16(lblTeste5Pontos.Text, "pontuação do teste 5", true);
            ret.FlexitesteMovimento6 = FormatterHlp.FormatStringToInt16(lblTeste6Pontos.Text, "pontuação do teste 6", true);
            ret.FlexitesteMovimento7 = FormatterHlp.FormatStringToInt16(lblTeste7Pontos.Text, "pontuação do teste 7", true);
            ret.FlexitesteMovimento8 = FormatterHlp.FormatStringToInt16(lblTeste8Pontos.Text, "pontuação do teste 8", true);

            // The classification texts are copied as shown, with no parsing. The index follows the
            // order Fraco 0, Regular 1, Medio 2, Bom 3, Excel 4, and the same order holds for the
            // FlexAbd and FlexSA groups below.
            ret.FlexbraFx0 = lblFlexBracoFraco.Text;
            ret.FlexbraFx1 = lblFlexBracoRegular.Text;
            ret.FlexbraFx2 = lblFlexBracoMedio.Text;
            ret.FlexbraFx3 = lblFlexBracoBom.Text;
            ret.FlexbraFx4 = lblFlexBracoExcel.Text;

            ret.FlexabdFx0 = lblFlexAbdFraco.Text;
            ret.FlexabdFx1 = lblFlexAbdRegular.Text;
            ret.FlexabdFx2 = lblFlexAbdMedio.Text;
            ret.FlexabdFx3 = lblFlexAbdBom.Text;
            ret.FlexabdFx4 = lblFlexAbdExcel.Text;

            ret.FlexsenFx0 = lblFlexSAFraco.Text;
            ret.FlexsenFx1 = lblFlexSARegular.Text;
            ret.FlexsenFx2 = lblFlexSAMedio.Text;
            ret.FlexsenFx3 = lblFlexSABom.Text;
            ret.FlexsenFx4 = lblFlexSAExcel.Text;

            // The returned object is not persisted here; storing it is left to the caller.
            return ret;
        }
    }
}
