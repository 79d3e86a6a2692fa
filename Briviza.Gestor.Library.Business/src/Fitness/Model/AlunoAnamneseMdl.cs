/*
 * Abstract BaseMdl subclass that stores an Aluno's target figures: an Objetivo enum, a DataMeta
 * date and float goals for weight, Imc and body measures, with no logic of its own.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAnamneseMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public AlunoPst Aluno { get; set; }
		public DateTime DataCadastro { get; set; }
		public TreinoObjetivoEnm Objetivo { get; set; }
		public DateTime DataMeta { get; set; }
		/// <summary>
		/// Every Meta value is a float that defaults to 0, so a goal left blank cannot be told
		/// apart from a goal of 0. The class sets no units and no ranges.
		/// </summary>
		public float PesoMeta { get; set; }
		public float ImcMeta { get; set; }
		public float ToraxMeta { get; set; }
		public float AbdomenMeta { get; set; }
		public float QuadrilMeta { get; set; }
		public float CinturaMeta { get; set; }
		public float BracoDireitoMeta { get; set; }
		public float BracoEsquerdoMeta { get; set; }
		public float CoxaDireitaMeta { get; set; }
		public float CoxaEsquerdaMeta { get; set; }
		public float PanturrilhaDireitaMeta { get; set; }
		public float PanturrilhaEsquerdaMeta { get; set; }
		public string Observacao { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
