/*
 * Picks age and sex reference thresholds for three neuromotor tests, shows them as score bands,
 * and highlights the band that matches each entered result. It also drives an eight-test
 * flexibility grid where each test has five clickable point boxes. CalcularReferencias stores the
 * chosen thresholds in the FaixaEtaria_FlexBraco, FaixaEtaria_FlexAbd and FaixaEtaria_FlexSA
 * fields, and CalculaFlexaoBraco, CalculaFlexaoAbd and CalculaFlexaoSA read them back. So
 * CalcularReferencias has to run after Sexo and Idade are known and before any classification, or
 * the bands reflect an earlier person. On the flexibility grid, a click marks one box per test,
 * writes its point value into that test's label, sums all eight labels into lblNotaFlex, and
 * passes the total to CalculaFlexiteste.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
#endregion

namespace Briviza.Gestor.Desktop.Treino.Components
{
    // MUC00ATD
    public partial class AvaliacaoNeuromotoraUsc : UserControlCmp
    {
        #region Métodos
        /// <summary>
        /// Chooses one threshold set per test from Sexo and Idade, then rewrites the band labels of
        /// all three tables. The same branch assigns all three tests, so they always share one age
        /// band. Each threshold set is read at indexes 0 to 3 as the upper limits of the Fraco,
        /// Regular, Médio and Bom bands, in rising order.
        /// </summary>
        private void CalcularReferencias()
        {
            // Builds the caption shown under all three tables, for example "* Homem de 30 a 39
            // anos".
            String strSexo = "";

            //Homem
            if (Sexo == "M")
            {
                // Only the exact string "M" selects the male tables.
                strSexo = "* Homem ";

                //Até 19 anos
                if (Idade <= 19)
                {
                    // Any age up to 19, including values below 15, uses the 15–19 tables.
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoM_15_19;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdM_15_19;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAM_15_19;

                    strSexo += "Até 19 anos";
                }
                else if (Idade > 19 && Idade <= 29)
                {
                    // Each lower bound repeats the previous upper bound, so the bands are
                    // contiguous: 19 falls in the first band and 20 in this one.
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoM_20_29;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdM_20_29;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAM_20_29;

                    strSexo += "de 20 a 29 anos";
                }
                else if (Idade > 29 && Idade <= 39)
                {
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoM_30_39;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdM_30_39;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAM_30_39;

                    strSexo += "de 30 a 39 anos";
                }
                else if (Idade > 39 && Idade <= 49)
                {
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoM_40_49;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdM_40_49;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAM_40_49;

                    strSexo += "de 40 a 49 anos";
                }
                else if (Idade > 49 && Idade <= 59)
                {
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoM_50_59;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdM_50_59;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAM_50_59;

                    strSexo += "de 50 a 59 anos";
                }
                else if (Idade > 59)
                {
                    // Every age above 59 uses the 60–69 tables, so 75 is classified as 60–69 and
                    // captioned "acima de 60 anos".
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoM_60_69;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdM_60_69;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAM_60_69;

                    strSexo += "acima de 60 anos";
                }
            }
            //Mulher
            else
            {
                // Reached for any Sexo other than exactly "M", including "m", an empty string or
                // null, so those are all classified with the female tables.
                strSexo = "* Mulher ";

                //Até 19 anos
                if (Idade <= 19)
                {
                    // The female age bands mirror the male ones and use the same boundaries.
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoF_15_19;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdF_15_19;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAF_15_19;

                    strSexo += "Até 19 anos";
                }
                else if (Idade > 19 && Idade <= 29)
                {
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoF_20_29;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdF_20_29;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAF_20_29;

                    strSexo += "de 20 a 29 anos";
                }
                else if (Idade > 29 && Idade <= 39)
                {
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoF_30_39;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdF_30_39;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAF_30_39;

                    strSexo += "de 30 a 39 anos";
                }
                else if (Idade > 39 && Idade <= 49)
                {
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoF_40_49;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdF_40_49;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAF_40_49;

                    strSexo += "de 40 a 49 anos";
                }
                else if (Idade > 49 && Idade <= 59)
                {
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoF_50_59;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdF_50_59;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAF_50_59;

                    strSexo += "de 50 a 59 anos";
                }
                else if (Idade > 59)
                {
                    FaixaEtaria_FlexBraco = FaixaEtaria_FlexBracoF_60_69;
                    FaixaEtaria_FlexAbd = FaixaEtaria_FlexAbdF_60_69;
                    FaixaEtaria_FlexSA = FaixaEtaria_FlexSAF_60_69;

                    strSexo += "acima de 60 anos";
                }
            }

            //Flexão de Braço
            lblFlexBracoFraco.Text = "Até " + Convert.ToString(FaixaEtaria_FlexBraco[0]);
            // Each band starts one above the previous limit. With thresholds {10, 20, 30, 40} this
            // gives "Até 10", "De 11 a 20", "De 21 a 30" and "De 31 a 40", which matches the <=
            // and > tests in CalculaFlexaoBraco.
            lblFlexBracoRegular.Text = "De " + Convert.ToString(FaixaEtaria_FlexBraco[0] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexBraco[1]);
            lblFlexBracoMedio.Text = "De " + Convert.ToString(FaixaEtaria_FlexBraco[1] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexBraco[2]);
            lblFlexBracoBom.Text = "De " + Convert.ToString(FaixaEtaria_FlexBraco[2] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexBraco[3]);
            lblFlexBracoExcel.Text = "Acima de " + Convert.ToString(FaixaEtaria_FlexBraco[3] + 1);
            // The same age and sex caption is repeated under each of the three tables.
            lblFlexBracoFaixaEtaria.Text = strSexo;

             //Flexão de Abdominal
            lblFlexAbdFraco.Text = "Até " + Convert.ToString(FaixaEtaria_FlexAbd[0]);
            // Built the same way as the arm table, from the abdominal thresholds.
            lblFlexAbdRegular.Text = "De " + Convert.ToString(FaixaEtaria_FlexAbd[0] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexAbd[1]);
            lblFlexAbdMedio.Text = "De " + Convert.ToString(FaixaEtaria_FlexAbd[1] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexAbd[2]);
            lblFlexAbdBom.Text = "De " + Convert.ToString(FaixaEtaria_FlexAbd[2] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexAbd[3]);
            lblFlexAbdExcel.Text = "Acima de " + Convert.ToString(FaixaEtaria_FlexAbd[3] + 1);
            lblFlexAbdFaixaEtaria.Text = strSexo;

            //Sentar e Alcançar
            lblFlexSAFraco.Text = "Até " + Convert.ToString(FaixaEtaria_FlexSA[0]);
            // Built the same way as the arm table, from the sit-and-reach thresholds.
            lblFlexSARegular.Text = "De " + Convert.ToString(FaixaEtaria_FlexSA[0] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexSA[1]);
            lblFlexSAMedio.Text = "De " + Convert.ToString(FaixaEtaria_FlexSA[1] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexSA[2]);
            lblFlexSABom.Text = "De " + Convert.ToString(FaixaEtaria_FlexSA[2] + 1) + " a " + Convert.ToString(FaixaEtaria_FlexSA[3]);
            lblFlexSAExcel.Text = "Acima de " + Convert.ToString(FaixaEtaria_FlexSA[3] + 1);
            lblFlexSAFaixaEtaria.Text = strSexo;
        }

        /// <summary>
        /// Classifies the arm repetition count against FaixaEtaria_FlexBraco and colours the
        /// matching band label and its column label. Convert.ToInt16 throws if GetIntegerText
        /// returns text that is not a number or lies outside the Int16 range.
        /// </summary>
        private void CalculaFlexaoBraco()
        {
            //Resetar as classificações
            LabelCmp[] lbls =
            {
                lblFlexBracoFraco, lblFlexBracoFracoCol,
                lblFlexBracoRegular, lblFlexBracoRegularCol,
                lblFlexBracoMedio, lblFlexBracoMedioCol,
                lblFlexBracoBom, lblFlexBracoBomCol,
                lblFlexBracoExcel, lblFlexBracoExcelCol,
            };
            // Clears all ten labels first, so only the current band stays highlighted when the
            // value is entered again.
            foreach (LabelCmp l in lbls)
            {
                l.BackColor = Color.Transparent;
                l.ForeColor = Color.Black;
            }

            //Calcular
            Int16 Repeticoes = Convert.ToInt16(txtFlexBracoRepet.GetIntegerText(true));

            //Fraco
            if (Repeticoes <= FaixaEtaria_FlexBraco[0])
            {
                // The checks run from the lowest band up, and the first band whose limit the count
                // does not exceed wins. With {10, 20, 30, 40} and 25 repetitions, 25 > 10 and 25 >
                // 20 but 25 <= 30, so Médio is shown in yellow.
                lblFlexBracoFraco.BackColor = Color.Red;
                lblFlexBracoFraco.ForeColor = Color.White;
                lblFlexBracoFracoCol.BackColor = Color.Red;
                lblFlexBracoFracoCol.ForeColor = Color.White;
            }
            //Regular
            else if (Repeticoes > FaixaEtaria_FlexBraco[0] && Repeticoes <= FaixaEtaria_FlexBraco[1])
            {
                // Khaki marks counts above index 0 and up to index 1, for example 11 to 20.
                lblFlexBracoRegular.BackColor = Color.Khaki;
                lblFlexBracoRegular.ForeColor = Color.Black;
                lblFlexBracoRegularCol.BackColor = Color.Khaki;
                lblFlexBracoRegularCol.ForeColor = Color.Black;
            }
            //Médio
            else if (Repeticoes > FaixaEtaria_FlexBraco[1] && Repeticoes <= FaixaEtaria_FlexBraco[2])
            {
                lblFlexBracoMedio.BackColor = Color.Yellow;
                lblFlexBracoMedio.ForeColor = Color.Black;
                lblFlexBracoMedioCol.BackColor = Color.Yellow;
                lblFlexBracoMedioCol.ForeColor = Color.Black;
            }
            //Bom
            else if (Repeticoes > FaixaEtaria_FlexBraco[2] && Repeticoes <= FaixaEtaria_FlexBraco[3])
            {
                // Bom and Excelente share LightGreen, so the two top bands are told apart only by
                // which label is lit.
                lblFlexBracoBom.BackColor = Color.LightGreen;
                lblFlexBracoBom.ForeColor = Color.Black;
                lblFlexBracoBomCol.BackColor = Color.LightGreen;
                lblFlexBracoBomCol.ForeColor = Color.Black;
            }
            //Excelente
            else if (Repeticoes > FaixaEtaria_FlexBraco[3])
            {
                // Any count above index 3 lands here, so every value reaches exactly one of the
                // five branches.
                lblFlexBracoExcel.BackColor = Color.LightGreen;
                lblFlexBracoExcel.ForeColor = Color.Black;
                lblFlexBracoExcelCol.BackColor = Color.LightGreen;
                lblFlexBracoExcelCol.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Same reset, classify and colour scheme as CalculaFlexaoBraco, applied to the abdominal
        /// count and FaixaEtaria_FlexAbd.
        /// </summary>
        private void CalculaFlexaoAbd()
        {
            //Resetar as classificações
            LabelCmp[] lbls =
            {
                lblFlexAbdFraco, lblFlexAbdFracoCol,
                lblFlexAbdRegular, lblFlexAbdRegularCol,
                lblFlexAbdMedio, lblFlexAbdMedioCol,
                lblFlexAbdBom, lblFlexAbdBomCol,
                lblFlexAbdExcel, lblFlexAbdExcelCol,
            };
            // Resetting all ten labels keeps a previous abdominal highlight from staying lit.
            foreach (LabelCmp l in lbls)
            {
                l.BackColor = Color.Transparent;
                l.ForeColor = Color.Black;
            }

            //Calcular
            Int16 Repeticoes = Convert.ToInt16(txtFlexAbdRepet.GetIntegerText(true));

            //Fraco
            if (Repeticoes <= FaixaEtaria_FlexAbd[0])
            {
                // With {10, 20, 30, 40}, a count of 10 stays Fraco because the comparison is <=.
                lblFlexAbdFraco.BackColor = Color.Red;
                lblFlexAbdFraco.ForeColor = Color.White;
                lblFlexAbdFracoCol.BackColor = Color.Red;
                lblFlexAbdFracoCol.ForeColor = Color.White;
            }
            //Regular
            else if (Repeticoes > FaixaEtaria_FlexAbd[0] && Repeticoes <= FaixaEtaria_FlexAbd[1])
            {
                lblFlexAbdRegular.BackColor = Color.Khaki;
                lblFlexAbdRegular.ForeColor = Color.Black;
                lblFlexAbdRegularCol.BackColor = Color.Khaki;
                lblFlexAbdRegularCol.ForeColor = Color.Black;
            }
            //Médio
            else if (Repeticoes > FaixaEtaria_FlexAbd[1] && Repeticoes <= FaixaEtaria_FlexAbd[2])
            {
                lblFlexAbdMedio.BackColor = Color.Yellow;
                lblFlexAbdMedio.ForeColor = Color.Black;
                lblFlexAbdMedioCol.BackColor = Color.Yellow;
                lblFlexAbdMedioCol.ForeColor = Color.Black;
            }
            //Bom
            else if (Repeticoes > FaixaEtaria_FlexAbd[2] && Repeticoes <= FaixaEtaria_FlexAbd[3])
            {
                lblFlexAbdBom.BackColor = Color.LightGreen;
                lblFlexAbdBom.ForeColor = Color.Black;
                lblFlexAbdBomCol.BackColor = Color.LightGreen;
                lblFlexAbdBomCol.ForeColor = Color.Black;
            }
            //Excelente
            else if (Repeticoes > FaixaEtaria_FlexAbd[3])
            {
                lblFlexAbdExcel.BackColor = Color.LightGreen;
                lblFlexAbdExcel.ForeColor = Color.Black;
                lblFlexAbdExcelCol.BackColor = Color.LightGreen;
                lblFlexAbdExcelCol.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Same scheme for sit-and-reach. The reach is read from txtFlexSAAlcance as an integer and
        /// compared against FaixaEtaria_FlexSA.
        /// </summary>
        private void CalculaFlexaoSA()
        {
            //Resetar as classificações
            LabelCmp[] lbls =
            {
                lblFlexSAFraco, lblFlexSAFracoCol,
                lblFlexSARegular, lblFlexSARegularCol,
                lblFlexSAMedio, lblFlexSAMedioCol,
                lblFlexSABom, lblFlexSABomCol,
                lblFlexSAExcel, lblFlexSAExcelCol,
            };
            // Clears every sit-and-reach label before one band is highlighted.
            foreach (LabelCmp l in lbls)
            {
                l.BackColor = Color.Transparent;
                l.ForeColor = Color.Black;
            }

            //Calcular
            Int16 Repeticoes = Convert.ToInt16(txtFlexSAAlcance.GetIntegerText(true));

            //Fraco
            if (Repeticoes <= FaixaEtaria_FlexSA[0])
            {
                // A reach at or below index 0 is Fraco, shown as white text on red.
                lblFlexSAFraco.BackColor = Color.Red;
                lblFlexSAFraco.ForeColor = Color.White;
                lblFlexSAFracoCol.BackColor = Color.Red;
                lblFlexSAFracoCol.ForeColor = Color.White;
            }
            //Regular
            else if (Repeticoes > FaixaEtaria_FlexSA[0] && Repeticoes <= FaixaEtaria_FlexSA[1])
            {
                lblFlexSARegular.BackColor = Color.Khaki;
                lblFlexSARegular.ForeColor = Color.Black;
                lblFlexSARegularCol.BackColor = Color.Khaki;
                lblFlexSARegularCol.ForeColor = Color.Black;
            }
            //Médio
            else if (Repeticoes > FaixaEtaria_FlexSA[1] && Repeticoes <= FaixaEtaria_FlexSA[2])
            {
                lblFlexSAMedio.BackColor = Color.Yellow;
                lblFlexSAMedio.ForeColor = Color.Black;
                lblFlexSAMedioCol.BackColor = Color.Yellow;
                lblFlexSAMedioCol.ForeColor = Color.Black;
            }
            //Bom
            else if (Repeticoes > FaixaEtaria_FlexSA[2] && Repeticoes <= FaixaEtaria_FlexSA[3])
            {
                lblFlexSABom.BackColor = Color.LightGreen;
                lblFlexSABom.ForeColor = Color.Black;
                lblFlexSABomCol.BackColor = Color.LightGreen;
                lblFlexSABomCol.ForeColor = Color.Black;
            }
            //Excelente
            else if (Repeticoes > FaixaEtaria_FlexSA[3])
            {
                // A reach above index 3 is Excelente.
                lblFlexSAExcel.BackColor = Color.LightGreen;
                lblFlexSAExcel.ForeColor = Color.Black;
                lblFlexSAExcelCol.BackColor = Color.LightGreen;
                lblFlexSAExcelCol.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Restores a stored flexibility score for one test. Teste is 1 to 8, and Ponto is matched
        /// against the Tag of that test's five boxes. Values of Teste outside 1 to 8 make the list
        /// indexers throw. Other boxes in the row are left as they are.
        /// </summary>
        private void CarregaFlexiteste(Int16 Teste, Int16 Ponto)
        {
            // Converts the 1-based test number to a list index, so test 1 uses pcts[0] and
            // lbls[0].
            Teste--;

            //Agrupar controles
            List<PictureBoxCustomCmp[]> pcts = new List<PictureBoxCustomCmp[]>();
            // One row per test, with the five boxes in Limite0 to Limite4 order.
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste1Limite0, pctTeste1Limite1, pctTeste1Limite2, pctTeste1Limite3, pctTeste1Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste2Limite0, pctTeste2Limite1, pctTeste2Limite2, pctTeste2Limite3, pctTeste2Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste3Limite0, pctTeste3Limite1, pctTeste3Limite2, pctTeste3Limite3, pctTeste3Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste4Limite0, pctTeste4Limite1, pctTeste4Limite2, pctTeste4Limite3, pctTeste4Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste5Limite0, pctTeste5Limite1, pctTeste5Limite2, pctTeste5Limite3, pctTeste5Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste6Limite0, pctTeste6Limite1, pctTeste6Limite2, pctTeste6Limite3, pctTeste6Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste7Limite0, pctTeste7Limite1, pctTeste7Limite2, pctTeste7Limite3, pctTeste7Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste8Limite0, pctTeste8Limite1, pctTeste8Limite2, pctTeste8Limite3, pctTeste8Limite4 });

            // Score labels in the same order as the rows, so one index selects a test's boxes and
            // its label.
            List<LabelCustomCmp> lbls = new List<LabelCustomCmp>
            {
                lblTeste1Pontos, lblTeste2Pontos, lblTeste3Pontos, lblTeste4Pontos, lblTeste5Pontos, lblTeste6Pontos, lblTeste7Pontos, lblTeste8Pontos
            };

            //Preencher
            foreach (PictureBoxCustomCmp pct in pcts[Teste])
            {
                // Convert.ToInt16 of a null Tag gives 0, so a box without a Tag matches a Ponto of
                // 0. Only the first matching box is marked.
                if (Convert.ToInt16(pct.Tag) == Ponto)
                {
                    pct.BackColor = Color.Gainsboro;
                    break;
                }
            }

            // The label is set to Ponto even when no box in the row matched it.
            lbls[Teste].Text = Convert.ToString(Ponto);
        }

        /// <summary>
        /// Click handler logic for one flexibility box. It toggles pct within test Teste (1 to 8),
        /// writes the box's value into lbl, then recomputes the total. lbl is expected to be the
        /// score label of the same test, because the sum reads all eight labels.
        /// </summary>
        private void PreencherFlexiteste(Int16 Teste, PictureBoxCustomCmp pct, LabelCustomCmp lbl)
        {
            // Same 1-based to 0-based conversion as in CarregaFlexiteste.
            Teste--;

            //Agrupar controles
            List<PictureBoxCustomCmp[]> pcts = new List<PictureBoxCustomCmp[]>();
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste1Limite0, pctTeste1Limite1, pctTeste1Limite2, pctTeste1Limite3, pctTeste1Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste2Limite0, pctTeste2Limite1, pctTeste2Limite2, pctTeste2Limite3, pctTeste2Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste3Limite0, pctTeste3Limite1, pctTeste3Limite2, pctTeste3Limite3, pctTeste3Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste4Limite0, pctTeste4Limite1, pctTeste4Limite2, pctTeste4Limite3, pctTeste4Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste5Limite0, pctTeste5Limite1, pctTeste5Limite2, pctTeste5Limite3, pctTeste5Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste6Limite0, pctTeste6Limite1, pctTeste6Limite2, pctTeste6Limite3, pctTeste6Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste7Limite0, pctTeste7Limite1, pctTeste7Limite2, pctTeste7Limite3, pctTeste7Limite4 });
            pcts.Add(new PictureBoxCustomCmp[] { pctTeste8Limite0, pctTeste8Limite1, pctTeste8Limite2, pctTeste8Limite3, pctTeste8Limite4 });

            // Clears the other boxes in the row so that at most one per test is selected. pct is
            // skipped here so its current colour can decide the toggle below.
            foreach (PictureBoxCustomCmp p in pcts[Teste])
            {
                // Matching is by control Name, so pct must carry its own row box's name to be
                // skipped.
                if (p.Name != pct.Name)
                {
                    p.BackColor = Color.Transparent;   
                }
            }

            //Destacar
            if (pct.BackColor == Color.Gainsboro)
            {
                // A second click on an already selected box clears it and empties the label, so
                // that test adds nothing to the sum.
                pct.BackColor = Color.Transparent;
                lbl.Text = "";
            }
            else
            {
                // Gainsboro is the selection marker that both this method and CarregaFlexiteste
                // use.
                pct.BackColor = Color.Gainsboro;
                Object o;
                // The box's Tag is its point value. With a null Tag the label is emptied, so the
                // selected box still adds nothing to the sum.
                o = pct.Tag;
                if (o != null)
                {
                    lbl.Text = Convert.ToString(o);
                }
                else
                {
                    lbl.Text = "";
                }
            }            

            //Somar Tudo
            List<LabelCustomCmp> lbls = new List<LabelCustomCmp>
            {
                lblTeste1Pontos, lblTeste2Pontos, lblTeste3Pontos, lblTeste4Pontos, lblTeste5Pontos, lblTeste6Pontos, lblTeste7Pontos, lblTeste8Pontos
            };
            // Empty labels are skipped. Labels "2", "3" and "1" with five empty ones give 6. Any
            // non-numeric label text would make Convert.ToInt16 throw.
            Int16 Soma = 0;
            foreach (LabelCustomCmp l in lbls)
            {
                if (!String.IsNullOrEmpty(l.Text))
                {
                    Soma += Convert.ToInt16(l.Text);
                }
            }
            // Shows the total of all eight tests, and the same total is then passed to
            // CalculaFlexiteste.
            lblNotaFlex.Text = Convert.ToString(Soma);

            //Calcular Flexiteste
            CalculaFlexiteste(Soma);
        }
        #endregion

    }
}
