/*
 * Abstract financial-account record scoped to a company group. It carries a code, a name, a short
 * Tipo, a link to an operation, and three enum classifications: Classe, DRE and Endividamento.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Business.Classes.Enums;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class ContaFinanceiraMdl : BaseMdl
    {
        #region Attributes
        public String Auditoria { get; set; }
        public String CodigoExterno { get; set; }
        public String Status { get; set; }
        public EmpresaPst EmpresaGrupo { get; set; }
        /// <summary>
        /// This is a reference to another record of this same type, so one account can point to
        /// another.
        /// </summary>
        public ContaFinanceiraPst ContaFinanceira { get; set; }
        public String Nome { get; set; }
        public short Tipo { get; set; }
        public String Codigo { get; set; }
        public OperacaoPst Operacao { get; set; }
        public ClasseContaFinanceiraEnm Classe { get; set; }
        public DREContaFinanceiraEnm DRE { get; set; }
        public EndividamentoContaFinanceiraEnm Endividamento { get; set; }
        #endregion
    }
}
