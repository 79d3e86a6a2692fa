/*
 * Numbers company kinds. GRUPO is -1, so a zero-initialised value reads as ACADEMIA, not GRUPO.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Classe - Empresa
	/// </summary>
	public enum ClasseEmpresaEnm
	{
		GRUPO        = -1,
		ACADEMIA     =  0,
		STUDIO       =  1,
		CROSSFIT     =  2,
		SAUDE        =  3,
		LICENCIANTE  =  4
	}
}
