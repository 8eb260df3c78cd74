/*
 * Sends local Scheda records to the remote ServiceGenClient service and works through a tab-sync
 * queue of pending add/modify and delete actions of type Schede. CodaTabSyncStart reads the queued
 * TabSync rows, calls EsportaSuWeb or CancellaSuWeb for each, and deletes a row only when that
 * call returns true, so failed rows stay queued for a later run. SyncToWeb tries the remote call
 * at once and queues the action through AggiungiInTSync only when it fails. EsportaTutti and
 * EsportaSuWeb both go through EsportaLista, which converts entities, calls the service and
 * reports through the SyncError and SyncCompletato events. The export and delete methods catch
 * their exceptions, log them and raise SyncError instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using Selrivik.DataAccess;
using Selrivik.Logica;
using Selrivik.Entity;
using Selrivik.Utility;
using Selrivik.serviceGen;
using Scheda = Selrivik.Entity.Scheda;


namespace Selrivik.Sync
{
    internal class SchedeSync
    {
        #region "event"
        public delegate void SchedeSyncErrorHandler(Exception ex, string source);
        /// <summary>
        /// Raised with the caught or built exception and, as source, the name of the declaring
        /// type.
        /// </summary>
        public event SchedeSyncErrorHandler SyncError;

        public delegate void SchedeCompletatoHandler(bool success,
           string descrizione,
           int countTot, int countServ, string source);
        /// <summary>
        /// Raised by EsportaLista when the service returns no unsaved records, and by CancellaSuWeb
        /// after every delete call that does not throw; the two counts are always passed as 1 and
        /// 1.
        /// </summary>
        public event SchedeCompletatoHandler SyncCompletato;
        #endregion "event"

        private Logger logger = Logger.GetLog(
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        string tipoTsync = enumTSync.TIPO_SYNC.Schede.ToString();
        string tipoAzione = enumTSync.TIPO_AZIONE.Aggiornamento.ToString();
        string nomeOggetto = "idScheda";

        public SchedeSync()
        {
        }

        internal void CodaTabSyncStart()
        {
            // When queue sync is disabled, nothing is read or sent and only a warning is logged.
            if (SyncDati.Istance.IsAbilitaSyncDaTab)
            {
                DateTime dtInizio = DateTime.Now;
                List<TabSync> lst = null;
                lst = TabSyncCtrl.GetByTipo(this.tipoTsync, false); // setIO, lo prendiamo e lo cancello, se fallisce lo reinserisco
                logger.Debug("Smaltisci coda da tabSync per " + this.tipoTsync + ", num:" + (lst != null ? lst.Count.ToString() : "NULL"), System.Reflection.MethodBase.GetCurrentMethod().Name);
                if (lst.Count > 0)
                {
                    foreach (TabSync tq in lst)
                    {

                        // The two checks are separate ifs, and any row whose action is neither
                        // ADD_MOD nor CANC is skipped and left in the queue untouched.
                        if (tq.Azione == enumTSync.TIPO_AZIONE.ADD_MOD.ToString())
                        {
                            // EsportaSuWeb ritorna così: true se tutto ok, false se non va a buon fine
                            if (EsportaSuWeb(tq.idOggetto))
                            // si cancella su web si cancella la tSync
                            { Selrivik.Logica.TabSyncCtrl.Delete(tq.id); }
                        }
                        // A false return leaves the row in TabSync, so the delete is attempted
                        // again on the next run.
                        if (tq.Azione == enumTSync.TIPO_AZIONE.CANC.ToString())
                        {
                            if (CancellaSuWeb(tq.idOggetto))
                            // si cancella su web si cancella la tSync
                            { Selrivik.Logica.TabSyncCtrl.Delete(tq.id); }
                        }
                    }
                }
            }
            else
            {
                logger.Warn("Sync Schede (Interventi) da tab disabilitato", System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        internal void EsportaTutti()
        {
            try
            {
                logger.Debug("Esporta tutte le schede (tinterventi) (tabella di selrivik)", System.Reflection.MethodBase.GetCurrentMethod().Name);

                SchedaCtrl dbm = new SchedaCtrl(); 
                System.Collections.Generic.List<Scheda> lista = dbm.GetAll();
                // Unlike the single-record path, this passes resetAll as true to SetOrModSchede;
                // the bool result is ignored, so a failed full export shows up only through
                // SyncError and the log.
                EsportaLista(lista, true); // true resetto tutti
            }
            catch (Exception ex)
            {
                SyncError?.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaTutti");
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
            // An azione that matches neither ADD_MOD nor CANC is dropped: nothing is sent and
            // nothing is queued.
            if (azione == enumTSync.TIPO_AZIONE.ADD_MOD.ToString())
            {
                if (EsportaSuWeb(id) == false)
                { TabSyncCtrl.AggiungiInTSync(id, nomeOggetto, azione, valore, this.tipoTsync); }
            }
            else if (azione == enumTSync.TIPO_AZIONE.CANC.ToString())
            {
                if (CancellaSuWeb(id) == false)
                { TabSyncCtrl.AggiungiInTSync(id, nomeOggetto, azione, valore, this.tipoTsync); }
            }
        }

        internal int CountSchede()
        {
            SchedaCtrl dbm = new SchedaCtrl();
            int tot = dbm.CountAll();
            return tot;
        }



        private bool EsportaSuWeb(int idObj)
        {
            try
            {
                logger.Debug("Esporta scheda (tinterventi) " + idObj.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);

                // GetById is called statically here, while GetAll and CountAll go through an
                // instance.
                Scheda obj = Selrivik.Logica.SchedaCtrl.GetById(idObj);
                if (obj != null)
                {
                    List<Scheda> lista = new List<Scheda>();
                    lista.Add(obj);
                    // The result of EsportaLista is passed straight back, so a partial save
                    // returns false and CodaTabSyncStart keeps the queue row.
                    bool lst = EsportaLista(lista, false); // non resetta 
                    return lst;
                }
                else
                {
                    // Returning true makes CodaTabSyncStart delete the queue row even though
                    // nothing was sent.
                    return true; // potrebbe non esistere più e quindi ho fatto la sync (vedi record con idSelrivik senza rifermento locale)
                }

            }
            catch (Exception ex)
            {
                SyncError?.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaSuWeb");
                return false;
            }
        }


        /// <param name="lista"></param>
        /// <param name="resetAll"></param>
        /// <returns>false se ci sono anomalie</returns>
        private bool EsportaLista(List<Scheda> lista, bool resetAll)
        {
            // Created before the try so the catch can still return; the client is kept outside the
            // try so finally can close it.
            List<Selrivik.serviceGen.Scheda> listaSG = new List<Selrivik.serviceGen.Scheda>();
            ServiceGenClient client = null;
            try
            {
                client = new ServiceGenClient();
                Selrivik.serviceGen.RispostaMsg risp;
                // A null entity yields a null element through the ?. operator, so the array sent
                // has the same length as lista.
                foreach (Scheda m in lista)
                {
                    Selrivik.serviceGen.Scheda obj = m?.ParseToSgServ();
                    listaSG.Add(obj);
                }

                // The service hands back the records it did not save, and risp carries the status
                // used for logging and the events.
                List<serviceGen.Scheda> rNonSalv = client.SetOrModSchede(DataAccess.Cache.Azienda.Codice, listaSG.ToArray(), resetAll, out risp).ToList(); 

                if (rNonSalv.Count > 0)
                {
                    SyncError?.Invoke(new System.ApplicationException("PermessiSync in errore"), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                    logger.Error("Errore sincronizzazione schede: " + risp.ErrorStatus + " " + risp.ErrorMsg, new System.ApplicationException("SchedeSync in errore"), "EsportaLista");
                }
                else
                {
                    // risp.Ok decides both the success flag and the text; for example, a one-item
                    // export with risp.Ok true sends "Scheda EsportaLista online, listaCount: 1".
                    SyncCompletato?.Invoke(risp.Ok, risp.Ok == true ? "Scheda EsportaLista online, listaCount: " + lista.Count : risp.ErrorStatus + " " + risp.ErrorMsg, 1, 1, utility.GetCurrentMethod());
                }

                // With 3 records sent and 1 returned unsaved, this gives false; with none
                // returned, true.
                return (rNonSalv.Count == 0); // così indica se ci sono anomalie oppure è andato ok!.
            }
            catch (Exception ex)
            {
                SyncError?.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaLista");
                return false; // tutti non salvati
            }
            finally
            {
                if (client != null)
                {
                    // A channel in the Faulted state throws on Close, so it is aborted instead;
                    // otherwise it is closed normally.
                    if (client.State == System.ServiceModel.CommunicationState.Faulted)
                        client.Abort();
                    else
                        client.Close();
                }
            }
        }


        /// <summary>
        /// Cancella su web un intervento
        /// </summary>
        /// <param name="idObj"></param>
        private bool CancellaSuWeb(int idObj)
        {
            ServiceGenClient client = null;
            RispostaMsg risp;

            try
            {
                logger.Debug("Cancella scheda " + idObj.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
                client = new ServiceGenClient();
                // The method returns bRisp, the call's own result, while the log and event below
                // use risp.Ok.
                bool bRisp = client.CancScheda(DataAccess.Cache.Azienda.Codice, idObj, (int)AZIONI_RICERCA.SOLO_QUESTO, out risp);

                logger.Debug("Cancellazione online, idIntervento:" + idObj + ", risposta:" + risp.Ok.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name);
                // This fires whether or not the delete succeeded; on failure, the description is
                // built from ErrorStatus and ErrorMsg.
                SyncCompletato?.Invoke(risp.Ok, risp.Ok == true ? "Scheda cancellato online, idIntervento: " + idObj : risp.ErrorStatus + " " + risp.ErrorMsg, 1, 1, utility.GetCurrentMethod());
                return bRisp;
            }
            catch (Exception ex)
            {
                SyncError?.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "CancellaSuWeb");
                return false;
            }
            finally
            {
                if (client != null)
                {
                    // Runs after both the return and the catch path, so the client is closed
                    // whenever it was created.
                    client.Close();
                }
            }
        }
    }
}
