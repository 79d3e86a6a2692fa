/*
 * Abstract data holder for a Visitante record. It has identity, phone and address text,
 * DataCadastro and DataNascimento dates, and EstadoCivilEnm, ClasseVisitanteEnm and
 * OrigemVisitanteEnm values. It links to an EmpresaPst, a FuncionarioPst Consultor, a PlanoPst
 * TokenPlano and a VisitanteContatoPst. QuestionarioList carries VisitanteQuestionarioPst entries,
 * each of which points back to a VisitantePst.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class VisitanteMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,DataCadastro,Empresa,Nome,Rg,Cpf,Sexo,DataNascimento,Email,TelResidencia,TelRecado,TelCelular,Endereco,EnderecoComplemento,Bairro,Municipio,Uf,Cep,EstadoCivil,Consultor,VisitanteContato,Classe,TokenPlano,Profissao,Origem"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public string CodigoExterno { get; set; }
        public DateTime DataCadastro { get; set; }
        public EmpresaPst Empresa { get; set; }
        public string Nome { get; set; }
        public string Rg { get; set; }
        public string Cpf { get; set; }
        public string Sexo { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unknown date cannot be stored as null and needs some
        /// DateTime value in its place.
        /// </summary>
        public DateTime DataNascimento { get; set; }
        public string Email { get; set; }
        public string TelResidencia { get; set; }
        public string TelRecado { get; set; }
        public string TelCelular { get; set; }
        public string Endereco { get; set; }
        public string Bairro { get; set; }
        public string Municipio { get; set; }
        public string EnderecoComplemento { get; set; }
        public string Cep { get; set; }
        public EstadoCivilEnm EstadoCivil { get; set; }
        public FuncionarioPst Consultor { get; set; }
        public string Uf { get; set; }
        /// <summary>
        /// Holds a VisitanteContatoPst, while VisitanteContatoMdl holds a VisitantePst, so the two
        /// types reference each other.
        /// </summary>
        public VisitanteContatoPst VisitanteContato { get; set; }
        public ClasseVisitanteEnm Classe { get; set; }
        public PlanoPst TokenPlano { get; set; }
        public string Profissao { get; set; }
        public OrigemVisitanteEnm Origem { get; set; }
        #endregion

        /// <summary>
        /// Outside the properties region and null until assigned.
        /// </summary>
        public List<VisitanteQuestionarioPst> QuestionarioList { get; set; }
    }
}
