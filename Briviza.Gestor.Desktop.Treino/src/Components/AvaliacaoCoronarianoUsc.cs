/*
 * Scores a coronary-risk questionnaire. Each of eight combo boxes turns its selected index into
 * points through a matching short array, and those points are shown in a read-only text box.
 * CalcularRisco then adds up the eight text boxes and highlights one of six label pairs by
 * comparing the total against RiscoEscala. Carregar keeps the records it is given and, for a
 * record with Id > 0, turns the stored points back into combo indices. Salvar writes points and
 * the total into that same record, or into a new one if none was loaded, so Carregar has to run
 * first for an existing record to be updated.
 */
using System;
using System.Drawing;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoCoronarianoUsc : Library.Components.Desktop.Containers.UserControlCmp
    {
        /// <summary>
        /// Record passed to Carregar; Salvar fills and returns this same instance instead of
        /// creating a new one whenever it is not null.
        /// </summary>
        private AlunoAvaliacaoCoronarianoPst AlunoAvaliacaoCoronarianoEdit;
        private AlunoPst AlunoEdit;

        #region " Variáveis "

        /// <summary>
        /// Inclusive upper bound of each band, used by CalcularRisco: a total up to 11 is the first
        /// band, 12 to 17 the second, and so on. Only positions 0 to 4 are compared, so any total
        /// above 40 lands in the last band.
        /// </summary>
        readonly short[] RiscoEscala = { 11, 17, 24, 31, 40, 60 };
        /// <summary>
        /// In every points array, position i holds the points for combo item i. Each array has six
        /// entries, and every array's values strictly increase, so ConvertFatorParaIndex reverses
        /// ConvertIndexParaFator exactly for these values.
        /// </summary>
        readonly short[] RiscoIdadePontos = { 1, 2, 3, 4, 6, 8 };
        /// <summary>
        /// cmbRiscoPeso lists nine items, the last three blank; indices 6 to 8 fall outside this
        /// array and ConvertIndexParaFator scores them as 0.
        /// </summary>
        readonly short[] RiscoPesoPontos = { 0, 1, 2, 3, 5, 7 };
        readonly short[] RiscoTabagismoPontos = { 0, 1, 2, 4, 6, 10 };
        readonly short[] RiscoExercPontos = { 1, 2, 3, 5, 6, 8 };
        readonly short[] RiscoColesterolPontos = { 1, 2, 3, 4, 5, 7 };
        readonly short[] RiscoSexoPontos = { 1, 2, 3, 5, 6, 7 };
        readonly short[] RiscoPressaoPontos = { 1, 2, 3, 4, 6, 8 };
        readonly short[] RiscoHistFamPontos = { 1, 2, 3, 4, 6, 8 };

        #endregion

        public AvaliacaoCoronarianoUsc()
        {
            InitializeComponent();
        }

        #region " Métodos "

        /// <summary>
        /// Linear search that returns the first position holding Fator, or -1 when no entry
        /// matches. Assigning -1 to SelectedIndex leaves the combo with no selection. Example:
        /// Fator 6 in RiscoIdadePontos returns 4, while Fator 5 returns -1.
        /// </summary>
        private int ConvertFatorParaIndex(short Fator, short[] Riscos)
        {
            int Index = -1;

            for (short i = 0; i < Riscos.Length; i++)
            {
                if (Riscos[i] == Fator)
                {
                    Index = i;
                    break;
                }
            }

            return Index;
        }

        /// <summary>
        /// Any index outside the array, including the -1 of an empty combo, yields 0 points.
        /// Example: index 5 in RiscoTabagismoPontos gives 10, and index -1 gives 0.
        /// </summary>
        private short ConvertIndexParaFator(int Index, short[] Riscos)
        {
            short Fator = 0;

            if (Index >= 0 && Index < Riscos.Length)
            {
                Fator = Riscos[Index];
            }

            return Fator;
        }

        /// <summary>
        /// Reads the points from the eight text boxes, not from the combos, so each handler sets
        /// its text box before calling this. With every item at its highest score the total is 63.
        /// </summary>
        public void CalcularRisco()
        {
            int Risco = 0;

            Risco = Risco + FormatterHlp.FormatStringToInt16(txtRiscoIdade.Text, "risco idade", true);
            Risco = Risco + FormatterHlp.FormatStringToInt16(txtRiscoPeso.Text, "risco peso", true);
            Risco = Risco + FormatterHlp.FormatStringToInt16(txtRiscoTabagismo.Text, "risco tabagismo", true);
            Risco = Risco + FormatterHlp.FormatStringToInt16(txtRiscoExerc.Text, "risco exercício", true);
            Risco = Risco + FormatterHlp.FormatStringToInt16(txtRiscoColesterol.Text, "risco colesterol", true);
            Risco = Risco + FormatterHlp.FormatStringToInt16(txtRiscoSexo.Text, "risco sexo", true);
            Risco = Risco + FormatterHlp.FormatStringToInt16(txtRiscoPressao.Text, "risco pressão", true);
            Risco = Risco + FormatterHlp.FormatStringToInt16(txtRiscoHistFam.Text, "risco histórico familiar", true);

            // Salvar parses this text again to obtain RiscoTotal, so the saved total is the one
            // from the most recent call here.
            txtRisco.Text = Convert.ToString(Risco);

            //Limpar Classificação
            LabelCustomCmp[] Controles = {lblRiscoMuitoBaixo, lblRiscoMuitoBaixoCol, lblRiscoBaixo, lblRiscoBaixoCol, lblRiscoMedia, lblRiscoMediaCol, lblRiscoModerado,
                                          lblRiscoModeradoCol, lblRiscoAlto, lblRiscoAltoCol, lblRiscoMuitoAlto, lblRiscoMuitoAltoCol};
            // Every pair is reset first so that, after a recalculation, only the band for the new
            // total stays coloured.
            foreach (LabelCmp Controle in Controles)
            {
                Controle.BackColor = Color.Transparent;
                Controle.ForeColor = Color.Black;
            }
       
            //Escala de cores
            if (Risco <= RiscoEscala[0])
            {
                lblRiscoMuitoBaixo.BackColor = Color.Lime;
                lblRiscoMuitoBaixo.ForeColor = Color.Black;
                lblRiscoMuitoBaixoCol.BackColor = Color.Lime;
                lblRiscoMuitoBaixoCol.ForeColor = Color.Black;
            }
            else if (Risco > RiscoEscala[0] && Risco <= RiscoEscala[1])
            {
                lblRiscoBaixo.BackColor = Color.LightGreen;
                lblRiscoBaixo.ForeColor = Color.Black;
                lblRiscoBaixoCol.BackColor = Color.LightGreen;
                lblRiscoBaixoCol.ForeColor = Color.Black;
            }
            else if (Risco > RiscoEscala[1] && Risco <= RiscoEscala[2])
            {
                lblRiscoMedia.BackColor = Color.Khaki;
                lblRiscoMedia.ForeColor = Color.Black;
                lblRiscoMediaCol.BackColor = Color.Khaki;
                lblRiscoMediaCol.ForeColor = Color.Black;
            }
            else if (Risco > RiscoEscala[2] && Risco <= RiscoEscala[3])
            {
                lblRiscoModerado.BackColor = Color.Yellow;
                lblRiscoModerado.ForeColor = Color.Black;
                lblRiscoModeradoCol.BackColor = Color.Yellow;
                lblRiscoModeradoCol.ForeColor = Color.Black;

            }
            else if (Risco > RiscoEscala[3] && Risco <= RiscoEscala[4])
            {
                lblRiscoAlto.BackColor = Color.DarkOrange;
                lblRiscoAlto.ForeColor = Color.Black;
                lblRiscoAltoCol.BackColor = Color.DarkOrange;
                lblRiscoAltoCol.ForeColor = Color.Black;
            }
            else if (Risco > RiscoEscala[4])
            {
                // Text switches to white here, unlike the other bands, so it reads on the red
                // background.
                lblRiscoMuitoAlto.BackColor = Color.Red;
                lblRiscoMuitoAlto.ForeColor = Color.White;
                lblRiscoMuitoAltoCol.BackColor = Color.Red;
                lblRiscoMuitoAltoCol.ForeColor = Color.White;
            }
        }

        public void Preencher() { }

        public void Carregar(AlunoPst Aluno, AlunoAvaliacaoCoronarianoPst AlunoAvaliacaoCoronariano)
        {
            // Both references are kept even for a null or unsaved record, so a later Salvar writes
            // into whatever was passed.
            AlunoAvaliacaoCoronarianoEdit = AlunoAvaliacaoCoronariano;
            AlunoEdit = Aluno;

            // Only a record with Id > 0 fills the form. Setting SelectedIndex to a different value
            // raises SelectedIndexChanged, which updates that text box and recalculates. The
            // explicit CalcularRisco below still refreshes the total when no index actually
            // changed.
            if ((AlunoAvaliacaoCoronariano != null) && (AlunoAvaliacaoCoronariano.Id > 0))
            {
                cmbRiscoIdade.SelectedIndex = ConvertFatorParaIndex(AlunoAvaliacaoCoronariano.RiscoIdade, RiscoIdadePontos);
                cmbRiscoSexo.SelectedIndex = ConvertFatorParaIndex(AlunoAvaliacaoCoronariano.RiscoSexo, RiscoSexoPontos);
                cmbRiscoPeso.SelectedIndex = ConvertFatorParaIndex(AlunoAvaliacaoCoronariano.RiscoPeso, RiscoPesoPontos);
                cmbRiscoExerc.SelectedIndex = ConvertFatorParaIndex(AlunoAvaliacaoCoronariano.RiscoExercicioFisico, RiscoExercPontos);
                cmbRiscoHistFam.SelectedIndex = ConvertFatorParaIndex(AlunoAvaliacaoCoronariano.RiscoHistoricoFamiliar, RiscoHistFamPontos);
                cmbRiscoTabagismo.SelectedIndex = ConvertFatorParaIndex(AlunoAvaliacaoCoronariano.RiscoTabagismo, RiscoTabagismoPontos);
                cmbRiscoColesterol.SelectedIndex = ConvertFatorParaIndex(AlunoAvaliacaoCoronariano.RiscoPercentualColesterol, RiscoColesterolPontos);
                cmbRiscoPressao.SelectedIndex = ConvertFatorParaIndex(AlunoAvaliacaoCoronariano.RiscoPressaoArterial, RiscoPressaoPontos);
                CalcularRisco();          
            }
        }

        /// <summary>
        /// Points come from the current combo indices, so an empty combo saves 0. Status is set to
        /// "AT" on every save.
        /// </summary>
        public AlunoAvaliacaoCoronarianoPst Salvar()
        {
            AlunoAvaliacaoCoronarianoPst AlunoAvaliacaoCoronariano = AlunoAvaliacaoCoronarianoEdit;
            if (AlunoAvaliacaoCoronariano == null)
            {
                AlunoAvaliacaoCoronariano = new AlunoAvaliacaoCoronarianoPst();
            }

            AlunoAvaliacaoCoronariano.Status = "AT";
            AlunoAvaliacaoCoronariano.RiscoIdade = ConvertIndexParaFator(cmbRiscoIdade.SelectedIndex, RiscoIdadePontos);
            AlunoAvaliacaoCoronariano.RiscoSexo = ConvertIndexParaFator(cmbRiscoSexo.SelectedIndex, RiscoSexoPontos);
            AlunoAvaliacaoCoronariano.RiscoPeso = ConvertIndexParaFator(cmbRiscoPeso.SelectedIndex, RiscoPesoPontos);
            AlunoAvaliacaoCoronariano.RiscoExercicioFisico = ConvertIndexParaFator(cmbRiscoExerc.SelectedIndex, RiscoExercPontos);
            AlunoAvaliacaoCoronariano.RiscoHistoricoFamiliar = ConvertIndexParaFator(cmbRiscoHistFam.SelectedIndex, RiscoHistFamPontos);
            AlunoAvaliacaoCoronariano.RiscoTabagismo = ConvertIndexParaFator(cmbRiscoTabagismo.SelectedIndex, RiscoTabagismoPontos);
            AlunoAvaliacaoCoronariano.RiscoPercentualColesterol = ConvertIndexParaFator(cmbRiscoColesterol.SelectedIndex, RiscoColesterolPontos);
            AlunoAvaliacaoCoronariano.RiscoPressaoArterial = ConvertIndexParaFator(cmbRiscoPressao.SelectedIndex, RiscoPressaoPontos);
            AlunoAvaliacaoCoronariano.RiscoTotal = FormatterHlp.FormatStringToInt16(txtRisco.Text, "risco total", true);

            return AlunoAvaliacaoCoronariano;
        }

        #endregion

        #region " 'GESTOR' Eventos das controles "

        /// <summary>
        /// Each handler follows the same order: write the item's points, then recompute the total
        /// and highlight. Any exception is passed to ExceptHandler and not propagated.
        /// </summary>
        private void cmbRiscoIdade_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRiscoIdade.Text = Convert.ToString(ConvertIndexParaFator(cmbRiscoIdade.SelectedIndex, RiscoIdadePontos));
                CalcularRisco();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// Choosing one of the blank Peso items shows 0 points, because their indices lie beyond
        /// RiscoPesoPontos.
        /// </summary>
        private void cmbRiscoPeso_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRiscoPeso.Text = Convert.ToString(ConvertIndexParaFator(cmbRiscoPeso.SelectedIndex, RiscoPesoPontos));
                CalcularRisco();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        /// <summary>
        /// The first Tabagismo item scores 0, so choosing it displays the same value as having no
        /// selection.
        /// </summary>
        private void cmbRiscoTabagismo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRiscoTabagismo.Text = Convert.ToString(ConvertIndexParaFator(cmbRiscoTabagismo.SelectedIndex, RiscoTabagismoPontos));
                CalcularRisco();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void cmbRiscoExerc_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRiscoExerc.Text = Convert.ToString(ConvertIndexParaFator(cmbRiscoExerc.SelectedIndex, RiscoExercPontos));
                CalcularRisco();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void cmbRiscoColesterol_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRiscoColesterol.Text = Convert.ToString(ConvertIndexParaFator(cmbRiscoColesterol.SelectedIndex, RiscoColesterolPontos));
                CalcularRisco();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void cmbRiscoSexo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRiscoSexo.Text = Convert.ToString(ConvertIndexParaFator(cmbRiscoSexo.SelectedIndex, RiscoSexoPontos));
                CalcularRisco();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void cmbRiscoPressao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRiscoPressao.Text = Convert.ToString(ConvertIndexParaFator(cmbRiscoPressao.SelectedIndex, RiscoPressaoPontos));
                CalcularRisco();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void cmbRiscoHistFam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Also runs when Carregar assigns SelectedIndex, so loading a record recalculates
                // the total several times as each combo changes.
                txtRiscoHistFam.Text = Convert.ToString(ConvertIndexParaFator(cmbRiscoHistFam.SelectedIndex, RiscoHistFamPontos));
                CalcularRisco();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        #endregion  
    }
}
