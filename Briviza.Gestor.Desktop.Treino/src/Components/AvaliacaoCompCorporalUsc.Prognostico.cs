/*
 * Estimates a body-fat percentage from averaged skinfold boxes using the protocol chosen in
 * cmbProtocolo. It then writes lean and fat mass, a verdict against the ideal percentage and a
 * highlighted classification band into the control's labels. Each reading box's Tag is an object
 * array linking it to other boxes. KeyUp and Validated use that link to fill sibling readings and
 * rebuild a fold's average through CalcularMediaMedida, and then rerun CalcularPrognostico. The
 * averages in txtMedia1 to txtMedia8 are the only fold input the estimate reads, so both handlers
 * refresh the average before computing the prognosis.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoCompCorporalUsc : UserControlCmp
    {
        #region Properties

        /// <summary>
        /// Composite format with at least one integer digit and exactly one decimal, so 17.945
        /// shows as "17.9" and 0.5 as "0.5"; the decimal separator follows the current culture.
        /// </summary>
        private readonly string TextFormat = "{0:##0.0}";
        #endregion

        #region Field

        private readonly float[] FaixaIMC = { 18.5F, 24.9F, 29.9F, 34.9F, 39.9F };
        /// <summary>
        /// Ten tables of seven ascending integers, named by the letter H or M and an age span; the
        /// band highlighting in CalcularPrognostico compares against cut points from
        /// FaixaPctGordura in the same ascending order.
        /// </summary>
        private readonly int[] FaixaEtariaH_18_25 = { 6, 10, 13, 16, 20, 24, 36 };
        private readonly int[] FaixaEtariaH_26_35 = { 11, 15, 18, 20, 24, 27, 36 };
        private readonly int[] FaixaEtariaH_36_45 = { 14, 18, 21, 23, 25, 29, 39 };
        private readonly int[] FaixaEtariaH_46_55 = { 16, 20, 23, 25, 27, 30, 38 };
        private readonly int[] FaixaEtariaH_56_65 = { 18, 21, 23, 25, 27, 30, 38 };
        private readonly int[] FaixaEtariaM_18_25 = { 16, 19, 22, 25, 28, 31, 43 };
        private readonly int[] FaixaEtariaM_26_35 = { 16, 20, 23, 25, 29, 33, 49 };
        private readonly int[] FaixaEtariaM_36_45 = { 19, 23, 26, 29, 32, 36, 48 };
        private readonly int[] FaixaEtariaM_46_55 = { 21, 25, 28, 31, 34, 38, 50 };
        private readonly int[] FaixaEtariaM_56_65 = { 22, 26, 29, 32, 35, 38, 49 };
        #endregion


        #region Constructor

        public AvaliacaoCompCorporalUsc()
        {
            // Builds the designer controls; every handler and calculation here reads those
            // controls, so this must run before any of them.
            InitializeComponent();
        }
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container exists only when the designer added non-visual components,
            // hence the null check; managed parts are released only on an explicit Dispose, not
            // from a finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Methods

        /// <summary>
        /// Turns the current fold averages, Sexo, Idade, Peso and Altura into a fat percentage for
        /// Protocolo and renders every result label from it. A protocol matched by none of the
        /// branches leaves pctGordura at 0, which shows as 100.0% lean mass and 0.0kg fat.
        /// </summary>
        private void CalcularPrognostico(AvaliacaoCompCorporalProtocoloEnm Protocolo)
        {
            float pctGordura = 0;

            // The ideal percentage is parsed back from the displayed text of lblGorduraPctIdeal,
            // so that label must already show a number for the verdict below to mean anything.
            float pctGorduraIdeal = FormatterHlp.FormatStringToSingle(lblGorduraPctIdeal.Text, "% gordura ideal", true);

            float peitoral = 0, abdominal = 0, coxa = 0, tricipital = 0,
                suprailiaca = 0, subescapular = 0, axilarMedio = 0, panturrilha = 0;

            // txtMedia1 through txtMedia8 feed peitoral, abdominal, coxa, tricipital, suprailiaca,
            // subescapular, axilarMedio and panturrilha in that order; the mapping is fixed only
            // by these assignments, so reordering the boxes changes every formula.
            peitoral = txtMedia1.GetSingleText(true);
            abdominal = txtMedia2.GetSingleText(true);
            coxa = txtMedia3.GetSingleText(true);
            tricipital = txtMedia4.GetSingleText(true);
            suprailiaca = txtMedia5.GetSingleText(true);
            subescapular = txtMedia6.GetSingleText(true);
            axilarMedio = txtMedia7.GetSingleText(true);
            panturrilha = txtMedia8.GetSingleText(true);

            if (Protocolo == AvaliacaoCompCorporalProtocoloEnm.BIOIMPEDANCIA)
            {
                // The measured percentage is taken as is, with no fold formula; the same box is
                // rewritten with the formatted result near the end, so it ends up rounded to one
                // decimal.
                pctGordura = txtGorduraPctMedida.GetSingleText(true);
            }
            else if (Protocolo == AvaliacaoCompCorporalProtocoloEnm.GUEDES)
            {
                Single valorA = 0;
                // somDobrasA serves "M" and somDobrasB serves "F"; any other Sexo value leaves
                // valorA and the percentage at 0. The zero guards matter because Log10 of 0 is
                // negative infinity.
                float somDobrasA = tricipital + suprailiaca + abdominal;
                float somDobrasB = coxa + suprailiaca + subescapular;

                if ((Sexo == "M") && (somDobrasA > 0))
                {
                    // Density from the log of the three-fold sum; a sum of 60 gives 1.17136 -
                    // 0.0671 × 1.7782 = 1.0520.
                    valorA = Convert.ToSingle(1.17136 - (0.0671 * Math.Log10(tricipital + suprailiaca + abdominal)));
                }
                else if ((Sexo == "F") && (somDobrasB > 0))
                {
                    valorA = Convert.ToSingle(1.1665 - (0.0706 * Math.Log10(coxa + suprailiaca + subescapular)));
                }

                if (valorA > 0)
                {
                    // Siri conversion from density to percent: 4.95 / 1.0520 - 4.5 = 0.2051, so
                    // 20.5%. The valorA > 0 test skips it when no sex branch ran, avoiding
                    // division by zero.
                    pctGordura = Convert.ToSingle(((4.95 / valorA) - 4.5) * 100);
                }
            }
            else if (Protocolo == AvaliacaoCompCorporalProtocoloEnm.POLLOCK_3_DOBRAS)
            {
                Single valorA = 0;

                Single somDobras3 = 0;
                Single idade = Convert.ToSingle(Idade);

                // Only "M" takes the first fold set; every other Sexo value, including an empty
                // one, uses the second.
                if (Sexo == "M")
                {
                    somDobras3 = peitoral + abdominal + coxa;

                    if (somDobras3 > 0)
                    {
                        // Quadratic in the fold sum minus an age term; for a sum of 60 at age 30
                        // this is 1.10938 - 0.049602 + 0.00576 - 0.007722 = 1.057816, which the
                        // Siri step below turns into 17.9%.
                        valorA = Convert.ToSingle(1.10938
                                                  - 0.0008267 * somDobras3
                                                  + 0.0000016 * somDobras3 * somDobras3
                                                  - 0.0002574 * idade);
                    }
                }
                else
                {
                    somDobras3 = tricipital + suprailiaca + coxa;

                    if (somDobras3 > 0)
                    {
                        valorA = Convert.ToSingle(1.0994921
                                                  - 0.0009929 * somDobras3
                                                  + 0.0000023 * somDobras3 * somDobras3
                                                  - 0.0001392 * idade);
                    }
                }

                if (valorA > 0)
                {
                    pctGordura = Convert.ToSingle(((4.95 / valorA) - 4.5) * 100);
                }
            }
            else if (Protocolo == AvaliacaoCompCorporalProtocoloEnm.POLLOCK_7_DOBRAS)
            {
                Single valorA = 0;

                // The seven-fold sum leaves out panturrilha; one zero guard covers both sexes, and
                // with no folds entered the percentage stays 0.
                Single somDobras7 = peitoral + abdominal + coxa + tricipital + suprailiaca + subescapular + axilarMedio;
                Single idade = Convert.ToSingle(Idade);

                if (somDobras7 > 0)
                {
                    if (Sexo == "M")
                    {
                        valorA = Convert.ToSingle(1.112
                                                  - 0.00043499 * somDobras7
                                                  + 0.0000005500 * somDobras7 * somDobras7
                                                  - 0.0002882 * idade);
                    }
                    else
                    {
                        valorA = Convert.ToSingle(1.097
                                                  - 0.00046971 * somDobras7
                                                  + 0.0000005600 * somDobras7 * somDobras7
                                                  - 0.00012828 * idade);
                    }

                    // Same Siri conversion as the Guedes and three-fold branches.
                    pctGordura = Convert.ToSingle(((4.95 / valorA) - 4.5) * 100);
                }
            }
            else if (Protocolo == AvaliacaoCompCorporalProtocoloEnm.BOILEAU)
            {
                // Gives a percentage directly, with no density step: a sum of 20 yields 27 - 4.8 -
                // 4.4 = 17.8 for "M" and 19.8 otherwise, since the sexes differ only in the
                // constant.
                Single somaTricipitalESubescapular = tricipital + subescapular;

                if (somaTricipitalESubescapular > 0)
                {
                    if (Sexo == "M")
                    {
                        pctGordura = Convert.ToSingle(1.35 * somaTricipitalESubescapular
                                                      - 0.0120 * (somaTricipitalESubescapular * somaTricipitalESubescapular)
                                                      - 4.4);
                    }
                    else
                    {
                        pctGordura = Convert.ToSingle(1.35 * somaTricipitalESubescapular
                                                   - 0.0120 * (somaTricipitalESubescapular * somaTricipitalESubescapular)
                                                   - 2.4);
                    }

                }
            }
            else if (Protocolo == AvaliacaoCompCorporalProtocoloEnm.WELTMAN)
            {
                // The fold value comes from the second average field. There is no zero guard, so
                // empty folds still give a result driven by weight, and for women also by height
                // (taken in cm; the identification step gives it in metres).
                // For example, a man with fold 10 and weight 80 gives 3.1457 - 8.7752 + 10.8336 =
                // 5.2.
                Single abdominalMedida = abdominal;
                Single peso = Peso;
                Single altura = Altura;

                if (Sexo == "M")
                {
                    pctGordura = Convert.ToSingle((0.31457 * abdominalMedida)
                                                   - (0.10969 * peso)
                                                   + 10.8336);
                }
                else
                {
                    pctGordura = Convert.ToSingle((0.11077 * abdominalMedida)
                                                  - (0.17666 * altura * 100)
                                                  + (0.14354 * peso)
                                                  + 51.03301);
                }
            }
            else if (Protocolo == AvaliacaoCompCorporalProtocoloEnm.FAULKNER)
            {
                // Four-fold linear estimate used for either sex: a sum of 40 gives 6.12 + 5.783 =
                // 11.9.
                Single somDobras4 = tricipital + suprailiaca + abdominal + subescapular;

                if (somDobras4 > 0)
                {
                    pctGordura = Convert.ToSingle(somDobras4 * 0.153 + 5.783);
                }
            }

            // Lean and fat shares always add up to 100, and both kilogram values scale Peso; with
            // Peso 80 and 20% fat the labels read 80.0% (64.0kg) and 20.0% (16.0kg).
            float massaMagra = 100 - pctGordura;
            float massaMagraKg = (massaMagra * Peso) / 100;
            string massaMagraTxt = @"Massa Magra: {massa_magra_pct}% ({massa_magra_peso}kg)";
            // Placeholders are filled by string Replace rather than composite formatting, with
            // each value passed through TextFormat to get one decimal.
            massaMagraTxt = massaMagraTxt.Replace("{massa_magra_pct}", string.Format(TextFormat, massaMagra));
            massaMagraTxt = massaMagraTxt.Replace("{massa_magra_peso}", string.Format(TextFormat, massaMagraKg));
            lblMassaMagra.Text = massaMagraTxt;

            float massaGordura = pctGordura;
            float massaGorduraKg = (massaGordura * Peso) / 100;
            string massaGorduraTxt = @"Massa Gorda: {massa_gorda_pct}% ({massa_gorda_peso}kg)";
            massaGorduraTxt = massaGorduraTxt.Replace("{massa_gorda_pct}", string.Format(TextFormat, massaGordura));
            massaGorduraTxt = massaGorduraTxt.Replace("{massa_gorda_peso}", string.Format(TextFormat, massaGorduraKg));
            lblMassaGorda.Text = massaGorduraTxt;


            string resultado = "";
            // The verdict uses exact float comparison, so the ideal case needs both values to be
            // exactly equal; 20.01 against 20 already counts as excess.
            if (pctGordura > pctGorduraIdeal)
            {
                resultado = "EXCESSO DE GORDURA";
                lblPrognostico.BackColor = Color.Red;
                lblPrognostico.ForeColor = Color.White;
            }
            else if (pctGordura < pctGorduraIdeal)
            {
                resultado = "CARÊNCIA DE GORDURA";
                lblPrognostico.BackColor = Color.Yellow;
                lblPrognostico.ForeColor = Color.Black;
            }
            else
            {
                resultado = "GORDURA IDEAL";
                lblPrognostico.BackColor = Color.LightGreen;
                lblPrognostico.ForeColor = Color.Black;
            }


            string prognosticoTxt = @"{prognostico}: {massa_gorda_pct}% - {massa_gorda_peso}kg";
            prognosticoTxt = prognosticoTxt.Replace("{prognostico}", resultado);
            prognosticoTxt = prognosticoTxt.Replace("{massa_gorda_pct}", string.Format(TextFormat, pctGordura));
            prognosticoTxt = prognosticoTxt.Replace("{massa_gorda_peso}", string.Format(TextFormat, massaGorduraKg));
            lblPrognostico.Text = prognosticoTxt;
            // Writing the result back overwrites whatever the box held, including the bioimpedance
            // input that was read from it at the start.
            txtGorduraPctMedida.Text = string.Format(TextFormat, pctGordura);


            // All fourteen band labels, a name label and a column label for each of seven bands,
            // are reset first so that only the band chosen below stays highlighted after a
            // recalculation.
            foreach (LabelCmp lblCor in new LabelCustomCmp[] { lblExcelente, lblExcelenteCol, lblBom, lblBomCol, lblAcimaMedia, lblAcimaMediaCol,
                                                              lblMedia, lblMediaCol, lblAbaixoMedia, lblAbaixoMediaCol, lblRuim, lblRuimCol,
                                                              lblMuitoRuim, lblMuitoRuimCol })
            {
                lblCor.BackColor = Color.Transparent;
                lblCor.ForeColor = Color.Black;
            }

            // Bands are open below and closed above, and each returns once it is highlighted; a
            // null or empty array leaves every band plain. Indices 0 to 5 are read, so six cut
            // points are needed to reach the last bands. If the array held 11, 15, 18, 20, 24, 27,
            // a result of 17.9 would land in the third band and light lblAcimaMedia.
            if ((FaixaPctGordura != null) && (FaixaPctGordura.Length > 0))
            {
                if (pctGordura <= Convert.ToSingle(FaixaPctGordura[0]))
                {
                    lblExcelente.BackColor = Color.LightGreen;
                    lblExcelente.ForeColor = Color.Black;
                    lblExcelenteCol.BackColor = Color.LightGreen;
                    lblExcelenteCol.ForeColor = Color.Black;
                    return;
                }

                if ((pctGordura > Convert.ToSingle(FaixaPctGordura[0])) && (pctGordura <= Convert.ToSingle(FaixaPctGordura[1])))
                {
                    lblBom.BackColor = Color.LightGreen;
                    lblBom.ForeColor = Color.Black;
                    lblBomCol.BackColor = Color.LightGreen;
                    lblBomCol.ForeColor = Color.Black;
                    return;
                }

                if ((pctGordura > Convert.ToSingle(FaixaPctGordura[1])) && (pctGordura <= Convert.ToSingle(FaixaPctGordura[2])))
                {
                    lblAcimaMedia.BackColor = Color.DarkOrange;
                    lblAcimaMedia.ForeColor = Color.Black;
                    lblAcimaMediaCol.BackColor = Color.DarkOrange;
                    lblAcimaMediaCol.ForeColor = Color.Black;
                    return;
                }

                if ((pctGordura > Convert.ToSingle(FaixaPctGordura[2])) && (pctGordura <= Convert.ToSingle(FaixaPctGordura[3])))
                {
                    lblMedia.BackColor = Color.Yellow;
                    lblMedia.ForeColor = Color.Black;
                    lblMediaCol.BackColor = Color.Yellow;
                    lblMediaCol.ForeColor = Color.Black;
                    return;
                }

                if ((pctGordura > Convert.ToSingle(FaixaPctGordura[3])) && (pctGordura <= Convert.ToSingle(FaixaPctGordura[4])))
                {
                    lblAbaixoMedia.BackColor = Color.Khaki;
                    lblAbaixoMedia.ForeColor = Color.Black;
                    lblAbaixoMediaCol.BackColor = Color.Khaki;
                    lblAbaixoMediaCol.ForeColor = Color.Black;
                    return;
                }

                if ((pctGordura > Convert.ToSingle(FaixaPctGordura[4])) && (pctGordura <= Convert.ToSingle(FaixaPctGordura[5])))
                {
                    lblRuim.BackColor = Color.Red;
                    lblRuim.ForeColor = Color.Black;
                    lblRuimCol.BackColor = Color.Red;
                    lblRuimCol.ForeColor = Color.Black;
                    return;
                }

                // Anything above the sixth cut point falls here, in the same red as the band
                // before it.
                if (pctGordura > Convert.ToSingle(FaixaPctGordura[5]))
                {
                    lblMuitoRuim.BackColor = Color.Red;
                    lblMuitoRuim.ForeColor = Color.Black;
                    lblMuitoRuimCol.BackColor = Color.Red;
                    lblMuitoRuimCol.ForeColor = Color.Black;
                    return;
                }
            }
        }

        /// <summary>
        /// Recomputes an average box from the three reading boxes listed in its Tag; a Tag of any
        /// other length leaves the box unchanged. Readings are parsed as integers and empty ones
        /// count as 0 under a fixed divisor, so readings 10, 12 and an empty third give 22 / 3 =
        /// 7.3.
        /// </summary>
        private void CalcularMediaMedida(TextBoxCmp txtMedia)
        {
            object[] Atributos = (object[])(txtMedia.Tag);

            if (Atributos.Length == 3)
            {
                // A disabled third reading box switches to a two-reading average: 10 and 12 give
                // 11.0, whatever the third box holds.
                bool apenasUmaVez = !((TextBoxCmp)Atributos[2]).Enabled;
                int medida1 = 0, medida2 = 0, medida3 = 0;


                if (((TextBoxCmp)Atributos[0]).IsFilled)
                {
                    medida1 = ((TextBoxCmp)Atributos[0]).GetIntegerText(true);
                }

                if (((TextBoxCmp)Atributos[1]).IsFilled)
                {
                    medida2 = ((TextBoxCmp)Atributos[1]).GetIntegerText(true);
                }

                if (((TextBoxCmp)Atributos[2]).IsFilled)
                {
                    medida3 = ((TextBoxCmp)Atributos[2]).GetIntegerText(true);
                }

                if (!apenasUmaVez)
                {
                    Single resultado = Convert.ToSingle(((medida1 + medida2 + medida3) / 3F));
                    txtMedia.Text = string.Format(TextFormat, resultado);
                }
                else
                {
                    Single resultado = Convert.ToSingle(((medida1 + medida2) / 2F));
                    txtMedia.Text = string.Format(TextFormat, resultado);
                }
            }
        }
        #endregion


        #region Events

        /// <summary>
        /// Reconfigures the form for the newly chosen protocol; exceptions go to ExceptHandler
        /// instead of escaping the event.
        /// </summary>
        private void cmbProtocolo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ConfigurarProtocolo();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Runs on every key release in a reading box, so the average and the prognosis follow the
        /// typing as it happens.
        /// </summary>
        private void txtMedida_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // A one-element Tag holds the average box that this reading feeds; a null Tag
                // skips the average but still allows the prognosis.
                object[] Atributos = (object[])(((TextBoxCmp)sender).Tag);

                if (Atributos != null)
                {
                    if (Atributos.Length == 1)
                    {
                        CalcularMediaMedida((TextBoxCmp)(Atributos[0]));
                    }
                }

                AvaliacaoCompCorporalProtocoloEnm protocolo = default(AvaliacaoCompCorporalProtocoloEnm);

                // Combo index 0 computes nothing; other indices are cast straight to the enum, so
                // the combo items must follow the enum's numeric order.
                if (cmbProtocolo.SelectedIndex >= 1)
                {
                    protocolo = (AvaliacaoCompCorporalProtocoloEnm)(cmbProtocolo.SelectedIndex);

                    CalcularPrognostico(protocolo);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Runs when a reading box has been validated on leaving it, and repeats the prognosis step
        /// of KeyUp after filling siblings.
        /// </summary>
        private void txtMedida_Validated(object sender, EventArgs e)
        {
            try
            {
                object[] Atributos = (object[])(((TextBoxCmp)sender).Tag);

                if (Atributos != null)
                {
                    // A three-element Tag names two sibling reading boxes and the average box.
                    // Siblings that are empty or hold 0 take this box's text, so one entry fills
                    // all three readings before the average is rebuilt. Text that Convert.ToInt16
                    // can't parse throws and ends in ExceptHandler.
                    if (Atributos.Length == 3)
                    {
                        if (!((TextBoxCmp)(Atributos[0])).IsFilled || (Convert.ToInt16(((TextBoxCmp)(Atributos[0])).Text)) == 0)
                        {
                            ((TextBoxCmp)(Atributos[0])).Text = ((TextBoxCmp)sender).Text;
                        }

                        if (!((TextBoxCmp)(Atributos[1])).IsFilled || (Convert.ToInt16(((TextBoxCmp)(Atributos[1])).Text)) == 0)
                        {
                            ((TextBoxCmp)(Atributos[1])).Text = ((TextBoxCmp)sender).Text;
                        }

                        CalcularMediaMedida((TextBoxCmp)(Atributos[2]));
                    }
                    else if (Atributos.Length == 1)
                    {
                        // A one-element Tag only rebuilds its average box, as in KeyUp.
                        CalcularMediaMedida((TextBoxCmp)(Atributos[0]));
                    }
                }

                AvaliacaoCompCorporalProtocoloEnm protocolo = default(AvaliacaoCompCorporalProtocoloEnm);

                if (cmbProtocolo.SelectedIndex >= 1)
                {
                    protocolo = (AvaliacaoCompCorporalProtocoloEnm)(cmbProtocolo.SelectedIndex);

                    CalcularPrognostico(protocolo);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
        #endregion
    }
}
