/*
 * Lets the user enroll a student in an accompaniment program of the current company, or edit an
 * existing enrollment. The form is built on BaseEditorFrm: Preencher prepares the screen, Carregar
 * fills it from a selected enrollment, and Salvar returns the object to save. The student is
 * picked through a search dialog, and the student id travels in txtMatricula.Tag until Salvar
 * reads it. For a new enrollment in a program, Salvar also opens the program's first active phase.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Desktop.Treino.Forms.Professor;

namespace Briviza.Gestor.Desktop.Treino.Forms.GymSide
{
    public partial class ProgAcompAlunoEditorFrm : Library.Components.Desktop.Forms.BaseEditorFrm
    {
        /// <summary>
        /// Null for a new enrollment. Carregar sets it, and Salvar then updates this same object.
        /// Whether it is null decides if Salvar creates a first phase.
        /// </summary>
        ProgAcompAlunoPst ProgAcompAlunoEdit;
        /// <summary>
        /// When set, Preencher fills the student fields from it and locks them, including the
        /// search button.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }
        /// <summary>
        /// The PROG_ACOMP_NOMENCLATURA parameter supplies the program term used in the title and
        /// the combo label. The entry date defaults to the date from Sql.GetDate.
        /// </summary>
        protected override void Preencher()
        {
            ProgAcompPst ProgAcompPesquisar = null;
            try
            {
                var NomenclaturaSetting = Global.Parametro.GetValor("PROG_ACOMP_NOMENCLATURA", true, "");

                Title = NomenclaturaSetting + " - Incluir Aluno";
                lblProgAcomp.Text = NomenclaturaSetting;
                dtpIngresso.Value = Sql.GetDate();

                // Only active ('AT') programs of the logged company are offered. The combo shows
                // descricao_vaga and uses id as its value.
                ProgAcompPesquisar = new ProgAcompPst() {Filters = new List<BaseMdl.Filter>() };
                ProgAcompPesquisar.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.AND));
                ProgAcompPesquisar.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.Id));

                cmbProgAcomp.LoadDataSource("descricao_vaga", "id", ProgAcompPesquisar.Pesquisar(), true);

                if (AlunoEdit != null)
                {
                    txtMatricula.Text = AlunoEdit.Codigo;
                    // Tag holds the numeric Id, while Text shows the Codigo. Salvar reads only the
                    // Tag.
                    txtMatricula.Tag = AlunoEdit.Id;
                    txtMatricula.Enabled = false;

                    txtNome.Text = AlunoEdit.Nome;
                    txtNome.Enabled = false;
                    btnConsultaAluno.Enabled = false;
                }
                else
                    btnConsultaAluno.Focus();
            }
            finally
            {
                ProgAcompPesquisar = null;
            }
        }

        /// <summary>
        /// Index selects an entry in ObjectSelectedList, which holds enrollment ids. The student is
        /// loaded separately so its code and name can be shown.
        /// </summary>
        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList != null)
            {
                ProgAcompAlunoEdit = new ProgAcompAlunoPst(Convert.ToInt32(ObjectSelectedList[Index]));
                ProgAcompAlunoEdit.Aluno.Carregar();

                txtMatricula.Text = Convert.ToString(ProgAcompAlunoEdit.Aluno.Codigo);
                txtMatricula.Tag = ProgAcompAlunoEdit.Aluno.Id;
                txtNome.Text = ProgAcompAlunoEdit.Aluno.Nome;

                dtpIngresso.Value = ProgAcompAlunoEdit.DataIngresso;

                if (ProgAcompAlunoEdit.ProgAcomp != null)
                {
                    cmbProgAcomp.SelectedValue = ProgAcompAlunoEdit.ProgAcomp.Id;

                    // In edit mode the program is loaded and its description is written into the
                    // combo text. Salvar compares that text with Descricao, so the program is kept
                    // even when the id has no item in the list.
                    if (FormActionType == FormActionTypeList.Edit)
                    {
                        ProgAcompAlunoEdit.ProgAcomp.Carregar();
                        cmbProgAcomp.Text = ProgAcompAlunoEdit.ProgAcomp.Descricao;
                    }
                }
            }
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Auditoria reads as "user - formatted date - action", where the action is the
            // FormActionType name, for example Edit.
            var ProgAcompAluno = ProgAcompAlunoEdit ?? new ProgAcompAlunoPst {Status = "AT"};
            ProgAcompAluno.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            ProgAcompAluno.DataIngresso = dtpIngresso.Value;
            // The student becomes a stub holding only the Id. Convert.ToInt32 accepts both the int
            // from AlunoEdit and the string from BuscarAluno.
            ProgAcompAluno.Aluno = new AlunoPst() { Id = Convert.ToInt32(txtMatricula.Tag) };
            // Cleared so that emptying the program box on an edit saves no program; the program
            // loaded in Carregar stays while the box still shows its description (one not in the
            // list has no selection).
            if (ProgAcompAluno.ProgAcomp == null || cmbProgAcomp.Text != ProgAcompAluno.ProgAcomp.Descricao)
                ProgAcompAluno.ProgAcomp = null;
            // A real selection replaces whatever program was kept, again as a stub holding only
            // the Id.
            if (cmbProgAcomp.IsSelected)
                ProgAcompAluno.ProgAcomp = new ProgAcompPst {Id = Convert.ToInt32(cmbProgAcomp.SelectedValue)};

            // Um novo ingresso abre ('AB') a primeira fase do programa; a conclusão a marca 'AT'
            // (ProgAcompAlunoFaseUsc) e avança para a seguinte.
            if (ProgAcompAlunoEdit == null && ProgAcompAluno.ProgAcomp != null)
            {
                // Sorting by "ordem" makes row 0 the lowest-ordered active phase. If the program
                // has no active phases, FaseInicial is null.
                var Fases = new ProgAcompFasePst { Filters = new List<BaseMdl.Filter>(), OrderBy = "ordem" };
                Fases.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.AND));
                Fases.Filters.Add(new BaseMdl.Filter("[prog_acomp_id]", BaseMdl.FilterModeEnm.Equals, ProgAcompAluno.ProgAcomp.Id));
                DataTable dtFases = Fases.Pesquisar();
                ProgAcompAluno.FaseInicial = (dtFases == null || dtFases.Rows.Count == 0) ? null : new ProgAcompAlunoFasePst
                {
                    Status = "AB",
                    Auditoria = ProgAcompAluno.Auditoria,
                    ProgAcompFase = new ProgAcompFasePst { Id = Convert.ToInt32(dtFases.Rows[0]["id"]) }
                };
            }

            // The enrollment is returned together with its audit text and, when one was built, its
            // initial phase.
            return ProgAcompAluno;
        }

        /// <summary>
        /// Pesquisa de aluno por Matricula, CPF e Nome
        /// </summary>
        /// <param name="Row">DataRow - Retorna o DataRow do aluno encontrado</param>
        private void BuscarAluno(out DataRow Row)
        {
            // The dialog is pre-filtered to active students of the logged company. A row is
            // returned only when exactly one student was chosen and the lookup by id finds exactly
            // one record. In every other case Row stays null. HideWait runs even if the dialog or
            // the query throws.
            List<object> Retorno = null;
            DataTable Dados = null;

            try
            {
                ShowWait();

                Row = null;
                AlunoPesquisaFrm Pesquisa = new AlunoPesquisaFrm(false) {PreFilters = new List<BaseMdl.Filter>(), UseManterJanela = false};
                Pesquisa.PreFilters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.AND));
                Pesquisa.PreFilters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equals, Global.Empresa.Id));
                Pesquisa.ShowDialog(this);
                Retorno = Pesquisa.ObterSelecao();

                if (Retorno != null)
                {
                    if (Retorno.Count.Equals(1))
                    {
                        AlunoPst Aluno = new AlunoPst() { Filters = new List<BaseMdl.Filter>() };
                        Aluno.Filters.Add(new BaseMdl.Filter("[id]",
                                                             BaseMdl.FilterModeEnm.Equals,
                                                             Convert.ToInt32(Retorno[0])));

                        Dados = Aluno.Pesquisar();
                        if (Dados != null)
                        {
                            if (Dados.Rows.Count.Equals(1))
                            {
                                //Retorna a linha encontrada
                                Row = Dados.Rows[0];
                            }
                        }
                    }
                }
            }
            finally
            {
                Dados = null;
                Retorno = null;

                HideWait();
            }
        }
        /// <summary>
        /// Pesquisa de aluno por Matricula, CPF e Nome
        /// </summary>
        /// <returns>TRUE se encontrar retorna true, se não encontrar retorna false</returns>
        private bool BuscarAluno()
        {
            // Clears the name, runs the search, and copies code, id and name into the fields when
            // a row comes back. If nothing comes back, only the code text is cleared. Exceptions
            // go to ExceptHandler and give false.
            bool Retorno = false;
            DataRow Row = null;

            try
            {
                txtNome.Text = "";
                BuscarAluno(out Row);
                //Se encontrar um aluno
                if (Row != null)
                {
                    txtMatricula.Text = Convert.ToString(Row["codigo"]);
                    txtMatricula.Tag = Convert.ToString(Row["id"]);
                    txtNome.Text = Convert.ToString(Row["nome"]);

                    Retorno = true;
                }
                else
                {
                    txtMatricula.Text = "";
                }
            }
            catch (Exception e)
            {
                ExceptHandler(e);
            }
            finally
            {
                Row = null;
            }

            return Retorno;
        }
        /// <summary>
        /// The true/false result of BuscarAluno is not used. Any error not already handled inside
        /// BuscarAluno goes to ExceptHandler.
        /// </summary>
        private void btnConsultaAluno_Click(object sender, EventArgs e)
        {
            try
            {
                ShowWait();
                BuscarAluno();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
            }
        }

        #region *** Construtor ***

        /// <summary>
        /// Only builds the designer controls. The screen's data is set up later by the Preencher
        /// override.
        /// </summary>
        public ProgAcompAlunoEditorFrm()
        {
            InitializeComponent();
        }
        #endregion // *** Construtor ***
        }
}
