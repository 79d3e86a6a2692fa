using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Entities;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    public enum ThemeList : int
    {
        CUSTOM = 0,
        SKYBLUE = 1,
        BLACK = 2,
        ORANGE = 3,
        GREEN = 4,
    }
}
