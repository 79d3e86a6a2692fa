namespace Briviza.Gestor.Library.Business.Enums
{
    /// <summary>
    /// Enu : Totalpass - StatusVenda
    /// </summary>
    public enum TotalpassStatusEnm
    {
        /// <summary>
        /// This enum also lives in Business.Enums. PENDENTE is 0 and is the default.
        /// </summary>
        PENDENTE = 0,
        VALIDADO = 1
    }
}
