namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Tipo - Aluno
	/// </summary>
	public enum TipoAlunoEnm
	{
		/// <summary>
		/// TABELADO is 0 and is the default.
		/// </summary>
		TABELADO =   0,
		ARQUIVADO =  1
	}
}
