/*
 * Sends local packages (Pacchetto) to the serviceGen web service, keyed by Cache.Azienda.Codice,
 * and keeps a local queue of TabSync rows of type "Preventivo" for changes that could not be sent.
 * CodaTabSyncStart runs a full export with resetAll set when the marker row still holds
 * Db.ACCESS_MIN_DATE, stores the marker date only if that export succeeds, then replays the queue.
 * SyncToWeb sends one change at once or queues it when sync is offline or disabled. TabSyncAction
 * handles only the ADD_MOD and CANC actions. Each entity is mapped to the service type through the
 * AutoMapper configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using AutoMapper;

using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.serviceGen;
using Selrivik.Utility;
using Selrivik.vcalendarService;

using Pacchetto = Selrivik.Entity.Pacchetto;
using TabSync = Selrivik.Entity.TabSync;
using RispostaMsg = Selrivik.vcalendarService.RispostaMsg;
using LogLevel = log4net.Core.Level;


namespace Selrivik.Sync
{
    class PacchettiSync
    {
        private Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);


        /// <summary>
        /// Marker row whose DataModifica records when the last successful full package export
        /// started.
        /// </summary>
        private TabSync tabSyncPacchetto;
        /// <summary>
        /// Tipo shared by the marker row and by queued package changes, and the filter GetByTipo
        /// uses when the queue is drained.
        /// </summary>
        private string tipoTsync = "Preventivo";
        private string tipoAzione = "ADD_MOD";
        private string nomeOggetto = "idPacchetto";
        /// <summary>
        /// Set by EsportaTutti: true only when the service saved every record of the full export.
        /// </summary>
        private bool esportaTuttiOk;
        /// <summary>
        /// Mapper built by utility.MappaSelrivik("Pacchetto"); EsportaLista uses it to turn each
        /// Entity.Pacchetto into a serviceGen.Pacchetto.
        /// </summary>
        public IMapper configurazione = Utility.utility.MappaSelrivik("Pacchetto");

        /// <summary>
        /// Builds the marker template that GetOrSetUniqueSync receives on each CodaTabSyncStart.
        /// </summary>
        public PacchettiSync()
        {
            tabSyncPacchetto = new TabSync();
            tabSyncPacchetto.Azione = "Aggiornamento";
            tabSyncPacchetto.Tipo = tipoTsync;
        }

        public event PacchettiSyncErrorHandler SyncPacchettiError;
        public event PacchettiCompletatoHandler SyncCompletato;
        public event SyncProgressHandler SyncProgress;

        /// <summary>
        /// esegue sync spedendo dalla coda di tabSync
        /// </summary>
        internal void CodaTabSyncStart()
        {
            if (SyncDati.Istance.IsAbilitaSyncDaTab)
            {
                // The template is replaced by the object GetOrSetUniqueSync returns, so the
                // following date check sees the stored value.
                tabSyncPacchetto = TabSyncCtrl.GetOrSetUniqueSync(tabSyncPacchetto);
                var lastDateUpdate = DateTime.Now;
                //se è la prima sicronizzazione allora carica tutti i pacchetti
                bool primaSyncOk = true;
                // A marker still at Db.ACCESS_MIN_DATE means no full export has succeeded yet.
                if (tabSyncPacchetto.DataModifica == Db.ACCESS_MIN_DATE)
                {
                    EsportaTutti();
                    // esportaTuttiOk is set only by EsportaTutti, so it must be read right after
                    // that call.
                    primaSyncOk = this.esportaTuttiOk;
                }
                // The marker date is stored only when the full export succeeded, so a failed full
                // export is repeated on the next run.
                if (primaSyncOk)
                {
                    tabSyncPacchetto.DataModifica = lastDateUpdate;
                    TabSyncCtrl.SetOrModUniqueSync(tabSyncPacchetto);
                }
                logger.Debug("data ultima Modifica per tab sync " + tabSyncPacchetto.DataModifica);

                List<TabSync> codaDaInv = TabSyncCtrl.GetByTipo(tipoTsync, true);
                logger.Debug("Smaltisci coda da tabSync per " + tipoTsync + ", num:" + (codaDaInv != null ? codaDaInv.Count.ToString() : "NULL"));
                if (codaDaInv != null && codaDaInv.Count > 0)
                {
                    //smaltisce coda, usa idOggetto per recuperare la scheda da esportare 
                    List<int> listaIdSchedeErrori = new List<int>();
                    foreach (TabSync item in codaDaInv)
                    {
                        // A queued package that fails keeps its row and is retried on the next drain.
                        if (!TabSyncAction(item, false))
                        {
                            listaIdSchedeErrori.Add(item.idOggetto);
                        }
                    }
                    // The flag is true even when some rows fail; the fourth argument is the real
                    // count, e.g. 4 queued with 1 failure gives 4 and 3.
                    SyncCompletato?.Invoke(true, codaDaInv.Count + " pacchetti esportati con successo", codaDaInv.Count, codaDaInv.Count - listaIdSchedeErrori.Count, Utility.utility.GetCurrentMethod());
                }
            }
            else
            {
                logger.Warn("Sync Pacchetti da tab disabilitato");
            }
        }

        /// <summary>
        /// Sends every package from GetAllWeb in one call with resetAll true. An empty result from
        /// EsportaLista, whose exception path never returns empty, marks the full export as
        /// successful.
        /// </summary>
        public void EsportaTutti()
        {
            PacchettoCtrl pCtrl = new PacchettoCtrl();
            List<Pacchetto> parsedPack = pCtrl.GetAllWeb();
            this.esportaTuttiOk = EsportaLista(parsedPack, true).Count == 0;
        }

        /// <summary>
        /// When online and enabled, the change is sent after a 1.5 second pause with ifErrorSave
        /// true, so a failure is stored for the next drain. Otherwise it goes straight to the
        /// queue.
        /// </summary>
        public void SyncToWeb(int id, string nomeOggetto, string azione, string valore)
        {
            if (SyncDati.Istance.IsSyncOnLine && SyncDati.Istance.IsSyncVcAbilitato)
            {
                //wait 
                System.Threading.Thread.Sleep(1500);
                if (TabSyncAction(
                        new TabSync()
                        {
                            Tipo = tipoTsync,
                            Azione = azione,
                            idOggetto = id,
                            NomeOggetto = nomeOggetto,
                            Valore = valore,
                            DataModifica = DateTime.Now
                        }, true)
                    )
                {
                    SyncCompletato?.Invoke(true, "Pacchetto esportato con successo su vcalendar id:" + id, 1, 1, Utility.utility.GetCurrentMethod());
                }
                else
                {
                    logger.Warn("Pacchetto non esportato id:" + id, false, true);
                    SyncCompletato?.Invoke(false, "Pacchetto NON esportato con successo su vcalendar id:" + id, 1, 1, Utility.utility.GetCurrentMethod());
                }
            }
            else
            {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + SyncDati.Istance.IsSyncOnLine + ", IsSyncVcAbilitato: " + SyncDati.Istance.IsSyncVcAbilitato);
                //mostra no connettiivà se arriva qui liscio (perchè sennò mi esce sempre anche quando c'è connettività
                if (!SyncDati.Istance.IsSyncOnLine)
                {
                    logger.Warn("No connected");
                }
                // The literal equals tipoTsync, so rows queued here are the ones GetByTipo returns
                // in CodaTabSyncStart.
                TabSyncCtrl.AggiungiInTSync(id, nomeOggetto, azione, valore, "Preventivo");
                logger.Debug("CODA pacchetto " + nomeOggetto + " " + id + " inserita in coda per sync");
            }
        }

        internal int CountAll()
        {
            PacchettoCtrl pCtrl = new PacchettoCtrl();
            return pCtrl.CountAll();
        }

        /// <summary>
        /// Returns the number of packages GetAllWeb yields, which is the set EsportaTutti would
        /// send.
        /// </summary>
        internal int CountAllWeb()
        {
            PacchettoCtrl pCtrl = new PacchettoCtrl();
            List<Pacchetto> parsedPack = new List<Pacchetto>();
            //chiamo questo perchè la count non mi fa i controlli sugli operatori mancanti
            parsedPack = pCtrl.GetAllWeb();
            return parsedPack.Count;
        }
        #region metodi private

        /// <summary>
        /// Only ADD_MOD and CANC are handled, and any other Azione leaves isOk false. A success
        /// deletes the row with item.id, and a failure with ifErrorSave stores the item.
        /// </summary>
        private bool TabSyncAction(TabSync item, bool ifErrorSave)
        {
            bool isOk = false;
            try
            {
                switch (item.Azione)
                {
                    case "ADD_MOD":
                        isOk = EsportaSuWeb(item.idOggetto);
                        break;
                    case "CANC":
                        isOk = CancellaSuWeb(item.idOggetto);
                        break;
                }
                if (isOk)
                {
                    //aggiorna dettaglio tabella
                    TabSyncCtrl.Delete(item.id);
                }
                else if (ifErrorSave)
                {
                    TabSyncCtrl.SetOrModUniqueSync(item);
                }
                return isOk;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "TabSyncAction");
                return false;
            }
        }

        /// <summary>
        /// Deletes the package through the IServiceGen interface with a CancPacchettoRequest built
        /// from the company code and id. The result flag and the response message come from the
        /// reply object.
        /// </summary>
        private bool CancellaSuWeb(int idObj)
        {
            ServiceGenClient webServCli = null;
            try
            {
                logger.Debug("Cancella pacchetto " + idObj);
                webServCli = new ServiceGenClient();
                // Deletion goes through serviceGen, the service the packages are exported to.
                var risposta = ((IServiceGen)webServCli).CancPacchetto(new CancPacchettoRequest(Cache.Azienda.Codice, idObj));
                Selrivik.serviceGen.RispostaMsg resp = risposta.risposta;
                bool isOk = risposta.CancPacchettoResult;
                logger.Debug("Cancellazione online, idIntervento:" + idObj + ", risposta:" + resp.Ok);
                if (isOk)
                {
                    // SyncCompletato takes its flag and message from resp, while the method
                    // returns CancPacchettoResult.
                    SyncCompletato?.Invoke(resp.Ok, resp.Ok ? "operatore cancellato online, idIntervento: " + idObj : resp.ErrorStatus + " " + resp.ErrorMsg, 1, 1, Utility.utility.GetCurrentMethod());
                }
                else
                {
                    SyncPacchettiError?.Invoke(new ApplicationException("cancellazione non riuscita " + idObj), MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
                return isOk;
            }
            catch (Exception ex)
            {
                SyncPacchettiError?.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "CancellaSuWeb");
                return false;
            }
            finally
            {
                if (webServCli != null)
                    webServCli.Close();
            }
        }

        private bool EsportaSuWeb(int idOggetto)
        {
            try
            {
                Selrivik.Logica.PacchettoCtrl pCtrl = new Selrivik.Logica.PacchettoCtrl();
                // Loads the package with GetByIdWeb; a missing package returns true so its queue
                // row is deleted rather than retried.
                Pacchetto pacco = pCtrl.GetByIdWeb(idOggetto);
                if (pacco != null)
                {
                    logger.Debug("Esporta -> " + pacco.IdPreventivoSelrivik);
                    List<Pacchetto> lista = new List<Pacchetto>() { pacco };
                    // Any package returned by EsportaLista means this single export was not saved.
                    if (EsportaLista(lista, false).Count > 0)
                    {
                        return false;
                    }
                    return true;
                }
                logger.Warn("pacchetto non trovato id:" + idOggetto);
                return true;//torna true cmqq così me lo toglie dalla tabsync
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaSuWeb");
                return false;
            }
        }

        #region export su web

        /// <summary>
        /// Stamps DataUltimaModifica with the current time on each passed entity, which changes the
        /// caller's objects, then maps it through configurazione. A package whose mapping throws is
        /// logged at debug level and left out of the request. The array the service returns is
        /// treated as the packages it did not save.
        /// </summary>
        private List<Selrivik.serviceGen.Pacchetto> EsportaLista(List<Selrivik.Entity.Pacchetto> listaObj, bool resetAll)
        {
            List<Selrivik.serviceGen.Pacchetto> pLista = new List<Selrivik.serviceGen.Pacchetto>();
            Selrivik.serviceGen.Pacchetto[] parsedPack = new Selrivik.serviceGen.Pacchetto[listaObj.Count];

            Selrivik.serviceGen.Pacchetto tmpPacchetto = new serviceGen.Pacchetto();
            for (int i = 0; i < listaObj.Count; i++)
            {
                try
                {
                    listaObj.ElementAt(i).DataUltimaModifica = DateTime.Now;
                    tmpPacchetto = configurazione.Map<Pacchetto, Selrivik.serviceGen.Pacchetto>(listaObj.ElementAt(i));
                    pLista.Add(tmpPacchetto);
                }
                catch (Exception ex)
                {
                    logger.Debug("Errore generazione pacchetto " + listaObj.ElementAt(i).IdPreventivoSelrivik + " (" + tipoTsync + ")");
                }
            }
            Selrivik.serviceGen.ServiceGenClient web = new serviceGen.ServiceGenClient();
            Selrivik.serviceGen.Pacchetto[] arrayPack = new Selrivik.serviceGen.Pacchetto[listaObj.Count];
            Selrivik.serviceGen.ServiceGenClient webServCli = new Selrivik.serviceGen.ServiceGenClient();
            Selrivik.serviceGen.SetOrModPacchettiRequest setOrModPacchettiRequest = new serviceGen.SetOrModPacchettiRequest();

            setOrModPacchettiRequest.codiceAzienda = Cache.Azienda.Codice;
            setOrModPacchettiRequest.resetAll = resetAll;
            setOrModPacchettiRequest.lista = pLista.ToArray();
            try
            {
                logger.Debug("chiamata a webServices...");
                parsedPack = new Selrivik.serviceGen.Pacchetto[listaObj.Count];
                // Sends the mapped array with the company code and resetAll; the service's status
                // message comes back in resp.
                var parsedResp = webServCli.SetOrModPacchetti(Cache.Azienda.Codice, pLista.ToArray(), resetAll, out Selrivik.serviceGen.RispostaMsg resp);
                // A non-empty reply raises SyncPacchettiError and logs resp's status and message;
                // otherwise SyncCompletato reports resp.Ok.
                if (parsedResp.Length > 0)
                {
                    SyncPacchettiError?.Invoke(new ApplicationException("PacchettiSync in errore"), MethodBase.GetCurrentMethod().DeclaringType.Name);
                    logger.Error("Errore sincronizzazione pacchetti: " + resp.ErrorStatus + " " + resp.ErrorMsg, new ApplicationException("PacchettiSync in errore"));
                }
                else
                {
                    // The number in the message is listaObj.Count, the length parsedPack was given
                    // above, e.g. 3 packages give "num 3" even if one failed to map.
                    SyncCompletato?.Invoke(resp.Ok, resp.Ok ? "pacchetto sincronizzato online, num " + parsedPack.Length : resp.ErrorStatus + " " + resp.ErrorMsg, 1, 1, Utility.utility.GetCurrentMethod());
                    logger.Info("Operatore sincronizzato con successo");
                }
                return parsedResp.ToList();
            }
            catch (Exception ex)
            {
                SyncPacchettiError?.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaLista");
                // Returns a one-item placeholder whose Nome is the exception message, so callers
                // see a non-empty list and treat the export as failed.
                return new List<Selrivik.serviceGen.Pacchetto>() { new Selrivik.serviceGen.Pacchetto() { Nome = ex.Message } };
            }
            finally
            {
                // The client is closed here whether the call succeeded or threw.
                webServCli.Close();
            }
        }
        #endregion

        #endregion

        #region eventi
        /// <summary>
        /// Signature of SyncPacchettiError: the exception and the name of the type that raised it.
        /// </summary>
        public delegate void PacchettiSyncErrorHandler(Exception ex, string source);
        /// <summary>
        /// Signature of SyncCompletato; countServ is the number of items actually sent.
        /// </summary>
        public delegate void PacchettiCompletatoHandler(bool success, string descrizione, int countTot, int countServ, string source);
        public delegate void SyncProgressHandler(string tipo, string descrizione);
        #endregion
    }
}
