// Stand-in for the Jet OLE DB engine (Microsoft.Jet.OLEDB.4.0): turns the Jet SQL that the program sends into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace JetOleDb
{
    /// <summary>Column lists of a table: name and declared type, in table order (empty when the table does not exist).</summary>
    internal delegate List<KeyValuePair<string, string>> ColonneTabella(string tabella);

    internal static class JetSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        static readonly Regex Letterali = new Regex(@"'(?:[^']|'')*'|""(?:[^""]|"""")*""");
        static readonly Regex Segnaposto = new Regex("\u0001(\\d+)\u0002");

        /// <summary>Translates one Jet statement; tipi gets the CLR type Jet gives for each aggregate column of a SELECT (null = as read).</summary>
        internal static string Traduci(string sql, ColonneTabella colonne, out Type[] tipi)
        {
            tipi = null;
            var lit = new List<string>();
            string s = Letterali.Replace(sql, m => { lit.Add(m.Value); return "\u0001" + (lit.Count - 1) + "\u0002"; });

            // #m/d/yyyy [h:n:s]# literals (US order, as Jet reads them)
            s = Regex.Replace(s, @"#([^#\r\n]+)#", m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss") + "'");
            s = Regex.Replace(s, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", I);
            s = Regex.Replace(s, @"@@IDENTITY\b", "last_insert_rowid()", I);
            // Jet stores True as -1 (the binding stores booleans the same way)
            s = Regex.Replace(s, @"\bTRUE\b", "-1", I);
            s = Regex.Replace(s, @"\bFALSE\b", "0", I);
            s = s.Replace("&", "||");
            s = Regex.Replace(s, @"\bIsNull\s*\(\s*([\w.]+)\s*\)", "($1 IS NULL)", I);
            // date + TimeValue(t): SQLite's + is numeric only
            s = Regex.Replace(s, @"([\w.]+)\s*\+\s*TimeValue\s*\(([^()]*)\)", "datetime($1, '+' || TIMEVALUE($2))", I);
            var top = Regex.Match(s, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+", I);
            if (top.Success)
                s = top.Groups[1].Value + s.Substring(top.Length).TrimEnd(' ', '\t', '\r', '\n', ';') + " LIMIT " + top.Groups[2].Value;
            if (Regex.IsMatch(s, @"^\s*(CREATE|ALTER)\s+TABLE\b", I))
                s = TraduciDdl(s);
            else if (Regex.IsMatch(s, @"^\s*SELECT\b", I))
                s = TraduciSelect(s, colonne, out tipi);

            return Segnaposto.Replace(s, m => lit[int.Parse(m.Groups[1].Value)]);
        }

        static string TraduciDdl(string s)
        {
            var pk = Regex.Match(s, @"^\s*ALTER\s+TABLE\s+(\w+)\s+ADD\s+PRIMARY\s+KEY\s*\(([^)]*)\)", I);
            if (pk.Success)
                return "CREATE UNIQUE INDEX IF NOT EXISTS [PK_" + pk.Groups[1].Value + "] ON [" + pk.Groups[1].Value + "] (" + pk.Groups[2].Value + ")";
            var drop = Regex.Match(s, @"^\s*ALTER\s+TABLE\s+\w+\s+DROP\s+CONSTRAINT\s+\[?(\w+)\]?", I);
            if (drop.Success)
                return "DROP INDEX IF EXISTS [" + drop.Groups[1].Value + "]";

            const string col = @"((?:[(,]|\bADD\s+(?:COLUMN\s+)?)\s*\[?\w+\]?\s+)";
            s = Regex.Replace(s, col + @"(LONG|INTEGER|INT)\b", "$1INT", I);
            s = Regex.Replace(s, col + @"BYTE\b", "$1TINYINT", I);
            s = Regex.Replace(s, col + @"(SHORT|SMALLINT)\b", "$1SMALLINT", I);
            s = Regex.Replace(s, col + @"SINGLE\b", "$1REAL", I);
            // COUNTER / AutoIncrement: SQLite numbers only an INTEGER PRIMARY KEY (read back as Int32 by JetDataReader)
            foreach (Match m in Regex.Matches(s, col + @"(?:COUNTER|AUTOINCREMENT)(?:\s*\(\s*\d+\s*,\s*\d+\s*\))?", I))
            {
                string nome = Regex.Match(m.Groups[1].Value, @"\[?(\w+)\]?\s+$").Groups[1].Value;
                s = Regex.Replace(s, @",\s*PRIMARY\s+KEY\s*\(\s*\[?" + nome + @"\]?\s*\)", "", I);
            }
            return Regex.Replace(s, col + @"(?:COUNTER|AUTOINCREMENT)(?:\s*\(\s*\d+\s*,\s*\d+\s*\))?", "$1INTEGER PRIMARY KEY AUTOINCREMENT", I);
        }

        /// <summary>Blanks what lies inside parentheses, so that keywords and commas found are top-level.</summary>
        static string Piatta(string s)
        {
            var c = s.ToCharArray();
            for (int i = 0, d = 0; i < c.Length; i++)
            {
                if (c[i] == ')') d--;
                if (d > 0) c[i] = ' ';
                if (s[i] == '(') d++;
            }
            return new string(c);
        }

        static string TraduciSelect(string s, ColonneTabella colonne, out Type[] tipi)
        {
            tipi = null;
            string f = Piatta(s);
            var from = new Regex(@"\bFROM\b", I).Match(f);
            if (!from.Success)
                return s;

            // FROM ( subquery ) with no alias: Jet lets the outer query name the inner tables' columns
            var der = new Regex(@"\G\s*\(([^)]*)\)\s*(?=$|\b(WHERE|GROUP|ORDER|HAVING|UNION)\b)", I).Match(f, from.Index + from.Length);
            if (der.Success && Regex.IsMatch(s.Substring(der.Groups[1].Index, der.Groups[1].Length), @"^\s*SELECT\b", I))
            {
                Func<string, string> togli = t => Regex.Replace(t, @"\b[A-Za-z_]\w*\.([A-Za-z_]\w*)", "$1");
                int a = der.Groups[1].Index, b = a + der.Groups[1].Length;
                s = togli(s.Substring(0, a)) + s.Substring(a, b - a) + togli(s.Substring(b));
                f = Piatta(s);
                from = new Regex(@"\bFROM\b", I).Match(f);
            }

            var sel = Regex.Match(f, @"^\s*SELECT\s+(?:DISTINCT(?:ROW)?\s+)?", I);
            int fineFrom = new Regex(@"\b(WHERE|GROUP|ORDER|HAVING|UNION)\b", I).Match(f, from.Index).Index;
            if (fineFrom <= from.Index) fineFrom = s.Length;
            var voci = new List<string>();
            for (int i = sel.Length, inizio = sel.Length; i <= from.Index; i++)
                if (i == from.Index || f[i] == ',') { voci.Add(s.Substring(inizio, i - inizio).Trim()); inizio = i + 1; }

            // tables of the FROM clause as written, with their columns
            var tabelle = new List<KeyValuePair<string, List<KeyValuePair<string, string>>>>();
            string testoFrom = s.Substring(from.Index + from.Length, fineFrom - from.Index - from.Length);
            foreach (Match m in Regex.Matches(testoFrom, @"(?:^|[(,]|\bJOIN\b)\s*\(*\s*([A-Za-z_]\w*)\b(?!\s*\.)", I))
            {
                var c = colonne(m.Groups[1].Value);
                if (c.Count > 0 && !tabelle.Any(t => t.Key.Equals(m.Groups[1].Value, StringComparison.OrdinalIgnoreCase)))
                    tabelle.Add(new KeyValuePair<string, List<KeyValuePair<string, string>>>(m.Groups[1].Value, c));
            }

            // SELECT * / T.* over a join: Jet names a column "Table.Column" when its name occurs more than once in the result
            if (tabelle.Count > 1 && !Regex.IsMatch(testoFrom, @"\bSELECT\b", I) && voci.Any(v => Regex.IsMatch(v, @"^(\w+\.)?\*$")))
            {
                var uscita = new List<string[]>(); // expression, table (star columns only), column name
                foreach (string v in voci)
                {
                    var star = Regex.Match(v, @"^(?:(\w+)\.)?\*$");
                    if (!star.Success)
                    {
                        var nome = Regex.Match(v, @"(?:\bAS\s+\[?(\w+)\]?|^(?:\w+\.)?\[?(\w+)\]?)$", I);
                        uscita.Add(new[] { v, null, nome.Groups[1].Value + nome.Groups[2].Value });
                        continue;
                    }
                    var scelte = tabelle.Where(t => !star.Groups[1].Success || t.Key.Equals(star.Groups[1].Value, StringComparison.OrdinalIgnoreCase)).ToList();
                    if (scelte.Count == 0)
                        return s;
                    foreach (var t in scelte)
                        foreach (var c in t.Value)
                            uscita.Add(new[] { null, t.Key, c.Key });
                }
                Func<string, bool> doppio = n => n != "" && uscita.Count(u => u[2].Equals(n, StringComparison.OrdinalIgnoreCase)) > 1;
                voci = uscita.Select(u => u[1] == null
                        ? (doppio(u[2]) && Regex.IsMatch(u[0], @"^\w+\.\w+$") ? u[0] + " AS [" + u[0] + "]" : u[0])
                        : "[" + u[1] + "].[" + u[2] + "]" + (doppio(u[2]) ? " AS [" + u[1] + "." + u[2] + "]" : "")).ToList();
                s = s.Substring(0, sel.Length) + string.Join(", ", voci) + " " + s.Substring(from.Index);
            }

            // Sum/Max/Min of a typed column keep Jet's type (SQLite's aggregates have no declared type)
            var tutte = Regex.Matches(s, @"\b(?:FROM|JOIN)\s+\(*\s*([A-Za-z_]\w*)", I).Cast<Match>().Select(m => m.Groups[1].Value).ToList();
            tipi = voci.Select(v =>
            {
                var ag = Regex.Match(v, @"^(SUM|MAX|MIN)\s*\(\s*(?:\w+\.)?(\w+)\s*\)\s*(?:AS\s+\[?\w+\]?)?$", I);
                if (!ag.Success) return null;
                string tipo = tutte.SelectMany(t => colonne(t)).Where(c => c.Key.Equals(ag.Groups[2].Value, StringComparison.OrdinalIgnoreCase)).Select(c => c.Value).FirstOrDefault() ?? "";
                return TipoClr(tipo);
            }).ToArray();
            return s;
        }

        internal static Type TipoClr(string tipoDichiarato)
        {
            switch (Regex.Match(tipoDichiarato, @"^\w+").Value.ToUpperInvariant())
            {
                case "CURRENCY": return typeof(decimal);
                case "DATETIME": return typeof(DateTime);
                case "YESNO": case "BIT": return typeof(bool);
                case "DOUBLE": return typeof(double);
                default: return null;
            }
        }

        /// <summary>Names of the @placeholders in order of first appearance (Jet binds the parameters to them by position; a repeated name is one parameter).</summary>
        internal static List<string> Segnaposti(string sql)
        {
            return Regex.Matches(Letterali.Replace(sql, ""), @"(?<![@\w])@\w+").Cast<Match>().Select(m => m.Value)
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }
    }
}
