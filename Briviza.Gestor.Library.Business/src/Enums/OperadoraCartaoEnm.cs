/*
 * Numbers card processors. Value 8 is skipped, so SAFRAPAY is 9 and SUMUP is 10.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Operadora - Cartao
	/// </summary>
	public enum OperadoraCartaoEnm
	{
		NULL_VALUE = 0,
		CIELO = 1,
		REDECARD = 2,
		PAGSEGURO = 3,
		GETNET = 4,
		GLOBAL = 5,
		STONE = 6,
		BIN = 7,
		SAFRAPAY = 9,
		SUMUP = 10
	}
}
