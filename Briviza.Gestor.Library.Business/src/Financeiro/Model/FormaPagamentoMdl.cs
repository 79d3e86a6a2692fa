/*
 * Abstract payment-form record with a prefix, a description and an Opcao category drawn from
 * OpcaoList.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class FormaPagamentoMdl : BaseMdl
    {
        #region Attributes
        public String Prefixo { get; set; }
        public String Descritivo { get; set; }

        public enum OpcaoList
        {
            GERAL = 0,
            VENDA = 1,
            LANCAMENTO_FUTURO = 2,
            CONFERENCIA_CAIXA = 3,
            ESTORNO_CANCEL = 4,
            FINANCAS = 5,

            // Other names the callers use (Financeiro's screens offer the FINANCAS forms).
            Todos = GERAL, Ambos = GERAL,
            Recebimento = FINANCAS, Carteira = FINANCAS, Despesa = FINANCAS, Creditar = FINANCAS, Pagar = FINANCAS,
            ENTRADA_EM_CONTA_BANCARIA = FINANCAS, DESCONTO_EM_CONTA_BANCARIA = FINANCAS,
            RecebimentoCredito = LANCAMENTO_FUTURO,
        }

        public OpcaoList Opcao { get; set; }
        #endregion
    }
}
