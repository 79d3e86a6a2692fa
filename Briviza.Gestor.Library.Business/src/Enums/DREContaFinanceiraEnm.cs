/*
 * Maps financial accounts to income statement lines. Each member carries a System.ComponentModel
 * Description attribute that holds its label, sign prefix included.
 */
using System.ComponentModel;

namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : DRE - ContaFinanceira
	/// </summary>
	public enum DREContaFinanceiraEnm
	{
		/// <summary>
		/// The values skip 4, 7 and 8, so a stored 4 matches no member. NULL_VALUE, also named
		/// Nenhum, has an empty description.
		/// </summary>
		[Description("")] NULL_VALUE = 0,  
		[Description("(+) RECEITA BRUTA")] RECEITA_BRUTA = 1,  
		[Description("(-) DEDUÇÃO DA RECEITA BRUTA")] DEDUCAO_RECEITA_BRUTA = 2,  
		[Description("(-) CUSTO DA RECEITA BRUTA")] CUSTO_RECEITA_BRUTA = 3,  
		[Description("(-) DESPESA FIXA")] DESPESA_FIXA = 5,  
		[Description("(-) DESPESA VARIÁVEL")] DESPESA_VARIAVEL = 6,  
		[Description("(-) PROVISÃO IRPJ E CSLL")] PROVISAO_IRPJ_CSLL = 9,  
		[Description("(-) PARTICIPAÇÃO")] PARTICIPACAO = 10,

		// Other names the callers use.
		Nenhum = NULL_VALUE,
	}
}
