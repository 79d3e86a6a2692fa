/*
 * Numbers units of measure, with NULL_VALUE 0 when none is set.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : UnidadeMedida
	/// </summary>
	public enum UnidadeMedidaEnm
	{
		NULL_VALUE =  0,
		METRO      =  1,
		LITRO      =  2,
		QUILO      =  3,
		VOLUME     =  4
	}
}
