/*
 * Abstract supplier record scoped to a company group. It holds the party's identity (name, legal
 * name, responsible person, CPF or CNPJ), contact phones and e-mail, a postal address, and bank
 * details. It also holds links to a ContaFinanceira and a Centro, plus a Categoria enum.
 * RecebimentoMdl types its Cliente as FornecedorPst, so this one record shape serves customers as
 * well.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class FornecedorMdl : BaseMdl
    {
        #region Attributes
        public String Auditoria { get; set; }
        public String CodigoExterno { get; set; }
        public String Status { get; set; }
        public EmpresaPst EmpresaGrupo { get; set; }
        public String Nome { get; set; }
        public String RazaoSocial { get; set; }
        public String Responsavel { get; set; }
        /// <summary>
        /// Cpf and Cnpj are separate strings; nothing here checks their format or requires exactly
        /// one of them.
        /// </summary>
        public String Cpf { get; set; }
        public String Cnpj { get; set; }
        public String EMail { get; set; }
        public String TelResidencia { get; set; }
        public String TelRecado { get; set; }
        public String TelCelular { get; set; }
        public String Endereco { get; set; }
        public String Bairro { get; set; }
        public String Municipio { get; set; }
        public String Uf { get; set; }
        public String EnderecoComplemento { get; set; }
        public String Cep { get; set; }
        /// <summary>
        /// The bank, agency and account repeat ContaBancariaMdl's fields, but here they belong to
        /// the supplier itself.
        /// </summary>
        public BancoPst Banco { get; set; }
        public String BancoAgencia { get; set; }
        public String BancoConta { get; set; }
        public String Observacao { get; set; }
        public ContaFinanceiraPst ContaFinanceira { get; set; }
        public CentroPst Centro { get; set; }
        public CategoriaFornecedorEnm Categoria { get; set; }
        #endregion
    }
}
