/*
 * Searches either students or contact records, depending on how the form was built. ListaAlunos (a
 * task or UseDivulgar) selects the student list: student columns, a query on active students of
 * the current company, and no edit or delete. Otherwise the form lists active contacts, and
 * UsaContatoProgramado limits them to follow-ups that are due. The editor it creates gets the same
 * Tarefa and, in the student list, the first selected student, so new contacts are tied to that
 * student. In the divulgation mode an extra menu item sends a WhatsApp message to the selected
 * rows through WhaDivulgarFrm and then searches again.
 */
using System;
using System.Collections.Generic;
using System.Data;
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
    /// Contatos com alunos (avulsos, programados ou divulgação).
    /// </summary>
    public partial class AlunoContatoFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Only read in the contact-list branch of CriarBusca, so it has no effect when ListaAlunos
        /// is true.
        /// </summary>
        public bool UsaContatoProgramado { get; private set; }
        public AlunoContatoEditorFrm.TarefaEnm Tarefa { get; private set; }
        /// <summary>
        /// Read by Inicializar and CriarBusca, so it changes the list only if it is set before they
        /// run.
        /// </summary>
        public bool UseDivulgar { get; set; }

        public AlunoContatoFrm(bool usaContatoProgramado = false, AlunoContatoEditorFrm.TarefaEnm tarefa = AlunoContatoEditorFrm.TarefaEnm.NENHUMA) : base(true)
        {
            InitializeComponent();
            UsaContatoProgramado = usaContatoProgramado;
            Tarefa = tarefa;
        }

        /// <summary>
        /// As tarefas e a divulgação listam alunos (não contatos): a inclusão registra o contato do
        /// aluno selecionado e "Enviar mensagem" abre o envio por WhatsApp aos selecionados.
        /// </summary>
        private bool ListaAlunos
        {
            // For example, Tarefa ANIVERSARIANTE with UseDivulgar false gives true, and Tarefa
            // NENHUMA with UseDivulgar false gives the contact list.
            get { return Tarefa != AlunoContatoEditorFrm.TarefaEnm.NENHUMA || UseDivulgar; }
        }

        protected override void Inicializar()
        {
            if (ListaAlunos)
            {
                // Arguments come in pairs of data column and header.
                DefinirColunas("codigo", "Matrícula", "nome", "Nome", "tel_celular_formatado", "Tel Celular", "email", "E-Mail", "data_nascimento", "Aniversário", "data_ultimo_acesso", "Últ Acesso", "data_ult_contato", "Últ Atendimento", "motivo_ult_contato_desc", "Últ Resposta do Atendimento");
                // Rows here are students, not contacts, so only inclusion is offered. Inclusion
                // opens the contact editor for the selected student.
                UseAlterar = false;
                UseExcluir = false;
                // The Find by name keeps the item from being added a second time if Inicializar
                // runs again.
                if (UseDivulgar && mnuMais.DropDownItems.Find("mnuEnviarMensagem", false).Length == 0)
                {
                    // BeginInvoke queues EnviarMensagem on the UI thread, so the dialog opens
                    // after the menu click handler has returned.
                    mnuMais.DropDownItems.Add("Enviar mensagem", null, (s, e) => BeginInvoke(new Action(EnviarMensagem))).Name = "mnuEnviarMensagem";
                }
            }
            else
            {
                DefinirColunas("aluno_codigo", "Matrícula", "aluno_nome", "Nome", "data_contato", "Dt Atendimento", "motivo_desc", "Resposta", "operador_nome", "Operador", "data_prox_contato", "Dt Retornar", "observacao", "Observação");
            }
        }

        protected override DataActionItf CriarBusca()
        {
            if (ListaAlunos)
            {
                // The base student query covers active students ("AT") of the current company,
                // read through the TMK_TREINO view.
                AlunoPst Alunos = new AlunoPst { View = AlunoPst.ViewList.TMK_TREINO, Filters = new List<BaseMdl.Filter> {
                    new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } };
                DateTime Hoje = Sql.GetDate().Date;
                if (Tarefa == AlunoContatoEditorFrm.TarefaEnm.ANIVERSARIANTE)
                {
                    // Month and day are compared separately, so the year of birth is ignored. On
                    // 14 March, students born on any 14 March are listed.
                    Alunos.Filters.Add(new BaseMdl.Filter("MONTH([data_nascimento])", BaseMdl.FilterModeEnm.EQUAL, Hoje.Month));
                    Alunos.Filters.Add(new BaseMdl.Filter("DAY([data_nascimento])", BaseMdl.FilterModeEnm.EQUAL, Hoje.Day));
                }
                else if (Tarefa == AlunoContatoEditorFrm.TarefaEnm.AUSENTE)
                {
                    // Alunos com acesso liberado que não vêm há o período da unidade (TMK_DIAS_AUSENCIA).
                    Alunos.Filters.Add(new BaseMdl.Filter("[situacao]", BaseMdl.FilterModeEnm.EQUAL, 0));
                    // The threshold comes from the TMK_DIAS_AUSENCIA parameter, with "7" passed as
                    // the last argument. With 7, a student at 7 days since the last access is
                    // listed and one at 6 days is not. A non-numeric value makes Convert.ToInt32
                    // throw.
                    Alunos.Filters.Add(new BaseMdl.Filter("[dias_ultimo_acesso]", BaseMdl.FilterModeEnm.GREATER_EQUAL, Convert.ToInt32(Global.Parametro.GetValor("TMK_DIAS_AUSENCIA", true, "7"))));
                }
                Alunos.OrderBy = "[nome]";
                return Alunos;
            }
            AlunoContatoPst Busca = new AlunoContatoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } };
            // Os contatos programados são os de próximo contato vencido.
            if (UsaContatoProgramado)
            {
                // The cutoff is the start of tomorrow, so every contact due today at any hour, or
                // earlier, is included. On the 10th the filter keeps dates before the 11th at
                // 00:00.
                Busca.Filters.Add(new BaseMdl.Filter("[data_prox_contato]", BaseMdl.FilterModeEnm.LESS, Sql.GetDate().Date.AddDays(1)));
            }
            return Busca;
        }

        /// <summary>
        /// Aluno selecionado na lista de alunos (null na lista de contatos ou sem seleção).
        /// </summary>
        private AlunoPst AlunoSelecionado()
        {
            // ObterSelecao is skipped in the contact list, because its ids there are contacts, not
            // students.
            List<object> Selecao = ListaAlunos ? ObterSelecao() : null;
            // Only the first selected id is used. Any further selected students are ignored.
            return Selecao != null && Selecao.Count > 0 ? new AlunoPst(Convert.ToInt32(Selecao[0])) : null;
        }

        protected override BaseEditorFrm CriarEditor()
        {
            return new AlunoContatoEditorFrm { Tarefa = Tarefa, AlunoEdit = AlunoSelecionado() };
        }

        protected override BaseEditorFrm CriarEditor(FormActionTypeList FormAction)
        {
            // Same editor setup as the overload above, with the requested FormActionType also set.
            return new AlunoContatoEditorFrm { Tarefa = Tarefa, AlunoEdit = AlunoSelecionado(), FormActionType = FormAction };
        }

        /// <summary>
        /// Envia a mensagem por WhatsApp (WhaDivulgarFrm) aos alunos selecionados; o envio registra o
        /// contato de cada um.
        /// </summary>
        public void EnviarMensagem()
        {
            try
            {
                DataTable Alunos = DataGrid.GetSelectedRows();
                if (Alunos == null || Alunos.Rows.Count == 0)
                {
                    // An empty selection goes to the catch below and is reported through
                    // ExceptHandler, like any other failure.
                    throw new ExceptionHlp("Selecione os alunos que receberão a mensagem.");
                }
                // The selected rows themselves become the DataSource of the send dialog, which is
                // disposed after it closes.
                using (WhaDivulgarFrm Envio = new WhaDivulgarFrm { TipoEnvio = WhaDivulgarFrm.TipoEnvioEnm.ALUNO, DataSource = Alunos })
                {
                    Envio.ShowDialog(this);
                }
                // The list is searched again however the dialog closed, so the last-contact
                // columns reflect any contacts the send registered.
                Buscar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }
    }
}
