using System;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Desktop.Academia.Forms.Administracao
{
    /// <summary>
    /// Editor do parâmetro da unidade: nome, valor e detalhe. ParametroPst grava pelo nome (AddValor
    /// inclui o parâmetro na unidade, SetValor altera o valor e o detalhe), por isso esta janela
    /// grava e não devolve objeto à janela base.
    /// </summary>
    public partial class ParametroEditorFrm : BaseEditorFrm
    {
        private string NomeEdit;

        public ParametroEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Carregar(int Index)
        {
            NomeEdit = null;
            txtNome.ReadOnly = false;
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            DataRow[] Rows = new ParametroPst(Global.Empresa.Id, false).Pesquisar().Select("id = " + Convert.ToInt32(ObjectSelectedList[Index]));
            if (Rows.Length == 0) return;
            NomeEdit = Convert.ToString(Rows[0]["nome"]);
            txtNome.Text = NomeEdit;
            txtNome.ReadOnly = true;
            txtValor.Text = Sql.IsNull(Rows[0]["valor"], "");
            txtDetalhe.Text = Sql.IsNull(Rows[0]["detalhe"], "");
        }

        protected override bool Validar()
        {
            if (!txtNome.IsFilled)
            {
                txtNome.Focus();
                throw new ExceptionHlp("Informe o nome do parâmetro.");
            }
            // Um nome já listado (da unidade ou geral) é recusado: AddValor não grava o que a unidade já tem.
            if (NomeEdit == null && new ParametroPst(Global.Empresa.Id, false).Pesquisar().Select("nome = '" + txtNome.Text.Trim().ToUpperInvariant().Replace("'", "''") + "'").Length > 0)
            {
                txtNome.Focus();
                throw new ExceptionHlp("Já existe um parâmetro com este nome.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            ParametroPst Parametro = new ParametroPst(Global.Empresa.Id, false);
            if (NomeEdit == null)
            {
                Parametro.AddValor(txtNome.Text.Trim().ToUpperInvariant(), txtValor.Text, txtDetalhe.Text);
            }
            else
            {
                Parametro.SetValor(NomeEdit, txtValor.Text, txtDetalhe.Text);
            }
            Global.Parametro.ResetCache();
            return null;
        }
    }
}
