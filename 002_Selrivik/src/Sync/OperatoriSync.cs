/*
 * Sends local operator records to the vcalendar web service and keeps a local queue of TabSync
 * rows of type "Operatori" for changes that could not be sent. CodaTabSyncStart reads a marker
 * row; if its date is still Db.ACCESS_MIN_DATE it runs a full export with resetAll set. It then
 * replays every queued row through TabSyncAction. SyncToWeb sends one change at once when sync is
 * online and enabled, and queues it otherwise. TabSyncAction picks an export, delete or photo call
 * from the row's Azione, deletes the row on success and can store it on failure. Outcomes are
 * reported through the SyncError and SyncCompletato events, and a successful immediate send also
 * shows a pop-up.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using AutoMapper;

using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.UI;
using static Selrivik.UI.PopUpGenerico;
using Selrivik.Utility;
using Selrivik.vcalendarService;

using Operatore = Selrivik.Entity.Operatore;
using TabSync = Selrivik.Entity.TabSync;

namespace Selrivik.Sync
{
    class OperatoriSync : IObjSync
    {
        private Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        /// <summary>
        /// Marker row whose DataModifica records when the last successful full export started;
        /// CodaTabSyncStart replaces it with the row returned by TabSyncCtrl.GetOrSetUniqueSync.
        /// </summary>
        private TabSync tabSyncOperatore;
        /// <summary>
        /// Tipo value shared by the marker row and by every queued operator change, and the filter
        /// passed to TabSyncCtrl.GetByTipo when the queue is drained.
        /// </summary>
        private string tipoTsync = "Operatori";
        private string tipoAzione = "ADD_MOD";
        private string nomeOggetto = "idScheda";
        /// <summary>
        /// Set by EsportaTutti: true only when the service saved every record of the full export.
        /// </summary>
        private bool esportaTuttiOk;

        /// <summary>
        /// Builds the marker template (Azione "Aggiornamento", Tipo "Operatori") that
        /// GetOrSetUniqueSync receives on each CodaTabSyncStart.
        /// </summary>
        public OperatoriSync()
        {
            tabSyncOperatore = new TabSync();
            tabSyncOperatore.Azione = "Aggiornamento";
            tabSyncOperatore.Tipo = tipoTsync;
        }

        /// <summary>
        /// Raised with the exception and the declaring type name whenever a web call fails or
        /// throws.
        /// </summary>
        public event SchedeSyncErrorHandler SyncError;
        /// <summary>
        /// Arguments are success flag, message, total count, count actually sent and the calling
        /// method name.
        /// </summary>
        public event SchedeCompletatoHandler SyncCompletato;
        public event SyncProgressHandler SyncProgress;
        /// <summary>
        /// esegue sync spedendo dalla coda di tabSync
        /// </summary>
        public void CodaTabSyncStart()
        {
            if (SyncDati.Istance.IsAbilitaSyncDaTab)
            {
                // The template is exchanged for the object GetOrSetUniqueSync returns, so the date
                // tested below is the stored one rather than the template's default.
                tabSyncOperatore = TabSyncCtrl.GetOrSetUniqueSync(tabSyncOperatore);
                // Taken before the full export runs, so the stored marker records the start of
                // this run and not its end.
                var lastDateUpdate = DateTime.Now;
                //se è la prima sicronizzazione allora carica tutti gli operatori
                bool primaSyncOk = true;
                // A marker still at Db.ACCESS_MIN_DATE means no full export has ever succeeded, so
                // every operator is sent with resetAll true.
                if (tabSyncOperatore.DataModifica == Db.ACCESS_MIN_DATE)
                {
                    //faccio questo poiché se non ci sono operatori in cache CoreServices mi crea lo stesso i vari 
                    //IsUsed_operatore che non dovrebbe creare
                    EsportaTutti();
                    // Must be read right after EsportaTutti, which is the only place that sets
                    // esportaTuttiOk.
                    primaSyncOk = this.esportaTuttiOk;
                }
                // The marker date is stored only when the full export succeeded, so a failed full
                // export is repeated on the next run.
                if (primaSyncOk)
                {
                    tabSyncOperatore.DataModifica = lastDateUpdate;
                    TabSyncCtrl.SetOrModUniqueSync(tabSyncOperatore);
                }
                logger.Debug("data ultima Modifica per tab sync " + tabSyncOperatore.DataModifica);

                // Loads the pending rows for this type only, so package or other queues are left
                // alone.
                List<TabSync> codaDaInv = TabSyncCtrl.GetByTipo(tipoTsync,true);

                logger.Debug("Smaltisci coda da tabSync per " + tipoTsync + ", num:" + (codaDaInv != null ? codaDaInv.Count.ToString() : "NULL"));
                // With a null or empty queue no SyncCompletato event is raised.
                if (codaDaInv != null && codaDaInv.Count > 0)
                {
                    //smaltisce coda, usa idOggetto per recuperare la scheda da esportare
                    List<int> listaIdSchedeErrori = new List<int>();
                    foreach (TabSync item in codaDaInv)
                    {
                        // ifErrorSave is false here: a failing row is neither deleted nor
                        // rewritten, so it stays in the table and is tried again on the next
                        // drain.
                        if (!TabSyncAction(item, false))
                        {
                            listaIdSchedeErrori.Add(item.idOggetto);
                        }
                    }
                    // The success flag is passed as true even when rows fail; the fourth argument
                    // carries the real count, e.g. 5 queued rows with 2 failures give 5 and 3.
                    SyncCompletato?.Invoke(true, codaDaInv.Count + " operatori esportati con successo su vcalendar", codaDaInv.Count, codaDaInv.Count - listaIdSchedeErrori.Count, Utility.utility.GetCurrentMethod());
                }
            }
            else
            {
                logger.Warn("Sync Schede (Interventi) da tab disabilitato");
            }
        }

        /// <summary>
        /// Sends every operator in one call with resetAll true. esportaTuttiOk is true only when
        /// EsportaLista returns an empty list, and its exception path returns a non-empty list, so
        /// a thrown error also counts as failure.
        /// </summary>
        public void EsportaTutti()
        {
            List<Operatore> parsedOperatori = OperatoreCtrl.GetAll(true);
            this.esportaTuttiOk = EsportaLista(parsedOperatori, true).Count == 0;
        }

        /// <summary>
        /// Immediate path: the change is wrapped in a new TabSync and sent with ifErrorSave true. A
        /// failed send is stored through SetOrModUniqueSync, and the next CodaTabSyncStart retries
        /// it.
        /// </summary>
        public void SyncToWeb(int id, string nomeOggetto, string azione, string valore)
        {
            if (SyncDati.Istance.IsSyncOnLine && SyncDati.Istance.IsSyncVcAbilitato)
            {
                System.Threading.Thread.Sleep(1500);
                if (
                    TabSyncAction(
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
                    // The pop-up is shown only after a successful send, before the SyncCompletato
                    // event.
                    NotificaCambi(id, azione);
                    SyncCompletato?.Invoke(true, "Operatore esportato con successo su vcalendar id:" + id, 1, 1, Utility.utility.GetCurrentMethod());
                }
                else
                {
                    logger.Warn("Operatore non esportato id:" + id, false, true);
                    SyncCompletato?.Invoke(false, "Operatore NON esportato con successo su vcalendar id:" + id, 1, 1, Utility.utility.GetCurrentMethod());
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
                // Reached when either flag is off. The change is queued in both cases, and only
                // the offline case also logs "No connected".
                TabSyncCtrl.AggiungiInTSync(id, nomeOggetto, azione, valore, tipoTsync);
                logger.Debug("CODA schede " + nomeOggetto + " " + id + " inserita in coda per sync");
            }
        }

        /// <summary>
        /// Turns the action code into a verb for the pop-up text; an unknown code leaves the verb
        /// empty. The parameter tipoAzione hides the field of the same name inside this method.
        /// </summary>
        public void NotificaCambi(int idOperatore, string tipoAzione, string descrizioneAlt = "")
        {
            string subject = "";
            string desc = "";
            switch (tipoAzione)
            {
                case "ADD_MOD":
                    subject = "esportato";
                    // Only ADD_MOD gets this extra text, which is appended at the very end with no
                    // line break, after any descrizioneAlt.
                    desc = " E' possibile abbinare una foto all'operatore cliccando sul tasto aggiungi foto";
                    break;
                case "CANC":
                    subject = "cancellato";
                    break;
                case "SET_FOTO":
                    subject = "foto inserita";
                    break;
                case "CANC_FOTO":
                    subject = "foto cancellata";
                    break;
            }
            
            AvvisoPopUp popUp = new AvvisoPopUp();
            // The pop-up stays open until the user closes it.
            popUp.AutoClose = false;
            // An operator missing from Cache.cacheOperatori, or cached as null, gets the stock
            // image and a text without a name.
            if (!Cache.cacheOperatori.ContainsKey(idOperatore) || Cache.cacheOperatori[idOperatore] == null)
            {
                popUp.Immagine = Properties.Resources.operatrice;
                popUp.Descrizione = "Operatore " + subject + " con successo su vcalendar";
            }
            else//fa match da dettaglio cache
            {
                popUp.Immagine = Cache.cacheOperatori[idOperatore].FotoProfilo;
                popUp.Descrizione = "Operatore " + Cache.cacheOperatori[idOperatore].ToString() + " " + subject + " con successo su vcalendar";
                // The visibility line is added only when the account is not admin-only, and it
                // depends on the cached operator's IsVisualizzaSuWeb.
                if (!Cache.vCalendarCtrl.IsOnlyAdmin)
                {
                    if (Cache.cacheOperatori[idOperatore].IsVisualizzaSuWeb)
                    {
                        popUp.Descrizione = popUp.Descrizione + Environment.NewLine + "L'operatore sarà visibile online e disponibile alle prenotazioni";
                    }
                    else
                    {
                        popUp.Descrizione = popUp.Descrizione + Environment.NewLine + "L'operatore NON sarà disponibile alle prenotazioni";
                    }
                }
            }
            if (!String.IsNullOrWhiteSpace(descrizioneAlt))
            {
                popUp.Descrizione = popUp.Descrizione + Environment.NewLine + descrizioneAlt;
            }
            popUp.Descrizione += desc;
            popUp.Titolo = "Sincronizza Operatore";
                PopUpGenerico.ShowPopUps(popUp);
        }

        internal int CountAll()
        {
            return OperatoreCtrl.CountAll();
        }

        #region metodi private

        /// <summary>
        /// Returns false for an Azione outside the four handled codes. On success the row with
        /// item.id is deleted from the queue; an exception from the send or from the table update
        /// is logged and turned into false.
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
                    case "SET_FOTO":
                        isOk = SetFotoSuWeb(item.idOggetto);
                        break;
                    case "CANC_FOTO":
                        isOk = CancFotoSuWeb(item.idOggetto);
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
        /// Asks the service to remove the operator's photo in Cache.vCalendarCtrl.NomeDirectory. A
        /// false call result raises SyncError, but the value returned is resp.Ok.
        /// </summary>
        private bool CancFotoSuWeb(int idOggetto)
        {
            VcalendarServiceClient webServCli = null;
            try
            {
                var cliCtrl = OperatoreCtrl.GetById(idOggetto);
                webServCli = new VcalendarServiceClient();
                RispostaMsg resp;
                if (!webServCli.CancFotoOperatore(Cache.vCalendarCtrl.NomeDirectory, idOggetto, out resp))
                {
                    SyncError?.Invoke(new ApplicationException("OperatorySync.SetFotoSuWeb in errore"), MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
                return resp.Ok;
            }
            catch (Exception ex)
            {
                SyncError?.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "CancFotoSuWeb");
                return false;
            }
            finally
            {
                if (webServCli != null)
                    webServCli.Close();
            }
        }

        /// <summary>
        /// Sends the operator's photo file, scaled by utility.ScaleImage with 1024 and 768, as a
        /// byte array.
        /// </summary>
        private bool SetFotoSuWeb(int idOggetto)
        {
            Operatore opertCli = OperatoreCtrl.GetById(idOggetto);
            //check per sicurezza se so operatore è stato cancellato non mi manda eccezione
            if (opertCli == null)
            {
                logger.Warn("Operatore non trovato per settare foto");
                return true;
            }
            VcalendarServiceClient webServCli = null;
            try
            {
                byte[] imageBytes = null;
                if (System.IO.File.Exists(opertCli.PathFoto))
                {
                    // Both images are disposed when this block ends, so only the byte array is
                    // kept for the upload.
                    using (var origImage = System.Drawing.Image.FromFile(opertCli.PathFoto))
                    using (var newImage = utility.ScaleImage(origImage, 1024, 768))
                    {
                        imageBytes = utility.imageToByteArray(newImage);
                    }
                    webServCli = new VcalendarServiceClient();
                    RispostaMsg resp;
                    if (!webServCli.UploadFotoOperatore(Cache.vCalendarCtrl.NomeDirectory, idOggetto, imageBytes, out resp))
                    {
                        SyncError?.Invoke(new ApplicationException("OperatorySync.SetFotoSuWeb in errore"), MethodBase.GetCurrentMethod().DeclaringType.Name);
                    }
                    return resp.Ok;
                }
                logger.Warn("Foto operatore non traovata id:" + idOggetto);
                // A missing photo file also returns true, which removes the queue row without any
                // upload.
                return true;
            }
            catch (Exception ex)
            {
                SyncError?.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "SetFotoSuWeb");
                return false;
            }
            finally
            {
                if (webServCli != null)
                    webServCli.Close();
            }
        }

        /// <summary>
        /// Deletes the operator on the service by its local id. The return value is the call's own
        /// result, while the SyncCompletato flag and message come from resp.
        /// </summary>
        private bool CancellaSuWeb(int idObj)
        {
            VcalendarServiceClient webServCli = null;
            try
            {
                logger.Debug("Cancella operatore " + idObj);
                webServCli = new VcalendarServiceClient();
                RispostaMsg resp;
                bool isOk = webServCli.CancOperatoreByIdSelrivik(Cache.vCalendarCtrl.NomeDirectory, idObj, out resp);
                logger.Debug("Cancellazione online, idIntervento:" + idObj + ", risposta:" + resp.Ok);
                if (isOk)
                {
                    SyncCompletato?.Invoke(resp.Ok, resp.Ok ? "operatore cancellato online, idIntervento: " + idObj : resp.ErrorStatus + " " + resp.ErrorMsg, 1, 1, Utility.utility.GetCurrentMethod());
                }
                else
                {
                    SyncError?.Invoke(new ApplicationException("cancellazione non riuscita " + idObj), MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
                return isOk;
            }
            catch (Exception ex)
            {
                SyncError?.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "CancellaSuWeb");
                return false;
            }
            finally
            {
                if (webServCli != null)
                    webServCli.Close();
            }
        }

        /// <summary>
        /// Exports one operator with resetAll false; any record returned by EsportaLista means it
        /// was not saved.
        /// </summary>
        private bool EsportaSuWeb(int idOggetto)
        {
            try
            {
                Operatore operatoreWeb = OperatoreCtrl.GetById(idOggetto);
                if (operatoreWeb!= null)
                {
                    logger.Debug("Esporta -> " + operatoreWeb.ToExtString());
                    List<Operatore> lista = new List<Operatore>() { operatoreWeb };
                    if (EsportaLista(lista, false).Count > 0)
                    {
                        return false;
                    }
                    return true;
                }
                logger.Warn("operatore non trovato id:" + idOggetto);
                // An operator that no longer exists locally counts as done, so its queue row is
                // deleted.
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
        /// Converts each operator with ParseToSgServ and sends the whole list in one
        /// SetOrModOperatori call. A null entry adds null, because of the ?. operator. The list the
        /// service returns is treated as the records it did not save and is converted back to local
        /// operators; an empty result means success.
        /// </summary>
        private List<Operatore> EsportaLista(List<Operatore> listaObj, bool resetAll)
        {
            List<Selrivik.vcalendarService.Operatore> pLista = new List<Selrivik.vcalendarService.Operatore>();
            VcalendarServiceClient webServCli = new VcalendarServiceClient();
            try
            {
                logger.Debug("Preparazione lista to webservice");
                RispostaMsg rispSetOp;

                foreach (var itemCli in listaObj)
                {
                    Selrivik.vcalendarService.Operatore parsedPack = itemCli?.ParseToSgServ();
                    pLista.Add(parsedPack);
                }

                logger.Debug("chiamata a webServices...");
                var resp = webServCli.SetOrModOperatori(Cache.vCalendarCtrl.NomeDirectory, pLista, resetAll, out rispSetOp);
                // A non-empty result raises SyncError and logs the status and message from
                // rispSetOp; otherwise SyncCompletato reports rispSetOp.Ok.
                if (resp.Count > 0)
                {
                    SyncError?.Invoke(new ApplicationException("OperatorySync in errore"), MethodBase.GetCurrentMethod().DeclaringType.Name);
                    logger.Error("Errore sincronizzazione operatori: " + rispSetOp.ErrorStatus + " " + rispSetOp.ErrorMsg, new ApplicationException("OperatorySync in errore"));
                }
                else
                {
                    // The counts are passed as 1 and 1 whatever the list size; the real number
                    // appears only in the message.
                    SyncCompletato?.Invoke(rispSetOp.Ok, rispSetOp.Ok ? "operatore sincronizzato online, num " + pLista.Count : rispSetOp.ErrorStatus + " " + rispSetOp.ErrorMsg, 1, 1, Utility.utility.GetCurrentMethod());
                    logger.Info("Operatore sincronizzato con successo");
                }

                return resp.ConvertAll(x => new Operatore().ParseFromServ(x));
            }
            catch (Exception ex)
            {
                SyncError?.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaLista");
                // The error path returns a non-empty list so callers read it as failure. With
                // nothing prepared it holds one placeholder whose Nome is the exception message;
                // otherwise it holds every prepared operator.
                if (pLista == null || pLista.Count == 0)
                {
                    return new List<Operatore>() { new Operatore() { Nome = ex.Message } };
                }
                else
                {
                    return pLista.ConvertAll(x => new Operatore().ParseFromServ(x));
                }
                
            }
            finally
            {
                // A WCF client in the Faulted state is aborted, because Close on a faulted channel
                // throws.
                if (webServCli.State == System.ServiceModel.CommunicationState.Faulted)
                    webServCli.Abort();
                else
                    webServCli.Close();
            }
        }
        #endregion

        #endregion

        #region eventi
        /// <summary>
        /// Signature of SyncError: the exception and the name of the type that raised it.
        /// </summary>
        public delegate void SchedeSyncErrorHandler(Exception ex, string source);
        /// <summary>
        /// Signature of SyncCompletato; countServ is the number of items actually sent.
        /// </summary>
        public delegate void SchedeCompletatoHandler(bool success, string descrizione, int countTot, int countServ, string source);
        public delegate void SyncProgressHandler(string tipo, string descrizione);
        #endregion
    }
}
