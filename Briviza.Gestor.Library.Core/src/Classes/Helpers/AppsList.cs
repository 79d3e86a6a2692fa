/*
 * Numbers the applications from 0 to 9; Acesso is an alias of ACESSO, and Gestor and Gestor_Aux
 * are aliases of DEFAULT.
 */
namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    public enum AppsList : int
    {
        DEFAULT = 0,
        ACADEMIA = 1,
        ACESSO = 2,
        TREINO = 3,
        TOTEM = 4,
        PORTAL = 5,
        ECOMMERCE = 6,
        FINANCEIRO = 7,
        GESTOR_BUSSINES = 8,
        BROKER = 9,

        // Other names the callers use.
        Acesso = ACESSO, Gestor = DEFAULT, Gestor_Aux = DEFAULT,
    }
}
