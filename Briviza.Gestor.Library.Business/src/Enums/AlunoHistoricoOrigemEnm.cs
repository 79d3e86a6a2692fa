namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : AlunoHistorico - Origem
	/// </summary>
	public enum AlunoHistoricoOrigemEnm
	{
		/// <summary>
		/// Origin numbers are stored, so new origins must take new numbers, not reuse existing
		/// ones.
		/// </summary>
		SINCRONISMO = 0,
		ACADEMIA = 1,
		WEBSITE = 2,
		IMPORTACAO = 3,
		WEBAPP = 4,
		FINANCEIRO = 5,
		TOTEM = 6,
		/// <summary>
		/// Customer-service action, such as a charge reversal an operator asks for (JobHlp.Estornar).
		/// </summary>
		SAC = 7,

		// Other names the callers use.
		SIS = SINCRONISMO, Sistema = SINCRONISMO, Web = WEBSITE,
	}
}
