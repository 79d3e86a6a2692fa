namespace Briviza.Gestor.Library.Business.Enums
{
    /// <summary>
    /// Enu : Gympass - StatusVenda
    /// </summary>
    public enum GympassStatusEnm
    {
        /// <summary>
        /// This enum lives in Business.Enums, not Business.Classes.Enums, so it needs its own using
        /// directive.
        /// </summary>
        PENDENTE = 0,
        VALIDADO = 1
    }
}
