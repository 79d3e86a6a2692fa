namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : EstadoCivil
	/// </summary>
	public enum EstadoCivilEnm
	{
		/// <summary>
		/// NULLVALUE (0) marks marital status as not informed.
		/// </summary>
		NULLVALUE = 0,
        SOLTEIRO = 1,
        CASADO = 2,
        DIVORCIADO = 3,
        VIUVO = 4,

        // Other names the callers use.
        Solteiro = SOLTEIRO, Casado = CASADO, Divorciado = DIVORCIADO, Viuvo = VIUVO, Nenhum = NULLVALUE,
    }
}
