/*
 * Edits the identification part of a student assessment: evaluator, assessment and validity dates,
 * height, weight, resting blood pressure, heart-rate values, notes and status. Preencher sets
 * defaults for a new entry from the server date and system parameters. Carregar stores the student
 * and assessment and either copies the assessment into the controls or, when there is none, may
 * preselect the logged-in employee as evaluator. Validar throws on the first missing required
 * field. Salvar writes the controls back into the stored assessment or a new one, so Carregar must
 * run before it.
 */
using System;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Containers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Treino.Components
{
    public partial class AvaliacaoIdentificacaoUsc : UserControlCmp
    {
        /// <summary>
        /// Parsed from the box text on every read, so it always reflects what is currently typed.
        /// </summary>
        public float Peso
        {
            get { return FormatterHlp.FormatStringToSingle(txtPeso.Text, "peso", true); }
        }

        public float Altura
        {
            get { return FormatterHlp.FormatStringToSingle(txtAltura.Text, "altura", true); }
        }

        public string AlturaFormat
        {
            get { return txtAltura.TextFormat; }
        }

        /// <summary>
        /// Index 0 maps to "AT" and any other index, including -1 when nothing is selected, maps to
        /// "EN", following the item order in the combo list; Salvar uses the same mapping.
        /// </summary>
        public string Status
        {
            get
            {
                if (cmbStatus.SelectedIndex != 0)
                {
                    return "EN";
                }
                return "AT";
            }
        }

        public AvaliacaoIdentificacaoUsc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validity is the server date plus the DIAS_VALIDADE_AVALIACAO parameter in days; for
        /// example, a value of 30 puts validity 30 days after the server date.
        /// </summary>
        public void Preencher()
        {
            DateTime dataAtual = Sql.GetDate();
            short diasValidade = Convert.ToInt16(Global.Parametro.GetValor("DIAS_VALIDADE_AVALIACAO", true, ""));

            // The assessment date is editable only when the employee's group hierarchy is at or
            // below the parameter; with a parameter of 2, hierarchies 1 and 2 may edit it and 3
            // may not.
            dtpDataAvaliacao.Enabled = Global.Funcionario.Grupo.Hierarquia <= Convert.ToInt16(Global.Parametro.GetValor("HIE_MAX_ALTERA_DATA_AVAL_FISICA", true, ""));
            dtpDataAvaliacao.Value = dataAtual;
            dtpDataValidade.Value = dataAtual.AddDays(diasValidade);

            // Evaluators are shown by "nome" with "id" as the value, which is what Salvar reads
            // back as SelectedValue.
            cmbAvaliador.LoadDataSource("nome", "id", Global.Avaliadores, true, false);
            cmbStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// Fields are checked in a fixed order and only the first missing one is reported; the
        /// assessment date and the pressure, heart-rate and notes fields are not checked.
        /// </summary>
        public override void Validar()
        {
            if (!cmbAvaliador.IsSelected)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Avaliador");
            }
            if (!dtpDataValidade.IsFilled)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Data de Validade");
            }
            if (!txtAltura.IsFilled)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Altura");
            }
            if (!txtPeso.IsFilled)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Peso");
            }
            if (!cmbStatus.IsSelected)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Status");
            }
        }

        /// <summary>
        /// The references are kept so Salvar later edits the same assessment instance in place
        /// instead of building a new one.
        /// </summary>
        public void Carregar(AlunoPst Aluno, AlunoAvaliacaoPst AlunoAvaliacao)
        {
            AlunoAvaliacaoEdit = AlunoAvaliacao;
            AlunoEdit = Aluno;

            uscAlunoResumo.CarregarAluno(Aluno);

            if (AlunoAvaliacao != null)
            {
                if (AlunoAvaliacao.Avaliador != null)
                {
                    cmbAvaliador.SelectedValue = AlunoAvaliacao.Avaliador.Id;
                    if (FormActionType == FormActionTypeList.View)
                    {
                        cmbAvaliador.Text = AlunoAvaliacao.Avaliador.Nome;
                    }
                }

                dtpDataAvaliacao.Value = AlunoAvaliacao.DataAvaliacao;
                dtpDataValidade.Value = AlunoAvaliacao.DataValidade;
                // The box formats give height two decimals and weight one, matching the designer's
                // TextFormat values.
                txtAltura.Text = string.Format(txtAltura.TextFormat, AlunoAvaliacao.Altura);
                txtPeso.Text = string.Format(txtPeso.TextFormat, AlunoAvaliacao.Peso);
                txtPaRepouso.Text = AlunoAvaliacao.PaRepouso;
                txtFcMaxima.Text = Convert.ToString(AlunoAvaliacao.FcMaxima);
                txtFcRepouso.Text = Convert.ToString(AlunoAvaliacao.FcRepouso);
                txtFcReserva.Text = Convert.ToString(AlunoAvaliacao.FcReserva);
                txtObservacao.Text = AlunoAvaliacao.Observacao;
                // Any status other than "AT" selects the second item.
                cmbStatus.SelectedIndex = AlunoAvaliacao.Status == "AT" ? 0 : 1;
                return;
            }

            // With no assessment, only an employee in the professor group is preselected as
            // evaluator; others keep the empty selection.
            if (Global.Funcionario.Grupo.Codigo == GrupoEnm.PROFESSOR_DE_ACADEMIA)
            {
                cmbAvaliador.SelectedValue = Global.Funcionario.Id;
            }
        }

        public AlunoAvaliacaoPst Salvar()
        {
            AlunoAvaliacaoPst avaliacao = AlunoAvaliacaoEdit;
            if (avaliacao == null)
            {
                avaliacao = new AlunoAvaliacaoPst();
            }

            avaliacao.Status = cmbStatus.SelectedIndex == 0 ? "AT" : "EN";
            avaliacao.Tipo = TipoAlunoAvaliacaoEnm.COMPLETA;
            avaliacao.Aluno = AlunoEdit;
            // The evaluator is cleared first so an empty combo saves null rather than a stale
            // evaluator; only the Id is set on the new FuncionarioPst.
            avaliacao.Avaliador = null;
            if (cmbAvaliador.IsSelected)
            {
                FuncionarioPst avaliador = new FuncionarioPst();
                avaliador.Id = Convert.ToInt32(cmbAvaliador.SelectedValue);
                avaliacao.Avaliador = avaliador;
            }
            avaliacao.DataAvaliacao = dtpDataAvaliacao.Value;
            avaliacao.DataValidade = dtpDataValidade.Value;
            avaliacao.Altura = FormatterHlp.FormatStringToSingle(txtAltura.Text, "altura", true);
            avaliacao.Peso = FormatterHlp.FormatStringToSingle(txtPeso.Text, "peso", true);
            avaliacao.PaRepouso = txtPaRepouso.Text;
            avaliacao.FcMaxima = FormatterHlp.FormatStringToInt16(txtFcMaxima.Text, "FC Máxima", true);
            avaliacao.FcRepouso = FormatterHlp.FormatStringToInt16(txtFcRepouso.Text, "FC Repouso", true);
            avaliacao.FcReserva = FormatterHlp.FormatStringToInt16(txtFcReserva.Text, "FC Reserva", true);
            avaliacao.Observacao = txtObservacao.Text;

            return avaliacao;
        }
    }
}
