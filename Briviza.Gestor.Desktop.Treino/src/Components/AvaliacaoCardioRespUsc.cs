/*
 * A data-entry control for one student's cardiorespiratory assessment: it copies a stored record
 * into its fields, chooses which protocol panel to show, and builds the record back from the
 * fields on save. Sex and age come from the student passed to Carregar, while weight comes from
 * the identification control given to Preencher, so Preencher should run before anything reads
 * Peso. Carregar and Salvar share one numbering of protocol codes over three combo boxes (track,
 * bicycle, bench), where index 0 in each box means nothing is chosen. Salvar reuses the object
 * Carregar received, so saving edits that same record rather than a copy.
 */
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Low = Briviza.Gestor.Library.Business.Classes.Enums;
using System;
using System.Windows.Forms;



namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoCardioRespUsc : UserControlCmp
    {
        /// <summary>
        /// Identification-step control set by Preencher; Peso reads from it, so it is null until
        /// Preencher runs.
        /// </summary>
        private AvaliacaoIdentificacaoUsc uscEtapa1;
        /// <summary>
        /// Record handed to Carregar; Salvar writes into this same object when it is not null,
        /// otherwise it builds a new one.
        /// </summary>
        private AlunoAvaliacaoCardioRespPst AlunoAvaliacaoCardioRespEdit;
        private AlunoPst AlunoEdit;

        private string Sexo { get { return AlunoEdit.Sexo; } }

        /// <summary>
        /// Converts the student's "idade" attribute on every read; a non-numeric value makes
        /// Convert.ToInt16 throw.
        /// </summary>
        private Int16 Idade { get { return Convert.ToInt16(AlunoEdit.Attributes["idade"]); } }

        private float Peso { get { return uscEtapa1.Peso; } }

        private float[] FaixaEtariaVO;
        private short[] FaixaEtariaKatch;
        private bool UseDefProtocolo = false;

        private System.ComponentModel.IContainer components;
        private GroupBoxCmp groupBoxCmp1;
        private GroupBoxCmp groupBoxCmp4;
        private ComboBoxCmp cmbProtocoloBanco;
        private LabelCmp labelCmp7;
        private ComboBoxCmp cmbProtocoloBicicleta;
        private LabelCmp labelCmp6;
        private ComboBoxCmp cmbProtocoloPista;
        private LabelCmp labelCmp5;
        private GroupBoxCmp grpProtocolo;
        private ComboBoxCmp cmbCondicaoAvaliado;
        private LabelCmp labelCmp9;
        private LabelCmp labelCmp8;
        private TextBoxCmp txtDistPerc;
        private LabelCmp labelCmp27;
        private GroupBoxCmp groupBoxCmp6;
        private GroupBoxCmp groupBoxCmp5;
        /// <summary>
        /// The lblMuitoFraca to lblSuperior labels hold the classification bands, and Salvar stores
        /// their text, lowest band first, in VoFx0 to VoFx5.
        /// </summary>
        private LabelCustomCmp lblSuperior;
        private LabelCustomCmp lblSuperiorCol;
        private LabelCustomCmp lblExcelente;
        private LabelCustomCmp lblExcelenteCol;
        private LabelCustomCmp labelCustomCmp13;
        private LabelCustomCmp lblBoa;
        private LabelCustomCmp lblBoaCol;
        private LabelCustomCmp lblRegular;
        private LabelCustomCmp lblRegularCol;
        private LabelCustomCmp lblFraca;
        private LabelCustomCmp lblFracaCol;
        private LabelCustomCmp lblMuitoFraca;
        private LabelCustomCmp lblMuitoFracaCol;
        private LabelCustomCmp lblRefProgVO;
        private LabelCustomCmp lblDeficitExtremo;
        private LabelCustomCmp lblDeficitExtremoCol;
        private LabelCustomCmp labelCustomCmp5;
        private LabelCustomCmp lblDeficitRelevante;
        private LabelCustomCmp lblDeficitRelevanteCol;
        private LabelCustomCmp lblDeficitModerado;
        private LabelCustomCmp lblDeficitModeradoCol;
        private LabelCustomCmp lblDeficitLeve;
        private LabelCustomCmp lblDeficitLeveCol;
        private LabelCustomCmp lblSemDeficit;
        private LabelCustomCmp lblSemDeficitCol;
        private PanelCmp pnlCooper12Min;
        private PanelCmp pnlCooper1Milha;
        private LabelCustomCmp lblPeso;
        private LabelCustomCmp labelCustomCmp4;
        private LabelCustomCmp lblIdade;
        private LabelCustomCmp labelCustomCmp2;
        private LabelCmp labelCmp17;
        private TextBoxCmp txtFreqCard;
        private LabelCmp labelCmp19;
        private MaskedTextBoxCmp mskTempo;
        private LabelCmp labelCmp16;
        private LabelCmp labelCmp18;
        private LabelCmp labelCmp14;
        private TextBoxCmp txtDeficit;
        private LabelCmp labelCmp15;
        private LabelCmp labelCmp12;
        private LabelCmp labelCmp11;
        private TextBoxCmp txtVOMaxPrev;
        private TextBoxCmp txtVOMaxObtido;
        private LabelCmp labelCmp13;
        private LabelCmp labelCmp10;
        private PanelCmp pnlAstrand;
        private LabelCmp labelCmp22;
        private LabelCmp labelCmp23;
        private LabelCustomCmp labelCustomCmp9;
        private LabelCustomCmp labelCustomCmp8;
        private LabelCustomCmp labelCustomCmp7;
        private LabelCustomCmp labelCustomCmp6;
        private LabelCustomCmp labelCustomCmp3;
        private LabelCustomCmp labelCustomCmp1;
        private TextBoxCustomCmp txtFreq1;
        private TextBoxCustomCmp txtFreq5;
        private TextBoxCustomCmp txtFreq4;
        private TextBoxCustomCmp txtFreq3;
        private TextBoxCmp txtCarga;
        private TextBoxCustomCmp txtFreq2;
        private LabelCustomCmp labelCustomCmp10;
        private LabelCustomCmp labelCustomCmp11;
        private LabelCustomCmp labelCustomCmp14;
        private LabelCustomCmp labelCustomCmp12;
        private PanelCmp pnlKatch;
        private LabelCustomCmp lblFaixaEtariaKatch;
        private LabelCustomCmp lblKatchExcelente;
        private LabelCustomCmp lblKatchExcelenteCol;
        private LabelCustomCmp labelCustomCmp17;
        private LabelCustomCmp lblKatchAcima;
        private LabelCustomCmp lblKatchAcimaCol;
        private LabelCustomCmp lblKatchMedia;
        private LabelCustomCmp lblKatchMediaCol;
        private LabelCustomCmp lblKatchAbaixo;
        private LabelCustomCmp lblKatchAbaixoCol;
        private LabelCustomCmp lblKatchFraco;
        private LabelCustomCmp lblKatchFracoCol;
        private TextBoxCmp txtFreqCardKatch;
        private LabelCmp labelCmp20;
        private LabelCmp labelCmp21;
        private PanelCmp pnlBalke;
        private ComboBoxCmp cmbAlturaBancoBalke;
        private LabelCmp labelCmp26;
        private TextBoxCmp txtSubidaBancoBalke;
        private LabelCmp labelCmp24;
        private LabelCmp labelCmp25;
        /// <summary>
        /// Five blood-pressure readings paired with txtFreq1 to txtFreq5; Carregar and Salvar move
        /// them to and from AstrandPressaoArterial1 to 5 as plain text.
        /// </summary>
        private MaskedTextBoxCustomCmp mskPressao1;
        private MaskedTextBoxCustomCmp mskPressao2;
        private MaskedTextBoxCustomCmp mskPressao3;
        private MaskedTextBoxCustomCmp mskPressao4;
        private MaskedTextBoxCustomCmp mskPressao5;
        private PanelCustomCmp pnlPista;
        private PanelCustomCmp pnlBicicleta;
        private PanelCustomCmp pnlBanco;

        /// <summary>
        /// Only stores the reference; nothing is recalculated here.
        /// </summary>
        public void Preencher(AvaliacaoIdentificacaoUsc uscEtapa1)
        {
            this.uscEtapa1 = uscEtapa1;
        }

        /// <summary>
        /// Stores the student and the record, runs the reference and predicted VO2 calculations,
        /// then fills the fields only for a record already saved (Id &gt; 0) before showing the
        /// protocol panel.
        /// </summary>
        public void Carregar(AlunoPst Aluno, AlunoAvaliacaoCardioRespPst AlunoAvaliacaoCardioResp)
        {
            // Default shown for a new or unsaved record, when the block below is skipped.
            Low.AvaliacaoCardioRespProtocoloEnm protocolo = Low.AvaliacaoCardioRespProtocoloEnm.PISTA_COOPER;

            AlunoAvaliacaoCardioRespEdit = AlunoAvaliacaoCardioResp;

            AlunoEdit = Aluno;

            CalculaReferencias();

            CalcularVOMaxPrevisto();

            if ((AlunoAvaliacaoCardioResp != null) && (AlunoAvaliacaoCardioResp.Id > 0))
            {
                // Maps the stored protocol code to its combo: codes 1 and 2 are track indexes 1
                // and 2, code 3 is bicycle index 1 (3 - 2), codes 4 and 5 are bench indexes 1 and
                // 2 (4 - 3, 5 - 3); Salvar adds the same offsets back. Any other code leaves all
                // three combos as they were.
                if (AlunoAvaliacaoCardioResp.Protocolo == 1 || AlunoAvaliacaoCardioResp.Protocolo == 2)
                    cmbProtocoloPista.SelectedIndex = AlunoAvaliacaoCardioResp.Protocolo;
                else if (AlunoAvaliacaoCardioResp.Protocolo == 3)
                    cmbProtocoloBicicleta.SelectedIndex = AlunoAvaliacaoCardioResp.Protocolo - 2;
                else if (AlunoAvaliacaoCardioResp.Protocolo == 4 || AlunoAvaliacaoCardioResp.Protocolo == 5)
                    cmbProtocoloBanco.SelectedIndex = AlunoAvaliacaoCardioResp.Protocolo - 3;

                // The raw code is cast straight to the enum, so ExibirProtocolo receives whatever
                // number was stored, even one that matched no combo above.
                protocolo = (Low.AvaliacaoCardioRespProtocoloEnm)AlunoAvaliacaoCardioResp.Protocolo;
                cmbCondicaoAvaliado.SelectedIndex = (int)AlunoAvaliacaoCardioResp.CondicaoDoAvaliado;
                txtVOMaxPrev.Text = string.Format(txtVOMaxPrev.TextFormat, AlunoAvaliacaoCardioResp.VoMaximoPrevisto);
                txtVOMaxObtido.Text = string.Format(txtVOMaxObtido.TextFormat, AlunoAvaliacaoCardioResp.VoMaximoObtido);
                txtDeficit.Text = string.Format(txtDeficit.TextFormat, AlunoAvaliacaoCardioResp.DeficitAerobicoFuncional);
                txtDistPerc.Text = Convert.ToString(AlunoAvaliacaoCardioResp.CooperDistanciaPercorrida);
                // The mile time is stored as whole seconds; for example 754 seconds becomes
                // "12:34", which UmaMilha_TempoObter turns back into 754.
                mskTempo.Text = TimeSpan.FromSeconds(AlunoAvaliacaoCardioResp.MilhaTempoFinal).ToString("mm\\:ss");
                txtFreqCard.Text = Convert.ToString(AlunoAvaliacaoCardioResp.MilhaFrequenciaCardiaca);
                txtCarga.Text = Convert.ToString(AlunoAvaliacaoCardioResp.AstrandCargaDeTrabalho);
                txtFreq1.Text = Convert.ToString(AlunoAvaliacaoCardioResp.AstrandFrequenciaCardiaca1);
                txtFreq2.Text = Convert.ToString(AlunoAvaliacaoCardioResp.AstrandFrequenciaCardiaca2);
                txtFreq3.Text = Convert.ToString(AlunoAvaliacaoCardioResp.AstrandFrequenciaCardiaca3);
                txtFreq4.Text = Convert.ToString(AlunoAvaliacaoCardioResp.AstrandFrequenciaCardiaca4);
                txtFreq5.Text = Convert.ToString(AlunoAvaliacaoCardioResp.AstrandFrequenciaCardiaca5);
                mskPressao1.Text = AlunoAvaliacaoCardioResp.AstrandPressaoArterial1;
                mskPressao2.Text = AlunoAvaliacaoCardioResp.AstrandPressaoArterial2;
                mskPressao3.Text = AlunoAvaliacaoCardioResp.AstrandPressaoArterial3;
                mskPressao4.Text = AlunoAvaliacaoCardioResp.AstrandPressaoArterial4;
                mskPressao5.Text = AlunoAvaliacaoCardioResp.AstrandPressaoArterial5;
                txtFreqCardKatch.Text = Convert.ToString(AlunoAvaliacaoCardioResp.FreqCardioKatchMcadler);
                // The combo index is the bench height minus 10, so index 0 stands for height 10
                // and a stored height of 25 selects index 15; Salvar adds the 10 back.
                cmbAlturaBancoBalke.SelectedIndex = AlunoAvaliacaoCardioResp.AlturaBancoBalke - 10;
                txtSubidaBancoBalke.Text = Convert.ToString(AlunoAvaliacaoCardioResp.SubidasBancoBalke);
            }

            ExibirProtocolo(protocolo);
        }

        /// <summary>
        /// Builds the record from the fields, writing every protocol's inputs whichever protocol is
        /// chosen.
        /// </summary>
        public AlunoAvaliacaoCardioRespPst Salvar()
        {
            AlunoAvaliacaoCardioRespPst Item = AlunoAvaliacaoCardioRespEdit;

            if (Item == null)
            {
                Item = new AlunoAvaliacaoCardioRespPst();
            }

            // Every save marks the record with status "AT".
            Item.Status = "AT";

            // The first combo with a nonzero index wins, checked track, then bicycle, then bench,
            // so a track choice hides any bicycle or bench choice. Example: bench index 2 gives
            // code 5.
            if (cmbProtocoloPista.SelectedIndex > 0)
                Item.Protocolo = Convert.ToInt16(cmbProtocoloPista.SelectedIndex);
            else if (cmbProtocoloBicicleta.SelectedIndex > 0)
                Item.Protocolo = Convert.ToInt16(cmbProtocoloBicicleta.SelectedIndex + 2);
            else if (cmbProtocoloBanco.SelectedIndex > 0)
                Item.Protocolo = Convert.ToInt16(cmbProtocoloBanco.SelectedIndex + 3);

            // With no combo selected, a reused record keeps its earlier code and saves without
            // error; only a code still at 0 stops the save with ExceptionHlp.
            if (Item.Protocolo == 0)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CARDIORESP_PROTOCOL_NAOINF);
            }

            Item.CondicaoDoAvaliado = Convert.ToInt16(cmbCondicaoAvaliado.SelectedIndex);
            Item.VoMaximoPrevisto = txtVOMaxPrev.GetSingleText(true);
            Item.VoMaximoObtido = txtVOMaxObtido.GetSingleText(true);
            Item.DeficitAerobicoFuncional = txtDeficit.GetSingleText(true);
            Item.CooperDistanciaPercorrida = Convert.ToInt16(txtDistPerc.GetIntegerText(true));
            Item.MilhaTempoFinal = UmaMilha_TempoObter(mskTempo.Text);
            Item.MilhaFrequenciaCardiaca = Convert.ToInt16(txtFreqCard.GetIntegerText(true));
            Item.AstrandCargaDeTrabalho = Convert.ToInt16(txtCarga.GetIntegerText(true));
            Item.AstrandFrequenciaCardiaca1 = Convert.ToInt16(txtFreq1.GetIntegerText(true));
            Item.AstrandFrequenciaCardiaca2 = Convert.ToInt16(txtFreq2.GetIntegerText(true));
            Item.AstrandFrequenciaCardiaca3 = Convert.ToInt16(txtFreq3.GetIntegerText(true));
            Item.AstrandFrequenciaCardiaca4 = Convert.ToInt16(txtFreq4.GetIntegerText(true));
            Item.AstrandFrequenciaCardiaca5 = Convert.ToInt16(txtFreq5.GetIntegerText(true));
            // Removes every run of three spaces followed by a slash from the masked text, so only
            // what remains after that removal is stored.
            Item.AstrandPressaoArterial1 = mskPressao1.Text.Replace("   /", "");
            Item.AstrandPressaoArterial2 = mskPressao2.Text.Replace("   /", "");
            Item.AstrandPressaoArterial3 = mskPressao3.Text.Replace("   /", "");
            Item.AstrandPressaoArterial4 = mskPressao4.Text.Replace("   /", "");
            Item.AstrandPressaoArterial5 = mskPressao5.Text.Replace("   /", "");
            Item.FreqCardioKatchMcadler = Convert.ToInt16(txtFreqCardKatch.GetIntegerText(true));
            // Inverse of the load offset: index 15 is saved as height 25.
            Item.AlturaBancoBalke = Convert.ToInt16(cmbAlturaBancoBalke.SelectedIndex + 10);
            Item.SubidasBancoBalke = Convert.ToInt16(txtSubidaBancoBalke.GetIntegerText(true));
            // Stores the band texts currently on screen, so the saved record keeps the thresholds
            // that were shown for this student.
            Item.VoFx0 = lblMuitoFraca.Text;
            Item.VoFx1 = lblFraca.Text;
            Item.VoFx2 = lblRegular.Text;
            Item.VoFx3 = lblBoa.Text;
            Item.VoFx4 = lblExcelente.Text;
            Item.VoFx5 = lblSuperior.Text;
            return Item;
        }

        private void Cooper_CalcularVOMaxObtido()
        {
            // Cooper formula: subtracts 504.9 from the distance and divides by 44.73. Example:
            // 2800 gives (2800 - 504.9) / 44.73 ≈ 51.31. Any distance under 504.9 gives a negative
            // value, which is passed on unchanged.
            float VOMaxOb = Convert.ToSingle((txtDistPerc.GetIntegerText(true) - 504.9f) / 44.73f);
            CalcularVOMaxObtido(VOMaxOb);
        }

        /// <summary>
        /// Turns "mm:ss" text into total seconds. Example: "12:34" gives 12 * 60 + 34 = 754.
        /// </summary>
        private Int16 UmaMilha_TempoObter(String Tempo)
        {
            Int16 Valor = 0;

            // Text that is null, empty or shorter than five characters returns 0, so "9:30" yields
            // 0.
            if (!string.IsNullOrEmpty(Tempo) && Tempo.Length >= 5)
            {
                string[] Values = Tempo.Split(':');

                if (Values.Length > 0)
                {
                    // Each part goes through Convert.ToInt16, so a non-numeric part throws
                    // FormatException. The total must fit in Int16 (32767 seconds) or the outer
                    // conversion throws OverflowException.
                    Valor = Convert.ToInt16((Convert.ToInt16(Values[0]) * 60) + (Convert.ToInt16(Values[1])));
                }
            }

            return Convert.ToInt16(Valor);
        }
    }
}
