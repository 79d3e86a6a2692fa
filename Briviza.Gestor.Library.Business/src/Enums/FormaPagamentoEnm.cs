/*
 * Numbers payment methods from NULL_VALUE 0 to PIX 25, with gaps between values, and adds alias
 * names that share those values.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
    /// <summary>
    /// Enu : Forma - Pagamento
    /// </summary>
    public enum FormaPagamentoEnm
    {
        NULL_VALUE = 0,
        /// <summary>
        /// BOLETO, Primeira and Mensalidade below all equal 2, so Enum.ToString on 2 may return any
        /// of these names rather than CARNET.
        /// </summary>
        CARNET = 2,
        CHEQUE = 3,
        CARTAO_CREDITO = 4,
        CARTAO_DE_DEBITO=5,
        DEPOSITO=6,
        DESPESA=7,
        DINHEIRO=8,
        CREDITO_FUTURO=9,
        GYMPASS = 13,
        CANCELAMENTO = 14,
        TRANSACAO = 15,
        TOTALPASS = 21,
        CREDITO_RECORRENTE = 22,
        VALE = 24,
        PIX = 25,

        // Other names the callers use.
        BOLETO = CARNET, Primeira = CARNET, Mensalidade = CARNET,
        /// <summary>
        /// Both aliases equal 22, so a stored 22 reads back as the same member as
        /// CREDITO_RECORRENTE.
        /// </summary>
        CrediRecorrenteGerado = CREDITO_RECORRENTE, OperInternaRecorrente = CREDITO_RECORRENTE,
        Pix = PIX,
    }
}
