// Stand-in for SQL Server's T-SQL dialect: the least rewriting of the application's statements that
// PostgreSQL needs (TOP n, [name], N'..', Convert/CAST types, @@IDENTITY, DELETE without FROM, table
// hints, SET options, Exec). Functions, operators and views (isnull, getdate, dbo.getFarsiDate,
// sysobjects, +) live in PostgreSQL (compat.sql) instead.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>
    /// Turns T-SQL text into PostgreSQL text over the token list from Tok. Split cuts a batch into
    /// statements, ParseExec recognises Exec calls and rewrites their argument expressions, and
    /// Rewrite edits tokens in place, with pre holding text to insert before a token index. Other
    /// T-SQL syntax reaches PostgreSQL unchanged.
    /// </summary>
    static class TSql
    {
        static readonly Regex Tok = new Regex(@"[Nn]?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|--[^\n]*|/\*[\s\S]*?\*/|@@?\w+|\w+|\s+|.", RegexOptions.Compiled);
        /// <summary>
        /// Table hints in WITH (...) are removed, so the locking they ask for is not applied.
        /// </summary>
        static readonly HashSet<string> Hints = new HashSet<string> { "nolock", "tablockx", "tablock", "rowlock", "updlock", "holdlock", "readpast", "xlock", "paglock", "readuncommitted", "readcommitted", "serializable" };
        /// <summary>
        /// These SET statements are dropped, so NOCOUNT, XACT_ABORT, DATEFORMAT and the rest have
        /// no effect; row counts are still sent.
        /// </summary>
        static readonly HashSet<string> SetOptions = new HashSet<string> { "nocount", "fmtonly", "no_browsetable", "ansi_nulls", "ansi_warnings", "ansi_padding", "ansi_null_dflt_on", "arithabort", "quoted_identifier", "concat_null_yields_null", "xact_abort", "textsize", "dateformat", "datefirst", "language", "implicit_transactions", "numeric_roundabort", "cursor_close_on_commit", "lock_timeout", "deadlock_priority" };

        public static List<string> Tokens(string sql) => Tok.Matches(sql).Cast<Match>().Select(m => m.Value).ToList();
        static bool Sig(string t) => t.Length > 0 && !char.IsWhiteSpace(t[0]) && !t.StartsWith("--") && !t.StartsWith("/*");

        /// <summary>The statements of a batch: split at ';' outside strings and parentheses.</summary>
        public static List<string> Split(string sql)
        {
            var res = new List<string>(); var cur = ""; int depth = 0;
            foreach (var t in Tokens(sql))
            {
                if (t == "(") depth++; else if (t == ")") depth--;
                // Statements are separated only by ';', so statements written one after another
                // without it, or split by GO, reach PostgreSQL as one.
                if (t == ";" && depth == 0) { res.Add(cur); cur = ""; } else cur += t;
            }
            res.Add(cur);
            return res.Where(s => Tokens(s).Any(Sig)).ToList();
        }

        /// <summary>T-SQL text to PostgreSQL text.</summary>
        public static string Rewrite(string sql)
        {
            var t = Tokens(sql);
            var pre = new string[t.Count + 1]; var post = new string[t.Count + 1];
            for (int i = 0; i < t.Count; i++)
            {
                string s = t[i], l = s.ToLowerInvariant();
                if (s.Length > 1 && (s[0] == 'N' || s[0] == 'n') && s[1] == '\'') t[i] = s.Substring(1);
                else if (s[0] == '[' || s[0] == '"') t[i] = "\"" + l.Substring(1, l.Length - 2) + "\"";
                else if (l == "@@identity") t[i] = "lastval()";
                else if (char.IsDigit(s[0]) && Regex.IsMatch(s, @"^\d+[a-df-wyz_]", RegexOptions.IgnoreCase)) t[i] = Regex.Replace(s, @"^\d+", "$0 ");
            }
            var sig = Enumerable.Range(0, t.Count).Where(i => Sig(t[i])).ToList();
            string W(int k) => k >= 0 && k < sig.Count ? t[sig[k]].ToLowerInvariant() : "";
            // The index in sig of the ')' closing the '(' at sig index k, and of the top-level commas.
            int Close(int k, List<int> commas = null)
            {
                for (int d = 0; k < sig.Count; k++)
                {
                    var w = W(k);
                    if (w == "(") d++;
                    else if (w == ")" && --d == 0) return k;
                    else if (w == "," && d == 1) commas?.Add(k);
                }
                return sig.Count;
            }
            void Blank(int from, int to) { for (int k = from; k <= to && k < sig.Count; k++) t[sig[k]] = ""; }
            for (int k = 0; k < sig.Count; k++)
            {
                var w = W(k);
                if (w == "convert" && W(k + 1) == "(")
                {
                    var commas = new List<int>(); int c = Close(k + 1, commas);
                    if (commas.Count == 0) continue;
                    string type = string.Concat(t.GetRange(sig[k + 2], sig[commas[0]] - sig[k + 2]));
                    t[sig[k]] = "cast"; Blank(k + 2, commas[0]);
                    // Convert's third argument, the style, is blanked, so formats such as style
                    // 103 are not applied as in SQL Server.
                    int end = commas.Count > 1 ? commas[1] : c;
                    pre[end < sig.Count ? sig[end] : t.Count] += " as " + Type(type);
                    Blank(end, c - 1);
                }
                else if (w == "cast" && W(k + 1) == "(")
                {
                    int c = Close(k + 1), d = 0;
                    for (int j = k + 2; j + 1 < c && c < sig.Count; j++)
                    {
                        if (W(j) == "(") d++; else if (W(j) == ")") d--;
                        else if (W(j) == "as" && d == 0)
                        {
                            string type = string.Concat(t.GetRange(sig[j + 1], sig[c] - sig[j + 1]));
                            for (int i = sig[j + 1]; i < sig[c]; i++) t[i] = "";
                            t[sig[j + 1]] = Type(type);
                            break;
                        }
                    }
                }
                else if (w == "delete" && W(k + 1) != "from" && W(k + 1) != "") pre[sig[k + 1]] += "from ";
                else if (w == "with" && W(k + 1) == "(" && Hints.Contains(W(k + 2))) Blank(k, Close(k + 1));
                else if (w == "set" && (k == 0 || W(k - 1) == ";") && SetOptions.Contains(W(k + 1))) Blank(k, k + 2);
            }
            for (int k = 0; k < sig.Count; k++)
            {
                if (W(k) != "select") continue;
                int top = W(k + 1) == "distinct" || W(k + 1) == "all" ? k + 2 : k + 1;
                if (W(top) != "top") continue;
                string n; int last;
                if (W(top + 1) == "(") { last = Close(top + 1); n = string.Concat(Enumerable.Range(top + 2, last - top - 2).Select(W)); }
                else { last = top + 1; n = W(last); }
                Blank(top, last);
                bool union = new[] { "union", "all", "except", "intersect" }.Contains(W(k - 1)), after = false;
                int e = last + 1;
                for (int d = 0; e < sig.Count; e++)
                {
                    var w = W(e);
                    if (w == "(") d++;
                    else if (w == ")" && d-- == 0) break;
                    else if (d == 0 && (w == ";" || (union && w == "order"))) break;
                    else if (d == 0 && (w == "union" || w == "except" || w == "intersect")) { after = true; break; }
                }
                int at = e < sig.Count ? sig[e] : t.Count;
                if (union || after) { pre[sig[k]] = "(" + pre[sig[k]]; pre[at] = " limit " + n + ") " + pre[at]; }
                else pre[at] = " limit " + n + " " + pre[at];
            }
            return string.Concat(Enumerable.Range(0, t.Count + 1).Select(i => pre[i] + (i < t.Count ? t[i] : "") + post[i]));
        }

        /// <summary>A T-SQL type name (as in Convert and CAST) in PostgreSQL.</summary>
        static string Type(string type)
        {
            var m = Regex.Match(type.Trim(), @"^(\w+)\s*(\(.*\))?$");
            string name = m.Groups[1].Value.ToLowerInvariant(), args = m.Groups[2].Value;
            bool max = args.ToLowerInvariant().Contains("max");
            switch (name)
            {
                case "nvarchar": case "varchar": case "nchar": case "char": return max || args == "" ? "varchar" : "varchar" + args;
                case "ntext": case "text": case "sysname": return "text";
                // All three become timestamp, so neither smalldatetime's rounding to the minute
                // nor datetime's 1/300 second steps are kept.
                case "datetime": case "smalldatetime": case "datetime2": return "timestamp";
                case "money": return "numeric(19,4)";
                case "smallmoney": return "numeric(10,4)";
                case "bit": return "boolean";
                case "tinyint": return "smallint";
                case "image": case "varbinary": case "binary": return "bytea";
                case "uniqueidentifier": return "uuid";
                case "float": return "float8";
                default: return type.Trim();
            }
        }

        /// <summary>Exec [@r =] name [@p =] value [OUTPUT], ...: the procedure and its arguments (name or null, PostgreSQL text).</summary>
        public static bool ParseExec(string sql, out string proc, out List<KeyValuePair<string, string>> args)
        {
            var t = Tokens(sql).Where(Sig).ToList(); proc = null; args = new List<KeyValuePair<string, string>>();
            int k = 1;
            if (t.Count < 2 || !(t[0].Equals("exec", StringComparison.OrdinalIgnoreCase) || t[0].Equals("execute", StringComparison.OrdinalIgnoreCase))) return false;
            if (t[k].StartsWith("@") && t.Count > k + 2 && t[k + 1] == "=") k += 2;
            for (proc = t[k++].Trim('[', ']'); k + 1 < t.Count && t[k] == "."; k += 2) proc = t[k + 1].Trim('[', ']');
            var cur = new List<string>(); int d = 0;
            for (; k <= t.Count; k++)
            {
                if (k == t.Count || (t[k] == "," && d == 0))
                {
                    if (cur.Count > 0 && Regex.IsMatch(cur.Last(), "^(?i:out|output)$")) cur.RemoveAt(cur.Count - 1);
                    string name = cur.Count > 2 && cur[0].StartsWith("@") && cur[1] == "=" ? cur[0].Substring(1) : null;
                    if (cur.Count > 0) args.Add(new KeyValuePair<string, string>(name, Rewrite(string.Join(" ", cur.Skip(name == null ? 0 : 2)))));
                    cur.Clear(); continue;
                }
                if (t[k] == "(") d++; else if (t[k] == ")") d--;
                cur.Add(t[k]);
            }
            return true;
        }
    }
}
