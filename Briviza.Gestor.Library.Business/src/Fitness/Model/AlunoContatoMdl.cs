/*
 * Abstract BaseMdl subclass that holds one contact record linking Aluno, Operador and a Motivo,
 * with contact and next-contact dates.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoContatoMdl : BaseMdl
	{

        #region Public Fields

        /// <summary>
        /// These members are public fields, not auto-properties. Reflection that lists properties
        /// (Type.GetProperties) finds only Status.
        /// </summary>
        public AlunoPst Aluno;
		public FuncionarioPst Operador;
		public DateTime DataContato;
		public DateTime DataProxContato;
		public string Observacao;
		public AlunoContatoMotivoPst Motivo;
		public string Auditoria;
		public string CodigoExterno;

        #endregion

        #region Properties

		public string Status { get; set; }
        
        #endregion
	}
}
