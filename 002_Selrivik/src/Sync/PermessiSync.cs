using System;
using System.Collections.Generic;
using System.Linq;

using Selrivik.Utility;
using Selrivik.DataAccess;
using Selrivik.Logica;
using Selrivik.Entity;
using Selrivik.serviceGen;
using Permesso = Selrivik.Entity.Permesso;

namespace Selrivik.Sync
{
    /// <summary>
    /// Pushes permission records to the web service, either one at a time from the sync queue or
    /// all at once on the first sync.
    /// </summary>
    public class PermessiSync
    {
        #region "publish events"

        public delegate void PermessiSyncErrorHandler(Exception ex, string source);
        public event PermessiSyncErrorHandler SyncVError;

        public delegate void PermessiCompletatoHandler(bool success,
            string descrizione,
            int countTot, int countServ, string source);
        public event PermessiCompletatoHandler SyncCompletato;
        #endregion "publish events"


        /// <summary>
        /// Single marker row of type Permessi whose modification date records when this class last
        /// ran the queue, so it can tell whether a first full export is due.
        /// </summary>
        Selrivik.Entity.TabSync tSynUni;

        /// <summary>
        /// Set by EsportaTutti: true only when the service saved every record of the full export.
        /// </summary>
        private bool esportaTuttiOk;

        private Logger logger = Logger.GetLog(
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        string tipoTsync = enumTSync.TIPO_SYNC.Permessi.ToString();
        string tipoAzione = enumTSync.TIPO_AZIONE.ADD_MOD.ToString();
        string nomeOggetto = "idPermesso";

        public PermessiSync()
        {
            // Configurazione sync unico su tabella di selrivik
            tSynUni = new TabSync();
            // The marker uses action Aggiornamento, and the queue loop skips Aggiornamento rows,
            // so the marker is never treated as a pending change.
            tSynUni.Tipo = enumTSync.TIPO_SYNC.Permessi.ToString();
            // Indica tutta la tabella perchè deve essere sync seriale altrimenti si possono creare errori (per MySql)
            tSynUni.Azione = enumTSync.TIPO_AZIONE.Aggiornamento.ToString();
        }


        internal void CodaTabSyncStart()
        {
            if (SyncDati.Istance.IsAbilitaSyncDaTab)
            {
                DateTime dtInizio = DateTime.Now;
                // Controllo se è la prima sync
                this.tSynUni = TabSyncCtrl.GetOrSetUniqueSync(this.tSynUni);
                // The time is taken before the full export, so changes made while the export runs
                // stay on or after the stored date.
                DateTime dtModAttuale = DateTime.Now;
                // If the marker still holds the minimum date, no sync has run yet and every
                // permission is exported with reset before the queued changes are handled.
                bool primaSyncOk = true;
                if (this.tSynUni.DataModifica == DataAccess.Db.ACCESS_MIN_DATE)
                {
                    EsportaTutti();
                    primaSyncOk = this.esportaTuttiOk;
                }
                // The marker date is stored only when the full export succeeded, so a failed full
                // export is repeated on the next run.
                if (primaSyncOk)
                {
                    tSynUni.DataModifica = dtModAttuale;
                    TabSyncCtrl.SetOrModUniqueSync(this.tSynUni);
                }
                // 
                List<TabSync> lst = null;
                // Rows are read and not removed here; a row is deleted only after the service
                // confirms it, so a failed row stays in the table and is retried next time.
                lst = TabSyncCtrl.GetByTipo(this.tipoTsync, false); // setIO, lo prendiamo e lo cancello, se fallisce lo reinserisco
                logger.Debug("Smaltisci coda da tabSync per " + this.tipoTsync + ", num:" + (lst != null ? lst.Count.ToString() : "NULL"), System.Reflection.MethodBase.GetCurrentMethod().Name);

                // If GetByTipo returns null, this loop throws, even though the log line above
                // allows for null.
                foreach (TabSync tq in lst)
                {
                    if (tq.Azione == enumTSync.TIPO_AZIONE.Aggiornamento.ToString())
                    {
                        continue;
                    }
                    // Rows without an object id cannot be sent and are removed so they do not come
                    // back on every run.
                    if ((tq.Azione != enumTSync.TIPO_AZIONE.Aggiornamento.ToString()) && (tq.idOggetto == 0))
                    {
                        Selrivik.Logica.TabSyncCtrl.Delete(tq.id);
                        continue;
                    }
                    else if (tq.Azione == enumTSync.TIPO_AZIONE.ADD_MOD.ToString())
                    {
                        // A permission that no longer exists locally counts as sent, so its queue
                        // row is removed too.
                        if (EsportaPermessoSuWeb(tq.idOggetto))
                        // si cancella su web si cancella la tSync
                        { Selrivik.Logica.TabSyncCtrl.Delete(tq.id); }
                    }
                    else if (tq.Azione == enumTSync.TIPO_AZIONE.CANC.ToString())
                    {
                        if (CancellaPermessoSuWeb(tq.idOggetto))
                        // si cancella su web si cancella la tSync
                        { Selrivik.Logica.TabSyncCtrl.Delete(tq.id); }
                    }


                }
            }
            else
            {
                // The message says Incassi, but this branch is reached for the permissions queue.
                logger.Warn("Sync Incassi da tab disabilitato", System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// Buttato li per il momento. Sostanzialmente, viene riempita la tab tab sync ogni volta che deve essere inviato un componente ai servizi.
        /// (Diverso dalla gestione della coda che fa partire la sincronizzazione in maniera centralizzata).
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nomeOggetto"></param>
        /// <param name="azione"></param>
        /// <param name="valore"></param>
        internal void SyncToWeb(int id, string nomeOggetto, string azione, string valore)
        {
            // Sends straight away and queues the change only when the send fails; an action other
            // than ADD_MOD or CANC is ignored and not queued.
            if (azione == enumTSync.TIPO_AZIONE.ADD_MOD.ToString())
            {
                if (EsportaPermessoSuWeb(id) == false)
                    { TabSyncCtrl.AggiungiInTSync(id, nomeOggetto, azione, valore, this.tipoTsync); }
            }
            else if (azione == enumTSync.TIPO_AZIONE.CANC.ToString())
            {
                if (CancellaPermessoSuWeb(id) == false)
                { TabSyncCtrl.AggiungiInTSync(id, nomeOggetto, azione, valore, this.tipoTsync); }
            }
        }

        /// <summary>
        /// Loads every permission to count them.
        /// </summary>
        internal int CountPermessi()
        {
            PermessoCtrl dbp = new PermessoCtrl();
            int tot = dbp.GetAll().Count();
            return tot;

        }
        
        /// <summary>
        /// Errors are reported through SyncVError and the log and are not rethrown; the outcome is
        /// left in esportaTuttiOk so the caller marks the first sync as done only on success.
        /// </summary>
        internal void EsportaTutti()
        {
            this.esportaTuttiOk = false;
            try
            {
                logger.Debug("Esporta tutti i permessi (tabella di selrivik)", System.Reflection.MethodBase.GetCurrentMethod().Name);
                PermessoCtrl dbm = new PermessoCtrl();
                System.Collections.Generic.List<Permesso> lst = dbm.GetAll();
                List<Permesso> nonSalvati = EsportaLista(lst, true);
                this.esportaTuttiOk = (nonSalvati == null || nonSalvati.Count == 0);
            }
            catch (Exception ex)
            {
                SyncVError?.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaTutti");
            }
        }


        /// <summary>
        /// Returns true when the service saved the record or when the record is gone locally, and
        /// false on any error, so the caller keeps the queue row.
        /// </summary>
        private bool EsportaPermessoSuWeb(int idOggetto)
        {
            try
            {
                PermessoCtrl dbp = new PermessoCtrl();
                Permesso obj = dbp.GetById(idOggetto);
                if (obj != null)
                {
                    List<Permesso> lista = new List<Permesso>();
                    lista.Add(obj);
                    // resetAll false so that only this record is added or updated on the service.
                    List<Permesso> lst = EsportaLista(lista, false); // non resetta 
                    // A non-empty result holds the records the service did not save.
                    if (lst.Count > 0)
                    { return false; }
                    else
                    { return true; }
                }
                else
                {
                    return true; // potrebbe non esistere più e quindi ho fatto la sync (vedi record con idSelrivik senza rifermento locale)
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaPermessoSuWeb");
                return false;
            }
        }

        /// <summary>
        /// Returns the service's own Ok flag, not the call's return value; when the call throws,
        /// false keeps the queue row for a retry.
        /// </summary>
        private bool CancellaPermessoSuWeb(int idOggetto)
        {
            try
            {
                logger.Debug("Cancella permesso " + idOggetto.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
                ServiceGenClient client = new ServiceGenClient();
                RispostaMsg risp;
                bool ok = client.CancPermesso(DataAccess.Cache.Azienda.Codice, idOggetto, out risp);
                if (!ok)
                {
                    logger.Warn("Permesso non cancellato id: " + idOggetto + ", " + risp.Description + " " + risp.ErrorStatus + " " + risp.ErrorMsg,
                     System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
                return risp.Ok;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "CancellaPermessoSuWeb");
                return false;
            }
        }


        /// <param name="listaPermessi"></param>
        /// <param name="resetAll"></param>
        /// <returns>la lista è vuota se tutto ok oppure contiene quelli da reinserire (non salvati dal server)</returns>
        private List<Entity.Permesso> EsportaLista(List<Entity.Permesso> listaPermessi, bool resetAll)
        {
            List<serviceGen.Permesso> listInviati = new List<serviceGen.Permesso>();
            if ((listaPermessi == null) || (listaPermessi.Count == 0))
                {return null;}
            try
            {

                ServiceGenClient client = new ServiceGenClient();
                serviceGen.RispostaMsg risp;
                foreach (Entity.Permesso m in listaPermessi)
                {
                    // A null entry becomes a null item in the array that is sent.
                    serviceGen.Permesso obj = m?.ParseToSgServ();
                    listInviati.Add(obj);
                }
                // With resetAll true the service receives the whole table in one call, which is
                // how the full export on the first sync works.
                List<serviceGen.Permesso> rNonSalv = client.SetOrModAllPermessi(DataAccess.Cache.Azienda.Codice
                    , listInviati.ToArray(), resetAll, out risp).ToList();

                if (rNonSalv.Count > 0)
                {
                    SyncVError?.Invoke(new System.ApplicationException("PermessiSync in errore"), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                    logger.Error("Errore sincronizzazione permessi: " + risp.ErrorStatus + " " + risp.ErrorMsg, new System.ApplicationException("PermessiSync in errore"), "EsportaLista");
                }

                return rNonSalv.ConvertAll<Entity.Permesso>(
                    delegate(serviceGen.Permesso x) { return x; }
                    );
            }
            catch (Exception ex)
            {
                SyncVError?.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaLista");
                // On an exception everything that was converted so far is returned as unsaved, so
                // EsportaPermessoSuWeb sees a non-empty list and reports a failure.
                return listInviati.ConvertAll<Entity.Permesso>(
                    delegate(serviceGen.Permesso x) { return x; }
                    ); // tutti non salvati
            }
        }

    }
}
