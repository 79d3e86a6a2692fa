/*
 * Abstract BaseMdl subclass that holds float body measures, right (Dir) and left (Esq) limb pairs,
 * Risco values and text slots. Like the Parq model, it carries both AlunoAvaliacaoId and
 * ProgAcompAlunoFaseId, so either key may be the one that is set. It has no logic of its own.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAvaliacaoPerimetriaMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public int AlunoAvaliacaoId { get; set; }
		public int ProgAcompAlunoFaseId { get; set; }
		/// <summary>
		/// Altura and Peso repeat fields that also exist on AlunoAvaliacaoMdl, and nothing here
		/// keeps the two copies in step.
		/// </summary>
		public float Altura { get; set; }
		public float Peso { get; set; }
		public float Ombro { get; set; }
		public float Peitoral { get; set; }
		public float Abdomen { get; set; }
		public float PeitoralInspirado { get; set; }
		public float Quadril { get; set; }
		public float Cintura { get; set; }
		public float CoxaProximidalDir { get; set; }
		public float PernaDir { get; set; }
		public float BracoContraidoDir { get; set; }
		public float BracoRelaxadoDir { get; set; }
		public float AntebracoDir { get; set; }
		public float PunhoDir { get; set; }
		public float CoxaProximidalEsq { get; set; }
		public float PernaEsq { get; set; }
		public float BracoContraidoEsq { get; set; }
		public float BracoRelaxadoEsq { get; set; }
		public float AntebracoEsq { get; set; }
		public float PunhoEsq { get; set; }
		public float Pescoco { get; set; }
		public float BiestioidePunho { get; set; }
		public float BimaleolarTornozelo { get; set; }
		public float BiepicondiloUmeralCotovelo { get; set; }
		public float BiepicondiloFemuralJoelho { get; set; }
		/// <summary>
		/// RiscoCinturaQuadril is stored, not computed. With Cintura 80 and Quadril 100 it still
		/// holds whatever was assigned, not 0.8.
		/// </summary>
		public float RiscoCinturaQuadril { get; set; }
		public short RiscoCinturaQuadrilFaixaEtaria { get; set; }
		public float RiscoCircunfAbdominal { get; set; }
		/// <summary>
		/// PRiscoFx0 to PRiscoFx3 and ARisco0 to ARisco1 are free strings, like the Fx slots on the
		/// other evaluation models.
		/// </summary>
		public string PRiscoFx0 { get; set; }
		public string PRiscoFx1 { get; set; }
		public string PRiscoFx2 { get; set; }
		public string PRiscoFx3 { get; set; }
		public string ARisco0 { get; set; }
		public string ARisco1 { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
