/*
 * Lists the unit's open student appointments and lets the user confirm, edit or cancel them.
 * CriarBusca always filters by unit and status "AB". It narrows to today for the DIA category and
 * to type "AV" in evaluation mode. CriarEditor passes the same category and mode to the editor.
 * Confirmar, reached from the extra menu item, closes each selected open entry and searches again,
 * so those entries drop out of the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Agenda dos alunos da unidade (AlunoAgendaPst): todos os agendamentos em aberto ou, na
    /// categoria DIA, os do dia; com UsaAvaliacaoAgendada, só as avaliações (tipo "AV").
    /// </summary>
    public partial class AlunoAgendaFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Set only through the constructor, so a given list form stays in or out of evaluation
        /// mode for its whole life.
        /// </summary>
        public bool UsaAvaliacaoAgendada { get; private set; }
        public AlunoAgendaEditorFrm.CategoriaAgendaEnm CategoriaAgenda { get; set; }

        public AlunoAgendaFrm(bool usaAvaliacaoAgendada = false) : base(true)
        {
            InitializeComponent();
            UsaAvaliacaoAgendada = usaAvaliacaoAgendada;
            UseExecutePesquisa = true;
            // BeginInvoke posts Confirmar to the message loop, so it runs after the menu click has
            // finished.
            mnuMais.DropDownItems.Add("Confirmar", null, (s, e) => BeginInvoke(new Action(Confirmar))).Name = "mnuConfirmar";
        }

        /// <summary>
        /// Confirma os agendamentos selecionados: ficam encerrados (status "EN", como o atendimento
        /// concluído os deixa), com a confirmação na observação, e saem da lista dos abertos.
        /// </summary>
        public void Confirmar()
        {
            try
            {
                List<object> Selecao = ObterSelecao();
                if (Selecao == null || Selecao.Count == 0)
                {
                    throw new ExceptionHlp("Selecione o agendamento.");
                }
                // Read once, so every entry confirmed in one run gets the same timestamp.
                DateTime Agora = Sql.GetDate();
                foreach (object Id in Selecao)
                {
                    AlunoAgendaPst Agenda = new AlunoAgendaPst(Convert.ToInt32(Id));
                    // Entries that are no longer open are skipped, so confirming twice does not
                    // change them again.
                    if (Agenda.Status != "AB")
                    {
                        continue;
                    }
                    Agenda.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Agora) + " - CONFIRMAR";
                    Agenda.Status = "EN";
                    // Concatenation treats a null observation as empty, and Trim drops the leading
                    // space in that case.
                    Agenda.Observacao = (Agenda.Observacao + " (AGENDAMENTO CONFIRMADO EM " + FormatterHlp.FormatDateTimeToString(Agora) + ")").Trim();
                    Agenda.Alterar();
                }
                // Searching again reloads the grid; confirmed entries no longer match status "AB".
                Buscar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        protected override void Inicializar()
        {
            DefinirColunas("data_agenda", "Dt.Agenda", "descricao", "Descrição", "colaborador_nome", "Responsável", "observacao", "Observação");
        }

        protected override DataActionItf CriarBusca()
        {
            AlunoAgendaPst Busca = new AlunoAgendaPst { Filters = new List<BaseMdl.Filter> {
                new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AB") } };
            if (CategoriaAgenda == AlunoAgendaEditorFrm.CategoriaAgendaEnm.DIA)
            {
                DateTime Hoje = Sql.GetDate().Date;
                // Half-open range for today: an entry at 23:59 matches, and one at 00:00 of the
                // next day does not.
                Busca.Filters.Add(new BaseMdl.Filter("[data_agenda]", BaseMdl.FilterModeEnm.GREATER_EQUAL, Hoje));
                Busca.Filters.Add(new BaseMdl.Filter("[data_agenda]", BaseMdl.FilterModeEnm.LESS, Hoje.AddDays(1)));
            }
            if (UsaAvaliacaoAgendada)
            {
                Busca.Filters.Add(new BaseMdl.Filter("[tipo]", BaseMdl.FilterModeEnm.EQUAL, "AV"));
            }
            return Busca;
        }

        protected override BaseEditorFrm CriarEditor()
        {
            // The editor gets the same category and evaluation mode, so a new entry made from an
            // evaluation list is locked to "AV".
            return new AlunoAgendaEditorFrm { CategoriaAgenda = CategoriaAgenda, UsaAvaliacaoAgendada = UsaAvaliacaoAgendada };
        }

        protected override BaseEditorFrm CriarEditor(FormActionTypeList FormAction)
        {
            return new AlunoAgendaEditorFrm { CategoriaAgenda = CategoriaAgenda, UsaAvaliacaoAgendada = UsaAvaliacaoAgendada, FormActionType = FormAction };
        }

        /// <summary>
        /// A exclusão cancela o agendamento (status "EX").
        /// </summary>
        protected override DataActionItf CriarExclusao(object SelRow)
        {
            // Only the id is filled, so no other field is read before the audit text is set.
            AlunoAgendaPst Agenda = new AlunoAgendaPst(Convert.ToInt32(SelRow), BaseMdl.FillModeEnm.OnlyId);
            Agenda.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - EXCLUIR";
            return Agenda;
        }
    }
}
