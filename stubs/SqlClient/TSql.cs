// Stands in for SQL Server's T-SQL reading inside System.Data.SqlClient, written over MySqlConnector
// against MariaDB (sql_mode MSSQL): rewrites only what MariaDB lacks (statements run together
// without ';', TOP n, CONVERT, DATEADD, ISNULL, LEN, GETDATE, bare column names that MariaDB
// reserves) when a command runs.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        static readonly Regex Quoted = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]");
        static readonly Regex Hidden = new Regex("\u0001(\\d+)\u0002");
        static readonly Regex Token = new Regex(@"[();]|\w+");
        static readonly Regex Top = new Regex(@"\bselect\s+(distinct\s+)?top\s*\(?\s*(\d+)\s*\)?\s*", I);
        static readonly Regex Func = new Regex(@"\b(convert|dateadd|isnull|len)\s*\(", I);
        static readonly Regex GetDate = new Regex(@"\bgetdate\s*\(\s*\)", I);
        static readonly Regex Reserved = new Regex(@"(?<![@\w])(inout|float4|release)\b", I); // column names MariaDB reserves
        static readonly Regex TypeName = new Regex(@"^(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?$");

        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            var lits = new List<string>(); // '..' literals and [..] names are set aside while rewriting
            string s = Quoted.Replace(sql, m => { lits.Add(m.Value); return "\u0001" + (lits.Count - 1) + "\u0002"; });
            s = Separate(s);
            for (Match m; (m = Top.Match(s)).Success; )
            {
                int from = m.Index + m.Length, end = StatementEnd(s, from);
                s = s.Substring(0, m.Index) + "select " + m.Groups[1].Value + s.Substring(from, end - from).TrimEnd()
                    + " limit " + m.Groups[2].Value + s.Substring(end);
            }
            for (Match m = Func.Match(s); m.Success; m = Func.Match(s, m.Index + 1))
            {
                int open = m.Index + m.Length, close = StatementEnd(s, open);
                string r = close < s.Length && s[close] == ')' ? Function(m.Groups[1].Value.ToLowerInvariant(), s.Substring(open, close - open), lits) : null;
                if (r != null) s = s.Substring(0, m.Index) + r + s.Substring(close + 1);
            }
            s = Reserved.Replace(GetDate.Replace(s, "NOW()"), "[$1]");
            return Hidden.Replace(s, m => lits[int.Parse(m.Groups[1].Value)]);
        }

        // SQL Server runs "delete ... delete ..." as two statements; MariaDB needs the ';'.
        static string Separate(string s)
        {
            // Only an insert, update or delete at depth 0 after a select, insert, update or delete
            // gets the ';'. A statement that starts with another word, such as set, is never split
            // from what follows, unlike in SQL Server.
            var sb = new StringBuilder();
            int depth = 0, last = 0;
            string first = null;
            foreach (Match t in Token.Matches(s))
            {
                string w = t.Value.ToLowerInvariant();
                if (w == "(") depth++;
                else if (w == ")") depth--;
                else if (w == ";") first = null;
                else if (depth == 0 && first == null) first = w;
                else if (depth == 0 && (w == "insert" || w == "update" || w == "delete") && (first == "select" || first == "insert" || first == "update" || first == "delete"))
                {
                    sb.Append(s, last, t.Index - last).Append("; ");
                    last = t.Index;
                    first = w;
                }
            }
            return sb.Append(s, last, s.Length - last).ToString();
        }

        // Index of the ')' closing the enclosing parenthesis, of a top-level ';', or the end.
        static int StatementEnd(string s, int i)
        {
            for (int depth = 0; i < s.Length; i++)
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && depth-- == 0) return i;
                else if (s[i] == ';' && depth == 0) return i;
            return s.Length;
        }

        static List<string> Args(string body)
        {
            var args = new List<string>();
            int depth = 0, last = 0;
            for (int i = 0; i < body.Length; i++)
                if (body[i] == '(') depth++;
                else if (body[i] == ')') depth--;
                else if (body[i] == ',' && depth == 0) { args.Add(body.Substring(last, i - last).Trim()); last = i + 1; }
            args.Add(body.Substring(last).Trim());
            return args;
        }

        static string Function(string name, string body, List<string> lits)
        {
            List<string> a = Args(body);
            if (name == "isnull") return "IFNULL(" + body + ")";
            if (name == "len") return "CHAR_LENGTH(RTRIM(" + body + "))"; // LEN ignores trailing blanks
            if (name == "dateadd" && a.Count == 3)
            {
                string unit;
                switch (a[0].ToLowerInvariant())
                {
                    // Only day, month and year are mapped. Any other datepart that SQL Server
                    // accepts, such as week or hour, makes this return null, and the DATEADD call
                    // is left unchanged.
                    case "d": case "dd": case "day": unit = "DAY"; break;
                    case "m": case "mm": case "month": unit = "MONTH"; break;
                    case "yy": case "yyyy": case "year": unit = "YEAR"; break;
                    default: return null;
                }
                // A date literal is written yyyy-MM-dd (with HH:mm:ss when it has a time of day), so the
                // result compares with the yyyy-MM-dd text columns as SQL Server's datetime would.
                string date = a[2];
                Match lit = Hidden.Match(date);
                DateTime d;
                if (lit.Success && lit.Value == date)
                {
                    string text = lits[int.Parse(lit.Groups[1].Value)];
                    text = text.Substring(1, text.Length - 2).Replace("''", "'");
                    if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                        || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                        date = "'" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss") + "'";
                }
                return "DATE_ADD(" + date + ", INTERVAL " + a[1] + " " + unit + ")";
            }
            if (name != "convert" || a.Count < 2) return null;
            Match t = TypeName.Match(a[0]);
            if (!t.Success) return null;
            string len = t.Groups[2].Value, x = a[1];
            switch (t.Groups[1].Value.ToLowerInvariant())
            {
                case "decimal": case "numeric":
                    return "CAST(" + x + " AS DECIMAL(" + (len == "" ? "18" : len) + "," + (t.Groups[3].Value == "" ? "0" : t.Groups[3].Value) + "))";
                case "money": return "CAST(" + x + " AS DECIMAL(19,4))";
                case "int": case "bigint": return "CAST(" + x + " AS SIGNED)";
                case "datetime": return "CAST(" + x + " AS DATETIME)";
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
                    // Only styles 120, 20 and 23 are applied; any other style is dropped, whereas
                    // SQL Server formats by it, for example 112 gives yyyymmdd.
                    string style = a.Count > 2 ? a[2] : "";
                    if (style == "120" || style == "20") x = "DATE_FORMAT(" + x + ", '%Y-%m-%d %H:%i:%s')";
                    else if (style == "23") x = "DATE_FORMAT(" + x + ", '%Y-%m-%d')";
                    return "CAST(" + x + " AS CHAR" + (len == "" ? "" : "(" + len + ")") + ")";
            }
            return null;
        }
    }
}
