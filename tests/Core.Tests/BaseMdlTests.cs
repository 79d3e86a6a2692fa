/*
 * Checks how BaseMdl turns its Filters list into three things: WHERE text, SqlParameters and a TOP
 * value. A nested subclass exposes the protected CreateFilters to do this. It also checks that
 * expression filters reject comparison modes.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Core
{
    public class BaseMdlTests
    {
        /// <summary>
        /// Exposes the protected CreateFilters. Both lists start empty, so the asserts see only
        /// what the filters add.
        /// </summary>
        private class Entidade : BaseMdl
        {
            public string Where(out List<SqlParameter> Parameters, out string Top)
            {
                Parameters = new List<SqlParameter>(); Top = "";
                return CreateFilters(ref Parameters, ref Top);
            }
        }

        [Fact]
        public void FiltersBecomeTheWhereTextWithParameters()
        {
            Entidade Busca = new Entidade();
            // Six filters: equality, Contem, a date range, a negated list, raw SQL text and page
            // size.
            Busca.Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, 5),
                new BaseMdl.Filter("[nome]", BaseMdl.FilterModeEnm.Contem, "ana"),
                new BaseMdl.Filter("[data]", BaseMdl.FilterModeEnm.Between, new DateTime(2026, 1, 1), new DateTime(2026, 1, 31)),
                new BaseMdl.Filter("[status]", new List<object> { "AT", "BL" }, true),
                new BaseMdl.Filter("[saldo] > 0", BaseMdl.FilterModeEnm.Custom),
                new BaseMdl.Filter(BaseMdl.FilterModeEnm.PageSize, 25),
            };
            string Text = Busca.Where(out List<SqlParameter> Parameters, out string Top);

            // PageSize goes into Top as text and adds nothing to the WHERE text.
            Assert.Equal("25", Top);
            // Each comparison is prefixed with AND and uses a parameter. The asserts check only
            // the start of each parameter's name.
            Assert.Contains(" AND [empresa_id] = @a", Text);
            Assert.Contains(" AND [nome] LIKE @a", Text);
            Assert.Contains(" AND [data] BETWEEN @a", Text);
            // The true flag negates the list into NOT IN, with one parameter per item starting at
            // @c0.
            Assert.Contains(" AND [status] NOT IN (@c0", Text);
            // The Custom text is appended as written and ends the text, because the later PageSize
            // filter only sets Top.
            Assert.EndsWith(" AND [saldo] > 0", Text);
            // Six parameters: one for Equal, one for Contem, two for Between and two for the NOT
            // IN items. Custom and PageSize add none.
            Assert.Equal(6, Parameters.Count);
            // Contem wraps the value as %ana%.
            Assert.Contains(Parameters, P => "%ana%".Equals(P.Value));
        }

        [Fact]
        public void ExpressionFilterRefusesAComparisonMode()
        {
            // An expression filter accepts only Custom, and a mode-and-value filter only modes
            // such as PageSize. Equal throws ExceptionHlp in both forms.
            Assert.Throws<ExceptionHlp>(() => new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Equal));
            Assert.Throws<ExceptionHlp>(() => new BaseMdl.Filter(BaseMdl.FilterModeEnm.Equal, 10));
        }
    }
}
