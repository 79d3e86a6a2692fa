/*
 * Builds a student (AlunoPst) from the identification form's controls and returns it for the
 * caller to persist. A new student starts with status "PD", the current company and a
 * biometric-access default read from the parameter store; an edited one is built from AlunoEdit's
 * id. Text and masked fields are copied across, with email and phones passed through FormatterHlp.
 * The photo, staff links, visitor and training routine are set last.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Components.Windows.Common;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System;
using System.Data;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Components.Aluno
{
    public partial class AlunoIdentificacaoUsc : Library.Components.Desktop.Containers.UserControlCmp
    {
        public AlunoPst Salvar(ref string SavedMessage)
        {
            // The parameter value goes through Int16 before Boolean, so a stored 1 gives true and
            // 0 gives false.
            AlunoPst AlunoManager = (AlunoEdit == null) ?
                new AlunoPst()
                {
                    Status = "PD",
                    Empresa = new EmpresaPst() { Id = Global.Empresa.Id },
                    AcessoBiometria = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("USE_EXIGE_BIOMETRIA_PADRAO", true)))
                } : new AlunoPst(AlunoEdit.Id);

            AlunoManager.Nome = txtNome.Text;
            AlunoManager.Rg = txtRG.Text;
            AlunoManager.DataNascimento = dtpDataNascimento.Value;

            // Combo index 0 or any unlisted index saves as not informed; the indexes follow the
            // order of the items in the combo.
            if (cmbEstadoCivil.SelectedIndex == 1)
                AlunoManager.EstadoCivil = EstadoCivilEnm.SOLTEIRO;
            else if (cmbEstadoCivil.SelectedIndex == 2)
                AlunoManager.EstadoCivil = EstadoCivilEnm.CASADO;
            else if (cmbEstadoCivil.SelectedIndex == 3)
                AlunoManager.EstadoCivil = EstadoCivilEnm.DIVORCIADO;
            else if (cmbEstadoCivil.SelectedIndex == 4)
                AlunoManager.EstadoCivil = EstadoCivilEnm.VIUVO;
            else
                AlunoManager.EstadoCivil = EstadoCivilEnm.NULLVALUE;

            AlunoManager.Email = FormatterHlp.NormalizeText(txtEmail.Text);
            // Only the visible password box is read, so text left in the hidden one is ignored.
            if (txtSenhaOculta.Visible)
                AlunoManager.Senha = txtSenhaOculta.Text;
            else
                AlunoManager.Senha = txtSenha.Text;
            AlunoManager.TelResidencia = FormatterHlp.PhoneFormat(mskTelResidencial.Text, true);
            AlunoManager.TelRecado = FormatterHlp.PhoneFormat(mskTelRecado.Text, true);
            AlunoManager.TelCelular = FormatterHlp.PhoneFormat(mskTelCelular.Text, true);
            AlunoManager.Cep = txtCep.Text;
            AlunoManager.Endereco = txtEndereco.Text;
            AlunoManager.EnderecoComplemento = txtEnderecoComplemento.Text;
            AlunoManager.Municipio = txtMunicipio.Text;
            AlunoManager.Bairro = txtBairro.Text;
            AlunoManager.Cpf = txtCPF.Text;
            AlunoManager.Uf = cmbUf.Text;
            AlunoManager.Profissao = txtProfissao.Text;
            AlunoManager.Observacao = txtObs.Text;
            AlunoManager.GympassID = txtGympass.Text;
            AlunoManager.AvisoCatraca = txtAvisoCatraca.Text;
            AlunoManager.CodigoAcesso = txtCodigoAcesso.Text;

            // Only the first character of the combo text is kept, so "Masculino" is stored as "M";
            // with an empty combo, Sexo keeps whatever the constructor set.
            if (!string.IsNullOrEmpty(cmbSexo.Text))
                AlunoManager.Sexo = cmbSexo.Text.Substring(0, 1);

            AlunoManager.NomeContatoEmergencia = txtNomeContato.Text;
            AlunoManager.TelEmergencia = FormatterHlp.PhoneFormat(mskTelEmergencia.Text, true);

            AlunoManager.NomeResponsavel = txtNomeResponsavel.Text;
            AlunoManager.CpfResponsavel = txtCpfResponsavel.Text;
            AlunoManager.TelResponsavel = FormatterHlp.PhoneFormat(mskTelResResp.Text, true);
            AlunoManager.TelCelularResponsavel = FormatterHlp.PhoneFormat(mskTelCelResp.Text, true);

            // A visitor is linked only when VisitanteEdit carries a positive id.
            if (VisitanteEdit != null && VisitanteEdit.Id > 0)
            {
                AlunoManager.Visitante = VisitanteEdit;
            }

            // When the built object already has a photo and a new one was supplied, the new photo
            // takes the existing photo's id instead of getting its own.
            if (AlunoManager.Foto != null
                && Foto != null)
            {
                Foto.Id = AlunoManager.Foto.Id;
            }
            else if (AlunoManager.Id > 0)
            {
                // For an existing student with no photo, or one marked remove-only, the foto_id
                // column is cleared at once through EditarAtributo, before the caller saves the
                // returned object.
                if (Foto == null || (Foto != null && Foto.IsRemoveOnly))
                {
                    AlunoManager.EditarAtributo(AlunoManager.Id, "[foto_id]",
                                                SqlDbType.Int, DBNull.Value);
                }
            }
            // Foto is assigned in every branch, even when it is null.
            AlunoManager.Foto = Foto;

            // Consultant and teacher are id-only stubs, and Editor is always the logged-in
            // employee.
            AlunoManager.Consultor = new FuncionarioPst() { Id = ConsultorId };
            AlunoManager.Professor = new FuncionarioPst() { Id = ProfessorId };
            AlunoManager.Editor = new FuncionarioPst() { Id = Global.Funcionario.Id };
            // The routine is reset first, so an unselected combo clears any routine the student
            // had.
            AlunoManager.RotinaTreino = null;
            if (cmbRotinaTreino.IsSelected)
            {
                AlunoManager.RotinaTreino = new RotinaTreinoPst() { Id = Convert.ToInt32(cmbRotinaTreino.SelectedValue) };
            }

            return AlunoManager;
        }
    }
}
