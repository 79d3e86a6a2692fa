/*
 * Edits the company record cached in Global.Empresa. Preencher copies its fields into the designer
 * controls. Salvar builds an EmpresaPst for the same Id from those controls. ShowSavedMessage then
 * reloads the cache so later reads see the saved values.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
	public partial class EmpresaEditorFrm : BaseEditorFrm
	{
		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EmpresaEditorFrm"/> class.
		/// </summary>
		public EmpresaEditorFrm()
			: base(true)
		{
			InitializeComponent();
		}

		#endregion Public Constructors

		#region Protected Methods
		protected override DataActionItf Salvar(ref string SavedMessage)
		{
			EmpresaPst empresa = new EmpresaPst(Global.Empresa.Id);

			// The audit text is rebuilt on each save from the SQL user and server date, tagged
			// ALTERAR; txtAudit is not read back.
			empresa.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - ALTERAR";
			// Name and legal name are upper-cased and trimmed; the next four fields are stored as
			// typed.
			empresa.Nome = txtNome.Text.ToUpperInvariant().Trim();
			empresa.RazaoSocial = txtRazaoSoc.Text.ToUpperInvariant().Trim();
			empresa.Cnpj = txtCnpj.Text;
			empresa.InscMunicipal = txtInscMunic.Text;
			empresa.Endereco = txtEndereco.Text;
			empresa.Telefone = txtTelefone.Text;
			empresa.EMail = FormatterHlp.NormalizeText(txtEMail.Text);
			empresa.Site = FormatterHlp.NormalizeText(txtSite.Text);
			// Any combo text other than exactly "SIM" saves false.
			empresa.UseGrupo = cmbUseGrupo.Text == "SIM";

			return empresa;
		}

		protected override void ShowSavedMessage(string SavedMessage)
		{
			base.ShowSavedMessage(SavedMessage);
			// Reloads by Id, replacing the cached object.
			Global.Empresa = new EmpresaPst(Global.Empresa.Id);
		}

		protected override void Preencher()
		{
			txtId.Text = Convert.ToString(Global.Empresa.Id);
			txtCodExt.Text = Global.Empresa.CodigoExterno;
			txtAudit.Text = Global.Empresa.Auditoria;

			txtNome.Text = Global.Empresa.Nome;
			txtRazaoSoc.Text = Global.Empresa.RazaoSocial;
			txtCnpj.Text = Global.Empresa.Cnpj;
			txtInscMunic.Text = Global.Empresa.InscMunicipal;

			txtEndereco.Text = Global.Empresa.Endereco;
			txtTelefone.Text = Global.Empresa.Telefone;
			txtEMail.Text = Global.Empresa.EMail;
			txtSite.Text = Global.Empresa.Site;

			// The group name is display only; Salvar never writes it back.
			txtGrupo.Text = Global.Empresa.EmpresaGrupo.Nome;
			cmbUseGrupo.Text = Global.Empresa.UseGrupo ? "SIM" : "NÃO";
		}
		#endregion Protected Methods
	}
}
