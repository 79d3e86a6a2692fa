/*
 * Numbers plan periods from ESPECIAL 1 to EXPERIMENTAL 10. There is no 0 member, so a default
 * value is not a named period.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Forma - Plano
	/// </summary>
	public enum FormaPlanoEnm
	{
		ESPECIAL    = 1,
		DIARIA      = 2,
		SEMANAL     = 3,
		QUINZENAL   = 4,
		MENSAL      = 5,
		BIMESTRAL   = 6,
		TRIMESTRAL  = 7,
		SEMESTRAL   = 8,
		ANUAL       = 9,
		EXPERIMENTAL= 10
	}
}
