/*
 * Abstract BaseMdl subclass that holds per-factor Risco scores as shorts for one evaluation, keyed
 * by AlunoAvaliacaoId.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAvaliacaoCoronarianoMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public int AlunoAvaliacaoId { get; set; }
		public short RiscoIdade { get; set; }
		public short RiscoSexo { get; set; }
		public short RiscoPeso { get; set; }
		public short RiscoExercicioFisico { get; set; }
		public short RiscoHistoricoFamiliar { get; set; }
		public short RiscoTabagismo { get; set; }
		public short RiscoPercentualColesterol { get; set; }
		public short RiscoPressaoArterial { get; set; }
		/// <summary>
		/// RiscoTotal is stored rather than summed from the eight factor fields. When a factor
		/// changes it keeps its last assigned value.
		/// </summary>
		public short RiscoTotal { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
