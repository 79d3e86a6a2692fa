/*
 * Edits one appointment between a student and a staff member. Preencher fills the staff list and
 * puts the server time in the date box, and Carregar switches to the selected existing appointment
 * when there is one. Validar requires a student and a staff member, and Salvar copies the fields
 * into an AlunoAgendaPst. A new appointment is included inside Salvar itself, and AlunoAgendaEdit
 * keeps the saved object, with its new Id, for the calling window.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    /// <summary>
    /// Agendamento do aluno com um colaborador (data e hora, responsável e observação), na
    /// categoria informada pela janela chamadora.
    /// </summary>
    public class AlunoAgendaEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Categoria do agendamento; o valor é o código "tipo" da agenda (AlunoAgendaPst.ObterTipoDic).
        /// </summary>
        public enum CategoriaAgendaEnm { AVALIACAO = 0, ACOMPANHAMENTO = 1, ATIVIDADE = 2, ADICIONAL = 3 }

        /// <summary>
        /// Indexed by the CategoriaAgendaEnm value, so its order must match the enum: ATIVIDADE (2)
        /// maps to "AT".
        /// </summary>
        private static readonly string[] TIPO = { "AV", "AC", "AT", "AD" };

        private DateTimePicker dtpDataAgenda;
        private ComboBoxCmp cmbColaborador;
        private TextBoxCmp txtObservacao;

        public AlunoPst AlunoEdit { get; set; }
        public CategoriaAgendaEnm CategoriaAgenda { get; set; }
        /// <summary>
        /// Null until an existing appointment is loaded or a save runs; after a save it holds the
        /// object just written.
        /// </summary>
        public AlunoAgendaPst AlunoAgendaEdit { get; private set; }

        public DateTime DataAgenda { get { return dtpDataAgenda.Value; } set { dtpDataAgenda.Value = value; } }
        public object ColaboradorId { get { return cmbColaborador.SelectedValue; } set { cmbColaborador.SelectedValue = value; } }

        protected override void Preencher()
        {
            // Staff are shown by nome with id as the value, taken from Global.Professores.
            cmbColaborador.LoadDataSource("nome", "id", Global.Professores, true, false);
            // The default date and hour come from the database server clock, not the local
            // machine.
            dtpDataAgenda.Value = Sql.GetDate();
        }

        protected override void Carregar(int Index)
        {
            // Reset first, so a load with no selected record stays a new appointment.
            AlunoAgendaEdit = null;
            // ObjectSelectedList holds appointment ids and Index picks one; an index past the end
            // leaves the form empty for a new appointment.
            if (ObjectSelectedList != null && ObjectSelectedList.Count > Index)
            {
                // O agendamento já existente é alterado ao salvar, não incluído de novo.
                FormActionType = FormActionTypeList.ALTERAR;
                AlunoAgendaEdit = new AlunoAgendaPst(Convert.ToInt32(ObjectSelectedList[Index]));
                dtpDataAgenda.Value = AlunoAgendaEdit.DataAgenda;
                // An appointment without a collaborator leaves the combo on whatever it already
                // shows.
                if (AlunoAgendaEdit.Colaborador != null) { cmbColaborador.SelectedValue = AlunoAgendaEdit.Colaborador.Id; }
                txtObservacao.Text = AlunoAgendaEdit.Observacao;
            }
        }

        protected override bool Validar()
        {
            // Validar reports a missing field by throwing ExceptHlp with the field's label, never
            // by returning false.
            if (AlunoEdit == null)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Aluno");
            }
            if (!cmbColaborador.IsSelected)
            {
                throw new ExceptionHlp(DesktopMsg.AVAL_CAMPO_NAO_INF, "Responsável");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Reuses the loaded appointment when there is one; a new one starts with status "AB".
            AlunoAgendaPst Agenda = AlunoAgendaEdit ?? new AlunoAgendaPst() { Status = "AB" };
            Agenda.Empresa = new EmpresaPst() { Id = Global.Empresa.Id };
            Agenda.Aluno = AlunoEdit;
            // The enum value is the array index: AVALIACAO (0) stores Tipo "AV".
            Agenda.Tipo = TIPO[(int)CategoriaAgenda];
            // Descricao gets the enum name itself, such as "ACOMPANHAMENTO".
            Agenda.Descricao = Convert.ToString(CategoriaAgenda);
            Agenda.DataAgenda = dtpDataAgenda.Value;
            Agenda.Observacao = txtObservacao.Text;
            Agenda.Colaborador = new FuncionarioPst() { Id = Convert.ToInt32(cmbColaborador.SelectedValue) };
            Agenda.Operador = new FuncionarioPst() { Id = Global.Funcionario.Id };
            // The audit text is the user name, the server date-time and the action, joined by " -
            // ".
            Agenda.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // Stored before including, so the caller and any later save both work on this same
            // object.
            AlunoAgendaEdit = Agenda;
            if (Agenda.Id == 0)
            {
                // Quem abriu a janela lê o Id do agendamento novo (ProgAcompAlunoFaseUsc.btnAgendar_Click).
                Agenda.Incluir(out int NovoId);
                // Because AlunoAgendaEdit is this same object, a second Salvar in the window finds
                // a non-zero Id and returns the object below instead of including it again.
                Agenda.Id = NovoId;
                return null;
            }
            // An existing appointment is returned to the caller of Salvar rather than written
            // here.
            return Agenda;
        }

        public AlunoAgendaEditorFrm()
        {
            // The custom format shows both the date and the 24-hour time of the appointment.
            dtpDataAgenda = new DateTimePicker() { Name = "dtpDataAgenda", Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", Location = new Point(110, 55), Width = 160 };
            cmbColaborador = new ComboBoxCmp() { Name = "cmbColaborador", Location = new Point(110, 85), Width = 260 };
            txtObservacao = new TextBoxCmp() { Name = "txtObservacao", Location = new Point(110, 115), Width = 360, Height = 60, Multiline = true };
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Data", Location = new Point(10, 58), AutoSize = true });
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Responsável", Location = new Point(10, 88), AutoSize = true });
            pnlFormContainer.Controls.Add(new LabelCmp() { Text = "Observação", Location = new Point(10, 118), AutoSize = true });
            pnlFormContainer.Controls.AddRange(new Control[] { dtpDataAgenda, cmbColaborador, txtObservacao });
            Name = "AlunoAgendaEditorFrm";
            Text = "Agendamento do Aluno";
            PermissionObject = "frmAlunoAgendaEditor";
        }
    }
}
