/*
 * Collects a student's body circumference and bone-width measurements, derives two risk readings
 * from them (waist-to-hip ratio and abdominal circumference) and returns everything as an
 * AlunoAvaliacaoPerimetriaPst. Carregar keeps the student and evaluation, picks the threshold
 * tables, either from the saved band index or from the student's age and sex, and fills the text
 * boxes. The KeyUp handlers then recompute and recolour the band labels as the user types. Salvar
 * reads the boxes and labels back into the evaluation object. The state shared between steps lives
 * in the FaixaRisco and FaixaRiscoMetab fields and in the label Tags, which hold thresholds and
 * the chosen band index. The calculations therefore depend on Carregar having set them first.
 */
#region

using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Drawing;
using System.Collections.Generic;

#endregion

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoPerimetriaUsc : UserControlCmp
    {
        #region Atributos

        /// <summary>
        /// Two-decimal pattern shared by the ratio display, the band label texts and the
        /// circumference display, so they round identically.
        /// </summary>
        readonly string
            FaixaFormat = "{0:##0.00}";

        /// <summary>
        /// Three ascending waist-to-hip cut-offs per sex and age bracket: [0] ends Baixo, [1] ends
        /// Moderado, [2] ends Alto, and anything above [2] is Muito Alto.
        /// DefineFaixaEtariaRiscoCinturaQuadril lists them male first, then female, so the band
        /// index 0-9 selects a row.
        /// </summary>
        readonly float[]
            FaixaRiscoCintQuadrM_20_29 = new float[] { 0.83F, 0.88F, 0.94F },
            FaixaRiscoCintQuadrM_30_39 = new float[] { 0.84F, 0.91F, 0.96F },
            FaixaRiscoCintQuadrM_40_49 = new float[] { 0.88F, 0.95F, 1.00F },
            FaixaRiscoCintQuadrM_50_59 = new float[] { 0.90F, 0.96F, 1.02F },
            FaixaRiscoCintQuadrM_60_69 = new float[] { 0.91F, 0.98F, 1.03F },

            FaixaRiscoCintQuadrF_20_29 = new float[] { 0.71F, 0.77F, 0.82F },
            FaixaRiscoCintQuadrF_30_39 = new float[] { 0.72F, 0.78F, 0.84F },
            FaixaRiscoCintQuadrF_40_49 = new float[] { 0.73F, 0.79F, 0.87F },
            FaixaRiscoCintQuadrF_50_59 = new float[] { 0.74F, 0.81F, 0.88F },
            FaixaRiscoCintQuadrF_60_69 = new float[] { 0.76F, 0.83F, 0.90F };

        /// <summary>
        /// The row currently in use, set by DefineFaixaEtariaRiscoCinturaQuadril. It stays null
        /// until Carregar runs, and CalcularRiscoCinturaQuadril then skips highlighting.
        /// </summary>
        float[]
            FaixaRisco;

        /// <summary>
        /// Abdominal circumference cut-offs in cm: [0] is the upper bound below which nothing is
        /// highlighted, and [1] is where Muito Elevado starts.
        /// </summary>
        readonly short[]
            FaixaRiscoMetabM = new short[] { 94, 102 },
            FaixaRiscoMetabF = new short[] { 80, 88 };

        /// <summary>
        /// Cut-off pair chosen by DefineFaixaRiscoMetab from the student's sex.
        /// </summary>
        short[]
            FaixaRiscoMetab;

        public float
            Abdomen
        {
            get
            {
                // Parsed from the abdomen box on every read, so it reflects whatever is typed at
                // that moment.
                return FormatterHlp.FormatStringToCurrency(txtAbdomen.Text, "abdômen");
            }
        }

        /// <summary>
        /// Evaluation passed to Carregar; Salvar writes into this same instance when it is not
        /// null.
        /// </summary>
        private AlunoAvaliacaoPerimetriaPst
            AlunoAvaliacaoPerimetriaEdit;

        private AlunoPst
            AlunoEdit;

        #endregion

        #region Construtor
        public AvaliacaoPerimetriaUsc()
        {
            InitializeComponent();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Returns every band label to the "..." placeholder. Threshold Tags become 0F and the
        /// age-band and circumference Tags become -1. The FaixaRisco and FaixaRiscoMetab fields are
        /// left as they were.
        /// </summary>
        public void Preencher()
        {
            lblRiscoCinturaQuadrilBaixo.Text = "...";
            lblRiscoCinturaQuadrilModerado.Text = "...";
            lblRiscoCinturaQuadrilAlto.Text = "...";
            lblRiscoCinturaQuadrilMuitoAlto.Text = "...";
            lblRiscoCinturaQuadrilBaixo.Tag = 0F;
            lblRiscoCinturaQuadrilModerado.Tag = 0F;
            lblRiscoCinturaQuadrilAlto.Tag = 0F;
            lblRiscoCinturaQuadrilMuitoAlto.Tag = 0F;
            lblRiscoCinturaQuadrilFaixaEtaria.Text = "...";
            lblRiscoCinturaQuadrilFaixaEtaria.Tag = (int)-1;
            lblRiscoCircunfAbdminalElevado.Text = "...";
            lblRiscoCircunfAbdminalElevado.Tag = (int)-1;
            // With both circumference Tags at -1, any value of 0 or more falls into the Muito
            // Elevado branch of CalcularRiscoCircunfAbdominal until DefineFaixaRiscoMetab replaces
            // them.
            lblRiscoCircunfAbdminalMuitoElevado.Tag = (int)-1;
            lblRiscoCircunfAbdminalMuitoElevado.Text = "...";
        }

        public void Carregar(AlunoPst Aluno, AlunoAvaliacaoPerimetriaPst AlunoAvaliacaoPerimetria)
        {
            // Stored before the branch so that Salvar and the else branch below (through
            // AlunoEdit) can use them.
            this.AlunoAvaliacaoPerimetriaEdit = AlunoAvaliacaoPerimetria;
            this.AlunoEdit = Aluno;

            // An evaluation with a positive Id is treated as already saved: its measurements and
            // stored band index are shown. Anything else gets bands derived from the student's
            // current age and sex.
            if ((AlunoAvaliacaoPerimetria != null) && (AlunoAvaliacaoPerimetria.Id > 0))
            {
                txtPescoco.Text = Convert.ToString(AlunoAvaliacaoPerimetria.Pescoco);
                txtOmbro.Text = Convert.ToString(AlunoAvaliacaoPerimetria.Ombro);

                txtPeitoralInspirado.Text = Convert.ToString(AlunoAvaliacaoPerimetria.PeitoralInspirado);
                txtPeitoralNormal.Text = Convert.ToString(AlunoAvaliacaoPerimetria.Peitoral);

                txtAbdomen.Text = Convert.ToString(AlunoAvaliacaoPerimetria.Abdomen);
                txtCintura.Text = Convert.ToString(AlunoAvaliacaoPerimetria.Cintura);
                txtQuadril.Text = Convert.ToString(AlunoAvaliacaoPerimetria.Quadril);

                txtEsqBracoContraido.Text = Convert.ToString(AlunoAvaliacaoPerimetria.BracoContraidoEsq);
                txtEsqBracoRelaxado.Text = Convert.ToString(AlunoAvaliacaoPerimetria.BracoRelaxadoEsq);
                txtEsqAntebraco.Text = Convert.ToString(AlunoAvaliacaoPerimetria.AntebracoEsq);
                txtEsqPunho.Text = Convert.ToString(AlunoAvaliacaoPerimetria.PunhoEsq);
                txtEsqCoxaProximal.Text = Convert.ToString(AlunoAvaliacaoPerimetria.CoxaProximidalEsq);

                txtDirBracoContraido.Text = Convert.ToString(AlunoAvaliacaoPerimetria.BracoContraidoDir);
                txtDirBracoRelaxado.Text = Convert.ToString(AlunoAvaliacaoPerimetria.BracoRelaxadoDir);
                txtDirAntebraco.Text = Convert.ToString(AlunoAvaliacaoPerimetria.AntebracoDir);
                txtDirPunho.Text = Convert.ToString(AlunoAvaliacaoPerimetria.PunhoDir);
                txtDirCoxaProximal.Text = Convert.ToString(AlunoAvaliacaoPerimetria.CoxaProximidalDir);

                txtBiestiloide.Text = Convert.ToString(AlunoAvaliacaoPerimetria.BiestioidePunho);
                txtBimaleolar.Text = Convert.ToString(AlunoAvaliacaoPerimetria.BimaleolarTornozelo);
                txtBiepicondiloUmeral.Text = Convert.ToString(AlunoAvaliacaoPerimetria.BiepicondiloUmeralCotovelo);
                txtBiepicondiloFemural.Text = Convert.ToString(AlunoAvaliacaoPerimetria.BiepicondiloFemuralJoelho);

                // The saved band index is reused instead of recomputing it from today's age, so a
                // reloaded evaluation keeps the thresholds it was recorded with.
                this.DefineFaixaEtariaRiscoCinturaQuadril(AlunoAvaliacaoPerimetria.RiscoCinturaQuadrilFaixaEtaria);
                this.DefineFaixaRiscoMetab(Aluno.Sexo);

                // Both calculations run only after the thresholds above are set, because they read
                // FaixaRisco and the circumference label Tags.
                this.CalcularRiscoCinturaQuadril();
                this.CalcularRiscoCircunfAbdominal();
            }
            else
            {
                
                // Defaults to 0, the male 20-29 row. A Sexo other than "M" or "F" therefore keeps
                // index 0 whatever the age.
                Int16 FaixaEtaria = 0;
                Int16 Idade = Convert.ToInt16(AlunoEdit.Attributes["idade"]);
                string Sexo = AlunoEdit.Sexo;

                // Ages under 20 also land here. Males map to 0-4 and females to 5-9 by decade,
                // e.g. a 45-year-old "F" gets 7, the 40-49 female row {0.73, 0.79, 0.87}.
                if (Idade <= 29)
                {
                    if (Sexo == "M")
                    {
                        FaixaEtaria = 0;
                    }
                    else if (Sexo == "F")
                    {
                        FaixaEtaria = 5;
                    }
                }
                else if ((Idade >= 30) && (Idade <= 39))
                {
                    if (Sexo == "M")
                    {
                        FaixaEtaria = 1;
                    }
                    else if (Sexo == "F")
                    {
                        FaixaEtaria = 6;
                    }
                }
                else if ((Idade >= 40) && (Idade <= 49))
                {
                    if (Sexo == "M")
                    {
                        FaixaEtaria = 2;
                    }
                    else if (Sexo == "F")
                    {
                        FaixaEtaria = 7;
                    }
                }
                else if ((Idade >= 50) && (Idade <= 59))
                {
                    if (Sexo == "M")
                    {
                        FaixaEtaria = 3;
                    }
                    else if (Sexo == "F")
                    {
                        FaixaEtaria = 8;
                    }
                }
                else if (Idade >= 60)
                {
                    if (Sexo == "M")
                    {
                        FaixaEtaria = 4;
                    }
                    else if (Sexo == "F")
                    {
                        FaixaEtaria = 9;
                    }
                }


                // Only the bands are set here; no ratio is computed until the user types in waist
                // or hip.
                DefineFaixaEtariaRiscoCinturaQuadril(FaixaEtaria);
                DefineFaixaRiscoMetab(Sexo);
            }
        }

        /// <summary>
        /// Selects the threshold row by band index and writes the age caption and the four range
        /// texts. A value outside 0-9 makes the list indexer throw.
        /// </summary>
        private void DefineFaixaEtariaRiscoCinturaQuadril(Int16 FaixaEtaria)
        {
            List<float[]> FaixasRisco = new List<float[]>() { FaixaRiscoCintQuadrM_20_29,
                FaixaRiscoCintQuadrM_30_39, FaixaRiscoCintQuadrM_40_49, FaixaRiscoCintQuadrM_50_59, FaixaRiscoCintQuadrM_60_69,
                FaixaRiscoCintQuadrF_20_29, FaixaRiscoCintQuadrF_30_39, FaixaRiscoCintQuadrF_40_49, FaixaRiscoCintQuadrF_50_59, FaixaRiscoCintQuadrF_60_69 };

            string FaixaEtariaTxt = "...";
            // The list order must match the index scheme used in Carregar: male rows 0-4, female
            // rows 5-9.
            FaixaRisco = FaixasRisco[Convert.ToInt32(FaixaEtaria)];

            // Each age caption covers one male index and the female index five above it.
            if ((FaixaEtaria == 0) | (FaixaEtaria == 5))
            {
                FaixaEtariaTxt = "Abaixo de 29 anos";
            }
            else if ((FaixaEtaria == 1) | (FaixaEtaria == 6))
            {
                FaixaEtariaTxt = "De 30 a 39 anos";
            }
            else if ((FaixaEtaria == 2) | (FaixaEtaria == 7))
            {
                FaixaEtariaTxt = "De 40 a 49 anos";
            }
            else if ((FaixaEtaria == 3) | (FaixaEtaria == 8))
            {
                FaixaEtariaTxt = "De 50 a 59 anos";
            }
            else if ((FaixaEtaria == 4) | (FaixaEtaria == 9))
            {
                FaixaEtariaTxt = "Acima de 60 anos";
            }


            lblRiscoCinturaQuadrilFaixaEtaria.Text = FaixaEtariaTxt;
            // The index is kept in the Tag so that Salvar can store it and a later Carregar can
            // feed it back here.
            lblRiscoCinturaQuadrilFaixaEtaria.Tag = FaixaEtaria;

            lblRiscoCinturaQuadrilBaixo.Tag = FaixaRisco[0];
            // For the male 20-29 row the four labels read " Até 0.83", "0.83 a 0.88", "0.88 a
            // 0.94" and " Acima 0.95".
            lblRiscoCinturaQuadrilBaixo.Text = " Até " + string.Format(FaixaFormat, FaixaRisco[0]);

            lblRiscoCinturaQuadrilModerado.Tag = FaixaRisco[1];
            lblRiscoCinturaQuadrilModerado.Text = string.Format(FaixaFormat, FaixaRisco[0]) + " a " + string.Format(FaixaFormat, FaixaRisco[1]);

            lblRiscoCinturaQuadrilAlto.Tag = FaixaRisco[2];
            lblRiscoCinturaQuadrilAlto.Text = string.Format(FaixaFormat, FaixaRisco[1]) + " a " + string.Format(FaixaFormat, FaixaRisco[2]);

            // The 0.01 is added only for the Tag and the caption. CalcularRiscoCinturaQuadril
            // compares against FaixaRisco[2] itself, so 0.945 on the male 20-29 row is already
            // Muito Alto.
            lblRiscoCinturaQuadrilMuitoAlto.Tag = FaixaRisco[2] + 0.01F;
            lblRiscoCinturaQuadrilMuitoAlto.Text = " Acima " + string.Format(FaixaFormat, FaixaRisco[2] + 0.01F);

        }

        /// <summary>
        /// Any Sexo other than exactly "M", including null or lowercase, gets the female cut-offs.
        /// </summary>
        private void DefineFaixaRiscoMetab(string Sexo)
        {
            if (Sexo == "M")
            {
                FaixaRiscoMetab = FaixaRiscoMetabM;
            }
            else
            {
                FaixaRiscoMetab = FaixaRiscoMetabF;
            }

            // For males this gives "De 95 a 102" and "Acima de 102". The Tags keep the raw 94 and
            // 102 that CalcularRiscoCircunfAbdominal compares against.
            lblRiscoCircunfAbdminalElevado.Text = "De " + Convert.ToString(FaixaRiscoMetab[0] + 1) + " a " + Convert.ToString(FaixaRiscoMetab[1]);
            lblRiscoCircunfAbdminalElevado.Tag = FaixaRiscoMetab[0];

            lblRiscoCircunfAbdminalMuitoElevado.Text = "Acima de " + Convert.ToString(FaixaRiscoMetab[1]);
            lblRiscoCircunfAbdminalMuitoElevado.Tag = FaixaRiscoMetab[1];

        }

        /// <summary>
        /// Computes waist divided by hip, shows it rounded to two places and highlights the single
        /// band it falls in. Both cells of that band are coloured: the range label and its header.
        /// </summary>
        private void CalcularRiscoCinturaQuadril()
        {
            // Pega a faixa de idade calculada anteriormente e faz a conversão
            Int16 IdadeFaixa = Convert.ToInt16(lblRiscoCinturaQuadrilFaixaEtaria.Tag);

            // Calculo do risco
            float Cintura = FormatterHlp.FormatStringToSingle(txtCintura.Text, "cintura", true);
            float Quadril = FormatterHlp.FormatStringToSingle(txtQuadril.Text, "quadril", true);
            // A hip of 0 (empty or not yet typed) divides by 1 instead, so the ratio shows the raw
            // waist value. For example, waist 80 and hip 100 give 0.80, which is Baixo on the male
            // 20-29 row; 90 and 100 give 0.90, which is Alto.
            float Risco = (Cintura / (Quadril > 0 ? Quadril : 1F));

            // Mostra e arruma a casa decimal do resultado do calculo
            txtRiscoCinturaQuadril.Text = string.Format(FaixaFormat, Risco);

            // Arruma os back colors e fore colors pra caso de recalculo
            foreach (var lbl in new[] { lblRiscoCinturaQuadrilMuitoAlto, lblRiscoCinturaQuadrilMuitoAltoCol, lblRiscoCinturaQuadrilAlto, lblRiscoCinturaQuadrilAltoCol, lblRiscoCinturaQuadrilModerado, lblRiscoCinturaQuadrilModeradoCol, lblRiscoCinturaQuadrilBaixo, lblRiscoCinturaQuadrilBaixoCol })
            {
                // Every label is reset before one band is coloured, so a recalculation never
                // leaves two bands highlighted.
                lbl.BackColor = Color.Transparent;
                lbl.ForeColor = Color.Black;
            }

            // Without a selected row nothing is highlighted, though the ratio is still shown.
            if (FaixaRisco != null && FaixaRisco.Length > 2)
            {
                // Verifica os valores dentro das faixas de risco e adiciona as propriedades BackColor e ForeColor nos painéis
                if (Risco <= FaixaRisco[0])
                {
                    lblRiscoCinturaQuadrilBaixo.BackColor = Color.Lime;
                    lblRiscoCinturaQuadrilBaixo.ForeColor = Color.Black;

                    lblRiscoCinturaQuadrilBaixoCol.BackColor = Color.Lime;
                    lblRiscoCinturaQuadrilBaixoCol.ForeColor = Color.Black;
                    return;
                }
                else if (Risco > FaixaRisco[0] && Risco <= FaixaRisco[1])
                {
                    lblRiscoCinturaQuadrilModerado.BackColor = Color.Yellow;
                    lblRiscoCinturaQuadrilModerado.ForeColor = Color.Black;

                    lblRiscoCinturaQuadrilModeradoCol.BackColor = Color.Yellow;
                    lblRiscoCinturaQuadrilModeradoCol.ForeColor = Color.Black;
                    return;
                }
                else if (Risco > FaixaRisco[1] && Risco <= FaixaRisco[2])
                {
                    lblRiscoCinturaQuadrilAlto.BackColor = Color.DarkOrange;
                    lblRiscoCinturaQuadrilAlto.ForeColor = Color.Black;

                    lblRiscoCinturaQuadrilAltoCol.BackColor = Color.DarkOrange;
                    lblRiscoCinturaQuadrilAltoCol.ForeColor = Color.Black;
                    return;
                }
                else if (Risco > FaixaRisco[2])
                {
                    lblRiscoCinturaQuadrilMuitoAlto.BackColor = Color.Red;
                    lblRiscoCinturaQuadrilMuitoAlto.ForeColor = Color.White;

                    lblRiscoCinturaQuadrilMuitoAltoCol.BackColor = Color.Red;
                    lblRiscoCinturaQuadrilMuitoAltoCol.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Shows the abdomen value in the result box and colours Elevado or Muito Elevado against
        /// the cut-offs stored in the label Tags. Values at or below the lower cut-off highlight
        /// nothing.
        /// </summary>
        private void CalcularRiscoCircunfAbdominal()
        {
            // Calculo do risco
            float Abdomen = FormatterHlp.FormatStringToSingle(txtAbdomen.Text, "abdômen", true);
            txtRiscoCircunfAbdominal.Text = string.Format(FaixaFormat, Abdomen);

            foreach (var lbl in new[] { lblRiscoCircunfAbdminalElevado, lblRiscoCircunfAbdminalElevadoCol, lblRiscoCircunfAbdminalMuitoElevado, lblRiscoCircunfAbdminalMuitoElevadoCol })
            {
                lbl.BackColor = Color.Transparent;
                lbl.ForeColor = Color.Black;
            }

            // Verifica os valores dentro das faixas de risco e adiciona as propriedades BackColor e ForeColor nos painéis
            if (Abdomen > Convert.ToSingle(lblRiscoCircunfAbdminalElevado.Tag) && Abdomen < Convert.ToSingle(lblRiscoCircunfAbdminalMuitoElevado.Tag))
            {
                lblRiscoCircunfAbdminalElevado.BackColor = Color.DarkOrange;
                lblRiscoCircunfAbdminalElevado.ForeColor = Color.Black;

                lblRiscoCircunfAbdminalElevadoCol.BackColor = Color.DarkOrange;
                lblRiscoCircunfAbdminalElevadoCol.ForeColor = Color.Black;
            }
            else if (Abdomen >= Convert.ToSingle(lblRiscoCircunfAbdminalMuitoElevado.Tag))
            {
                lblRiscoCircunfAbdminalMuitoElevado.BackColor = Color.Red;
                lblRiscoCircunfAbdminalMuitoElevado.ForeColor = Color.White;

                lblRiscoCircunfAbdminalMuitoElevadoCol.BackColor = Color.Red;
                lblRiscoCircunfAbdminalMuitoElevadoCol.ForeColor = Color.White;
            }




        }

        /// <summary>
        /// Builds the evaluation from the current screen and marks it with status "AT". When
        /// Carregar received no evaluation, a new object is created instead.
        /// </summary>
        public AlunoAvaliacaoPerimetriaPst Salvar()
        {
            AlunoAvaliacaoPerimetriaPst Avaliacao = AlunoAvaliacaoPerimetriaEdit;
            if(Avaliacao == null)
            {
                Avaliacao = new AlunoAvaliacaoPerimetriaPst();
            }
            
            // Status
            Avaliacao.Status = "AT";

            // Superior
            Avaliacao.Pescoco = FormatterHlp.FormatStringToSingle(txtPescoco.Text, "pescoço", true);
            Avaliacao.Ombro = FormatterHlp.FormatStringToSingle(txtOmbro.Text, "ombro", true);

            Avaliacao.PeitoralInspirado = FormatterHlp.FormatStringToSingle(txtPeitoralInspirado.Text, "peitoral inspirado", true);
            Avaliacao.Peitoral = FormatterHlp.FormatStringToSingle(txtPeitoralNormal.Text, "peitoral", true);

            Avaliacao.Abdomen = FormatterHlp.FormatStringToSingle(txtAbdomen.Text, "abdômen", true);
            Avaliacao.Cintura = FormatterHlp.FormatStringToSingle(txtCintura.Text, "cintura", true);
            Avaliacao.Quadril = FormatterHlp.FormatStringToSingle(txtQuadril.Text, "quadril", true);
            
            Avaliacao.BracoContraidoEsq = FormatterHlp.FormatStringToSingle(txtEsqBracoContraido.Text, "braço esquerdo contraído", true);
            Avaliacao.BracoRelaxadoEsq = FormatterHlp.FormatStringToSingle(txtEsqBracoRelaxado.Text, "braço esquerdo relaxado", true);
            Avaliacao.AntebracoEsq = FormatterHlp.FormatStringToSingle(txtEsqAntebraco.Text, "antebraço esquerdo", true);
            Avaliacao.PunhoEsq = FormatterHlp.FormatStringToSingle(txtEsqPunho.Text, "punho esquerdo", true);
            Avaliacao.CoxaProximidalEsq = FormatterHlp.FormatStringToSingle(txtEsqCoxaProximal.Text, "coxa proximidal esquerda", true);

            Avaliacao.BracoContraidoDir = FormatterHlp.FormatStringToSingle(txtDirBracoContraido.Text, "braço direito contraído", true);
            Avaliacao.BracoRelaxadoDir = FormatterHlp.FormatStringToSingle(txtDirBracoRelaxado.Text, "braço direito relaxado", true);
            Avaliacao.AntebracoDir = FormatterHlp.FormatStringToSingle(txtDirAntebraco.Text, "antebraço direito", true);
            Avaliacao.PunhoDir = FormatterHlp.FormatStringToSingle(txtDirPunho.Text, "punho direito", true);
            Avaliacao.CoxaProximidalDir = FormatterHlp.FormatStringToSingle(txtDirCoxaProximal.Text, "coxa proximidal direita", true);

            Avaliacao.BiestioidePunho = FormatterHlp.FormatStringToSingle(txtBiestiloide.Text, "biestioide (punho)", true);
            Avaliacao.BimaleolarTornozelo = FormatterHlp.FormatStringToSingle(txtBimaleolar.Text, "bimaleolar (tornozelo)", true);
            Avaliacao.BiepicondiloUmeralCotovelo = FormatterHlp.FormatStringToSingle(txtBiepicondiloUmeral.Text, "biepicondilo umeral (cotovelo)", true);
            Avaliacao.BiepicondiloFemuralJoelho = FormatterHlp.FormatStringToSingle(txtBiepicondiloFemural.Text, "biepicondilo femural (joelho)", true);

            // The ratio and circumference are parsed back from their formatted text boxes, so the
            // stored values carry the two-decimal rounding of the display.
            Avaliacao.RiscoCinturaQuadril = FormatterHlp.FormatStringToSingle(txtRiscoCinturaQuadril.Text, "risco de cintura X quadril", true);
            // Reads the band index left by DefineFaixaEtariaRiscoCinturaQuadril. After Preencher
            // alone it is -1.
            Avaliacao.RiscoCinturaQuadrilFaixaEtaria = Convert.ToInt16(lblRiscoCinturaQuadrilFaixaEtaria.Tag);

            Avaliacao.RiscoCircunfAbdominal = FormatterHlp.FormatStringToSingle(txtRiscoCircunfAbdominal.Text, "risco de complicações metabólicas", true);
            
            // The band captions are stored exactly as displayed, including the leading spaces and
            // the "..." placeholders.
            Avaliacao.PRiscoFx0 = lblRiscoCinturaQuadrilBaixo.Text;
            Avaliacao.PRiscoFx1 = lblRiscoCinturaQuadrilModerado.Text;
            Avaliacao.PRiscoFx2 = lblRiscoCinturaQuadrilAlto.Text;
            Avaliacao.PRiscoFx3 = lblRiscoCinturaQuadrilMuitoAlto.Text;

            Avaliacao.ARisco0 = lblRiscoCircunfAbdminalElevado.Text;
            Avaliacao.ARisco1 = lblRiscoCircunfAbdminalMuitoElevado.Text;

            return Avaliacao;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Recomputes only the circumference reading. Errors go to ExceptHandler so a bad keystroke
        /// does not escape the event.
        /// </summary>
        private void txtAbdomen_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                CalcularRiscoCircunfAbdominal();
            }
            catch (Exception Excecao)
            {
                ExceptHandler(Excecao);
            }
        }

        /// <summary>
        /// Waist and hip share one calculation, so a change in either box refreshes the ratio.
        /// </summary>
        private void txtCintura_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                CalcularRiscoCinturaQuadril();
            }
            catch (Exception Excecao)
            {
                ExceptHandler(Excecao);
            }
        }

        private void txtQuadril_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                CalcularRiscoCinturaQuadril();
            }
            catch (Exception Excecao)
            {
                ExceptHandler(Excecao);
            }
        }

        #endregion


    }
}
