/*
 * Keeps the student identification screen's state and moves it between a student record and the
 * form controls. Inicializar and Carregar both call CarregarListas first, so the consultant,
 * teacher, routine and state combos have data before anything is selected in them. Inicializar
 * starts a new record, optionally prefilled from VisitanteEdit, while Carregar copies AlunoEdit
 * onto the controls. Foto and the picture box are kept in step by Carregar and the two photo
 * buttons. The contact buttons build URIs from the fields and open them through AbrirEndereco, and
 * every handler sends errors to ExceptHandler.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using DataPackHlp = Briviza.Gestor.Library.Core.Classes.Helpers.DataPackHlp;

namespace Briviza.Gestor.Desktop.Academia.Components.Aluno
{
    /// <summary>
    /// Membros da identificação do aluno lidos pelo editor (AlunoIdentificacaoEditorFrm) e por Salvar:
    /// aluno e visitante em edição, consultor/professor, foto, carga, crítica e os botões da tela.
    /// </summary>
    public partial class AlunoIdentificacaoUsc
    {
        #region --> Custom Atributes
        /// <summary>
        /// Fallback for ConsultorId while cmbConsultorAluno has no selection, for example when the
        /// lists were not loaded because Global.Empresa is null.
        /// </summary>
        private int _ConsultorId;
        private int _ProfessorId;

        private readonly string[] EXCEPT_NOME_VAZIO = { "O nome do aluno é obrigatório.", "Informe o nome e tente novamente." };
        private readonly string[] EXCEPT_GYMPASS_VAZIO = { "Informe o código Gympass do aluno.", "Digite o código e tente novamente." };
        #endregion

        #region --> Public Properties
        /// <summary>
        /// Null while a new student is being registered; btnGympassValidar then sends an empty
        /// student code and flags the check as a new registration.
        /// </summary>
        public AlunoPst AlunoEdit { get; set; }
        public VisitantePst VisitanteEdit { get; set; }
        public ArquivoPst Foto { get; set; }

        /// <summary>
        /// Reads the combo's selection when there is one and otherwise the last value set. Setting
        /// stores the value and also selects it once the combo has a data source, so a value set
        /// before CarregarListas is still returned by the getter.
        /// </summary>
        public int ConsultorId
        {
            get { return cmbConsultorAluno.IsSelected ? Convert.ToInt32(cmbConsultorAluno.SelectedValue) : _ConsultorId; }
            set { _ConsultorId = value; if (cmbConsultorAluno.DataSource != null) cmbConsultorAluno.SelectedValue = value; }
        }

        public int ProfessorId
        {
            get { return cmbProfessorAluno.IsSelected ? Convert.ToInt32(cmbProfessorAluno.SelectedValue) : _ProfessorId; }
            set { _ProfessorId = value; if (cmbProfessorAluno.DataSource != null) cmbProfessorAluno.SelectedValue = value; }
        }

        /// <summary>
        /// True when the consultant combo is disabled, so the user cannot change the consultant
        /// chosen by code.
        /// </summary>
        public bool ConsultorLock
        {
            get { return !cmbConsultorAluno.Enabled; }
            set { cmbConsultorAluno.Enabled = !value; }
        }
        #endregion

        #region --> Public Methods
        /// <summary>
        /// Prepara a tela para um novo cadastro: listas carregadas e campos vazios; o visitante de
        /// origem, quando houver, preenche os dados que já tem.
        /// </summary>
        public void Inicializar()
        {
            // Must run before ConsultorId is set below; otherwise the setter finds no data source
            // and only the backing field is updated.
            CarregarListas();
            AlunoEdit = null;
            Foto = null;
            pctAlunoFoto.Image = null;
            // Defaults the consultant to the logged-in employee, or to 0 when there is none.
            ConsultorId = Global.Funcionario != null ? Global.Funcionario.Id : 0;
            // Only a visitor with a positive Id prefills name, e-mail and mobile phone; every
            // other field keeps what the controls already hold.
            if (VisitanteEdit != null && VisitanteEdit.Id > 0)
            {
                txtNome.Text = VisitanteEdit.Nome;
                txtEmail.Text = VisitanteEdit.Email;
                mskTelCelular.Text = VisitanteEdit.TelCelular;
            }
        }

        /// <summary>
        /// Mostra o aluno em edição (AlunoEdit) nos campos da tela.
        /// </summary>
        public void Carregar()
        {
            CarregarListas();
            // Without a student the lists are still loaded, but the fields are left untouched.
            if (AlunoEdit == null) return;

            txtMatricula.Text = AlunoEdit.Codigo;
            txtNome.Text = AlunoEdit.Nome;
            txtRG.Text = AlunoEdit.Rg;
            txtCPF.Text = AlunoEdit.Cpf;
            // A DateTime.MinValue date is skipped, which leaves the picker on its current value.
            if (AlunoEdit.DataNascimento > DateTime.MinValue) dtpDataNascimento.Value = AlunoEdit.DataNascimento;
            // Uses the enum's numeric value as the list index and falls back to index 0 when it is
            // past the last item; for example, a value of 5 with four items selects item 0.
            cmbEstadoCivil.SelectedIndex = (int)AlunoEdit.EstadoCivil < cmbEstadoCivil.Items.Count ? (int)AlunoEdit.EstadoCivil : 0;
            // Maps "M" to item 1, "F" to item 2, and anything else, including null, to item 0.
            cmbSexo.SelectedIndex = AlunoEdit.Sexo == "M" ? 1 : AlunoEdit.Sexo == "F" ? 2 : 0;
            txtEmail.Text = AlunoEdit.Email;
            // txtSenha and txtSenhaOculta receive the same password.
            txtSenha.Text = AlunoEdit.Senha;
            txtSenhaOculta.Text = AlunoEdit.Senha;
            mskTelResidencial.Text = AlunoEdit.TelResidencia;
            mskTelRecado.Text = AlunoEdit.TelRecado;
            mskTelCelular.Text = AlunoEdit.TelCelular;
            txtCep.Text = AlunoEdit.Cep;
            txtEndereco.Text = AlunoEdit.Endereco;
            txtEnderecoComplemento.Text = AlunoEdit.EnderecoComplemento;
            txtMunicipio.Text = AlunoEdit.Municipio;
            txtBairro.Text = AlunoEdit.Bairro;
            // Selects the state by its displayed text (the nome column), not through the sigla
            // value member.
            cmbUf.Text = AlunoEdit.Uf;
            txtProfissao.Text = AlunoEdit.Profissao;
            txtObs.Text = AlunoEdit.Observacao;
            txtGympass.Text = AlunoEdit.GympassID;
            txtAvisoCatraca.Text = AlunoEdit.AvisoCatraca;
            txtCodigoAcesso.Text = AlunoEdit.CodigoAcesso;
            txtNomeContato.Text = AlunoEdit.NomeContatoEmergencia;
            mskTelEmergencia.Text = AlunoEdit.TelEmergencia;
            txtNomeResponsavel.Text = AlunoEdit.NomeResponsavel;
            txtCpfResponsavel.Text = AlunoEdit.CpfResponsavel;
            mskTelResResp.Text = AlunoEdit.TelResponsavel;
            mskTelCelResp.Text = AlunoEdit.TelCelularResponsavel;

            // A student with no consultant or no teacher sets 0 through the setter.
            ConsultorId = AlunoEdit.Consultor != null ? AlunoEdit.Consultor.Id : 0;
            ProfessorId = AlunoEdit.Professor != null ? AlunoEdit.Professor.Id : 0;
            // Only a routine with a positive Id is selected; otherwise the combo keeps its
            // previous selection.
            if (AlunoEdit.RotinaTreino != null && AlunoEdit.RotinaTreino.Id > 0)
                cmbRotinaTreino.SelectedValue = AlunoEdit.RotinaTreino.Id;

            Foto = AlunoEdit.Foto;
            // The picture is fetched only for a saved photo (Id > 0); a photo object without an Id
            // leaves the box empty.
            pctAlunoFoto.Image = (Foto != null && Foto.Id > 0) ? AlunoEdit.ObterReplicaFoto(Foto) : null;
        }

        /// <summary>
        /// Confere os campos antes de salvar; lança ExceptionHlp com a mensagem do campo.
        /// </summary>
        public void Criticar()
        {
            // Only the name is checked, and blank or whitespace-only text fails. The focus moves
            // to the field before the throw, so the user lands on it.
            if (string.IsNullOrWhiteSpace(txtNome.Text))
            {
                txtNome.Focus();
                throw new ExceptionHlp(EXCEPT_NOME_VAZIO);
            }
        }
        #endregion

        #region --> Private Methods
        /// <summary>
        /// Each combo is loaded only while its DataSource is null, so repeated Inicializar or
        /// Carregar calls reuse the loaded lists instead of querying again.
        /// </summary>
        private void CarregarListas()
        {
            // With no current unit nothing is loaded, and ConsultorId and ProfessorId fall back to
            // their backing fields.
            if (Global.Empresa == null) return;
            if (cmbConsultorAluno.DataSource == null)
                cmbConsultorAluno.LoadDataSource("nome", "id", Global.Consultores, true, false);
            if (cmbProfessorAluno.DataSource == null)
                cmbProfessorAluno.LoadDataSource("nome", "id", Global.Professores, true, false);
            if (cmbRotinaTreino.DataSource == null)
                cmbRotinaTreino.LoadDataSource("descricao", "id", new RotinaTreinoPst().Pesquisar(), true, false);
            if (cmbUf.DataSource == null)
                cmbUf.LoadDataSource("nome", "sigla", new UfPst().Pesquisar(), true, false);
        }

        /// <summary>
        /// Hands the URI to the shell, which opens the registered application. An empty string,
        /// which the handlers pass when the source field is empty, opens nothing.
        /// </summary>
        private void AbrirEndereco(string Endereco)
        {
            if (!string.IsNullOrEmpty(Endereco)) Process.Start(Endereco);
        }

        private void btnGympassValidar_Click(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only text counts as empty; the code is trimmed before it is sent and
                // shown.
                if (string.IsNullOrWhiteSpace(txtGympass.Text))
                    throw new ExceptionHlp(EXCEPT_GYMPASS_VAZIO);

                using (var Gateway = Global.CreateGateway())
                {
                    // The last argument is true when no student is loaded, the same case in which
                    // the student code is sent empty.
                    var Pack = new DataPackHlp(Gateway.GympassValidar(Global.Funcionario.Nome,
                        AlunoEdit != null ? AlunoEdit.Codigo : "", txtGympass.Text.Trim(), AlunoEdit == null));
                    // A non-empty DataException in the returned pack becomes an error, so the
                    // confirmation below appears only when the gateway reports none.
                    if (!string.IsNullOrEmpty(Pack.DataException))
                        throw new ExceptionHlp(Pack.DataException);
                }
                Library.Components.ComponentsHlp.ShowDialog(this, "Código Gympass " + txtGympass.Text.Trim() + " validado: o check-in do aluno foi confirmado.",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        private void btnSms_Click(object sender, EventArgs e)
        {
            // The number is passed through FormatterHlp.PhoneFormat with true before it is
            // appended to the sms: scheme.
            try { AbrirEndereco(string.IsNullOrEmpty(mskTelCelular.Text) ? "" : "sms:" + FormatterHlp.PhoneFormat(mskTelCelular.Text, true)); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnWhatsApp_Click(object sender, EventArgs e)
        {
            // Uses the same formatted number as the SMS button, appended after the fixed link
            // prefix.
            try { AbrirEndereco(string.IsNullOrEmpty(mskTelCelular.Text) ? "" : "https://wa.me/55" + FormatterHlp.PhoneFormat(mskTelCelular.Text, true)); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnEMail_Click(object sender, EventArgs e)
        {
            try { AbrirEndereco(string.IsNullOrEmpty(txtEmail.Text) ? "" : "mailto:" + txtEmail.Text.Trim()); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnMapa_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim removes only leading and trailing commas and spaces. With address "Rua A"
                // and the rest empty, "Rua A, , , " becomes "Rua A"; with all four empty the
                // result is "" and nothing opens. Empty fields in the middle keep their ", ".
                var Endereco = string.Join(", ", txtEndereco.Text, txtBairro.Text, txtMunicipio.Text, cmbUf.Text).Trim(' ', ',');
                // EscapeDataString percent-encodes spaces and commas so the address fits in the
                // URL path.
                AbrirEndereco(string.IsNullOrEmpty(Endereco) ? "" : "https://www.google.com/maps/search/" + Uri.EscapeDataString(Endereco));
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnConsultaCep_Click(object sender, EventArgs e)
        {
            // The trimmed CEP is URL-encoded into the query string.
            try { AbrirEndereco(string.IsNullOrEmpty(txtCep.Text) ? "" : "https://buscacepinter.correios.com.br/app/endereco/index.php?t=" + Uri.EscapeDataString(txtCep.Text.Trim())); }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void btnLimparFoto_Click(object sender, EventArgs e)
        {
            try
            {
                pctAlunoFoto.Image = null;
                // Flags the existing photo for removal; with no Foto, only the displayed image is
                // cleared.
                if (Foto != null) Foto.IsRemoveOnly = true;
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        /// <summary>
        /// Sem câmera, a foto vem de um arquivo de imagem escolhido em dlg.
        /// </summary>
        private void btnWebcam_Click(object sender, EventArgs e)
        {
            try
            {
                dlg.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp";
                // Cancelling the dialog leaves Foto and the picture unchanged.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;

                pctAlunoFoto.Image = Image.FromFile(dlg.FileName);
                // Reuses the current Foto so an existing record is replaced, and resets
                // IsRemoveOnly in case the photo had been cleared earlier.
                if (Foto == null) Foto = new ArquivoPst();
                Foto.IsRemoveOnly = false;
                Foto.IsNewFile = true;
                // The image is written to a temporary file by SaveImageFileTemp, with the 200 and
                // 250 arguments and the unit Id; the returned path becomes FileObject.
                Foto.FileObject = new FileInfo(Foto.SaveImageFileTemp(pctAlunoFoto.Image, 200, 250, Global.Empresa.Id));
                // Both names come from the temp file: for a temp file named "x.jpg", Nome is
                // "aluno-x.jpg" and NomeRelativo is "x.jpg".
                Foto.Nome = "aluno-" + Foto.FileObject.Name;
                Foto.NomeRelativo = Foto.FileObject.Name;
                Foto.Status = "AT";
                Foto.Empresa = new EmpresaPst { Id = Global.Empresa.Id };
            }
            catch (Exception ex) { ExceptHandler(ex); }
        }
        #endregion
    }
}
