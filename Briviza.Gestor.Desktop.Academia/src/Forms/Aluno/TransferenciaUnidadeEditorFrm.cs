/*
 * Moves a student, given by the caller through AlunoEdit, to another active unit. Preencher
 * reloads that student by Id, shows the code and name, and fills the unit list. The list leaves
 * out the student's own unit and is limited to the current company's group when one exists. Salvar
 * checks the student and the chosen unit, stamps the audit and calls AlunoPst.Transferir with the
 * unit id and the trimmed observation.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Transferência do aluno para outra unidade do grupo (menu Acesso da lista de alunos): a unidade
    /// de destino e a observação; feita por AlunoPst.Transferir. A cobrança da taxa fica com o caixa.
    /// </summary>
    public partial class TransferenciaUnidadeEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Message pairs for ExceptionHlp, one for the missing student and one for the missing
        /// unit.
        /// </summary>
        private readonly string[] EXCEPT_ALUNO_VAZIO = { "Escolha o aluno a transferir.", "Selecione o aluno na lista e tente novamente." };
        private readonly string[] EXCEPT_UNIDADE_VAZIA = { "Escolha a unidade de destino.", "O grupo precisa ter outra unidade ativa." };

        /// <summary>
        /// Aluno escolhido por quem abre a janela.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }

        public TransferenciaUnidadeEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // Without a student from the caller nothing is filled in, and Salvar later throws
            // EXCEPT_ALUNO_VAZIO.
            if (AlunoEdit == null) { return; }
            // Only the caller's Id is kept. The code, name and Empresa used below come from this
            // fresh load.
            AlunoEdit = new AlunoPst(AlunoEdit.Id);
            txtAlunoCod.Text = AlunoEdit.Codigo;
            txtAlunoNome.Text = AlunoEdit.Nome;

            // As outras unidades ativas do grupo da unidade atual.
            EmpresaPst Empresa = new EmpresaPst();
            // The excluded unit is the student's own, or the current company's when the student
            // has none. For a student in unit 3, unit 3 is not listed.
            Empresa.Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"),
                new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.NOT_EQUAL, (AlunoEdit.Empresa != null) ? AlunoEdit.Empresa.Id : Global.Empresa.Id)
            };
            // The group filter is added only when the current company has a group with Id above
            // zero. Otherwise every other unit with status "AT" is listed.
            if (Global.Empresa.EmpresaGrupo != null && Global.Empresa.EmpresaGrupo.Id > 0)
                Empresa.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.EmpresaGrupo.Id));
            cmbEmpresa.LoadDataSource("nome", "id", Empresa.Pesquisar(), true, true);
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // No control is focused here because the student comes from the caller and has no
            // editable box.
            if (AlunoEdit == null || AlunoEdit.Id <= 0)
                throw new ExceptionHlp(EXCEPT_ALUNO_VAZIO);
            if (!cmbEmpresa.IsSelected)
            {
                cmbEmpresa.Focus();
                throw new ExceptionHlp(EXCEPT_UNIDADE_VAZIA);
            }

            AlunoEdit.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - TRANSFERIR";
            // The destination id comes from the combo value. The last three arguments are fixed
            // for every call from this form.
            AlunoEdit.Transferir(Global.Funcionario.Id, Convert.ToInt32(cmbEmpresa.SelectedValue), txtObservacao.Text.Trim(), null, new List<MovimentoPst>(), false);

            SavedMessage = "Aluno transferido para " + cmbEmpresa.Text + ".";
            return null;
        }
    }
}
