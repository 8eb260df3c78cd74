// Stand-in for the online-agenda web service vcalendarService (http://127.0.0.1:<port>/VcalendarService.svc). Kept in
// the Archivio under "vcal"/<agenda folder>/<kind>: Impostazioni ("sito": the site settings) and UtentiAdmin (made when
// the folder is registered, see Archivio.cs; GetAdminSito / GetUtenteAdmin answer them), Obiettivi, Operatori,
// FotoOperatori, Trattamenti, TrattamentoDipendente, ClientiGdpr (privacy consents given online, by idSelrivik) and
// Appuntamenti (web bookings, by uid); these last two are written by the web site, i.e. by a test or a tester.
// An operator with no id or no name comes back in SetOrModOperatori's rejected list; a photo of an unknown operator is refused.
// ExistMsDb answers from the databases ServizioIxveren created.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Selrivik.vcalendarService;
using Appuntamento = Selrivik.serviceGen.Appuntamento;

namespace Servizi
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ServizioVcalendar : IVcalendarService
    {
        readonly Archivio archivio;

        public ServizioVcalendar(Archivio archivio) { this.archivio = archivio; }

        Tabella<T> T<T>(string cartella, string tipo) => archivio.Tabella<T>("vcal", cartella ?? "", tipo);

        static RispostaMsg Ok(string descrizione = "OK") => new RispostaMsg { Ok = true, Description = descrizione };
        static RispostaMsg Ko(string stato, string messaggio) => new RispostaMsg { Ok = false, ErrorStatus = stato, ErrorMsg = messaggio };

        public GetAdminSitoResponse GetAdminSito(GetAdminSitoRequest r)
        {
            var sito = T<Impostazioni>(r.impostazioni?.nomeCartella, "Impostazioni")["sito"];
            return new GetAdminSitoResponse { GetAdminSitoResult = sito, risposta = sito != null ? Ok() : Ko("CARTELLA_SCONOSCIUTA", "cartella non registrata") };
        }

        public GetUtenteAdminResponse GetUtenteAdmin(GetUtenteAdminRequest r)
        {
            var utenti = T<User>(r.impostazioni?.nomeCartella, "UtentiAdmin").Valori;
            return new GetUtenteAdminResponse { GetUtenteAdminResult = utenti.Count > 0 ? utenti : null, risposta = utenti.Count > 0 ? Ok() : Ko("CARTELLA_SCONOSCIUTA", "nessun amministratore") };
        }

        public bool ExistMsDb(string nomeDb) => archivio.Tabella<string>("ixveren", 0, "Db").Contiene(nomeDb ?? "");

        public bool CancellaCliente(Impostazioni impostazioni, int idCliente) => T<Cliente>(impostazioni?.nomeCartella, "ClientiGdpr").TogliSe(c => c.idSelrivik == idCliente) > 0;

        public GetClientiByGdprResponse GetClientiByGdpr(GetClientiByGdprRequest r)
        {
            var clienti = T<Cliente>(r.directory, "ClientiGdpr").Valori
                .Where(c => (r.dataDa == null || c.DataInserimentoGdpr > r.dataDa) && (r.dataA == null || c.DataInserimentoGdpr <= r.dataA)).ToList();
            return new GetClientiByGdprResponse { GetClientiByGdprResult = clienti, risposta = Ok("clienti: " + clienti.Count) };
        }

        public GetAppuntamentoByUidResponse GetAppuntamentoByUid(GetAppuntamentoByUidRequest r)
        {
            var app = T<Appuntamento>(r.nomeCartella, "Appuntamenti")[r.uid];
            return new GetAppuntamentoByUidResponse { GetAppuntamentoByUidResult = app, risposta = app != null ? Ok() : Ko("NON_TROVATO", "appuntamento non trovato") };
        }

        public SetObiettivoResponse SetObiettivo(SetObiettivoRequest r)
        {
            if (r.obiettivo == null || r.obiettivo.idObiettivoSelrivik <= 0) return new SetObiettivoResponse { risposta = Ko("NON_SALVATO", "obiettivo senza id") };
            T<Obiettivo>(r.impostazioni?.nomeCartella, "Obiettivi").Metti(r.obiettivo.idObiettivoSelrivik, r.obiettivo);
            return new SetObiettivoResponse { SetObiettivoResult = true, risposta = Ok() };
        }

        public CancObiettivoResponse CancObiettivo(CancObiettivoRequest r)
        {
            int n = T<Obiettivo>(r.impostazioni?.nomeCartella, "Obiettivi").TogliSe(o => o.idObiettivoSelrivik == r.idObiettivo);
            return new CancObiettivoResponse { CancObiettivoResult = true, risposta = Ok("obiettivi cancellati: " + n) };
        }

        public SetAllObiettiviResponse SetAllObiettivi(SetAllObiettiviRequest r)
        {
            T<Obiettivo>(r.impostazioni?.nomeCartella, "Obiettivi").MettiTutti(r.listaObiettivi ?? new List<Obiettivo>(), o => o.idObiettivoSelrivik, true);
            return new SetAllObiettiviResponse { SetAllObiettiviResult = true, risposta = Ok("obiettivi salvati: " + (r.listaObiettivi?.Count ?? 0)) };
        }

        public SetOrModOperatoriResponse SetOrModOperatori(SetOrModOperatoriRequest r)
        {
            var lista = (r.listaOperatori ?? new List<Operatore>()).Where(o => o != null).ToList();
            var scartati = lista.Where(o => o.IdOperatore <= 0 || string.IsNullOrWhiteSpace(o.Nome)).ToList();
            T<Operatore>(r.nomeCartella, "Operatori").MettiTutti(lista.Except(scartati), o => o.IdOperatore, r.reset);
            return new SetOrModOperatoriResponse { SetOrModOperatoriResult = scartati, risposta = scartati.Count == 0 ? Ok("operatori salvati: " + lista.Count) : Ko("NON_SALVATI", scartati.Count + " operatori senza id o nome") };
        }

        public UploadFotoOperatoreResponse UploadFotoOperatore(UploadFotoOperatoreRequest r)
        {
            if (!T<Operatore>(r.nomeCartella, "Operatori").Contiene(r.idOperatore) || r.imgOperatore == null)
                return new UploadFotoOperatoreResponse { risposta = Ko("OPERATORE_NON_TROVATO", "operatore non trovato o foto vuota") };
            T<byte[]>(r.nomeCartella, "FotoOperatori").Metti(r.idOperatore, r.imgOperatore);
            return new UploadFotoOperatoreResponse { UploadFotoOperatoreResult = true, risposta = Ok() };
        }

        public CancFotoOperatoreResponse CancFotoOperatore(CancFotoOperatoreRequest r)
        {
            T<byte[]>(r.nomeCartella, "FotoOperatori").Togli(r.idOperatore);
            return new CancFotoOperatoreResponse { CancFotoOperatoreResult = true, risposta = Ok() };
        }

        public CancOperatoreByIdSelrivikResponse CancOperatoreByIdSelrivik(CancOperatoreByIdSelrivikRequest r)
        {
            int n = T<Operatore>(r.nomeCartella, "Operatori").TogliSe(o => o.IdOperatore == r.idOperatoreSelrivik);
            T<byte[]>(r.nomeCartella, "FotoOperatori").Togli(r.idOperatoreSelrivik);
            return new CancOperatoreByIdSelrivikResponse { CancOperatoreByIdSelrivikResult = true, risposta = Ok("operatori cancellati: " + n) };
        }

        public SetOrModTrattamentiResponse SetOrModTrattamenti(SetOrModTrattamentiRequest r)
        {
            T<Trattamento>(r.impostazioni?.nomeCartella, "Trattamenti").MettiTutti((r.lista ?? new List<Trattamento>()).Where(t => t != null), t => t.IdTrattamento, r.ResetAll);
            return new SetOrModTrattamentiResponse(true, Ok("trattamenti salvati: " + (r.lista?.Count ?? 0)));
        }

        public CancTrattamentoResponse CancTrattamento(CancTrattamentoRequest r)
        {
            int n = T<Trattamento>(r.impostazioni?.nomeCartella, "Trattamenti").TogliSe(t => t.IdTrattamento == r.idTrattamento);
            T<TrattamentoDipendente>(r.impostazioni?.nomeCartella, "TrattamentoDipendente").TogliSe(t => t.IdTrattamento == r.idTrattamento);
            return new CancTrattamentoResponse(true, Ok("trattamenti cancellati: " + n));
        }

        /// <summary>The operators of each treatment named replace its old ones (an item with no operator only clears them).</summary>
        public SetOrModTrattamentoDipendenteResponse SetOrModTrattamentoDipendente(SetOrModTrattamentoDipendenteRequest r)
        {
            var lista = r.trattamentodipendente ?? new List<TrattamentoDipendente>();
            var tabella = T<TrattamentoDipendente>(r.impostazioni?.nomeCartella, "TrattamentoDipendente");
            if (!r.ResetAll) tabella.TogliSe(t => lista.Any(x => x.IdTrattamento == t.IdTrattamento));
            tabella.MettiTutti(lista.Where(t => t.idDipendente > 0), t => t.IdTrattamento + "-" + t.idDipendente, r.ResetAll);
            return new SetOrModTrattamentoDipendenteResponse(true, Ok());
        }
    }
}
