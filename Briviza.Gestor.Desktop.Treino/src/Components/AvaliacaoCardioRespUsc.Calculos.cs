/*
 * Estimates VO2max from several field-test protocols for a cardiorespiratory assessment and
 * highlights the classification band each result falls in. Each protocol method reads its own
 * inputs, applies a sex-specific formula and hands the value to CalcularVOMaxObtido. That method
 * colours the VO band for the person's age range, writes the value to txtVOMaxObtido and then
 * recomputes the aerobic deficit against the predicted value in txtVOMaxPrev. CalculaReferencias
 * must run before any of these, because it loads the threshold arrays FaixaEtariaVO and
 * FaixaEtariaKatch that the band checks index. The protocol combo handlers route through
 * ExibirProtocolo, and a shared flag, UseDefProtocolo, stops the combos it resets from re-entering
 * it.
 */
#region Using Diretives

using System;
using System.Drawing;
using System.Windows.Forms;

using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Windows;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Components.Desktop.Containers;


#endregion

namespace Briviza.Gestor.Desktop.Treino.Components
{
    /// <summary> Avaliação de Capacidade Cardio-Respiratória </summary>
    public partial class AvaliacaoCardioRespUsc : UserControlCmp  
    {
        /// <summary>
        /// One-mile test: body weight times 2.2046 converts kilograms to pounds, and men get an
        /// extra 6.315 term. Example: male, 70 kg, 30 years, 754 s, 120 bpm gives 132.853 − 11.867
        /// − 11.631 + 6.315 − 41.029 − 18.72 ≈ 55.9.
        /// </summary>
        private void UmaMilha_CalcularVOMaxObtido()
        {
            float VoMaxObtido = 0;
            // Dividing by 60 turns the seconds returned by UmaMilha_TempoObter into minutes, so
            // 754 becomes 12.57. The formula's time coefficient applies to that divided value.
            float TempoMilha = UmaMilha_TempoObter(mskTempo.Text) / 60F;
            int FreqCard = this.txtFreqCard.GetIntegerText(true);

            // If either time or heart rate is zero, VoMaxObtido stays 0, and CalcularVOMaxObtido
            // then shows 0 with no band highlighted.
            if (TempoMilha > 0 && FreqCard > 0)
            {
                // Only "M" selects the male constant; any other value of Sexo takes the female
                // branch.
                if (Sexo == "M")
                    VoMaxObtido = Convert.ToSingle(132.853f - (0.0769f * (Peso * 2.2046f)) - (0.3877f * Idade) + 6.315f - (3.2649f * TempoMilha) - (0.156f * FreqCard));
                else
                    VoMaxObtido = Convert.ToSingle(132.853f - (0.0769f * (Peso * 2.2046f)) - (0.3877f * Idade) + 0f - (3.2649f * TempoMilha) - (0.156f * FreqCard));
            }

            this.CalcularVOMaxObtido(VoMaxObtido);
        }
        /// <summary>
        /// Astrand cycle test: the five heart rate readings are averaged, the workload is turned
        /// into a linear term, and a sex-specific heart rate offset divides it. Example: male, load
        /// 100, mean rate 140, 70 kg gives 1.529 × 134 / 79 ≈ 2.594, then × 1000 / 70 ≈ 37.05.
        /// </summary>
        private void Astrand_CalcularVOMaxObtido()
        {
            float VoMax = 0;
            int WorkRate = this.txtCarga.GetIntegerText(true);
            // Convert.ToInt32 on a float rounds to the nearest integer, with ties going to the
            // even value. Example: readings 138, 140, 141, 139 and 142 sum to 700, giving 140.
            int FreqCard = Convert.ToInt32((txtFreq1.GetSingleText(true) + txtFreq2.GetSingleText(true) + txtFreq3.GetSingleText(true) + txtFreq4.GetSingleText(true) + txtFreq5.GetSingleText(true)) / 5);
            float FracVolLamin = Convert.ToSingle(0.014f * WorkRate + 0.129f);

            // A mean rate below 61 (men) or 72 (women) makes the divisor negative. The resulting
            // negative VO2max is then shown as 0.
            if (Sexo == "M")
                VoMax = Convert.ToSingle(((134f / (FreqCard - 61f)) * FracVolLamin));
            else
                VoMax = Convert.ToSingle(((126f / (FreqCard - 72f)) * FracVolLamin));

            // Scaling by 1000 and dividing by Peso gives the value per kilogram of body weight, on
            // the same scale as the other protocols.
            VoMax = (VoMax * 1000) / Peso;
            this.CalcularVOMaxObtido(VoMax);
        }
        /// <summary>
        /// Katch step test: classifies the result on its own Katch bands and also passes it on, so
        /// both the Katch table and the general VO table are coloured.
        /// </summary>
        private void Katch_CalcularVOMaxObtido()
        {
            // Every Katch label and its companion column label is reset first, so only the newly
            // matched band remains highlighted.
            foreach (LabelCustomCmp LblCmp in new LabelCustomCmp[] { this.lblKatchFraco, this.lblKatchFracoCol, this.lblKatchAbaixo, this.lblKatchAbaixoCol, this.lblKatchMedia, this.lblKatchMediaCol, this.lblKatchAcima, this.lblKatchAcimaCol, this.lblKatchExcelente, this.lblKatchExcelenteCol })
            {
                LabelCmp Label = LblCmp;
                Label.BackColor = Color.Transparent;
                Label.ForeColor = Color.Black;
            }

            float VoMax = 0;
            // When the heart rate is zero, VoMax stays 0: no Katch band is coloured and the
            // general bands are cleared too.
            int FCKatch = this.txtFreqCardKatch.GetIntegerText(true);

            if (FCKatch > 0)
            {
                // Example: a man at 150 bpm gives 111.33 − 63 = 48.33.
                if (Sexo == "M")
                    VoMax = Convert.ToSingle(111.33 - (0.42 * FCKatch));
                else
                    VoMax = Convert.ToSingle(65.81 - (0.1847 * FCKatch));

                // The band test uses the rounded value; Convert.ToInt16 rounds ties to even, so
                // 48.5 counts as 48. The comparisons assume FaixaEtariaKatch holds four ascending
                // thresholds.
                if (Convert.ToInt16(VoMax) <= FaixaEtariaKatch[0])
                {
                    this.lblKatchFraco.BackColor = Color.Red;
                    this.lblKatchFraco.ForeColor = Color.White;
                    this.lblKatchFracoCol.BackColor = Color.Red;
                    this.lblKatchFracoCol.ForeColor = Color.White;
                }
                else if (Convert.ToInt16(VoMax) > FaixaEtariaKatch[0] && Convert.ToInt16(VoMax) <= FaixaEtariaKatch[1])
                {
                    this.lblKatchAbaixo.BackColor = Color.DarkOrange;
                    this.lblKatchAbaixo.ForeColor = Color.Black;
                    this.lblKatchAbaixoCol.BackColor = Color.DarkOrange;
                    this.lblKatchAbaixoCol.ForeColor = Color.Black;
                }
                else if (Convert.ToInt16(VoMax) > FaixaEtariaKatch[1] && Convert.ToInt16(VoMax) <= FaixaEtariaKatch[2])
                {
                    this.lblKatchMedia.BackColor = Color.Yellow;
                    this.lblKatchMedia.ForeColor = Color.Black;
                    this.lblKatchMediaCol.BackColor = Color.Yellow;
                    this.lblKatchMediaCol.ForeColor = Color.Black;
                }
                else if (Convert.ToInt16(VoMax) > FaixaEtariaKatch[2] && Convert.ToInt16(VoMax) <= FaixaEtariaKatch[3])
                {
                    this.lblKatchAcima.BackColor = Color.LightGreen;
                    this.lblKatchAcima.ForeColor = Color.Black;
                    this.lblKatchAcimaCol.BackColor = Color.LightGreen;
                    this.lblKatchAcimaCol.ForeColor = Color.Black;
                }
                else if (Convert.ToInt16(VoMax) > FaixaEtariaKatch[3])
                {
                    this.lblKatchExcelente.BackColor = Color.LightGreen;
                    this.lblKatchExcelente.ForeColor = Color.Black;
                    this.lblKatchExcelenteCol.BackColor = Color.LightGreen;
                    this.lblKatchExcelenteCol.ForeColor = Color.Black;
                }
            }

            this.CalcularVOMaxObtido(VoMax);
        }
        /// <summary>
        /// Balke step test: step height comes from the combo position, so index 0 means 0.1 and
        /// index 3 means 0.4. Example: 0.4 with 30 steps gives 0.4 × 30 × 1.33 × 1.78 + 10.5 ≈
        /// 38.91.
        /// </summary>
        private void Balke_CalcularVOMaxObtido()
        {
            float AlturaBanco = Convert.ToSingle((cmbAlturaBancoBalke.SelectedIndex + 1) / 10f);
            // Convert.ToInt16 throws OverflowException above 32767. When this runs from a combo
            // handler, the exception reaches that handler's ExceptHandler.
            short TotalSubidas = Convert.ToInt16(txtSubidaBancoBalke.GetIntegerText(true));
            float VoMax = 0;

            if (TotalSubidas > 0)
            {
                VoMax = Convert.ToSingle(((AlturaBanco * TotalSubidas * 1.33f * 1.78f) + 10.5f));
            }
            this.CalcularVOMaxObtido(VoMax);
        }
        /// <summary>
        /// Shows the panel and runs the calculation for the chosen protocol, keeping all three
        /// combos consistent with it. Setting their SelectedIndex raises SelectedIndexChanged,
        /// which calls back in here; UseDefProtocolo makes those nested calls return at once.
        /// </summary>
        private void ExibirProtocolo(AvaliacaoCardioRespProtocoloEnm Protocolo)
        {
            if (!UseDefProtocolo)
            {
                try
                {
                    // The flag is set before any combo changes so that re-entry is blocked. The
                    // finally block clears it even if a calculation throws.
                    UseDefProtocolo = true;
                    // All three group panels are hidden first, so only the branch below decides
                    // which one is visible.
                    pnlPista.Visible = false;
                    pnlBicicleta.Visible = false;
                    pnlBanco.Visible = false;

                    string[] PanelTitle = new string[] { "Pista: Cooper (12 minutos)", "Pista: 1 Milha (1609 metros)", "Bicicleta: Astrand (5 minutos)", "Banco: Katch & McArdle", "Banco: Balke" };
                    // The titles are indexed by the enum value minus 1, so their order must follow
                    // the enum's numeric values from 1 upward. A value outside 1–5 throws
                    // IndexOutOfRangeException.
                    grpProtocolo.Text = PanelTitle[Convert.ToInt16(Protocolo) - 1];

                    if (Protocolo == AvaliacaoCardioRespProtocoloEnm.PISTA_COOPER)
                    {
                        pnlPista.Visible = true;
                        // The track combo index equals the enum value itself. The other two combos
                        // go back to index 0, which their handlers do not turn into a protocol as
                        // long as it stays below their offset threshold.
                        this.cmbProtocoloPista.SelectedIndex = Convert.ToInt16(Protocolo);
                        this.cmbProtocoloBicicleta.SelectedIndex = 0;
                        this.cmbProtocoloBanco.SelectedIndex = 0;
                        // The track panel holds both track sub-panels, so BringToFront picks which
                        // one is shown on top.
                        pnlCooper12Min.BringToFront();
                        Cooper_CalcularVOMaxObtido();
                    }
                    else if (Protocolo == AvaliacaoCardioRespProtocoloEnm.PISTA_1_MILHA)
                    {
                        pnlPista.Visible = true;
                        this.cmbProtocoloPista.SelectedIndex = Convert.ToInt16(Protocolo);
                        this.cmbProtocoloBicicleta.SelectedIndex = 0;
                        this.cmbProtocoloBanco.SelectedIndex = 0;
                        pnlCooper1Milha.BringToFront();
                        UmaMilha_CalcularVOMaxObtido();
                    }
                    else if (Protocolo == AvaliacaoCardioRespProtocoloEnm.BICICLETA_ASTRAND)
                    {
                        pnlBicicleta.Visible = true;
                        this.cmbProtocoloPista.SelectedIndex = 0;
                        // The bike combo index is the enum value minus 2, matching the +2 that its
                        // handler adds back.
                        this.cmbProtocoloBicicleta.SelectedIndex = Convert.ToInt16(Convert.ToInt16(Protocolo) - 2);
                        this.cmbProtocoloBanco.SelectedIndex = 0;
                        pnlAstrand.BringToFront();
                        Astrand_CalcularVOMaxObtido();
                    }
                    else if (Protocolo == AvaliacaoCardioRespProtocoloEnm.BANCO_KATCH)
                    {
                        pnlBanco.Visible = true;
                        this.cmbProtocoloPista.SelectedIndex = 0;
                        this.cmbProtocoloBicicleta.SelectedIndex = 0;
                        // Both bench protocols subtract 3, so Katch and Balke take consecutive
                        // indexes in the bench combo.
                        this.cmbProtocoloBanco.SelectedIndex = Convert.ToInt16(Convert.ToInt16(Protocolo) - 3);
                        pnlKatch.BringToFront();
                        Katch_CalcularVOMaxObtido();
                    }
                    else if (Protocolo == AvaliacaoCardioRespProtocoloEnm.BANCO_BALKE)
                    {
                        pnlBanco.Visible = true;
                        this.cmbProtocoloPista.SelectedIndex = 0;
                        this.cmbProtocoloBicicleta.SelectedIndex = 0;
                        this.cmbProtocoloBanco.SelectedIndex = Convert.ToInt16(Convert.ToInt16(Protocolo) - 3);
                        pnlBalke.BringToFront();
                        Balke_CalcularVOMaxObtido();
                    }
                }
                finally
                {
                    UseDefProtocolo = false;
                }
            }
        }
        /// <summary>
        /// Chooses the threshold arrays and caption for the person's sex and age range, then writes
        /// the range labels from those thresholds. Any Sexo other than "M" uses the female tables.
        /// </summary>
        private void CalculaReferencias()
        {
            // Each age test follows the failure of the previous one, so the ranges are at most 19,
            // above 19 to 29, and so on, with everything above 59 in the last range.
            if (Sexo == "M")
            {
                lblRefProgVO.Text = "* Homem ";
                if (Idade <= 19)
                {
                    FaixaEtariaVO = FaixaEtariaVOM_13_19;
                    FaixaEtariaKatch = FaixaEtariaKatchM_15_19;
                    lblRefProgVO.Text += "até 19 anos";
                }
                else if (Idade > 19 && Idade <= 29)
                {
                    FaixaEtariaVO = FaixaEtariaVOM_20_29;
                    FaixaEtariaKatch = FaixaEtariaKatchM_20_29;
                    lblRefProgVO.Text += "de 20 a 29 anos";
                }
                else if (Idade > 29 && Idade <= 39)
                {
                    FaixaEtariaVO = FaixaEtariaVOM_30_39;
                    FaixaEtariaKatch = FaixaEtariaKatchM_30_39;
                    lblRefProgVO.Text += "de 30 a 39 anos";
                }
                else if (Idade > 39 && Idade <= 49)
                {
                    FaixaEtariaVO = FaixaEtariaVOM_40_49;
                    FaixaEtariaKatch = FaixaEtariaKatchM_40_49;
                    lblRefProgVO.Text += "de 40 a 49 anos";
                }
                else if (Idade > 49 && Idade <= 59)
                {
                    FaixaEtariaVO = FaixaEtariaVOM_50_59;
                    FaixaEtariaKatch = FaixaEtariaKatchM_50_59;
                    lblRefProgVO.Text += "de 50 a 59 anos";
                }
                else if (Idade > 59)
                {
                    FaixaEtariaVO = FaixaEtariaVOM_60_XX;
                    FaixaEtariaKatch = FaixaEtariaKatchM_60_XX;
                    lblRefProgVO.Text += "acima de 60 anos";
                }
            }
            else
            {
                lblRefProgVO.Text = "* Mulher ";
                if (Idade <= 19)
                {
                    FaixaEtariaVO = FaixaEtariaVOF_13_19;
                    FaixaEtariaKatch = FaixaEtariaKatchF_15_19;
                    lblRefProgVO.Text += "até 19 anos";
                }
                else if (Idade > 19 && Idade <= 29)
                {
                    FaixaEtariaVO = FaixaEtariaVOF_20_29;
                    FaixaEtariaKatch = FaixaEtariaKatchF_20_29;
                    lblRefProgVO.Text += "de 20 a 29 anos";
                }
                else if (Idade > 29 && Idade <= 39)
                {
                    FaixaEtariaVO = FaixaEtariaVOF_30_39;
                    FaixaEtariaKatch = FaixaEtariaKatchF_30_39;
                    lblRefProgVO.Text += "de 30 a 39 anos";
                }
                else if (Idade > 39 && Idade <= 49)
                {
                    FaixaEtariaVO = FaixaEtariaVOF_40_49;
                    FaixaEtariaKatch = FaixaEtariaKatchF_40_49;
                    lblRefProgVO.Text += "de 40 a 49 anos";
                }
                else if (Idade > 49 && Idade <= 59)
                {
                    FaixaEtariaVO = FaixaEtariaVOF_50_59;
                    FaixaEtariaKatch = FaixaEtariaKatchF_50_59;
                    lblRefProgVO.Text += "de 50 a 59 anos";
                }
                else if (Idade > 59)
                {
                    FaixaEtariaVO = FaixaEtariaVOF_60_XX;
                    FaixaEtariaKatch = FaixaEtariaKatchF_60_XX;
                    lblRefProgVO.Text += "acima de 60 anos";
                }
            }

            // Each band label starts one above the previous threshold. Example: thresholds 25 and
            // 30 give "Até 25" and "26 a 30". The labels read five entries, so FaixaEtariaVO must
            // hold at least five.
            this.lblMuitoFraca.Text = "Até " + Convert.ToString(FaixaEtariaVO[0]);
            this.lblFraca.Text = Convert.ToString(FaixaEtariaVO[0] + 1) + " a " + Convert.ToString(FaixaEtariaVO[1]);
            this.lblRegular.Text = Convert.ToString(FaixaEtariaVO[1] + 1) + " a " + Convert.ToString(FaixaEtariaVO[2]);
            this.lblBoa.Text = Convert.ToString(FaixaEtariaVO[2] + 1) + " a " + Convert.ToString(FaixaEtariaVO[3]);
            this.lblExcelente.Text = Convert.ToString(FaixaEtariaVO[3] + 1) + " a " + Convert.ToString(FaixaEtariaVO[4]);
            this.lblSuperior.Text = "Acima " + Convert.ToString(FaixaEtariaVO[4] + 1);

            // The Katch labels use four thresholds in the same way as the VO labels.
            this.lblKatchFraco.Text = "Abaixo " + Convert.ToString(FaixaEtariaKatch[0]);
            this.lblKatchAbaixo.Text = "De " + Convert.ToString(FaixaEtariaKatch[0] + 1) + " a " + Convert.ToString(FaixaEtariaKatch[1]);
            this.lblKatchMedia.Text = "De " + Convert.ToString(FaixaEtariaKatch[1] + 1) + " a " + Convert.ToString(FaixaEtariaKatch[2]);
            this.lblKatchAcima.Text = "De " + Convert.ToString(FaixaEtariaKatch[2] + 1) + " a " + Convert.ToString(FaixaEtariaKatch[3]);
            this.lblKatchExcelente.Text = "Acima " + Convert.ToString(FaixaEtariaKatch[3] + 1);
            // The Katch age caption copies the VO caption built above, so both tables show the
            // same sex and age text.
            this.lblFaixaEtariaKatch.Text = this.lblRefProgVO.Text;

            lblIdade.Text = Convert.ToString(Idade) + " anos";
            lblPeso.Text = String.Format(TextFormat, Peso) + " kg";

            // Changing the index raises cmbCondicaoAvaliado_SelectedIndexChanged, which recomputes
            // the predicted value and the deficit. Index 0 gives a predicted value of 0.
            this.cmbCondicaoAvaliado.SelectedIndex = 0;
        }
        /// <summary>
        /// Predicts VO2max from age, with a formula chosen by sex and by the condition combo.
        /// Example: a man at condition index 1, age 30, gets 69.7 − 18.36 = 51.34.
        /// </summary>
        private void CalcularVOMaxPrevisto()
        {
            float VoMaxPrevisto = 0;
            int CondicaoAvaliado = this.cmbCondicaoAvaliado.SelectedIndex;

            if (Sexo == "M")
            {
                // Only indexes 1 and 2 have formulas; any other index leaves the prediction at 0,
                // which turns off the deficit calculation.
                if (CondicaoAvaliado == 1)
                    VoMaxPrevisto = Convert.ToSingle(69.7f - 0.612f * Idade);

                else if (CondicaoAvaliado == 2)
                    VoMaxPrevisto = Convert.ToSingle(57.8f - 0.445f * Idade);
            }
            else // Sexo == "F"
            {
                if (CondicaoAvaliado == 1)
                    VoMaxPrevisto = Convert.ToSingle(42.9f - 0.312f * Idade);

                else if (CondicaoAvaliado == 2)
                    VoMaxPrevisto = Convert.ToSingle(42.3f - 0.356f * Idade);
            }

            this.txtVOMaxPrev.Text = String.Format(txtVOMaxPrev.TextFormat, VoMaxPrevisto);
        }
        /// <summary>
        /// Resets the six VO bands, highlights the one containing the value and publishes the
        /// value. Because CalcularDeficitAerobicoFuncional runs last, every protocol also refreshes
        /// the deficit.
        /// </summary>
        private void CalcularVOMaxObtido(float VOMaxObtido)
        {
            foreach (LabelCustomCmp LblCmp in new LabelCustomCmp[] { this.lblMuitoFraca, this.lblMuitoFracaCol, this.lblFraca, this.lblFracaCol, this.lblRegular, this.lblRegularCol, this.lblBoa, this.lblBoaCol, this.lblExcelente, this.lblExcelenteCol, this.lblSuperior, this.lblSuperiorCol })
            {
                LabelCmp Label = LblCmp;
                Label.BackColor = Color.Transparent;
                Label.ForeColor = Color.Black;
            }

            if (VOMaxObtido > 0)
            {
                // The comparisons are on floats against the thresholds, so 25.5 with a first
                // threshold of 25 lands in the second band, even though that band's label starts
                // at 26.
                if (VOMaxObtido <= FaixaEtariaVO[0])
                {
                    this.lblMuitoFraca.BackColor = Color.Red;
                    this.lblMuitoFraca.ForeColor = Color.White;
                    this.lblMuitoFracaCol.BackColor = Color.Red;
                    this.lblMuitoFracaCol.ForeColor = Color.White;
                }
                else if (VOMaxObtido > FaixaEtariaVO[0] && VOMaxObtido <= FaixaEtariaVO[1])
                {
                    this.lblFraca.BackColor = Color.DarkOrange;
                    this.lblFraca.ForeColor = Color.Black;
                    this.lblFracaCol.BackColor = Color.DarkOrange;
                    this.lblFracaCol.ForeColor = Color.Black;
                }
                else if (VOMaxObtido > FaixaEtariaVO[1] && VOMaxObtido <= FaixaEtariaVO[2])
                {
                    this.lblRegular.BackColor = Color.Yellow;
                    this.lblRegular.ForeColor = Color.Black;
                    this.lblRegularCol.BackColor = Color.Yellow;
                    this.lblRegularCol.ForeColor = Color.Black;
                }
                else if (VOMaxObtido > FaixaEtariaVO[2] && VOMaxObtido <= FaixaEtariaVO[3])
                {
                    this.lblBoa.BackColor = Color.LightGreen;
                    this.lblBoa.ForeColor = Color.Black;
                    this.lblBoaCol.BackColor = Color.LightGreen;
                    this.lblBoaCol.ForeColor = Color.Black;
                }
                else if (VOMaxObtido > FaixaEtariaVO[3] && VOMaxObtido <= FaixaEtariaVO[4])
                {
                    this.lblExcelente.BackColor = Color.LightGreen;
                    this.lblExcelente.ForeColor = Color.Black;
                    this.lblExcelenteCol.BackColor = Color.LightGreen;
                    this.lblExcelenteCol.ForeColor = Color.Black;
                }
                else if (VOMaxObtido > FaixaEtariaVO[4])
                {
                    this.lblSuperior.BackColor = Color.LightGreen;
                    this.lblSuperior.ForeColor = Color.Black;
                    this.lblSuperiorCol.BackColor = Color.LightGreen;
                    this.lblSuperiorCol.ForeColor = Color.Black;
                }
            }
            else
                VOMaxObtido = 0; // Tratamente para protocolos sem wattagem Inicial válida

            // The deficit step reads this text box back, so it works from the value as formatted
            // by TextFormat, not from the raw float.
            txtVOMaxObtido.Text = String.Format(txtVOMaxObtido.TextFormat, VOMaxObtido);
            CalcularDeficitAerobicoFuncional();
        }
        /// <summary>
        /// Deficit is the percentage by which the obtained value falls short of the predicted one.
        /// Example: predicted 51.34 and obtained 38.91 give 12.43 / 51.34 × 100 ≈ 24.2, which is
        /// the no-deficit band.
        /// </summary>
        private void CalcularDeficitAerobicoFuncional()
        {
            foreach (LabelCustomCmp LblCmp in new LabelCustomCmp[] { this.lblSemDeficit, this.lblSemDeficitCol, this.lblDeficitLeve, this.lblDeficitLeveCol, this.lblDeficitModerado, this.lblDeficitModeradoCol, this.lblDeficitRelevante, this.lblDeficitRelevanteCol, this.lblDeficitExtremo, this.lblDeficitExtremoCol })
            {
                LabelCmp Label = LblCmp;
                Label.BackColor = Color.Transparent;
                Label.ForeColor = Color.Black;
            }

            float Deficit = 0;
            // Both values come from the text boxes, so this method can also be called on its own,
            // as the condition handler does.
            float VoMaxObtido = txtVOMaxObtido.GetSingleText(true);
            float VoMaxPrevisto = txtVOMaxPrev.GetSingleText(true);

            // Requiring both values to be positive prevents a division by zero. When either is
            // missing, the deficit shows 0 and no band is lit.
            if (VoMaxObtido > 0 && VoMaxPrevisto > 0)
            {
                Deficit = Convert.ToSingle((VoMaxPrevisto - VoMaxObtido) / VoMaxPrevisto * 100);

                // An obtained value above the predicted one gives a negative deficit, which also
                // falls into this first band.
                if (Deficit <= 26)
                {
                    this.lblSemDeficit.BackColor = Color.LightGreen;
                    this.lblSemDeficit.ForeColor = Color.Black;
                    this.lblSemDeficitCol.BackColor = Color.LightGreen;
                    this.lblSemDeficitCol.ForeColor = Color.Black;
                }
                else if (Deficit > 26 && Deficit <= 40)
                {
                    this.lblDeficitLeve.BackColor = Color.Khaki;
                    this.lblDeficitLeve.ForeColor = Color.Black;
                    this.lblDeficitLeveCol.BackColor = Color.Khaki;
                    this.lblDeficitLeveCol.ForeColor = Color.Black;
                }
                else if (Deficit > 40 && Deficit <= 54)
                {
                    this.lblDeficitModerado.BackColor = Color.Yellow;
                    this.lblDeficitModerado.ForeColor = Color.Black;
                    this.lblDeficitModeradoCol.BackColor = Color.Yellow;
                    this.lblDeficitModeradoCol.ForeColor = Color.Black;
                }
                else if (Deficit > 54 && Deficit <= 68)
                {
                    this.lblDeficitRelevante.BackColor = Color.DarkOrange;
                    this.lblDeficitRelevante.ForeColor = Color.Black;
                    this.lblDeficitRelevanteCol.BackColor = Color.DarkOrange;
                    this.lblDeficitRelevanteCol.ForeColor = Color.Black;
                }
                else if (Deficit > 68)
                {
                    this.lblDeficitExtremo.BackColor = Color.Red;
                    this.lblDeficitExtremo.ForeColor = Color.White;
                    this.lblDeficitExtremoCol.BackColor = Color.Red;
                    this.lblDeficitExtremoCol.ForeColor = Color.White;
                }
            }

            this.txtDeficit.Text = String.Format(this.txtDeficit.TextFormat, Deficit);
        }
        /// <summary>
        /// Turns a track combo choice into a protocol. Exceptions from the calculations go to
        /// ExceptHandler instead of escaping the event.
        /// </summary>
        private void cmbProtocoloPista_SelectedIndexChanged(object sender, EventArgs e)
        {           
            try
            {
                // An index below the first track protocol's value, such as the reset index 0 when
                // that value is 1, is not turned into a protocol.
                if (cmbProtocoloPista.SelectedIndex >= (int)AvaliacaoCardioRespProtocoloEnm.PISTA_COOPER)
                {
                    AvaliacaoCardioRespProtocoloEnm Protocolo = (AvaliacaoCardioRespProtocoloEnm)cmbProtocoloPista.SelectedIndex;
                    ExibirProtocolo(Protocolo);
                }

            }
            catch (Exception ex) { base.ExceptHandler(ex); }
        }        
        private void cmbProtocoloBicicleta_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbProtocoloBicicleta.SelectedIndex >= (int)AvaliacaoCardioRespProtocoloEnm.BICICLETA_ASTRAND - 2)
                {
                    // Adding 2 reverses the offset that ExibirProtocolo subtracts when it sets
                    // this combo.
                    AvaliacaoCardioRespProtocoloEnm Protocolo = (AvaliacaoCardioRespProtocoloEnm)cmbProtocoloBicicleta.SelectedIndex + 2;
                    ExibirProtocolo(Protocolo);
                }
            }
            catch (Exception ex) { base.ExceptHandler(ex); }
        }        
        private void cmbProtocoloBanco_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbProtocoloBanco.SelectedIndex >= (int)AvaliacaoCardioRespProtocoloEnm.BANCO_KATCH - 3)
                {
                    // Adding 3 reverses the bench offset, so consecutive indexes map back to Katch
                    // and Balke.
                    AvaliacaoCardioRespProtocoloEnm Protocolo = (AvaliacaoCardioRespProtocoloEnm)cmbProtocoloBanco.SelectedIndex + 3;
                    ExibirProtocolo(Protocolo);
                }
            }
            catch (Exception ex) { base.ExceptHandler(ex); }
        }
        private void cmbCondicaoAvaliado_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The prediction must be written first, because the deficit reads txtVOMaxPrev.
                CalcularVOMaxPrevisto();
                CalcularDeficitAerobicoFuncional();
            }
            catch (Exception ex) { base.ExceptHandler(ex); }
        }
        private void txtDistPerc_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The result is recalculated on every key release in the distance field, so it
                // tracks each edit as it is typed.
                Cooper_CalcularVOMaxObtido();
            }
            catch (Exception ex) { base.ExceptHandler(ex); }
        }
    }    
}
