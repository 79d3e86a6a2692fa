/*
 * Numbers the account options a payment can go to, with DINHEIRO at 0 and card processors from 5
 * to 14.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
    /// <summary>
    /// Enu : ContaBancaria - Opcao
    /// </summary>
    public enum ContaBancariaOpcaoEnm
    {
        DINHEIRO =0,
        BANCARIA = 1,
        RECORRENTE = 2,
        CARNET = 3,
        VALE = 4,
        CIELO = 5,
        REDECARD = 6,
        PAGSEGURO = 7,
        GETNET = 8,
        GLOBAL = 9,
        STONE = 10,
        BIN = 11,
        SAFRAPAY = 12,
        SUMUP = 13,
        ASAAS = 14,
        /// <summary>
        /// DESPESA and CANCELAMENTO take negative values, -1 and -2, which keeps them outside the 0
        /// to 14 range.
        /// </summary>
        DESPESA = -1,
        CANCELAMENTO = -2
    }
}
