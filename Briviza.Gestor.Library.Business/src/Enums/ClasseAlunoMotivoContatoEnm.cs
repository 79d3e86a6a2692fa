namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Classe - Aluno - Motivo de Contato
	/// </summary>
	public enum ClasseAlunoMotivoContatoEnm
	{
		/// <summary>
		/// The first six numbers match ClasseVisitanteMotivoContatoEnm. Here MENSAGERIA is 7, but
		/// there it is 5.
		/// </summary>
		CICLO           = 0,
		RELIGACAO       = 1,
		ENCERRAMENTO    = 2,
		VENDA           = 3,
		SUSPENSAO       = 4,
		POS_VENDA       = 5,
		TREINO          = 6,
		MENSAGERIA      = 7
	}
}
