/*
 * Numbers fee kinds from AVULSO 1 to ACESSO_PERSONAL 5, and each member has a Description label.
 * There is no 0 member.
 */
using System.ComponentModel;

namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Taxa - Tipo
	/// </summary>
	public enum TaxaTipoEnm
	{
		[Description("AVULSO")]                 AVULSO              = 1,  
		/// <summary>
		/// The labels differ from the names; for example, TRANSFERENCIA is shown as TRANSFERÊNCIA
		/// DE UNIDADE.
		/// </summary>
		[Description("TRANSFERÊNCIA DE UNIDADE")]    TRANSFERENCIA       = 2,  
		[Description("CLUBE DE ACESSO")]          CLUBE               = 3,  
		[Description("IDENTIFICADO POR ALUNO")]          IDENTIFICADO_ALUNO               = 4,
		[Description("ACESSO DE PERSONAL")]          ACESSO_PERSONAL = 5,
	}
}
