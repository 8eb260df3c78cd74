// Stand-in for the vendor's service serviceIxveren (http://127.0.0.1:<port>/ServiceIxveren.svc).
// - Licence operations (GetLicenzeMaster2, GetLicenze, GetLicenzeClient, SetVersioniLicenzaClient) always refuse.
// - Online databases: "ixveren"/0/Db (by name, i.e. company code) and "ixveren"/0/Tabelle ("<db>/<table>") in the
//   Archivio; CreateDbMsClient makes one for a company code, CreateTableFeed the Feedback table of an existing one.
// - GetCodiceClienteByDirectoryName2 answers the folder->code map of Archivio.cs (an unknown folder is registered).
// - Push-notification app settings (a paid add-on): none, unless a test sets them in-process with ImpostaApp; they
//   are kept in memory only. SetNotificaStorico2 records a sent notification ("ixveren"/<code>/StoricoNotifiche) only
//   for a company that has them; GetStoricoNotifiche answers those records.
// - EmailInvicaAlert saves each mail as <data folder>/avvisi/<n>.eml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using Selrivik.serviceIxveren;

namespace Servizi
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ServizioIxveren : IServiceIxveren
    {
        static readonly Dictionary<string, Dictionary<int, ImpostazioniApp>> app = new Dictionary<string, Dictionary<int, ImpostazioniApp>>();
        readonly Archivio archivio;

        public ServizioIxveren(Archivio archivio) { this.archivio = archivio; }

        static RispostaMsg Ok(string descrizione = "OK") => new RispostaMsg { Ok = true, Description = descrizione };
        static RispostaMsg Rifiutata() => new RispostaMsg { Ok = false, ErrorStatus = "LICENZA_NON_VALIDA", ErrorMsg = "licenza non valida o scaduta" };

        /// <summary>Gives a company the push-notification settings (for a test's own in-process call only).</summary>
        public static void ImpostaApp(string cartellaDati, int codiceCliente, string hubConnection, string hubPath, bool isIos, bool isAndroid, int maxInvioGiornaliero, int maxInvioSettimanale)
        {
            lock (app)
            {
                string chiave = Archivio.Di(cartellaDati).Cartella;
                if (!app.ContainsKey(chiave)) app[chiave] = new Dictionary<int, ImpostazioniApp>();
                app[chiave][codiceCliente] = new ImpostazioniApp { CodiceCliente = codiceCliente, HubConnection = hubConnection, HubPath = hubPath, IsIos = isIos, IsAndroid = isAndroid,
                    MaxInvioGiornaliero = maxInvioGiornaliero, MaxInvioSettimanale = maxInvioSettimanale };
            }
        }

        Dictionary<int, ImpostazioniApp> App()
        {
            lock (app) return app.ContainsKey(archivio.Cartella) ? new Dictionary<int, ImpostazioniApp>(app[archivio.Cartella]) : new Dictionary<int, ImpostazioniApp>();
        }

        public GetLicenzeMaster2Response GetLicenzeMaster2(GetLicenzeMaster2Request r) => new GetLicenzeMaster2Response { risposta = Rifiutata() };
        public GetLicenzeResponse GetLicenze(GetLicenzeRequest r) => new GetLicenzeResponse { risposta = Rifiutata() };
        public GetLicenzeClientResponse GetLicenzeClient(GetLicenzeClientRequest r) => new GetLicenzeClientResponse { risposta = Rifiutata() };
        public SetVersioniLicenzaClientResponse SetVersioniLicenzaClient(SetVersioniLicenzaClientRequest r) => new SetVersioniLicenzaClientResponse { risposta = Rifiutata() };

        Tabella<string> Db => archivio.Tabella<string>("ixveren", 0, "Db");
        Tabella<string> Tabelle => archivio.Tabella<string>("ixveren", 0, "Tabelle");

        public bool ExistDb(string nomeDb) => Db.Contiene(nomeDb ?? "");
        public bool ExistTableDb(string nomeDb, string table) => Tabelle.Contiene(nomeDb + "/" + table);

        public bool CreateDbMsClient(string nomeDbCliente)
        {
            if (!int.TryParse(nomeDbCliente, out int codice) || codice <= 0) return false;
            Db.Metti(nomeDbCliente, DateTime.Now.ToString("s"));
            return true;
        }

        public bool CreateTableFeed(string nomeDbCliente)
        {
            if (!ExistDb(nomeDbCliente)) return false;
            Tabelle.Metti(nomeDbCliente + "/Feedback", DateTime.Now.ToString("s"));
            return true;
        }

        public GetCodiceClienteByDirectoryName2Response GetCodiceClienteByDirectoryName2(GetCodiceClienteByDirectoryName2Request r)
        {
            if (string.IsNullOrWhiteSpace(r.directory))
                return new GetCodiceClienteByDirectoryName2Response { risposta = new RispostaMsg { Ok = false, ErrorStatus = "CARTELLA_VUOTA" } };
            return new GetCodiceClienteByDirectoryName2Response { GetCodiceClienteByDirectoryName2Result = archivio.Codice(r.directory.Trim()), risposta = Ok() };
        }

        public GetImpostazioniAppResponse GetImpostazioniApp(GetImpostazioniAppRequest r)
        {
            App().TryGetValue(r.codiceAzienda, out ImpostazioniApp impostazioni);
            return new GetImpostazioniAppResponse { GetImpostazioniAppResult = impostazioni, risposta = impostazioni != null ? Ok() : new RispostaMsg { Ok = false, ErrorStatus = "NON_ABILITATO", ErrorMsg = "app non attivata" } };
        }

        public GetImpostazioniAppAllResponse GetImpostazioniAppAll(GetImpostazioniAppAllRequest r)
            => new GetImpostazioniAppAllResponse { GetImpostazioniAppAllResult = App().Values.ToArray(), risposta = Ok() };

        public SetNotificaStorico2Response SetNotificaStorico2(SetNotificaStorico2Request r)
        {
            if (!App().ContainsKey(r.codiceCliente)) return new SetNotificaStorico2Response { risposta = new RispostaMsg { Ok = false, ErrorStatus = "NON_ABILITATO", ErrorMsg = "app non attivata" } };
            var storico = archivio.Tabella<NotificaStorico>("ixveren", r.codiceCliente, "StoricoNotifiche");
            storico.Metti(storico.Count + 1, new NotificaStorico { DataInvio = r.notifica?.DataUltimoInvio > DateTime.MinValue ? r.notifica.DataUltimoInvio : DateTime.Now, Sistema = r.notifica?.Sistema });
            return new SetNotificaStorico2Response { SetNotificaStorico2Result = true, risposta = Ok() };
        }

        public GetStoricoNotificheResponse GetStoricoNotifiche(GetStoricoNotificheRequest r)
        {
            var lista = archivio.Tabella<NotificaStorico>("ixveren", r.codiceAzienda, "StoricoNotifiche").Valori
                .Where(n => (r.inizio == null || n.DataInvio >= r.inizio) && (r.fine == null || n.DataInvio <= r.fine)).OrderBy(n => n.DataInvio).ToArray();
            return new GetStoricoNotificheResponse { GetStoricoNotificheResult = lista, risposta = Ok() };
        }

        public string EmailInvicaAlert(EmailCtrl email)
        {
            string cartella = Path.Combine(archivio.Cartella, "avvisi");
            Directory.CreateDirectory(cartella);
            lock (app)
            {
                string file = Path.Combine(cartella, (Directory.GetFiles(cartella, "*.eml").Length + 1) + ".eml");
                File.WriteAllText(file, "From: " + email.Sender + "\r\nTo: " + string.Join(", ", email.Recipient ?? new string[0]) + "\r\nSubject: " + email.Subject
                    + "\r\nContent-Type: " + (email.IsHtml ? "text/html" : "text/plain") + "; charset=utf-8\r\n\r\n" + email.Body, new UTF8Encoding(false));
            }
            return "";
        }
    }
}
