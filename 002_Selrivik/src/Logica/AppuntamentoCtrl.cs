/*
 * Loads appointments from the data-access layer and writes them back, including appointments that
 * arrive from the web service. The adapter's tables carry appointment fields on every row, and
 * each row carries at most one detail. The readers fold all rows that share IdAppuntamentoX into
 * one Appuntamento, then attach the operator, the client, the treatment and the detail found on
 * each row. Writes go through ModificaInLocale and SalvaInLocale, which turn adapter exceptions
 * into -1. Callers therefore read the count as negative for an error, zero when no row was
 * touched, and positive for success. A web-driven save that changes rows marks the planning as
 * changed through TabSyncCtrl.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    public class AppuntamentoCtrl
    {
        /// <summary>
        /// Created on first use by Adapter and kept for the life of this controller instance, so
        /// every query of one instance shares it.
        /// </summary>
        private AppuntamentiAccess appuntamentoAccess = null;
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        protected AppuntamentiAccess Adapter
        {
            get
            {
                if (appuntamentoAccess == null)
                {
                    appuntamentoAccess = new AppuntamentiAccess();
                }
                return appuntamentoAccess;
            }
        }

        #region AppuntamentoCtrl
        /// <summary>
        /// Returns null when the adapter gives no rows. Otherwise it returns one appointment with
        /// every row's detail gathered into Dettagli. The client is resolved only when the
        /// appointment object is created. The operator is taken from the operator cache on each
        /// row, and each detail's treatment is read from the same row as the detail.
        /// </summary>
        public Appuntamento GetById(int id)
        {
            
            DataTable dtAll = Adapter.GetById(id);
            Appuntamento app = null;
            Dictionary<int, Appuntamento> dicApp = new Dictionary<int, Appuntamento>();
            if (dtAll != null && dtAll.Rows.Count > 0)
            {
                foreach (DataRow DR in dtAll.Rows)
                {
                    int IdAppuntamentoX = (int)DR["IdAppuntamentoX"];
                    if (!dicApp.ContainsKey(id))
                    {
                        dicApp.Add(IdAppuntamentoX, new Appuntamento());
                        AppuntamentiAccess.DataRowToAppuntamento(dicApp[IdAppuntamentoX], DR);
                        if (dicApp[IdAppuntamentoX].idCliente > 0)
                        {
                            dicApp[IdAppuntamentoX].Cliente = ClienteCtrl.GetByDataRowId(dicApp[IdAppuntamentoX].idCliente, DR);
                        }
                    }

                    app = dicApp[IdAppuntamentoX];
                    if (app.idOperatore > 0)
                    {
                        app.Operatore = OperatoreCtrl.GetByCacheId(app.idOperatore);
                    }
                    AppuntamentoDettaglio dettaglio = new AppuntamentoDettaglio();
                    if (app.Dettagli == null)
                    {
                        app.Dettagli = new List<AppuntamentoDettaglio>();
                    }

                    dettaglio = AppuntamentiAccess.DataRowToAppuntamentoDettaglio(dettaglio, DR);
                    // potrei avere righe senza dettaglio
                    if (dettaglio != null)
                    {
                        dettaglio.Appuntamento = app;
                        if (dettaglio.idTrattamento > 0)
                        {
                            dettaglio.Trattamento = TrattamentoCtrl.GetByDataRowId(dettaglio.idTrattamento, null, DR);
                        }
                        app.Dettagli.Add(dettaglio);
                    }
                    else
                    {
                        app.Dettagli = new List<AppuntamentoDettaglio>();
                    }
                }
            }
            return app;

        }

      
        /// <summary>
        /// Uses the same row folding as DataTableToList, but Cliente is not filled from the row.
        /// The list keeps appointments in the order their first row appears. cliente must not be
        /// null, because its id is read directly.
        /// </summary>
        public List<Appuntamento> GetByCliente(Cliente cliente)
        {
            Dictionary<int, Appuntamento> dicApp = new Dictionary<int, Appuntamento>();
            List<Appuntamento> lstApp = new List<Appuntamento>();
            foreach (DataRow DR in Adapter.GetAppuntamentiCompletiByIdCliente(cliente.id).Rows)
            {
                Appuntamento app = null;
                int IdAppuntamentoX = (int)DR["IdAppuntamentoX"];
                if (!dicApp.ContainsKey(IdAppuntamentoX))
                {
                    dicApp.Add(IdAppuntamentoX, new Appuntamento());
                    lstApp.Add(dicApp[IdAppuntamentoX]);
                    AppuntamentiAccess.DataRowToAppuntamento(dicApp[IdAppuntamentoX], DR);
                }
                app = dicApp[IdAppuntamentoX];
                if (app.idOperatore > 0)
                {
                    app.Operatore = OperatoreCtrl.GetByCacheId(app.idOperatore);
                }
                AppuntamentoDettaglio dettaglio = new AppuntamentoDettaglio();
                dettaglio = AppuntamentiAccess.DataRowToAppuntamentoDettaglio(dettaglio, DR);
                if (dettaglio != null)
                {
                    dettaglio.Appuntamento = app;
                    if (dettaglio.idTrattamento > 0)
                    {
                        dettaglio.Trattamento = TrattamentoCtrl.GetByDataRowId(dettaglio.idTrattamento, null, DR);
                    }

                    if (app.Dettagli == null)
                    {
                        app.Dettagli = new List<AppuntamentoDettaglio>();
                    }
                    app.Dettagli.Add(dettaglio);
                }
                else
                {
                    app.Dettagli = new List<AppuntamentoDettaglio>();
                }
            }
            return lstApp;
        }
        
        /// <summary>
        /// Each nullable argument goes straight to the adapter as a filter. When several
        /// appointments match, only the first one folded (by order of first row) is returned; when
        /// none match, the result is null.
        /// </summary>
        public Appuntamento GetByProperty(int? IdAppuntamentoX, int? idDipendente,
            Guid? uid, DateTime? DataAppuntamento, int? idCliente)
        {
            List<Appuntamento> appuntamenti = (DataTableToList(Adapter.GetAppuntamentoByProperty(IdAppuntamentoX, idDipendente, uid, DataAppuntamento, idCliente)));
            if (appuntamenti.Count == 0)
            {
                return null;
            }
            return appuntamenti[0];


        }

        /// <summary>
        /// Same first-or-null rule as GetByProperty, applied to the rows found by Uid.
        /// </summary>
        public Appuntamento GetByUid(Guid uid)
        {
            List<Appuntamento> appuntamenti = (DataTableToList(Adapter.GetByUid(uid)));
            if (appuntamenti.Count == 0)
            {
                return null;
            }
            return appuntamenti[0];
        }

        #endregion

        #region funzioni per il planning
        /// <summary>
        /// A single day is queried as a range whose start and end are the same DateTime value.
        /// </summary>
        public List<Appuntamento> GetByData(DateTime data)
        {
            return GetByData(data, data);
        }

        public List<Appuntamento> GetByData (DateTime? datainizio, DateTime? datafine)
        {
            DataTable dtAll = Adapter.GetAppuntamentiCompletiByData(datainizio, datafine, "");
            return DataTableToList(dtAll);
        }

     
        #endregion

        #region funzioni per da web
        /// <summary>
        /// Both web readers fold their rows through DataTableToList, so they share its grouping,
        /// ordering and client/operator lookups.
        /// </summary>
        public List<Appuntamento> GetAppuntamentiWebDaData(DateTime? datainizio)
        {
          
            DataTable dtAll = Adapter.GetWebAppuntamentiCompletiByData(datainizio);
            return DataTableToList(dtAll);
        }

        public List<Appuntamento> GetAppuntamentiPresiDaWebDaData(DateTime? datainizio)
        {
            DataTable dtAll = Adapter.GetPresiDaWebAppuntamentiCompletiByData(datainizio);
            return DataTableToList(dtAll);
        }
        #endregion

        #region funzioni di modifica 

 
        /// <summary>
        /// The appointment is loaded before deletion so its state and each detail can be logged,
        /// and so the pre-deletion snapshot can be handed back through appCancellato; it is null
        /// when nothing matched. Returns true only when Delete reports at least one affected row.
        /// </summary>
        public bool CancellaById(int id, out Appuntamento appCancellato)
        {
            
            appCancellato = GetById(id);
            logger.Debug("PreCanc - app id " + id + ":" + appCancellato?.ToString(), "CancellaById");
            if (appCancellato != null)
            {
                // Dettagli is non-null here, because GetById creates the list on every row it
                // reads whenever an appointment is returned.
                foreach (Selrivik.Entity.AppuntamentoDettaglio dett in appCancellato.Dettagli)
                {
                    logger.Debug(dett.ToString(), "CancellaById");
                }
            }
            logger.Debug("Inizio CancellaById...", "CancellaById");

            if (Adapter.Delete(id) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches the incoming web appointment to a local one by id, then by Uid, then by operator
        /// plus start time plus client, and stops at the first hit. Returns false only when an
        /// exception escapes, and in that case nuovo is false. A failed insert still returns true
        /// with nuovo set; it is only logged as a warning.
        /// </summary>
        internal bool SaveOrUpdateDaWeb(serviceGen.Appuntamento objVc, out bool nuovo)
        {
            Appuntamento appInLocale = null;
            try
            {
                Appuntamento app = ParseFromAppServ(objVc);
                
                // An id of 0 means the web record has no local id yet, so the id lookup is skipped
                // and the search starts from Uid.
                if (app.id != 0)
                {
                    logger.Debug("Cerco tramite id...", "SaveOrUpdateDaWeb");
                    appInLocale = GetById(app.id);
                }
                if (appInLocale == null)
                {
                    logger.Debug("Cerco tramite uid...", "SaveOrUpdateDaWeb");
                    appInLocale = GetByUid(app.Uid);
                }
                if (appInLocale == null)
                {
                    logger.Debug("Cerco tramite idopertore, datainizio, idcliente...", "SaveOrUpdateDaWeb");
                    appInLocale = GetByProperty(null, app.idOperatore, null, app.DataInizio, app.idCliente);
                }
                if (appInLocale != null)
                {
                    logger.Debug("Appuntamento trovato: idCliente-" + app.idCliente, "SaveOrUpdateDaWeb");
                    // Fields the web record does not carry are copied from the local row, so the
                    // update keeps their stored values instead of writing defaults over them.
                    app.id = appInLocale.id;
                    app.Colore = appInLocale.Colore;
                    app.DataInserimento = appInLocale.DataInserimento;
                    app.DataInserimentoWeb = appInLocale.DataInserimentoWeb;
                    app.DataUltimaModifica = appInLocale.DataUltimaModifica;
                    app.idAppuntamentoPadre = appInLocale.idAppuntamentoPadre;
                    app.IsBloccato = appInLocale.IsBloccato;
                    app.NumCellulare = appInLocale.NumCellulare;
                    // The planning sync flag is set only when at least one row changed.
                    // ModificaInLocale gives -1 on an exception and 0 when no row matched, and
                    // neither case sets the flag.
                    if (ModificaInLocale(app) > 0)
                    {
                        TabSyncCtrl.SetOrModUniqueSync(new TabSync() { Tipo = "VariatoPlanning", DataModifica = DateTime.Now }, "VariatoPlanning");
                    }
                    nuovo = false;
                }
                else
                {
                    logger.Debug("Appuntamento NON trovato creazione in corso...", "SaveOrUpdateDaWeb");
                    // A new appointment gets its insertion time from the local clock, because no
                    // local row exists to copy it from.
                    app.DataInserimento = DateTime.Now;
                    if (SalvaInLocale(app) > 0)
                    {
                       TabSyncCtrl.SetOrModUniqueSync(new TabSync() { Tipo = "VariatoPlanning", DataModifica = DateTime.Now }, "VariatoPlanning");
                    }
                    else
                    {
                        logger.Warn("Inserimento fallito", "SaveOrUpdateDaWeb");
                    }
                    nuovo = true;
                }
                return true;
            }
            catch (Exception ex)
            {
                nuovo = false;
                logger.Error(ex, "SaveOrUpdateDaWeb");
                return false;
            }
        }

        /// <summary>
        /// Missing nullable web values fall back to 0, DateTime.MinValue or false.
        /// FonteAppuntamento is mapped from its description text to the enum. Each detail's Durata
        /// comes from the treatment found in the cache or the database and is truncated by the int
        /// cast, so 45.9 becomes 45. Durata is 0 when the treatment is not found, and every detail
        /// points back to the new appointment.
        /// </summary>
        private Appuntamento ParseFromAppServ(serviceGen.Appuntamento objVc)
        {
            //appuntamento, convertito da appservice
            Appuntamento app = new Appuntamento();
            app.id = objVc.IDAppuntamentoSelrivik;
            app.idOperatore = objVc.IDDipendente ?? 0;
            app.DataInizio = objVc.Data ?? DateTime.MinValue;
            app.DurataTotale = objVc.Durata ?? 0;
            app.idCliente = objVc.IDCliente;
            app.Note = objVc.DesNota;
            app.DataPrenotazioneWeb = objVc.DataPrenotazione;
            app.IsEseguito = objVc.Eseguito;
            app.IdTransazionePagamento = objVc.IDTransazione;
            app.IsPagamentoObbligatorio = objVc.PagaObbligatorio ?? false;
            app.WaitPaypal = objVc.WaitPayPal;
            app.IsSmsInviato = objVc.SMSInviato ?? false;
            app.FonteAppuntamento = Utility.utility.GetValueFromDescription<Appuntamento.TipoFonteAppuntamento>(objVc.FonteAppuntamento);
            app.idCabina = objVc.IdCabina;
            app.Uid = objVc.Uid;
            app.IsWeb = objVc.IsWeb;
            app.PrezzoPagato = objVc.PrezzoPagato;
            app.Dettagli = new List<AppuntamentoDettaglio>();
            foreach (serviceGen.AppuntamentoDettaglio det in objVc.Dettagli)
            {
                double durataTrattamento = 0;
                Trattamento tratt = TrattamentoCtrl.GetByCacheOrDbId(det.IDTrattamento);
                if (tratt != null)
                    durataTrattamento = tratt.Durata;
                app.Dettagli.Add(new AppuntamentoDettaglio
                {
                    Appuntamento = app,
                    Durata = (int)durataTrattamento,
                    id = det.idDettaglioAppuntamentoSelrivik,
                    idAppuntamento = det.IDAppuntamentoSelrivik,
                    idTrattamento = det.IDTrattamento
                });
            }
            return app;
        }
        /// <summary>
        /// Tries an update first and inserts only when the update touched no row. If the update
        /// returns -1, meaning the adapter threw, the error is logged and no insert is attempted. A
        /// -1 from the insert is logged the same way.
        /// </summary>
        internal void SaveOrUpdate(Appuntamento appuntamento)
        {
            int update = ModificaInLocale(appuntamento);
            if (update < 0)
            {
                logger.Error(new ApplicationException("Appuntamento non Update in db"), "SaveOrUpdate");
            }
            else
            {
                if (update == 0)
                {
                    int insert = SalvaInLocale(appuntamento);
                    if (insert < 0)
                        logger.Error(new ApplicationException("Appuntamento non Insert in db"), "SaveOrUpdate");
                }
            }
        }

        /// <summary>
        /// Returns -1 as the error sentinel when Update throws; otherwise it passes through the
        /// adapter's count of affected rows.
        /// </summary>
        private int ModificaInLocale(Appuntamento appuntamento)
        {
            int res = -1;
            try
            {
                res = Adapter.Update(appuntamento);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "ModificaInLocale");
            }
            return res;
        }


        /// <summary>
        /// Uses the same -1 sentinel as ModificaInLocale, here for Insert.
        /// </summary>
        private int SalvaInLocale(Appuntamento appuntamento)
        {
            int res = -1;
            try
            {
                 res = Adapter.Insert(appuntamento);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "SalvaInLocale");
            }
            return res;
        }
        #endregion

        #region "utils"
        /// <summary>
        /// Folds rows into appointments keyed by IdAppuntamentoX and keeps the order of each key's
        /// first row. The appointment's own fields come from that first row only. For example, rows
        /// (7,A), (7,B), (9,C) give two appointments: 7 with details A and B, and 9 with C. A null
        /// table yields an empty list.
        /// </summary>
        private static List<Appuntamento> DataTableToList(DataTable dtAll)
        {
            Dictionary<int, Appuntamento> dicResult = new Dictionary<int, Appuntamento>();
            List<Appuntamento> lstResult = new List<Appuntamento>();

            if (dtAll != null)
            {
                foreach (DataRow DR in dtAll.Rows)
                {
                    int IdAppuntamentoX = (int)DR["IdAppuntamentoX"];
                    if (!dicResult.ContainsKey(IdAppuntamentoX))
                    {
                        dicResult.Add(IdAppuntamentoX, new Appuntamento());
                        lstResult.Add(dicResult[IdAppuntamentoX]);
                        AppuntamentiAccess.DataRowToAppuntamento(dicResult[IdAppuntamentoX], DR);
                        
                    }

                    Appuntamento app = dicResult[IdAppuntamentoX];
                    // The client and operator are reassigned on every row of the same appointment,
                    // so the values from the last row stand.
                    if (app.idCliente > 0)
                    {
                        app.Cliente = ClienteCtrl.GetByDataRowId(app.idCliente, DR);
                    }
                    if (app.idOperatore>0)
                    {
                        app.Operatore = OperatoreCtrl.GetByCacheId(app.idOperatore);
                    }
                    AppuntamentoDettaglio dettaglio = new AppuntamentoDettaglio();
                    dettaglio = AppuntamentiAccess.DataRowToAppuntamentoDettaglio(dettaglio, DR);
                    if (dettaglio != null)
                    {
                        dettaglio.Appuntamento = app;
                        if (dettaglio.idTrattamento > 0)
                        {
                            dettaglio.Trattamento = TrattamentoCtrl.GetByDataRowId(dettaglio.idTrattamento, null, DR);
                        }
                        if (app.Dettagli == null)
                        {
                            app.Dettagli = new List<AppuntamentoDettaglio>();
                        }
                        app.Dettagli.Add(dettaglio);
                    }
                    else
                    {
                        app.Dettagli = new List<AppuntamentoDettaglio>();
                    }
                }
            }

            return lstResult;
        #endregion
        }
    }
}
