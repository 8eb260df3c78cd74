/*
 * Pushes local treatment records and their employee links to one of two remote services. When
 * Settings.ARE_YOU_SQL is false the target is the vcalendar service; otherwise it is the
 * serviceGen SQL service. CodaTabSyncStart works through the TabSync queue of "Trattamenti"
 * entries and sends each ADD_MOD or CANC entry to the matching per-id export or delete method. It
 * removes the queue row only when that method returns true. A per-id export sends the treatment
 * first, then its employee links, then shows a popup through NotificaCambi and raises
 * SyncCompletato. Bulk exports send one async request, and on a failed vcalendar reply they put
 * every sent id back in TabSync through AggiuntiTrattamentoinTSync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Selrivik.Entity;
using System.Reflection;
using Selrivik.Utility;
using log4net;
using Selrivik.DataAccess;
using Selrivik.Logica;
using Selrivik.UI;

namespace Selrivik.Sync
{
    class TrattamentiSync
    {
        private Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        #region oggetti di callback
        /// <summary>
        /// Raised by the per-id export and delete methods with countTot and countServ both set to
        /// 1. The source is the name returned by utility.GetCurrentMethod().
        /// </summary>
        public delegate void SyncCompletatoHandler(bool success, string descrizione, int countTot, int countServ,string source);
        public event SyncCompletatoHandler SyncCompletato;
        /// <summary>
        /// Raised from catch blocks with the caught exception and this class's name as source, so
        /// the subscriber can report the failure.
        /// </summary>
        public delegate void TrattSyncErrorHandler(Exception ex, string source);
        public event TrattSyncErrorHandler SyncProdError;
        #endregion
        /// <summary>
        /// These three values fill every row written by AggiuntiTrattamentoinTSync. tipoTsync is
        /// also the filter CodaTabSyncStart uses to read the queue, so rows written here are picked
        /// up by the next queue run.
        /// </summary>
        String tipoTsync = "Trattamenti";
        String tipoAzione = "ADD_MOD";
        String nomeOggetto = "idTratt";
        /// <summary>
        /// Created on first use by EsportaTrattamentoSuWeb or CancellaTrattamentoSuWeb and then
        /// reused by later calls on the same instance.
        /// </summary>
        private Selrivik.vcalendarService.VcalendarServiceClient objServiceVcalendar;

        #region codaTabSync
        /// <summary>
        /// trova in tabsync l'elenco di elementi trattamento modificati o aggiunti, ed esporta e li cancella dop l'esportazione
        /// </summary>
        internal void CodaTabSyncStart()
        {
            // Returns before reading the queue, so pending entries stay in TabSync for a later
            // call once syncing from the table is enabled again.
            if (SyncDati.Istance.IsAbilitaSyncDaTab == false)
            {
                logger.Warn("Sync Trattamenti da tab disabilitato", "CodaTabSyncStart");
                return;
            }
            DateTime oraOggi = DateTime.Now;
            // GetByTipo may return null. The log line and the guard below treat null and an empty
            // list alike, and neither does any work.
            List<TabSync> lista = TabSyncCtrl.GetByTipo(tipoTsync);
            logger.Debug(string.Format("Smaltisci coda da tabSync per {0}, num:{1}", tipoTsync, lista == null ? "NULL" : lista.Count.ToString()), "CodaTabSyncStart");
            if (lista != null && lista.Count > 0)
            {
                // The treatment category cache is refreshed once per run, before any queued entry
                // is exported.
                VarieCtrl.SetCacheCatTrattamenti();
                foreach (var tsync in lista)
                {
                    // Entries whose Azione is neither "ADD_MOD" nor "CANC" match no case, are left
                    // untouched and stay in TabSync.
                    switch (tsync.Azione)
                    {
                        case "ADD_MOD":
                            // The queue row is deleted only when the export returns true. A false
                            // result or an exception caught inside the export leaves the row, so
                            // the next call retries the same idOggetto.
                            if (Settings.ARE_YOU_SQL == false)
                            {
                                if (EsportaTrattamentoSuWeb(tsync.idOggetto))
                                    TabSyncCtrl.Delete(tsync.id);
                            }
                            else //sql
                            {
                                if (EsportaTrattamentoSuWebSQL(tsync.idOggetto))
                                    TabSyncCtrl.Delete(tsync.id);
                            }
                            break;
                        // For deletions, the boolean returned by the service's delete call decides
                        // whether the row is removed.
                        case "CANC":
                            if (Settings.ARE_YOU_SQL == false)
                            {
                                if (CancellaTrattamentoSuWeb(tsync.idOggetto))
                                    TabSyncCtrl.Delete(tsync.id);
                            }
                            else
                            {
                                if (CancellaTrattamentoSuWebSQL(tsync.idOggetto))
                                    TabSyncCtrl.Delete(tsync.id);
                            }
                            break;
                    }
                }
            }
        }
        #endregion

        #region esportaTutti
        /// <summary>
        /// Esporta tutta la tabella dei trattamenti, compresi quelli cancellati
        /// </summary>
        internal void EsportaTutti()
        {
            try
            {
                logger.Debug("Esporta tutti i trattamenti (tabella di selrivik)", "EsportaTutti");
                // The fetched list is handed to the async sender, which returns to this method at
                // its first await.
                List<Trattamento> listaTratt = TrattamentoCtrl.GetAll();
                // EsportaLista is async void, so this call returns at its first await. Exceptions
                // thrown after that point never reach this catch; EsportaLista raises SyncProdError
                // for them itself.
                EsportaLista(listaTratt, true);
            }
            catch (Exception ex)
            {
                // Reports failures of GetAll and of the synchronous start of EsportaLista to
                // subscribers before logging them.
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaTutti");
            }
        }
        /// <summary>
        /// SQL counterpart of EsportaTutti. EsportaListaSQL is also async void, so this catch only
        /// sees failures raised before its first await.
        /// </summary>
        internal void EsportaTuttiSQL()
        {
            try
            {
                logger.Debug("Esporta tutti i trattamenti (tabella di selrivik)", "EsportaTuttiSQL");
                List<Trattamento> listaTratt = TrattamentoCtrl.GetAll();
                EsportaListaSQL(listaTratt, true);
            }
            catch (Exception ex)
            {
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaTuttiSQL");
            }
        }
        #endregion

        #region esporta su web
        /// <summary>
        /// esporta il trattamento sul webservice
        /// in realtà deve esportare TrattamentoDipendenti associati
        /// </summary>
        /// <param name="idTrattamento"></param>
        private bool EsportaTrattamentoSuWeb(int idTrattamento)
        {
            // Works in two guarded stages: first the treatment, then its employee links. An
            // exception in either stage is logged and returns false, so the queue row stays. The
            // popup and SyncCompletato run only after both stages have returned.
            logger.Debug("Esporta trattamento sul web, IdTrattamento: " + idTrattamento, "EsportaTrattamentoSuWeb");
            Selrivik.Entity.Trattamento results = TrattamentoCtrl.GetToExport(idTrattamento);
            Selrivik.vcalendarService.RispostaMsg risp;
            Selrivik.vcalendarService.RispostaMsg risp2;
            Selrivik.vcalendarService.Impostazioni imp = new Selrivik.vcalendarService.Impostazioni();
            // The same Impostazioni, holding only the folder name from
            // Cache.vCalendarCtrl.NomeDirectory, is passed to both service calls below.
            imp.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;
            //sincronizza con i webservice
            try
            {
                new Selrivik.vcalendarService.VcalendarServiceClient();
                if (objServiceVcalendar == null)
                    objServiceVcalendar = new Selrivik.vcalendarService.VcalendarServiceClient();
                // When GetToExport returns null, nothing is sent for the treatment and risp gets
                // Ok false. SyncCompletato at the end then reports failure, but the link export
                // below still runs.
                if (results != null)//try prima di trasformare i risultati
                {
                    List<Selrivik.vcalendarService.Trattamento> vcList = new List<vcalendarService.Trattamento>();
                    vcList.Add(results.ParseToVcServ());
                    // The treatment travels as a one-element list converted by ParseToVcServ. The
                    // reply arrives in risp and is only read for the final report.
                    objServiceVcalendar.SetOrModTrattamenti(imp, vcList, false, out risp);
                }
                else
                {
                    risp = new Selrivik.vcalendarService.RispostaMsg() { Ok = false };
                    risp.Ok = false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaTrattamentoSuWeb");
                return false;
            }
            //aggiunta del dipendenteTrattamento
            try
            {
                logger.Debug("Esporta associazione dipendentetrattamento sul web, IdTrattamento: " + idTrattamento, "EsportaTrattamentoSuWeb");
                List<Selrivik.vcalendarService.TrattamentoDipendente> results2 = TrattamentoDipendenteCtrl.GetToExport(idTrattamento);
                // When the treatment has links, all of them are sent. Otherwise a single link
                // carrying only IdTrattamento is sent in their place.
                if (results2 != null && results2.Count > 0)
                    objServiceVcalendar.SetOrModTrattamentoDipendente(imp, results2, false, out risp2);
                else
                {
                    Selrivik.vcalendarService.TrattamentoDipendente objAss = new Selrivik.vcalendarService.TrattamentoDipendente();
                    objAss.IdTrattamento = idTrattamento;
                    results2.Add(objAss);
                    objServiceVcalendar.SetOrModTrattamentoDipendente(imp, results2, false, out risp2);
                }
            }
            catch (Exception ex)
            {
                // Any failure while exporting links returns false, so CodaTabSyncStart keeps the
                // queue row even if the treatment itself was sent.
                risp2 = new Selrivik.vcalendarService.RispostaMsg() { Ok = false };
                risp2.Ok = false;
                logger.Error(ex, "EsportaTrattamentoSuWeb");
                return false;
            }
            //alert
            NotificaCambi(idTrattamento, "ADD_MOD");
            logger.Debug("Inserimento online, idTrattamento:" + idTrattamento + ", risposta:" + risp.Ok, "EsportaTrattamentoSuWeb");
            // The description is the success text when risp.Ok is true; otherwise it is
            // ErrorStatus and ErrorMsg joined by a space.
            SyncCompletato(risp.Ok, risp.Ok ? "Trattamento inserito online , idTrattamento: " + idTrattamento : risp.ErrorStatus + " " + risp.ErrorMsg, 1, 1, utility.GetCurrentMethod());
            // Returns true once both calls have returned without throwing, whatever risp.Ok says,
            // and CodaTabSyncStart then deletes the queue row.
            return true;
        }
        /// <summary>
        /// Same two-stage flow as EsportaTrattamentoSuWeb, but against ServiceGenClient. The target
        /// is identified by Cache.Azienda.Codice instead of a folder name, and lists are sent as
        /// arrays.
        /// </summary>
        private bool EsportaTrattamentoSuWebSQL(int idTrattamento)
        {
            logger.Debug("Esporta trattamento sul web, IdTrattamento: " + idTrattamento, "EsportaTrattamentoSuWebSQL");
            Selrivik.Entity.Trattamento results = TrattamentoCtrl.GetToExport(idTrattamento);
            Selrivik.serviceGen.RispostaMsg risp;
            Selrivik.serviceGen.RispostaMsg risp2;
            // A new client is created on every call rather than kept in a field.
            Selrivik.serviceGen.ServiceGenClient objServiceVcalendarSql = new Selrivik.serviceGen.ServiceGenClient();
            //sincronizza con i webservice
            try
            {
                if (results != null)//try prima di trasformare i risultati
                {
                    List<Selrivik.serviceGen.Trattamento> vcList = new List<Selrivik.serviceGen.Trattamento>();
                    vcList.Add(results.ParseToVcServSQL());
                    objServiceVcalendarSql.SetOrModTrattamentiSQL(Cache.Azienda.Codice, vcList.ToArray(), false, out risp);
                }
                else
                {
                    // A missing treatment sends nothing and makes the final report a failure,
                    // while the link stage still runs.
                    risp = new Selrivik.serviceGen.RispostaMsg() { Ok = false };
                    risp.Ok = false;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaTrattamentoSuWebSQL");
                return false;
            }
            //aggiunta del dipendenteTrattamento
            try
            {
                logger.Debug("Esporta associazione dipendentetrattamento sul web, IdTrattamento: " + idTrattamento, "EsportaTrattamentoSuWebSQL");
                // Links come from GetToExportSQL, already in serviceGen types. When there are
                // none, a single link holding only IdTrattamento is sent.
                List<Selrivik.serviceGen.TrattamentoDipendente> results2 = TrattamentoDipendenteCtrl.GetToExportSQL(idTrattamento);
                if (results2 != null && results2.Count > 0)
                    objServiceVcalendarSql.SetOrModTrattamentoDipendenteSQL(Cache.Azienda.Codice, results2.ToArray(), false, out risp2);
                else
                {
                    Selrivik.serviceGen.TrattamentoDipendente objAss = new Selrivik.serviceGen.TrattamentoDipendente();
                    objAss.IdTrattamento = idTrattamento;
                    results2.Add(objAss);
                    objServiceVcalendarSql.SetOrModTrattamentoDipendenteSQL(Cache.Azienda.Codice, results2.ToArray(), false, out risp2);
                }
            }
            catch (Exception ex)
            {
                risp2 = new Selrivik.serviceGen.RispostaMsg() { Ok = false };
                risp2.Ok = false;
                logger.Error(ex, "EsportaTrattamentoSuWebSQL");
                return false;
            }
            //alert
            NotificaCambi(idTrattamento, "ADD_MOD");
            logger.Debug("Inserimento online, idTrattamento:" + idTrattamento + ", risposta:" + risp.Ok, "EsportaTrattamentoSuWebSQL");
            // The report comes from risp of the treatment call. risp2 from the link call does not
            // affect the event or the return value.
            SyncCompletato(risp.Ok, risp.Ok ? "Trattamento inserito online , idTrattamento: " + idTrattamento : risp.ErrorStatus + " " + risp.ErrorMsg, 1, 1, utility.GetCurrentMethod());
            return true;
        }
        private bool CancellaTrattamentoSuWeb(int idTrattamento)
        {
            Selrivik.serviceGen.ServiceGenClient objService = null;
            try
            {
                // Returns the service's delete result, which decides whether CodaTabSyncStart
                // drops the queue row. On exception it raises SyncProdError and returns false.
                logger.Debug("Cancella trattamento " + idTrattamento, "CancellaTrattamentoSuWeb");
                objService = new Selrivik.serviceGen.ServiceGenClient();
                if (objServiceVcalendar == null)
                    objServiceVcalendar = new Selrivik.vcalendarService.VcalendarServiceClient();
                vcalendarService.Impostazioni imp = new vcalendarService.Impostazioni();
                imp.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;
                Selrivik.vcalendarService.RispostaMsg risp;
                // The delete goes through the shared vcalendar client with the folder-only
                // Impostazioni. result is returned as is after the popup and the report.
                var result = objServiceVcalendar.CancTrattamento(imp, idTrattamento, out risp);
                // The popup is shown before result is checked, so it appears even when the service
                // reports the delete as failed.
                NotificaCambi(idTrattamento, "CANC");
                logger.Debug("Cancellazione online, idTrattamento:" + idTrattamento + ", risposta:" + risp.Ok, "CancellaTrattamentoSuWeb");
                SyncCompletato(risp.Ok, risp.Ok ? "Trattamento cancellato online, idTrattamento: " + idTrattamento : risp.ErrorStatus + " " + risp.ErrorMsg, 1, 1, utility.GetCurrentMethod());
                return result;
            }
            catch (Exception ex)
            {
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "CancellaTrattamentoSuWeb");
                return false;
            }
            finally
            {
                // objService is null when its constructor threw, so Close runs only on a created
                // client.
                if (objService != null)
                    objService.Close();
            }

        }
        /// <summary>
        /// Deletes through serviceGen with the company code. The client is closed in finally
        /// whether the call succeeds or throws.
        /// </summary>
        private bool CancellaTrattamentoSuWebSQL(int idTrattamento)
        {
            Selrivik.serviceGen.ServiceGenClient objService = null;
            try
            {
                logger.Debug("Cancella trattamento " + idTrattamento, "CancellaTrattamentoSuWebSQL");
                objService = new Selrivik.serviceGen.ServiceGenClient();
                Selrivik.serviceGen.RispostaMsg risp;
                // The returned boolean decides whether the queue row is deleted, while risp only
                // feeds the log and SyncCompletato.
                var result = objService.CancTrattamentoSQL(Cache.Azienda.Codice, idTrattamento, out risp);
                NotificaCambi(idTrattamento, "CANC");
                logger.Debug("Cancellazione online, idTrattamento:" + idTrattamento + ", risposta:" + risp.Ok, "CancellaTrattamentoSuWebSQL");
                SyncCompletato(risp.Ok, risp.Ok ? "Trattamento cancellato online, idTrattamento: " + idTrattamento : risp.ErrorStatus + " " + risp.ErrorMsg, 1, 1, utility.GetCurrentMethod());
                return result;
            }
            catch (Exception ex)
            {
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "CancellaTrattamentoSuWebSQL");
                return false;
            }
            finally
            {
                if (objService != null)
                    objService.Close();
            }
        }
        #endregion

        #region esportaLista
        /// <summary>
        /// esporta la lista dei trattamenti
        /// </summary>
        /// <param name="listaTratt"></param>
        private async void EsportaListaSQL(List<Trattamento> listaTratt, bool resetAll)
        {
            // Builds the request from TrattamentoCtrl.GetAllSync and sends it with the company
            // code in one async call. The caller regains control at the await. Unlike
            // EsportaLista, it puts no ids back in TabSync when the reply reports a failure.
            logger.Debug("Esporta tutti i trattamenti SQL", "EsportaListaSQL");
            try
            {
                var objServiceVcalendarSql = new Selrivik.serviceGen.ServiceGenClient();
                Selrivik.serviceGen.SetOrModTrattamentiSQLRequest setOrModProd = new Selrivik.serviceGen.SetOrModTrattamentiSQLRequest();
                Selrivik.serviceGen.RispostaMsg risp = new Selrivik.serviceGen.RispostaMsg();
                Selrivik.Logica.TrattamentoCtrl objTrattCtrl = new Selrivik.Logica.TrattamentoCtrl();
                List<Selrivik.serviceGen.Trattamento> lista = new List<Selrivik.serviceGen.Trattamento>();
                foreach (Trattamento tratt in objTrattCtrl.GetAllSync())
                {
                    // Each record's DataUltimaModifica is set to the current time before
                    // conversion, so every exported copy carries the export time.
                    tratt.DataUltimaModifica = DateTime.Now;
                    lista.Add(tratt.ParseToVcServSQL());
                }
                setOrModProd.lista = lista.ToArray();
                Selrivik.serviceGen.RispostaMsg r = new Selrivik.serviceGen.RispostaMsg();
                var objServiceVcalendar = new Selrivik.serviceGen.ServiceGenClient();
                logger.Debug("Esporta tutti i prodotti con reset di tutta la tabella " + setOrModProd.lista.Length, "EsportaListaSQL");
                setOrModProd.codiceAzienda = Cache.Azienda.Codice;
                setOrModProd.lista = lista.ToArray();
                // Exceptions raised by the call or while awaiting it land in the catch below,
                // since no caller can observe them.
                var response = await objServiceVcalendarSql.SetOrModTrattamentiSQLAsync(setOrModProd);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaListaSQL");
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, GetType().Name);
            }
        }
        /// <summary>
        /// Sends every treatment from GetAllSync in a single vcalendar request with ResetAll true,
        /// so the list sent replaces the service's treatments. When the reply has Ok false, every
        /// id in the list goes back into TabSync.
        /// </summary>
        private async void EsportaLista(List<Trattamento> listaTratt, bool resetAll)
        {
            logger.Debug("Esporta tutti i trattamenti", "EsportaLista");
            try
            {
                var objServiceVcal = new Selrivik.vcalendarService.VcalendarServiceClient();
                Selrivik.vcalendarService.SetOrModTrattamentiRequest req = new Selrivik.vcalendarService.SetOrModTrattamentiRequest();
                req.impostazioni = new Selrivik.vcalendarService.Impostazioni();
                req.impostazioni.CodiceCliente = Cache.Azienda.Codice;
                req.impostazioni.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;
                Selrivik.Logica.TrattamentoCtrl objCPCtrl = new Selrivik.Logica.TrattamentoCtrl();
                List<Selrivik.vcalendarService.Trattamento> listObVc = new List<Selrivik.vcalendarService.Trattamento>();
                foreach (Trattamento cp in objCPCtrl.GetAllSync())
                {
                    // Stamps the export time on each record before ParseToVcServ converts it.
                    cp.DataUltimaModifica = DateTime.Now;
                    listObVc.Add(cp.ParseToVcServ());
                }
                req.lista = listObVc;
                Selrivik.vcalendarService.Impostazioni imp = new Selrivik.vcalendarService.Impostazioni();
                imp.CodiceCliente = Cache.Azienda.Codice;
                imp.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;
                Selrivik.vcalendarService.RispostaMsg r = new Selrivik.vcalendarService.RispostaMsg();
                var objServiceVcalendar = new Selrivik.vcalendarService.VcalendarServiceClient();
                Selrivik.vcalendarService.SetOrModTrattamentiResponse respOK = null;
                logger.Debug("Esporta tutti i prodotti con reset di tutta la tabella " + req.lista.Count, "EsportaLista");
                //richiesta reset dei dati
                Selrivik.vcalendarService.SetOrModTrattamentiRequest p = new Selrivik.vcalendarService.SetOrModTrattamentiRequest();
                p.impostazioni = new Selrivik.vcalendarService.Impostazioni();
                p.lista = new List<Selrivik.vcalendarService.Trattamento>();
                p.impostazioni.CodiceCliente = Cache.Azienda.Codice;
                // ResetAll is always true here. The service is told to replace its whole treatment
                // table with listObVc.
                p.ResetAll = true;
                // Replaces the empty list assigned above with the converted treatments.
                p.lista = listObVc;
                p.impostazioni.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;
                // The calling method has already returned by the time this reply arrives.
                respOK = await objServiceVcal.SetOrModTrattamentiAsync(p);
                // On a failed reply each id is queued as ADD_MOD. For example, 40 sent treatments
                // give 40 TabSync rows, which CodaTabSyncStart later exports one at a time.
                if (!respOK.risposta.Ok)
                {
                    logger.Warn("Esportazione fallita: " + respOK.risposta.ErrorMsg + ", lista falliti: ", "EsportaLista");
                    foreach (Selrivik.vcalendarService.Trattamento trt in listObVc)
                    {
                        AggiuntiTrattamentoinTSync(trt.IdTrattamento);
                    }
                    // An exception here is handled inside async void, since no caller's catch can
                    // see it, and is reported through SyncProdError.
                    return;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaLista");
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, GetType().Name);
            }
        }
        #endregion

        #region alert
        /// <summary>
        /// Esempio di alert dopo sync
        /// </summary>
        /// <param name="idTrattamento"></param>
        /// <param name="tipoAzione"></param>
        /// <param name="descrizioneAlt"></param>
        public void NotificaCambi(int idTrattamento, String tipoAzione, String descrizioneAlt = "")
        {
            // An action code outside the four cases leaves valAzione empty, and the popup text
            // then has no verb.
            String valAzione = "";
            String add = "";
            // For example, "CANC" for a cached treatment named Viso gives "Trattamento Viso
            // cancellato con successo su vcalendar" with no visibility line.
            switch (tipoAzione)
            {
                case "ADD_MOD":
                    valAzione = "esportato";
                    add = "";
                    break;
                case "CANC":
                    valAzione = "cancellato";
                    break;
                case "SET_FOTO":
                    valAzione = "foto inserita";
                    break;
                case "CANC_FOTO":
                    valAzione = "foto cancellata";
                    break;
            }

            // The popup closes on its own and uses the V image resource.
            PopUpGenerico.AvvisoPopUp par = new PopUpGenerico.AvvisoPopUp();
            par.Immagine = Properties.Resources.V;
            par.AutoClose = true;
            // The name is shown only when the treatment is already in cacheTrattamenti. It is then
            // reloaded with GetToExport, and the name is left out if that returns null.
            if (Cache.cacheTrattamenti.ContainsKey(idTrattamento) == false || Cache.cacheTrattamenti[idTrattamento] == null)
                par.Descrizione = "Trattamento " + valAzione + " con successo su vcalendar";
            else
            {
                var trat = TrattamentoCtrl.GetToExport(idTrattamento);
                par.Descrizione = "Trattamento " + (trat != null ? trat.Nome + " " : "") + valAzione + " con successo su vcalendar";
                // The visibility line is added only for non-delete actions and only when
                // GetToExport found the treatment. It states whether the treatment will be
                // bookable online, based on IsVisualizzaInWeb.
                if (trat != null && trat.IsVisualizzaInWeb && valAzione != "cancellato")
                    par.Descrizione += Environment.NewLine + "Il trattamento sarà visibile online e disponibile alle prenotazioni";
                else if (trat != null && trat.IsVisualizzaInWeb == false && valAzione != "cancellato")
                    par.Descrizione += Environment.NewLine + "Il trattamento non sarà disponibile alle prenotazioni";
            }
            // Extra text from the caller goes on its own line, and blank or whitespace-only text
            // is ignored.
            if (String.IsNullOrWhiteSpace(descrizioneAlt) == false)
                par.Descrizione += Environment.NewLine + descrizioneAlt;
            par.Descrizione += add;
            par.Titolo = "Sincronizza Trattamento";
            PopUpGenerico.ShowPopUps(par);
        }
        #endregion

        #region TabSync
        /// <summary>
        /// aggiunge un'elemento su tabsync
        /// </summary>
        /// <param name="id"></param>
        private void AggiuntiTrattamentoinTSync(int id)
        {
            // The row gets Tipo "Trattamenti" and Azione "ADD_MOD" from the class fields, so
            // CodaTabSyncStart routes it to the per-id export. DataModifica records when it was
            // queued.
            logger.Debug("Aggiungi trattamento in tSync idTrattamento:" + id, "AggiuntiTrattamentoinTSync");
            TabSync tsync = new TabSync();
            tsync.Tipo = tipoTsync;
            tsync.Azione = tipoAzione;
            tsync.idOggetto = id;
            tsync.NomeOggetto = nomeOggetto;
            tsync.DataModifica = DateTime.Now;
            TabSyncCtrl.SetOrModUniqueSync(tsync);
        }
        #endregion

        /// <summary>
        /// Loads each id with GetById, logs and skips ids that are not found, and passes the rest
        /// to the async overload. An empty or fully missing id list still reaches it.
        /// </summary>
        public void EsportaLista(List<int> listId)
        {
            List<Selrivik.Entity.Trattamento> listaTrat = new List<Trattamento>();
            //aggiorna la cache delle categorie
            VarieCtrl.SetCacheCatProdotti();
            //esporta i trattamenti
            foreach (var cp in listId)
            {
                var cR = TrattamentoCtrl.GetById(cp);
                if (cR != null)
                    listaTrat.Add(cR);
                else
                    logger.Warn("Errore: prodotto non trovato id: " + cp + " ", "EsportaLista");
            }
            // The List<Trattamento> argument selects the private async overload. This method
            // returns before the service replies.
            EsportaLista(listaTrat, false);
        }

    }
}
