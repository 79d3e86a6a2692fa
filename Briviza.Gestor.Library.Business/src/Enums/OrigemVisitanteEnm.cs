/*
 * Numbers where a visitor came from, from 0 to 10, and labels each member with a Description
 * attribute that holds its display text.
 */
using System.ComponentModel;

namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Origem - Visitante
	/// </summary>
	public enum OrigemVisitanteEnm
	{
		[Description("PRESENCIAL")]	PRESENCIAL	= 0,
		[Description("SITE")]	SITE	= 1,
		[Description("FACEBOOK")]	FACEBOOK	= 2,
		[Description("INSTAGRAM")]	INSTAGRAM	= 3,
		[Description("PANFLETAGEM")]	PANFLETAGEM	= 4,
		/// <summary>
		/// The RADIO and INDICACAO labels keep their accents, so text read from the attribute
		/// differs from the member name.
		/// </summary>
		[Description("RÁDIO")]	RADIO	= 5,
		[Description("TV")]	TV	= 6,
		[Description("INDICAÇÃO")]	INDICACAO	= 7,
		[Description("OUTDOOR")]	OUTDOOR	= 8,
		[Description("EVENTO")]	EVENTO	= 9,
		[Description("TELEFONE")] TELEFONE = 10,
	}
}
