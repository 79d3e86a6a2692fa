namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Escopo - Plano
	/// </summary>
	public enum EscopoPlanoEnm
	{
		/// <summary>
		/// There is no 0 member, so an unset value matches no scope.
		/// </summary>
		PRESENCIAL= 1,
		ONLINE    = 2,
	}
}
