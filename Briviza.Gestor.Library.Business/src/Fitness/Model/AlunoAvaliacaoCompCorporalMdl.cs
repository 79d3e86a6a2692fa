/*
 * Abstract BaseMdl subclass that holds one CompCorporal result set, keyed by AlunoAvaliacaoId. For
 * each of eight measured sites it keeps three float readings (Medida1 to Medida3) next to a Media
 * value. It also keeps fat percentages, Imc, protocol fields and prognosis text. The class stores
 * these values side by side and derives none of them.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAvaliacaoCompCorporalMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public int AlunoAvaliacaoId { get; set; }
		/// <summary>
		/// PctGorduraMedida and PctGorduraIdeal are independent floats. Any comparison between them
		/// is done outside this class.
		/// </summary>
		public float PctGorduraMedida { get; set; }
		public float PctGorduraIdeal { get; set; }
		public string PrognosticoMassaMagra { get; set; }
		public string PrognosticoMassaGorda { get; set; }
		public string Prognostico { get; set; }
		/// <summary>
		/// TipoProtocolo is a short code and ReferProtocolo is a text field beside it. Nothing here
		/// keeps the two consistent.
		/// </summary>
		public short TipoProtocolo { get; set; }
		public string ReferProtocolo { get; set; }
		/// <summary>
		/// Each Media is a stored value, not a computed property. With readings 10, 11 and 12,
		/// TricipitalMedia still holds whatever was last assigned, not 11, so after changing a
		/// Medida the caller must also set the matching Media.
		/// </summary>
		public float TricipitalMedida1 { get; set; }
		public float TricipitalMedida2 { get; set; }
		public float TricipitalMedida3 { get; set; }
		public float TricipitalMedia { get; set; }
		public float AbdominalMedida1 { get; set; }
		public float AbdominalMedida2 { get; set; }
		public float AbdominalMedida3 { get; set; }
		public float AbdominalMedia { get; set; }
		public float SupraIliacaMedida1 { get; set; }
		public float SupraIliacaMedida2 { get; set; }
		public float SupraIliacaMedida3 { get; set; }
		public float SupraIliacaMedia { get; set; }
		public float SubEscapularMedida1 { get; set; }
		public float SubEscapularMedida2 { get; set; }
		public float SubEscapularMedida3 { get; set; }
		public float SubEscapularMedia { get; set; }
		public float CoxaMedida1 { get; set; }
		public float CoxaMedida2 { get; set; }
		public float CoxaMedida3 { get; set; }
		public float CoxaMedia { get; set; }
		public float PeitoralMedida1 { get; set; }
		public float PeitoralMedida2 { get; set; }
		public float PeitoralMedida3 { get; set; }
		public float PeitoralMedia { get; set; }
		public float AxilarMedialMedida1 { get; set; }
		public float AxilarMedialMedida2 { get; set; }
		public float AxilarMedialMedida3 { get; set; }
		public float AxilarMedialMedia { get; set; }
		public float PanturrilhaMedida1 { get; set; }
		public float PanturrilhaMedida2 { get; set; }
		public float PanturrilhaMedida3 { get; set; }
		public float PanturrilhaMedia { get; set; }
		/// <summary>
		/// Imc is stored here apart from Altura and Peso on AlunoAvaliacaoMdl, and this class does
		/// not recalculate it.
		/// </summary>
		public float Imc { get; set; }
		/// <summary>
		/// GorduraFx0 to GorduraFx7 give eight free-text slots.
		/// </summary>
		public string GorduraFx0 { get; set; }
		public string GorduraFx1 { get; set; }
		public string GorduraFx2 { get; set; }
		public string GorduraFx3 { get; set; }
		public string GorduraFx4 { get; set; }
		public string GorduraFx5 { get; set; }
		public string GorduraFx6 { get; set; }
		public string GorduraFx7 { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
