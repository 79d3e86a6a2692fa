/*
 * Abstract BaseMdl subclass that holds the full Aluno record. It covers identity, contact and
 * address fields, access dates, credentials, and Pst references to staff, last contact, last
 * FichaTreino, last Contrato and plans. It stores values only: none of the Ult fields are updated
 * by this class, so they keep their last assigned values until other code changes them.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
	public abstract class AlunoMdl : BaseMdl
	{

		#region Properties

		public string Status { get; set; }
		public string Auditoria { get; set; }
        public string Codigo { get; set; }
        public string CodigoExterno { get; set; }
        public EmpresaPst Empresa { get; set; }		
		public string Nome { get; set; }		
		public string Rg { get; set; }		
		public string Cpf { get; set; }
		public string Sexo { get; set; }
		/// <summary>
		/// Every date here is a non-nullable DateTime, so a field such as DataUltCancContrato reads
		/// as DateTime.MinValue when no value was given, not null.
		/// </summary>
		public DateTime DataNascimento { get; set; }		
		public string Email { get; set; }		
		public string Profissao { get; set; }		
		public string Observacao { get; set; }		
		public DateTime DataLimiteAcesso { get; set; }
		public DateTime DataUltimoAcesso { get; set; }
		public string TelResidencia { get; set; }		
		public string TelRecado { get; set; }		
		public string TelCelular { get; set; }		
		public string TelEmergencia { get; set; }		
		public string NomeContatoEmergencia { get; set; }		
		public string TelResponsavel { get; set; }		
		public string TelCelularResponsavel { get; set; }		
		public string NomeResponsavel { get; set; }		
		public string CpfResponsavel { get; set; }		
		public string Endereco { get; set; }		
		public string Bairro { get; set; }		
		public string Municipio { get; set; }		
		public string Uf { get; set; }		
		public string Cep { get; set; }		
		public string EnderecoComplemento { get; set; }		
		public EstadoCivilEnm EstadoCivil { get; set; }		
		public ArquivoPst Foto { get; set; }
		/// <summary>
		/// DataLimiteAcessoAnt is set separately from DataLimiteAcesso, and this class never copies
		/// one into the other.
		/// </summary>
		public DateTime DataLimiteAcessoAnt { get; set; }		
		public DateTime DataUltContrato { get; set; }
		public DateTime DataUltCancContrato { get; set; }
		public TipoAlunoEnm Tipo { get; set; }
		public string ContratoObservacao { get; set; }		
		public DateTime DataUltTransfPlano { get; set; }
		/// <summary>
		/// AcessoBiometria defaults to false and is not tied to Biometria1 or Biometria2. The flag
		/// does not check that either string is filled.
		/// </summary>
		public bool AcessoBiometria { get; set; }		
		public VisitantePst Visitante { get; set; }
		public string Biometria1 { get; set; }		
		public string Biometria2 { get; set; }
		public FuncionarioPst Consultor { get; set; }
		/// <summary>
		/// UltAlunoContato, UltAlunoFichaTreino and UltContrato are plain references that are null
		/// until assigned. They do not track new AlunoContato, AlunoFichaTreino or Contrato records
		/// on their own.
		/// </summary>
		public AlunoContatoPst UltAlunoContato { get; set; }		
		public AlunoFichaTreinoPst UltAlunoFichaTreino { get; set; }
		public ContratoPst UltContrato { get; set; }
		public SincAbrangenciaEnm Abrangencia { get; set; }
		public PlanoPst TokenPlano { get; set; }		
		/// <summary>
		/// CodigoAcesso is declared as String, which is the same type as string.
		/// </summary>
		public String CodigoAcesso { get; set; }		
		public FuncionarioPst Professor { get; set; }		
		public string Senha { get; set; }
		public string GympassID { get; set; }
		public string TokenFcm { get; set; }
		public RotinaTreinoPst RotinaTreino { get; set; }
		public string AvisoCatraca { get; set; }


        #endregion
	}
}
