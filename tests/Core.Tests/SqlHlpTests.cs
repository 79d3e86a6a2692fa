/*
 * Checks the SqlHlp parameter builders. Zero, negative, blank and default values are sent as
 * DBNull unless a trailing true keeps them, and present values are normalized.
 */
using System;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Core
{
    public class SqlHlpTests
    {
        /// <summary>
        /// No query runs in these tests. Only parameter objects are built.
        /// </summary>
        private readonly SqlHlp Sql = new SqlHlp("Data Source=127.0.0.1;Initial Catalog=gestor;User ID=sa;Password=x");

        [Fact]
        public void ZeroNegativeBlankAndDefaultGoAsNull()
        {
            Assert.Equal(DBNull.Value, Sql.CreateNumericParameter("@id", 0).Value);
            Assert.Equal(DBNull.Value, Sql.CreateSmallIntParameter("@n", -2).Value);
            Assert.Equal(DBNull.Value, Sql.CreateFloatParameter("@v", 0f).Value);
            Assert.Equal(DBNull.Value, Sql.CreateVarcharParameter("@s", 10, "   ").Value);
            Assert.Equal(DBNull.Value, Sql.CreateDateParameter("@d", default(DateTime)).Value);
        }

        [Fact]
        public void ValuesAreKeptWhenAskedOrPresent()
        {
            // A trailing true keeps zero and negative values instead of mapping them to null.
            Assert.Equal(0, Sql.CreateNumericParameter("@id", 0, true).Value);
            Assert.Equal(-2, Convert.ToInt32(Sql.CreateSmallIntParameter("@n", -2, true).Value));
            // The float becomes a decimal rounded to three places, so 1.23456 becomes 1.235.
            Assert.Equal(1.235m, Sql.CreateFloatParameter("@v", 1.23456f).Value);
            // The leading space and the trailing control character are trimmed, and the inner
            // space stays.
            Assert.Equal("ab c", Sql.CreateVarcharParameter("@s", 10, " ab c\u001f").Value);
            // Only the date part of the value is kept.
            Assert.Equal(new DateTime(2026, 1, 2), Sql.CreateDateParameter("@d", new DateTime(2026, 1, 2, 13, 5, 0)).Value);
            // False is kept as it is. Unlike the zero numbers, a bit value is not mapped to null.
            Assert.Equal(false, Sql.CreateBitParameter("@b", false).Value);
        }
    }
}
