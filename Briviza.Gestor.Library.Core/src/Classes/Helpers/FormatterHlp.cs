/*
 * Static conversion and formatting routines for text that Brazilian users read or type: dates,
 * times, numbers, currency, phone and CPF values go to and from pt-BR text, with a year-month-day
 * layout as the alternative for database values. Most parsers follow one pattern: a two-line
 * message array whose first line holds a %1 slot, an ExceptionHlp thrown for bad non-empty input,
 * and a zero or default value for empty input or when the caller turns exceptions off. The date
 * parsers send text through YearComplete before parsing, and the phone, CPF and card helpers first
 * reduce their input to digits with ExtractStringNumeric. The only shared state is UrlTableConv, a
 * lazily built list of code-to-character pairs read by both TextUrlDecode and TextUrlEncode, so
 * its order decides their output. Other helpers build lookup DataTables, convert images, translate
 * card-payment and API messages into Portuguese, and mask e-mails, phones and card numbers.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Configuration;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    /// <summary>
    /// Classe com funções de formatação de dados
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public abstract class FormatterHlp
    {

        /// <summary>
        /// Pairs of {code, text}, null until CreateUrlTableConv first runs. TextUrlDecode applies
        /// every pair in list order and TextUrlEncode takes the first pair whose text matches, so
        /// inserting or moving an entry changes both results.
        /// </summary>
        private static List<string[]> UrlTableConv;

        /// <summary>
        /// Formata uma data para padrão brasileiro (DD/MM/AAAA)
        /// </summary>
        public static string FormatDateToString(DateTime Value)
        {
            // Delegates with UseDbFormat false, so the result is the day/month/year layout or an
            // empty string for the default date.
            return FormatDateToString(Value, false);
        }

        /// <summary>
        /// Formata uma data para padrão brasileiro (DD/MM/AAAA) ou outro padrão indicado
        /// </summary>
        /// <param name="Value">Data base</param>
        /// <param name="UseDbFormat">Usa formato AAAA-MM-DD (ANSI)</param>
        public static string FormatDateToString(DateTime Value, bool UseDbFormat)
        {
            // Only the exact default DateTime, midnight of year 1, counts as "no date" and gives
            // an empty string. The same day with any non-zero time is still formatted.
            if (Value.Equals(new DateTime()))
            {
                return "";
            }
            if (UseDbFormat)
            {
                // Each part is zero-padded on its own, so year 987 becomes 0987 and month 3
                // becomes 03. The result does not depend on the thread culture.
                return String.Format("{0:0000}", Value.Year) + "-" + String.Format("{0:00}", Value.Month) + "-" + String.Format("{0:00}", Value.Day);
            }
            else
            {
                // A pt-BR culture is passed so that the "/" in the pattern, which .NET treats as
                // the culture's date separator, stays a slash whatever culture the thread runs
                // under.
                return Value.ToString("dd/MM/yyyy", new System.Globalization.CultureInfo("pt-BR"));
            }
        }

        /// <summary>
        /// Formata somente hora
        /// </summary>
        public static string FormatTimeToString(DateTime Value)
        {
            // The one-argument overload always includes seconds.
            return FormatTimeToString(Value, true);
        }

        /// <summary>
        /// Formatar somente hora
        /// </summary>
        /// <param name="Value">Data base</param>
        /// <param name="UseSeconds"></param>
        /// <returns></returns>
        public static string FormatTimeToString(DateTime Value, bool UseSeconds)
        {
            // The same default-date check as FormatDateToString: an unset value formats as empty
            // text, not as midnight.
            if (Value.Equals(new DateTime()))
            {
                return "";
            }
            else
            {
                // Always 24-hour and zero-padded: hour 7, minute 5 and second 9 give "07:05:09",
                // or "07:05" when UseSeconds is false.
                return String.Format("{0:00}", Value.Hour) + ":" + String.Format("{0:00}", Value.Minute) + (UseSeconds ? ":" + String.Format("{0:00}", Value.Second) : "");
            }
        }

        /// <summary>
        /// Converte uma String para data
        /// </summary>
        /// <param name="Value">Texto de origem</param>
        /// <param name="FieldName">Nome do campo de origem para retorn</param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Levanta exceção caso a data esteja incorreta</exception>
        public static DateTime FormatStringToDate(string Value, string FieldName)
        {
            // Uses the pt-BR path with exceptions turned on, so bad non-empty text throws.
            return FormatStringToDate(Value, FieldName, false);
        }

        /// <summary>
        /// Converte uma String para data
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="FieldName"></param>
        /// <param name="UseDbFormat"></param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Levanta exceção caso a data esteja incorreta</exception>
        public static DateTime FormatStringToDate(string Value, string FieldName, bool UseDbFormat, bool UseExcept = true)
        {
            // Starts as the default value, so the database path returns the default whenever the
            // text does not split into exactly three dash-separated parts.
            DateTime Date = new DateTime();

            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[]{
                "Data %1 inválida.",
                "Verifique o preenchimento e tente novamente."
            };

            // Database path: the text must be non-null, and anything after the first space, such
            // as a time, is dropped before the dash split. This path sits outside the try below,
            // so a non-numeric part or an impossible day throws from Convert.ToInt32 or the
            // DateTime constructor whatever UseExcept says.
            if (UseDbFormat)
            {
                var DateParts = Value.Split(' ');
                if (DateParts.Length > 0)
                {
                    var Parts = DateParts[0].Split('-');
                    if (Parts.Length == 3)
                    {
                        // Parts are read as year, month and day in that order: "0987-03-05" gives
                        // year 987, month 3, day 5.
                        Date = new DateTime(Convert.ToInt32(Parts[0]), Convert.ToInt32(Parts[1]), Convert.ToInt32(Parts[2]));
                    }
                }
            }
            else
            {
                // The try covers both YearComplete and the parse, so an ExceptionHlp from either
                // is passed on only when UseExcept is true. Otherwise any failure collapses to the
                // default date.
                try
                {
                    // YearComplete first widens a two-digit year, then the pt-BR parse reads day
                    // before month. ".Date" drops any time that was typed after the date.
                    if (DateTime.TryParse(FormatterHlp.YearComplete(Value, FieldName, UseExcept), CultureInfo.GetCultureInfo("pt-BR"), DateTimeStyles.None, out Date))
                    {
                        return Date.Date;
                    }
                    else
                    {
                        // Empty text is treated as "no date" and returns the default value instead
                        // of failing.
                        if (!string.IsNullOrEmpty(Value) & UseExcept)
                        {
                            // The field name and the raw text travel as the message argument, for
                            // example "Vencimento (abc)".
                            throw new ExceptionHlp(ErrMessage, FieldName + " (" + Value + ")");
                        }
                        else
                        {
                            return new DateTime();
                        }
                    }
                }
                catch
                {
                    // This catch also receives the ExceptionHlp thrown just above. A bare "throw"
                    // rethrows it with its original stack trace.
                    if (UseExcept)
                    {
                        throw;
                    }
                    else
                    {
                        return new DateTime();
                    }
                }
            }
            // Only the database path reaches this line; the pt-BR path returns from inside the try
            // or the catch.
            return Date;
        }

        /// <summary>
        /// Formata uma data e a hora para padrão brasileiro (DD/MM/AAAA HH:MM:SS)
        /// </summary>
        public static string FormatDateTimeToString(DateTime Value)
        {
            // The one-argument overload includes seconds.
            return FormatDateTimeToString(Value, true);
        }

        /// <summary>
        /// Formata uma data e a hora para padrão brasileiro (DD/MM/AAAA HH:MM:SS)
        /// </summary>
        public static string FormatDateTimeToString(DateTime Value, bool UseSeconds)
        {
            // Uses the pt-BR layout, not the database layout.
            return FormatDateTimeToString(Value, UseSeconds, false);
        }

        /// <summary>
        /// Formata uma data e a hora para padrão brasileiro (DD/MM/AAAA HH:MM:SS) ou outro padrão indicado
        /// </summary>
        /// <param name="Value">Data base</param>
        /// <param name="UseDbFormat">Usa formato AAAA-MM-DD HH:MM:SS (ANSI)</param>
        public static string FormatDateTimeToString(DateTime Value, bool UseSeconds, bool UseDbFormat)
        {
            // The unset default DateTime formats as an empty string, matching the date-only
            // overload.
            if (Value.Equals(new DateTime()))
            {
                return "";
            }
            if (UseDbFormat)
            {
                // Zero-padded year-month-day, a space, then a 24-hour time, for example
                // "0987-03-05 07:05" without seconds.
                return String.Format("{0:0000}", Value.Year) + "-" + String.Format("{0:00}", Value.Month) + "-" + String.Format("{0:00}", Value.Day) + " " + String.Format("{0:00}", Value.Hour) + ":" + String.Format("{0:00}", Value.Minute) + (UseSeconds ? ":" + String.Format("{0:00}", Value.Second) : "");
            }
            else
            {
                if (UseSeconds)
                {
                    // No culture is passed here, unlike FormatDateToString, so the "/" and ":" in
                    // the pattern come from the current thread culture's separators.
                    return string.Format("{0:dd/MM/yyyy HH:mm:ss}", Value);
                }
                else
                {
                    return string.Format("{0:dd/MM/yyyy HH:mm}", Value);
                }
            }
        }


        /// <summary>
        /// Converte uma String para data
        /// </summary>
        /// <param name="Value">Texto de origem</param>
        /// <param name="FieldName">Nome do campo de origem para retorn</param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Levanta exceção caso a data esteja incorreta</exception>
        public static DateTime FormatStringToDateTime(string Value, string FieldName)
        {
            // Uses the pt-BR path. This overload has no switch to turn exceptions off.
            return FormatStringToDateTime(Value, FieldName, false);
        }

        /// <summary>
        /// Converte uma String para data
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="FieldName"></param>
        /// <param name="UseDbFormat"></param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Levanta exceção caso a data esteja incorreta</exception>
        public static DateTime FormatStringToDateTime(string Value, string FieldName, bool UseDbFormat)
        {
            // Stays at the default value when the database text does not have both parts in the
            // expected shape.
            DateTime Date = new DateTime();

            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[]{
                "Data e hora %1 inválida.",
                "Verifique o preenchimento e tente novamente."
            };

            // Database path: a date part and a time part separated by a space. The time must have
            // exactly three colon parts, so "07:05" without seconds leaves the default value
            // rather than throwing.
            if (UseDbFormat)
            {
                var DateParts = Value.Split(' ');
                if (DateParts.Length > 1)
                {
                    var Parts = DateParts[0].Split('-');
                    var PartsTime = DateParts[1].Split(':');
                    if (Parts.Length == 3 && PartsTime.Length == 3)
                    {
                        // Dash parts give year, month and day and colon parts give hour, minute
                        // and second. Non-numeric or out-of-range parts throw from Convert.ToInt32
                        // or the constructor.
                        Date = new DateTime(Convert.ToInt32(Parts[0]), Convert.ToInt32(Parts[1]), Convert.ToInt32(Parts[2]),
                                Convert.ToInt32(PartsTime[0]), Convert.ToInt32(PartsTime[1]), Convert.ToInt32(PartsTime[2]));
                    }
                }
            }
            else
            {
                // YearComplete always runs with exceptions on here, and there is no try, so any
                // year problem throws straight to the caller. Unlike FormatStringToDate, the time
                // part is kept.
                if (DateTime.TryParse(FormatterHlp.YearComplete(Value, FieldName, true), CultureInfo.GetCultureInfo("pt-BR"), DateTimeStyles.None, out Date))
                {
                    return Date;
                }
                else
                {
                    // Empty text returns the default date. Any other unparsable text throws.
                    if (!string.IsNullOrEmpty(Value))
                    {
                        throw new ExceptionHlp(ErrMessage, FieldName + " (" + Value + ")");
                    }
                    else
                    {
                        return new DateTime();
                    }
                }
            }
            return Date;
        }

        /// <summary>
        /// Converte uma String para um campo INT no formato MMDD
        /// </summary>
        /// <param name="Value">Texto de origem</param>
        /// <param name="FieldName">Nome do campo de origem para retorn</param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Levanta exceção caso a data esteja incorreta</exception>
        public static int FormatStringToMonthDayIso(string Value, string FieldName)
        {
            // Starts as an error and is cleared only when the text passes every check below.
            var Erro = true;
            int Day = 0;

            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[]{
                "Data %1 inválida.",
                "Verifique o preenchimento e tente novamente."
            };

            // Only five-character "dd/MM" text is accepted. The parts are joined month first, so
            // "05/03" becomes "0305" and parses to 305. Neither part is range-checked, so "99/99"
            // yields 9999.
            if (Value.Length.Equals(5))
            {
                var Parts = Value.Split('/');
                if (Parts.Length.Equals(2))
                {
                    if (int.TryParse(Parts[1] + Parts[0], out Day))
                    {
                        Erro = false;
                    }
                }
            }

            // Empty text returns 0 silently. Wrong-length or non-numeric text throws.
            if (Erro && !string.IsNullOrEmpty(Value))
            {
                throw new ExceptionHlp(ErrMessage, FieldName + " (" + Value + ")");
            }

            return Day;
        }

        /// <summary>
        /// Formata um valor float para string no formato de monetário
        /// </summary>
        public static string FormatCurrencyToString(float Value)
        {
            // Formats with two decimals in pt-BR currency style, then strips spaces, "R" and "$",
            // leaving "." for thousands and "," for decimals. The 0.001 is added before rounding,
            // so 1234.5 becomes 1234.501 and prints as "1.234,50".
            return String.Format(new System.Globalization.CultureInfo("pt-BR"), "{0:C2}", Value + 0.001).Replace(" ", "").Replace("R", "").Replace("$", "");
        }

        /// <summary>
        /// Converte uma string para um float no formato DECIMAL, MONEY, MONETARY e afins.
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="FieldName"></param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Levanta exceção caso o valor esteja incorreto</exception>
        /// <remarks>Quando o número estiver negativo, é indentificado com um sinal de menos no fim da string</remarks>
        public static float FormatStringToCurrency(string Value, string FieldName)
        {
            float Dec = 0;

            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[]{
                "Valor %1 inválido.",
                "Verifique o preenchimento e tente novamente."
            };

            // A minus sign anywhere marks the value as negative, so a trailing "-" such as
            // "1.234,56-" is accepted.
            var Negativo = (Value.IndexOf("-", StringComparison.InvariantCultureIgnoreCase) > -1);
            // Dots are read as thousands separators and removed, so "1.234,56" becomes "1234,56".
            // Input that uses a dot as the decimal point loses it: "1.5" parses as 15.
            Value = Value.Replace(".", "");
            Value = Value.Replace("-", "");

            // With pt-BR and AllowDecimalPoint only digits and one comma are accepted. No sign or
            // surrounding spaces are allowed, which is why the dashes were removed first:
            // "1234,56" parses to 1234.56, then becomes -1234.56 when a dash was seen.
            if (float.TryParse(Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"), out Dec))
            {
                if (Negativo)
                    return Convert.ToSingle(Dec * -1);
                else
                    return Dec;
            }
            else
            {
                // This checks the text after the dots and dashes were removed, so an input of only
                // "-" or "." returns 0 instead of throwing.
                if (!string.IsNullOrEmpty(Value))
                {
                    throw new ExceptionHlp(ErrMessage, FieldName + " (" + Value + ")");
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Converte uma string para INTEIRO (16 BIT)
        /// </summary>
        /// <param name="Value">Valor a ser convertido</param>
        /// <param name="FieldName">Nome do campo que originou o valor para emissão de known errors</param>
        /// <param name="UseExcept">Define se considera o foco de erro no cliente, evitando o retorno de KnowsErrors (usado nos filtros, p.e)</param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Exceção levantada quando value não pode ser convertido</exception>
        public static short FormatStringToInt16(string Value, string FieldName, bool UseExcept = true)
        {
            // Result when parsing fails and no exception is raised.
            short Ret = 0;

            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[]{
                "Campo numérico %1 inválido.",
                "Verifique o preenchimento e tente novamente."
            };

            // The sign is found and the dots and dashes stripped as in FormatStringToCurrency.
            // Value must not be null, because IndexOf is called on it directly.
            var Negativo = (Value.IndexOf("-", StringComparison.InvariantCultureIgnoreCase) > -1);
            Value = Value.Replace(".", "");
            Value = Value.Replace("-", "");

            // For an integer type, AllowDecimalPoint accepts a comma only when the digits after it
            // are zeros: "12,00" parses to 12, "12,5" fails. Values beyond the short range also
            // fail.
            if (short.TryParse(Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"), out Ret))
            {
                // Ret * -1 is computed as int and narrowed back. Ret is never negative here, so
                // every result fits in a short.
                if (Negativo)
                    return Convert.ToInt16(Ret * -1);
                else
                    return Ret;
            }
            else
            {
                // Empty text, or any failure with UseExcept false, yields 0. Only non-empty bad
                // text with exceptions on throws.
                if (!string.IsNullOrEmpty(Value) & UseExcept)
                {
                    // With a field name, the first line is swapped for one without the %1 slot;
                    // the field name and raw value are still passed as the argument.
                    if (!string.IsNullOrEmpty(FieldName))
                    {
                        ErrMessage[0] = "Campo numérico inválido.";
                    }
                    throw new ExceptionHlp(ErrMessage, FieldName + " (" + Value + ")");
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Converte uma string para INTEIRO (32 BIT)
        /// </summary>
        /// <param name="Value">Valor a ser convertido</param>
        /// <param name="FieldName">Nome do campo que originou o valor para emissão de known errors</param>
        /// <param name="UseExcept">Define se considera o foco de erro no cliente, evitando o retorno de KnowsErrors (usado nos filtros, p.e)</param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Exceção levantada quando value não pode ser convertido</exception>
        public static int FormatStringToInt32(string Value, string FieldName, bool UseExcept = true)
        {
            // Result when parsing fails and no exception is raised.
            int Ret = 0;

            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[]{
                "Campo numérico %1 inválido.",
                "Verifique o preenchimento e tente novamente."
            };

            // Unlike the Int16 and Single variants, null is accepted here and ends as 0 instead of
            // a NullReferenceException.
            Value = Value ?? "";

            // Same sign and separator handling as the other numeric parsers: "1.234-" becomes
            // "1234" and returns -1234.
            var Negativo = (Value.IndexOf("-", StringComparison.InvariantCultureIgnoreCase) > -1);
            Value = Value.Replace(".", "");
            Value = Value.Replace("-", "");

            // A comma is allowed only before zero digits: "7,0" parses to 7, "7,5" fails.
            if (int.TryParse(Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"), out Ret))
            {
                if (Negativo)
                {
                    // Ret is non-negative after the strip, so negating it cannot overflow.
                    return Convert.ToInt32(Ret * -1);
                }
                else
                {
                    return Ret;
                }
            }
            else
            {
                // With UseExcept false, invalid text returns 0 just like empty text, so callers
                // cannot tell a bad value from a real zero.
                if (!string.IsNullOrEmpty(Value) & UseExcept)
                {
                    // Same message swap as the Int16 variant when a field name is given.
                    if (!string.IsNullOrEmpty(FieldName))
                    {
                        ErrMessage[0] = "Campo numérico inválido.";
                    }
                    throw new ExceptionHlp(ErrMessage, FieldName + " (" + Value + ")");
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Converte uma string para float
        /// </summary>
        /// <param name="Value">Valor a ser convertido</param>
        /// <param name="FieldName">Nome do campo que originou o valor para emissão de known errors</param>
        /// <param name="UseExcept">Define se considera o foco de erro no cliente, evitando o retorno de KnowsErrors (usado nos filtros, p.e)</param>
        /// <exception cref="Briviza.Gestor.Library.Core.Classes.Helpers.ExceptionHlp">Exceção levantada quando value não pode ser convertido</exception>
        public static float FormatStringToSingle(string Value, string FieldName, bool UseExcept = true)
        {
            // Result when parsing fails and no exception is raised.
            float Ret = 0;

            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[]{
                "Campo numérico %1 inválido.",
                "Verifique o preenchimento e tente novamente."
            };

            // Value must not be null. A dash anywhere makes the result negative and dots are taken
            // as thousands separators.
            var Negativo = (Value.IndexOf("-", StringComparison.InvariantCultureIgnoreCase) > -1);
            Value = Value.Replace(".", "");
            Value = Value.Replace("-", "");

            // The comma is the decimal separator: "3,75" parses to 3.75, "3.75" becomes "375" and
            // parses to 375.
            if (float.TryParse(Value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.CreateSpecificCulture("pt-BR"), out Ret))
            {
                if (Negativo)
                    return Convert.ToSingle(Ret * -1);
                else
                    return Ret;
            }
            else
            {
                // Same rule as the integer parsers: only non-empty bad text with UseExcept on
                // throws; otherwise the result is 0.
                if (!string.IsNullOrEmpty(Value) & UseExcept)
                {
                    if (!string.IsNullOrEmpty(FieldName))
                    {
                        ErrMessage[0] = "Campo numérico inválido.";
                    }
                    throw new ExceptionHlp(ErrMessage,FieldName + " (" + Value + ")");
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Converte um numero float para string com formatação brasileira
        /// </summary>
        /// <param name="Value">Número à ser convertido</param>
        /// <returns>Retorna string com o valor para exibição</returns>
        public static string FormatSingleToString(float Value)
        {
            // -1 means no rounding.
            return FormatSingleToString(Value, -1);
        }

        /// <summary>
        /// Converte um numero float para string com formatação brasileira
        /// </summary>
        /// <param name="Value">Número à ser convertido</param>
        /// <param name="Precision">Precisao para arredondamento</param>
        /// <returns>Retorna string com o valor para exibição</returns>
        public static string FormatSingleToString(float Value, Int16 Precision)
        {
            // Convert.ToString uses the current culture, and any "." in its output is turned into
            // ",". No thousands separators are added. Math.Round has no float overload, so Value
            // is widened to double before rounding.
            if (Precision < 0)
                return Convert.ToString(Value).Replace(".", ",");
            else
                return Convert.ToString(Math.Round(Value, Precision)).Replace(".", ",");
        }

        /// <summary>
        /// Converte objeto Version para string em formato de versão
        /// </summary>
        /// <param name="Value">Valor de origem</param>
        /// <param name="UseRevision">Retornar também dados da revisão</param>
        /// <returns>Retorna string formatada M.m.rrr.nnn</returns>
        public static string FormatVersion(Version Value, bool UseRevision = false)
        {
            return Convert.ToString(Value.Major) + "." + Convert.ToString(Value.Minor) + "." + Convert.ToString(Value.Build) +
                (UseRevision ? "." + Convert.ToString(Value.Revision) : "");
        }

        /// <summary>
        /// Converte um imagem do tipo bitmap para string formatada em base 64
        /// </summary>
        /// <param name="Value">Valor de origem</param>
        /// <param name="ValueFormat">Formato da imagem</param>
        public static string ConvertImageToBase64(Image Value, ImageFormat ValueFormat)
        {
            string ImageBase64;
            // The image is encoded in the requested format into memory and the whole buffer is
            // base64-encoded. The caller keeps ownership of Value; it is not disposed here.
            using (MemoryStream m = new MemoryStream())
            { //convert image to memory stream
                ((Image)Value).Save(m, ValueFormat); //save the memory stream
                ImageBase64 = Convert.ToBase64String(m.ToArray()); //convert to base64
            }
            return ImageBase64;
        }

        /// <summary>
        /// Converter Bitmap para JPG
        /// </summary>
        /// <param name="Value">Dados do bitmap</param>
        /// <returns>Array of bytes!</returns>
        public static byte[] ConvertBitmapToJpg(byte[] Value)
        {
            // Any format the Bitmap constructor can decode is accepted, not only BMP. The input
            // stream stays open until after Save, which the Bitmap needs because it reads from
            // that stream.
            using (System.IO.MemoryStream MemStrIn = new System.IO.MemoryStream(Value))
            {
                using (Bitmap imgOut = new Bitmap(MemStrIn))
                {
                    using (System.IO.MemoryStream MemStrOt = new System.IO.MemoryStream())
                    {
                        imgOut.Save(MemStrOt, System.Drawing.Imaging.ImageFormat.Jpeg);
                        // ToArray copies the bytes out, so the result stays valid after the
                        // streams are disposed.
                        return MemStrOt.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Converter bitmap para Jpg Base 64
        /// </summary>
        /// <param name="Value">Dados do bitmap</param>
        /// <returns>string em base 64</returns>
        public static string ConvertBitmapToJpgBase64(byte[] Value)
        {
            // Same conversion as ConvertBitmapToJpg, with the JPEG bytes returned as base64 text.
            return Convert.ToBase64String(ConvertBitmapToJpg(Value));
        }

        /// <summary>
        /// Formata o texto para uso em consultas usando-se LIKE
        /// </summary>
        /// <param name="Value"></param>
        public static string FormatToLikeExpression(string Value)
        {
            string Ret = Value;
            // Text that already contains "%" is left as the caller wrote it. Otherwise "abc"
            // becomes "%abc%". Null and empty pass through unchanged, and "_" or "[" are not
            // escaped.
            if (!string.IsNullOrEmpty(Ret) && !Ret.Contains("%"))
            {
                Ret = "%" + Ret + "%";
            }
            return Ret;
        }

        public static string FormatExceptionText(Exception Except)
        {
            // Without the inner message, and the stack trace is discarded.
            return FormatExceptionText(Except, false);
        }

        public static string FormatExceptionText(Exception Except, bool ShowInnerMessage)
        {
            string Debug = "";
            // The stack trace that the full overload produces is dropped.
            return FormatExceptionText(Except, ShowInnerMessage, out Debug);
        }

        public static string FormatExceptionText(Exception Except, bool ShowInnerMessage, out string StackTrace)
        {
            // Builds the user message from the exception's Message. The stack trace, including any
            // database trace found inside the message, goes to the out parameter.
            string Ret = Except.Message;
            string Sol = "";
            string[] ListText;

            // Only one level of inner exception is added, and only when ShowInnerMessage is set.
            if (ShowInnerMessage & Except.InnerException != null)
            {
                Ret = Ret + Environment.NewLine + Except.InnerException.Message;
            }

            // A solution on the outer ExceptionHlp wins. The inner exception's solution is used
            // only when the outer one has none.
            if (Except is ExceptionHlp ExceNew && !string.IsNullOrEmpty(ExceNew.Solution))
            {
                Sol = Environment.NewLine + ExceNew.Solution;
            }
            else if (Except.InnerException != null && Except.InnerException is ExceptionHlp ExceIn && !string.IsNullOrEmpty(ExceIn.Solution))
            {
                Sol = Environment.NewLine + ExceIn.Solution;
            }

            // The out value is set on every path, empty when the runtime has no stack trace.
            StackTrace = "";
            if (!string.IsNullOrEmpty(Except.StackTrace))
            {
                StackTrace = "StackTrace: " + Except.StackTrace;
            }

            // Only the all-lowercase spelling is normalized, so that the split below can find the
            // database trace marker.
            Ret = Ret.Replace("stacktrace", "StackTrace");
            // The marker is turned into a "£" so a single-character split can cut the text. A
            // message that already holds a "£" gives more than two pieces and is left whole.
            ListText = Ret.Replace("Database StackTrace:", "£").Split('£');
            // Exactly one marker: the text before it stays as the message and the text after it is
            // appended to the stack trace.
            if (ListText.Length.Equals(2))
            {
                Ret = ListText[0];
                StackTrace = StackTrace + Environment.NewLine + Environment.NewLine + "Database StackTrace: " + ListText[1];
            }

            // A single pass, so "..." becomes ".." and not ".".
            Ret = Ret.Replace("..", ".");
            // When ContextHlp.UseShowStackTrace is off, two kinds of database failure are swapped
            // for short retry messages and their solution is dropped. The lock-timeout check runs
            // second, so it wins when both match.
            if (!ContextHlp.UseShowStackTrace)
            {
                // All four words must appear, in any case and any order.
                if (Ret.IndexOf("snapshot", StringComparison.InvariantCultureIgnoreCase) > -1 &&
                    Ret.IndexOf("isolation", StringComparison.InvariantCultureIgnoreCase) > -1 &&
                    Ret.IndexOf("transaction", StringComparison.InvariantCultureIgnoreCase) > -1 &&
                    Ret.IndexOf("conflict", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    Ret = "Falha ao executar a operação (tente novamente).";
                    Sol = "";
                }

                if (Ret.IndexOf("lock timeout", StringComparison.InvariantCultureIgnoreCase) > -1)
                {
                    Ret = "Tempo excedido ao executar a operação (tente novamente).";
                    Sol = "";
                }
            }


            // The solution, when present, starts on its own line because it was built with a
            // leading NewLine.
            return Ret + Sol;
        }

        public static string TranslateCreditCardMessage(string Value)
        {
            // Null is treated as an empty message.
            if ((Value == null))
            {
                Value = "";
            }
            // Uppercasing first lets the fixed uppercase phrases below match whatever the case of
            // the input.
            string Ret = Value.ToUpperInvariant();
            // Punctuation becomes spaces and runs of spaces are collapsed, so multi-word phrases
            // match with single spaces: "Insufficient funds." becomes "INSUFFICIENT FUNDS", then
            // "CARTAO SEM LIMITE".
            Ret = Ret.Replace(".", " ");
            Ret = Ret.Replace(",", " ");
            Ret = Ret.Replace("|", " ");
            while (Ret.Contains("  "))
            {
                Ret = Ret.Replace("  ", " ");
            }

            // Replacements run in sequence on the whole text, so a longer phrase must come before
            // any shorter phrase inside it. "CARDNUMBER INVALID PARAMETER FORMAT" is handled
            // before "CARDNUMBER" and "INVALID PARAMETER FORMAT", and "IS NOT AUTHORIZED TO
            // RUN..." before "NOT AUTHORIZED".
            Ret = Ret.Replace("INSUFFICIENT FUNDS", "CARTAO SEM LIMITE");
            Ret = Ret.Replace("RESTRICTED CARD", "CARTAO COM RESTRICAO");
            Ret = Ret.Replace("ERROR IN ISSUER PROCESSING", "FALHA COM O EMISSOR");
            // Removing this phrase can leave a double space inside the text. Only the ends are
            // trimmed at the end.
            Ret = Ret.Replace("PLEASE TRY AGAIN", "");
            Ret = Ret.Replace("TRANSACTION NOT ALLOWED FOR THE ISSUER", "NEGADO PELO EMISSOR");
            Ret = Ret.Replace("TRANSACTION TYPE NOT ALLOWED FOR THIS CARD", "NEGADO PELO EMISSOR");
            Ret = Ret.Replace("EXPIRY DATE EXPIRED", "CARTAO EXPIRADO");
            Ret = Ret.Replace("CARD LOCKED", "CARTAO BLOQUEADO");
            Ret = Ret.Replace("NONEXISTENT CARD", "CARTAO INVALIDO");
            Ret = Ret.Replace("TRANSACTION NOT ALLOWED FOR THIS PRODUCT OR SERVICE", "NEGADO PELO EMISSOR");
            Ret = Ret.Replace("EXPIRED CARD", "CARTAO EXPIRADO");
            Ret = Ret.Replace("CARD CANCELED", "CARTAO CANCELADO");
            Ret = Ret.Replace("PLEASE CONTACT THE CARD ISSUER", "NEGADO PELO EMISSOR");
            Ret = Ret.Replace("INVALID SECURITY CODE", "CVV INVALIDO");
            Ret = Ret.Replace("IS NOT AUTHORIZED TO RUN CREDIT CARDS OF TYPE UNKNOWN", "CARTAO INVALIDO");
            // Does not touch "UNAUTHORIZED", which has no "NOT " before "AUTHORIZED". That word is
            // handled separately near the end.
            Ret = Ret.Replace("NOT AUTHORIZED", "CARTAO RECUSADO");
            Ret = Ret.Replace("CARD EXPIRED", "CARTAO EXPIRADO");
            Ret = Ret.Replace("CARD CANCELED", "CARTAO CANCELADO");
            Ret = Ret.Replace("BLOCKED CARD", "CARTAO BLOQUEADO");
            Ret = Ret.Replace("TIMED OUT", "OPERADORA OFFLINE (TENTE MAIS TARDE)");
            Ret = Ret.Replace("PROBLEMS WITH CREDITCARD", "PROBLEMA NO CARTAO");
            Ret = Ret.Replace("PROBLEMS ON THE CARD", "PROBLEMA NO CARTAO");
            Ret = Ret.Replace("IDENTIFIED MODERATE RISK BY THE ISSUER", "NEGADO PELO EMISSOR");
            Ret = Ret.Replace("CARDNUMBER INVALID PARAMETER FORMAT", "CARTAO INVALIDO");
            Ret = Ret.Replace("THE CARD DOES NOT BELONG TO THE PAYMENT NETWORK", "CARTAO RECUSADO");
            Ret = Ret.Replace("COMMUNICATION FAILURE", "OPERADORA OFFLINE (TENTE MAIS TARDE)");
            Ret = Ret.Replace("PLEASE TRY AGAIN", "");
            Ret = Ret.Replace("MERCHANT IS BLOCKED", "ESTABELECIMENTO BLOQUEADO CONTACTAR A OPERADORA");

            // From here on the replacements cover Portuguese codes and field-level validation
            // texts rather than issuer answers.
            Ret = Ret.Replace("NAO_PAGO", "NAO AUTORIZADO");
            Ret = Ret.Replace("CARDNUMBER", "NUMERO DO CARTAO");
            Ret = Ret.Replace("INVALID PARAMETER FORMAT", "INVALIDO");
            Ret = Ret.Replace("CONTACT ISSUER", "CARTAO COM RESTRICAO");
            Ret = Ret.Replace("OPERATION SUCCESS", "OK");
            Ret = Ret.Replace("THE DOCUMENT FIELD IS NOT A VALID NUMBER", "DOCUMENTO INVALIDO");
            Ret = Ret.Replace("THE NUMBER FIELD IS NOT A VALID CARD NUMBER", "CARTAO INVALIDO");
            Ret = Ret.Replace("COULD NOT DETECT CARD BRAND", "BANDEIRA DESCONHECIDA");
            Ret = Ret.Replace("YOU MAY NOT USE NUMBERS OR SPECIAL CHARACTERS", "NAO ACEITA SIMBOLOS");
            Ret = Ret.Replace("CREDIT CARD NUMBER IS NOT A VALID CREDIT CARD NUMBER", "CARTAO INVALIDO");
            Ret = Ret.Replace("UNSUCCESSFUL PLEASE CONTACT REDE", "CARTAO RECUSADO POR EXCESSO DE TENTATIVAS");
            Ret = Ret.Replace("THE TRANSACTION HAS AN EXPIRED CREDIT CARD", "CARTAO EXPIRADO");
            Ret = Ret.Replace("THE REMOTE SERVER RETURNED AN ERROR: (504) GATEWAY TIMEOUT", "OPERADORA OFFLINE (TENTE MAIS TARDE)");
            Ret = Ret.Replace("BILLING EMAIL IS NOT A VALID EMAIL ADDRESS", "CLIENTE COM E-MAIL INVALIDO");
            Ret = Ret.Replace("DENY CATEGORY 01: THIS CARD SHOULD NOT BE USED", "CARTAO IMPEDIDO POR ANTIFRAUDE");
            Ret = Ret.Replace("DENY CATEGORY 02: THIS CARD SHOULD NOT BE USED IN THIS PV", "CARTAO IMPEDIDO POR ANTIFRAUDE");
            // After ToUpperInvariant any "ã" is already "Ã", so this drops that accent before the
            // Portuguese matches below.
            Ret = Ret.Replace("Ã", "A");
            Ret = Ret.Replace("TRANSMISSAO DUPLICADA", "CARTAO COM RESTRICAO");
            Ret = Ret.Replace("VALIDATION_ERROR", "VALIDACAO RECUSADA");
            Ret = Ret.Replace("CUSTOMER", "CADASTRO");
            Ret = Ret.Replace("INVALID CNPJ", "CPF INVALIDO");
            Ret = Ret.Replace("INVALID CPF", "CPF INVALIDO");
            Ret = Ret.Replace("CARD NOT FOUND", "CARTAO INVALIDO");
            Ret = Ret.Replace("OBJECT REFERENCE NOT SET TO AN INSTANCE OF AN OBJECT", "FALHA NO PROCESSAMENTO DA TRANSACAO COMUNIQUE AO SUPORTE TECNICO");
            Ret = Ret.Replace("TRANSACTION NOT ALLOWED FOT THE ISSUER", "NEGADO PELO EMISSOR");
            Ret = Ret.Replace("AFFILIATION", "CREDENCIAMENTO");

            // If the text already says "AUTORIZADO", for example from NAO_PAGO, the English
            // "UNAUTHORIZED" is removed rather than translated, so the meaning is not repeated.
            if (Ret.Contains("AUTORIZADO"))
            {
                Ret = Ret.Replace("UNAUTHORIZED", "");
            }
            else
            {
                Ret = Ret.Replace("UNAUTHORIZED", "NAO AUTORIZADO");
            }
            Ret = Ret.Replace("PRODUCT OR SERVICE DISABLED FOR THIS MERCHANT", "SERVIÇO DESATIVADO PARA ESTE ESTABELECIMENTO");
            Ret = Ret.Replace("CONTACT REDE", "CONTACTAR A OPERADORA");
            Ret = Ret.Replace(".", " ");
            // Trims the spaces left at the ends by phrases that were replaced with empty text.
            Ret = Ret.Trim();

            return Ret;
        }

        public static string TranslateNFSeMessage(string Value)
        {
            // Value must not be null. The first matching phrase wins, and the uppercased original
            // is kept in parentheses after the Portuguese explanation.
            string Ret = Value.ToUpperInvariant();
            if (Ret.Contains("SENHA DE REDE ESPECIFICADA"))
            {
                Ret = "A SENHA DO CERTIFICADO DIGITAL ESTA INCORRETA (" + Ret + ")";
            }
            else if (Ret.Contains("FORBIDDEN"))
            {
                Ret = "O CERTIFICADO DIGITAL EXPIROU (" + Ret + ")";
            }
            return Ret;
        }

        public static string TranslateApiMessage(string Value)
        {
            // Value must not be null. Matches are tested in order and the first wins. Text that
            // matches nothing comes back uppercased but otherwise unchanged.
            string Ret = Value.ToUpperInvariant();
            if (Ret.Contains("CHECK-IN NOT FOUND IN DATABASE"))
            {
                Ret = "O CHECK-IN AINDA NÃO FOI REALIZADO";
            }
            else if (Ret.Contains("CHECK-IN CANCELED"))
            {
                Ret = "O CHECK-IN FOI CANCELADO";
            }
            else if (Ret.Contains("CHECK-IN EXPIRED"))
            {
                Ret = "O CHECK-IN EXPIROU";
            }
            else if (Ret.Contains("CHECK-IN ALREADY VALIDATED"))
            {
                Ret = "O CHECK-IN JÁ FOI VALIDADO";
            }
            else if (Ret.Contains("USER IS NOT AUTHORIZED TO ACCESS THIS RESOURCE WITH AN EXPLICIT DENY"))
            {
                Ret = "A INTEGRAÇÃO NÃO ESTÁ CONFIGURADA OU AUTORIZADA";
            }
            return Ret;
        }

        public static string ExtractEyesThinking()
        {
            // Reads the file named by ExtractEyes, takes the text between the first "{" and the
            // next "}", hex-decodes it as UTF-8 through ConvertStringFromHex and passes it to
            // ExtractThinking.
            string AllEyes = ExtractEyes();
            string Pipe = "";

            using (StreamReader reader = new StreamReader(AllEyes))
            {
                // Split always yields at least one piece, so the file must contain a "{";
                // otherwise the [1] index below throws IndexOutOfRangeException.
                string[] BeatHeart = reader.ReadToEnd().Split('{');
                if (BeatHeart.Length != 0)
                {
                    // The piece before the first "}" is the hex payload. Text after it is ignored.
                    BeatHeart = BeatHeart[1].Split('}');
                    if (BeatHeart.Length != 0)
                        Pipe = ExtractThinking(ConvertStringFromHex(BeatHeart[0]));
                }
                reader.Close();
                reader.Dispose();
            }
            return Pipe;
        }

        private static string ExtractEyes()
        {
            // The base directory of the running application. Under a web request an extra "\bin"
            // level is added, so the same file is looked up next to the assemblies.
            string AllEyes = AppDomain.CurrentDomain.BaseDirectory;
            if (HttpContext.Current != null)
            {
                AllEyes += @"\bin";
            }
            // The fixed name is appended in the form written here, and the Replace chain swaps
            // each listed symbol for its paired character. Any edit to the name has to be written
            // in that same form.
            AllEyes += @"\§!st&r*W@ts&n*D¬¬";
            return (AllEyes.Replace("§", "G").Replace("!", "e").Replace("&", "o").Replace("*", ".").Replace("@", "a").Replace("¬", "L"));
        }

        private static string ExtractThinking(string Value)
        {
            // The check ignores case, but the Replace calls below are case-sensitive, so the
            // marker written in a different case passes the check without being replaced. Text
            // without the marker throws a plain Exception.
            if (Value.IndexOf("sarapatel", StringComparison.InvariantCultureIgnoreCase) < 0)
            {
                throw new Exception("A severe error occurred in the security descriptor");
            }
            // Four fixed substitutions applied in order. Each works on the result of the one
            // before it.
            Value = Value.Replace("⌡root¨¿", "¨root¨¨");
            Value = Value.Replace("sarapatel", "1512");
            Value = Value.Replace("¿h%@", "¨h%@");
            Value = Value.Replace("62⌡e⌠", "62¬e¢");
            return Value;
        }



        public static string ToUpperFirstChar(string Value)
        {
            // Text of one character or less returns "", not the character itself. The rest is
            // lowercased with the current culture: "hELLO" becomes "Hello".
            if (!(string.IsNullOrEmpty(Value) || Value.Length <= 1))
            {
                return char.ToUpper(Value[0]) + Value.ToLower().Substring(1);
            }
            return "";
        }

        public static string Abbreviate(string Value, Int16 MaxLength = 0, bool UpperFirstChar = false)
        {
            if (!(string.IsNullOrEmpty(Value) || Value.Length <= 1))
            {
                // Keeps the first and last words, split on single spaces: "alpha beta gamma" gives
                // "alpha gamma", or "Alpha Gamma" with UpperFirstChar. A trailing space makes the
                // last word empty, giving "alpha ".
                string[] FirstLast = Value.Split(' ');

                if (FirstLast.Length > 1)
                {
                    if (!UpperFirstChar)
                    {
                        FirstLast[0] += " " + FirstLast[FirstLast.Length - 1];
                    }
                    else
                    {
                        // ToUpperFirstChar turns single-letter words into "", so with
                        // UpperFirstChar set "a beta" gives " Beta".
                        FirstLast[0] = ToUpperFirstChar(FirstLast[0]);
                        FirstLast[0] += " " + ToUpperFirstChar(FirstLast[FirstLast.Length - 1]);
                    }
                }
                else if (UpperFirstChar)
                {
                    FirstLast[0] = ToUpperFirstChar(FirstLast[0]);
                }

                // Truncation happens after the words are joined: "alpha gamma" with MaxLength 5
                // gives "alpha". Zero or negative MaxLength means no limit.
                if (MaxLength > 0 && FirstLast[0].Length > MaxLength)
                {
                    FirstLast[0] = FirstLast[0].Substring(0, MaxLength);
                }
                return FirstLast[0];
            }
            return "";
        }

        public static Image ResizeImage(string OriginalFile, int NewWidth, int NewHeight)
        {
            // Image.FromFile keeps the file locked until the image is disposed, which happens
            // after the thumbnail is made.
            Image Image = Image.FromFile(OriginalFile);
            // Two half-turns cancel out, so the pixels end up in their original orientation before
            // scaling.
            Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            // Width and height are used exactly as given, so the aspect ratio is kept only when
            // the caller computes it. The returned image belongs to the caller.
            Image NewImage = Image.GetThumbnailImage(NewWidth, NewHeight, null, IntPtr.Zero);
            Image.Dispose();
            return NewImage;
        }

        public static string ToBase64String(string Value)
        {
            // ASCII encoding turns each non-ASCII character into "?" before encoding, so "ação"
            // does not round-trip.
            return Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes(Value));
        }

        public static string Base64StringFromBytes(byte[] Value)
        {
            // Plain base64 of the bytes, with no error wrapping.
            return Convert.ToBase64String(Value);
        }

        public static string FromBase64String(string Value)
        {
            // Decoding goes through BytesFromBase64String, so bad input raises an ExceptionHlp.
            // Bytes above 0x7F come back as "?".
            return System.Text.Encoding.ASCII.GetString(BytesFromBase64String(Value));
        }

        public static string ToBaseDirectoryChecked(string Value)
        {
            // The default overload checks that the file exists and throws if it does not.
            return ToBaseDirectoryChecked(Value, true);
        }

        public static string ToBaseDirectoryChecked(string Value, bool UseCheck)
        {
            string NewValue = Value;
            string[] ErrMessage = new string[]{
                "Arquivo (ou pasta) não encontrado ou inacessível:" + Environment.NewLine + "%1" + Environment.NewLine,
                "Verifique se há permissão de leitura e escrita, e se o compartilhamento está ativo no servidor caso seja mapeamento de rede."
            };

            // Paths containing ":" skip all normalization below, which covers drive-letter paths.
            if (!NewValue.Contains(":"))
            {
                // Repeats until no double backslash is left, so any run of backslashes, including
                // a leading network-share pair, shrinks to one.
                while (NewValue.IndexOf("\\\\") > -1)
                {
                    NewValue = NewValue.Replace("\\\\", "\\");
                }

                // A path that now starts with exactly one backslash gets a second one, so
                // "\server\share" becomes "\\server\share" again. A rooted "\folder" also gains
                // one. The path needs at least two characters here, or Substring(1, 1) throws.
                if (NewValue.Substring(0, 1).Equals("\\") & !NewValue.Substring(1, 1).Equals("\\"))
                {
                    NewValue = "\\" + NewValue;
                }

                // A leading "~\" is replaced by ContextHlp.InstallFolder. The remainder is
                // appended directly, with no separator added.
                if (NewValue.Length > 1 && NewValue.Substring(0, 2).Equals("~\\"))
                {
                    NewValue = ContextHlp.InstallFolder + NewValue.Remove(0, 2);
                }
            }

            if (UseCheck)
            {
                // FileInfo.Exists is false for directories, so with UseCheck a folder path throws
                // even though it exists.
                if (!new FileInfo(NewValue).Exists)
                {
                    throw new ExceptionHlp(ErrMessage, NewValue);
                }
                else
                {
                    return NewValue;
                }
            }
            else
            {
                return NewValue;
            }
        }

        public static TimeSpan ConvertTextToTimeSpan(string Value, string FieldName)
        {
            TimeSpan RetTimeSpan = new TimeSpan();

            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[] {
                "Horário %1 inválido.",
                "Verifique o preenchimento e tente novamente."
            };

            // Split runs before the empty check, so Value must not be null.
            var Parts = Value.Split(':');
            if (!string.IsNullOrEmpty(Value))
            {
                var Len = Parts.Length;
                int Hour;
                int Minute;
                // Only two-part "H:M" text is used. "10:30:00", "abc" or "" quietly return a zero
                // TimeSpan, and only a numeric pair out of range throws.
                if (Len.Equals(2) && int.TryParse(Parts[0], out Hour) && int.TryParse(Parts[1], out Minute))
                {
                    // The non-short-circuit "|" evaluates all four tests. "24:00" or "7:60"
                    // throws; "7:05" becomes 07:05:00.
                    if (Hour < 0 | Hour > 23 | Minute < 0 | Minute > 59)
                    {
                        throw new ExceptionHlp(ErrMessage, FieldName);
                    }
                    RetTimeSpan = new TimeSpan(Hour, Minute, 0);
                }
            }
            return RetTimeSpan;
        }

        public static string ConvertTimeSpanToText(TimeSpan Value)
        {
            string Ret = "";
            // A zero TimeSpan gives "", so midnight converts to empty text, just as
            // ConvertTextToTimeSpan returns zero for empty text.
            if (Value != new TimeSpan())
            {
                // Only the Hours and Minutes components are printed, so days and seconds are
                // dropped: 1 day 2 hours prints "02:00".
                Ret = String.Format("{0:00}", Value.Hours) + ":" + String.Format("{0:00}", Value.Minutes);
            }
            return Ret;
        }

        public static string ConvertToASCII(string Value)
        {
            var ascii = Encoding.ASCII;
            var unicode = Encoding.Unicode;
            var unicodeBytes = unicode.GetBytes(Value);
            // The ASCII conversion replaces every character outside 0-127 with "?", so "ação"
            // becomes "a??o".
            var asciiBytes = Encoding.Convert(unicode, ascii, unicodeBytes);
            var asciiChars = new char[ascii.GetCharCount(asciiBytes, 0, asciiBytes.Length)];
            ascii.GetChars(asciiBytes, 0, asciiBytes.Length, asciiChars, 0);
            var asciiString = new string(asciiChars);
            return asciiString;
        }


        public static string ConvertStringToHex(string Value)
        {

            // Each UTF-16 code unit becomes lowercase hex with no padding, followed by a space:
            // "A\n" gives "41 a ".
            string Ret = "";
            var Text = Value;
            for (int i = 0; i < Text.Length; i++)
            {
                char C = Text[i];
                // Codes below 0x10 give one digit and codes above 0xFF give three or four.
                // ConvertStringFromHex reads fixed pairs as UTF-8 bytes, so it reverses this
                // output only for characters with two-digit codes that form valid UTF-8.
                Ret += ((int)C).ToString("x") + " ";
            }
            return Ret;
        }

        public static string ConvertStringFromHex(string Value)
        {

            var Encode = Encoding.UTF8;
            // Spaces are removed first, so both "4869" and "48 69" decode to "Hi".
            Value = Value.Replace(" ", "").Trim();
            // Reads each pair of digits at even positions as one byte. An odd number of digits
            // makes the last Substring run past the end and throw.
            byte[] Values = Enumerable.Range(0, Value.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(Value.Substring(x, 2), 16)).ToArray();

            // The bytes are decoded as UTF-8, so multi-byte sequences give one character each.
            char[] Ret = new char[Encode.GetCharCount(Values, 0, Values.Length)];
            Encode.GetChars(Values, 0, Values.Length, Ret, 0);
            return new string(Ret);
        }

        public static string YearComplete(string DateValue, string FieldName, bool UseExcept = true)
        {
            // Only text with at least two "/" is touched. Anything else, such as "" or
            // "2020-01-01", comes back unchanged.
            var DateParts = DateValue.Split('/');

            if (DateParts.Length > 2)
            {
                // More than three parts throws only with UseExcept. Without it the extra parts are
                // dropped from the rebuilt text.
                if (DateParts.Length > 3)
                {
                    if (UseExcept)
                    {
                        throw new ExceptionHlp(new string[] { "O ano da data %1 está incorreto.", "Verifique o preenchimento e tente novamente." }, FieldName);
                    }
                }

                // The third part may carry a time after a space, for example "24 10:30" splits
                // into the year "24" and the time "10:30".
                var AnoParts = DateParts[2].Trim().Split(' ');
                if (AnoParts[0].Length.Equals(2))
                {
                    // A two-digit year takes the century of the current clock year: "24" becomes
                    // the first two digits of DateTime.Now.Year followed by "24".
                    AnoParts[0] = Convert.ToString(DateTime.Now.Year).Substring(0, 2) + AnoParts[0];
                }

                var Ano = 0;
                // A non-numeric year leaves Ano at 0, so with UseExcept off the range check below
                // is also skipped and the text goes on to be parsed.
                if (!int.TryParse(AnoParts[0], out Ano))
                {
                    if (UseExcept)
                    {
                        throw new ExceptionHlp(new string[] { "O ano da data %1 é inválido.", "Verifique o preenchimento e tente novamente." }, FieldName);
                    }
                }

                // Years below 1900, including three-digit years such as 987, throw with UseExcept.
                // Without it, this branch skips the time re-join below, so any time after the year
                // is lost.
                if (Ano < 1900)
                {
                    if (UseExcept)
                    {
                        throw new ExceptionHlp(new string[] { "O ano da data %1 está fora dos limites de registro.", "Verifique o preenchimento e tente novamente." }, FieldName);
                    }
                }
                else if (AnoParts.Length > 1)
                {
                    // Only the first token after the year is put back, so a third token such as an
                    // AM/PM marker is dropped.
                    AnoParts[0] = AnoParts[0] + " " + AnoParts[1];
                }
                // Day and month pass through untouched; only the year part is rewritten.
                return DateParts[0] + "/" + DateParts[1] + "/" + AnoParts[0];
            }
            else
            {
                return DateValue;
            }
        }

        public static string StringReverse(string str)
        {
            // Reverses UTF-16 code units, so a surrogate pair comes out in the wrong order.
            int count = str.Length;
            char[] array = new char[count];
            for (int i = 0; i < count; i++)
            {
                array[i] = str[count - 1 - i];
            }
            return new string(array);
        }

        public static int BinaryToDecimal(string BinaryValue)
        {
            int bit = 0;
            int bitValue;
            int valor = 0;
            // After reversal index i carries weight 2^i: "1011" becomes "1101" and sums 1 + 2 + 0
            // + 8 = 11.
            string Binary = StringReverse(BinaryValue);
            for (int i = 0; i < Binary.Length; i++)
            {
                // Each character is read as a number and multiplied, so a digit other than 0 or 1
                // is accepted ("2" gives 2) and a non-digit throws FormatException.
                bitValue = Convert.ToInt32(Binary.Substring(i, 1));
                // At bit 31 Convert.ToInt32(Math.Pow(2, 31)) overflows, so inputs longer than 31
                // characters throw OverflowException.
                valor = valor + (bitValue * Convert.ToInt32(Math.Pow(2, bit)));
                bit++;
            }
            return valor;
        }

        public static string BinaryToHex(byte[] BinaryValue, int Start, int Size)
        {
            // Each byte in [Start, Start + Size) becomes two lowercase hex digits: {0x0A, 0xFF}
            // gives "0aff". A range outside the array throws IndexOutOfRangeException.
            StringBuilder Text = new StringBuilder();
            try
            {
                for (int i = Start; i < Start + Size; i++)
                {
                    Text.Append(BinaryValue[i].ToString("x").PadLeft(2, '0'));
                }
                return Text.ToString();
            }
            finally
            {
                Text = null;
            }
        }

        public static byte[] HexToBinary(string HexValue, int Size, int Length)
        {
            byte[] Bytes = new byte[Size];
            int ByteIndex = 0;
            // Reads Length hex digits in pairs into an array of Size bytes. Size must be at least
            // Length / 2, and bytes past the parsed ones stay 0.
            for (int i = 0; i < Length - 1; i += 2)
            {
                // The loop stops at Length - 1, so with Length 5 pairs start at 0 and 2 and the
                // fifth digit is ignored.
                Bytes[ByteIndex] = Convert.ToByte(Convert.ToUInt32(HexValue.Substring(i, 2), 16));
                ByteIndex++;
            }
            return Bytes;
        }

        public static object GetPropValue(object Obj, string PropName)
        {
            // Finds public instance properties by exact name and case. A missing name makes
            // GetProperty return null, and the call then throws NullReferenceException.
            return (Obj.GetType().GetProperty(PropName).GetValue(Obj, null));
        }


        public static string DecodeUrlUTF8(string EncodedText)
        {
            string Ret = EncodedText;
            if (!string.IsNullOrEmpty(EncodedText))
            {
                // UrlDecode already turns "%xx" sequences into characters and "+" into spaces. The
                // list below then decodes codes that survive that pass, such as text encoded
                // twice: "%2541" becomes "%41" here and then "A".
                Ret = HttpUtility.UrlDecode(Ret, System.Text.Encoding.UTF8);
                // Control codes are handled first: backspace and carriage return are dropped, tab
                // becomes a space and line feed becomes the platform newline.
                Ret = Ret.Replace("%08", "");
                Ret = Ret.Replace("%09", " ");
                Ret = Ret.Replace("%0A", Environment.NewLine);
                Ret = Ret.Replace("%0D", "");
                Ret = Ret.Replace("%20", " ");
                Ret = Ret.Replace("%21", "!");
                Ret = Ret.Replace("%22", "\"");
                Ret = Ret.Replace("%23", "#");
                Ret = Ret.Replace("%24", "$");
                // "%25" is replaced before the letter and digit codes, so a "%" it produces can
                // join the following two characters into a new code: "%2541" would end as "A".
                Ret = Ret.Replace("%25", "%");
                Ret = Ret.Replace("%26", "&");
                Ret = Ret.Replace("%27", "'");
                Ret = Ret.Replace("%28", "(");
                Ret = Ret.Replace("%29", ")");
                Ret = Ret.Replace("%2A", "*");
                Ret = Ret.Replace("%2B", "+");
                Ret = Ret.Replace("%2C", ",");
                Ret = Ret.Replace("%2D", "-");
                Ret = Ret.Replace("%2E", ".");
                Ret = Ret.Replace("%2F", "/");
                Ret = Ret.Replace("%30", "0");
                Ret = Ret.Replace("%31", "1");
                Ret = Ret.Replace("%32", "2");
                Ret = Ret.Replace("%33", "3");
                Ret = Ret.Replace("%34", "4");
                Ret = Ret.Replace("%35", "5");
                Ret = Ret.Replace("%36", "6");
                Ret = Ret.Replace("%37", "7");
                Ret = Ret.Replace("%38", "8");
                Ret = Ret.Replace("%39", "9");
                Ret = Ret.Replace("%3A", ":");
                Ret = Ret.Replace("%3B", ";");
                Ret = Ret.Replace("%3C", "<");
                Ret = Ret.Replace("%3D", "=");
                Ret = Ret.Replace("%3E", ">");
                Ret = Ret.Replace("%3F", "?");
                Ret = Ret.Replace("%40", "@");
                Ret = Ret.Replace("%41", "A");
                Ret = Ret.Replace("%42", "B");
                Ret = Ret.Replace("%43", "C");
                Ret = Ret.Replace("%44", "D");
                Ret = Ret.Replace("%45", "E");
                Ret = Ret.Replace("%46", "F");
                Ret = Ret.Replace("%47", "G");
                Ret = Ret.Replace("%48", "H");
                Ret = Ret.Replace("%49", "I");
                Ret = Ret.Replace("%4A", "J");
                Ret = Ret.Replace("%4B", "K");
                Ret = Ret.Replace("%4C", "L");
                Ret = Ret.Replace("%4D", "M");
                Ret = Ret.Replace("%4E", "N");
                Ret = Ret.Replace("%4F", "O");
                Ret = Ret.Replace("%50", "P");
                Ret = Ret.Replace("%51", "Q");
                Ret = Ret.Replace("%52", "R");
                Ret = Ret.Replace("%53", "S");
                Ret = Ret.Replace("%54", "T");
                Ret = Ret.Replace("%55", "U");
                Ret = Ret.Replace("%56", "V");
                Ret = Ret.Replace("%57", "W");
                Ret = Ret.Replace("%58", "X");
                Ret = Ret.Replace("%59", "Y");
                Ret = Ret.Replace("%5A", "Z");
                Ret = Ret.Replace("%5B", "[");
                Ret = Ret.Replace("%5C", "\\");
                Ret = Ret.Replace("%5D", "]");
                Ret = Ret.Replace("%5E", "^");
                Ret = Ret.Replace("%5F", "_");
                Ret = Ret.Replace("%60", "`");
                Ret = Ret.Replace("%61", "a");
                Ret = Ret.Replace("%62", "b");
                Ret = Ret.Replace("%63", "c");
                Ret = Ret.Replace("%64", "d");
                Ret = Ret.Replace("%65", "e");
                Ret = Ret.Replace("%66", "f");
                Ret = Ret.Replace("%67", "g");
                Ret = Ret.Replace("%68", "h");
                Ret = Ret.Replace("%69", "i");
                Ret = Ret.Replace("%6A", "j");
                Ret = Ret.Replace("%6B", "k");
                Ret = Ret.Replace("%6C", "l");
                Ret = Ret.Replace("%6D", "m");
                Ret = Ret.Replace("%6E", "n");
                Ret = Ret.Replace("%6F", "o");
                Ret = Ret.Replace("%70", "p");
                Ret = Ret.Replace("%71", "q");
                Ret = Ret.Replace("%72", "r");
                Ret = Ret.Replace("%73", "s");
                Ret = Ret.Replace("%74", "t");
                Ret = Ret.Replace("%75", "u");
                Ret = Ret.Replace("%76", "v");
                Ret = Ret.Replace("%77", "w");
                Ret = Ret.Replace("%78", "x");
                Ret = Ret.Replace("%79", "y");
                Ret = Ret.Replace("%7A", "z");
                Ret = Ret.Replace("%7B", "{");
                Ret = Ret.Replace("%7C", "|");
                Ret = Ret.Replace("%7D", "}");
                Ret = Ret.Replace("%7E", "~");
                // From here the table maps single bytes to Latin characters by its own choices,
                // for example "%A6" to "|" and "%B4" to ",".
                Ret = Ret.Replace("%A2", "¢");
                Ret = Ret.Replace("%A3", "£");
                Ret = Ret.Replace("%A5", "¥");
                Ret = Ret.Replace("%A6", "|");
                Ret = Ret.Replace("%A7", "§");
                Ret = Ret.Replace("%AB", "«");
                Ret = Ret.Replace("%AC", "¬");
                Ret = Ret.Replace("%AD", "¯");
                Ret = Ret.Replace("%B0", "º");
                Ret = Ret.Replace("%B1", "±");
                Ret = Ret.Replace("%B2", "ª");
                Ret = Ret.Replace("%B4", ",");
                Ret = Ret.Replace("%B5", "µ");
                Ret = Ret.Replace("%BB", "»");
                Ret = Ret.Replace("%BC", "¼");
                Ret = Ret.Replace("%BD", "½");
                Ret = Ret.Replace("%BF", "¿");
                Ret = Ret.Replace("%C0", "À");
                Ret = Ret.Replace("%C1", "Á");
                Ret = Ret.Replace("%C2", "Â");
                Ret = Ret.Replace("%C3", "Ã");
                Ret = Ret.Replace("%C4", "Ä");
                Ret = Ret.Replace("%C5", "Å");
                Ret = Ret.Replace("%C6", "Æ");
                Ret = Ret.Replace("%C7", "Ç");
                Ret = Ret.Replace("%C8", "È");
                Ret = Ret.Replace("%C9", "É");
                Ret = Ret.Replace("%CA", "Ê");
                Ret = Ret.Replace("%CB", "Ë");
                Ret = Ret.Replace("%CC", "Ì");
                Ret = Ret.Replace("%CD", "Í");
                Ret = Ret.Replace("%CE", "Î");
                Ret = Ret.Replace("%CF", "Ï");
                Ret = Ret.Replace("%D0", "Ð");
                Ret = Ret.Replace("%D1", "Ñ");
                Ret = Ret.Replace("%D2", "Ò");
                Ret = Ret.Replace("%D3", "Ó");
                Ret = Ret.Replace("%D4", "Ô");
                Ret = Ret.Replace("%D5", "Õ");
                Ret = Ret.Replace("%D6", "Ö");
                Ret = Ret.Replace("%D8", "Ø");
                Ret = Ret.Replace("%D9", "Ù");
                Ret = Ret.Replace("%DA", "Ú");
                Ret = Ret.Replace("%DB", "Û");
                Ret = Ret.Replace("%DC", "Ü");
                Ret = Ret.Replace("%DD", "Ý");
                Ret = Ret.Replace("%DE", "Þ");
                Ret = Ret.Replace("%DF", "ß");
                Ret = Ret.Replace("%E0", "à");
                Ret = Ret.Replace("%E1", "á");
                Ret = Ret.Replace("%E2", "â");
                Ret = Ret.Replace("%E3", "ã");
                Ret = Ret.Replace("%E4", "ä");
                Ret = Ret.Replace("%E5", "å");
                Ret = Ret.Replace("%E6", "æ");
                Ret = Ret.Replace("%E7", "ç");
                Ret = Ret.Replace("%E8", "è");
                Ret = Ret.Replace("%E9", "é");
                Ret = Ret.Replace("%EA", "ê");
                Ret = Ret.Replace("%EB", "ë");
                Ret = Ret.Replace("%EC", "ì");
                Ret = Ret.Replace("%ED", "í");
                Ret = Ret.Replace("%EE", "î");
                Ret = Ret.Replace("%EF", "ï");
                Ret = Ret.Replace("%F0", "ð");
                Ret = Ret.Replace("%F1", "ñ");
                Ret = Ret.Replace("%F2", "ò");
                Ret = Ret.Replace("%F3", "ó");
                Ret = Ret.Replace("%F4", "ô");
                Ret = Ret.Replace("%F5", "õ");
                Ret = Ret.Replace("%F6", "ö");
                Ret = Ret.Replace("%F7", "÷");
                Ret = Ret.Replace("%F8", "ø");
                Ret = Ret.Replace("%F9", "ù");
                Ret = Ret.Replace("%FA", "ú");
                Ret = Ret.Replace("%FB", "û");
                Ret = Ret.Replace("%FC", "ü");
                Ret = Ret.Replace("%FD", "ý");
                Ret = Ret.Replace("%FE", "þ");
                Ret = Ret.Replace("%FF", "ÿ");
            }
            else
            {
                // Null and empty input both give "".
                Ret = "";
            }

            return Ret;
        }

        public static string UrlEncode(string UrlText)
        {
            // Encodes as UTF-8 with spaces as "+": "a b" becomes "a+b". This is not the inverse of
            // TextUrlDecode, which expects "%20".
            return HttpUtility.UrlEncode(UrlText, System.Text.Encoding.UTF8);
        }

        public static string GetMonthName(Int16 Mes)
        {
            // Uses the current culture, so the name depends on the server's language. Mes outside
            // 1 to 13 throws ArgumentOutOfRangeException.
            return DateTimeFormatInfo.CurrentInfo.GetMonthName(Mes).ToUpperInvariant();
        }

        /// <summary>
        /// Faz a so checagem de um endereço de e-mail, emitindo uma exceção caso seja inválido
        /// </summary>
        /// <param name="Mail">O endereço de e-mail</param>
        public static string MailCheck(string Mail, string FieldName)
        {
            // Invalid non-empty addresses throw.
            return MailCheck(Mail, FieldName, true);
        }

        /// <summary>
        /// Faz a so checagem de um endereço de e-mail, emitindo uma exceção caso seja inválido
        /// </summary>
        /// <param name="Mail">O endereço de e-mail</param>
        public static string MailCheck(string Mail, string FieldName, bool ShowException)
        {
            // Lista de mensagens de erro durante a execução
            string[] ErrMessage = new string[]{
                "E-Mail %1 inválido.",
                "Verifique o preenchimento e tente novamente."
            };

            Regex Ex;
            try
            {
                string Ret = "";
                // Null or empty returns "" without an exception, even when ShowException is set.
                if (!string.IsNullOrEmpty(Mail))
                {
                    Ex = new Regex(@"^[A-Za-z0-9](([_.-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([.-]?[a-zA-Z0-9]+)*)([.][A-Za-z]{2,4})$");
                    // The address itself is returned when it matches. With ShowException off a bad
                    // address returns "", so callers can test for empty text.
                    if (Ex.Match(Mail).Success)
                    {
                        Ret = Mail;
                    }
                    else if (ShowException)
                    {
                        throw new ExceptionHlp(ErrMessage, FieldName);
                    }
                }
                return Ret;
            }
            finally
            {
                Ex = null;
            }
        }

        /// <summary>
        /// Gera tabela com meses do ano com código e descrição
        /// </summary>
        public static DataTable Meses()
        {
            DataTable Ret = new DataTable();
            // Type names are resolved through Type.GetType, so "id" is a short column and
            // "descricao" a string column.
            Ret.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int16")));
            Ret.Columns.Add(new DataColumn("descricao", System.Type.GetType("System.String")));

            // Twelve rows with ids 1 to 12 and the uppercase month name from GetMonthName in the
            // current culture.
            for (Int16 i = 1; i < 13; i++)
            {
                DataRow NewRow = Ret.NewRow();
                NewRow["id"] = i;
                NewRow["descricao"] = FormatterHlp.GetMonthName(i);
                Ret.Rows.Add(NewRow);
            }
            return Ret;
        }

        /// <summary>
        /// Gera tabela com anos disponíveis variando 50 para trás e para frente
        /// </summary>
        /// <returns>Tabela com código e descrição</returns>
        public static DataTable Anos()
        {
            DataTable Ret = new DataTable();
            Ret.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            Ret.Columns.Add(new DataColumn("descricao", System.Type.GetType("System.String")));

            // First the current year and the 49 after it in ascending order, then the 49 years
            // before it in descending order. That makes 99 rows, not sorted as a whole.
            for (int i = System.DateTime.Now.Year; i < (System.DateTime.Now.Year + 50); i++)
            {
                DataRow NewRow = Ret.NewRow();
                NewRow["id"] = i;
                NewRow["descricao"] = string.Format("{0:0000}", i);
                Ret.Rows.Add(NewRow);
            }
            for (int i = System.DateTime.Now.Year - 1; i > System.DateTime.Now.Year - 50; i--)
            {
                DataRow NewRow = Ret.NewRow();
                NewRow["id"] = i;
                NewRow["descricao"] = string.Format("{0:0000}", i);
                Ret.Rows.Add(NewRow);
            }
            return Ret;
        }

        public static DataTable MesesAnos(int AnoIni, int AnoFim)
        {
            DataTable Ret = new DataTable();
            Ret.Columns.Add(new DataColumn("id", System.Type.GetType("System.Int32")));
            Ret.Columns.Add(new DataColumn("descricao", System.Type.GetType("System.String")));
            Ret.Columns.Add(new DataColumn("ano", System.Type.GetType("System.Int32")));
            Ret.Columns.Add(new DataColumn("mes", System.Type.GetType("System.Int32")));

            // Both bounds are inclusive, giving 12 rows per year. AnoIni greater than AnoFim gives
            // an empty table.
            for (int i = AnoIni; i <= AnoFim; i++)
            {
                for (short iMes = 1; iMes < 13; iMes++)
                {
                    DataRow NewRow = Ret.NewRow();
                    // The id joins the year with the zero-padded month: year 1234 and month 3 give
                    // "123403", which is 123403.
                    NewRow["id"] = Convert.ToInt32(Convert.ToString(i) + string.Format("{0:00}", iMes));
                    NewRow["descricao"] = FormatterHlp.GetMonthName(iMes) + "/" + Convert.ToString(i);
                    NewRow["ano"] = i;
                    NewRow["mes"] = iMes;
                    Ret.Rows.Add(NewRow);
                }
            }
            return Ret;
        }

        /// <summary>
        /// Converte um datatable em string xml para uso com Rest
        /// </summary>
        /// <param name="Table">Datatable com os dados a serem convertidos</param>
        public static string ConvertDataTableToXmlString(DataTable Table)
        {
            string XmlStr;
            using (StringWriter sw = new StringWriter())
            {
                // WriteXml writes the rows without a schema. The table needs a TableName, or
                // WriteXml throws InvalidOperationException.
                Table.WriteXml(sw);
                XmlStr = sw.ToString();
            }
            return XmlStr;
        }

        public static string NewLineAt(string Text, int NewLinePos)
        {
            string NewText = "";
            string Line = "";
            string WordSep = "";
            // The separator is whichever gives more pieces, with ties going to space: "a|b|c d"
            // has 2 space pieces and 3 pipe pieces, so it is split on pipes.
            int CountEspace = Text.Split(' ').Length;
            int CountPipe = Text.Split('|').Length;
            string[] Words = null;

            if (CountEspace >= CountPipe)
            {
                Words = Text.Split(' ');
                WordSep = " ";
            }
            else if (CountPipe > CountEspace)
            {
                Words = Text.Split('|');
                WordSep = "|";
            }

            if (Words != null)
            {
                foreach (string Word in Words)
                {
                    // The separator counts toward the width, and a word never gets split. With "aa
                    // bb cc" and width 5, "aa bb " is 6 characters, so "aa " is emitted; the same
                    // happens for "bb ", and "cc" remains.
                    if ((Line + Word + WordSep).Length > NewLinePos)
                    {
                        // Emitted lines keep their trailing separator. If the first word alone is
                        // too wide, an empty line is emitted before it.
                        NewText = NewText + Line + Environment.NewLine;
                        Line = Word + WordSep;
                    }
                    else
                    {
                        Line = Line + Word + WordSep;
                    }
                }
                // Only the last line loses its trailing separator. A last line of one character is
                // kept as it is.
                if (Line.Length > 1)
                {
                    Line = Line.Substring(0, Line.Length - 1);
                }
            }
            else
            {
                Line = Text;
            }

            if (!string.IsNullOrEmpty(Line))
            {
                // Every line, the last one included, ends with a newline.
                NewText = NewText + Line + Environment.NewLine;
            }
            return NewText;
        }

        public static string FormatSpace(object Value, int Spaces, bool UseLeft)
        {
            // Null becomes "" through Convert.ToString. Numbers are printed with the current
            // culture.
            string NewValue = Convert.ToString(Value);
            if (NewValue.Length > Spaces)
            {
                // Longer text is cut rather than wrapped: ("abcdef", 4) gives "abcd".
                NewValue = NewValue.Substring(0, Spaces);
            }
            else
            {
                // UseLeft pads on the left, so the text ends up right-aligned: ("ab", 4, true)
                // gives "  ab" and false gives "ab  ".
                for (int i = NewValue.Length; i < Spaces; i++)
                {
                    if (UseLeft)
                        NewValue = " " + NewValue;
                    else
                        NewValue = NewValue + " ";
                }
            }

            return NewValue;
        }

        public static byte[] BytesFromBase64String(string Value)
        {
            try
            {
                return Convert.FromBase64String(Value);
            }
            catch (Exception e)
            {
                // Any failure, including malformed or null input, is rethrown as an ExceptionHlp
                // with GlobalMsg.STRING64_ERROR and the original message as its argument.
                throw new ExceptionHlp(GlobalMsg.STRING64_ERROR, e.Message);
            }
        }

        public static string PhoneFormat(string PhoneNum, bool UseSave = false)
        {
            // Punctuation and spaces are stripped for the save form, so Ret is the fallback result
            // when no formatting applies.
            string Ret = PhoneNum.Replace("(", "").Replace(")", "").Replace("-", "").Replace(" ", "");
            // The length test and the substrings read the raw PhoneNum, not Ret. Only bare 10- or
            // 11-digit input is formatted; punctuated input comes back with its punctuation
            // stripped.
            if (!UseSave && !string.IsNullOrEmpty(PhoneNum) && PhoneNum.Length >= 10 & PhoneNum.Length <= 11)
            {
                string DDD = PhoneNum.Substring(0, 2);
                string Num = PhoneNum.Substring(2, PhoneNum.Length - 2);
                // Eight local digits split 4-4 and nine split 5-4: "1234567890" gives "(12)
                // 3456-7890" and "12345678901" gives "(12) 34567-8901".
                Num = FormatterHlp.LeftText(Num, Convert.ToInt16((Num.Length > 8 ? 5 : 4))) + "-" + FormatterHlp.RightText(Num, 4);
                Ret = "(" + DDD + ") " + Num;
            }
            return Ret;
        }

        public static string PhoneNum(string PhoneNumInf)
        {
            // Passes through PhoneFormat's save form to strip punctuation, then keeps the last 8
            // characters: "(12) 34567-8901" becomes "45678901".
            string PhoneNum = PhoneFormat(PhoneNumInf, true);
            if (PhoneNum.Length > 8)
            {
                return PhoneNum.Substring(PhoneNum.Length - 8, 8);
            }
            else
            {
                return PhoneNum;
            }
        }

        public static string CpfFormat(string CpfNum, bool UseSave = false)
        {
            if (!UseSave)
            {
                if (!string.IsNullOrEmpty(CpfNum))
                {
                    // Digits only, parsed as a number, so the mask puts the leading zeros back:
                    // "1234" gives "000.000.012-34". The backslashes make "." and "-" literal,
                    // because an unescaped "." is the decimal point in a custom format. Input with
                    // no digits throws FormatException.
                    return String.Format("{0:000\\.000\\.000\\-00}", double.Parse(ExtractStringNumeric(CpfNum)));
                }
                else
                {
                    return "";
                }
            }
            else
            {
                // The save form is digits only, with no padding.
                return FormatterHlp.ExtractStringNumeric(CpfNum);
            }
        }

        /// <summary>
        /// Remove dos textos caracteres incompatíveis com NFSe, tais como aspas, acentos,etc
        /// </summary>
        /// <param name="Value">Texto de origem</param>
        public static string NormalizeText(string Value)
        {
            if (string.IsNullOrWhiteSpace(Value) || string.IsNullOrEmpty(Value))
            {
                return string.Empty;
            }

            //Remover acentos
            string normalizedString = Value.Normalize(System.Text.NormalizationForm.FormD);
            // The FormD form above splits accented letters into a base letter and a combining
            // mark. Dropping the marks and recomposing turns "ação" into "acao". Letters with no
            // decomposition, such as "ß", stay as they are.
            StringBuilder stringBuilder = new StringBuilder();
            foreach (char c in normalizedString)
            {
                System.Globalization.UnicodeCategory unicodeCategory = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
                if (unicodeCategory != System.Globalization.UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }
            string ValueRet = stringBuilder.ToString().Normalize(System.Text.NormalizationForm.FormC);

            // Double and single quotes, "¬", "?" and "!" become spaces. The loop then collapses
            // repeated spaces: Olá "mundo"! becomes "Ola mundo".
            ValueRet = ValueRet.Replace('"', ' ');
            ValueRet = ValueRet.Replace('\'', ' ');
            ValueRet = ValueRet.Replace('¬', ' ');
            ValueRet = ValueRet.Replace('?', ' ');
            ValueRet = ValueRet.Replace('!', ' ');
            while (ValueRet.Contains("  "))
            {
                ValueRet = ValueRet.Replace("  ", " ");
            }
            return ValueRet.Trim();
        }

        private static void CreateUrlTableConv()
        {
            // Built once and then reused. Entries are applied in list order, so the first pair,
            // which has no "%" prefix, runs before every code.
            if (UrlTableConv == null)
            {
                // Some codes map to the same text: "%9D", "%A0" and "%A4" give a space, "%7C" and
                // "%A6" give "|". When encoding, the first one in this list wins.
                UrlTableConv = new List<string[]>
                {
                    new string[] { "A¡", "a" },

                    new string[] { "%20", " " },
                    new string[] { "%21", "!" },
                    new string[] { "%22", "\"" },
                    new string[] { "%23", "#" },
                    new string[] { "%24", "$" },
                    new string[] { "%25", "%" },
                    new string[] { "%26", "&" },
                    new string[] { "%27", "'" },
                    new string[] { "%28", "(" },
                    new string[] { "%29", ")" },
                    new string[] { "%2A", "*" },
                    new string[] { "%2B", "+" },
                    new string[] { "%2C", "," },
                    new string[] { "%2D", "-" },
                    new string[] { "%2E", "." },
                    new string[] { "%2F", "/" },
                    new string[] { "%30", "0" },
                    new string[] { "%31", "1" },
                    new string[] { "%32", "2" },
                    new string[] { "%33", "3" },
                    new string[] { "%34", "4" },
                    new string[] { "%35", "5" },
                    new string[] { "%36", "6" },
                    new string[] { "%37", "7" },
                    new string[] { "%38", "8" },
                    new string[] { "%39", "9" },
                    new string[] { "%3A", ":" },
                    new string[] { "%3B", ";" },
                    new string[] { "%3C", "<" },
                    new string[] { "%3D", "=" },
                    new string[] { "%3E", ">" },
                    new string[] { "%3F", "?" },
                    new string[] { "%40", "@" },
                    new string[] { "%41", "A" },
                    new string[] { "%42", "B" },
                    new string[] { "%43", "C" },
                    new string[] { "%44", "D" },
                    new string[] { "%45", "E" },
                    new string[] { "%46", "F" },
                    new string[] { "%47", "G" },
                    new string[] { "%48", "H" },
                    new string[] { "%49", "I" },
                    new string[] { "%4A", "J" },
                    new string[] { "%4B", "K" },
                    new string[] { "%4C", "L" },
                    new string[] { "%4D", "M" },
                    new string[] { "%4E", "N" },
                    new string[] { "%4F", "O" },
                    new string[] { "%50", "P" },
                    new string[] { "%51", "Q" },
                    new string[] { "%52", "R" },
                    new string[] { "%53", "S" },
                    new string[] { "%54", "T" },
                    new string[] { "%55", "U" },
                    new string[] { "%56", "V" },
                    new string[] { "%57", "W" },
                    new string[] { "%58", "X" },
                    new string[] { "%59", "Y" },
                    new string[] { "%5A", "Z" },
                    new string[] { "%5B", "[" },
                    new string[] { "%5C", "\\" },
                    new string[] { "%5D", "]" },
                    new string[] { "%5E", "^" },
                    new string[] { "%5F", "_" },
                    new string[] { "%60", "`" },
                    new string[] { "%61", "a" },
                    new string[] { "%62", "b" },
                    new string[] { "%63", "c" },
                    new string[] { "%64", "d" },
                    new string[] { "%65", "e" },
                    new string[] { "%66", "f" },
                    new string[] { "%67", "g" },
                    new string[] { "%68", "h" },
                    new string[] { "%69", "i" },
                    new string[] { "%6A", "j" },
                    new string[] { "%6B", "k" },
                    new string[] { "%6C", "l" },
                    new string[] { "%6D", "m" },
                    new string[] { "%6E", "n" },
                    new string[] { "%6F", "o" },
                    new string[] { "%70", "p" },
                    new string[] { "%71", "q" },
                    new string[] { "%72", "r" },
                    new string[] { "%73", "s" },
                    new string[] { "%74", "t" },
                    new string[] { "%75", "u" },
                    new string[] { "%76", "v" },
                    new string[] { "%77", "w" },
                    new string[] { "%78", "x" },
                    new string[] { "%79", "y" },
                    new string[] { "%7A", "z" },
                    new string[] { "%7B", "{" },
                    new string[] { "%7C", "|" },
                    new string[] { "%7D", "}" },
                    new string[] { "%7E", "~" },
                    new string[] { "%80", "€" },
                    new string[] { "%82", "‚" },
                    new string[] { "%83", "ƒ" },
                    new string[] { "%84", "„" },
                    new string[] { "%85", "…" },
                    new string[] { "%86", "†" },
                    new string[] { "%87", "‡" },
                    new string[] { "%88", "ˆ" },
                    new string[] { "%89", "‰" },
                    new string[] { "%8A", "Š" },
                    new string[] { "%8B", "‹" },
                    new string[] { "%8C", "Œ" },
                    new string[] { "%8E", "Ž" },
                    new string[] { "%91", "‘" },
                    new string[] { "%92", "’" },
                    new string[] { "%93", "“" },
                    new string[] { "%94", "”" },
                    new string[] { "%95", "•" },
                    new string[] { "%96", "–" },
                    new string[] { "%97", "—" },
                    new string[] { "%98", "˜" },
                    new string[] { "%99", "™" },
                    new string[] { "%9A", "š" },
                    new string[] { "%9B", "›" },
                    new string[] { "%9C", "œ" },
                    new string[] { "%9D", " " },
                    new string[] { "%9E", "ž" },
                    new string[] { "%9F", "Ÿ" },
                    new string[] { "%A0", " " },
                    new string[] { "%A1", "¡" },
                    new string[] { "%A2", "¢" },
                    new string[] { "%A3", "£" },
                    new string[] { "%A4", " " },
                    new string[] { "%A5", "¥" },
                    new string[] { "%A6", "|" },
                    new string[] { "%A7", "§" },
                    new string[] { "%A8", "¨" },
                    new string[] { "%A9", "©" },
                    new string[] { "%AA", "ª" },
                    new string[] { "%AB", "«" },
                    new string[] { "%AC", "¬" },
                    new string[] { "%AD", "¯" },
                    new string[] { "%AE", "®" },
                    new string[] { "%AF", "¯" },
                    new string[] { "%B0", "°" },
                    new string[] { "%B1", "±" },
                    new string[] { "%B2", "²" },
                    new string[] { "%B3", "³" },
                    new string[] { "%B4", "´" },
                    new string[] { "%B5", "µ" },
                    new string[] { "%B6", "¶" },
                    new string[] { "%B7", "·" },
                    new string[] { "%B8", "¸" },
                    new string[] { "%B9", "¹" },
                    new string[] { "%BA", "º" },
                    new string[] { "%BB", "»" },
                    new string[] { "%BC", "¼" },
                    new string[] { "%BD", "½" },
                    new string[] { "%BE", "¾" },
                    new string[] { "%BF", "¿" },
                    new string[] { "%C0", "À" },
                    new string[] { "%C1", "Á" },
                    new string[] { "%C2", "Â" },
                    new string[] { "%C3", "Ã" },
                    new string[] { "%C4", "Ä" },
                    new string[] { "%C5", "Å" },
                    new string[] { "%C6", "Æ" },
                    new string[] { "%C7", "Ç" },
                    new string[] { "%C8", "È" },
                    new string[] { "%C9", "É" },
                    new string[] { "%CA", "Ê" },
                    new string[] { "%CB", "Ë" },
                    new string[] { "%CC", "Ì" },
                    new string[] { "%CD", "Í" },
                    new string[] { "%CE", "Î" },
                    new string[] { "%CF", "Ï" },
                    new string[] { "%D0", "Ð" },
                    new string[] { "%D1", "Ñ" },
                    new string[] { "%D2", "Ò" },
                    new string[] { "%D3", "Ó" },
                    new string[] { "%D4", "Ô" },
                    new string[] { "%D5", "Õ" },
                    new string[] { "%D6", "Ö" },
                    new string[] { "%D8", "Ø" },
                    new string[] { "%D9", "Ù" },
                    new string[] { "%DA", "Ú" },
                    new string[] { "%DB", "Û" },
                    new string[] { "%DC", "Ü" },
                    new string[] { "%DD", "Ý" },
                    new string[] { "%DE", "Þ" },
                    new string[] { "%DF", "ß" },
                    new string[] { "%E0", "à" },
                    new string[] { "%E1", "á" },
                    new string[] { "%E2", "â" },
                    new string[] { "%E3", "ã" },
                    new string[] { "%E4", "ä" },
                    new string[] { "%E5", "å" },
                    new string[] { "%E6", "æ" },
                    new string[] { "%E7", "ç" },
                    new string[] { "%E8", "è" },
                    new string[] { "%E9", "é" },
                    new string[] { "%EA", "ê" },
                    new string[] { "%EB", "ë" },
                    new string[] { "%EC", "ì" },
                    new string[] { "%ED", "í" },
                    new string[] { "%EE", "î" },
                    new string[] { "%EF", "ï" },
                    new string[] { "%F0", "ð" },
                    new string[] { "%F1", "ñ" },
                    new string[] { "%F2", "ò" },
                    new string[] { "%F3", "ó" },
                    new string[] { "%F4", "ô" },
                    new string[] { "%F5", "õ" },
                    new string[] { "%F6", "ö" },
                    new string[] { "%F7", "÷" },
                    new string[] { "%F8", "ø" },
                    new string[] { "%F9", "ù" },
                    new string[] { "%FA", "ú" },
                    new string[] { "%FB", "û" },
                    new string[] { "%FC", "ü" },
                    new string[] { "%FD", "ý" },
                    new string[] { "%FE", "þ" },
                    new string[] { "%FF", "ÿ" }
                };
            }
        }

        public static string TextUrlDecode(string Value)
        {
            // Value must not be null, because Replace is called on it directly.
            string Ret = Value;
            // Creates the shared table on first use.
            CreateUrlTableConv();

            // Each pair is applied to the whole string in list order, so text produced by an
            // earlier pair can be decoded again by a later one: "%2541" turns into "%41" and then
            // into "A".
            foreach (string[] Replace in UrlTableConv)
            {
                Ret = Ret.Replace(Replace[0], Replace[1]);
            }

            // Collapses runs of spaces, such as those produced by the space codes.
            while (Ret.IndexOf("  ") > -1)
            {
                Ret = Ret.Replace("  ", " ");
            }

            // The decoded text then goes through NormalizeText, which strips accents and turns
            // quotes, "?" and "!" into spaces. "%E7" ends as "c" and "%22" as a space.
            return FormatterHlp.NormalizeText(Ret);
        }

        public static string TextUrlEncode(string Value)
        {
            string Ret = "";
            CreateUrlTableConv();

            // One pass over the text: each character takes the first "%" code the table gives it,
            // so the codes already written are not encoded again.
            foreach (char Letra in Value)
            {
                // Letters and digits are in the table as well, so they get encoded too: "Ab"
                // becomes "%41%62". Characters with no entry, such as a newline, are copied
                // unchanged.
                string[] Replace = UrlTableConv.Find(Item => Item[0][0] == '%' && Item[1] == Letra.ToString());
                Ret += (Replace != null ? Replace[0] : Letra.ToString());
            }

            // Consecutive encoded spaces are merged, so the output never contains two "%20" in a
            // row.
            while (Ret.IndexOf("%20%20") > -1)
            {
                Ret = Ret.Replace("%20%20", "%20");
            }

            return Ret;
        }

        public static string Centralize(string Value, int Spaces)
        {
            // Value must not be null. Text longer than Spaces is cut from the right.
            string Ret = Value;
            if (Ret.Length > Spaces)
            {
                Ret = Ret.Substring(0, Spaces);
            }
            else
            {
                int Len = Ret.Length;
                // Integer division puts the odd leftover space on the right: "abc" in 8 gets 2
                // spaces on each side and one more at the end, giving "  abc   ".
                int Metade = (Spaces - Len) / 2;

                Ret = new string(' ', Metade) + Ret + new string(' ', Metade);
                if (Ret.Length > Spaces)
                {
                    Ret = Ret.Substring(0, Spaces);
                }
                else
                {
                    Ret = Ret + new string(' ', Spaces - Ret.Length);
                }
            }
            return Ret;
        }

        /// <summary>
        /// Converte um System.DayOfWeek para um string em PT-BR
        /// </summary>
        public static string WeekDayText(DayOfWeek Day)
        {
            // An int cast to DayOfWeek outside 0 to 6 matches nothing and returns "".
            string RetDay = "";
            if (Day == System.DayOfWeek.Sunday)
            {
                RetDay = "DOMINGO";
            }
            else if (Day == System.DayOfWeek.Monday)
            {
                RetDay = "SEGUNDA";
            }
            else if (Day == System.DayOfWeek.Tuesday)
            {
                RetDay = "TERÇA";
            }
            else if (Day == System.DayOfWeek.Wednesday)
            {
                RetDay = "QUARTA";
            }
            else if (Day == System.DayOfWeek.Thursday)
            {
                RetDay = "QUINTA";
            }
            else if (Day == System.DayOfWeek.Friday)
            {
                RetDay = "SEXTA";
            }
            else if (Day == System.DayOfWeek.Saturday)
            {
                RetDay = "SÁBADO";
            }
            return RetDay;
        }

        /// <summary>
        /// Verifica se o valor presente em uma string é um número
        /// </summary>
        /// <param name="Value">Texto a ser analisado</param>
        /// <returns>Verdadeiro ou falso</returns>
        public static bool IsNumeric(string Value)
        {
            double RetNum;
            // Uses the current culture and the default number styles, so surrounding spaces, a
            // sign, thousands separators and an exponent such as "1e3" are accepted. Null returns
            // false.
            if (double.TryParse(Value, out RetNum))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Extrai número caso exista e caso não, extrai texto
        /// </summary>
        /// <param name="Value">Valor a ser extraído</param>
        public static string ExtractStringNumeric(string Value)
        {
            // Keeps only the ASCII digits 0-9, in order: "(12) 3-4" gives "1234". Null, empty or
            // digit-free text gives "".
            string Ret = "";
            if (!string.IsNullOrEmpty(Value))
            {
                var LimitsOk = new List<char>() {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};
                foreach (var Letter in Value)
                {
                    if (LimitsOk.Contains(Letter))
                        Ret += Letter.ToString();
                }
            }
            return Ret;
        }

        public static DataTable ConvertEnumToDataTable(string ColumnNameCod, string ColumnNameDesc, Type enumType)
        {
            DataTable Ret = new DataTable();
            // The description column comes first and the code column second, typed as the enum's
            // underlying integer type.
            Ret.Columns.Add(ColumnNameDesc, typeof(string));
            Ret.Columns.Add(ColumnNameCod, Enum.GetUnderlyingType(enumType));

            foreach (string Lin in Enum.GetNames(enumType))
            {
                // Underscores become spaces and the text "NULLVALUE" becomes "Selecionar". Rows
                // follow Enum.GetNames order, which is sorted by value, not by declaration.
                Ret.Rows.Add(Lin.Replace('_', ' ').Replace("NULLVALUE", "Selecionar"), Enum.Parse(enumType, Lin));
            }

            return Ret;
        }

        /// <summary>
        /// Converter DataTable para nullable
        /// </summary>
        /// <param name="TableInf">DataTable para converter</param>
        /// <returns>Retorna a mesma tabela de entrada convertida para Nullable e PkAutoIncrement ficará como False, e não esperará o banco gerar o próximo id</returns>
        public static DataTable ConvertDataTableNullable(DataTable TableInf)
        {
            if (TableInf != null)
            {
                // Changes the caller's table in place and returns the same instance; null returns
                // null. With AutoIncrement off, new rows need their keys set explicitly.
                foreach (DataColumn Col in TableInf.Columns)
                {
                    Col.AllowDBNull = true;
                    Col.ReadOnly = false;
                    Col.AutoIncrement = false;
                }
            }
            return TableInf;
        }

        /// <summary>
        /// Retorna a maior data com base em duas
        /// </summary>
        /// <param name="Date1"></param>
        /// <param name="Date2"></param>
        /// <returns></returns>
        public static DateTime GreaterDate(DateTime Date1, DateTime Date2)
        {
            // Starts from Date1, so equal dates return Date1. Comparison uses ticks only; the Kind
            // of each date is not considered.
            DateTime RetDate = Date1;
            if (Date2 > Date1)
            {
                RetDate = Date2;
            }
            return RetDate;
        }

        /// <summary>
        /// Retorna a menor data com base em duas
        /// </summary>
        /// <param name="Date1"></param>
        /// <param name="Date2"></param>
        /// <returns></returns>
        public static DateTime LessDate(DateTime Date1, DateTime Date2)
        {
            // On a tie Date1 is returned.
            DateTime RetDate = Date1;
            if (Date2 < Date1)
            {
                RetDate = Date2;
            }
            return RetDate;
        }

        /// <summary>
        /// Formatar numeração de cartão de crédito para debug
        /// </summary>
        /// <param name="CreditCardNumber">Numeração do cartão de crédito</param>
        public static string CreditCardMask(string CreditCardNumber)
        {
            // Filtrar possiveis erros de digitação do usuário
            CreditCardNumber = FormatterHlp.ExtractStringNumeric(CreditCardNumber);
            // Keeps the first six digits and four later ones, with stars between. For 16 digits
            // that gives 6 + 6 stars + the last 4. Longer numbers still show positions 13 to 16,
            // so the output is always 16 characters.
            if (!string.IsNullOrEmpty(CreditCardNumber) && CreditCardNumber.Length > 15)
            {
                return CreditCardNumber.Substring(0, 6) + "" + "******" + CreditCardNumber.Substring(12, 4);
            }
            else if (!string.IsNullOrEmpty(CreditCardNumber) && CreditCardNumber.Length == 15)
            {
                // Fifteen digits: five stars between the first six and the last four.
                return CreditCardNumber.Substring(0, 6) + "" + "*****" + CreditCardNumber.Substring(11, 4);
            }
            else if (!string.IsNullOrEmpty(CreditCardNumber) && CreditCardNumber.Length == 14)
            {
                return CreditCardNumber.Substring(0, 6) + "" + "****" + CreditCardNumber.Substring(10, 4);
            }
            else if (!string.IsNullOrEmpty(CreditCardNumber) && CreditCardNumber.Length == 13)
            {
                return CreditCardNumber.Substring(0, 6) + "" + "***" + CreditCardNumber.Substring(9, 4);
            }
            else
            {
                // Fewer than 13 digits, or none, gives "".
                return "";
            }
        }

        /// <summary>
        /// Junta colunas que estejam em um datatable em uma string estilo UNION para debug
        /// </summary>
        /// <param name="TableInf"></param>
        /// <param name="JoinChar"></param>
        /// <param name="JoinColumn"></param>
        public static string JoinText(DataTable TableInf, string JoinChar, string JoinColumn)
        {
            string Ret = "";
            if (TableInf != null && TableInf.Rows.Count > 0)
            {

                // Each value is followed by JoinChar. DBNull and null become "" through
                // Convert.ToString.
                foreach (DataRow Row in TableInf.Rows)
                {
                    Ret += System.Convert.ToString(Row[JoinColumn]) + JoinChar;
                }
                // Only one character is removed at the end, so a longer JoinChar such as ", "
                // leaves "a, b,".
                Ret = Ret.Substring(0, Ret.Length - 1);
            }
            return Ret;
        }

        /// <summary>
        /// Extrai o lado esquerdo de um texto
        /// </summary>
        /// <param name="Value">Texto base</param>
        /// <param name="Length">Comprimento à extrair</param>
        public static string LeftText(string Value, Int16 Length)
        {
            // Value must not be null. Text shorter than Length is returned whole.
            if (Value.Length <= Length)
            {
                return Value;
            }
            else
            {
                return Value.Substring(0, Length);
            }
        }

        /// <summary>
        /// Extrai o o lado direito de um texto
        /// </summary>
        /// <param name="Value">Texto base</param>
        /// <param name="Length">Comprimento à extrair</param>
        public static string RightText(string Value, Int16 Length)
        {
            // Value must not be null. It keeps the last Length characters: ("12345678", 4) gives
            // "5678".
            if (Value.Length <= Length)
            {
                return Value;
            }
            else
            {
                return Value.Substring(Value.Length - Length, Length);
            }
        }

        /// <summary>
        /// Retorna o próprio valor caso não seja nulo ou string vazia, caso contrário retorna o valor indicado convertido
        /// </summary>
        /// <param name="Value">Valor base</param>
        /// <param name="ValueIfNull">Valor alternativo</param>
        public static T Coalesce<T>(object Value, T ValueIfNull) // Zero (int) , String.Empty (string)
        {
            // A value whose Convert.ToString text is empty also counts as missing, so "" gives
            // ValueIfNull just as null and DBNull do.
            object Ret = Value;
            //'Se o valor for nulo retorna a exceção ou o valor informado
            if ((Value == null) || (Value.GetType().Equals(typeof(System.DBNull))) || (string.IsNullOrEmpty(System.Convert.ToString(Value))))
            {
                Ret = ValueIfNull;
            }
            //'Converte o tipo de acordo com o tipo enviado ou onde será definido o valor resultante
            else
            {
                // The value becomes a float when T is decimal or the value is float, double or decimal
                // (the money columns); the final cast then needs T to be float, or it throws
                // InvalidCastException.
                if (typeof(T).Equals(typeof(System.Decimal)) || Value.GetType().Equals(typeof(System.Single)) || Value.GetType().Equals(typeof(System.Double)) || Value.GetType().Equals(typeof(System.Decimal)))
                {
                    Ret = System.Convert.ToSingle(Value);
                }
                else if (typeof(T).Equals(typeof(System.Int32)))
                {
                    Ret = System.Convert.ToInt32(Value);
                }
                else if (typeof(T).Equals(typeof(System.Int16)))
                {
                    Ret = System.Convert.ToInt16(Value);
                }
                else if (typeof(T).Equals(typeof(System.DateTime)))
                {
                    Ret = System.Convert.ToDateTime(Value);
                }
                else if (typeof(T).Equals(typeof(System.Boolean)))
                {
                    // The value goes through Int16 first, so 0 gives false and any non-zero number
                    // gives true. A text such as "True" throws FormatException.
                    Ret = System.Convert.ToBoolean((System.Int16)System.Convert.ToInt16(Value));
                }
            }
            // For any other T the value is unboxed as it is, so its runtime type must already be
            // T: an int value with T string throws InvalidCastException.
            return (T)Ret;
        }

        public static void CreateAnimatedGif(string[] InputImgNames, string OutputGifName)
        {
            MemoryStream Data = null;
            BinaryReader Reader = null;
            BinaryWriter Writer = null;
            try
            {
                byte[] Seg1 = { 0x21, 0xFF, 0x0B, // marks the beginning of the application extension block
                                0x4E, 0x45, 0x54, 0x53, 0x43, 0x41, 0x50, 0x45, 0x32, 0x2E, 0x30, // NETSCAPE2.0
                                0x03, 0x01, 0x00, 0x00, 0x00};
                // Two bytes written into every frame at offsets 785 and 786 below.
                byte[] Seg2 = { 0xAF, 0x00 };

                Data = new MemoryStream();
                Reader = new BinaryReader(Data);
                // FileMode.Create replaces any existing file at the output path.
                Writer = new BinaryWriter(new FileStream(OutputGifName, FileMode.Create));

                // Each input image is re-encoded as GIF, and fixed byte offsets are read from the
                // encoded bytes. Every frame must therefore be at least 800 bytes long and encode
                // with the same layout as the first.
                Image oImg1 = Image.FromFile(InputImgNames[0]);
                oImg1.Save(Data, ImageFormat.Gif);
                byte[] ImgBytes = Data.ToArray();
                // The mask 0x78 keeps bits 3 to 6 of byte 10 and clears bit 7 and bits 0 to 2.
                ImgBytes[10] = (byte)(ImgBytes[10] & 0x78); // mask to make sure the remainder are zeros
                // The first 13 bytes are written once, as the header of the whole output file.
                Writer.Write(ImgBytes, 0, 13);
                // Seg1 follows the header once, before any frame data.
                Writer.Write(Seg1);

                ImgBytes[785] = Seg2[0];
                ImgBytes[786] = Seg2[1];
                // OR with 0x87 sets bit 7 and bits 0 to 2 of byte 798.
                ImgBytes[798] = (byte)(ImgBytes[798] | 0x87);
                // Each frame is written reordered: 18 bytes from 781, then 768 bytes from 13, then
                // everything from 799 except the last byte.
                Writer.Write(ImgBytes, 781, 18);
                Writer.Write(ImgBytes, 13, 768);
                Writer.Write(ImgBytes, 799, ImgBytes.Length - 800);

                // go thru for more images 
                for (int i = 1; i < InputImgNames.Length; i++)
                {
                    // The same memory stream is reused, and SetLength(0) empties it so the next
                    // frame is not appended to the previous one.
                    Data.SetLength(0);
                    using (Image oImg = Image.FromFile(InputImgNames[i]))
                    {
                        oImg.Save(Data, ImageFormat.Gif);
                        ImgBytes = Data.ToArray();
                        // Every later frame gets the same two patched bytes and the same bit
                        // changes as the first.
                        ImgBytes[785] = Seg2[0];
                        ImgBytes[786] = Seg2[1];
                        ImgBytes[798] = (byte)(ImgBytes[798] | 0x87);
                        Writer.Write(ImgBytes, 781, 18);
                        Writer.Write(ImgBytes, 13, 768);
                        Writer.Write(ImgBytes, 799, ImgBytes.Length - 800);

                        oImg.Dispose();
                    }

                }
                // write GIF Trailer 0x3B
                Writer.Write(ImgBytes[ImgBytes.Length - 1]);
                // The writer is closed here, and the finally block disposes it again along with
                // the memory stream, so the file handle is released even when a frame fails.
                Writer.Close();
                oImg1.Dispose();
            }
            finally
            {
                if (Data != null)
                    Data.Dispose();
                Data = null;
                if (Reader != null)
                    Reader.Dispose();
                Reader = null;
                if (Writer != null)
                    Writer.Dispose();
                Writer = null;
            }
        }

        public static string ExtractDateTimeFromAudit(string Audit, bool UseTime = true)
        {
            // The first "/" must have two characters before it, such as a two-digit day, or
            // Substring throws. With no "/" at all, PosIni is -1 and Substring also throws.
            int PosIni = Audit.IndexOf('/');
            // Any ":" anywhere in the text selects the 19-character "dd/MM/yyyy HH:mm:ss" slice;
            // otherwise only the 10-character date is taken.
            if (Audit.Contains(":") & UseTime)
            {
                return Audit.Substring(PosIni - 2, 19);
            }
            else
            {
                return Audit.Substring(PosIni - 2, 10);
            }
        }

        public static string GetEnumDescription(Enum Value)
        {
            DescriptionAttribute[] Attributes = null;
            try
            {
                // Reflection looks up the field named by ToString. A value that is not one named
                // member, such as a combined flags value, has no such field, and the call throws
                // NullReferenceException.
                Attributes = (DescriptionAttribute[])Value.GetType().GetField(Value.ToString())
                                                                   .GetCustomAttributes(typeof(DescriptionAttribute), false);
                // The first DescriptionAttribute wins. Without one, the member name is returned.
                if (Attributes != null && Attributes.Any())
                {
                    return Attributes.First().Description;
                }
                return Value.ToString();
            }
            finally
            {
                Attributes = null;
            }
        }

        public static DataTable ConvertExceltoDatatable(string ExcelFilePath, string SheetName = "")
        {
            using (DataSet DataRet = new DataSet())
            {
                // OLE DB connection with the ACE provider. HDR=YES makes the first sheet row the
                // column names.
                OleDbConnectionStringBuilder ConnBuilder = new OleDbConnectionStringBuilder();
                ConnBuilder.Provider = "Microsoft.ACE.OLEDB.12.0";
                ConnBuilder.DataSource = ExcelFilePath ?? "";
                ConnBuilder["Extended Properties"] = "Excel 12.0;HDR=YES;";
                using (OleDbConnection Conn = new OleDbConnection(ConnBuilder.ConnectionString))
                {
                    // With no sheet name, the connection is opened and the first table name from
                    // the schema is used. Any failure there falls back to "sheet1".
                    if (string.IsNullOrEmpty(SheetName))
                    {
                        try
                        {
                            Conn.Open();
                            SheetName = Conn.GetSchema("Tables").Rows[0]["TABLE_NAME"]?.ToString() ?? "";
                        }
                        catch
                        {
                            SheetName = "sheet1";
                        }
                    }
                    // "]" is removed from the name so it cannot close the bracketed identifier
                    // early. Fill opens the connection itself if it is still closed.
                    using (OleDbDataAdapter Cmd = new OleDbDataAdapter("SELECT * FROM [" + SheetName.Replace("]", "") + "]", Conn))
                    {
                        Cmd.Fill(DataRet);
                        // Copy gives a table that stays usable after the DataSet and the
                        // connection are disposed.
                        return DataRet.Tables[0].Copy();
                    }
                }
            }
        }

        public static string CharStringReplace(string Value, int Index, char Letter)
        {
            // Index must be inside Value, or the indexer throws.
            StringBuilder Sb = new StringBuilder(Value);
            Sb[Index] = Letter;
            return Sb.ToString();
        }

        public static string MaskText(string Value, int Factor = 2)
        {
            string Ret = Value;
            int Loop = Value.Length;

            // Factor must be 1 to 4, and 4 replaces every character with "*", keeping the length.
            if (Factor < 1 || Factor > 4)
            {
                throw new InvalidExpressionException("MaskText with Factor don't between 1 and 3");
            }

            if (Factor != 4)
            {
                // Integer division first, then Factor: length 10 with Factor 2 gives (10 / 4) * 2
                // = 4. Text shorter than 4 characters gives 0.
                var ValCalc = Value.Length / 4;
                ValCalc = ValCalc * Factor;
                if (ValCalc > Loop)
                {
                    ValCalc = Loop;
                }

                Loop = ValCalc;
                Random rndNum = new Random();
                StringBuilder sb = new StringBuilder(Value);
                try
                {
                    int RndNum = 0;
                    // The loop runs Loop + 1 times, so length 10 and Factor 2 aim for 5 stars.
                    // Text shorter than 4 characters still gets one.
                    for (int i = 0; i <= Loop; i++)
                    {
                        for (int x = 0; x < Value.Length; x++)
                        {
                            // Each round tries up to Value.Length random positions for one not yet
                            // starred and gives up if it finds none. The star count is therefore
                            // at most Loop + 1 and can be lower, and positions change from call to
                            // call.
                            RndNum = rndNum.Next(0, Value.Length);
                            if (sb[RndNum] != '*')
                            {
                                sb[RndNum] = '*';
                                break;
                            }
                        }
                    }
                    Ret = sb.ToString();
                }
                finally
                {
                    sb = null;
                    rndNum = null;
                }
            }
            else
            {
                Ret = new string('*', Loop);
            }
            return Ret;
        }

        public static string MaskEmail(string Email, int Factor = 2)
        {
            string Ret = Email;
            var PosArroba = Email.IndexOf("@");
            if (PosArroba > 0)
            {
                var UserName = Email.Substring(0, PosArroba);
                var Server = Email.Substring(PosArroba + 1);
                Ret = FormatterHlp.MaskText(UserName, Factor) + "@" + Server;
            }
            return Ret;
        }

        public static string MaskPhone(string Phone, int Factor = 2)
        {
            string Ret = Phone;
            // Everything up to the first ")" is kept, and the rest is trimmed, masked and rejoined
            // with one space. Dashes in the number can be starred too. Text without ")" comes back
            // unchanged.
            var PosParr = Phone.IndexOf(")");
            if (PosParr > 0)
            {
                var Number = Phone.Substring(PosParr + 1).Trim();
                Ret = Phone.Substring(0, PosParr + 1) + " " + FormatterHlp.MaskText(Number, Factor);
            }
            return Ret;
        }

        public static string CardBrand(string CardNumber, out int CardBrandId)
        {
            // Only digits are tested, so spaces and dashes in the input do not matter.
            CardNumber = ExtractStringNumeric(CardNumber);
            Regex VisaRegex = new Regex("^4[0-9]{12}(?:[0-9]{3})?$");
            Regex MastercardRegex = new Regex("^5[1-5][0-9]{14}$");
            Regex AmexRegex = new Regex("^3[47][0-9]{13}$");
            Regex DinersRegex = new Regex("^3(?:0[0-5]|[68][0-9])[0-9]{11}$");
            Regex RegexElo = new Regex("^(?:636368|438935|504175|451416|636297|5067|4576|4011)\\d{10,13}$");
            Regex RegexHipercard = new Regex("^3841[0-9]{15}$");
            Regex RegexAura = new Regex("^(5078|5041|5090|5067|4576|3841)(?:[0-9]{12}|[0-9]{14,15})$");

            // Patterns are tried in order and the first match wins. A 13- or 16-digit number
            // starting with 4 matches this first pattern, even when its prefix is in a later list
            // such as "4011".
            if (VisaRegex.IsMatch(CardNumber))
            {
                CardBrandId = 1;
                return "VISA";
            }
            else if (MastercardRegex.IsMatch(CardNumber))
            {
                CardBrandId = 2;
                return "MASTERCARD";
            }
            else if (AmexRegex.IsMatch(CardNumber))
            {
                CardBrandId = 4;
                return "AMEX";
            }
            else if (DinersRegex.IsMatch(CardNumber))
            {
                CardBrandId = 9;
                return "DINERS CLUB";
            }
            else if (RegexElo.IsMatch(CardNumber))
            {
                CardBrandId = 3;
                return "ELO";
            }
            else if (RegexHipercard.IsMatch(CardNumber))
            {
                CardBrandId = 6;
                return "HIPERCARD";
            }
            else if (RegexAura.IsMatch(CardNumber))
            {
                CardBrandId = 5;
                return "AURA";
            }
            else
            {
                // Anything no pattern matches, including empty or non-numeric text, gets id 10 and
                // this last name.
                CardBrandId = 10;
                return "DISCOVER";
            }
        }


        /// <summary>
        /// Calcula um hash md5 da string informada
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string CalculateMD5Hash(string Value)
        {
            // ASCII encoding turns non-ASCII characters into "?" before hashing, so accented text
            // hashes the same as its "?" form.
            byte[] bvalue = Encoding.ASCII.GetBytes(Value);
            byte[] hash = MD5.Create().ComputeHash(bvalue);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // "x2" gives two lowercase hex digits per byte, so the result is always 32
                // characters.
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        public static DataTable ConvertEnumToDataTable(Type EnumType)
        {
            DataTable Ret = new DataTable();
            // Fixed column names, and unlike the other overload the NULLVALUE name is not
            // replaced.
            Ret.Columns.Add("Description", typeof(string));
            Ret.Columns.Add("Value", Enum.GetUnderlyingType(EnumType));

            foreach (string line in Enum.GetNames(EnumType))
            {
                Ret.Rows.Add(line.Replace('_', ' '), Enum.Parse(EnumType, line));
            }

            return Ret;
        }

        public static DateTime ConvertDateUCT_PtBR(long unixTimeStamp)
        {
            // This is a Windows time-zone identifier. If the system has no zone with this id,
            // TimeZoneNotFoundException is thrown.
            TimeZoneInfo INDIAN_ZONE = TimeZoneInfo.FindSystemTimeZoneById("E. South America Standard Time");
            
            DateTime BASE = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Seconds become ticks counted from the Unix epoch in UTC: 86400 lands exactly one day
            // after the epoch. Very large values overflow the tick range and throw.
            long base_value = unixTimeStamp * TimeSpan.TicksPerSecond;
            DateTimeOffset dt2 = new DateTimeOffset(BASE.Ticks + base_value, TimeSpan.Zero);

            // The UTC instant is shifted to the zone's local time, using whatever offset rules the
            // system holds for that date.
            return TimeZoneInfo.ConvertTimeFromUtc(dt2.UtcDateTime, INDIAN_ZONE);
        }

        /// <summary>
        /// Retorna o maior número com base em dois
        /// </summary>
        /// <param name="Number1"></param>
        /// <param name="Number2"></param>
        /// <returns></returns>
        public static int GreaterNumber(int Number1, int Number2)
        {
            // On a tie Number1 is returned.
            int RetNumber = Number1;
            if (Number2 > Number1)
            {
                RetNumber = Number2;
            }
            return RetNumber;
        }

        /// <summary>
        /// Retorna o menor número com base em dois
        /// </summary>
        /// <param name="Number1"></param>
        /// <param name="Number2"></param>
        /// <returns></returns>
        public static int LessNumber(int Number1, int Number2)
        {
            // On a tie Number1 is returned.
            int RetNumber = Number1;
            if (Number2 < Number1)
            {
                RetNumber = Number2;
            }
            return RetNumber;
        }

    }

}
