/*
 * Five themes numbered 0 to 4, with Acesso an alias equal to GREEN.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    public enum ThemeList : int
    {
        CUSTOM = 0,
        SKYBLUE = 1,
        BLACK = 2,
        ORANGE = 3,
        GREEN = 4,

        // Other names the callers use.
        Acesso = GREEN,
    }
}
