/*
 * An editor for one fee record (product or service). Carregar builds the record from the id at the
 * selected list position. Validar requires a description and a type. Salvar copies the fields into
 * that record, or into a new one tied to the current unit, and returns it.
 */
using System;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    /// <summary>
    /// Editor da taxa (produto ou serviço) da unidade: descrição, tipo, valor e quantidade disponível.
    /// </summary>
    public partial class TaxaEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Null means a new fee is being created. Carregar sets it when a selection exists.
        /// </summary>
        private TaxaPst TaxaEdit;

        public TaxaEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            cmbTipo.LoadEnum(typeof(TaxaTipoEnm));
            cmbTipo.SelectedItem = TaxaTipoEnm.AVULSO;
            txtDescricao.Focus();
        }

        protected override void Carregar(int Index)
        {
            // Reset first so that a record loaded earlier is not reused when nothing is selected.
            TaxaEdit = null;
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            // The selected entry is converted to an int id, and the record is constructed from
            // that id.
            TaxaEdit = new TaxaPst(Convert.ToInt32(ObjectSelectedList[Index]));
            txtDescricao.Text = TaxaEdit.Descricao;
            cmbTipo.SelectedItem = TaxaEdit.Tipo;
            txtValor.Text = FormatterHlp.FormatSingleToString(TaxaEdit.Valor);
            txtQtdDisp.Text = Convert.ToString(TaxaEdit.QtdDisp);
        }

        protected override bool Validar()
        {
            if (!txtDescricao.IsFilled)
            {
                txtDescricao.Focus();
                throw new ExceptionHlp("Informe a descrição da taxa.");
            }
            // A negative index means no type is chosen. Each check moves focus to its field before
            // throwing.
            if (cmbTipo.SelectedIndex < 0)
            {
                cmbTipo.Focus();
                throw new ExceptionHlp("Informe o tipo da taxa.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // A new fee gets Status "AT" and an Empresa carrying only the current unit's Id.
            TaxaPst Taxa = TaxaEdit ?? new TaxaPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };
            Taxa.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            Taxa.Descricao = txtDescricao.Text.Trim();
            Taxa.Tipo = (TaxaTipoEnm)cmbTipo.SelectedItem;
            Taxa.Valor = txtValor.GetSingleText();
            // The integer typed for available quantity is narrowed to short.
            Taxa.QtdDisp = (short)txtQtdDisp.GetIntegerText();
            return Taxa;
        }
    }
}
