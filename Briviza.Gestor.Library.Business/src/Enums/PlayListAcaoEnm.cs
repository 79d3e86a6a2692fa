namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : PlayList - Acao
	/// </summary>
	public enum PlayListAcaoEnm
	{
		/// <summary>
		/// NULL_VALUE (0) means no action.
		/// </summary>
		NULL_VALUE     =  0,
		ASSISTIR       =  1
	}
}
