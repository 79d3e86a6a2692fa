/*
 * Two enumerations with implicit values counting from zero, so ENVIO_RELACIONADO equals 2.
 */
namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public enum SincLocalList
    {
        ENVIAR,

        RECEBER
    }

    public enum SincTipoList
    {
        ENVIO,

        RETORNO,

        ENVIO_RELACIONADO
    }
}
