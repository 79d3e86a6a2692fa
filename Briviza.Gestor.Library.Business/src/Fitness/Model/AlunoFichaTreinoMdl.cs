/*
 * Abstract BaseMdl subclass that holds an Aluno's FichaTreino assignment, with staff links, dates,
 * session counters and the last Divisao used. AlunoExercicioList holds the exercise entries, and
 * each AlunoExercicioTreinoMdl carries its own AlunoFichaTreino reference.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoFichaTreinoMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public EmpresaPst Empresa { get; set; }
		public AlunoPst Aluno { get; set; }
		public FuncionarioPst Professor { get; set; }
		public FuncionarioPst Autorizador { get; set; }
		public FichaTreinoPst FichaTreino { get; set; }
		public TreinoObjetivoEnm Objetivo { get; set; }
		public string Descricao { get; set; }
		public short Frequencia { get; set; }
		public DateTime DataAbertura { get; set; }
		public DateTime DataValidade { get; set; }
		/// <summary>
		/// Sessao and Sessoes are independent shorts. Nothing here keeps Sessao at or below
		/// Sessoes.
		/// </summary>
		public short Sessao { get; set; }
		public short Sessoes { get; set; }
		public string Observacao { get; set; }
		public string UltDivisaoTreino { get; set; }
		public DateTime DataUltDivisaoTreino { get; set; }
		public string CodigoExterno { get; set; }

		#region Lists Properties

		/// <summary>
		/// The list has no initializer, so it is null until assigned and must be created before
		/// items are added.
		/// </summary>
		public List<AlunoExercicioTreinoPst> AlunoExercicioList { get; set; }

		#endregion
		#endregion
	}
}
