namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Classe - Visitante - Motivo de Contato
	/// </summary>
	public enum ClasseVisitanteMotivoContatoEnm
	{
		/// <summary>
		/// MENSAGERIA is 5 here but 7 in ClasseAlunoMotivoContatoEnm, so do not cast between the
		/// two.
		/// </summary>
		CICLO           = 0,
		RELIGACAO       = 1,
		ENCERRAMENTO    = 2,
		VENDA           = 3,
		SUSPENSAO       = 4,
		MENSAGERIA      = 5
	}
}
