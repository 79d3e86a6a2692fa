namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : E-Commerce - Acao
	/// </summary>
	public enum ECommerceAcaoEnm
	{
		/// <summary>
		/// CONTRATACAO is 0 and is the default.
		/// </summary>
		CONTRATACAO = 0,
		SUBSTITUICAO = 1,
		PAGAMENTO = 2
	}
}
