/*
 * Numbers the channel a contract came from, and TOTEM is the default 0.
 */
namespace Briviza.Gestor.Library.Business.Classes.Enums
{
    /// <summary>
    /// Enu : OrigemContrato
    /// </summary>
    public enum OrigemContratoEnm
    {
        TOTEM = 0,
        APP = 1,
        ONLINE = 2,
        PRESENCIAL = 3
}
}
