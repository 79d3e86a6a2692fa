namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Broadcast - Tipo
	/// </summary>
	public enum BroadcastTipoEnm
	{
		/// <summary>
		/// NORMAL is 0 and is the default.
		/// </summary>
		NORMAL = 0,
		URGENTE = 1
	}
}
