/*
 * Abstract BaseMdl subclass that holds one evaluation's test counts, keyed by AlunoAvaliacaoId. It
 * has three short test scores, eight Flexiteste movement scores with a total, and three groups of
 * five Fx text slots.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAvaliacaoNeuromotoraMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public int AlunoAvaliacaoId { get; set; }
		public short FlexaoBraco { get; set; }
		public short Abdominal { get; set; }
		public short SentarAlcancar { get; set; }
		public short FlexitesteMovimento1 { get; set; }
		public short FlexitesteMovimento2 { get; set; }
		public short FlexitesteMovimento3 { get; set; }
		public short FlexitesteMovimento4 { get; set; }
		public short FlexitesteMovimento5 { get; set; }
		public short FlexitesteMovimento6 { get; set; }
		public short FlexitesteMovimento7 { get; set; }
		public short FlexitesteMovimento8 { get; set; }
		/// <summary>
		/// FlexitesteTotal is stored, not computed. It does not follow changes to
		/// FlexitesteMovimento1 to 8 unless the caller sets it again.
		/// </summary>
		public short FlexitesteTotal { get; set; }
		/// <summary>
		/// Flexbra, Flexabd and Flexsen each have slots Fx0 to Fx4. They are plain strings with no
		/// format enforced.
		/// </summary>
		public string FlexbraFx0 { get; set; }
		public string FlexbraFx1 { get; set; }
		public string FlexbraFx2 { get; set; }
		public string FlexbraFx3 { get; set; }
		public string FlexbraFx4 { get; set; }
		public string FlexabdFx0 { get; set; }
		public string FlexabdFx1 { get; set; }
		public string FlexabdFx2 { get; set; }
		public string FlexabdFx3 { get; set; }
		public string FlexabdFx4 { get; set; }
		public string FlexsenFx0 { get; set; }
		public string FlexsenFx1 { get; set; }
		public string FlexsenFx2 { get; set; }
		public string FlexsenFx3 { get; set; }
		public string FlexsenFx4 { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
