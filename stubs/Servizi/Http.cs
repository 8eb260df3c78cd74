// Shared plumbing of the stand-in servers that answer plain HTTP (HttpListener on 127.0.0.1).
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Servizi
{
    public static class Http
    {
        /// <summary>Serves prefisso: each request goes to gestisci on a pool thread; an exception gives 500. Returns the stopper.</summary>
        public static Action Avvia(string prefisso, Action<HttpListenerContext> gestisci)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefisso);
            listener.Start();
            AsyncCallback richiesta = null;
            richiesta = ar =>
            {
                HttpListenerContext ctx;
                try { ctx = listener.EndGetContext(ar); }
                catch (Exception) { return; } // stopped
                listener.BeginGetContext(richiesta, null);
                try { gestisci(ctx); }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(prefisso + ": " + ex.Message);
                    try { Rispondi(ctx, 500, ex.Message); } catch (Exception) { }
                }
            };
            listener.BeginGetContext(richiesta, null);
            return listener.Close;
        }

        public static string Corpo(HttpListenerContext ctx, Encoding codifica)
        {
            using (var sr = new StreamReader(ctx.Request.InputStream, codifica)) return sr.ReadToEnd();
        }

        public static void Rispondi(HttpListenerContext ctx, int stato, string testo, string tipo = "text/plain; charset=utf-8", Encoding codifica = null) =>
            Rispondi(ctx, stato, (codifica ?? Encoding.UTF8).GetBytes(testo), tipo);

        public static void Rispondi(HttpListenerContext ctx, int stato, byte[] b, string tipo)
        {
            ctx.Response.StatusCode = stato;
            ctx.Response.ContentType = tipo;
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.KeepAlive = false; // Mono's listener can lose a request sent on a reused connection
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }
    }
}
