/*
 * Abstract BaseMdl subclass that enrols an Aluno in a ProgAcomp from DataIngresso. FaseInicial
 * refers to a ProgAcompAlunoFasePst, which itself carries a ProgAcompAluno reference.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class ProgAcompAlunoMdl : BaseMdl
	{

        #region Properties

		public string Status {get; set;}
		public string Auditoria {get; set;}
		public string CodigoExterno {get; set;}
		public AlunoPst Aluno {get; set;}
		public ProgAcompPst ProgAcomp {get; set;}
		public DateTime DataIngresso {get; set;}
		public ProgAcompAlunoFasePst FaseInicial { get; set;}
		#endregion
	}
}
