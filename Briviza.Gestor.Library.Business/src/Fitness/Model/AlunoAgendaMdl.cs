/*
 * Abstract BaseMdl subclass that holds one Aluno agenda entry as plain auto-properties with no
 * logic of its own; it reaches other records only through Pst-typed references such as Empresa,
 * Aluno, HorarioAula and ProgAcompAgenda.
 */
using System;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoAgendaMdl : BaseMdl
	{

        #region Properties

		public string Auditoria {get; set;}
		public string Status {get; set;}
		public EmpresaPst Empresa {get; set;}
		public AlunoPst Aluno {get; set;}
		public string Tipo {get; set;}
		public string Descricao {get; set;}
		/// <summary>
		/// DataAgenda is a non-nullable DateTime, so an entry never given a date reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime DataAgenda {get; set;}
		public string CodigoExterno {get; set;}
		public string Observacao {get; set;}
		public FuncionarioPst Colaborador {get; set;}
		public FuncionarioPst Operador {get; set;}
		public HorarioAulaPst HorarioAula {get; set;}
        public bool FcmEnviado { get; set; }
		public ProgAcompAgendaPst ProgAcompAgenda { get; set;}
		public string CheckInStatus { get; set; }

		#endregion
	}
}
