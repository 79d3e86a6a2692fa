/*
 * Abstract BaseMdl subclass that records one event on an Aluno. It is classified by the Tipo and
 * Origem enums and carries DataEvento, Titulo and Detalhe.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoHistoricoMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
		public AlunoPst Aluno { get; set; }
		public FuncionarioPst Funcionario { get; set; }
		public AlunoHistoricoTipoEnm Tipo { get; set; }
		public AlunoHistoricoOrigemEnm Origem { get; set; }
		/// <summary>
		/// DataEvento reads as DateTime.MinValue if it is never set.
		/// </summary>
		public DateTime DataEvento { get; set; }
		public string Titulo { get; set; }
		public string Detalhe { get; set; }
		public string CodigoExterno { get; set; }

		#endregion
	}
}
