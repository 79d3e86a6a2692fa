namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Acesso - Tipo
	/// </summary>
	public enum AcessoTipoEnm
	{
		/// <summary>
		/// Values start at 1, so 0 matches no access type.
		/// </summary>
		BIOMETRICO = 1,
		DIGITACAO = 2,
		MANUAL = 3,
		/// <summary>
		/// A card number read at the turnstile (Inner NumeroCartao input, CatracaFrm.Dispositivos).
		/// </summary>
		CARTAO_APROXIMACAO = 4,

		// Other names the callers use.
		Biometria = BIOMETRICO,
		CodigoAcesso = DIGITACAO, CodigoBarra = DIGITACAO, LIVRE = DIGITACAO,
		RegistroManual = MANUAL, REQUERIDO = MANUAL,
		CartaoAproximacao = CARTAO_APROXIMACAO,
	}
}
