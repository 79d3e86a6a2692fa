/*
 * Edits one student appointment. Inicializar fills the type and responsible combos, and Preencher
 * puts the server's current date and time into a new entry. Carregar loads the record at the given
 * index of ObjectSelectedList into the fields. Salvar resolves the enrollment code to a student of
 * the current unit. It copies the fields into either the loaded record or a new open one and
 * returns it to the base editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Agendamento do aluno: aluno pela matrícula, tipo (AlunoAgendaPst.ObterTipoDic), data e hora,
    /// responsável e observação. Um agendamento novo fica em aberto ("AB").
    /// </summary>
    public partial class AlunoAgendaEditorFrm : BaseEditorFrm
    {
        public enum CategoriaAgendaEnm
        {
            TODAS,
            DIA
        }

        public CategoriaAgendaEnm CategoriaAgenda { get; set; }
        public bool UsaAvaliacaoAgendada { get; set; }

        private AlunoAgendaPst AgendaEdit;

        public AlunoAgendaEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Inicializar()
        {
            DataTable Tipos = new DataTable();
            Tipos.Columns.Add("id");
            Tipos.Columns.Add("descricao");
            // Each dictionary key becomes the combo value, and the short value indexes TIPO_DESC,
            // so values 0 to 3 pick Avaliação, Acompanhamento, Atividade and Adicional.
            foreach (KeyValuePair<string, short> Tipo in new AlunoAgendaPst().ObterTipoDic())
            {
                Tipos.Rows.Add(Tipo.Key, TIPO_DESC[Tipo.Value]);
            }
            cmbTipo.LoadDataSource("descricao", "id", Tipos, true, false);
            cmbColaborador.LoadDataSource("nome", "id", Global.Professores, true, false);
        }

        private static readonly string[] TIPO_DESC = { "Avaliação", "Acompanhamento", "Atividade", "Adicional" };

        protected override void Preencher()
        {
            DateTime Agora = Sql.GetDate();
            dtpDataAgenda.Value = Agora;
            // Seconds are dropped: a server time of 14:30:45 shows as 14:30 in the hour field.
            txtHora.Text = FormatterHlp.ConvertTimeSpanToText(new TimeSpan(Agora.Hour, Agora.Minute, 0));
            // In evaluation mode the type is fixed to "AV" and the combo locked, matching the list
            // form, which then shows only "AV" entries.
            if (UsaAvaliacaoAgendada)
            {
                cmbTipo.SelectedValue = "AV";
                cmbTipo.Enabled = false;
            }
        }

        protected override void Carregar(int Index)
        {
            // Reset first, so an index past the end of the selection leaves no earlier record
            // behind, and Salvar then creates a new one.
            AgendaEdit = null;
            if (ObjectSelectedList == null || ObjectSelectedList.Count <= Index)
            {
                return;
            }
            AgendaEdit = new AlunoAgendaPst(Convert.ToInt32(ObjectSelectedList[Index]));
            // The field shows the student's code, the same value Salvar searches by, so saving
            // without edits finds the same student.
            txtAluno.Text = AgendaEdit.Aluno == null ? "" : new AlunoPst(AgendaEdit.Aluno.Id).Codigo;
            cmbTipo.SelectedValue = AgendaEdit.Tipo;
            dtpDataAgenda.Value = AgendaEdit.DataAgenda;
            txtHora.Text = FormatterHlp.ConvertTimeSpanToText(AgendaEdit.DataAgenda.TimeOfDay);
            // With no responsible stored, the combo keeps whatever selection it already had.
            if (AgendaEdit.Colaborador != null)
            {
                cmbColaborador.SelectedValue = AgendaEdit.Colaborador.Id;
            }
            txtObservacao.Text = AgendaEdit.Observacao;
        }

        protected override bool Validar()
        {
            if (!txtAluno.IsFilled)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Matrícula");
            }
            if (!cmbTipo.IsSelected)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Tipo");
            }
            if (!cmbColaborador.IsSelected)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Responsável");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Searches by code and unit together; if several rows match, the first one is used.
            DataTable Alunos = new AlunoPst { Filters = new List<BaseMdl.Filter> {
                new BaseMdl.Filter("[codigo]", BaseMdl.FilterModeEnm.EQUAL, txtAluno.Text.Trim()),
                new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id) } }.Pesquisar();
            if (Alunos.Rows.Count == 0)
            {
                throw new ExceptionHlp("Aluno não encontrado: " + txtAluno.Text.Trim() + ".");
            }
            // Editing keeps the loaded record and its current status; only a new entry starts as
            // "AB".
            AlunoAgendaPst Agenda = AgendaEdit ?? new AlunoAgendaPst { Status = "AB" };
            // The audit text records the user, the server time and the form action.
            Agenda.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            Agenda.Empresa = new EmpresaPst { Id = Global.Empresa.Id };
            Agenda.Aluno = new AlunoPst { Id = Convert.ToInt32(Alunos.Rows[0]["id"]) };
            // The combo key goes to Tipo and the visible text to Descricao, so the record keeps
            // the type description as it was shown.
            Agenda.Tipo = Convert.ToString(cmbTipo.SelectedValue);
            Agenda.Descricao = cmbTipo.Text;
            // O seletor guarda só a data; a hora vem do campo ao lado, como nos demais cadastros com horário.
            Agenda.DataAgenda = dtpDataAgenda.Value.Date + FormatterHlp.ConvertTextToTimeSpan(txtHora.Text, "do agendamento");
            Agenda.Colaborador = new FuncionarioPst { Id = Convert.ToInt32(cmbColaborador.SelectedValue) };
            Agenda.Operador = new FuncionarioPst { Id = Global.Funcionario.Id };
            Agenda.Observacao = txtObservacao.Text;
            return Agenda;
        }
    }
}
