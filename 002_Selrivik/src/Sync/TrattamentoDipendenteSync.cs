/*
 * Sends employee–treatment links to the vcalendar service or, through the SQL variants, to
 * serviceGen. EsportaTutti and EsportaTuttiSQL load all links and pass them to async void senders,
 * which post everything in one request. The senders log a reply whose Ok is false and raise
 * SyncProdError when an exception occurs. The public EsportaLista(List<int>) loads links by id and
 * sends them with resetAll false. Unlike TrattamentiSync, a failed reply is only logged and
 * nothing is queued again in TabSync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Windows.Forms;
using Selrivik.vcalendarService;
using Selrivik.Entity;
using System.Reflection;
using Selrivik.Utility;
using log4net;
using Selrivik.DataAccess;
using Selrivik.Logica;

namespace Selrivik.Sync
{
    class TrattamentoDipendenteSync
    {
        private Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        #region oggetti di callback
        public delegate void SyncCompletatoHandler(bool success, string descrizione, int countTot, int countServ,string source);
        public event SyncCompletatoHandler SyncCompletato;
        /// <summary>
        /// Raised from the catch blocks with the exception and this class's name as source.
        /// </summary>
        public delegate void TrattDipSyncErrorHandler(Exception ex, string source);
        public event TrattDipSyncErrorHandler SyncProdError;
        #endregion
        private Selrivik.vcalendarService.VcalendarServiceClient  objServiceVcalendar;

        #region esportaTutti
        /// <summary>
        /// Esporta tutta la tabella dei trattamenti dipendenti
        /// </summary>
        internal void EsportaTutti()
        {
            try
            {
                logger.Debug("Esporta tutti gli associatrattamentidipendenti (tabella di selrivik)", "EsportaTutti");
                // GetAll already returns vcalendar service types, so no conversion is needed
                // before sending.
                List<Selrivik.vcalendarService.TrattamentoDipendente> associazioni = TrattamentoDipendenteCtrl.GetAll();
                // EsportaLista is async void, so failures after its first await skip this catch;
                // EsportaLista raises SyncProdError for them itself.
                EsportaLista(associazioni, true);
            }
            catch (Exception ex)
            {
                // Reports failures of GetAll and of the synchronous start of EsportaLista, then
                // logs them.
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaTutti");
            }
        }
        internal void EsportaTuttiSQL()
        {
            try
            {
                logger.Debug("Esporta tutti gli associatrattamentidipendenti (tabella di selrivik)", "EsportaTuttiSQL");
                // GetAllSQL returns serviceGen types, which route the call to EsportaListaSQL.
                List<Selrivik.serviceGen.TrattamentoDipendente> associazioni = TrattamentoDipendenteCtrl.GetAllSQL();
                EsportaListaSQL(associazioni, true);
            }
            catch (Exception ex)
            {
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaTuttiSQL");
            }
        }
        #endregion

        #region esportaLista
        /// <summary>
        /// esporta la lista dei trattamenti dipendenti
        /// </summary>
        /// <param name="listaTrattamentoDipendente"></param>
        private async void EsportaLista(List<Selrivik.vcalendarService.TrattamentoDipendente> listaTrattamentoDipendente, bool resetAll)
        {
            // Only the request p is sent. It carries the company code, folder name, resetAll flag
            // and the list exactly as passed in. The caller regains control at the await.
            logger.Debug("Esporta tutti gli associatrattamentidipendenti", "EsportaLista");
            try
            {
                var objServiceVcal = new Selrivik.vcalendarService.VcalendarServiceClient();
                Selrivik.vcalendarService.SetOrModTrattamentiRequest req = new Selrivik.vcalendarService.SetOrModTrattamentiRequest();
                req.impostazioni = new Selrivik.vcalendarService.Impostazioni();
                req.impostazioni.CodiceCliente = Cache.Azienda.Codice;
                req.impostazioni.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;
                Selrivik.Logica.TrattamentoDipendenteCtrl objCPCtrl = new Selrivik.Logica.TrattamentoDipendenteCtrl();
                Selrivik.vcalendarService.Impostazioni imp = new Selrivik.vcalendarService.Impostazioni();
                imp.CodiceCliente = Cache.Azienda.Codice;
                imp.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;
                Selrivik.vcalendarService.RispostaMsg r = new Selrivik.vcalendarService.RispostaMsg();
                Selrivik.vcalendarService.SetOrModTrattamentoDipendenteResponse respOK = null;
                Selrivik.vcalendarService.SetOrModTrattamentoDipendenteRequest p = new SetOrModTrattamentoDipendenteRequest();
                p.impostazioni = new Selrivik.vcalendarService.Impostazioni();
                p.impostazioni.CodiceCliente = Cache.Azienda.Codice;
                // ResetAll follows the resetAll argument; when true the passed
                // list replaces all links on the service.
                p.ResetAll = resetAll;
                p.trattamentodipendente = listaTrattamentoDipendente;
                p.impostazioni.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;
                respOK = await objServiceVcal.SetOrModTrattamentoDipendenteAsync(p);
                // A failed reply is only logged, so neither the caller nor any queue learns of it.
                if (!respOK.risposta.Ok)
                {
                    logger.Warn("Esportazione fallita: " + respOK.risposta.ErrorMsg + ", lista falliti: ", "EsportaLista");
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised after the await can only be reported here, through the log and
                // SyncProdError.
                logger.Error(ex, "EsportaLista");
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, typeof(TrattamentoDipendenteSync).Name);
            }

        }
        private async void EsportaListaSQL(List<Selrivik.serviceGen.TrattamentoDipendente> listaTrattamentoDipendente, bool resetAll)
        {
            logger.Debug("Esporta tutti gli associatrattamentidipendenti", "EsportaListaSQL");
            try
            {
                // Sends the whole list to serviceGen with the company code in one request.
                var objServiceVcal = new Selrivik.serviceGen.ServiceGenClient();
                Selrivik.serviceGen.SetOrModTrattamentoDipendenteSQLRequest reqSQL = new Selrivik.serviceGen.SetOrModTrattamentoDipendenteSQLRequest();
                Selrivik.Logica.TrattamentoDipendenteCtrl objCPCtrl = new Selrivik.Logica.TrattamentoDipendenteCtrl();
                Selrivik.serviceGen.RispostaMsg r = new Selrivik.serviceGen.RispostaMsg();
                Selrivik.serviceGen.SetOrModTrattamentoDipendenteSQLResponse respOK = null;
                Selrivik.serviceGen.SetOrModTrattamentoDipendenteSQLRequest p = new Selrivik.serviceGen.SetOrModTrattamentoDipendenteSQLRequest();
                p.codiceAzienda = Cache.Azienda.Codice;
                // ResetAll is set to true whatever the resetAll argument holds.
                p.ResetAll = true;
                // A null list from GetAllSQL throws here and is reported through SyncProdError.
                p.lista = listaTrattamentoDipendente.ToArray();
                respOK = await objServiceVcal.SetOrModTrattamentoDipendenteSQLAsync(p);
                if (!respOK.risposta.Ok)
                {
                    // As in the vcalendar variant, a failed reply is only logged.
                    logger.Warn("Esportazione fallita: " + respOK.risposta.ErrorMsg + ", lista falliti: ", "EsportaListaSQL");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaListaSQL");
                if (SyncProdError != null)
                    SyncProdError.Invoke(ex, typeof(TrattamentoDipendenteSync).Name);
            }
        }
        #endregion

        /// <summary>
        /// Exports the links for the given ids without resetting the other links on the
        /// service.
        /// </summary>
        public void EsportaLista(List<int> listId)
        {
            // GetById returns vcalendar link objects. Ids that are not found are logged and
            // skipped, and the remaining list is sent even when empty.
            List<Selrivik.vcalendarService.TrattamentoDipendente> listaProd = new List<Selrivik.vcalendarService.TrattamentoDipendente>();
            //esporta i trattamenti dipendenti
            foreach (var cp in listId)
            {
                var cR = TrattamentoDipendenteCtrl.GetById(cp);
                if (cR != null)
                    listaProd.Add(cR);
                else
                    logger.Warn("Errore: prodotto non trovato id: " + cp + " ", "EsportaLista");
            }
            // The List argument selects the private async overload, which returns at its first
            // await.
            EsportaLista(listaProd, false);
        }
    }
}
