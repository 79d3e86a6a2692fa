/*
 * Numbers debt categories for financial accounts, and each member has a Description attribute
 * holding its display label.
 */
using System.ComponentModel;

namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Endividamento - ContaFinanceira
	/// </summary>
	public enum EndividamentoContaFinanceiraEnm
	{
		[Description("")] NULL_VALUE = 0,  
		/// <summary>
		/// The alias CustoFinanceiro below equals GERAL (1), and Nenhum equals NULL_VALUE (0).
		/// </summary>
		[Description("GERAL")] GERAL = 1,  
		[Description("FINANCIAMENTO")] FINANCIAMENTO = 2,  
		[Description("INVESTIMENTO")] INVESTIMENTO = 3,  
		[Description("JUDICIAL")] JUDICIAL = 4,  
		[Description("FISCAL")] FISCAL = 5,  
		[Description("BANCÁRIO")] BANCARIO = 6,

		// Other names the callers use.
		Nenhum = NULL_VALUE, CustoFinanceiro = GERAL,
	}
}
