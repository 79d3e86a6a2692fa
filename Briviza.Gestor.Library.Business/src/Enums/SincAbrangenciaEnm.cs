namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Sinc - Abrangencia
	/// </summary>
	public enum SincAbrangenciaEnm
	{
        /// <summary>
        /// LOCAL is 0 and is the default.
        /// </summary>
        LOCAL = 0,
		GLOBAL = 1
    }
}
