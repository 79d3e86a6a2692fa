/*
 * Edits one link between a unit employee who acts as personal trainer and a student identified by
 * number. Preencher fills the employee list, Carregar loads the selected link into PersonalEdit,
 * Validar checks both fields, and Salvar updates PersonalEdit or builds a new link and returns it
 * as the object to persist.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    /// <summary>
    /// Editor do vínculo de personal da unidade: o funcionário que atende como personal e o aluno
    /// atendido (pelo código de cadastro).
    /// </summary>
    public partial class AlunoPersonalEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Null when a new link is being created; Salvar then builds one with status AT for the
        /// current unit.
        /// </summary>
        private AlunoPersonalPst PersonalEdit;

        public AlunoPersonalEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // Only active employees of the current unit (Global.Empresa) are offered.
            FuncionarioPst Funcionario = new FuncionarioPst
            {
                Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"), new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id) }
            };
            cmbPersonal.LoadDataSource("nome", "id", Funcionario.Pesquisar(), true, true);
            cmbPersonal.Focus();
        }

        protected override void Carregar(int Index)
        {
            PersonalEdit = null;
            // With no selected object, the form stays in insert mode.
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            PersonalEdit = new AlunoPersonalPst(Convert.ToInt32(ObjectSelectedList[Index]));
            if (PersonalEdit.Personal != null) cmbPersonal.SelectedValue = PersonalEdit.Personal.Id;
            // The student's Id goes into the text box, and it is empty when the link has no
            // student.
            txtAlunoId.Text = PersonalEdit.Aluno != null ? Convert.ToString(PersonalEdit.Aluno.Id) : "";
        }

        protected override bool Validar()
        {
            if (!cmbPersonal.IsSelected)
            {
                cmbPersonal.Focus();
                throw new ExceptionHlp("Informe o personal.");
            }
            // Rejects blank or non-numeric text, which is the form the conversion in Salvar
            // expects.
            if (!FormatterHlp.IsNumeric(txtAlunoId.Text))
            {
                txtAlunoId.Focus();
                throw new ExceptionHlp("Informe o código do aluno.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            AlunoPersonalPst Personal = PersonalEdit ?? new AlunoPersonalPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };
            // The audit text is the user, the server date and time, and the form action, separated
            // by " - ".
            Personal.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // Only the Id of the selected employee is set.
            Personal.Personal = new FuncionarioPst { Id = Convert.ToInt32(cmbPersonal.SelectedValue) };
            // O aluno é carregado: um código sem cadastro é recusado antes de gravar.
            Personal.Aluno = new AlunoPst(Convert.ToInt32(txtAlunoId.Text));
            return Personal;
        }
    }
}
