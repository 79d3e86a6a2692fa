/*
 * Registers a contract for a new or existing student inside one database transaction. Inicializar
 * prepares the identification control and the plan and consultant combos. Preencher sets a
 * one-month validity starting today and selects the logged employee as consultant. Carregar, when
 * ObjectSelectedList has ids, loads that student and its visitor and disables the visitor button.
 * Salvar checks and collects the identification data, builds a pending contract with items copied
 * from the plan, then renews or enrolls depending on whether the student already has an id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Contratação do aluno: com o aluno selecionado (ObjectSelectedList), um novo contrato para ele
    /// (AlunoPst.Renovar); sem aluno, o cadastro do novo aluno, de um visitante ou não, com o seu
    /// contrato (AlunoPst.Matricular). O contrato leva os itens do plano, é conferido por
    /// ContratoPst.Validar e concluído; tudo numa transação.
    /// </summary>
    public partial class ContratoEditorFrm : BaseEditorFrm
    {
        public ContratoEditorFrm() : base(true)
        {
            ApartmentMode = ApartmentState.STA;
            InitializeComponent();
        }

        protected override void Inicializar()
        {
            UseManterJanela = false;
            // The action type is handed to the control before its Inicializar runs, so it
            // initializes for the current action.
            uscAlunoIdentificacao.FormActionType = FormActionType;
            uscAlunoIdentificacao.Inicializar();

            PlanoPst Plano = new PlanoPst { Filters = new List<BaseMdl.Filter>() };
            // The raw bracketed filter binds @empresa_id to the current company. Company 3, for
            // example, sees plans with empresa_id 3 or NULL, but not those of company 5.
            Plano.Filters.Add(new BaseMdl.Filter("(([empresa_id] = @empresa_id AND [empresa_id] IS NOT NULL) OR ([empresa_id] IS NULL))", BaseMdl.FilterModeEnm.RoundBrackets) { FixedParamName = "@empresa_id", FieldValue = Global.Empresa.Id });
            Plano.Filters.Add(new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"));
            cmbPlano.LoadDataSource("descricao", "id", Plano.Pesquisar(), true, true);
            cmbConsultor.LoadDataSource("nome", "id", Global.Consultores, true, true);
        }

        protected override void Preencher()
        {
            dtpVigenciaInicio.Value = Sql.GetDate().Date;
            // AddMonths clamps to the month's end, so a start of 31 January ends on 28 February,
            // or on 29 February in a leap year.
            dtpVigenciaFinal.Value = dtpVigenciaInicio.Value.AddMonths(1);
            if (Global.Funcionario != null) cmbConsultor.SelectedValue = Global.Funcionario.Id;
        }

        protected override void Carregar(int Index)
        {
            // With no selection the form stays in new-student mode, and the visitor button remains
            // enabled.
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            uscAlunoIdentificacao.AlunoEdit = new AlunoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            uscAlunoIdentificacao.VisitanteEdit = uscAlunoIdentificacao.AlunoEdit.Visitante;
            uscAlunoIdentificacao.Carregar();
            btnVisitante.Enabled = false;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            DateTime DataAtual = Sql.GetDate();
            string Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DataAtual) + " - MATRICULAR";

            // Criticar runs before Salvar on the control. The returned student has an id only when
            // it already exists, and that decides between Renovar and Matricular below.
            uscAlunoIdentificacao.Criticar();
            AlunoPst Aluno = uscAlunoIdentificacao.Salvar(ref SavedMessage);
            Aluno.Auditoria = Auditoria;
            Aluno.Editor = Global.Funcionario;

            // Contract and items start with status "PD". Empresa, Consultor and Plano carry only
            // an Id, and Consultor and Plano are null when nothing is chosen.
            ContratoPst Contrato = new ContratoPst
            {
                Status = "PD",
                Auditoria = Auditoria,
                Empresa = new EmpresaPst { Id = Global.Empresa.Id },
                Consultor = cmbConsultor.IsSelected ? new FuncionarioPst { Id = Convert.ToInt32(cmbConsultor.SelectedValue) } : null,
                Plano = cmbPlano.IsSelected ? new PlanoPst { Id = Convert.ToInt32(cmbPlano.SelectedValue) } : null,
                DataVigenciaInicio = dtpVigenciaInicio.Value.Date,
                DataVigenciaFinal = dtpVigenciaFinal.Value.Date,
                Origem = OrigemContratoEnm.PRESENCIAL,
                Operador = Global.Funcionario,
                Observacao = txtObservacao.Text.Trim(),
                DataCadastro = DataAtual,
                ContratoItemList = ItensDoPlano(Auditoria)
            };

            // AlunoId starts as the existing id and is replaced by the new one when Matricular
            // runs.
            int AlunoId = Aluno.Id, ContratoId;
            try
            {
                // Enrollment or renewal, validation, conclusion and codification share one
                // transaction. Any exception rolls all of them back and is rethrown, so a failed
                // Validar also undoes a new student's enrollment.
                Sql.BeginTransaction();
                if (Aluno.Id > 0)
                    Aluno.Renovar(Contrato, out ContratoId);
                else
                    Aluno.Matricular(out AlunoId, Contrato, out ContratoId);
                // The id returned by Renovar or Matricular is stored on this instance before
                // Validar and Concluir use it.
                Contrato.Id = ContratoId;
                Contrato.Validar("0");
                Contrato.Concluir();
                new AlunoPst { Id = AlunoId }.Codificar();
                Sql.Commit();
            }
            catch
            {
                Sql.Rollback();
                throw;
            }

            // The student is read again after the commit to get its Codigo.
            SavedMessage = "Contrato registrado para o aluno " + new AlunoPst(AlunoId).Codigo + ".";
            return null;
        }

        /// <summary>
        /// Os itens ativos do plano escolhido viram os itens do contrato (valor vezes o fator).
        /// </summary>
        private List<ContratoItemPst> ItensDoPlano(string Auditoria)
        {
            List<ContratoItemPst> Itens = new List<ContratoItemPst>();
            // With no plan chosen the contract gets no items.
            if (!cmbPlano.IsSelected) return Itens;

            PlanoItemPst PlanoItem = new PlanoItemPst { Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[plano_id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(cmbPlano.SelectedValue)),
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT")
            } };
            foreach (DataRow Row in PlanoItem.Pesquisar().Rows)
            {
                Itens.Add(new ContratoItemPst
                {
                    Status = "PD",
                    Auditoria = Auditoria,
                    PlanoItem = new PlanoItemPst { Id = Convert.ToInt32(Row["id"]) },
                    Descricao = Sql.IsNull(Row["descricao"], ""),
                    Valor = Sql.IsNull(Row["valor"], 0F) * Math.Max((short)1, Sql.IsNull(Row["fator"], (short)1)),
                    Parcelas = Sql.IsNull(Row["parcelas"], (short)1),
                    Parcela = Sql.IsNull(Row["parcela"], (short)1)
                });
            }
            return Itens;
        }

        /// <summary>
        /// Um visitante escolhido na pesquisa passa os seus dados ao novo aluno e fica ligado a ele.
        /// </summary>
        private void btnVisitante_Click(object sender, EventArgs e)
        {
            try
            {
                // The search only lists visitors with status "AT". The using block disposes the
                // dialog, and only the first selected id is used.
                using (VisitantePesquisaFrm Pesquisa = new VisitantePesquisaFrm(false) { PreFilters = new List<BaseMdl.Filter>() })
                {
                    Pesquisa.PreFilters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Raw));
                    Pesquisa.ShowDialog(this);
                    List<object> Selecao = Pesquisa.ObterSelecao("");
                    // Closing without a choice, or with an empty selection, keeps the current
                    // visitor.
                    if (!Pesquisa.Selecionou || Selecao == null || Selecao.Count == 0) return;
                    uscAlunoIdentificacao.VisitanteEdit = new VisitantePst(Convert.ToInt32(Selecao[0]));
                }
                // Inicializar runs again once VisitanteEdit has been replaced.
                uscAlunoIdentificacao.Inicializar();
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void cmbPlano_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The guard covers moments when no plan is selected, such as while the combo is
                // being filled.
                if (!cmbPlano.IsSelected) return;
                DataRowView Row = cmbPlano.SelectedItem as DataRowView;
                // A plan's dias_utilizacao moves the end date from the current start. With 30 days
                // and a start of 10 March, the end becomes 9 April; zero or NULL leaves the end
                // date as it was.
                short Dias = Row == null ? (short)0 : Sql.IsNull(Row["dias_utilizacao"], (short)0);
                if (Dias > 0) dtpVigenciaFinal.Value = dtpVigenciaInicio.Value.AddDays(Dias);
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }
    }
}
