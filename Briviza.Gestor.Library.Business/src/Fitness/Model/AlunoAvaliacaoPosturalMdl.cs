/*
 * Abstract BaseMdl subclass that pairs four ArquivoPst photo references with one observation
 * string each, keyed by AlunoAvaliacaoId.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAvaliacaoPosturalMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public int AlunoAvaliacaoId { get; set; }
        /// <summary>
        /// Each photo reference is null until set, and its observation string is independent of it.
        /// Text can exist without a photo, and a photo without text.
        /// </summary>
        public ArquivoPst FotoVistaAnterior { get; set; }
		public string ObservacaoFotoAnterior { get; set; }
        public ArquivoPst FotoVistaPosterior { get; set; }
		public string ObservacaoFotoPosterior { get; set; }
        public ArquivoPst FotoVistaLateralEsquerda { get; set; }
        public string ObservacaoFotoVistaLateralEsquerda { get; set; }
        public ArquivoPst FotoVistaLateralDireita { get; set; }
		public string ObservacaoFotoVistaLateralDireita { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
