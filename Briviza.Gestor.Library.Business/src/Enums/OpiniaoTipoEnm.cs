/*
 * Numbers feedback topics from LIMPEZA 1 to FEEDBACK 6, with NULL_VALUE 0 for none.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Opinião - Tipo
	/// </summary>
	public enum OpiniaoTipoEnm
	{
		NULL_VALUE   = 0,
		LIMPEZA  = 1,
		MAQUINAS   = 2,
		SERVICOS   = 3,
		LOCALIZACAO = 4,
		ESTRUTURA           = 5,
		FEEDBACK           = 6
	}
}
