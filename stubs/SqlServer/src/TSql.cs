// Stands in for SQL Server's T-SQL: splits batches and rewrites the T-SQL forms the project uses for SQLite.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStub
{
    static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex LineKw = new Regex(@"\G[ \t]*(SELECT|INSERT|UPDATE|DELETE|CREATE|DROP|ALTER|TRUNCATE|IF)\b", I);

        // Literals and comments blanked out, same positions: the text the structure is read from.
        public static string Mask(string s) =>
            Regex.Replace(s, @"'(?:[^']|'')*'|""[^""]*""|--[^\n]*|/\*.*?\*/", m => new string(' ', m.Length), RegexOptions.Singleline);

        // Index of the first unmatched ')' from i, or the end.
        public static int End(string k, int i)
        {
            for (int d = 0; i < k.Length; i++)
                if (k[i] == '(') d++;
                else if (k[i] == ')' && d-- == 0) break;
            return i;
        }

        // Index of the ELSE of an IF (outside parentheses and CASE ... END), or -1.
        public static int Else(string k)
        {
            int d = 0, c = 0;
            foreach (Match m in Regex.Matches(k, @"[()]|\b(CASE|END|ELSE)\b", I))
            {
                string v = m.Value.ToUpperInvariant();
                if (v == "(") d++;
                else if (v == ")") d--;
                else if (d == 0 && v == "CASE") c++;
                else if (d == 0 && v == "END") c--;
                else if (d == 0 && c == 0 && v == "ELSE") return m.Index;
            }
            return -1;
        }

        public static Match IfExists(string k) => Regex.Match(k, @"^\s*IF\s+(NOT\s+)?EXISTS\s*\(", I);

        // Statements of a batch: split at ';' and at lines that begin a new statement.
        public static List<string> Split(string s)
        {
            string k = Mask(s);
            var r = new List<string>();
            for (int i = 0, st = 0, d = 0; i <= k.Length; i++)
            {
                bool semi = i < k.Length && d == 0 && k[i] == ';', cut = i == k.Length || semi;
                Match m;
                // Only a keyword at the start of a line begins a new statement without ';'. SQL
                // Server also separates statements written on one line, such as SELECT 1 SELECT 2.
                if (!cut && d == 0 && (i == 0 || k[i - 1] == '\n') && (m = LineKw.Match(k, i)).Success)
                    cut = Starts(k.Substring(st, i - st).Trim(), m.Groups[1].Value.ToUpperInvariant());
                if (cut)
                {
                    if (k.Substring(st, i - st).Trim() != "") r.Add(s.Substring(st, i - st));
                    st = semi ? i + 1 : i;
                }
                if (i < k.Length && k[i] == '(') d++;
                else if (i < k.Length && k[i] == ')') d--;
            }
            return r;
        }

        static bool Starts(string p, string kw)
        {
            if (p == "" || Regex.IsMatch(p, @"\b(ELSE|UNION|ALL|EXCEPT|INTERSECT|AS)$", I)) return false;
            var m = IfExists(p);
            if (m.Success && End(p, m.Length) == p.Length - 1) return false;
            return !(kw == "SELECT" && Regex.IsMatch(p, @"^INSERT\s+(INTO\s+)?[#\w.\[\]]+\s*(\([^()]*\))?$", I));
        }

        static string Sub(string q, string p, string r)
        {
            foreach (Match m in Regex.Matches(Mask(q), p, I).Cast<Match>().Reverse())
                q = q.Remove(m.Index, m.Length).Insert(m.Index, r);
            return q;
        }

        // #name -> temporary table, TOP n -> LIMIT n, DELETE t [FROM ...] -> DELETE FROM t ...
        public static string Rewrite(string q)
        {
            // Both #t and ##t become connection-local SQLite temporary tables. In SQL Server, ##t
            // is visible to every session.
            q = Sub(q, @"\bCREATE\s+TABLE\s+#+", "CREATE TEMP TABLE ");
            q = Sub(q, @"#+(?=\w)", "");
            // Only TOP with a literal integer is rewritten here. SQL Server also accepts a
            // variable or expression, and PERCENT.
            for (Match m; (m = Regex.Match(Mask(q), @"\bSELECT\s+(?:DISTINCT\s+|ALL\s+)?(TOP\s*\(?\s*(\d+)\s*\)?)", I)).Success;)
            {
                string k = Mask(q);
                int e = End(k, m.Index);
                while (e > 0 && char.IsWhiteSpace(k[e - 1])) e--;
                q = q.Insert(e, " LIMIT " + m.Groups[2].Value).Remove(m.Groups[1].Index, m.Groups[1].Length);
            }
            var d = Regex.Match(Mask(q), @"^\s*DELETE\s+(?!FROM\b)([\w.\[\]]+)\s*", I);
            if (d.Success)
            {
                string t = d.Groups[1].Value, rest = q.Substring(d.Length);
                q = Regex.IsMatch(Mask(rest), @"^FROM\b", I)
                    ? "DELETE FROM " + t + " WHERE rowid IN (SELECT " + t + ".rowid " + rest + "\n)"
                    : "DELETE FROM " + t + " " + rest;
            }
            return q;
        }
    }
}
