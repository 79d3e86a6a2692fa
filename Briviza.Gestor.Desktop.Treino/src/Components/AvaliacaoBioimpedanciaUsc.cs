/*
 * Edits a bioimpedance assessment. Preencher sets default dates, the evaluator list and the
 * activity level, and loads the two range tables. Carregar fills the age and any existing
 * assessment into the boxes, and Validar and Salvar check the boxes and copy them back into an
 * assessment record. The key-up and level-change handlers rerun Calcular, which recomputes IMC and
 * basal metabolism and marks, for each result, the label of the range its value falls in. The
 * tables come only from Preencher; until it runs, Classificar gets null and every label stays
 * unmarked.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    /// <summary>
    /// Avaliação por bioimpedância: as medidas (peso, altura, idade, circunferências) e os
    /// resultados lidos na balança; o IMC e o metabolismo basal são calculados, e cada resultado
    /// é classificado nas faixas da base de bioimpedância (por sexo e idade) e da base de IMC.
    /// </summary>
    public partial class AvaliacaoBioimpedanciaUsc : UserControlCmp
    {
        /// <summary>
        /// Fator do metabolismo basal por nível de atividade (índice de cmbMetabBasalNivel:
        /// SEDENTÁRIO, MODERADO, INTENSO) sobre o metabolismo de repouso.
        /// </summary>
        public static readonly float[] FatorAtividade = { 1.2F, 1.55F, 1.725F };

        /// <summary>
        /// Set by Carregar; the student's sex drives the classification, and the student is
        /// attached to the assessment on save.
        /// </summary>
        private AlunoPst AlunoEdit = null;
        private AlunoAvaliacaoPst AlunoAvaliacaoEdit = null;
        private DataTable BaseBioimpedancia = null;
        private DataTable BaseImc = null;

        public AvaliacaoBioimpedanciaUsc()
        {
            InitializeComponent();
        }

        #region Cálculos

        /// <summary>
        /// IMC = peso / altura²; 0 sem altura.
        /// </summary>
        public static float CalcularImc(float Peso, float Altura)
        {
            // Example: Peso 70 and Altura 1.75 give 70 / 3.0625 = 22.857, rounded to 22.9. A zero
            // or negative height gives 0 instead of an infinite value.
            return Altura > 0 ? (float)Math.Round(Peso / (Altura * Altura), 1) : 0F;
        }

        /// <summary>
        /// Metabolismo basal = metabolismo de repouso × fator do nível de atividade.
        /// </summary>
        public static float CalcularMetabolismoBasal(float MetabolismoRepouso, int Nivel)
        {
            // An index outside the factor table, such as -1 from a combo with nothing selected,
            // gives 0.
            if (Nivel < 0 || Nivel >= FatorAtividade.Length)
            {
                return 0F;
            }
            // Example: a resting value of 1500 at level 1 gives 1500 × 1.55 = 2325.
            return (float)Math.Round(MetabolismoRepouso * FatorAtividade[Nivel], 0);
        }

        /// <summary>
        /// Índice da faixa (classe) em que o valor cai, para o tipo de resultado, o sexo e a idade
        /// informados; -1 quando nenhuma faixa da base o contém. As faixas vêm das colunas tipo,
        /// sexo, idade_inicio, idade_final, faixa_inicio, faixa_final e classe.
        /// </summary>
        public static int Classificar(DataTable Base, string Tipo, string Sexo, int Idade, float Valor)
        {
            if (Base == null)
            {
                return -1;
            }
            // Rows are scanned in table order and the first match wins, so overlapping ranges
            // resolve to the earlier row.
            foreach (DataRow Row in Base.Rows)
            {
                if (Convert.ToString(Row["tipo"]) != Tipo) continue;
                string SexoFaixa = Convert.ToString(Row["sexo"]);
                // A row with an empty sexo applies to both sexes; a non-empty one must equal the
                // given sex exactly, so an empty Sexo matches only sex-neutral rows.
                if (!string.IsNullOrEmpty(SexoFaixa) && SexoFaixa != Sexo) continue;
                // Age and value bounds are inclusive: a row with idade 18 to 39 and faixa 10 to 20
                // matches age 39 with value 20. A value between one row's faixa_final and the next
                // row's faixa_inicio matches neither row and yields -1.
                if (Idade < Convert.ToInt32(Row["idade_inicio"]) || Idade > Convert.ToInt32(Row["idade_final"])) continue;
                if (Valor >= Convert.ToSingle(Row["faixa_inicio"]) && Valor <= Convert.ToSingle(Row["faixa_final"]))
                {
                    return Convert.ToInt32(Row["classe"]);
                }
            }
            return -1;
        }

        private float Valor(TextBoxCmp Txt)
        {
            // An unfilled box counts as 0, so the calculations still run with partial input.
            return Txt.IsFilled ? FormatterHlp.FormatStringToSingle(Txt.Text, Txt.Name, false) : 0F;
        }

        private string Sexo
        {
            // Empty when no student is loaded.
            get { return AlunoEdit == null ? "" : AlunoEdit.Sexo; }
        }

        /// <summary>
        /// Recalcula IMC e metabolismo basal e destaca a classe de cada resultado.
        /// </summary>
        private void Calcular()
        {
            float Imc = CalcularImc(Valor(txtPeso), Valor(txtAltura));
            txtImc.Text = string.Format("{0:0.0}", Imc);
            // With no activity level selected the index is -1, so the basal value shows 0.
            txtMetabolismoBasal.Text = string.Format("{0:0}", CalcularMetabolismoBasal(Valor(txtMetabolismoRepouso), cmbMetabBasalNivel.SelectedIndex));

            // The age box is read as a float and converted to an int for the range lookup.
            int Idade = Convert.ToInt32(Valor(txtIdade));

            // IMC ranges are looked up with an empty sex, so only sex-neutral rows can match. Each
            // label list is in class order, with class 0 as the first label; visceral fat has six
            // classes.
            Destacar(Classificar(BaseImc, "IMC", "", Idade, Imc),
                lblPesoBaixoImc, lblPesoNormalImc, lblSobrepesoImc, lblObesidadeImc);
            Destacar(Classificar(BaseBioimpedancia, "GORDURA_CORPORAL", Sexo, Idade, Valor(txtGorduraCorporal)),
                lblPesoBaixoGordCorp, lblPesoNormalGordCorp, lblPesoAltoGordCorp, lblPesoMuitoAltoGordCorp);
            Destacar(Classificar(BaseBioimpedancia, "MUSCULO_ESQUELETICO", Sexo, Idade, Valor(txtMusculoEsqueletico)),
                lblPesoBaixoMuscEsq, lblPesoNormalMuscEsq, lblPesoAltoMuscEsq, lblPesoMuitoAltoMuscEsq);
            Destacar(Classificar(BaseBioimpedancia, "GORDURA_VISCERAL", Sexo, Idade, Valor(txtGorduraVisceral)),
                lblPesoBaixoGordVisc, lblPesoNormalGordVisc, lblPesoMedioGordVisc, lblPesoAltoGordVisc, lblPesoMuitoAltoGordVisc, lblPesoPerigosoGordVisc);
        }

        /// <summary>
        /// Marca com "X" o rótulo da classe encontrada e com "..." os demais.
        /// </summary>
        private static void Destacar(int Classe, params LabelCustomCmp[] Rotulos)
        {
            for (int i = 0; i < Rotulos.Length; i++)
            {
                // A class of -1, or one beyond the last label, leaves every label unmarked.
                Rotulos[i].Text = i == Classe ? "X" : "...";
            }
        }

        #endregion

        #region Métodos

        public void Preencher()
        {
            // Both default dates start from Sql.GetDate; the validity date adds
            // DIAS_VALIDADE_AVALIACAO days to it.
            DateTime dataAtual = Sql.GetDate();
            short diasValidade = Convert.ToInt16(Global.Parametro.GetValor("DIAS_VALIDADE_AVALIACAO", true, ""));

            dtpDataAvaliacao.Value = dataAtual;
            dtpDataValidade.Value = dataAtual.AddDays(diasValidade);
            cmbAvaliador.LoadDataSource("nome", "id", Global.Avaliadores, true, false);
            // Level 0 selects the first factor, 1.2.
            cmbMetabBasalNivel.SelectedIndex = 0;

            AlunoAvaliacaoPst Base = new AlunoAvaliacaoPst();
            BaseBioimpedancia = Base.ObterBaseBioimpedancia();
            BaseImc = Base.ObterBaseImc();
        }

        public void Carregar(AlunoPst Aluno, AlunoAvaliacaoPst AlunoAvaliacao)
        {
            AlunoEdit = Aluno;
            AlunoAvaliacaoEdit = AlunoAvaliacao;

            // Without a student or a birth date, the age box keeps its current text.
            if (Aluno != null && Aluno.DataNascimento > DateTime.MinValue)
            {
                DateTime Hoje = DateTime.Today;
                // Subtracts one when this year's birthday is still ahead. For example, a student
                // born in August and loaded in March, 24 calendar years later, is given 23.
                int Idade = Hoje.Year - Aluno.DataNascimento.Year;
                if (Aluno.DataNascimento.Date > Hoje.AddYears(-Idade)) { Idade--; }
                txtIdade.Text = Convert.ToString(Idade);
            }

            if (AlunoAvaliacao != null)
            {
                if (AlunoAvaliacao.Avaliador != null)
                {
                    cmbAvaliador.SelectedValue = AlunoAvaliacao.Avaliador.Id;
                }
                dtpDataAvaliacao.Value = AlunoAvaliacao.DataAvaliacao;
                dtpDataValidade.Value = AlunoAvaliacao.DataValidade;
                txtPeso.Text = Convert.ToString(AlunoAvaliacao.Peso);
                txtAltura.Text = Convert.ToString(AlunoAvaliacao.Altura);
                txtAbdomen.Text = Convert.ToString(AlunoAvaliacao.Abdomen);
                txtCintura.Text = Convert.ToString(AlunoAvaliacao.Cintura);
                txtQuadril.Text = Convert.ToString(AlunoAvaliacao.Quadril);
                txtGorduraVisceral.Text = Convert.ToString(AlunoAvaliacao.GorduraVisceral);
                txtIdadeBiologica.Text = Convert.ToString(AlunoAvaliacao.IdadeBiologica);
                txtGorduraCorporal.Text = Convert.ToString(AlunoAvaliacao.GorduraCorporal);
                txtMusculoEsqueletico.Text = Convert.ToString(AlunoAvaliacao.MusculoEsqueletico);
                txtMetabolismoRepouso.Text = Convert.ToString(AlunoAvaliacao.MetabolismoRepouso);
                // The stored value is the level index, clamped into the factor table's range of 0
                // to 2, so a stored 5 selects index 2 and a negative one selects index 0.
                cmbMetabBasalNivel.SelectedIndex = Math.Max(0, Math.Min(FatorAtividade.Length - 1, (int)AlunoAvaliacao.MetabolismoBasalFator));
            }
            else if (Global.Funcionario.Grupo != null && Global.Funcionario.Grupo.Codigo == GrupoEnm.PROFESSOR_DE_ACADEMIA)
            {
                cmbAvaliador.SelectedValue = Global.Funcionario.Id;
            }

            Calcular();
        }

        /// <summary>
        /// Checks the evaluator, then the weight, then the height, and throws on the first one
        /// missing. Weight and height must also read as more than 0.
        /// </summary>
        public override void Validar()
        {
            if (!cmbAvaliador.IsSelected)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Avaliador");
            }
            if (!txtPeso.IsFilled || Valor(txtPeso) <= 0)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Peso");
            }
            if (!txtAltura.IsFilled || Valor(txtAltura) <= 0)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Altura");
            }
        }

        public AlunoAvaliacaoPst Salvar()
        {
            // An assessment loaded by Carregar is updated in place; otherwise a new one is
            // created.
            AlunoAvaliacaoPst avaliacao = AlunoAvaliacaoEdit ?? new AlunoAvaliacaoPst();

            // Recalculating first makes txtMetabolismoBasal match the current resting value and
            // level before it is read below.
            Calcular();
            avaliacao.Status = "AT";
            avaliacao.Tipo = TipoAlunoAvaliacaoEnm.BIOIMPEDANCIA;
            avaliacao.Aluno = AlunoEdit;
            // Convert.ToInt32 turns a null SelectedValue into 0.
            avaliacao.Avaliador = new FuncionarioPst() { Id = Convert.ToInt32(cmbAvaliador.SelectedValue) };
            avaliacao.DataAvaliacao = dtpDataAvaliacao.Value;
            avaliacao.DataValidade = dtpDataValidade.Value;
            avaliacao.Peso = Valor(txtPeso);
            avaliacao.Altura = Valor(txtAltura);
            avaliacao.Abdomen = Valor(txtAbdomen);
            avaliacao.Cintura = Valor(txtCintura);
            avaliacao.Quadril = Valor(txtQuadril);
            avaliacao.GorduraVisceral = Valor(txtGorduraVisceral);
            // Biological age is converted to a short; a value beyond the short range makes Convert
            // throw OverflowException.
            avaliacao.IdadeBiologica = Convert.ToInt16(Valor(txtIdadeBiologica));
            avaliacao.GorduraCorporal = Valor(txtGorduraCorporal);
            avaliacao.MusculoEsqueletico = Valor(txtMusculoEsqueletico);
            avaliacao.MetabolismoRepouso = Valor(txtMetabolismoRepouso);
            avaliacao.MetabolismoBasal = Valor(txtMetabolismoBasal);
            // The level index is stored, not the factor; with nothing selected it stores 0.
            avaliacao.MetabolismoBasalFator = Convert.ToInt16(Math.Max(0, cmbMetabBasalNivel.SelectedIndex));

            return avaliacao;
        }

        #endregion

        #region Eventos

        private void txtMedida_KeyUp(object sender, KeyEventArgs e)
        {
            // Any error from the recalculation is shown in a dialog instead of escaping the event
            // handler.
            try { Calcular(); }
            catch (Exception ex) { ComponentsHlp.ShowDialogException(ex); }
        }

        private void txtResultado_KeyUp(object sender, KeyEventArgs e)
        {
            try { Calcular(); }
            catch (Exception ex) { ComponentsHlp.ShowDialogException(ex); }
        }

        private void cmbMetabBasalNivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try { Calcular(); }
            catch (Exception ex) { ComponentsHlp.ShowDialogException(ex); }
        }

        private void lnkDicaAuditoria_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string Auditoria = AlunoAvaliacaoEdit == null ? "" : AlunoAvaliacaoEdit.Auditoria;
            // Without an assessment or audit text, a fixed notice is shown.
            MessageBox.Show(FindForm(), string.IsNullOrEmpty(Auditoria) ? "Avaliação ainda não gravada." : Auditoria, "Auditoria");
        }

        private void lnkDicaRenovar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A avaliação atual passa a ser encerrada ao gravar, e a tela recomeça como nova.
            if (AlunoAvaliacaoEdit != null)
            {
                AlunoAvaliacaoEdit.Status = "EN";
            }
            // With the reference dropped, the next Salvar creates a new assessment. Preencher
            // resets dates and level, reloads the evaluator list and tables, and leaves the
            // measurement boxes with their text.
            AlunoAvaliacaoEdit = null;
            Preencher();
        }

        #endregion
    }
}
