/*
 * Sends the full list of payment types to serviceGen whenever TabSync holds a "TipiPagamento"
 * entry. CodaTabSyncStart checks the queue, EsportaTipoPagSuWeb builds and sends the complete
 * list, and one queue entry is removed when the reply is Ok. Failures raise SyncVError and are
 * rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Reflection;
using System.Windows.Forms;
using Selrivik.Entity;
using Selrivik.vcalendarService;
using Selrivik.Utility;
using log4net;
using Selrivik.Logica;
using Selrivik.serviceGen;

namespace Selrivik.Sync
{
    class VarieSync
    {
        private Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        #region oggetti di callback
        public delegate void VarieSyncErrorHandler(Exception ex, string source);
        public event VarieSyncErrorHandler SyncVError;
        #endregion

        #region codaTabSync
        /// <summary>
        /// funzione che viene chiamata dal tmrTsync che serve per la sincronizzazione dei dati presenti nella tabella di scambio su mysql
        /// </summary>
        internal void CodaTabSyncStart()
        {
            // Returns without reading the queue, so queued entries survive until syncing from the
            // table is enabled again.
            if (SyncDati.Istance.IsAbilitaSyncDaTab==false)
            {
                logger.Warn("Sync Incassi da tab disabilitato", "CodaTabSyncStart");
                return;
            }
            logger.Debug("Smaltisci coda da tabSync per TipiPagamento", "CodaTabSyncStart");
            List<TabSync> check = TabSyncCtrl.GetByTipo("TipiPagamento");
            // Only the first entry is removed per call, because each send carries the whole list.
            // Any other queued entries cause another full send on later calls.
            if (check.Count > 0)
            {
                //se esporta allora cancella l'elemento di tabsync
                if (EsportaTipoPagSuWeb())
                    TabSyncCtrl.Delete(check[0].id);
            }
        }
        #endregion

        #region funzioni miste
        private bool EsportaTipoPagSuWeb()
        {
            try
            {
                logger.Debug("Esporta tutti i tipi pag (tabella di selrivik)", "EsportaTipoPagSuWeb");
                List<Selrivik.Entity.TipoPagamento> catList = VarieCtrl.GetTipoPagAll();
                //dichiarazione e variabili
                List<Selrivik.serviceGen.TipologiaPagamento> listObVsW = new List<Selrivik.serviceGen.TipologiaPagamento>();
                Selrivik.serviceGen.RispostaMsg r;
                //ciclo le categorie
                foreach (Selrivik.Entity.TipoPagamento tp in catList)
                {
                    listObVsW.Add(tp.ParseToTipoPagServ());
                }
                // The client is created after conversion, so a failing ParseToTipoPagServ call
                // throws before any connection object exists.
                Selrivik.serviceGen.ServiceGenClient objServiceVcalendar = new Selrivik.serviceGen.ServiceGenClient();
                try
                {
                    objServiceVcalendar.SetAllTipiPagamenti(Selrivik.DataAccess.Cache.Azienda.Codice, listObVsW.ToArray(), out r);
                }
                finally
                {
                    // A faulted WCF channel is aborted rather than closed, because Close on a
                    // faulted channel throws and would hide the original exception.
                    if (objServiceVcalendar.State == System.ServiceModel.CommunicationState.Faulted)
                        objServiceVcalendar.Abort();
                    else
                        objServiceVcalendar.Close();
                }
                // A false reply keeps the TabSync entry, so the next call sends the full list
                // again.
                return r.Ok;
            }
            catch (Exception ex)
            {
                // Subscribers are told first, then the exception is rethrown, so
                // CodaTabSyncStart's caller also sees it and the queue entry stays.
                if (SyncVError != null)
                    SyncVError.Invoke(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
                logger.Error(ex, "EsportaTipoPagSuWeb");
                throw;
            }
        }
        #endregion
    }
}
