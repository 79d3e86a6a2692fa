/*
 * Abstract BaseMdl subclass that defines one phase of a ProgAcomp, placed by a short Ordem. It has
 * four bool Use flags that default to false and text for Questionario, LembreteAluno and
 * LembreteProfessor. Unlike the other models here, it has no Auditoria property.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class ProgAcompFaseMdl : BaseMdl
	{

        #region Properties

		public string Status {get; set;}
		public string CodigoExterno {get; set;}
		public string Descricao {get; set;}
		public ProgAcompPst ProgAcomp {get; set;}
		public short Ordem {get; set;}
		public bool UseParq {get; set;}
		public bool UsePerimetria {get; set;}
		public string Questionario {get; set;}
		public bool UseRevisaoTreino {get; set;}
		public bool UseFeedback {get; set;}
		public string LembreteAluno {get; set;}
		public string LembreteProfessor {get; set;}

		#endregion
	}
}
