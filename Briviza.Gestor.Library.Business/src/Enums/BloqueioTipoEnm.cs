namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Bloqueio - Tipo
	/// </summary>
	public enum BloqueioTipoEnm
	{
		/// <summary>
		/// BLOQUEIO is 0, so an unset value reads as a plain block.
		/// </summary>
		BLOQUEIO = 0,
		AUTOMATICO = 1,
		SUSPENSAO =2,
		VALE =3
	}
}
