/*
 * Abstract BaseMdl subclass that holds one CardioResp result set. It links to its parent
 * evaluation through the integer AlunoAvaliacaoId instead of an object reference. Protocolo is a
 * short selector. Fields prefixed Cooper, Milha, Astrand, KatchMcadler and Balke group the inputs
 * of each protocol, and VoMaximo and DeficitAerobicoFuncional hold results that nothing here
 * computes.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAvaliacaoCardioRespMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		/// <summary>
		/// AlunoAvaliacaoId is a plain int, so 0 means no parent is assigned. AlunoAvaliacaoMdl
		/// reaches this record the other way, through an AlunoAvaliacaoCardioRespPst reference.
		/// </summary>
		public int AlunoAvaliacaoId { get; set; }
		public short Protocolo { get; set; }
		/// <summary>
		/// The short fields cap at 32767, so a distance or time above that cannot be stored here.
		/// </summary>
		public short CooperDistanciaPercorrida { get; set; }
		public short MilhaTempoFinal { get; set; }
		public short MilhaFrequenciaCardiaca { get; set; }
		public short AstrandCargaDeTrabalho { get; set; }
		/// <summary>
		/// The five heart-rate shorts and the five pressure strings are numbered 1 to 5 in
		/// parallel. Pressure is kept as text, so its format is never checked.
		/// </summary>
		public short AstrandFrequenciaCardiaca1 { get; set; }
		public short AstrandFrequenciaCardiaca2 { get; set; }
		public short AstrandFrequenciaCardiaca3 { get; set; }
		public short AstrandFrequenciaCardiaca4 { get; set; }
		public short AstrandFrequenciaCardiaca5 { get; set; }
		public string AstrandPressaoArterial1 { get; set; }
		public string AstrandPressaoArterial2 { get; set; }
		public string AstrandPressaoArterial3 { get; set; }
		public string AstrandPressaoArterial4 { get; set; }
		public string AstrandPressaoArterial5 { get; set; }
		public short CondicaoDoAvaliado { get; set; }
		public float VoMaximoPrevisto { get; set; }
		public float VoMaximoObtido { get; set; }
		public float DeficitAerobicoFuncional { get; set; }
		public short FreqCardioKatchMcadler { get; set; }
		public short AlturaBancoBalke { get; set; }
		public short SubidasBancoBalke { get; set; }
		/// <summary>
		/// VoFx has six slots (0 to 5) and FaiFx has five (0 to 4). All of them are free strings.
		/// </summary>
		public string VoFx0 { get; set; }
		public string VoFx1 { get; set; }
		public string VoFx2 { get; set; }
		public string VoFx3 { get; set; }
		public string VoFx4 { get; set; }
		public string VoFx5 { get; set; }
		public string FaiFx0 { get; set; }
		public string FaiFx1 { get; set; }
		public string FaiFx2 { get; set; }
		public string FaiFx3 { get; set; }
		public string FaiFx4 { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
