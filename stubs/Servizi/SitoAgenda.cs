// Stand-in for the online agenda site: only the customers' profile photos that the sync downloads
// (ClientiSync.PrelevaFoto). GET http://127.0.0.1:<port>/agenda/<folder>/imagesFB/<facebook id>.jpg answers the file
// <data folder>/agenda/<folder>/imagesFB/<facebook id>.jpg as image/jpeg, or 404 when it is absent.
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace Servizi
{
    public class SitoAgenda
    {
        readonly string cartella;

        public SitoAgenda(string cartellaDati) { cartella = Path.Combine(cartellaDati, "agenda"); }

        public Action Avvia(string prefisso) => Http.Avvia(prefisso, Rispondi);

        void Rispondi(HttpListenerContext ctx)
        {
            // segments: "/", "agenda/", "<folder>/", "imagesFB/", "<id>.jpg"
            var parti = ctx.Request.Url.Segments.Skip(2).Select(p => Uri.UnescapeDataString(p.Trim('/'))).ToArray();
            string file = parti.Length == 3 && parti[1] == "imagesFB" ? Path.Combine(cartella, parti[0], "imagesFB", parti[2]) : null;
            if (file == null || !File.Exists(file))
            {
                Http.Rispondi(ctx, 404, "immagine non trovata");
                return;
            }
            Http.Rispondi(ctx, 200, File.ReadAllBytes(file), "image/jpeg");
        }
    }
}
