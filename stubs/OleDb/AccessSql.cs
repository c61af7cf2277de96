// Part of the OleDb stand-in (OleDbConnection.cs): rewrites the Access SQL the program sends into
// SQLite's dialect, as far as the ACE provider's meaning of it goes: SELECT TOP n (also in
// subqueries) becomes LIMIT n, [<path>.accdb].[table] names a table of an attached file, and
// @@IDENTITY is the last inserted id. '?' parameters and [bracketed] names SQLite reads as they are.
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class AccessSql
    {
        private static readonly Regex ExternalFile = new Regex(@"\[([^\]]+\.accdb)\]\s*\.", RegexOptions.IgnoreCase);
        private static readonly Regex SelectTop = new Regex(@"\bselect\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex Identity = new Regex(@"@@identity\b", RegexOptions.IgnoreCase);

        public static string Translate(string sql, OleDbConnection connection)
        {
            sql = ExternalFile.Replace(sql, m => connection.Attach(m.Groups[1].Value) + ".");
            sql = Identity.Replace(sql, "last_insert_rowid()");
            Match top;
            while ((top = SelectTop.Match(sql)).Success)
            {
                int start = top.Index + top.Length;
                int end = EndOfSelect(sql, start);
                sql = sql.Substring(0, top.Index) + "SELECT " + sql.Substring(start, end - start)
                    + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>
        /// Where the select that goes on at position i ends: at the parenthesis closing its
        /// subquery, at ';' or at the end, less trailing white space.
        /// </summary>
        private static int EndOfSelect(string sql, int i)
        {
            int depth = 0;
            for (; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    char close = c == '[' ? ']' : c;
                    i = sql.IndexOf(close, i + 1);
                    if (i < 0) { i = sql.Length; break; }
                }
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
                else if (c == ';' && depth == 0) break;
            }
            while (i > 0 && char.IsWhiteSpace(sql[i - 1])) i--;
            return i;
        }
    }
}
