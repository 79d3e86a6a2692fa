/*
 * Abstract BaseMdl subclass that ties one ArquivoPst to one AlunoPst and tags the link with an
 * AlunoArquivoTipoEnm value. It holds state and validates nothing.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoArquivoMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public ArquivoPst Arquivo { get; set; }
		public AlunoPst Aluno { get; set; }
		/// <summary>
		/// An unset Tipo holds the enum value 0.
		/// </summary>
		public AlunoArquivoTipoEnm Tipo { get; set; }
		public string Observacao { get; set; }
		public string CodigoExterno { get; set; }
        
        #endregion
	}
}
