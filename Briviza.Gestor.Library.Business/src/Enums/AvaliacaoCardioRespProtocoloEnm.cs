namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Avaliacao - Cardio Respiratoria Protocolo
	/// </summary>
	public enum AvaliacaoCardioRespProtocoloEnm
	{
		/// <summary>
		/// NULL_VALUE (0) marks that no protocol was chosen.
		/// </summary>
		NULL_VALUE = 0,
		PISTA_COOPER = 1,
		PISTA_1_MILHA = 2,
		BICICLETA_ASTRAND = 3,
		BANCO_KATCH = 4,
		BANCO_BALKE = 5,
	}
}
