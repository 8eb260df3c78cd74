/*
 * Keeps Obiettivo records in step with the vcalendar web service. CodaTabSyncStart drains queued
 * rows of type Obiettivi, exporting or deleting each record through EsportaSuWeb and
 * CancellaSuWeb. It removes a row only when that call succeeds or the record no longer exists
 * locally. The async wrappers run the same calls on a thread-pool thread and report the outcome
 * through SyncCompletato, and EsportaTutti sends all local records in one request.
 */
using Selrivik.Logica;
using System;
using System.Collections.Generic;
using Selrivik.Entity;
using Selrivik.Utility;
using System.Threading.Tasks;
using Selrivik.vcalendarService;
using static Selrivik.DataAccess.Cache;
using System.Reflection;

namespace Selrivik.Sync
{
    public class ObiettiviSync
    {
        private Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Handlers receive the success flag and a text describing the outcome; the event is raised
        /// by the async wrappers and by EsportaTutti.
        /// </summary>
        public delegate void SyncCompletatoHandler(bool success, string descrizione);
        public event SyncCompletatoHandler SyncCompletato;

        /// <summary>
        /// A row is deleted only when the switch reaches break; each continue skips the deletion
        /// and leaves the row for a later pass.
        /// </summary>
        internal void CodaTabSyncStart()
        {
            logger.Debug("Smaltisci coda da tabSync per Obiettivi");
            List<TabSync> list = TabSyncCtrl.GetByTipo("Obiettivi");
            logger.Debug("Trovate " + list.Count + " azione da fare per Obiettivi");

            foreach (TabSync elem in list)
            {
                logger.Debug("Coda tabSync: " + elem.idOggetto + " " + elem.Azione);

                switch (elem.Azione)
                {
                    case "AddMod":
                    case "ADD_MOD":
                        var obbiettCtrl = new ObiettivoCtrl();
                        var obbiett = obbiettCtrl.GetById(elem.idOggetto);
                        // A record not found locally falls through to break, so its row is deleted
                        // without any web call.
                        if (obbiett != null)
                        {
                            if (!EsportaSuWeb(obbiett))
                                continue;
                        }
                        break;
                    case "Canc":
                    case "CANC":
                        if (!CancellaSuWeb(elem.idOggetto))
                            continue;
                        break;
                    // Unknown actions are logged and stay in the queue.
                    default:
                        logger.Warn("Azione non supportata " + elem.Azione);
                        continue;
                }

                TabSyncCtrl.Delete(elem.id);
            }
        }

        /// <summary>
        /// Runs the export on a thread-pool thread, so SyncCompletato handlers also run there, not
        /// on the caller's thread. returnVal is captured by the lambda and read after the await. If
        /// EsportaSuWeb throws, the event is not raised and the exception surfaces from the
        /// returned task.
        /// </summary>
        internal async Task<bool> EsportaSuWebAsync(Selrivik.Entity.Obiettivo obj)
        {
            logger.Debug("Esporta obiettivi Async id:" + obj.id);
            var returnVal = false;
            await Task.Run(() =>
            {
                returnVal = EsportaSuWeb(obj);
                if (returnVal)
                    logger.Debug("Task.Run Obiettivo Esportato " + obj.id);
                if (SyncCompletato != null)
                    SyncCompletato(returnVal, (returnVal ? "Obiettivo Esportato OnLine" : "Obiettivo NON Esportato OnLine"));
            });
            return returnVal;
        }

        /// <summary>
        /// Same pattern as EsportaSuWebAsync, applied to deletion by id.
        /// </summary>
        internal async Task<bool> CancellaSuWebAsync(int id)
        {
            logger.Debug("Cancella obiettivi Async id:" + id);
            var returnVal = false;
            await Task.Run(() =>
            {
                returnVal = CancellaSuWeb(id);
                if (returnVal)
                    logger.Debug("Task.Run Obiettivo Cancellato " + id);
                if (SyncCompletato != null)
                    SyncCompletato(returnVal, (returnVal ? "Obiettivo Cancellato OnLine" : "Obiettivo NON Cancellato OnLine"));
            });
            return returnVal;
        }

        internal int CountSchede()
        {
            var ctrlObbiettivi = new ObiettivoCtrl();
            return ctrlObbiettivi.CountAll();
        }

        /// <summary>
        /// Sends one record converted by ParseToVcServ, with settings built from the cached company
        /// code and folder name; only the boolean result is returned, and the response message is
        /// not read.
        /// </summary>
        private bool EsportaSuWeb(Selrivik.Entity.Obiettivo obj)
        {
            logger.Debug("EsportaSuWeb obiettivo su web " + obj.id);
            VcalendarServiceClient vcService = new VcalendarServiceClient();
            RispostaMsg risp;

            vcalendarService.Impostazioni imps = new vcalendarService.Impostazioni
            {
                CodiceCliente = Selrivik.DataAccess.Cache.Azienda.Codice,
                nomeCartella = Selrivik.DataAccess.Cache.vCalendarCtrl.NomeDirectory
            };

            var res = vcService.SetObiettivo(imps, obj.ParseToVcServ(), out risp);

            return res;

        }

        /// <summary>
        /// Deletes by id on the web, logs the response text and returns the service's flag.
        /// </summary>
        private bool CancellaSuWeb(int id)
        {
            logger.Debug("Cancella obiettivo su web " + id);

            VcalendarServiceClient vcService = new VcalendarServiceClient();
            RispostaMsg risp;

            vcalendarService.Impostazioni imps = new vcalendarService.Impostazioni
            {
                CodiceCliente = Selrivik.DataAccess.Cache.Azienda.Codice,
                nomeCartella = Selrivik.DataAccess.Cache.vCalendarCtrl.NomeDirectory
            };

            var res = vcService.CancObiettivo(imps, id, out risp);
            logger.Debug(risp.ToString());
            return res;
        }
                
        /// <summary>
        /// async void: callers cannot await it, so an exception is only logged here, since it
        /// could not reach the caller.
        /// </summary>
        public async void EsportaTutti()
        {
            try
            {
                logger.Debug("Esporta tutti gli obiettivi");
                var vcService = new VcalendarServiceClient();
                var request = new SetAllObiettiviRequest();

                request.impostazioni = new vcalendarService.Impostazioni
                {
                    CodiceCliente = Selrivik.DataAccess.Cache.Azienda.Codice,
                    nomeCartella = Selrivik.DataAccess.Cache.vCalendarCtrl.NomeDirectory
                };

                var vctrl = new ObiettivoCtrl();
                List<vcalendarService.Obiettivo> listObVc = new List<vcalendarService.Obiettivo>();
                foreach (var ob in vctrl.GetAll())
                {
                    // DataUltimaModifica is set to the current time on each loaded entity before
                    // conversion, so every exported item carries the export time.
                    ob.DataUltimaModifica = DateTime.Now;
                    listObVc.Add(ob.ParseToVcServ());
                }
                request.listaObiettivi = listObVc;

                // One request carries the whole list; on success the event text appends the item
                // count, for example the description plus " (12)" for twelve items.
                var response = await vcService.SetAllObiettiviAsync(request);

                if (response.risposta.Ok)
                {
                    logger.Debug("response OK - Obiettivi: " + response.risposta.Description);
                }
                else
                {
                    logger.Error("response errore esportazione " + response.risposta.ErrorStatus + " " + response.risposta.ErrorMsg);
                }
                // If any step above throws, the catch below runs instead and the event is not
                // raised.
                if(SyncCompletato != null)
                    SyncCompletato(response.risposta.Ok, (response.risposta.Ok ? response.risposta.Description + " (" + listObVc.Count + ")" : response.risposta.ErrorStatus + " " + response.risposta.ErrorMsg));
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }
    }
}
