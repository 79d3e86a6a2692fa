namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Cobrança - Plano
	/// </summary>
	public enum CobrancaPlanoEnm
	{
		/// <summary>
		/// COMUM is 0 and is the default.
		/// </summary>
		COMUM = 0,
		RECORRENTE = 1,
		CARNET = 2,
		GYMPASS = 3,
		TOTALPASS = 4
	}
}
