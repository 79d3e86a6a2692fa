namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Acesso - Tipo do Usuario
	/// </summary>
	public enum AcessoTipoUsuarioEnm
	{
		ALUNO = 0,
		FUNCIONARIO = 1,
		/// <summary>
		/// OUTROS is 3, and 2 is not used. Stored values must keep these exact numbers.
		/// </summary>
		OUTROS = 3
	}
}
