/*
 * Edits a contact script (audience, title, text) shared by the company group. Preencher lists the
 * audiences returned for the current company, Carregar loads a selected script into ScriptEdit,
 * and Validar requires an audience and a title. Salvar updates the loaded script, or creates an
 * active one for the current company's group.
 */
using System;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Telemarketing;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Editor do script para contato do grupo de unidades: público (hierarquia), título e texto.
    /// </summary>
    public partial class ContatoScriptEditorFrm : BaseEditorFrm
    {
        private ContatoScriptPst ScriptEdit;

        public ContatoScriptEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // Audience options come from ContatoListaPst.ObterHierarquia for the current company,
            // with "id" as the value.
            cmbHierarquia.LoadDataSource("hierarquia_desc", "id", new ContatoListaPst().ObterHierarquia(Global.Empresa.Id), false);
            txtTitulo.Focus();
        }

        protected override void Carregar(int Index)
        {
            ScriptEdit = null;
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            ScriptEdit = new ContatoScriptPst(Convert.ToInt32(ObjectSelectedList[Index]));
            // The enum is cast to short, the same type Salvar reads back with Convert.ToInt16.
            cmbHierarquia.SelectedValue = (short)ScriptEdit.Hierarquia;
            txtTitulo.Text = ScriptEdit.Titulo;
            txtTexto.Text = ScriptEdit.Texto;
        }

        protected override bool Validar()
        {
            if (cmbHierarquia.SelectedIndex < 0)
            {
                cmbHierarquia.Focus();
                throw new ExceptionHlp("Informe o público do script.");
            }
            if (!txtTitulo.IsFilled)
            {
                txtTitulo.Focus();
                throw new ExceptionHlp("Informe o título do script.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // A new script is tied to the company group (EmpresaGrupo), not to the single company.
            ContatoScriptPst Script = ScriptEdit ?? new ContatoScriptPst { Status = "AT", EmpresaGrupo = new EmpresaPst { Id = Global.Empresa.EmpresaGrupo.Id } };
            Script.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            Script.Hierarquia = (ContatoHierarquiaEnm)Convert.ToInt16(cmbHierarquia.SelectedValue);
            Script.Titulo = txtTitulo.Text.Trim();
            // The title is trimmed but the body text is saved exactly as typed.
            Script.Texto = txtTexto.Text;
            return Script;
        }
    }
}
