namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : HorarioAula - Tipo
	/// </summary>
	public enum HorarioAulaTipoEnm
	{
		/// <summary>
		/// ATIVIDADE is 0 and is the default.
		/// </summary>
		ATIVIDADE  =  0,
		WOD         =  1,
	}
}
