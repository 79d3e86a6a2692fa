/*
 * Checks FormatterHlp's static conversions between Brazilian-format text and numbers, dates and
 * LIKE patterns, each with literal input and an expected result.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Xunit;

namespace Gestor.Tests.Core
{
    public class FormatterHlpTests
    {
        [Fact]
        public void NumbersInPtBrWithTrailingMinus()
        {
            // A thousands dot, a decimal comma and a trailing minus: "1.234,56-" reads as
            // -1234.56, compared to 2 decimal places.
            Assert.Equal(-1234.56f, FormatterHlp.FormatStringToCurrency("1.234,56-", "valor"), 2);
            Assert.Equal(0f, FormatterHlp.FormatStringToCurrency("", "valor"));
            Assert.Equal(-1000, FormatterHlp.FormatStringToInt32("1.000-", "qtd"));
            // With false as the third argument, "abc" gives 0, while "12a" without it throws in
            // the next test.
            Assert.Equal(0, FormatterHlp.FormatStringToInt32("abc", "qtd", false));
            Assert.Equal("1.234,50", FormatterHlp.FormatCurrencyToString(1234.5f));
        }

        [Fact]
        public void InvalidNumberRaisesTheKnownError()
        {
            ExceptionHlp Except = Assert.Throws<ExceptionHlp>(() => FormatterHlp.FormatStringToInt32("12a", "de alunos"));
            Assert.Equal("Verifique o preenchimento e tente novamente.", Except.Solution);
        }

        [Fact]
        public void LikeExpressionWrapsOnlyPlainText()
        {
            Assert.Equal("%ana%", FormatterHlp.FormatToLikeExpression("ana"));
            Assert.Equal("ana%", FormatterHlp.FormatToLikeExpression("ana%"));
        }

        [Fact]
        public void TextUrlEncodeGivesEachCharacterItsCodeOnce()
        {
            Assert.Equal("%4F%6C%E1%20%31%25", FormatterHlp.TextUrlEncode("Olá 1%"));
        }

        [Fact]
        public void DbDateTimeWithoutTheTimeGivesTheDefault()
        {
            Assert.Equal(new DateTime(2024, 3, 5, 10, 30, 15), FormatterHlp.FormatStringToDateTime("2024-03-05 10:30:15", "data", true));
            // When the third argument is true and the date has no time part, the result is
            // DateTime's default rather than midnight of that day.
            Assert.Equal(new DateTime(), FormatterHlp.FormatStringToDateTime("2024-03-05", "data", true));
        }
    }
}
