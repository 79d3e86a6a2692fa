/*
 * Abstract bank-account record tied to a company group and to a BancoPst. Agency and account
 * numbers are kept as strings, so any leading zeros survive.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class ContaBancariaMdl : BaseMdl
    {
        #region Attributes
        public String Auditoria { get; set; }
        public String CodigoExterno { get; set; }
        public String Status { get; set; }
        public EmpresaPst EmpresaGrupo { get; set; }
        public String Nome { get; set; }
        public BancoPst Banco { get; set; }
        public String BancoAgencia { get; set; }
        public String BancoConta { get; set; }
        public String Opcao { get; set; }
        /// <summary>
        /// Empresas is a single string, not a list of references; its format is defined wherever it
        /// is filled.
        /// </summary>
        public String Empresas { get; set; }
        #endregion
    }
}
