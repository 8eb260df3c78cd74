// Stand-in for the SMS gateway that the Brireno library (002_Selrivik/src/Brireno) talks to; wire format at the top of
// BrirenoUtility.cs. POST http://127.0.0.1:<port>/sms, form body "CMD=<n>&UID=<md5hex user>&PWD=<md5hex pwd>&...".
// Reply "OK[ <payload>]" or "<BrirenoError code> <message>". Commands: 18 profile, 1 credit, 44 send, 45 confirm (else 89).
// Accounts (in memory) open at first use with credit 0 and default sender "Info"; the password given first stays the
// account's (else 99). The SMS credit is a paid balance: only a test's in-process call to ImpostaCredito sets it.
// Send: each accepted number costs 1 credit per part (up to 160 chars 1 part, else 153 chars a part); not enough
// credit for the whole request -> "97 Credito esaurito". Rejected numbers: every number that is not "+39" followed
// by "3" (not an Italian mobile; the account has no foreign service). Each accepted number gets an order id; on
// confirm (45) the order is recorded as <data folder>/sms/<order id>.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Servizi
{
    public class GatewaySms
    {
        class Conto { public string Pwd, Mittente = "Info"; public int Credito; }
        class Ordine { public string Mittente, Numero, Testo, Data; }

        static readonly Dictionary<string, Conto> conti = new Dictionary<string, Conto>();
        readonly Dictionary<string, Ordine> ordini = new Dictionary<string, Ordine>();
        readonly string cartella;
        readonly HttpListener listener = new HttpListener();
        int ultimoOrdine;

        public GatewaySms(string cartellaDati)
        {
            cartella = Path.Combine(cartellaDati, "sms");
            Directory.CreateDirectory(cartella);
            ultimoOrdine = Directory.GetFiles(cartella, "*.txt").Select(f => int.Parse(Path.GetFileNameWithoutExtension(f))).DefaultIfEmpty(0).Max();
        }

        /// <summary>Sets the SMS credit of the account (tests only: the credit is a paid balance).</summary>
        public static void ImpostaCredito(string utente, string password, int credito)
        {
            lock (conti) Apri(Md5(utente), Md5(password)).Credito = credito;
        }

        public Action Avvia(string prefisso)
        {
            listener.Prefixes.Add(prefisso);
            listener.Start();
            listener.BeginGetContext(Richiesta, null);
            return listener.Close;
        }

        void Richiesta(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); }
            catch (Exception) { return; }
            listener.BeginGetContext(Richiesta, null);
            string risposta;
            try
            {
                string corpo;
                using (var sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) corpo = sr.ReadToEnd();
                // Values stay encoded: SENDDATA and ORDERID hold raw separators between encoded fields.
                var campi = corpo.Split('&').Select(c => c.Split(new[] { '=' }, 2)).ToDictionary(c => c[0], c => c.Length > 1 ? c[1] : "");
                lock (conti) risposta = Rispondi(campi);
            }
            catch (Exception ex) { risposta = "98 Richiesta non valida: " + ex.Message; }
            byte[] b = Encoding.UTF8.GetBytes(risposta);
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }

        string Rispondi(Dictionary<string, string> campi)
        {
            Conto conto = Apri(campi["UID"], campi["PWD"]);
            if (conto == null) return "99 Autenticazione fallita";
            switch (campi["CMD"])
            {
                case "18":
                    return "OK N|" + conto.Credito + "|0|0|" + conto.Mittente + "|N|N|N|null|N|N||" + conto.Mittente;
                case "1":
                    return "OK " + conto.Credito;
                case "44":
                    var messaggi = campi["SENDDATA"].Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(m => m.Split('|').Select(Uri.UnescapeDataString).ToArray()).ToList();
                    int costo = messaggi.Sum(m => m[2].Split(',').Count(Accettato) * (m[3].Length <= 160 ? 1 : (m[3].Length + 152) / 153));
                    if (costo > conto.Credito) return "97 Credito esaurito";
                    conto.Credito -= costo;
                    return "OK " + string.Join("#", messaggi.Select(m =>
                    {
                        var numeri = m[2].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                        var ids = numeri.Where(Accettato).Select(n =>
                        {
                            string id = (++ultimoOrdine).ToString();
                            ordini[id] = new Ordine { Mittente = m[1], Numero = n, Testo = m[3], Data = m[4] == "0000-00-00|00:00" ? DateTime.Now.ToString("yyyy-MM-dd|HH:mm") : m[4] };
                            return id;
                        }).ToList();
                        return m[0] + "|" + (ids.Count > 0 ? string.Join(",", ids) : "0") + "|" + string.Join(",", numeri.Where(n => !Accettato(n)));
                    }));
                case "45":
                    foreach (string id in campi["ORDERID"].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        Ordine o;
                        if (!ordini.TryGetValue(id, out o)) return "95 Ordine sconosciuto: " + id;
                        File.WriteAllText(Path.Combine(cartella, id + ".txt"), "mittente=" + o.Mittente + "\nnumero=" + o.Numero + "\ndata=" + o.Data + "\ntesto=" + o.Testo + "\n");
                    }
                    return "OK";
                default:
                    return "89 Comando sconosciuto";
            }
        }

        static bool Accettato(string numero) => numero.StartsWith("+393");

        /// <summary>The account of uid, opened at first use; null when pwd is not its password.</summary>
        static Conto Apri(string uid, string pwd)
        {
            Conto conto;
            if (!conti.TryGetValue(uid, out conto)) conti[uid] = conto = new Conto { Pwd = pwd };
            return conto.Pwd == pwd ? conto : null;
        }

        static string Md5(string valore)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(valore))).Replace("-", "").ToLowerInvariant();
        }
    }
}
