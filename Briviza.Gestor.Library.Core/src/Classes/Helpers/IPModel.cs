/*
 * Enum with two int values: PRIVATE is 0 and PUBLIC is 1.
 */
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    public enum IPModel : int
    {
        PRIVATE = 0,
        PUBLIC = 1
    }
}
