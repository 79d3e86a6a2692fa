/*
 * Abstract BaseMdl subclass that links one ProgAcompAluno to one ProgAcompFase. It has an
 * AlunoAgenda reference that may be null and conclusion data: OperadorConclusao, DataConclusao and
 * Feedback.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class ProgAcompAlunoFaseMdl : BaseMdl
	{

        #region Properties

		public string Status {get; set;}
		public string Auditoria {get; set;}
		public string CodigoExterno {get; set;}
		public ProgAcompAlunoPst ProgAcompAluno {get; set;}
		public ProgAcompFasePst ProgAcompFase {get; set;}
		public AlunoAgendaPst AlunoAgenda {get; set;}
		public FuncionarioPst OperadorConclusao {get; set;}
		/// <summary>
		/// An unset DataConclusao is DateTime.MinValue, not null.
		/// </summary>
		public DateTime DataConclusao {get; set;}
		public string Feedback { get; set;}

		#endregion
	}
}
