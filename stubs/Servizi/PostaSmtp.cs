// Stand-in for the outgoing mail server (SMTP): accepts every message on 127.0.0.1 and saves it, as sent,
// to <data folder>/posta/<n>.eml (the envelope's sender and recipients first, as "X-Envelope-*" lines).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servizi
{
    public class PostaSmtp
    {
        readonly string cartella;
        int numero;

        public PostaSmtp(string cartellaDati)
        {
            cartella = Path.Combine(cartellaDati, "posta");
            Directory.CreateDirectory(cartella);
            numero = Directory.GetFiles(cartella, "*.eml").Length;
        }

        public Action Avvia(int porta)
        {
            var listener = new TcpListener(IPAddress.Loopback, porta);
            listener.Start();
            new Thread(() =>
            {
                try { while (true) { var c = listener.AcceptTcpClient(); new Thread(() => Sessione(c)) { IsBackground = true }.Start(); } }
                catch (SocketException) { } // stopped
            }) { IsBackground = true }.Start();
            return listener.Stop;
        }

        void Sessione(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var r = new StreamReader(stream, Encoding.UTF8);
                var w = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                var busta = new StringBuilder();
                w.WriteLine("220 127.0.0.1 SMTP");
                string riga;
                while ((riga = r.ReadLine()) != null)
                {
                    string comando = riga.Length >= 4 ? riga.Substring(0, 4).ToUpperInvariant() : riga.ToUpperInvariant();
                    if (comando == "EHLO" || comando == "HELO") w.WriteLine("250 127.0.0.1");
                    else if (comando == "MAIL") { busta.Clear().AppendLine("X-Envelope-From: " + riga.Substring(riga.IndexOf(':') + 1).Trim()); w.WriteLine("250 OK"); }
                    else if (comando == "RCPT") { busta.AppendLine("X-Envelope-To: " + riga.Substring(riga.IndexOf(':') + 1).Trim()); w.WriteLine("250 OK"); }
                    else if (comando == "DATA")
                    {
                        // Unlike an SMTP server, DATA is accepted even without a MAIL or RCPT
                        // before it, where a standard server answers 503. RSET also leaves the
                        // envelope lines in place, where SMTP clears them, so they are carried
                        // into the next message until a MAIL command resets them.
                        w.WriteLine("354 fine con <CRLF>.<CRLF>");
                        var testo = new StringBuilder(busta.ToString());
                        while ((riga = r.ReadLine()) != null && riga != ".")
                            testo.AppendLine(riga.StartsWith("..") ? riga.Substring(1) : riga);
                        File.WriteAllText(Path.Combine(cartella, Interlocked.Increment(ref numero) + ".eml"), testo.ToString());
                        w.WriteLine("250 OK salvato");
                    }
                    else if (comando == "QUIT") { w.WriteLine("221 ciao"); return; }
                    else if (comando == "RSET" || comando == "NOOP") w.WriteLine("250 OK");
                    else w.WriteLine("502 comando non gestito");
                }
            }
        }
    }
}
