/*
 * Turns a body-composition assessment form into a model and refreshes its reference displays.
 * Salvar copies the protocol selection, text boxes and label texts into an
 * AlunoAvaliacaoCompCorporalPst. CalcularReferencias computes IMC from Peso and Altura, picks the
 * fat-percentage band array by Sexo and Idade, and writes the band labels and the IMC highlight.
 * ConfigurarProtocolo disables all 24 reading boxes, enables the subset for the chosen protocol
 * and sex, then calls CalcularPrognostico. Salvar reads labels that CalcularReferencias fills, so
 * saved bands, ideal percentage and IMC reflect its last run.
 */
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoCompCorporalUsc : UserControlCmp
    {
        /// <summary>
        /// Get model with inserted fields.
        /// </summary>
        /// <returns>Model instance.</returns>
        public AlunoAvaliacaoCompCorporalPst Salvar()
        {
            // When an existing assessment is loaded for editing, that same instance is overwritten
            // and returned. Otherwise a new one is created, so the method never returns null.
            AlunoAvaliacaoCompCorporalPst model = AlunoAvaliacaoCompCorporalEdit;
            if (model == null)
            {
                model = new AlunoAvaliacaoCompCorporalPst();
            }

            // Status is set to "AT" on every save, whatever value an edited record had before.
            model.Status = "AT";
            // The protocol type is the raw combo index, so with no selection it is stored as -1.
            model.TipoProtocolo = Convert.ToInt16(cmbProtocolo.SelectedIndex);
            model.PctGorduraMedida = txtGorduraPctMedida.GetSingleText(true);
            // The ideal percentage is parsed back from the label text that CalcularReferencias
            // wrote with "{0:0.0}", so it keeps only one decimal place.
            model.PctGorduraIdeal = FormatterHlp.FormatStringToSingle(lblGorduraPctIdeal.Text, "% gordura ideal", true);

            // For protocol type 1 the reference is the measured percentage plus a fixed suffix.
            // Any other type joins the "Peso: …kg" and "Altura: … (m)" label texts with " e ".
            if (model.TipoProtocolo == 1)
                model.ReferProtocolo = string.Format(txtGorduraPctMedida.TextFormat, model.PctGorduraMedida) + "% de gordura encontrada";
            else
                model.ReferProtocolo = lblPeso.Text + " e " + lblAltura.Text;

            // The prognosis values are stored as the exact label texts shown, not as numbers.
            model.PrognosticoMassaMagra = lblMassaMagra.Text;
            model.PrognosticoMassaGorda = lblMassaGorda.Text;
            model.Prognostico = lblPrognostico.Text;

            // Box txtMedidaN_K holds site N, reading K. Sites 1 to 8 are chest, abdominal, thigh,
            // triceps, suprailiac, subscapular, midaxillary and calf. All 24 boxes are read
            // whether enabled or not, and each reading is taken as an integer and stored as
            // Single.
            model.PeitoralMedida1 = Convert.ToSingle(txtMedida1_1.GetIntegerText(true));
            model.AbdominalMedida1 = Convert.ToSingle(txtMedida2_1.GetIntegerText(true));
            model.CoxaMedida1 = Convert.ToSingle(txtMedida3_1.GetIntegerText(true));
            model.TricipitalMedida1 = Convert.ToSingle(txtMedida4_1.GetIntegerText(true));
            model.SupraIliacaMedida1 = Convert.ToSingle(txtMedida5_1.GetIntegerText(true));
            model.SubEscapularMedida1 = Convert.ToSingle(txtMedida6_1.GetIntegerText(true));
            model.AxilarMedialMedida1 = Convert.ToSingle(txtMedida7_1.GetIntegerText(true));
            model.PanturrilhaMedida1 = Convert.ToSingle(txtMedida8_1.GetIntegerText(true));

            // The second reading of each of the eight sites.
            model.PeitoralMedida2 = Convert.ToSingle(txtMedida1_2.GetIntegerText(true));
            model.AbdominalMedida2 = Convert.ToSingle(txtMedida2_2.GetIntegerText(true));
            model.CoxaMedida2 = Convert.ToSingle(txtMedida3_2.GetIntegerText(true));
            model.TricipitalMedida2 = Convert.ToSingle(txtMedida4_2.GetIntegerText(true));
            model.SupraIliacaMedida2 = Convert.ToSingle(txtMedida5_2.GetIntegerText(true));
            model.SubEscapularMedida2 = Convert.ToSingle(txtMedida6_2.GetIntegerText(true));
            model.AxilarMedialMedida2 = Convert.ToSingle(txtMedida7_2.GetIntegerText(true));
            model.PanturrilhaMedida2 = Convert.ToSingle(txtMedida8_2.GetIntegerText(true));

            // The third reading of each site. WELTMAN clears txtMedida2_3, so its third abdominal
            // reading is saved from an empty box.
            model.PeitoralMedida3 = Convert.ToSingle(txtMedida1_3.GetIntegerText(true));
            model.AbdominalMedida3 = Convert.ToSingle(txtMedida2_3.GetIntegerText(true));
            model.CoxaMedida3 = Convert.ToSingle(txtMedida3_3.GetIntegerText(true));
            model.TricipitalMedida3 = Convert.ToSingle(txtMedida4_3.GetIntegerText(true));
            model.SupraIliacaMedida3 = Convert.ToSingle(txtMedida5_3.GetIntegerText(true));
            model.SubEscapularMedida3 = Convert.ToSingle(txtMedida6_3.GetIntegerText(true));
            model.AxilarMedialMedida3 = Convert.ToSingle(txtMedida7_3.GetIntegerText(true));
            model.PanturrilhaMedida3 = Convert.ToSingle(txtMedida8_3.GetIntegerText(true));

            // Unlike the individual readings, the averages are read as Single values from the
            // txtMedia boxes.
            model.PeitoralMedia = txtMedia1.GetSingleText(true);
            model.AbdominalMedia = txtMedia2.GetSingleText(true);
            model.CoxaMedia = txtMedia3.GetSingleText(true);
            model.TricipitalMedia = txtMedia4.GetSingleText(true);
            model.SupraIliacaMedia = txtMedia5.GetSingleText(true);
            model.SubEscapularMedia = txtMedia6.GetSingleText(true);
            model.AxilarMedialMedia = txtMedia7.GetSingleText(true);
            model.PanturrilhaMedia = txtMedia8.GetSingleText(true);

            // IMC is taken from the text box, so the saved value is the formatted one from
            // CalcularReferencias, not the unrounded IMC property.
            model.Imc = txtImc.GetSingleText(true);

            // The seven band texts are stored in order from the best band (Fx0) to the worst
            // (Fx6), as CalcularReferencias built them.
            model.GorduraFx0 = lblExcelente.Text;
            model.GorduraFx1 = lblBom.Text;
            model.GorduraFx2 = lblAcimaMedia.Text;
            model.GorduraFx3 = lblMedia.Text;
            model.GorduraFx4 = lblAbaixoMedia.Text;
            model.GorduraFx5 = lblRuim.Text;
            model.GorduraFx6 = lblMuitoRuim.Text;

            return model;
        }

        //----------------------------------------------------------------------------
        public void CalcularReferencias()
        {
            // Altura and its format are read once so that IMC, the height label and the formula
            // text all use the same value.
            var altura = Altura;
            var alturaFormat = AlturaFormat;
            // A zero height would make the divisor zero, so the next step divides by 1 instead and
            // IMC then equals Peso. For example, Peso 70 and Altura 1.75 give 3.0625 and an IMC of
            // about 22.86.
            var alturaQuadrado = Convert.ToSingle(altura * altura);

            //------------------------------------------------------------------------
            // IMC
            IMC = Peso / (alturaQuadrado != 0 ? alturaQuadrado : 1);

            //------------------------------------------------------------------------
            // Referência da faixa etária do aluno
            if (Sexo == "M")
            {
                // The age ranges follow each other with no gap. Ages below 18 also take the first
                // branch.
                lblRefProg.Text = "* Homem ";
                if (Idade <= 25)
                {
                    FaixaPctGordura = FaixaEtariaH_18_25;
                    lblRefProg.Text += "até 25 anos";
                }
                else if (Idade > 25 && Idade <= 35)
                {
                    FaixaPctGordura = FaixaEtariaH_26_35;
                    lblRefProg.Text += "de 26 a 35 anos";
                }
                else if (Idade > 35 && Idade <= 45)
                {
                    FaixaPctGordura = FaixaEtariaH_36_45;
                    lblRefProg.Text += "de 36 a 45 anos";
                }
                else if (Idade > 45 && Idade <= 55)
                {
                    FaixaPctGordura = FaixaEtariaH_46_55;
                    lblRefProg.Text += "de 46 a 55 anos";
                }
                else if (Idade > 55)
                {
                    // Every age above 55, including ages over 65, uses the 56–65 array.
                    FaixaPctGordura = FaixaEtariaH_56_65;
                    lblRefProg.Text += "acima de 55 anos";
                }
            }
            else
            {
                // Any Sexo other than "M", including null or empty, takes this branch.
                lblRefProg.Text = "* Mulher de ";
                if (Idade <= 25)
                {
                    FaixaPctGordura = FaixaEtariaM_18_25;
                    lblRefProg.Text += "até 25 anos";
                }
                else if (Idade > 25 && Idade <= 35)
                {
                    FaixaPctGordura = FaixaEtariaM_26_35;
                    lblRefProg.Text += "de 26 a 35 anos";
                }
                else if (Idade > 35 && Idade <= 45)
                {
                    FaixaPctGordura = FaixaEtariaM_36_45;
                    lblRefProg.Text += "de 36 a 45 anos";
                }
                else if (Idade > 45 && Idade <= 55)
                {
                    FaixaPctGordura = FaixaEtariaM_46_55;
                    lblRefProg.Text += "de 46 a 55 anos";
                }
                else if (Idade > 55)
                {
                    FaixaPctGordura = FaixaEtariaM_56_65;
                    lblRefProg.Text += "acima de 55 anos";
                }
            }

            // Index 1 of the band array is the ideal percentage, and the labels below read indices
            // 0 to 5. The array therefore needs at least six entries.
            lblGorduraPctIdeal.Text = string.Format("{0:0.0}", FaixaPctGordura[1]);

            // Each band starts 0.1 above the previous upper limit, so the displayed ranges never
            // overlap. For example, [0]=10 and [1]=14 give "Até 10.0%" and "10.1 a 14.0%".
            lblExcelente.Text = "Até " + string.Format("{0:0.0}", FaixaPctGordura[0]) + "%";
            lblBom.Text = string.Format("{0:0.0}", FaixaPctGordura[0] + 0.1f) + " a " + string.Format("{0:0.0}", FaixaPctGordura[1]) + "%";
            lblAcimaMedia.Text = string.Format("{0:0.0}", FaixaPctGordura[1] + 0.1f) + " a " + string.Format("{0:0.0}", FaixaPctGordura[2]) + "%";
            lblMedia.Text = string.Format("{0:0.0}", FaixaPctGordura[2] + 0.1f) + " a " + string.Format("{0:0.0}", FaixaPctGordura[3]) + "%";
            lblAbaixoMedia.Text = string.Format("{0:0.0}", FaixaPctGordura[3] + 0.1f) + " a " + string.Format("{0:0.0}", FaixaPctGordura[4]) + "%";
            lblRuim.Text = string.Format("{0:0.0}", FaixaPctGordura[4] + 0.1f) + " a " + string.Format("{0:0.0}", FaixaPctGordura[5]) + "%";
            // The last band is open-ended, starting 0.1 above index 5.
            lblMuitoRuim.Text = "Acima " + string.Format("{0:0.0}", FaixaPctGordura[5] + 0.1f) + "%";

            //------------------------------------------------------------------------
            // IMC
            txtImc.Text = string.Format(TextFormat, IMC);
            // Salvar concatenates these two label texts into ReferProtocolo for non-type-1
            // protocols.
            lblPeso.Text = "Peso: " + string.Format(TextFormat, Peso) + "kg";
            lblAltura.Text = "Altura: " + string.Format(alturaFormat, altura) + " (m)";
            // The {peso} and {altura_quadrado} placeholders are literal tokens swapped in with
            // Replace. The string never goes through string.Format, so the braces are not format
            // items.
            lblImcInfo.Text = "(Kg/m² = Peso {peso} / Altura² {altura_quadrado})";
            lblImcInfo.Text = lblImcInfo.Text.Replace("{peso}", string.Format(TextFormat, Peso));
            // The squared height uses the height format, e.g. 3.0625 for 1.75 m, shown with
            // however many decimals AlturaFormat keeps.
            lblImcInfo.Text = lblImcInfo.Text.Replace("{altura_quadrado}", string.Format(alturaFormat, alturaQuadrado));

            // All twelve class labels are reset to transparent with black text first, so only the
            // current class pair stays coloured after a recalculation.
            var labelsIMC = new[] { lblBaixoPeso, lblBaixoPesoCol, lblPesoNormal, lblPesoNormalCol, lblPreObeso, lblPreObesoCol, lblObeso1, lblObeso1Col, lblObeso2, lblObeso2Col, lblObeso3, lblObeso3Col };
            foreach (LabelCustomCmp lbIMC in labelsIMC)
            {
                LabelCmp lblIMC = lbIMC;
                lblIMC.BackColor = System.Drawing.Color.Transparent;
                lblIMC.ForeColor = System.Drawing.Color.Black;
            }

            // The upper bounds are inclusive, so an IMC equal to FaixaIMC[1] counts as normal
            // weight. FaixaIMC needs at least five thresholds.
            if (IMC <= FaixaIMC[0])
            {
                lblBaixoPeso.BackColor = System.Drawing.Color.Khaki;
                lblBaixoPeso.ForeColor = System.Drawing.Color.Black;
                lblBaixoPesoCol.BackColor = System.Drawing.Color.Khaki;
                lblBaixoPesoCol.ForeColor = System.Drawing.Color.Black;
            }
            else if (IMC > FaixaIMC[0] && IMC <= FaixaIMC[1])
            {
                lblPesoNormal.BackColor = System.Drawing.Color.LightGreen;
                lblPesoNormal.ForeColor = System.Drawing.Color.Black;
                lblPesoNormalCol.BackColor = System.Drawing.Color.LightGreen;
                lblPesoNormalCol.ForeColor = System.Drawing.Color.Black;
            }
            else if (IMC > FaixaIMC[1] && IMC <= FaixaIMC[2])
            {
                lblPreObeso.BackColor = System.Drawing.Color.Khaki;
                lblPreObeso.ForeColor = System.Drawing.Color.Black;
                lblPreObesoCol.BackColor = System.Drawing.Color.Khaki;
                lblPreObesoCol.ForeColor = System.Drawing.Color.Black;
            }
            else if (IMC > FaixaIMC[2] && IMC <= FaixaIMC[3])
            {
                lblObeso1.BackColor = System.Drawing.Color.Yellow;
                lblObeso1.ForeColor = System.Drawing.Color.Black;
                lblObeso1Col.BackColor = System.Drawing.Color.Yellow;
                lblObeso1Col.ForeColor = System.Drawing.Color.Black;
            }
            else if (IMC > FaixaIMC[3] && IMC <= FaixaIMC[4])
            {
                lblObeso2.BackColor = System.Drawing.Color.DarkOrange;
                lblObeso2.ForeColor = System.Drawing.Color.Black;
                lblObeso2Col.BackColor = System.Drawing.Color.DarkOrange;
                lblObeso2Col.ForeColor = System.Drawing.Color.Black;
            }
            else if (IMC > FaixaIMC[4])
            {
                // Only the highest class uses white text, because its background is red.
                lblObeso3.BackColor = System.Drawing.Color.Red;
                lblObeso3.ForeColor = System.Drawing.Color.White;
                lblObeso3Col.BackColor = System.Drawing.Color.Red;
                lblObeso3Col.ForeColor = System.Drawing.Color.White;
            }
        }

        //----------------------------------------------------------------------------
        private void ConfigurarProtocolo()
        {
            // Every reading box is disabled first, so switching protocol leaves no box from the
            // previous protocol enabled. Their texts are not cleared.
            var textBoxes = new[] { txtMedida1_1, txtMedida1_2, txtMedida1_3, txtMedida2_1, txtMedida2_2, txtMedida2_3,
                                    txtMedida3_1, txtMedida3_2, txtMedida3_3, txtMedida4_1, txtMedida4_2, txtMedida4_3,
                                    txtMedida5_1, txtMedida5_2, txtMedida5_3, txtMedida6_1, txtMedida6_2, txtMedida6_3,
                                    txtMedida7_1, txtMedida7_2, txtMedida7_3, txtMedida8_1, txtMedida8_2, txtMedida8_3 };
            foreach (var cr in textBoxes)
            {
                cr.Enabled = false;
            }

            var protocoloEnm = AvaliacaoCompCorporalProtocoloEnm.NULL_VALUE;
            // Index 0 and a missing selection (-1) both map to NULL_VALUE, so no fields are enabled and
            // the prognosis is calculated for NULL_VALUE.
            if (cmbProtocolo.SelectedIndex >= 1)
                protocoloEnm = (AvaliacaoCompCorporalProtocoloEnm)cmbProtocolo.SelectedIndex;

            // The BIOIMPEDANCIA protocol shows the fat-reference group instead of the circumference
            // group. It enables no skinfold fields.
            if (protocoloEnm == AvaliacaoCompCorporalProtocoloEnm.BIOIMPEDANCIA)
            {
                grpReferenciaGordura.BringToFront();
            }
            else
            {
                // Every protocol except BIOIMPEDANCIA, including NULL_VALUE, shows the
                // circumference group.
                grpCircunferencia.BringToFront();

                if (protocoloEnm == AvaliacaoCompCorporalProtocoloEnm.GUEDES)
                {
                    if (Sexo == "M")
                    {
                        // GUEDES for men enables abdominal, triceps and suprailiac (sites 2, 4 and
                        // 5).
                        var controls = new[] { txtMedida2_1, txtMedida2_2, txtMedida2_3, txtMedida4_1, txtMedida4_2, txtMedida4_3,
                                             txtMedida5_1, txtMedida5_2, txtMedida5_3
                                           };
                        foreach (var control in controls)
                        {
                            control.Enabled = true;
                        }
                    }
                    else
                    {
                        // GUEDES for any Sexo other than "M" enables thigh, suprailiac and
                        // subscapular (sites 3, 5 and 6).
                        var controls = new[] { txtMedida3_1, txtMedida3_2, txtMedida3_3, txtMedida5_1, txtMedida5_2, txtMedida5_3,
                                             txtMedida6_1, txtMedida6_2, txtMedida6_3
                                           };
                        foreach (var control in controls)
                        {
                            control.Enabled = true;
                        }
                    }
                }
                else if (protocoloEnm == AvaliacaoCompCorporalProtocoloEnm.POLLOCK_3_DOBRAS)
                {
                    // Men: chest, abdomen and thigh; women: thigh, triceps and suprailiac.
                    var controls = Sexo == "M" ? new[] { txtMedida1_1, txtMedida1_2, txtMedida1_3, txtMedida2_1, txtMedida2_2, txtMedida2_3,
                                         txtMedida3_1, txtMedida3_2, txtMedida3_3 } :
                                       new[] { txtMedida3_1, txtMedida3_2, txtMedida3_3, txtMedida4_1, txtMedida4_2, txtMedida4_3,
                                         txtMedida5_1, txtMedida5_2, txtMedida5_3
                                       };
                    foreach (var control in controls)
                    {
                        control.Enabled = true;
                    }
                }
                else if (protocoloEnm == AvaliacaoCompCorporalProtocoloEnm.POLLOCK_7_DOBRAS)
                {
                    // POLLOCK_7_DOBRAS enables sites 1 to 7 and leaves the calf (site 8) disabled.
                    var controls = new[] { txtMedida1_1, txtMedida1_2, txtMedida1_3, txtMedida2_1, txtMedida2_2, txtMedida2_3,
                                         txtMedida3_1, txtMedida3_2, txtMedida3_3, txtMedida4_1, txtMedida4_2, txtMedida4_3,
                                         txtMedida5_1, txtMedida5_2, txtMedida5_3, txtMedida6_1, txtMedida6_2, txtMedida6_3,
                                         txtMedida7_1, txtMedida7_2, txtMedida7_3
                                       };
                    foreach (var control in controls)
                    {
                        control.Enabled = true;
                    }
                }
                else if (protocoloEnm == AvaliacaoCompCorporalProtocoloEnm.BOILEAU)
                {
                    // BOILEAU enables only triceps and subscapular (sites 4 and 6).
                    var controls = new[] { txtMedida4_1, txtMedida4_2, txtMedida4_3, txtMedida6_1, txtMedida6_2, txtMedida6_3
                                       };
                    foreach (var control in controls)
                    {
                        control.Enabled = true;
                    }
                }
                else if (protocoloEnm == AvaliacaoCompCorporalProtocoloEnm.WELTMAN)
                {
                    grpCircunferencia.BringToFront();

                    // Only the first two abdominal readings are enabled. The third is emptied
                    // before CalcularMediaMedida runs for txtMedia2, so the average is recomputed
                    // with that box blank.
                    txtMedida2_1.Enabled = true;
                    txtMedida2_2.Enabled = true;
                    txtMedida2_3.Text = "";
                    CalcularMediaMedida(txtMedia2);
                }
                else if (protocoloEnm == AvaliacaoCompCorporalProtocoloEnm.FAULKNER)
                {
                    // FAULKNER enables abdominal, triceps, suprailiac and subscapular (sites 2, 4,
                    // 5 and 6).
                    var controls = new[] { txtMedida2_1, txtMedida2_2, txtMedida2_3, txtMedida4_1, txtMedida4_2, txtMedida4_3,
                                         txtMedida5_1, txtMedida5_2, txtMedida5_3, txtMedida6_1, txtMedida6_2, txtMedida6_3
                                       };
                    foreach (var control in controls)
                    {
                        control.Enabled = true;
                    }
                }
            }

            // The prognosis is recalculated after the fields change, for the resolved protocol,
            // even when that is NULL_VALUE.
            CalcularPrognostico(protocoloEnm);
        }
    }
}
