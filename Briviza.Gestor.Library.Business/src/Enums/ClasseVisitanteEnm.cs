namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Classe - Visitante
	/// </summary>
	public enum ClasseVisitanteEnm
	{
		/// <summary>
		/// ESPONTANEO is 0 and is the default.
		/// </summary>
		ESPONTANEO     =  0,
		INDICACAO       = 1,
		CAPTACAO       = 2,

		// Other names the callers use.
		Visitante = ESPONTANEO,
	}
}
