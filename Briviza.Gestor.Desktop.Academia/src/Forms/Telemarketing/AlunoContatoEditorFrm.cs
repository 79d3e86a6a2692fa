/*
 * Creates or edits one contact record for a student and hands it back to the base editor for
 * saving. Preencher loads the active motives and sets the defaults. Carregar fills the fields from
 * the selected contact id. Salvar writes the fields into an AlunoContatoPst and calls its Validar.
 * ContatoEdit decides whether Salvar updates a loaded record or creates a new one. When AlunoEdit
 * is set, that student is used instead of a matrícula typed into the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Registro de contato com o aluno: aluno pela matrícula (ou o aluno informado por quem abre a
    /// janela), motivo, data, próximo contato e observação; a regra do banco
    /// (AlunoContatoPst.Validar) confere o registro antes de gravá-lo.
    /// </summary>
    public partial class AlunoContatoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Tarefa programada que originou o contato.
        /// </summary>
        public enum TarefaEnm
        {
            NENHUMA,
            ANIVERSARIANTE,
            AUSENTE
        }

        /// <summary>
        /// Set by AlunoContatoFrm.CriarEditor. NENHUMA leaves the observation empty, and the other
        /// values prefill it in Preencher.
        /// </summary>
        public TarefaEnm Tarefa { get; set; }

        /// <summary>
        /// Aluno do contato, quando a janela é aberta a partir dele.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        /// <summary>
        /// Stays null until Carregar loads an existing contact, so Salvar builds a new record with
        /// status "AT" in that case.
        /// </summary>
        private AlunoContatoPst ContatoEdit;

        public AlunoContatoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // Only motives with status "AT" are offered. The text shown is "descricao" and the
            // value is "id", which Salvar turns back into the motive id.
            cmbMotivo.LoadDataSource("descricao", "id", new AlunoContatoMotivoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } }.Pesquisar(), true, false);
            dtpDataContato.Value = Sql.GetDate();
            // default(DateTime) is the same value Salvar stores when the next-contact picker is
            // not filled.
            dtpProxContato.Value = default(DateTime);
            if (AlunoEdit != null)
            {
                txtAluno.Text = AlunoEdit.Codigo;
                // The field is locked because ObterAlunoId returns AlunoEdit.Id directly and never
                // reads the typed text.
                txtAluno.Enabled = false;
            }
            if (Tarefa != TarefaEnm.NENHUMA)
            {
                // Only ANIVERSARIANTE gets the birthday text. Since NENHUMA is excluded by the
                // test above, the only value left for the other branch is AUSENTE.
                txtObservacao.Text = Tarefa == TarefaEnm.ANIVERSARIANTE ? "Contato de aniversário" : "Contato por ausência";
            }
        }

        protected override void Carregar(int Index)
        {
            // With no selected id there is nothing to load, and the fields keep what Preencher
            // set.
            if (ObjectSelectedList is null || ObjectSelectedList.Count == 0)
            {
                return;
            }
            ContatoEdit = new AlunoContatoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            // The student is loaded again from ContatoEdit.Aluno.Id to show its matrícula (Codigo)
            // in the text box.
            txtAluno.Text = new AlunoPst(ContatoEdit.Aluno.Id).Codigo;
            // A contact may have no motive, and then the combo keeps its current selection.
            if (ContatoEdit.Motivo != null)
            {
                cmbMotivo.SelectedValue = ContatoEdit.Motivo.Id;
            }
            dtpDataContato.Value = ContatoEdit.DataContato;
            dtpProxContato.Value = ContatoEdit.DataProxContato;
            txtObservacao.Text = ContatoEdit.Observacao;
        }

        /// <summary>
        /// Aluno da matrícula digitada.
        /// </summary>
        private int ObterAlunoId()
        {
            if (AlunoEdit != null)
            {
                return AlunoEdit.Id;
            }
            // Reached only when no student was passed in, so the typed matrícula is required.
            if (!txtAluno.IsFilled)
            {
                throw new ExceptionHlp("Informe a matrícula do aluno.");
            }
            // The typed text is trimmed before the equality filter on [codigo], so " 1234 " is
            // searched as "1234".
            DataTable Alunos = new AlunoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[codigo]", BaseMdl.FilterModeEnm.EQUAL, txtAluno.Text.Trim()) } }.Pesquisar();
            if (Alunos.Rows.Count == 0)
            {
                throw new ExceptionHlp("Aluno não encontrado: " + txtAluno.Text.Trim() + ".");
            }
            // If several rows match the code, the first row's id is used.
            return Convert.ToInt32(Alunos.Rows[0]["id"]);
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            AlunoContatoPst Contato = ContatoEdit ?? new AlunoContatoPst { Status = "AT" };
            // Builds the audit text in the form "user - formatted date - action type", using the
            // date returned by Sql.GetDate().
            Contato.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // ObterAlunoId can throw ExceptionHlp for an empty or unknown matrícula, and it does
            // so before Validar is reached.
            Contato.Aluno = new AlunoPst(ObterAlunoId(), BaseMdl.FillModeEnm.NONE);
            Contato.Operador = Global.Funcionario;
            Contato.DataContato = dtpDataContato.Value;
            // Only the date part is kept. An unfilled picker stores default(DateTime).
            Contato.DataProxContato = dtpProxContato.IsFilled ? dtpProxContato.Value.Date : default(DateTime);
            Contato.Observacao = txtObservacao.Text;
            // The motive is optional here, so no selection saves a null Motivo.
            Contato.Motivo = cmbMotivo.IsSelected ? new AlunoContatoMotivoPst(Convert.ToInt32(cmbMotivo.SelectedValue), BaseMdl.FillModeEnm.NONE) : null;
            Contato.Validar();
            return Contato;
        }
    }
}
