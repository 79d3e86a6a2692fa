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
		/// A walk-in access with no member or employee attached (CatracaFrm.LiberarManual "@",
		/// RegistroAcessoEditorFrm avulso).
		/// </summary>
		AVULSO = 2,
		/// <summary>
		/// OUTROS is 3. Stored values must keep these exact numbers.
		/// </summary>
		OUTROS = 3,
		/// <summary>
		/// No person identified yet for the code read (CatracaFrm.Dispositivos).
		/// </summary>
		INVALIDO = -1,

		// Other names the callers use.
		Aluno = ALUNO, Funcionario = FUNCIONARIO, Invalido = INVALIDO,
	}
}
