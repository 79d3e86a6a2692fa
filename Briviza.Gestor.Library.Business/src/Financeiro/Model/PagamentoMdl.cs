/*
 * Abstract payable record: one instalment (Parcela of Parcelas) with issue, due and settlement
 * dates. It is owed to a supplier and classed by financial account, Centro and bank account, with
 * a payment-form type and an operator.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class PagamentoMdl : BaseMdl
    {
        #region Attributes
        public String Auditoria { get; set; }
        public String CodigoExterno { get; set; }
        public String Status { get; set; }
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
        /// <summary>
        /// Movimento and Extrato tie the payable to a movement and to a statement entry; ExtratoMdl
        /// also keeps its own Pagamentos string.
        /// </summary>
        public MovimentoPst Movimento { get; set; }
        public FornecedorPst Fornecedor { get; set; }
        public ContaFinanceiraPst ContaFinanceira { get; set; }
        public CentroPst Centro { get; set; }
        public ContaBancariaPst ContaBancaria { get; set; }
        public ExtratoPst Extrato { get; set; }
        #endregion
    }
}
