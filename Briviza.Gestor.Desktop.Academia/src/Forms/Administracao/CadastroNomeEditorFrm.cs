/*
 * Edits a name-only record of one of three kinds, fixed at construction: cargo, banco or motivo de
 * bloqueio. The constructor sets the title from the kind, and Preencher shows the code field only
 * for banks. Carregar loads the record of that kind and keeps it as CadastroEdit, and Salvar casts
 * CadastroEdit back to the same kind or creates a new record.
 */
using System;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Recepcao;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    /// <summary>
    /// Editor dos cadastros de um nome: cargo (da unidade), banco (com o seu código) e motivo de
    /// bloqueio/suspensão (do grupo de unidades).
    /// </summary>
    public partial class CadastroNomeEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// The numeric order of these members indexes the title array in the constructor.
        /// </summary>
        public enum CadastroEnm { CARGO, BANCO, MOTIVO_BLOQUEIO }

        /// <summary>
        /// Set only in the constructor, so the type Carregar stores in CadastroEdit is the one
        /// Salvar casts it to.
        /// </summary>
        public CadastroEnm Cadastro { get; private set; }
        private DataActionItf CadastroEdit;

        public CadastroNomeEditorFrm(CadastroEnm Cadastro) : base(true)
        {
            InitializeComponent();
            this.Cadastro = Cadastro;
            // A new enum member needs a matching title here, or the array index falls out of
            // range.
            Title = Text = new[] { "Cargo", "Banco", "Motivo de Bloqueio/Suspensão" }[(int)Cadastro];
        }

        protected override void Preencher()
        {
            // Only banks have a code; the other kinds hide the label and the box.
            lblCodigo.Visible = txtCodigo.Visible = Cadastro == CadastroEnm.BANCO;
            txtNome.Focus();
        }

        protected override void Carregar(int Index)
        {
            CadastroEdit = null;
            // With no selection, CadastroEdit stays null and Salvar creates a new record.
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            int Id = Convert.ToInt32(ObjectSelectedList[Index]);
            if (Cadastro == CadastroEnm.CARGO)
            {
                CargoPst Cargo = new CargoPst(Id);
                txtNome.Text = Cargo.Nome;
                CadastroEdit = Cargo;
            }
            else if (Cadastro == CadastroEnm.BANCO)
            {
                BancoPst Banco = new BancoPst(Id);
                txtNome.Text = Banco.Nome;
                txtCodigo.Text = Banco.Banco;
                CadastroEdit = Banco;
            }
            else
            {
                AcessoBloqueioMotivoPst Motivo = new AcessoBloqueioMotivoPst(Id);
                txtNome.Text = Motivo.Nome;
                CadastroEdit = Motivo;
            }
        }

        protected override bool Validar()
        {
            if (!txtNome.IsFilled)
            {
                txtNome.Focus();
                throw new ExceptionHlp("Informe o nome.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            string Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            if (Cadastro == CadastroEnm.CARGO)
            {
                // A null CadastroEdit casts to null and falls through to a new active record for
                // the current unit.
                CargoPst Cargo = (CargoPst)CadastroEdit ?? new CargoPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };
                Cargo.Auditoria = Auditoria;
                Cargo.Nome = txtNome.Text.Trim();
                return Cargo;
            }
            if (Cadastro == CadastroEnm.BANCO)
            {
                // Banks get neither Empresa nor Auditoria here; only the name and the trimmed code
                // are set.
                BancoPst Banco = (BancoPst)CadastroEdit ?? new BancoPst { Status = "AT" };
                Banco.Nome = txtNome.Text.Trim();
                Banco.Banco = txtCodigo.Text.Trim();
                return Banco;
            }
            // Reasons are scoped to the unit's group (EmpresaGrupo), not to the unit itself.
            AcessoBloqueioMotivoPst Motivo = (AcessoBloqueioMotivoPst)CadastroEdit ?? new AcessoBloqueioMotivoPst { Status = "AT", EmpresaGrupo = new EmpresaPst { Id = Global.Empresa.EmpresaGrupo.Id } };
            Motivo.Auditoria = Auditoria;
            Motivo.Nome = txtNome.Text.Trim();
            return Motivo;
        }
    }
}
