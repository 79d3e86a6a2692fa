namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Avaliacao - CompCorporal Protocolo
	/// </summary>
	public enum AvaliacaoCompCorporalProtocoloEnm
	{
		/// <summary>
		/// NULL_VALUE (0) marks that no protocol was chosen.
		/// </summary>
		NULL_VALUE = 0,
		BIOIMPEDANCIA = 1,
		GUEDES = 2,
		POLLOCK_3_DOBRAS = 3,
		POLLOCK_7_DOBRAS = 4,
		BOILEAU = 5,
		WELTMAN = 6,
		FAULKNER = 7,
	}
}
