namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Plano_Item - Classe
	/// </summary>
	public enum PlanoItemClasseEnm
	{
		/// <summary>
		/// Starts at 1, so the default 0 matches no item class.
		/// </summary>
		CLUBE = 1,
		MENSALIDADE = 2,
		TAXA = 3
	}
}
