// Stand-in for Microsoft SQL Server (see Program.cs): rewrites the T-SQL forms the project's SQL
// uses into PostgreSQL's: [names], quoted aliases (kept in their case), TOP n, CONVERT(type, x[,
// style]), DELETE without FROM, and LIKE as ILIKE (SQL Server's usual collation ignores case).
// Text inside string literals is left as it is.
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerTds
{
    public static class Traducao
    {
        private static readonly string[] TiposSql = { "int", "integer", "bigint", "smallint", "bit", "char", "varchar", "nvarchar", "text", "date", "datetime", "timestamp", "decimal", "numeric", "float", "money" };

        public static string ParaPostgres(string sql)
        {
            sql = Regex.Replace(sql, @"\bas\s+'([^']*)'", "AS \"$1\"", RegexOptions.IgnoreCase);
            string[] partes = Partes(sql);
            string limite = null;
            for (int i = 0; i < partes.Length; i += 2)
            {
                string p = Regex.Replace(partes[i], @"\[([^\]]*)\]", "\"$1\"");
                p = Regex.Replace(p, @"\bAS\s+([A-Za-zÀ-ÿ_][\wÀ-ÿ]*)", m => TiposSql.Contains(m.Groups[1].Value.ToLowerInvariant()) ? m.Value : "AS \"" + m.Groups[1].Value + "\"", RegexOptions.IgnoreCase);
                p = Regex.Replace(p, @"\blike\b", "ILIKE", RegexOptions.IgnoreCase);
                p = Regex.Replace(p, @"(^|;)(\s*)delete\s+(?!from\b)", "$1$2DELETE FROM ", RegexOptions.IgnoreCase);
                // TOP becomes a single LIMIT added at the end of the whole text, while SQL Server
                // applies TOP to the SELECT it belongs to.
                p = Regex.Replace(p, @"\bselect\s+top\s+\(?(\d+)\)?", m => { limite = m.Groups[1].Value; return "SELECT"; }, RegexOptions.IgnoreCase);
                partes[i] = p;
            }
            sql = Converte(string.Concat(partes));
            return limite == null ? sql : sql.TrimEnd().TrimEnd(';') + " LIMIT " + limite;
        }

        /// <summary>Splits the text into code (even positions) and string literals (odd positions).</summary>
        private static string[] Partes(string sql)
        {
            var partes = new System.Collections.Generic.List<string>();
            var atual = new StringBuilder();
            bool literal = false;
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'' && !(literal && i + 1 < sql.Length && sql[i + 1] == '\''))
                {
                    if (literal) atual.Append('\'');
                    partes.Add(atual.ToString());
                    atual.Clear();
                    if (!literal) atual.Append('\'');
                    literal = !literal;
                }
                else
                {
                    atual.Append(sql[i]);
                    if (literal && sql[i] == '\'') atual.Append(sql[++i]);
                }
            }
            partes.Add(atual.ToString());
            if (partes.Count % 2 == 0) partes.Add(string.Empty);
            return partes.ToArray();
        }

        /// <summary>CONVERT(type, expression[, style]) becomes CAST(expression AS type).</summary>
        private static string Converte(string sql)
        {
            Match m;
            while ((m = Regex.Match(sql, @"\bconvert\s*\(", RegexOptions.IgnoreCase)).Success)
            {
                int inicio = m.Index + m.Length;
                int[] virgulas = new int[2];
                int n = 0, profundidade = 0, fim = inicio;
                bool literal = false;
                for (; fim < sql.Length; fim++)
                {
                    char c = sql[fim];
                    if (c == '\'') literal = !literal;
                    if (literal) continue;
                    if (c == '(') profundidade++;
                    else if (c == ')' && profundidade-- == 0) break;
                    else if (c == ',' && profundidade == 0 && n < 2) virgulas[n++] = fim;
                }
                string tipo = sql.Substring(inicio, virgulas[0] - inicio).Trim().ToLowerInvariant();
                string expressao = sql.Substring(virgulas[0] + 1, (n > 1 ? virgulas[1] : fim) - virgulas[0] - 1).Trim();
                // The style argument is dropped, so a CONVERT that has a date style gives
                // PostgreSQL's cast format, not the style SQL Server would apply.
                tipo = tipo.StartsWith("datetime") || tipo == "smalldatetime" ? "timestamp" : tipo.StartsWith("nvarchar") ? "varchar" : tipo == "float" ? "double precision" : tipo;
                sql = sql.Substring(0, m.Index) + "CAST(" + expressao + " AS " + tipo + ")" + sql.Substring(fim + 1);
            }
            return sql;
        }
    }
}
