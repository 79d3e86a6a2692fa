/*
 * Abstract BaseMdl subclass that stores yes/no answers as bools. It carries both an
 * AlunoAvaliacaoId key and a ProgAcompAlunoFaseId key.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAvaliacaoParqMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public int AlunoAvaliacaoId { get; set; }
		public int ProgAcompAlunoFaseId { get; set; }
		/// <summary>
		/// An unanswered item defaults to false, which looks the same as an explicit no.
		/// </summary>
		public bool ProblemaCoracao { get; set; }
		public bool DorPeito { get; set; }
		public bool DorPeitoUltimoMes { get; set; }
		public bool Desmaio { get; set; }
		public bool ProblemaOsseo { get; set; }
		public bool Medicamento { get; set; }
		public bool Impedimento { get; set; }
		public string QualProblemaOsseoMusc { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
