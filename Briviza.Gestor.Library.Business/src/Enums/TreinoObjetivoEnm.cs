/*
 * Numbers training goals from CONDICIONAMENTO 1 to MANUTENCAO 9, with NULL_VALUE 0 when no goal is
 * chosen.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Treino - Objetivo
	/// </summary>
	public enum TreinoObjetivoEnm
	{
		NULL_VALUE    		= 0,
		CONDICIONAMENTO	= 1,
		HIPERTROFIA		= 2,
		EMAGRECIMENTO	= 3,
		FORCA			= 4,
		CLINICO			= 5,
		ESPORTIVO		= 6,
		LOCALIZADO		= 7,
		ADAPTACAO		= 8,
		MANUTENCAO		= 9,
	}
}
