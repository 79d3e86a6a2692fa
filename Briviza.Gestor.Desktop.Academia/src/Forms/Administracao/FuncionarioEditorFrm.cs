/*
 * Edits one employee record and its system login. Preencher fills the group and role lists with
 * active entries. Carregar reads the selected employee into the fields, or leaves FuncionarioEdit
 * null for a new one. Validar checks the name and the login rule. Salvar copies the fields onto
 * the loaded record, or onto a new active record for the current company, and hands it back to the
 * base editor.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    /// <summary>
    /// Editor do funcionário da unidade: nome, contato, cargo e o acesso ao sistema (usuário, senha e
    /// grupo de permissões). Na alteração os demais dados do cadastro (biometria, foto, metas) são
    /// mantidos como carregados.
    /// </summary>
    public partial class FuncionarioEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Record loaded by Carregar. Null means the form is creating a new employee, and Salvar
        /// uses this to choose between reusing the record and building one.
        /// </summary>
        private FuncionarioPst FuncionarioEdit;

        public FuncionarioEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            GrupoPst Grupo = new GrupoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT") } };
            cmbGrupo.LoadDataSource("nome", "id", Grupo.Pesquisar(), true, true);
            CargoPst Cargo = new CargoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT") } };
            cmbCargo.LoadDataSource("nome", "id", Cargo.Pesquisar(), true, true);
            txtNome.Focus();
        }

        protected override void Carregar(int Index)
        {
            // Cleared first so that a record from an earlier call is not kept when the selection
            // list is empty and the form falls back to creating.
            FuncionarioEdit = null;
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            // Index picks the entry of ObjectSelectedList to edit. The stored value is converted
            // to the numeric id used to build the record.
            FuncionarioEdit = new FuncionarioPst(Convert.ToInt32(ObjectSelectedList[Index]));
            txtNome.Text = FuncionarioEdit.Nome;
            txtEMail.Text = FuncionarioEdit.EMail;
            txtCelular.Text = FuncionarioEdit.TelCelular;
            txtCpf.Text = FuncionarioEdit.Cpf;
            txtUsuario.Text = FuncionarioEdit.Usuario;
            txtSenha.Text = FuncionarioEdit.Senha;
            // The combo values are set only when the record has a group or role, so an employee
            // without one leaves the combo as Preencher loaded it.
            if (FuncionarioEdit.Grupo != null) cmbGrupo.SelectedValue = FuncionarioEdit.Grupo.Id;
            if (FuncionarioEdit.Cargo != null) cmbCargo.SelectedValue = FuncionarioEdit.Cargo.Id;
        }

        protected override bool Validar()
        {
            if (!txtNome.IsFilled)
            {
                txtNome.Focus();
                throw new ExceptionHlp("Informe o nome do funcionário.");
            }
            // Quem entra no sistema precisa de senha e de um grupo, que dá as suas permissões.
            if (txtUsuario.IsFilled && (!txtSenha.IsFilled || !cmbGrupo.IsSelected))
            {
                // Focus goes to the password field even when only the group is missing.
                txtSenha.Focus();
                throw new ExceptionHlp("Informe a senha e o grupo do usuário.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            FuncionarioPst Funcionario = FuncionarioEdit ?? new FuncionarioPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };
            Funcionario.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            Funcionario.Nome = txtNome.Text.Trim();
            Funcionario.EMail = txtEMail.Text.Trim();
            Funcionario.TelCelular = txtCelular.Text.Trim();
            Funcionario.Cpf = txtCpf.Text.Trim();
            Funcionario.Usuario = txtUsuario.Text.Trim();
            Funcionario.Senha = txtSenha.Text.Trim();
            // An unselected combo stores null rather than an id, so clearing the group or role on
            // an existing employee sets it to null on the record.
            Funcionario.Grupo = cmbGrupo.IsSelected ? new GrupoPst { Id = Convert.ToInt32(cmbGrupo.SelectedValue) } : null;
            Funcionario.Cargo = cmbCargo.IsSelected ? new CargoPst { Id = Convert.ToInt32(cmbCargo.SelectedValue) } : null;
            // The filled record goes back to the base editor as its data action. This method does
            // not write it anywhere itself.
            return Funcionario;
        }
    }
}
