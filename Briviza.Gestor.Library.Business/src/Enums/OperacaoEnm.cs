namespace Briviza.Gestor.Library.Business.Classes.Enums
{
	/// <summary>
	/// Enu : Operacao
	/// </summary>
	public enum OperacaoEnm
	{
        /// <summary>
        /// NULL_VALUE (0) marks that no operation is set. These numbers differ from
        /// AlunoHistoricoTipoEnm even where the names match.
        /// </summary>
        NULL_VALUE = 0,
        RECEBIMENTO_COMUM = 1,
        ADESAO_PLANO = 2,
        CONFERENCIA_CAIXA = 3,
        PAGAMENTO_VALE = 4,
        TRANSFERENCIA_ALUNO = 5,
        ATIVACAO_CLUBE = 6,
        CANCELAMENTO_PLANO = 7,
        RECEBIMENTO_COBRANCA = 8,
        PAGAMENTO = 9,
        /// <summary>
        /// An instalment received without changing the cash (AlunoCobrancaEditorFrm, when the
        /// operator answers no to "Deseja que esse recebimento altere o caixa?").
        /// </summary>
        RECEBIMENTO_COBRANCA_SEM_CAIXA = 10,

        // Other names the callers use.
        LimpaCaixa = NULL_VALUE, ReceberMensal = RECEBIMENTO_COBRANCA, ReceberMensalSemCaixa = RECEBIMENTO_COBRANCA_SEM_CAIXA,
        BaixaComDevolucao = PAGAMENTO_VALE, Pagamento = PAGAMENTO,
    }
}
