namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Aluno Arquivo - Tipo
	/// </summary>
	public enum AlunoArquivoTipoEnm
	{
		/// <summary>
		/// DIVERSOS is 0, so an unset value reads as DIVERSOS.
		/// </summary>
		DIVERSOS = 0,
		AVALIACAO = 1,
		DOCUMENTO = 2,

		// Other names the callers use.
		Avaliacao = AVALIACAO, Documento = DOCUMENTO,
	}
}
