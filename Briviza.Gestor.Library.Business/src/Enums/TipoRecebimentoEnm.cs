namespace Briviza.Gestor.Library.Business.Classes.Enums
{
    /// <summary>
    /// Enu : Tipo - Recebimento
    /// </summary>
    public enum TipoRecebimentoEnm
    {
        /// <summary>
        /// VALE is 0 and is the default.
        /// </summary>
        VALE       = 0,
        RECORRENTE    = 1,
        CARNET     = 2,

        // Other names the callers use.
        SaldoDevedor = VALE, Normal = RECORRENTE, PrestacaoCarne = CARNET,
    }
}
