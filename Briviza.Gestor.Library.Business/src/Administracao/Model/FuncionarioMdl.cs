/*
 * Declares the abstract model of an employee row for the Funcionario table. It groups login,
 * contact, biometric, goal and access fields, and adds references to the company, group, role and
 * photo. FuncionarioHorarioList holds FuncionarioHorarioPst entries for the employee's schedule.
 */
using System;
using System.Collections.Generic;

using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model
{
    //Tabela : Funcionario
    public abstract class FuncionarioMdl : BaseMdl
    {
        //Atributos

        public string Status { get; set;}
        public string Auditoria { get; set;}
        public string Nome { get; set;}
        public string Usuario { get; set;}
        public string Senha { get; set;}
        public string EMail { get; set;}
        public string CodigoExterno { get; set;}
        public ArquivoPst Foto { get; set;}
        public bool RecebeAvaliacao { get; set;}
        public EmpresaPst Empresa { get; set;}
        public string Codigo { get; set;}
        public GrupoPst Grupo { get; set;}
        public string Biometria1 { get; set;}
        public string Biometria2 { get; set;}
        public bool AcessoBiometria { get; set;}
        /// <summary>
        /// SincAbrangenciaEnm has LOCAL at 0, so an unset Abrangencia reads as LOCAL.
        /// </summary>
        public Enums.SincAbrangenciaEnm Abrangencia { get; set;}
        /// <summary>
        /// DataNascimento and DataLimiteAcesso are non-nullable DateTime values, so an unset date
        /// is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataNascimento { get; set; }
        public string TelResidencia { get; set;}
        public string TelRecado { get; set;}
        public string TelCelular { get; set;}
        public string CodigoAcesso { get; set;}
        /// <summary>
        /// The three goal figures are single-precision floats and are 0 until assigned.
        /// </summary>
        public float MetaFaturamento { get; set;}
        public float MetaConversao { get; set;}
        public float MetaRetencao { get; set;}
        public string Endereco { get; set;}
        public string Observacao { get; set;}
        public string TokenFcm { get; set;}
        public string UrlMeet { get; set;}
        public DateTime DataLimiteAcesso { get; set; }
        public string Cpf { get; set;}
        public string Uf { get; set;}
        public string ResponsavelNome { get; set;}
        public string Conselho { get; set;}
        public CargoPst Cargo { get; set;}
        /// <summary>
        /// The list starts as null until assigned, so callers must create it before adding entries.
        /// </summary>
        public List<FuncionarioHorarioPst> FuncionarioHorarioList { get; set;}
    }
}
