namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Comissao - Tipo
	/// </summary>
	public enum ComissaoTipoEnm
	{
		/// <summary>
		/// NULL_VALUE (0) marks that no commission type is set.
		/// </summary>
		NULL_VALUE = 0,
		VALOR = 1,
		PERCENTUAL = 2
	}
}
