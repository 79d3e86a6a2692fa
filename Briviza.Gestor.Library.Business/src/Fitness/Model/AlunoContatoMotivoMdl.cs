/*
 * Concrete BaseMdl subclass that can be instantiated directly, unlike the other models here, which
 * are abstract. It holds an Empresa-scoped entry with a Classe enum, a short Dias count and two
 * bool flags that default to false.
 */
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public class AlunoContatoMotivoMdl : BaseMdl
	{
		
		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public EmpresaPst Empresa { get; set; }
		public string CodigoExterno { get; set; }
		public string Descricao { get; set; }
		public ClasseAlunoMotivoContatoEnm Classe { get; set; }
		public short Dias { get; set; }
		public bool Inicial { get; set; }
		public bool Livre { get; set; }

		#endregion
	}
}
