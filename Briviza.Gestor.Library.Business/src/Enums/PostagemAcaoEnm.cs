namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Postagem - Acao
	/// </summary>
	public enum PostagemAcaoEnm
	{
		/// <summary>
		/// NULL_VALUE (0) means no action.
		/// </summary>
		NULL_VALUE 		= 0,
		CURTIU     	    = 1,
		REJEITOU   		= 2,
		COMENTOU   		= 3,
	}
}
