// Stand-in for the general web service serviceGen (http://127.0.0.1:<port>/ServiceGen.svc): the cloud copy of a
// company's data. Kept in the Archivio under "gen"/<company code>/<kind>: VenditeBanco, DettagliVendite,
// ProdottiVenduti, Effettuati, Pagamenti, TipiPagamento, IncassiGG, Prodotti, TrattamentiSQL, TrattamentoDipendenteSQL,
// Pacchetti, Permessi, Schede, Morfologiche, Notifiche, FotoPrimaEDopo (idCliente/file name; put there by the phone
// app, i.e. by a test), RisultatiComandi, Statistiche; "gen"/0/Link holds the short links. Conteggi counts what is stored
// (treatments, their operators, goals and operators of the company's online-agenda folder come from "vcal").
// An item the server can't store (no key, or a required field missing: product description, card or package
// customer, permission operator) comes back in the rejected-items array with Ok=false.
// Remote commands: InfoCommand answers the last line of <data folder>/comandi.txt, one command a line, fields split
// by TAB: key (new key = new command), type ("cmd" or "query"), company code ("0" = all), then the sub-command and
// its parameter (or the SQL lines); none by default. ServizioGen.AccodaComando appends one.
// Files sent (UploadFile/UF) go under <data folder>/file/ with the Windows drive dropped (E:\BkDbClient\100\dibi.mdb ->
// file/BkDbClient/100/dibi.mdb).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Selrivik.serviceGen;

namespace Servizi
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ServizioGen : IServiceGen
    {
        readonly Archivio archivio;
        readonly string indirizzo;

        public ServizioGen(Archivio archivio, string indirizzo) { this.archivio = archivio; this.indirizzo = indirizzo; }

        Tabella<T> T<T>(int codice, string tipo) => archivio.Tabella<T>("gen", codice, tipo);

        static RispostaMsg Ok(string descrizione = "OK") => new RispostaMsg { Ok = true, Description = descrizione };
        static RispostaMsg Ko(string stato, string messaggio) => new RispostaMsg { Ok = false, ErrorStatus = stato, ErrorMsg = messaggio };

        /// <summary>Stores the items it can and gives back those it can't (see the top of the file).</summary>
        X[] Salva<X>(int codice, string tipo, X[] lista, Func<X, int> chiave, Func<X, bool> completo, bool tutto, out RispostaMsg risposta)
        {
            var scartati = (lista ?? new X[0]).Where(x => x != null && (chiave(x) <= 0 || !completo(x))).ToArray();
            T<X>(codice, tipo).MettiTutti((lista ?? new X[0]).Where(x => x != null).Except(scartati), x => chiave(x), tutto);
            risposta = scartati.Length == 0 ? Ok("salvati " + (lista ?? new X[0]).Length) : Ko("NON_SALVATI", scartati.Length + " elementi non salvati: mancano chiave o dati obbligatori");
            return scartati;
        }

        /// <summary>Queues a remote command for InfoCommand (a tester's or test's way to send one).</summary>
        public static void AccodaComando(string cartellaDati, params string[] comando)
        {
            File.AppendAllText(Path.Combine(cartellaDati, "comandi.txt"), DateTime.Now.Ticks + "\t" + string.Join("\t", comando) + Environment.NewLine);
        }

        public string[] InfoCommand()
        {
            string file = Path.Combine(archivio.Cartella, "comandi.txt");
            string ultimo = File.Exists(file) ? File.ReadAllLines(file).LastOrDefault(r => r.Trim().Length > 0) : null;
            return ultimo == null ? new string[0] : ultimo.Split('\t');
        }

        public bool SetCmdResult(int codiceAzienda, string result)
        {
            var risultati = T<string>(codiceAzienda, "RisultatiComandi");
            risultati.Metti(risultati.Count + 1, result);
            return true;
        }

        public bool SetStatisticheSelrivik(DateTime data, int codiceCliente, string nomeFunzionalita, string infoAggiuntive, string utente, string nomePc)
        {
            var statistiche = T<string>(codiceCliente, "Statistiche");
            statistiche.Metti(statistiche.Count + 1, string.Join("\t", data.ToString("s"), nomeFunzionalita, infoAggiuntive, utente, nomePc));
            return true;
        }

        public string CreaShortLink(string link)
        {
            var link0 = T<string>(0, "Link");
            string chiave = link0.Chiavi.FirstOrDefault(k => link0[k] == link) ?? (link0.Count + 1).ToString();
            link0.Metti(chiave, link);
            return indirizzo + "l/" + chiave;
        }

        /// <summary>The file under the data folder for a Windows path, or null when it would leave it.</summary>
        string PercorsoFile(string filePath)
        {
            var parti = (filePath ?? "").Replace('\\', '/').Split('/').Where(p => p.Length > 0 && !p.EndsWith(":")).ToArray();
            return parti.Length == 0 || parti.Contains("..") ? null : Path.Combine(new[] { archivio.Cartella, "file" }.Concat(parti).ToArray());
        }

        RispostaMsg Scrivi(byte[] file, string filePath, bool crea, bool sovrascrivi)
        {
            string percorso = PercorsoFile(filePath);
            if (percorso == null || file == null) return Ko("PERCORSO_NON_VALIDO", "percorso o file non valido: " + filePath);
            if (!Directory.Exists(Path.GetDirectoryName(percorso)))
            {
                if (!crea) return Ko("DIR_NON_ESISTE", "cartella inesistente: " + filePath);
                Directory.CreateDirectory(Path.GetDirectoryName(percorso));
            }
            if (File.Exists(percorso) && !sovrascrivi) return Ko("FILE_ESISTE", "file esistente: " + filePath);
            File.WriteAllBytes(percorso, file);
            return Ok("salvato " + filePath + " (" + file.Length + " byte)");
        }

        public UploadFileResponse UploadFile(UploadFileRequest r)
        {
            var risposta = Scrivi(r.file, r.filePath, r.createIfNotexist, r.overwrite);
            return new UploadFileResponse(risposta.Ok, risposta);
        }

        public UFResponse UF(UFRequest r)
        {
            var risposta = Scrivi(r.file, r.filePath, true, true);
            return new UFResponse(risposta.Ok, risposta);
        }

        Dictionary<string, int> Conta(int codice, bool sql)
        {
            string cartella = archivio.CartellaDi(codice) ?? "";
            var conteggi = new Dictionary<string, int>
            {
                { "ContProd", T<Prodotto>(codice, "Prodotti").Count },
                { "ContEffe", T<EffettuatiEVend>(codice, "Effettuati").Count },
                { "ContVend", T<VenditaBanco>(codice, "VenditeBanco").Count },
                { "ContPag", T<Pagamento>(codice, "Pagamenti").Count },
                { "ContPermessi", T<Permesso>(codice, "Permessi").Count },
                { "ContSchede", T<Scheda>(codice, "Schede").Count },
                { "ContPacchettiSQL", T<Pacchetto>(codice, "Pacchetti").Count },
                { "ContObiettivi", archivio.Tabella<Selrivik.vcalendarService.Obiettivo>("vcal", cartella, "Obiettivi").Count },
                { "ContOperatori", archivio.Tabella<Selrivik.vcalendarService.Operatore>("vcal", cartella, "Operatori").Count },
            };
            if (sql) conteggi["ContTrattamentiSQL"] = T<Trattamento>(codice, "TrattamentiSQL").Count;
            else conteggi["ContTrattamenti"] = archivio.Tabella<Selrivik.vcalendarService.Trattamento>("vcal", cartella, "Trattamenti").Count;
            conteggi["ContTrattamentoDipendente"] = sql ? T<TrattamentoDipendente>(codice, "TrattamentoDipendenteSQL").Count : archivio.Tabella<Selrivik.vcalendarService.TrattamentoDipendente>("vcal", cartella, "TrattamentoDipendente").Count;
            return conteggi;
        }

        public ConteggiResponse Conteggi(ConteggiRequest r) => new ConteggiResponse(Conta(r.codiceAzienda, false), Ok());
        public ConteggiSQLResponse ConteggiSQL(ConteggiSQLRequest r) => new ConteggiSQLResponse(Conta(r.codiceAzienda, true), Ok());

        #region Vendite, pagamenti, effettuati, incassi
        static string ChiaveVenduto(EffettuatiEVend e) => e.idVendita + "-" + e.idProdotto;

        public SetAllVenditeBancoResponse SetAllVenditeBanco(SetAllVenditeBancoRequest r)
        {
            T<VenditaBanco>(r.codiceAzienda, "VenditeBanco").MettiTutti(r.listaVendite ?? new VenditaBanco[0], v => v.idVendita, true);
            T<VenditaBancoDettaglio>(r.codiceAzienda, "DettagliVendite").MettiTutti(r.listaDettagliVendite ?? new VenditaBancoDettaglio[0], d => d.idDettVen, true);
            return new SetAllVenditeBancoResponse(true, Ok("vendite salvate: " + (r.listaVendite ?? new VenditaBanco[0]).Length));
        }

        public SetOrModVenditaResponse SetOrModVendita(SetOrModVenditaRequest r)
        {
            if (r.vendita == null || r.vendita.idVendita <= 0) return new SetOrModVenditaResponse(false, Ko("NON_SALVATA", "vendita senza id"));
            T<VenditaBanco>(r.codiceAzienda, "VenditeBanco").Metti(r.vendita.idVendita, r.vendita);
            var dettagli = T<VenditaBancoDettaglio>(r.codiceAzienda, "DettagliVendite");
            dettagli.TogliSe(d => d.idVendita == r.vendita.idVendita);
            dettagli.MettiTutti(r.venditaDettagli ?? new VenditaBancoDettaglio[0], d => d.idDettVen, false);
            return new SetOrModVenditaResponse(true, Ok("vendita salvata " + r.vendita.idVendita));
        }

        public CancVbResponse CancVb(CancVbRequest r)
        {
            int n = T<VenditaBanco>(r.codiceAzienda, "VenditeBanco").TogliSe(v => v.idVendita == r.idVendita);
            T<VenditaBancoDettaglio>(r.codiceAzienda, "DettagliVendite").TogliSe(d => d.idVendita == r.idVendita);
            T<EffettuatiEVend>(r.codiceAzienda, "ProdottiVenduti").TogliSe(e => e.idVendita == r.idVendita);
            return new CancVbResponse(true, Ok("vendite cancellate: " + n));
        }

        public SetAllProdottiVendutiInEffResponse SetAllProdottiVendutiInEff(SetAllProdottiVendutiInEffRequest r)
        {
            T<EffettuatiEVend>(r.codiceAzienda, "ProdottiVenduti").MettiTutti(r.listaEffettuatiVenduti ?? new EffettuatiEVend[0], ChiaveVenduto, true);
            return new SetAllProdottiVendutiInEffResponse(true, Ok());
        }

        public SetOrModProdottiVendutiInEffResponse SetOrModProdottiVendutiInEff(SetOrModProdottiVendutiInEffRequest r)
        {
            T<EffettuatiEVend>(int.Parse(r.codiceDb), "ProdottiVenduti").Metti(ChiaveVenduto(r.effettuato), r.effettuato);
            return new SetOrModProdottiVendutiInEffResponse(true, Ok());
        }

        public SetAllEffettuatiResponse SetAllEffettuati(SetAllEffettuatiRequest r)
        {
            T<EffettuatiEVend>(r.codiceAzienda, "Effettuati").MettiTutti(r.listaEffettuati ?? new EffettuatiEVend[0], e => e.idEffettuato, true);
            return new SetAllEffettuatiResponse(true, Ok("effettuati salvati: " + (r.listaEffettuati ?? new EffettuatiEVend[0]).Length));
        }

        public SetEffettuatiResponse SetEffettuati(SetEffettuatiRequest r)
        {
            if (r.effettuato == null || r.effettuato.idEffettuato <= 0) return new SetEffettuatiResponse(false, Ko("NON_SALVATO", "effettuato senza id"));
            T<EffettuatiEVend>(int.Parse(r.codiceDb), "Effettuati").Metti(r.effettuato.idEffettuato, r.effettuato);
            return new SetEffettuatiResponse(true, Ok("effettuato salvato " + r.effettuato.idEffettuato));
        }

        public CancEffettuatoResponse CancEffettuato(CancEffettuatoRequest r)
        {
            int n = T<EffettuatiEVend>(r.codiceAzienda, "Effettuati").TogliSe(e => e.idEffettuato == r.idEffettuato);
            return new CancEffettuatoResponse(true, Ok("effettuati cancellati: " + n));
        }

        public CancEffettuatoByInterventoResponse CancEffettuatoByIntervento(CancEffettuatoByInterventoRequest r)
        {
            int n = T<EffettuatiEVend>(r.codiceAzienda, "Effettuati").TogliSe(e => e.idPacchetto == r.idIntervento);
            return new CancEffettuatoByInterventoResponse(true, Ok("effettuati cancellati: " + n));
        }

        public SetAllPagamentiResponse SetAllPagamenti(SetAllPagamentiRequest r)
        {
            T<Pagamento>(r.codiceAzienda, "Pagamenti").MettiTutti(r.listaPagamenti ?? new Pagamento[0], p => p.idPagamento, true);
            return new SetAllPagamentiResponse(true, Ok("pagamenti salvati: " + (r.listaPagamenti ?? new Pagamento[0]).Length));
        }

        public SetOrModPagamentoResponse SetOrModPagamento(SetOrModPagamentoRequest r)
        {
            if (r.pagamento == null || r.pagamento.idPagamento <= 0) return new SetOrModPagamentoResponse(false, Ko("NON_SALVATO", "pagamento senza id"));
            T<Pagamento>(r.codiceAzienda, "Pagamenti").Metti(r.pagamento.idPagamento, r.pagamento);
            return new SetOrModPagamentoResponse(true, Ok("pagamento salvato " + r.pagamento.idPagamento));
        }

        public CancPagamentoResponse CancPagamento(CancPagamentoRequest r)
        {
            int n = T<Pagamento>(r.codiceAzienda, "Pagamenti").TogliSe(p => p.idPagamento == r.idPagamento);
            return new CancPagamentoResponse(true, Ok("pagamenti cancellati: " + n));
        }

        public CancPagamentoByInterventoResponse CancPagamentoByIntervento(CancPagamentoByInterventoRequest r)
        {
            int n = T<Pagamento>(r.codiceAzienda, "Pagamenti").TogliSe(p => p.idPacchetto == r.idIntervento);
            return new CancPagamentoByInterventoResponse(true, Ok("pagamenti cancellati: " + n));
        }

        public SetAllTipiPagamentiResponse SetAllTipiPagamenti(SetAllTipiPagamentiRequest r)
        {
            T<TipologiaPagamento>(r.codiceAzienda, "TipiPagamento").MettiTutti(r.lista ?? new TipologiaPagamento[0], t => t.idTipoPag, true);
            return new SetAllTipiPagamentiResponse(true, Ok("tipi pagamento salvati: " + (r.lista ?? new TipologiaPagamento[0]).Length));
        }

        static string ChiaveIncasso(IncassiGG i) => i.DataIncasso.ToString("yyyy-MM-dd") + "-" + i.TipoIncasso + "-" + i.IdTipoPagamento;

        public SetOrModIncassiGGResponse SetOrModIncassiGG(SetOrModIncassiGGRequest r)
        {
            if (r.incasso == null || r.incasso.DataIncasso == default(DateTime)) return new SetOrModIncassiGGResponse(false, Ko("NON_SALVATO", "incasso senza data"));
            T<IncassiGG>(r.codiceAzienda, "IncassiGG").Metti(ChiaveIncasso(r.incasso), r.incasso);
            return new SetOrModIncassiGGResponse(true, Ok());
        }

        public SetOrModIncassiGGListResponse SetOrModIncassiGGList(SetOrModIncassiGGListRequest r)
        {
            var scartati = (r.listaIncasso ?? new IncassiGG[0]).Where(i => i != null && i.DataIncasso == default(DateTime)).ToArray();
            T<IncassiGG>(r.codiceAzienda, "IncassiGG").MettiTutti((r.listaIncasso ?? new IncassiGG[0]).Where(i => i != null).Except(scartati), ChiaveIncasso, r.reset);
            return new SetOrModIncassiGGListResponse(scartati, scartati.Length == 0 ? Ok() : Ko("NON_SALVATI", scartati.Length + " incassi senza data"));
        }
        #endregion

        #region Prodotti, trattamenti, pacchetti
        public SetAllProdottiResponse SetAllProdotti(SetAllProdottiRequest r)
        {
            var scartati = Salva(r.codiceAzienda, "Prodotti", r.lista, p => p.IdProdotto, p => !string.IsNullOrWhiteSpace(p.Descrizione), true, out RispostaMsg risposta);
            return new SetAllProdottiResponse(scartati, risposta);
        }

        public SetOrModProdottiResponse SetOrModProdotti(SetOrModProdottiRequest r)
        {
            var scartati = Salva(r.codiceAzienda, "Prodotti", r.lista, p => p.IdProdotto, p => !string.IsNullOrWhiteSpace(p.Descrizione), false, out RispostaMsg risposta);
            return new SetOrModProdottiResponse(scartati, risposta);
        }

        public CancProdottoResponse CancProdotto(CancProdottoRequest r)
        {
            int n = T<Prodotto>(r.codiceAzienda, "Prodotti").TogliSe(p => p.IdProdotto == r.idProdotto);
            return new CancProdottoResponse(true, Ok("prodotti cancellati: " + n));
        }

        public SetOrModTrattamentiSQLResponse SetOrModTrattamentiSQL(SetOrModTrattamentiSQLRequest r)
        {
            T<Trattamento>(r.codiceAzienda, "TrattamentiSQL").MettiTutti(r.lista ?? new Trattamento[0], t => t.IdTrattamento, r.ResetAll);
            return new SetOrModTrattamentiSQLResponse(true, Ok());
        }

        public CancTrattamentoSQLResponse CancTrattamentoSQL(CancTrattamentoSQLRequest r)
        {
            int n = T<Trattamento>(r.codiceCliente, "TrattamentiSQL").TogliSe(t => t.IdTrattamento == r.idTrattamento);
            T<TrattamentoDipendente>(r.codiceCliente, "TrattamentoDipendenteSQL").TogliSe(t => t.IdTrattamento == r.idTrattamento);
            return new CancTrattamentoSQLResponse(true, Ok("trattamenti cancellati: " + n));
        }

        /// <summary>The operators of each treatment named replace its old ones (an item with no operator only clears them).</summary>
        public SetOrModTrattamentoDipendenteSQLResponse SetOrModTrattamentoDipendenteSQL(SetOrModTrattamentoDipendenteSQLRequest r)
        {
            var lista = r.lista ?? new TrattamentoDipendente[0];
            var tabella = T<TrattamentoDipendente>(r.codiceAzienda, "TrattamentoDipendenteSQL");
            if (!r.ResetAll) tabella.TogliSe(t => lista.Any(x => x.IdTrattamento == t.IdTrattamento));
            tabella.MettiTutti(lista.Where(t => t.idDipendente > 0), t => t.IdTrattamento + "-" + t.idDipendente, r.ResetAll);
            return new SetOrModTrattamentoDipendenteSQLResponse(true, Ok());
        }

        public SetOrModPacchettiResponse SetOrModPacchetti(SetOrModPacchettiRequest r)
        {
            var scartati = Salva(r.codiceAzienda, "Pacchetti", r.lista, p => p.idPreventivoSelrivik, p => p.idCliente > 0, r.resetAll, out RispostaMsg risposta);
            return new SetOrModPacchettiResponse(scartati, risposta);
        }

        public CancPacchettoResponse CancPacchetto(CancPacchettoRequest r)
        {
            int n = T<Pacchetto>(r.codiceAzienda, "Pacchetti").TogliSe(p => p.idPreventivoSelrivik == r.idPreventivoSelrivik);
            return new CancPacchettoResponse(true, Ok("pacchetti cancellati: " + n));
        }
        #endregion

        #region Permessi, schede, morfologiche
        public SetOrModAllPermessiResponse SetOrModAllPermessi(SetOrModAllPermessiRequest r)
        {
            var scartati = Salva(r.codiceAzienda, "Permessi", r.listaPermessi, p => p.idSelrivik, p => p.idOperatore > 0, r.reset, out RispostaMsg risposta);
            return new SetOrModAllPermessiResponse(scartati, risposta);
        }

        public CancPermessoResponse CancPermesso(CancPermessoRequest r)
        {
            int n = T<Permesso>(r.codiceAzienda, "Permessi").TogliSe(p => p.idSelrivik == r.idPermesso);
            return new CancPermessoResponse(true, Ok("permessi cancellati: " + n));
        }

        public SetOrModSchedeResponse SetOrModSchede(SetOrModSchedeRequest r)
        {
            var scartati = Salva(r.codiceCliente, "Schede", r.listaSchede, s => s.IdSchedaSelrivik, s => s.IdCliente > 0, r.reset, out RispostaMsg risposta);
            return new SetOrModSchedeResponse(scartati, risposta);
        }

        public CancSchedaResponse CancScheda(CancSchedaRequest r)
        {
            int n = T<Scheda>(r.codiceCliente, "Schede").TogliSe(s => s.IdSchedaSelrivik == r.idSchedaSelrivik);
            return new CancSchedaResponse(true, Ok("schede cancellate: " + n));
        }

        public UpdateMorfologicaResponse UpdateMorfologica(UpdateMorfologicaRequest r)
        {
            var morfologiche = T<Morfologica>(r.codiceAzienda, "Morfologiche");
            if (r.morfologica == null || !morfologiche.Contiene(r.morfologica.idIntervento))
                return new UpdateMorfologicaResponse(false, Ko("UPDATE_NULL", "scheda morfologica non trovata"));
            morfologiche.Metti(r.morfologica.idIntervento, new Morfologica { Scheda = r.morfologica, Misure = r.listaRifMisure });
            return new UpdateMorfologicaResponse(true, Ok("aggiornata " + r.morfologica.idIntervento));
        }

        public SetMorfologicaResponse SetMorfologica(SetMorfologicaRequest r)
        {
            if (r.morfologica == null || r.morfologica.idIntervento <= 0) return new SetMorfologicaResponse(false, Ko("NON_SALVATA", "scheda morfologica senza intervento"));
            T<Morfologica>(r.codiceAzienda, "Morfologiche").Metti(r.morfologica.idIntervento, new Morfologica { Scheda = r.morfologica, Misure = r.listaRifMisure });
            return new SetMorfologicaResponse(true, Ok("inserita " + r.morfologica.idIntervento));
        }

        public CancMorfologicaByInterventoResponse CancMorfologicaByIntervento(CancMorfologicaByInterventoRequest r)
        {
            int n = T<Morfologica>(r.codiceAzienda, "Morfologiche").TogliSe(m => m.Scheda.idIntervento == r.idIntervento);
            return new CancMorfologicaByInterventoResponse(true, Ok("cancellate: " + n));
        }

        public SetFlagVisualizzaWebResponse SetFlagVisualizzaWeb(SetFlagVisualizzaWebRequest r)
        {
            var morfologiche = T<Morfologica>(r.codiceAzienda, "Morfologiche");
            var m = morfologiche[r.idIntervento];
            if (m == null) return new SetFlagVisualizzaWebResponse(false, Ko("UPDATE_NULL", "scheda morfologica non trovata"));
            m.Scheda.IsVisualizza = r.flagVisualizzaWeb;
            morfologiche.Metti(r.idIntervento, m);
            return new SetFlagVisualizzaWebResponse(true, Ok());
        }
        #endregion

        #region Notifiche e foto
        public SetNotificheResponse SetNotifiche(SetNotificheRequest r)
        {
            var notifiche = T<Notifica>(r.codiceAzienda ?? 0, "Notifiche");
            r.notifica.id = notifiche.Valori.Select(n => n.id).DefaultIfEmpty(0).Max() + 1;
            if (r.notifica.DataInserimento == default(DateTime)) r.notifica.DataInserimento = DateTime.Now;
            notifiche.Metti(r.notifica.id, r.notifica);
            return new SetNotificheResponse(true, Ok("notifica " + r.notifica.id));
        }

        public GetNotificheResponse GetNotifiche(GetNotificheRequest r)
        {
            var lista = T<Notifica>(r.codiceAzienda ?? 0, "Notifiche").Valori
                .Where(n => (r.inizio == null || n.DataInserimento >= r.inizio) && (r.fine == null || n.DataInserimento <= r.fine)).OrderBy(n => n.id).ToArray();
            return new GetNotificheResponse(lista, Ok());
        }

        public ModNotificheResponse ModNotifiche(ModNotificheRequest r)
        {
            var notifiche = T<Notifica>(r.codiceAzienda ?? 0, "Notifiche");
            if (r.notifica == null || !notifiche.Contiene(r.notifica.id)) return new ModNotificheResponse(false, Ko("NON_TROVATA", "notifica non trovata"));
            r.notifica.DataModifica = DateTime.Now;
            notifiche.Metti(r.notifica.id, r.notifica);
            return new ModNotificheResponse(true, Ok());
        }

        /// <summary>Marks it Eliminata (the list keeps it; the program's screen hides those).</summary>
        public CancNotificheResponse CancNotifiche(CancNotificheRequest r)
        {
            var notifiche = T<Notifica>(r.codiceAzienda ?? 0, "Notifiche");
            var n = notifiche[r.idNotifica];
            if (n == null) return new CancNotificheResponse(false, Ko("NON_TROVATA", "notifica non trovata"));
            n.Eliminata = true;
            notifiche.Metti(n.id, n);
            return new CancNotificheResponse(true, Ok());
        }

        public DownloadFotoPrimaEDopoResponse DownloadFotoPrimaEDopo(DownloadFotoPrimaEDopoRequest r)
        {
            var foto = T<Foto>(r.codiceAzienda, "FotoPrimaEDopo")[r.idClienteSelrivik + "/" + r.nomeFile];
            return new DownloadFotoPrimaEDopoResponse(foto, foto != null ? Ok() : Ko("NON_TROVATA", "foto non trovata: " + r.nomeFile));
        }
        #endregion
    }

    /// <summary>A body-measure card as the server keeps it.</summary>
    [System.Runtime.Serialization.DataContract]
    public class Morfologica
    {
        [System.Runtime.Serialization.DataMember] public SchedaMorfologica Scheda { get; set; }
        [System.Runtime.Serialization.DataMember] public RiferimentoMisure[] Misure { get; set; }
    }
}
