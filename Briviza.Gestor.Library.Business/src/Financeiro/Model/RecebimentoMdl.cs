/*
 * Abstract receivable record, the counterpart of PagamentoMdl: one instalment with issue, due and
 * settlement dates. It is tied to a contract, a student or an e-commerce origin, and classed by
 * financial account, Centro and bank account. It also counts attempts.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class RecebimentoMdl : BaseMdl
    {
        #region Attributes
        public String Status { get; set; }
        public String Auditoria { get; set; }
        public String CodigoExterno { get; set; }
        public EmpresaPst Empresa { get; set; }
        public FuncionarioPst Operador { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataBaixa { get; set; }
        public DateTime DataVencimento { get; set; }
        public FormaPagamentoPst TipoDocumento { get; set; }
        public short Parcela { get; set; }
        public short Parcelas { get; set; }
        public float Valor { get; set; }
        public String Observacao { get; set; }
        public ContratoPst Contrato { get; set; }
        public AlunoPst Aluno { get; set; }
        /// <summary>
        /// Tentativas is a short count of attempts and DataUltTentativa holds the latest attempt;
        /// this type only stores them and never updates them.
        /// </summary>
        public short Tentativas { get; set; }
        public DateTime DataUltTentativa { get; set; }

        public MovimentoPst Movimento { get; set; }
        public ECommercePst ECommerce { get; set; }
        /// <summary>
        /// The customer is typed as FornecedorPst, so customers and suppliers share one record
        /// type.
        /// </summary>
        public FornecedorPst Cliente { get; set; }
        public ContaFinanceiraPst ContaFinanceira { get; set; }
        public CentroPst Centro { get; set; }
        public ContaBancariaPst ContaBancaria { get; set; }
        public ExtratoPst Extrato { get; set; }
        #endregion
    }
}
