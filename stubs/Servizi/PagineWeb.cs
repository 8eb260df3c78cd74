// Stand-in for the web pages that 003_SyncPlanning and 004_SyncUsers download.
// POST http://127.0.0.1:<port>/web/prenotazioni  -> web bookings XML (<prenotazione> elements)
// POST http://127.0.0.1:<port>/web/utenti        -> web users XML (<utente> elements)
// Both need the form fields "username" and "password" (any value); without them: 401.
// Records come from <data folder>/prenotazioni.txt and <data folder>/utenti.txt, in this plain format:
//   one record per block, blocks separated by an empty line, one "name=value" line per field
//   (the name is the field name the tool reads, e.g. ID, dataAppuntamento...; lines starting with # are skipped).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Servizi
{
    public class PagineWeb
    {
        static readonly Dictionary<string, string> pagine = new Dictionary<string, string>
        {
            { "prenotazioni", "prenotazione" },
            { "utenti", "utente" },
        };
        readonly string cartella;

        public PagineWeb(string cartellaDati) { cartella = cartellaDati; }

        public Action Avvia(string prefisso) => Http.Avvia(prefisso, Rispondi);

        void Rispondi(HttpListenerContext ctx)
        {
            string pagina = ctx.Request.Url.Segments.Last().Trim('/');
            // System.Web's parser would swap the configuration system of a test process hosting this page.
            var campi = Http.Corpo(ctx, Encoding.ASCII).Split('&').Select(c => Uri.UnescapeDataString(c.Split('=')[0])).ToList();
            if (!pagine.ContainsKey(pagina)) { Chiudi(ctx, 404, "pagina sconosciuta"); return; }
            if (ctx.Request.HttpMethod != "POST" || !campi.Contains("username") || !campi.Contains("password"))
            {
                Chiudi(ctx, 401, "username e password richiesti");
                return;
            }
            var radice = new XElement(pagina, LeggiRecord(Path.Combine(cartella, pagina + ".txt"))
                .Select(r => new XElement(pagine[pagina], r.Select(c => new XElement("field", new XAttribute("name", c.Key), new XElement("value", c.Value))))));
            Chiudi(ctx, 200, new XDocument(new XDeclaration("1.0", "ISO-8859-1", null), radice).Declaration + "\n" + radice, "text/xml; charset=ISO-8859-1");
        }

        /// <summary>Reads the records of a data file: blocks of name=value lines separated by empty lines.</summary>
        static List<List<KeyValuePair<string, string>>> LeggiRecord(string file)
        {
            var records = new List<List<KeyValuePair<string, string>>>();
            var corrente = new List<KeyValuePair<string, string>>();
            if (!File.Exists(file)) return records;
            foreach (string riga in File.ReadAllLines(file, Encoding.UTF8).Concat(new[] { "" }))
            {
                if (riga.Trim().Length == 0)
                {
                    if (corrente.Count > 0) records.Add(corrente);
                    corrente = new List<KeyValuePair<string, string>>();
                }
                else if (!riga.StartsWith("#") && riga.Contains("="))
                {
                    int i = riga.IndexOf('=');
                    corrente.Add(new KeyValuePair<string, string>(riga.Substring(0, i).Trim(), riga.Substring(i + 1)));
                }
            }
            return records;
        }

        static void Chiudi(HttpListenerContext ctx, int stato, string testo, string tipo = "text/plain; charset=ISO-8859-1") =>
            Http.Rispondi(ctx, stato, testo, tipo, Encoding.GetEncoding("ISO-8859-1"));
    }
}
