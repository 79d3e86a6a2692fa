namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Parametro - Categoria
	/// </summary>
	public enum ParametroCategoriaEnm
	{
		/// <summary>
		/// Starts at 1, so the default 0 matches no category.
		/// </summary>
		ACADEMIA_COMERCIAL  =  1,
		ACADEMIA_TELEMARKETING =  2,
		ACADEMIA_CAIXA      =  3,
		ACADEMIA_OUTROS     =  4,
		TREINO_AULA         =  5,
		TREINO_PROG_ACOMP   =  6,
		TREINO_AVALIACAO    =  7,
		TREINO_OUTROS       =  8,
		FINANCEIRO_GERAL    =  9,
		ACESSO_DISPOSITIVOS    =  10,
		ACESSO_OUTROS    =  11,

		// Other names the callers use.
		DescricaoEventos = ACESSO_OUTROS,
	}
}
