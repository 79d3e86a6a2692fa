/*
 * Edits one card operator. Carregar reads the selected record into the text boxes and leaves
 * OperadoraEdit null when nothing is selected. Validar requires only the name. Salvar writes every
 * field back onto the loaded record, or onto a new active one, and returns it for saving.
 * Installment counts and days are integer boxes stored as short values, and the rates are
 * single-precision values.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Financeiro;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    /// <summary>
    /// Editor da operadora de cartão (cadastro geral, sem unidade): nome, taxas de débito e de
    /// crédito à vista, três faixas de parcelas com a sua taxa, dias de compensação e padrão. As
    /// taxas por bandeira são preparadas pela gravação a partir destas.
    /// </summary>
    public partial class OperadoraCartaoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Null means insertion. It is set only by Carregar.
        /// </summary>
        private OperadoraCartaoPst OperadoraEdit;

        public OperadoraCartaoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Carregar(int Index)
        {
            OperadoraEdit = null;
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            // The selected Id comes from the selection list at Index. The second constructor
            // argument is passed as 0.
            OperadoraEdit = new OperadoraCartaoPst(Convert.ToInt32(ObjectSelectedList[Index]), 0);
            txtNome.Text = OperadoraEdit.Nome;
            txtTaxaDebito.Text = FormatterHlp.FormatSingleToString(OperadoraEdit.TaxaDebito);
            txtTaxaCreditoVista.Text = FormatterHlp.FormatSingleToString(OperadoraEdit.TaxaCreditoVista);
            // Counts and days are shown with Convert.ToString, and the rates go through the
            // decimal formatter.
            txtParcFaixa1.Text = Convert.ToString(OperadoraEdit.CreditoParcFaixa1);
            txtTaxaFaixa1.Text = FormatterHlp.FormatSingleToString(OperadoraEdit.TaxaCreditoParcFaixa1);
            txtParcFaixa2.Text = Convert.ToString(OperadoraEdit.CreditoParcFaixa2);
            txtTaxaFaixa2.Text = FormatterHlp.FormatSingleToString(OperadoraEdit.TaxaCreditoParcFaixa2);
            txtParcFaixa3.Text = Convert.ToString(OperadoraEdit.CreditoParcFaixa3);
            txtTaxaFaixa3.Text = FormatterHlp.FormatSingleToString(OperadoraEdit.TaxaCreditoParcFaixa3);
            txtDiasDebito.Text = Convert.ToString(OperadoraEdit.DiasCompensacaoDebito);
            txtDiasCredito.Text = Convert.ToString(OperadoraEdit.DiasCompensacaoCredito);
            chkPadrao.Checked = OperadoraEdit.Padrao;
        }

        protected override bool Validar()
        {
            // Only the name is checked. Empty rates, counts or days go to Salvar as they are read
            // from the boxes.
            if (!txtNome.IsFilled)
            {
                txtNome.Focus();
                throw new ExceptionHlp("Informe o nome da operadora.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // A new record starts active and has no company, which fits a general register.
            OperadoraCartaoPst Operadora = OperadoraEdit ?? new OperadoraCartaoPst { Status = "AT" };
            Operadora.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // The name is trimmed before it is saved, so spaces around it are not kept.
            Operadora.Nome = txtNome.Text.Trim();
            Operadora.TaxaDebito = txtTaxaDebito.GetSingleText();
            Operadora.TaxaCreditoVista = txtTaxaCreditoVista.GetSingleText();
            // The integer read from the box is narrowed to short for the installment limit of each
            // range.
            Operadora.CreditoParcFaixa1 = (short)txtParcFaixa1.GetIntegerText();
            Operadora.TaxaCreditoParcFaixa1 = txtTaxaFaixa1.GetSingleText();
            Operadora.CreditoParcFaixa2 = (short)txtParcFaixa2.GetIntegerText();
            Operadora.TaxaCreditoParcFaixa2 = txtTaxaFaixa2.GetSingleText();
            Operadora.CreditoParcFaixa3 = (short)txtParcFaixa3.GetIntegerText();
            Operadora.TaxaCreditoParcFaixa3 = txtTaxaFaixa3.GetSingleText();
            Operadora.DiasCompensacaoDebito = (short)txtDiasDebito.GetIntegerText();
            Operadora.DiasCompensacaoCredito = (short)txtDiasCredito.GetIntegerText();
            Operadora.Padrao = chkPadrao.Checked;
            // The card-brand list is replaced by an empty list on every save, so any list loaded
            // with the record is discarded here.
            Operadora.OperadoraBandeiraList = new List<OperadoraBandeiraCartaoTaxaPst>();
            return Operadora;
        }
    }
}
