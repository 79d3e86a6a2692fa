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

		// Other names the callers use (AvaliacaoCompCorporalUsc: the sites each enables and the
		// formula each applies are those of the combo entry of the same value).
		None = NULL_VALUE,
		Outros = BIOIMPEDANCIA, ManualAvancado = BIOIMPEDANCIA,
		DeloirmanosticoArea = GUEDES, JacksonEPolock3Dobras = GUEDES,
		JacksonPollockTresDobras = POLLOCK_3_DOBRAS, JacksonEPolock3DobrasAlternativo = POLLOCK_3_DOBRAS,
		JacksonPollockSeteDobras = POLLOCK_7_DOBRAS, JacksonEPolock7Dobras = POLLOCK_7_DOBRAS,
		TruqueHarrissGuedesN1 = BOILEAU, DurninEWomersley = BOILEAU,
		TruqueHarrissGuedesN2 = WELTMAN, GuedesAceraHomensEMulheres = WELTMAN,
		HofihansenCircunferencia = FAULKNER, HarrisonEColaboradores = FAULKNER,
	}
}
