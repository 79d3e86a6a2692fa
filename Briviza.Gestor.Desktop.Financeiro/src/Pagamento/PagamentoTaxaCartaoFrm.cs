/*
 * Lists card fee totals per operator and brand for the current company between two picked dates,
 * and turns the selected row's fee into a new payment. Preencher adds a "Gerar" menu item whose
 * click runs Gerar, which reads the selected row and opens the editor form to include a payment.
 */
using System;
using System.Windows.Forms;
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Desktop.Financeiro.Pagamento
{
	public partial class PagamentoTaxaCartaoFrm : BasePesquisaFrm
	{
		#region Métodos

		protected override void Preencher()
		{
			chkRemoverSalvar.Checked = true;

			// The check keeps the menu from getting a duplicate item if Preencher runs again.
			if (!mnuJanela.ItemTextExists("Gerar"))
			{
				mnuJanela.Items.Add("Gerar",
					GetIcon("Executar"),
					mnuGerar_Click).Name = "mnuGerar";
			}
		}

		protected override System.Data.DataTable ExecutarBusca()
		{
			var dtIni = dtpDtIni.Value;
			var dtFim = dtpDtFim.Value;
			return new PagamentoPst().TaxaCartaoMensurar(Global.Empresa.Id, dtIni, dtFim);
		}

		private void Gerar()
		{
			PagamentoTaxaCartaoEditorFrm frm = null;

			try
			{
				if (!dtgPagamentoTaxaCartao.HasSelectedRows(true))
					throw new ExceptionHlp(Library.Core.Classes.GlobalMsg.NO_SINGLE_REGISTER_SELECTED);
				// Null cells fall back to zero or an empty string, so the observation text still
				// builds.
				var valor = Sql.IsNull<float>(dtgPagamentoTaxaCartao.GetRowValue("tot_taxa"), 0f);
				var cartaoBandeira = Sql.IsNull<string>(dtgPagamentoTaxaCartao.GetRowValue("cartao_bandeira_nome"), "");
				var cartaoOper = Sql.IsNull<string>(dtgPagamentoTaxaCartao.GetRowValue("cartao_operadora_nome"), "");
				frm = new PagamentoTaxaCartaoEditorFrm
							{
								Valor = valor,
								Observacao = "OPERADORA: " + cartaoOper + "; BANDEIRA: " + cartaoBandeira + "; VALOR: " + FormatterHlp.FormatCurrencyToString(valor)
							};
				frm.FormActionType = FormActionTypeList.Incluir;
				frm.ShowDialog(this);
				// The row is removed only when the editor reports a save and the checkbox is
				// ticked.
				if (frm.Salvou)
				{
					if (chkRemoverSalvar.Checked)
					{
						dtgPagamentoTaxaCartao.Rows.Remove(dtgPagamentoTaxaCartao.CurrentRow);
					}
				}
			}
			finally
			{
				frm = null;
			}
		}

		#endregion

		#region UI

		/// <summary>
		/// Exceptions from Gerar, including the no-selection one, go to ExceptHandler.
		/// </summary>
		private void mnuGerar_Click(object sender, EventArgs e)
		{
			try
			{
				Gerar();
			}
			catch (Exception ex)
			{
				ExceptHandler(ex);
			}
		}

		#endregion

		#region Construtores

		public PagamentoTaxaCartaoFrm()
		{
			InitializeComponent();
		}

		#endregion
	}
}
