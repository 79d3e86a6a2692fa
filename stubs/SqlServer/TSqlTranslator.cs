// Part of the SQL Server stand-in (see TdsServer.cs): rewrites the T-SQL shapes the suite sends
// into MariaDB SQL, run with sql_mode MSSQL so that [bracket] names stand. Only these shapes:
//   SET TRANSACTION ISOLATION LEVEL ...; SET DEADLOCK_PRIORITY ...; SET NOCOUNT ...  -> dropped
//   SET LOCK_TIMEOUT ms                       -> SET SESSION innodb_lock_wait_timeout = s
//   EXEC[UTE] [s].[p] a, @x OUTPUT            -> CALL [s].[p](a, @x), NULL for left-out arguments
//   SELECT TOP n / TOP (n) ...                -> SELECT ... LIMIT n
//   ISNULL(a, b) -> IFNULL(a, b); GETDATE() -> NOW(3); SCOPE_IDENTITY(), @@IDENTITY -> LAST_INSERT_ID()
//   LEN(x) -> CHAR_LENGTH(RTRIM(x))
//   CONVERT(type, x[, style])                 -> CAST(x AS type)
//   x COLLATE name, WITH (NOLOCK)             -> dropped (MariaDB's collation is already CI/AI); a
//                                                 case-sensitive one (*_CS_AS) -> COLLATE utf8mb4_bin
//   IF [NOT] EXISTS (q) statement             -> BEGIN NOT ATOMIC IF [NOT] EXISTS (q) THEN statement; END IF; END
//   #name, [#name]                            -> [tempdb].[name] (CREATE TABLE #x -> CREATE TEMPORARY TABLE)
//   IF OBJECT_ID('tempdb..#x') IS NULL CREATE TABLE #x / IS NOT NULL DROP TABLE #x -> IF [NOT] EXISTS forms
// The search text a *_pesquisar procedure returns is run through the same rewrites.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Gestor.Stubs.SqlServer
{
    public static class TSqlTranslator
    {
        private const RegexOptions I = RegexOptions.IgnoreCase;
        private const string KEYWORD = @"(?<![\w\[\.@#])";

        public static string Translate(string TSql, Func<string, string, int> CountParameters)
        {
            string s = Regex.Replace(TSql, @"IF\s+OBJECT_ID\s*\(\s*N?'tempdb\.\.#(\w+)'\s*\)\s+IS\s+NULL\s+CREATE\s+TABLE\s+\[?#\w+\]?", "CREATE TEMPORARY TABLE IF NOT EXISTS [tempdb].[$1]", I);
            s = Regex.Replace(s, @"IF\s+OBJECT_ID\s*\(\s*N?'tempdb\.\.#(\w+)'\s*\)\s+IS\s+NOT\s+NULL\s+DROP\s+TABLE\s+\[?#\w+\]?", "DROP TEMPORARY TABLE IF EXISTS [tempdb].[$1]", I);

            List<string> Literals;
            s = Mask(s, out Literals);

            s = Regex.Replace(s, KEYWORD + @"SET\s+TRANSACTION\s+ISOLATION\s+LEVEL\s+(READ\s+UNCOMMITTED|READ\s+COMMITTED|REPEATABLE\s+READ|SERIALIZABLE|SNAPSHOT)\s*;?", "", I);
            s = Regex.Replace(s, KEYWORD + @"SET\s+(DEADLOCK_PRIORITY\s+\w+|NOCOUNT\s+(ON|OFF))\s*;?", "", I);
            s = Regex.Replace(s, KEYWORD + @"SET\s+LOCK_TIMEOUT\s+(-?\d+)", m =>
            {
                long Ms = long.Parse(m.Groups[1].Value);
                return "SET SESSION innodb_lock_wait_timeout = " + (Ms < 0 ? 1073741824 : Math.Max(1, Ms / 1000));
            }, I);
            s = Regex.Replace(s, @"\s*WITH\s*\(\s*NOLOCK\s*\)", "", I);
            s = Regex.Replace(s, @"\s+COLLATE\s+\w+_CS_AS\w*", " COLLATE utf8mb4_bin", I);
            s = Regex.Replace(s, @"\s+COLLATE\s+(?!utf8mb4_bin)\w+", "", I);
            s = Regex.Replace(s, KEYWORD + @"GETDATE\s*\(\s*\)", "NOW(3)", I);
            s = Regex.Replace(s, KEYWORD + @"SCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", "LAST_INSERT_ID()", I);
            s = Regex.Replace(s, KEYWORD + @"ISNULL\s*\(", "IFNULL(", I);
            s = ReplaceCalls(s, KEYWORD + @"LEN\s*\(", (Head, Args, Rest) => "CHAR_LENGTH(RTRIM(" + Args + "))");
            s = Regex.Replace(s, KEYWORD + @"CREATE\s+TABLE\s+(\[#(\w+)\]|#(\w+))", m => "CREATE TEMPORARY TABLE [tempdb].[" + m.Groups[2].Value + m.Groups[3].Value + "]", I);
            s = Regex.Replace(s, @"\[#(\w+)\]|(?<![\w\]])#(\w+)", m => "[tempdb].[" + m.Groups[1].Value + m.Groups[2].Value + "]");

            s = ReplaceCalls(s, KEYWORD + @"CONVERT\s*\(", (Head, Args, Rest) =>
            {
                List<string> Parts = SplitTopLevel(Args);
                return "CAST(" + Parts[1].Trim() + " AS " + MapType(Parts[0]) + ")";
            });
            s = IfExists(s);
            s = Exec(s, CountParameters);
            s = Top(s);
            return Unmask(s, Literals);
        }

        /// <summary>
        /// Replaces string literals with markers (so that no rewrite looks inside them) and drops
        /// "--" comments.
        /// </summary>
        private static string Mask(string s, out List<string> Literals)
        {
            Literals = new List<string>();
            StringBuilder Output = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'')
                {
                    int j = i + 1;
                    while (j < s.Length && !(s[j] == '\'' && (j + 1 >= s.Length || s[j + 1] != '\''))) j += s[j] == '\'' ? 2 : 1;
                    Literals.Add(s.Substring(i, Math.Min(j + 1, s.Length) - i));
                    Output.Append('\u0001').Append(Literals.Count - 1).Append('\u0002');
                    i = j;
                }
                else if (s[i] == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    Output.Append('\n');
                }
                else Output.Append(s[i]);
            }
            return Output.ToString();
        }

        private static string Unmask(string s, List<string> Literals)
        {
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => Literals[int.Parse(m.Groups[1].Value)]);
        }

        private static int MatchParen(string s, int Open)
        {
            int Depth = 0;
            for (int i = Open; i < s.Length; i++)
            {
                if (s[i] == '(') Depth++;
                else if (s[i] == ')' && --Depth == 0) return i;
            }
            throw new NotSupportedException("Unbalanced parentheses in: " + s);
        }

        /// <summary>
        /// End of the statement that goes on at From: the first ';' or unmatched ')' at its
        /// level, or the end of the text.
        /// </summary>
        private static int StatementEnd(string s, int From)
        {
            int Depth = 0;
            for (int i = From; i < s.Length; i++)
            {
                if (s[i] == '(') Depth++;
                else if (s[i] == ')' && --Depth < 0) return i;
                else if (s[i] == ';' && Depth == 0) return i;
            }
            return s.Length;
        }

        private static List<string> SplitTopLevel(string s)
        {
            List<string> Parts = new List<string>();
            int Depth = 0, Start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(') Depth++;
                else if (s[i] == ')') Depth--;
                else if (s[i] == ',' && Depth == 0) { Parts.Add(s.Substring(Start, i - Start)); Start = i + 1; }
            }
            Parts.Add(s.Substring(Start));
            return Parts;
        }

        /// <summary>
        /// Rewrites each call NAME( args ) matched by Pattern, innermost (rightmost) first.
        /// </summary>
        private static string ReplaceCalls(string s, string Pattern, Func<string, string, string, string> Rewrite)
        {
            Match m;
            while ((m = Regex.Matches(s, Pattern, I).Cast<Match>().LastOrDefault()) != null)
            {
                int Open = m.Index + m.Length - 1;
                int Close = MatchParen(s, Open);
                s = s.Substring(0, m.Index) + Rewrite(m.Value, s.Substring(Open + 1, Close - Open - 1), s.Substring(Close + 1)) + s.Substring(Close + 1);
            }
            return s;
        }

        private static string MapType(string TSqlType)
        {
            Match m = Regex.Match(TSqlType.Trim(), @"^(\w+)\s*(\(.*\))?$");
            string Name = m.Groups[1].Value.ToUpperInvariant();
            string Size = m.Groups[2].Value;
            switch (Name)
            {
                case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "TEXT": case "NTEXT": return "CHAR";
                case "INT": case "BIGINT": case "SMALLINT": case "TINYINT": return "SIGNED";
                case "BIT": return "UNSIGNED";
                case "NUMERIC": case "DECIMAL": return "DECIMAL" + (Size.Length > 0 ? Size : "(18,0)");
                case "MONEY": return "DECIMAL(19,4)";
                case "FLOAT": case "REAL": return "DOUBLE";
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": return "DATETIME(3)";
                default: return Name + Size;
            }
        }

        private static string IfExists(string s)
        {
            Match m;
            int Limit = s.Length;
            // The rewritten text holds IF [NOT] EXISTS again, so only matches left of it count.
            while ((m = Regex.Matches(s, KEYWORD + @"IF\s+(NOT\s+)?EXISTS\s*\(", I).Cast<Match>().LastOrDefault(x => x.Index < Limit)) != null)
            {
                Limit = m.Index;
                int Close = MatchParen(s, m.Index + m.Length - 1);
                int End = StatementEnd(s, Close + 1);
                string Condition = s.Substring(m.Index + 2, Close + 1 - m.Index - 2).Trim();
                string Body = s.Substring(Close + 1, End - Close - 1).Trim();
                s = s.Substring(0, m.Index) + "BEGIN NOT ATOMIC IF " + Condition + " THEN " + Body + "; END IF; END" + s.Substring(End);
            }
            return s;
        }

        private static string Exec(string s, Func<string, string, int> CountParameters)
        {
            Match m;
            string Name = @"(\[[^\]]+\]|\w+)";
            while ((m = Regex.Matches(s, KEYWORD + @"EXEC(UTE)?\s+(?<name>" + Name + @"(\s*\.\s*" + Name + @")*)", I).Cast<Match>().LastOrDefault()) != null)
            {
                int End = StatementEnd(s, m.Index + m.Length);
                string ArgText = s.Substring(m.Index + m.Length, End - m.Index - m.Length);
                List<string> Args = ArgText.Trim().Length == 0 ? new List<string>() : SplitTopLevel(ArgText).Select(a => Regex.Replace(a.Trim(), @"\s+OUT(PUT)?$", "", I)).ToList();
                if (Args.Any(a => Regex.IsMatch(a, @"^@\w+\s*=")))
                    throw new NotSupportedException("EXEC with named arguments is not translated: " + m.Value);

                string[] Parts = Regex.Matches(m.Groups["name"].Value, Name).Cast<Match>().Select(p => p.Value.Trim('[', ']')).ToArray();
                if (Parts.Length >= 2)
                {
                    int Count = CountParameters(Parts[Parts.Length - 2], Parts[Parts.Length - 1]);
                    while (Args.Count < Count) Args.Add("NULL");
                }
                s = s.Substring(0, m.Index) + "CALL " + m.Groups["name"].Value + "(" + string.Join(", ", Args) + ")" + s.Substring(End);
            }
            return s;
        }

        private static string Top(string s)
        {
            Match m;
            while ((m = Regex.Matches(s, KEYWORD + @"TOP\s*(\(\s*(\d+)\s*\)|(\d+))\s*", I).Cast<Match>().LastOrDefault()) != null)
            {
                string Rows = m.Groups[2].Value + m.Groups[3].Value;
                s = s.Substring(0, m.Index) + s.Substring(m.Index + m.Length);
                int End = StatementEnd(s, m.Index);
                s = s.Substring(0, End).TrimEnd() + " LIMIT " + Rows + s.Substring(End);
            }
            return s;
        }
    }
}
