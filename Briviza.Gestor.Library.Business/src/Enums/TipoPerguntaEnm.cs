namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Tipo - Pergunta
	/// </summary>
	public enum TipoPerguntaEnm
	{
		/// <summary>
		/// This is the only member, so every value in use is 0.
		/// </summary>
		OBJETIVO_VISITANTE = 0
	}
}
