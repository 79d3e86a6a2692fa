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
		MANUAL = 3
	}
}
