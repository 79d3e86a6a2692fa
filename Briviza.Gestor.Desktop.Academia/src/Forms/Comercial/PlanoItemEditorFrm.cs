/*
 * A dialog that builds one plan item from its fields and hands it back to the caller through
 * PlanoItemEdit and ObjectSave, without saving it to the database itself. The constructor flag
 * UseParcEspecial and the settable UseModoOrdem decide which fields are enabled or shown. Salvar
 * reads the controls into the item and also sets UseGerarParc, so a caller must read both after
 * the save, not before.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    /// <summary>
    /// Editor do item (parcela) do plano: só monta o item (UseSalvarLista) e fecha; PlanoEditorFrm
    /// o lança na grade (ObjectSaveList, ou ObjectSave repetido por parcela com UseGerarParc).
    /// </summary>
    public partial class PlanoItemEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Set only in the constructor. Preencher reads it to enable the order field and show the
        /// per-installment checkbox.
        /// </summary>
        public bool UseParcEspecial { get; private set; }
        public bool UseModoOrdem { get; set; }
        /// <summary>
        /// Works as an output. Salvar overwrites it on every save, so a value assigned before the
        /// dialog runs is replaced.
        /// </summary>
        public bool UseGerarParc { get; set; }
        public FormaPlanoEnm FormaPlano { get; set; }
        /// <summary>
        /// Holds both the item passed in for editing and, after Salvar, the item just built. When
        /// editing, this is the same instance the caller supplied.
        /// </summary>
        public PlanoItemPst PlanoItemEdit { get; set; }
        /// <summary>
        /// Always the same object as PlanoItemEdit, so it is null until an item is assigned or
        /// saved.
        /// </summary>
        public DataActionItf ObjectSave { get { return PlanoItemEdit; } }

        public PlanoItemEditorFrm(bool useParcEspecial) : base(true)
        {
            InitializeComponent();
            UseParcEspecial = useParcEspecial;
            UseSalvarLista = true;
            UseManterJanela = false;
            UseExibirMensagemSalvar = false;
        }

        protected override void Preencher()
        {
            // New items default to the MENSALIDADE class, with factor, installment count and order
            // all set to 1.
            cmbClasse.LoadEnum(typeof(PlanoItemClasseEnm));
            cmbClasse.SelectedItem = PlanoItemClasseEnm.MENSALIDADE;
            txtFator.Text = "1";
            txtParcelas.Text = "1";
            txtParcela.Text = "1";
            // A ordem (parcela) só é digitada em parcelamento especial ou quando o plano já ordena
            // os itens; gerar um item por parcela só existe no parcelamento especial.
            txtParcela.Enabled = UseParcEspecial || UseModoOrdem;
            chkGerarParc.Visible = UseParcEspecial;
            txtDescricao.Focus();
        }

        protected override void Carregar(int Index)
        {
            // With no item to edit, the fields keep whatever defaults they already hold.
            if (PlanoItemEdit == null)
            {
                return;
            }
            txtDescricao.Text = PlanoItemEdit.Descricao;
            txtValor.Text = FormatterHlp.FormatSingleToString(PlanoItemEdit.Valor);
            txtFator.Text = Convert.ToString(PlanoItemEdit.Fator);
            txtParcelas.Text = Convert.ToString(PlanoItemEdit.Parcelas);
            txtParcela.Text = Convert.ToString(PlanoItemEdit.Parcela);
            cmbClasse.SelectedItem = PlanoItemEdit.Classe;
        }

        protected override bool Validar()
        {
            // Only description and class are required. The numeric fields are read as typed in
            // Salvar, and failures are reported by throwing rather than by returning false.
            if (!txtDescricao.IsFilled)
            {
                throw new ExceptionHlp("Informe a descrição do item.");
            }
            if (!cmbClasse.IsSelected)
            {
                throw new ExceptionHlp("Informe a classe do item.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // Editing changes the caller's instance in place. A new item starts with Status "AT".
            PlanoItemPst PlanoItem = PlanoItemEdit ?? new PlanoItemPst { Status = "AT" };
            // The audit text joins the user name, the formatted server date and the form action
            // type, separated by " - ".
            PlanoItem.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            PlanoItem.Descricao = txtDescricao.Text.Trim();
            PlanoItem.Valor = txtValor.GetSingleText();
            PlanoItem.Fator = (short)txtFator.GetIntegerText();
            PlanoItem.Parcelas = (short)txtParcelas.GetIntegerText();
            // When the order field is disabled, the order is forced to 1 whatever text it holds.
            PlanoItem.Parcela = (short)(txtParcela.Enabled ? txtParcela.GetIntegerText() : 1);
            PlanoItem.Classe = (PlanoItemClasseEnm)cmbClasse.SelectedItem;
            // A box that is checked but hidden (no special installments) does not count.
            UseGerarParc = chkGerarParc.Visible && chkGerarParc.Checked;
            PlanoItemEdit = PlanoItem;
            return PlanoItem;
        }
    }
}
