namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Tipo - AlunoAvaliacao
	/// </summary>
	public enum TipoAlunoAvaliacaoEnm
	{
		/// <summary>
		/// COMPLETA is 0 and is the default.
		/// </summary>
		COMPLETA  = 0,
		SIMPLES   = 1,
		BIOIMPEDANCIA   = 2,
	}
}
