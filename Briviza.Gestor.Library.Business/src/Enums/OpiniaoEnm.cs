namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Opiniao
	/// </summary>
	public enum OpiniaoEnm
	{
		/// <summary>
		/// NULL_VALUE (0) means no opinion was given. The others rise from RUIM to BOM.
		/// </summary>
		NULL_VALUE = 0,
		RUIM       = 1,
		REGULAR    = 2,
		BOM        = 3
	}
}
