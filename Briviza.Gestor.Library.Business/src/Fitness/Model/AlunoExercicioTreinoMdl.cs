/*
 * Abstract BaseMdl subclass that places one ExercicioTreinoPst within an AlunoFichaTreinoPst.
 * Serie, Repeticao, Intervalo and Carga are free strings, and Ordem is a short.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoExercicioTreinoMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public string CodigoExterno { get; set; }
		public AlunoFichaTreinoPst AlunoFichaTreino { get; set; }
		public ExercicioTreinoPst ExercicioTreino { get; set; }
		public string Divisao { get; set; }
		public string Serie { get; set; }
		public string Repeticao { get; set; }
		public string Intervalo { get; set; }
		public string Carga { get; set; }
		/// <summary>
		/// Ordem is a short (range -32768 to 32767), and this class does not stop two entries from
		/// sharing a value.
		/// </summary>
		public short Ordem { get; set; }
		public string Descricao { get; set; }
		public string Observacao { get; set; }
		public DateTime DataExecucao { get; set; }
		public string DadosExecucao { get; set; }

		#endregion
	}
}
