/*
 * Keeps the local database and the online services in step, through one lazily created instance
 * that owns a worker object per data area. It forwards the workers' completion and error events to
 * its own SyncCompletati and SyncError events. Errors are logged and, at most once per message in
 * ten minutes, emailed. StartLoop runs a long-running cycle that checks connectivity and licence,
 * seeds the online database when its counts are empty, runs server-issued commands and drains the
 * per-area queues. A second task waits for notifications from remote devices and acknowledges
 * them. Single changes are sent at once when online and otherwise queued in TabSync.
 */
namespace Selrivik.Sync {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Selrivik.Logica;
    using Selrivik.Entity;
    using System.Reflection;
    using System.Threading;
    using Selrivik.Utility;
    using Selrivik.serviceGen;
    using Selrivik.DataAccess;
    using Selrivik.vcalendarService;
    using System.Windows.Forms;
    using System.Threading.Tasks;
    using Selrivik.serviceNotify;
    using Selrivik.serviceIxveren;
    using System.Management;
    using System.ServiceModel;
    using Selrivik.UI;
    using Selrivik.Security;
    using RispostaMsg = Selrivik.serviceGen.RispostaMsg;
    using Cliente = Selrivik.Entity.Cliente;
    using Pagamento = Selrivik.Entity.Pagamento;
    using VenditaBanco = Selrivik.Entity.VenditaBanco;
    using Impostazioni = Selrivik.vcalendarService.Impostazioni;

    /// <summary>
    /// Implements IDisposable only to cancel the two background loops. Dispose and the finalizer
    /// both cancel the same two token sources, and each loop notices this at the top of its next
    /// pass.
    /// </summary>
    public class SyncDati : IDisposable {
        private static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);
        /// <summary>
        /// Shared instance returned by Istance and cleared by ReleaseIstance. The constructor also
        /// assigns it, before any worker is built.
        /// </summary>
        private static SyncDati instance = null;
        /// <summary>
        /// Lock object used only by Istance, so that two threads racing on first access build just
        /// one SyncDati.
        /// </summary>
        private static object syncRoot = new object();
        private Selrivik.serviceGen.TipoIncasso[] tipoIncasso;
        private System.Windows.Forms.Timer timerVcSync;
        private Thread thSync;
        private bool stopTh = false;
        private Task taskSync;
        private ClientiSync clientiBus;
        private MorfSync morfSync;
        private ObiettiviSync obiettSync;
        private IncassiSync incassiSync;
        private PacchettiSync pacchettiSync;
        private ProdottiSync prodottiSync;
        private TrattamentiSync trattamentiSync;
        private TrattamentoDipendenteSync trattamentodipendenteSync;
        private FatturaPASync fattureSync;
        private VarieSync varieSync;
        private PermessiSync permessiSync;
        private SchedeSync schedeSync;
        private OperatoriSync operatoriSync;
        private VcalendarServiceClient objServiceVcalendar;
        /// <summary>
        /// Set to true only by the constructor, when the online database was missing and could not
        /// be created. It then keeps IsSyncCloudAbilitato false for the whole life of this
        /// instance, whatever Settings.EseguiSyncCloud says.
        /// </summary>
        private bool isNonDbOnline = false;

        public bool IsSyncVcAbilitato {
            get {
                // True only when the vCalendar settings hold a non-empty web link and a positive
                // AttesaParam. For example, a link with AttesaParam 0 gives false. The value is
                // not cached, so changes in Cache take effect at the next read.
                return (!string.IsNullOrEmpty(Cache.vCalendarCtrl.LinkWeb) && Cache.vCalendarCtrl.AttesaParam > 0);
            }
        }

        public bool IsSyncCloudAbilitato {
            get {
                // This getter has side effects. Each read while the setting is off raises a
                // progress message and writes a warning, so the progress and log lines in TaskStep
                // that read it also produce these messages.
                if (!Selrivik.Settings.EseguiSyncCloud) {
                    this.SegnalaProgresso("INFO", "IsSyncCloudAbilitato_GET --- [EseguiSyncCloud: NON OK]");
                    logger.Warn("IsSyncCloudAbilitato_GET EseguiSyncCloud: DISATTIVATE", "IsSyncCloudAbilitato");
                }
                // Cloud sync needs both the user setting and an online database that the
                // constructor did not fail to create.
                return Selrivik.Settings.EseguiSyncCloud && !this.isNonDbOnline;
            }
        }

        public bool IsSyncOnLine {
            get {
                // Each read makes a fresh connectivity check, so two reads within one cycle can
                // disagree if the network changes in between.
                return  Selrivik.Utility.Network.IsConnectedService();
            }
        }

        public static SyncDati Istance {
            get {
                // Double-checked locking: the outer test avoids taking the lock once the instance
                // exists, and the inner test stops a second construction when two threads pass the
                // outer test together.
                if (instance == null) {
                    lock (syncRoot) {
                        if (instance == null) {
                            instance = new SyncDati();
                        }    
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Only drops the reference. The next Istance call builds a new object, which creates the
        /// workers again, subscribes again and repeats the online database check. The earlier
        /// object's tasks keep running until its token sources are cancelled by Dispose or by its
        /// finalizer.
        /// </summary>
        public static void ReleaseIstance() {
            instance = null;
        }
        /// <summary>
        /// Master licence for the MySelrivik product. TaskStep reads it again on every cycle, and
        /// it decides whether the cloud seeding branch or the fallback branch runs.
        /// </summary>
        private Selrivik.Entity.Key licenzaMyvenere;
        /// <summary>
        /// prevenire sync alla prima attivazione con DB non aggiornato attendere lo scarico dal server
        /// </summary>
        public bool IsAbilitaSyncDaTab = true;
        public delegate void NuovoClienteHandler(Cliente cliente);
        /// <summary>
        /// Raised when the clients worker reports a new client, just before the popup for that
        /// client is shown.
        /// </summary>
        public event NuovoClienteHandler NuovoCliente;

        public delegate void SyncCompletatoHandler(bool success, string descrizione);
        /// <summary>
        /// Raised only by the obiettivi worker's completion. The same completion is also repeated
        /// on SyncCompletati with zero counts.
        /// </summary>
        public event SyncCompletatoHandler SyncObiettiviCompletato;

        public delegate void SyncProgressHandler(string tipo, string descrizione);
        /// <summary>
        /// Carries a kind ("INFO" or "WARN") and a text. It is raised on the caller's thread, which
        /// for TaskStep and the notify task is a background thread, so UI subscribers have to
        /// marshal their updates.
        /// </summary>
        public event SyncProgressHandler SyncProgress;

        public delegate void SyncErrorHandler(Exception ex, string source);
        /// <summary>
        /// Raised by SegnalaErrori for every reported error, including the cases where the
        /// exception is null and no email is sent.
        /// </summary>
        public event SyncErrorHandler SyncError;

        public delegate void SyncCompletatiHandler(bool success, string descrizione, int countTot, int countServ, string source);
        /// <summary>
        /// Common completion event for all workers, with the transferred count, the server count
        /// and a source name. Completions from the obiettivi worker arrive with 0, 0 and
        /// "NO_SOURCE".
        /// </summary>
        public event SyncCompletatiHandler SyncCompletati;

        /// <summary>
        /// Inizializza il sync.
        /// </summary>
        private SyncDati() {
            // Assigned first, so any read of Istance during the rest of construction returns this
            // object instead of entering the constructor again on the same thread.
            SyncDati.instance = this;
            try {
                this.IsAbilitaSyncDaTab = true;
                // Every worker's completion and error events are wired to small handlers that log
                // and forward to this class's events. Permessi, schede and operatori share
                // Sync_SyncCompletato, which puts the source name into the log line.
                this.clientiBus = new ClientiSync();
                this.clientiBus.NuovoCliente += new ClientiSync.NuovoClienteHandler(clientiBus_NuovoCliente);
                this.morfSync = new MorfSync();
                this.obiettSync = new ObiettiviSync();
                this.obiettSync.SyncCompletato += new ObiettiviSync.SyncCompletatoHandler(obiettSync_SyncCompletato);
                this.incassiSync = new IncassiSync();
                this.incassiSync.SyncCompletato += new IncassiSync.SyncCompletatoHandler(incassiSync_SyncCompletato);
                this.incassiSync.SyncIError += new IncassiSync.IncassiSyncErrorHandler(incassiSync_SyncIError);
                this.pacchettiSync = new PacchettiSync();
                this.pacchettiSync.SyncCompletato += new PacchettiSync.PacchettiCompletatoHandler(prodottiSync_SyncCompletato);
                this.pacchettiSync.SyncPacchettiError += new PacchettiSync.PacchettiSyncErrorHandler(pacchettiSync_SyncPacchettiError);
                this.prodottiSync = new ProdottiSync();
                this.prodottiSync.SyncCompletato += new ProdottiSync.SyncCompletatoHandler(prodottiSync_SyncCompletato);
                this.prodottiSync.SyncProdError += new ProdottiSync.ProdSyncErrorHandler(prodottiSync_SyncProdError);
                this.trattamentiSync = new TrattamentiSync();
                this.trattamentiSync.SyncCompletato += new TrattamentiSync.SyncCompletatoHandler(trattamentiSync_SyncCompletato);
                this.trattamentiSync.SyncProdError += new TrattamentiSync.TrattSyncErrorHandler(trattamentiSync_SyncProdError);
                this.fattureSync = new FatturaPASync();
                this.fattureSync.SyncCompletato += new FatturaPASync.SyncCompletatoHandler(fattureSync_SyncCompletato);
                this.fattureSync.SyncProdError += new FatturaPASync.FatturaPASyncErrorHandler(fattureSync_SyncProdError);
                
                this.trattamentodipendenteSync = new TrattamentoDipendenteSync();
                this.trattamentodipendenteSync.SyncCompletato += new TrattamentoDipendenteSync.SyncCompletatoHandler(trattamentodipendenteSync_SynCompletato);
                this.trattamentodipendenteSync.SyncProdError += new TrattamentoDipendenteSync.TrattDipSyncErrorHandler(trattamentodipendenteSync_SyncProdError);


                this.varieSync = new VarieSync();
                this.varieSync.SyncVError += new VarieSync.VarieSyncErrorHandler(varieSync_SyncError);
                this.permessiSync = new PermessiSync();
                this.permessiSync.SyncVError += permessiSync_SyncVError;
                this.permessiSync.SyncCompletato += Sync_SyncCompletato;

                this.schedeSync = new SchedeSync();
                this.schedeSync.SyncError += schedeSync_SyncError;
                this.schedeSync.SyncCompletato += Sync_SyncCompletato;
                this.operatoriSync = new OperatoriSync();
                this.operatoriSync.SyncError += operatoriSync_SyncError;
                this.operatoriSync.SyncCompletato += Sync_SyncCompletato;

                // Server setup runs only when the service is reachable, a company code above zero
                // is set and the program is not the demo. Otherwise the object is built without
                // any server call and isNonDbOnline stays false.
                if (this.IsSyncOnLine && Cache.Azienda.Codice > 0 && !Cache.IsVersioneDemo) {
                    if (IsSyncVcAbilitato) {
                        LicenzeCtrl.Instance.SetVersioneLicenzaVcalendar();
                    }
                    //crea su server il db dei dati online se non esiste
                    using (var clientDb = new Selrivik.serviceIxveren.ServiceIxverenClient()) {
                        // ExistDb and CreateDbMsClient take the company code as text. When
                        // creation returns false, cloud sync is switched off for this instance,
                        // and the failure goes through SegnalaErrori, which can also send an alert
                        // email.
                        if (!clientDb.ExistDb(Cache.Azienda.Codice.ToString())) {
                            logger.Debug("db Non esiste: " + Cache.Azienda.Codice, ".ctor");
                            if (clientDb.CreateDbMsClient(Cache.Azienda.Codice.ToString())) {
                                logger.Debug("Creazione db online in corso...OK", ".ctor");
                            } else {
                                this.isNonDbOnline = true;
                                logger.Debug("Creazione db online in corso...FALLITA", ".ctor");
                                this.SegnalaErrori(new ApplicationException("Creazione db online fallita"), utility.GetCurrentMethod());
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Any exception during construction, including one thrown while building a worker,
                // is reported and swallowed. The instance is still returned, with whatever fields
                // were set before the failure.
                this.SegnalaErrori(ex, "SyncDati-ctr");
            }
        }

        /// <summary>
        /// This handler and the two after it forward worker errors unchanged to SegnalaErrori, so
        /// they share its logging, its SyncError event and its email throttling.
        /// </summary>
        void operatoriSync_SyncError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }

        void schedeSync_SyncError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }

        void permessiSync_SyncVError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }

        Selrivik.serviceGen.TipoIncasso incassoDaPagamenti = new serviceGen.TipoIncasso();
        Selrivik.serviceGen.TipoIncasso incassoDaVenditaAlBanco = new serviceGen.TipoIncasso();
        List<Selrivik.serviceGen.IncassiGG> listaIncassiGiornalieri = new List<Selrivik.serviceGen.IncassiGG>();
        Dictionary<DateTime, Dictionary<int, serviceGen.IncassiGG>> incassiGiorniPagDict = new Dictionary<DateTime, Dictionary<int, serviceGen.IncassiGG>>();
        Dictionary<DateTime, Dictionary<int, serviceGen.IncassiGG>> incassiGiorniVbDict = new Dictionary<DateTime, Dictionary<int, serviceGen.IncassiGG>>();
        List<Pagamento> listaPagamentiInData = new List<Pagamento>();
        List<VenditaBanco> listaVenditabancoInData = new List<VenditaBanco>();

        CancellationTokenSource cancTokenS = new CancellationTokenSource();
        CancellationTokenSource cancTokenSNotify = new CancellationTokenSource();

        /// <summary>
        /// Maps an exception message to the time it was first recorded. SegnalaErrori uses it to
        /// limit alert emails to one per message in ten minutes. Messages that differ only in text
        /// count as separate errors.
        /// </summary>
        Dictionary<string, Tuple<DateTime, Exception>> errorDict = new Dictionary<string, Tuple<DateTime, Exception>>();

        /// <summary>
        /// Inizializza i trattamenti 
        /// se il numero di trattamenti a DB e' diverso rispetto a quello che sta su server allora sovrascrive i trattamenti
        /// </summary>
        internal void InizializzaTrattamenti(bool forceReset = false) {
            Selrivik.serviceGen.ServiceGenClient clientGen = null;
            clientGen = new Selrivik.serviceGen.ServiceGenClient();
            RispostaMsg risposta;

            var conteggi = new Dictionary<string, int>();

            if (Settings.ARE_YOU_SQL) {
                conteggi = clientGen.ConteggiSQL(Cache.Azienda.Codice, out risposta);
            } else {
                conteggi = clientGen.Conteggi(Cache.Azienda.Codice, out risposta);
            }
            if (risposta.Ok) {
                if (conteggi.ContainsKey("ContTrattamenti")) {
                    int contTrattDtb = conteggi["ContTrattamenti"];
                    var trattDb = TrattamentoCtrl.GetAll();
                    // A re-export happens when the server count is zero and the local count is
                    // not, or when forceReset is set. For example, local 12 with server 0 exports;
                    // local 12 with server 5 does nothing; local 0 with server 0 does nothing.
                    if ((trattDb.Count != contTrattDtb && contTrattDtb == 0) | forceReset) {
                        SegnalaProgresso("WARN", "Effettuti conteggio, locale:" + trattDb.Count + ", server: " + contTrattDtb);
                        logger.Warn("trattamenti conteggio, locale:" + trattDb.Count + ", server: " + contTrattDtb, false, true);
                        trattamentiSync.EsportaTutti();
                    }
                }
                if (conteggi.ContainsKey("ContTrattamentoDipendente")) {
                    int contTrattDip = conteggi["ContTrattamentoDipendente"];
                    var lista = TrattamentoDipendenteCtrl.GetAll();
                    if ((lista.Count != contTrattDip && contTrattDip == 0) | forceReset) {
                        SegnalaProgresso("WARN", "Effettuti conteggio, locale:" + lista.Count + ", server: " + contTrattDip);
                        logger.Warn("trattamentodipendente conteggio, locale:" + lista.Count + ", server: " + contTrattDip, false, true);
                        trattamentodipendenteSync.EsportaTutti();
                    }
                }
            }
        }

        /// <summary>
        /// Inizializza i dati hard-coded che sono su db per avere i valori su online
        /// </summary>
        /// <param name="forceReset">se true reimposta tutti i dati nuovamente anche se gia' queste impostazioni sono gia' avvenute</param>
        internal void InizializzaDatiDb(bool forceReset = false) {
            // Compares each area's server count with the local count and re-sends the whole area
            // when the server holds none. With forceReset it re-sends every area unconditionally.
            // Each count key is checked only if the server returned it, so missing keys skip their
            // area. Every export reports progress and writes a warning with both counts. Service
            // and export failures are logged, and the client is closed in finally.
            Selrivik.serviceGen.ServiceGenClient clientGen = null;
            try {
                clientGen = new Selrivik.serviceGen.ServiceGenClient();
                if (forceReset) {
                    SegnalaProgresso("INFO", "Reset all: effettuati, vendbanco, pagamenti, prodotti, trattamenti");
                    logger.Debug("Reset all: effettuati, vendbanco, pagamenti, prodotti, trattamenti");
                }

                RispostaMsg risposta;
                var conteggi = new Dictionary<string, int>();

                // The same switch between the SQL and the non-SQL counting endpoints as in
                // InizializzaTrattamenti. Each returns a dictionary keyed by area name.
                if (Settings.ARE_YOU_SQL) {
                    conteggi = clientGen.ConteggiSQL(Cache.Azienda.Codice, out risposta);
                } else {
                    conteggi = clientGen.Conteggi(Cache.Azienda.Codice, out risposta);
                }
                if (risposta.Ok) {

                    if (conteggi.ContainsKey("ContTrattamenti")) {
                        Int32 contTrattDtb = conteggi["ContTrattamenti"];
                        var trattDb = TrattamentoCtrl.GetAll();
                        if ((trattDb.Count != contTrattDtb && contTrattDtb == 0) | forceReset) {
                            SegnalaProgresso("WARN", "Effettuti conteggio, locale:" + trattDb.Count + ", server: " + contTrattDtb);
                            logger.Warn("trattamenti conteggio, locale:" + trattDb.Count + ", server: " + contTrattDtb, false, true);
                            trattamentiSync.EsportaTutti();
                        }
                    }

                    // The SQL-named key for trattamenti triggers EsportaTuttiSQL instead of
                    // EsportaTutti. Both keys are tested independently, so if the server returns
                    // both, both exports can run in one call.
                    if (conteggi.ContainsKey("ContTrattamentiSQL")) {
                        Int32 contTrattDtb = conteggi["ContTrattamentiSQL"];
                        var trattDb = TrattamentoCtrl.GetAll();
                        if ((trattDb.Count != contTrattDtb && contTrattDtb == 0) | forceReset) {
                            SegnalaProgresso("WARN", "Effettuti conteggio, locale:" + trattDb.Count + ", server: " + contTrattDtb);
                            logger.Warn("trattamenti conteggio, locale:" + trattDb.Count + ", server: " + contTrattDtb, false, true);
                            trattamentiSync.EsportaTuttiSQL();
                        }
                    }

                    if (conteggi.ContainsKey("ContTrattamentoDipendente")) {
                        Int32 contTrattDip = conteggi["ContTrattamentoDipendente"];
                        var lista = TrattamentoDipendenteCtrl.GetAll();
                        if ((lista.Count != contTrattDip && contTrattDip == 0) | forceReset) {
                            SegnalaProgresso("WARN", "Effettuti conteggio, locale:" + lista.Count + ", server: " + contTrattDip);
                            logger.Warn("trattamentodipendente conteggio, locale:" + lista.Count + ", server: " + contTrattDip, false, true);
                            trattamentodipendenteSync.EsportaTutti();
                        }
                    }
                    if (conteggi.ContainsKey("ContProd")) {
                        Int32 contProdDb = conteggi["ContProd"];
                        var prodDb = ProdottoCtrl.GetAll();
                        if ((prodDb.Count != contProdDb && contProdDb == 0) | forceReset) {
                            SegnalaProgresso("WARN", "Effettuti conteggio, locale:" + prodDb.Count + ", server: " + contProdDb);
                            logger.Warn("prodotti conteggio, locale:" + prodDb.Count + ", server: " + contProdDb, false, true);
                            prodottiSync.EsportaTutti();
                        }
                    }
                    if (conteggi.ContainsKey("ContEffe")) {
                        Int32 contEffettuatiSrv = conteggi["ContEffe"];
                        // Effettuati are counted through the incassi worker, not through a control
                        // class's list, and re-sent under the single name "Effettuati".
                        Int32 contEffettuatiLoc = incassiSync.ContEffettuatiTutti();
                        if ((contEffettuatiLoc != contEffettuatiSrv && contEffettuatiSrv == 0) || forceReset) {
                            SegnalaProgresso("WARN", "Effettuti conteggio, locale:" + contEffettuatiLoc + ", server: " + contEffettuatiSrv);
                            logger.Warn("Effettuti conteggio, locale:" + contEffettuatiLoc + ", server: " + contEffettuatiSrv, false, true);
                            incassiSync.EsportaTutti("Effettuati");
                        }
                    }
                    // Records whether sales or payments were re-sent. The daily totals and the
                    // payment types are exported again further down only in that case or under
                    // forceReset.
                    bool isChanged = false;
                    if (conteggi.ContainsKey("ContVend")) {
                        Int32 contVendDb = conteggi["ContVend"];
                        Int32 contVendLoc = incassiSync.CountVenditeTutte();
                        if ((contVendLoc != contVendDb && contVendDb == 0) || forceReset) {
                            SegnalaProgresso("WARN", "VenditaBanco conteggio, locale:" + contVendLoc + ", server: " + contVendDb);
                            logger.Warn("VenditaBanco conteggio, locale:" + contVendLoc + ", server: " + contVendDb, false, true);
                            // Sales and payments go through the same incassi worker and are told
                            // apart only by the area name passed to EsportaTutti.
                            incassiSync.EsportaTutti("VenditaBanco");
                            isChanged = true;
                        }
                    }
                    if (conteggi.ContainsKey("ContPag")) {
                        Int32 contPagDb = conteggi["ContPag"];
                        Int32 contPagLoc = incassiSync.CountPagamentiTutti();
                        if ((contPagLoc != contPagDb && contPagDb == 0) || forceReset) {
                            SegnalaProgresso("WARN", "Pagamento conteggio, locale:" + contPagLoc + ", server: " + contPagDb);
                            logger.Warn("Pagamento conteggio, locale:" + contPagLoc + ", server: " + contPagDb, false, true);
                            incassiSync.EsportaTutti("Pagamenti");
                            isChanged = true;
                        }
                    }
                    if (conteggi.ContainsKey("ContPermessi")) {
                        Int32 contDb = conteggi["ContPermessi"];
                        Int32 contLocale = permessiSync.CountPermessi();
                        if ((contLocale != contDb && contDb == 0) || forceReset) {
                            SegnalaProgresso("WARN", "Permessi conteggio, locale:" + contLocale + ", server: " + contDb);
                            logger.Warn("Permessi conteggio, locale:" + contLocale + ", server: " + contDb, false, true);
                            permessiSync.EsportaTutti();
                        }
                    }
                    if (conteggi.ContainsKey("ContSchede")) {
                        Int32 contSchedeSrv = conteggi["ContSchede"];
                        Int32 contSchedeLoc = schedeSync.CountSchede();
                        if ((contSchedeLoc != contSchedeSrv && contSchedeSrv == 0) || forceReset) {
                            SegnalaProgresso("WARN", "Schede conteggio, locale:" + contSchedeLoc + ", server: " + contSchedeSrv);
                            logger.Warn("Schede conteggio, locale:" + contSchedeLoc + ", server: " + contSchedeSrv, false, true);
                            schedeSync.EsportaTutti();
                        }
                    }
                    if (conteggi.ContainsKey("ContObiettivi")) {
                        Int32 contObiettSrv = conteggi["ContObiettivi"];
                        Int32 contObiettLoc = obiettSync.CountSchede();
                        if ((contObiettLoc != contObiettSrv && contObiettSrv == 0) || forceReset) {
                            SegnalaProgresso("WARN", "Obiettivi conteggio, locale:" + contObiettLoc + ", server: " + contObiettSrv);
                            logger.Warn("Obiettivi conteggio, locale:" + contObiettLoc + ", server: " + contObiettSrv, false, true);
                            obiettSync.EsportaTutti();
                        }
                    }
                    if (conteggi.ContainsKey("ContOperatori")) {
                        Int32 contSrv = conteggi["ContOperatori"];
                        Int32 contLoc = operatoriSync.CountAll();
                        if ((contLoc != contSrv && contSrv == 0) || forceReset) {
                            SegnalaProgresso("WARN", "Operatori conteggio, locale:" + contLoc + ", server: " + contSrv);
                            logger.Warn("Operatori conteggio, locale:" + contLoc + ", server: " + contSrv, false, true);
                            operatoriSync.EsportaTutti();
                        }
                    }
                    // Packages are compared against the SQL-named count key and against the
                    // worker's CountAllWeb result, under the same zero-on-server rule as the other
                    // areas.
                    if (conteggi.ContainsKey("ContPacchettiSQL")) {
                        Int32 contPacchDb = conteggi["ContPacchettiSQL"];
                        Int32 contPacchLoc = pacchettiSync.CountAllWeb();
                        if ((contPacchLoc != contPacchDb && contPacchDb == 0) || forceReset) {
                            SegnalaProgresso("WARN", "Pacchetti conteggio, locale:" + contPacchLoc + ", server: " + contPacchDb);
                            logger.Warn("Pacchetti conteggio, locale:" + contPacchLoc + ", server: " + contPacchDb, false, true);
                            pacchettiSync.EsportaTutti();
                        }
                    }
                    // The daily-totals export is called with both arguments null, and the payment
                    // types are sent whole, after the individual sales and payments have been
                    // exported above.
                    if (isChanged | forceReset) {
                        incassiSync.EsportaIncassiGG(null, null);
                        incassiSync.EsportaTipiPagTutti();
                    }
                } else {
                    // A response that is not Ok exports nothing. Only the status and the message
                    // are logged, and the caller is not told.
                    logger.Error(risposta.ErrorStatus + " " + risposta.ErrorMsg);
                }
            } catch (Exception ex) {
                logger.Error(ex);
            } finally {
                // Closing in finally releases the service channel even when counting or an export
                // threw.
                if (clientGen != null) {
                    clientGen.Close();
                }
            }
        }

        /// <summary>
        /// These forwarders pass product, package, treatment, invoice, treatment-employee, incassi
        /// and miscellaneous worker errors to SegnalaErrori without change.
        /// </summary>
        void prodottiSync_SyncProdError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }
        void pacchettiSync_SyncPacchettiError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }
        void trattamentiSync_SyncProdError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }
        void fattureSync_SyncProdError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }
        void trattamentodipendenteSync_SyncProdError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }
        void incassiSync_SyncIError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }
        void varieSync_SyncError(Exception ex, string source) {
            this.SegnalaErrori(ex, source);
        }
        /// <summary>
        /// The finalizer stops both loops the same way Dispose does, and also closes the notify
        /// client if one was ever created.
        /// </summary>
        ~SyncDati() {
            this.cancTokenS.Cancel();
            this.cancTokenSNotify.Cancel();

            if (servnotifyWait != null) {
                servnotifyWait.Close();
            }
        }

        /// <summary>
        /// Only signals cancellation. Each loop checks its token at the top of its next pass, so
        /// TaskStep can need up to one full sleep of 200 seconds to stop.
        /// </summary>
        public void Dispose() {
            this.cancTokenS.Cancel();
            this.cancTokenSNotify.Cancel();
        }

        /// <summary>
        /// Logs the result with both counts and forwards it to SyncCompletati unchanged. The
        /// package worker's completion is also wired to this handler.
        /// </summary>
        void prodottiSync_SyncCompletato(bool success, string descrizione, int countTot, int countServ, string source) {
            logger.Debug("Sync prodotti completato: [" + source + "] " + success.ToString() + ", descrizione: " + descrizione + ", trasferiti " + countTot + " di " + countServ);
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, countTot, countServ, source);
            }
        }
        void pacchettiiSync_SyncCompletato(bool success, string descrizione, int countTot, int countServ, string source) {
            logger.Debug("Sync pacchetti completato: [" + source + "] " + success.ToString() + ", descrizione: " + descrizione + ", trasferiti " + countTot + " di " + countServ);
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, countTot, countServ, source);
            }
        }
        /// <summary>
        /// Same log-and-forward pattern for treatments, invoices, treatment-employee links and
        /// incassi, each with its own log prefix.
        /// </summary>
        void trattamentiSync_SyncCompletato(bool success, string descrizione, int countTot, int countServ, string source) {
            logger.Debug("Sync trattamenti completato: [" + source + "] " + success.ToString() + ", descrizione: " + descrizione + ", trasferiti " + countTot + " di " + countServ);
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, countTot, countServ, source);
            }
        }
        void fattureSync_SyncCompletato(bool success, string descrizione, int countTot, int countServ, string source) {
            logger.Debug("Sync fatture completato: [" + source + "] " + success.ToString() + ", descrizione: " + descrizione + ", trasferiti " + countTot + " di " + countServ);
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, countTot, countServ, source);
            }
        }

        void trattamentodipendenteSync_SynCompletato(bool success, string descrizione, int countTot, int countServ, string source) {
            logger.Debug("Sync associatrattamentidipedenti completato: [" + source + "] " + success.ToString() + ", descrizione: " + descrizione + ", trasferiti " + countTot + " di " + countServ);
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, countTot, countServ, source);
            }
        }
        void incassiSync_SyncCompletato(bool success, string descrizione, int countTot, int countServ, string source) {
            logger.Debug("Sync incassi completato: [" + source + "] " + success.ToString() + ", descrizione: " + descrizione + ", trasferiti " + countTot + " di " + countServ);
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, countTot, countServ, source);
            }
        }
        void SchedeSync_SyncCompletato(bool success, string descrizione, int countTot, int countServ, string source) {
            logger.Debug("Sync schede completato: [" + source + "] " + success.ToString() + ", descrizione: " + descrizione + ", trasferiti " + countTot + " di " + countServ);
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, countTot, countServ, source);
            }
        }

        /// <summary>
        /// Shared handler for permessi, schede and operatori. The source argument supplies the area
        /// name in the log.
        /// </summary>
        void Sync_SyncCompletato(bool success, string descrizione, int countTot, int countServ, string source) {
            logger.Debug("Sync "+ source+" completato: [" + source + "] " + success.ToString() + ", descrizione: " + descrizione + ", trasferiti " + countTot + " di " + countServ);
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, countTot, countServ, source);
            }
        }

        /// <summary>
        /// Obiettivi report no counts, so this forwards to the dedicated event and then to
        /// SyncCompletati with zero counts and a fixed source.
        /// </summary>
        void obiettSync_SyncCompletato(bool success, string descrizione) {
            logger.Debug("Sync obiettivi completato: " + success.ToString() + ", descrizione: " + descrizione);
            if (this.SyncObiettiviCompletato != null) {
                this.SyncObiettiviCompletato(success, descrizione);
            }
            if (this.SyncCompletati != null) {
                this.SyncCompletati(success, descrizione, 0, 0, "NO_SOURCE");
            }
        }

        /// <summary>
        /// Always logs the error and raises SyncError; an email is sent only for a message not seen
        /// in the last ten minutes. For example, "X" at 10:00 is stored and emailed, "X" at 10:04
        /// is not emailed, and "X" at 10:11 finds its stored time older than ten minutes, removes
        /// the entry and emails. A null exception creates no entry and sends no email. Any failure
        /// inside, including the email call, is caught and logged, so this method never throws.
        /// </summary>
        private void SegnalaErrori(Exception ex, string source) {
            try {
                bool inviaEmailErrore = false;
                if (ex != null) {
                    if (!this.errorDict.ContainsKey(ex.Message)) {
                        inviaEmailErrore = true;
                        this.errorDict.Add(ex.Message, new Tuple<DateTime, Exception>( DateTime.Now, ex));
                    } else {
                            if (this.errorDict[ex.Message].Item1 < DateTime.Now.AddMinutes(-10)) {
                                this.errorDict.Remove(ex.Message);
                                inviaEmailErrore = true;
                            } else {
                                inviaEmailErrore = false;
                            }
                        
                    }
                }
                logger.Error(ex);
                if (this.SyncError != null) {
                    this.SyncError(ex, source);
                }
                if (inviaEmailErrore) {
                    var client = new Selrivik.serviceIxveren.ServiceIxverenClient();
                    var email = new Selrivik.serviceIxveren.EmailCtrl();
                    email.Recipient = new string[] { "notify@alerts.example" };
                    email.Sender = "SelrivikDot<notify@alerts.example>";
                    email.IsHtml = true;
                    email.Subject = @"[ERROR] ErroreSyncDati - " + Cache.Azienda.Codice;
                    // The body is HTML, so the newlines in the message, stack trace and inner
                    // exception are turned into <br> tags for the alert to keep its line breaks.
                    email.Body = "Data Errore: " + DateTime.Now + "<br>";
                    email.Body += "Azienda: " + Cache.Azienda + " - Tel: " + Cache.Azienda.Telefono1 + "<br>";
                    email.Body += "Versione SelrivikDot: " + Cache.versioneFileExeDot + "<br><br>";
                    email.Body += "NomePc: " + Cache.NomePc + "<br><br>";
                    if (ex != null) {
                        email.Body += "Message ------------ " + ex.Message.Replace(Environment.NewLine, "<br>") + "<br><br>";
                        if (ex.StackTrace != null) {
                            email.Body += "StackTrace ------------ " + ex.Source + " " + ex.StackTrace.Replace(Environment.NewLine, "<br>") + "<br><br>";
                        }
                        if (ex.InnerException != null) {
                            email.Body += "InnerException ------------ " + ex.InnerException.ToString().Replace(Environment.NewLine, "<br>") + "<br>";
                        }
                    } else {
                        email.Body += "Message ------------ <br><br> error null!!!";
                    }
                    client.EmailInvicaAlert(email);
                    client.Close();
                }
            } catch (Exception ex2) {
                logger.Error(ex2);
            }
        }

        /// <summary>
        /// Forces a full re-export of every area through InizializzaDatiDb(true), whatever the
        /// counts say. The "resetCloud" server command reaches it through EseguiCmd.
        /// </summary>
        internal void ResetAll() {
            try {
                this.InizializzaDatiDb(true);
            } catch (Exception ex) {
                logger.Error(ex);
            }
        }

        /// <summary>
        /// listener avvenete su azioni sui dispositivi mobili, notif da remoto
        /// </summary>
        public void InizializzaNotifyBackListener() {
            // Starts the notification task only outside the demo, with vCalendar sync enabled, and
            // on a PC that is not an office PC unless the company code is in a fixed list. In
            // every other case it falls through to the "disabled" messages at the end.
            if (!Cache.IsVersioneDemo && this.IsSyncVcAbilitato) {
                if (!Selrivik.Security.LicenzeCtrl.Instance.IsOfficePc() || Cache.Azienda.Codice == 14376 || Cache.Azienda.Codice == 1 || Cache.Azienda.Codice == 3 || Cache.Azienda.Codice == 4 || Cache.Azienda.Codice == 5 || Cache.Azienda.Codice == 7 || Cache.Azienda.Codice == 8 || Cache.Azienda.Codice == 9) {
                    try {
                            var clientNotif = new serviceNotify.ServiceNotifyClient();
                            // Pending cancellation notifications and pending "cmd" notifications
                            // with sub-command prelevaAppuntamento are merged, and their count is
                            // stored through TabSyncCtrl. A failure here is only logged and does
                            // not stop the task from starting.
                            List<serviceNotify.NotifyBack> listaVecchi = clientNotif.GetListaNotifyBackByComando(Cache.Azienda.Codice, serviceNotify.TipoComando.canc);
                            listaVecchi.AddRange(clientNotif.GetListaNotifyBackByComandoESub(Cache.Azienda.Codice, serviceNotify.TipoComando.cmd,serviceNotify.TipoSubComando.prelevaAppuntamento));
                            if (listaVecchi?.Count > -1) {
                                try {
                                    TabSyncCtrl.NotifyBackDaLeggereModificaValore(listaVecchi.Count);
                                } catch (Exception ex) {
                                    logger.Error(ex);
                                }
                            }
                            clientNotif.Close();
                    } catch (Exception ex) {
                        logger.Error(ex);
                    }
                    //creo il task del notifyback che attende la comunicazione da ixveren
                    try {
                        // A new token source replaces the field on each call. Dispose and the
                        // finalizer cancel whatever source the field holds at that moment, and
                        // AttendiNotifyBackTask reads the field's token on every pass of its loop.
                        this.cancTokenSNotify = new CancellationTokenSource();
                        Task taskNotify = new Task(AttendiNotifyBackTask, this.cancTokenSNotify.Token, TaskCreationOptions.LongRunning);
                        taskNotify.Start();
                        // The callback runs when Cancel is called on this source. It only writes a
                        // warning that the notification task was stopped.
                        this.cancTokenSNotify.Token.Register(() => this.TaskNotificheCancellato());
                        logger.Debug("Sistema NotifyBack ABILITATO", "InizializzaNotifyBackListener");
                    }
                    catch (Exception ex) {
                        logger.Error("Errore connessione con il server, contattare l'assistenza", ex);
                    }
                    // Returning here skips the "disabled" log lines, the popup and the progress
                    // message below.
                    return;
                }
            } 
            logger.Debug("Sistema NotifyBack disabilitato");
            // The popup appears only for the demo or an office PC. When the listener is off
            // because vCalendar sync is disabled, this is only logged and reported as progress.
            if (Cache.IsVersioneDemo || Selrivik.Security.LicenzeCtrl.Instance.IsOfficePc()) {
                logger.Debug("Sistema NotifyBack disabilitato, IsOfficePc OR Demo");
                Selrivik.UI.PopUpGenerico.ShowPopUps("Sistema NotifyBack disabilitato - DEMO", true);
            }
            this.SegnalaProgresso("INFO", "TASK_STEP - Inizializzazione NotifyBack NON abilitato");
        }

        /// <summary>
        /// Counts failed processing attempts per notification uid, so that a notification that
        /// keeps failing is eventually acknowledged anyway. It is cleared each time the task
        /// starts.
        /// </summary>
        private Dictionary<Guid, int> notifyNonElab = new Dictionary<Guid, int>();

        /// <summary>
        /// Long-poll loop: wait for a notification from the server, process it, then send an
        /// acknowledgement carrying the original fields. It repeats until the notify token is
        /// cancelled. Each wait uses its own service client, and a failed wait is retried after a
        /// pause instead of ending the task.
        /// </summary>
        private void AttendiNotifyBackTask() {
            // The company code is read once, so the whole task waits on behalf of the company that
            // was active when it started.
            Int32 aziendaCodice = Cache.Azienda.Codice;
            this.notifyNonElab.Clear();
            logger.Debug("Inizio ciclo di attesa ed elaborazione notifiche...");
            while (!this.cancTokenSNotify.Token.IsCancellationRequested) {
                if (this.IsSyncVcAbilitato) {
                    if (!Selrivik.Security.LicenzeCtrl.Instance.IsOfficePc() || Cache.Azienda.Codice == 14376 || Cache.Azienda.Codice == 1 || Cache.Azienda.Codice == 3 || Cache.Azienda.Codice == 4 || Cache.Azienda.Codice == 5 || Cache.Azienda.Codice == 7 || Cache.Azienda.Codice == 8 || Cache.Azienda.Codice == 9) {
                        try {
                            Int32 tentativiRiconnessione = 0;
                            servnotifyWait = new ServiceNotifyClient();
                            NotifyBack notificaInCoda = new NotifyBack();
                            bool isError;
                            // Retries the wait until a call returns without an exception. A
                            // timeout pauses 10 seconds and is logged only. Any other exception is
                            // also passed to SegnalaErrori, with its throttled email, and pauses
                            // 60 seconds. tentativiRiconnessione only grows, so retries continue
                            // for as long as the server keeps failing.
                            do {
                                try {
                                    isError = false;
                                    // A closed or faulted WCF client cannot be reused, so it is
                                    // aborted and replaced before the next wait.
                                    if (servnotifyWait.State == CommunicationState.Closed || servnotifyWait.State == CommunicationState.Faulted) {
                                        logger.Warn("servizio trovato chiuso!!");
                                        servnotifyWait.Abort();
                                        servnotifyWait = new ServiceNotifyClient();
                                    }
                                    logger.Debug("ciclo attesa notifica..." + aziendaCodice);
                                    notificaInCoda = servnotifyWait.WaitForNotify(aziendaCodice);
                                } catch (TimeoutException ex) {
                                    isError = true;
                                    tentativiRiconnessione++;
                                    logger.Error("TimeoutException: tentativiRiconnessione = " + tentativiRiconnessione, ex, false, "Timeout waitNotify", false);
                                    Thread.Sleep(10000);
                                } catch (Exception ex) {
                                    isError = true;
                                    tentativiRiconnessione++;
                                    if (ex.InnerException is TimeoutException) {
                                        logger.Error(ex, false);
                                    } else {
                                        logger.Error("Exception: tentativiRiconnessione = " + tentativiRiconnessione, ex);
                                    }
                                    SegnalaErrori(ex, utility.GetCurrentMethod());
                                    Thread.Sleep(60000);
                                }
                            } while (isError);
                            //se il server e' fermo la notifica contiene il messaggio timeout
                            if (servnotifyWait != null) {
                                servnotifyWait.Close();
                            }

                            // IsNotify false means the wait ended without a notification, for
                            // example on a server-side timeout, so the loop simply waits again.
                            if (notificaInCoda.IsNotify) {
                                logger.Debug("notifica ricevuta " + notificaInCoda.Comando + ", DipositivoMittente " + notificaInCoda.DipositivoMittente + ", DipositivoDestinatario " + notificaInCoda.DipositivoDestinatario);
                                var notifyBackCtrl = new SyncDati_NotifyBackCtrl();
                                // Removing before adding leaves exactly one SegnalaProgresso
                                // subscription on the new controller object.
                                notifyBackCtrl.SyncProgress -= SegnalaProgresso;
                                notifyBackCtrl.SyncProgress += SegnalaProgresso;
                                var ok = notifyBackCtrl.ElaboraComandiNotifyBack(aziendaCodice, notificaInCoda);
                                // Failed processing is counted per uid. Trace: the first failure
                                // adds 0, and the counter is then raised to 1. After eleven
                                // failures the counter is 11, so on the twelfth the test 11 > 10
                                // resets it to 0, forces ok and logs an error. That notification
                                // is then acknowledged and not delivered again.
                                if (!ok) {
                                    if (!this.notifyNonElab.ContainsKey(notificaInCoda.uid)) {
                                        notifyNonElab.Add(notificaInCoda.uid, 0);
                                    } 
                                    if (this.notifyNonElab[notificaInCoda.uid] > 10 ) {
                                        this.notifyNonElab[notificaInCoda.uid] = 0;
                                        ok = true;
                                        logger.Error(new Exception("Notifica non elaborata"));
                                    }
                                }
                                // The acknowledgement copies the identifiers and content of the
                                // received notification, marks it as rispostaRitorno and names
                                // this PC as the recipient, so the server can match it to the
                                // original request.
                                if (ok) {
                                    //aggiungi i dati in più che sono riferiti alla richiesta iniziale
                                    var risposta = new NotifyBack() {
                                        Comando = notificaInCoda.Comando,
                                        SubComando = TipoSubComando.rispostaRitorno,
                                        DipositivoDestinatario = Cache.NomePc,
                                        DipositivoMittente = notificaInCoda.DipositivoMittente,                                        
                                        id = notificaInCoda.id,
                                        IdOggetto = notificaInCoda.IdOggetto,
                                        IsNotify = notificaInCoda.IsNotify,
                                        IsOfflineQueue = notificaInCoda.IsOfflineQueue,
                                        IsTimeOut = notificaInCoda.IsTimeOut,
                                        Messaggio = notificaInCoda.Messaggio,
                                        Nota = notificaInCoda.Comando + " - " + notificaInCoda.SubComando,
                                        Risposta = notificaInCoda.Risposta,
                                        uid = notificaInCoda.uid,
                                        UidOggetto = notificaInCoda.UidOggetto
                                    };
                                    // A fresh client is used for the acknowledgement and stays in
                                    // the field. The next pass of the outer loop creates another
                                    // one before waiting.
                                    servnotifyWait = new ServiceNotifyClient();
                                    logger.Debug("notifica ricevuta : NotificaBackCheck2 " + risposta.uid);
                                    // A false result from NotificaBackCheck2 is only logged. The
                                    // notification is not re-queued here.
                                    if(!servnotifyWait.NotificaBackCheck2(aziendaCodice, risposta)) {
                                        logger.Error("notifica non consegnata, cancellazione non avvenuta, idserver:" + notificaInCoda.id);
                                    }
                                } else {
                                    this.notifyNonElab[notificaInCoda.uid]++;
                                    logger.Warn("Notifica non elaborata: " + notificaInCoda.uid);
                                }
                            } else {
                                logger.Debug("riattendo notifica");
                            }
                        } catch (Exception ex) {
                            logger.Error(ex);
                            Thread.Sleep(10000);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Shared between the notification task, which replaces it on each wait, and the finalizer,
        /// which closes it.
        /// </summary>
        ServiceNotifyClient servnotifyWait;

        /// <summary>
        /// Starts the main cycle on a long-running task and, when vCalendar sync is enabled, a
        /// Windows Forms timer for client sync. Such a timer raises Tick on the thread that created
        /// it, so this method must be called from the UI thread.
        /// </summary>
        public void StartLoop() {
            this.taskSync = new Task(this.TaskStep, this.cancTokenS.Token, TaskCreationOptions.LongRunning);
            this.taskSync.Start();

            if (this.IsSyncVcAbilitato) {
                this.timerVcSync = new System.Windows.Forms.Timer();
                this.timerVcSync.Tick += new EventHandler(timerVcSync_Tick);
                logger.Debug("Inizio timer syncDati");
                // The first tick fires after 5 seconds. The tick handler then sets 100 seconds
                // while online and 200 seconds while offline.
                this.timerVcSync.Interval = 5000;
                this.timerVcSync.Enabled = true;
            } else {
                logger.Info("Sync non abilitato");
            }
        }

        /// <summary>
        /// Raises SyncProgress on the calling thread when anyone is subscribed, and does nothing
        /// otherwise. It is also attached as the progress handler of each notification controller.
        /// </summary>
        public void SegnalaProgresso(string tipo, string descrizione) {
            if (this.SyncProgress != null) {
                this.SyncProgress(tipo, descrizione);
            }
        }

        [Obsolete]
        void timerVcSync_Tick(object sender, EventArgs e) {
            // The timer is stopped for the duration of the tick so that a slow client sync cannot
            // overlap the next tick. The finally block starts it again only if vCalendar sync is
            // still enabled; otherwise it stays stopped until StartLoop creates a new timer.
            this.timerVcSync.Enabled = false;
            if (this.IsSyncVcAbilitato) {
                try {
                    if (this.IsSyncOnLine) {
                        if (Selrivik.Settings.EseguiSync) {
                            // The record returned by GetDataDataUltimoSync supplies the
                            // DataModifica from which clientiBus resumes. When no record exists,
                            // nothing is started on this tick, but the online interval is still
                            // applied.
                            TabSync tabSync = TabSyncCtrl.GetDataDataUltimoSync();
                            if (tabSync != null) {
                                DateTime tmpDt = tabSync.DataModifica;
                                logger.Debug("Data ultimo sync trovato con tipo:" + tabSync.Tipo + " " + tmpDt);
                                this.clientiBus.Start(tmpDt);
                            } else {
                                logger.Warn("Ultimo Sync non trovato :data fissa ", false, true);
                            }
                        } else {
                            this.SegnalaProgresso("WARN", "TIMER Ciclo - EseguiSync NON ok");
                        }
                        timerVcSync.Interval = 100000;
                    } else {
                        timerVcSync.Interval = 200000;
                        logger.Debug("OFFLINE - Intervallo timer aumentato");
                    }
                } catch (Exception ex) {
                    this.SegnalaErrori(ex, MethodBase.GetCurrentMethod().DeclaringType.Name + ".timerVcSync_Tick");
                } finally {
                    if (this.IsSyncVcAbilitato) {
                        this.timerVcSync.Enabled = true;
                    } else {
                        logger.Debug("[finally] DISABILITATO - TIMER Sync non abilitato");
                    }
                }
            } else {
                this.SegnalaProgresso("WARN", "TIMER Ciclo - Sync NON Abilitato");
                logger.Debug("DISABILITATO - TIMER Sync non abilitato");
            }
        }
        /// <summary>
        /// Main sync cycle, repeated until cancTokenS is cancelled. Each pass refreshes the
        /// licence, seeds or checks the online database, polls for a server command, starts the
        /// queue workers allowed by the settings, and then sleeps for an interval that depends on
        /// connectivity. Every failure is caught within the pass, so the loop never ends because of
        /// an error.
        /// </summary>
        private void TaskStep() {
            this.SegnalaProgresso("INFO", "TaskStep - inizializzazione");
            logger.Debug("Inizio TaskStep con ciclo");
            int attesaTask = 0;
            // The 10-second delay applies only to the first cycle, after pending window messages
            // are processed. Later cycles wait only through attesaTask in finally.
            int attesaMS = 10000;
            int countCicli = 0;
            while (!this.cancTokenS.Token.IsCancellationRequested) {
                countCicli++;
                try {
                    this.SegnalaProgresso("INFO", "TaskStep - INIZIO_CICLO (" + countCicli + ") - " + "TaskStep - INIZIO_CICLO - [IsSyncOnLine: " + this.IsSyncOnLine + "][Settings.EseguiSync: " + Settings.EseguiSync + "][Settings.EseguiSyncCloud: " + Settings.EseguiSyncCloud + "][IsSyncVcAbilitato: " + this.IsSyncVcAbilitato + "] [IsSyncCloudAbilitato: " + this.IsSyncCloudAbilitato + "]");
                    logger.Debug("INFO", "NomePc: " + Selrivik.DataAccess.Cache.NomePc + ", TaskStep - INIZIO_CICLO (" + countCicli + ")" + " - [IsSyncOnLine: " + this.IsSyncOnLine + "][Settings.EseguiSync: " + Settings.EseguiSync + "][Settings.EseguiSyncCloud: " + Settings.EseguiSyncCloud + "][IsSyncVcAbilitato: " + this.IsSyncVcAbilitato + "] [IsSyncCloudAbilitato: " + this.IsSyncCloudAbilitato + "] ");
                    if (attesaMS > 0) {
                        Application.DoEvents();
                        Thread.Sleep(attesaMS);
                        attesaMS = 0;
                    }
                    licenzaMyvenere = LicenzeCtrl.Instance.GetLicenzaMaster(Selrivik.serviceIxveren.Prodotto.MySelrivik);
                    if (this.IsSyncOnLine) {
                        try {
                            // Seeding is allowed when the licence exists and is either beta or
                            // enabled, and the PC is not an office PC unless the company code is
                            // in a fixed list.
                            if (licenzaMyvenere != null && (licenzaMyvenere.BetaTester || licenzaMyvenere.Abilitata)
                                && (!Selrivik.Security.LicenzeCtrl.Instance.IsOfficePc() || Cache.Azienda.Codice == 14376 || Cache.Azienda.Codice == 1 || Cache.Azienda.Codice == 3 || Cache.Azienda.Codice == 4 || Cache.Azienda.Codice == 5 || Cache.Azienda.Codice == 7 || Cache.Azienda.Codice == 18 || Cache.Azienda.Codice == 9)) {
                                    
                                this.SegnalaProgresso("INFO", "TASK_STEP - licenzaMyvenere OK");
                                logger.Debug("beta: " + licenzaMyvenere.BetaTester);
                                
                                if (Settings.EseguiSync) {
                                    // On the first licensed cycle with the cloud flag off, the
                                    // online database is seeded and the flag is set to true, so
                                    // later cycles take the periodic branch. After that, the check
                                    // runs on cycles 1, 30, 60 and so on: at 100 seconds per
                                    // online cycle, about every 50 minutes plus processing time.
                                    if (!Settings.EseguiSyncCloud) {
                                        this.InizializzaDatiDb();

                                        Selrivik.Settings.EseguiSyncCloud = true;
                                    } else if (countCicli == 1 || countCicli % 30 == 0) {
                                        logger.Info("Controllo coerenza db-online: " + countCicli);
                                        this.InizializzaDatiDb();
                                    }
                                }
                            } else {
                                //controllo di presenza cartella per vcalendar, perchè il service di sql non fa questo
                                if (countCicli == 1 && !string.IsNullOrEmpty(Cache.vCalendarCtrl.NomeDirectory) && Cache.vCalendarCtrl.IsVcalendarValido()) {
                                    this.InizializzaTrattamenti();
                                    logger.Debug("Prima inizializzazione dei trattamenti in corso, numero cicli: " + countCicli + " " + Cache.vCalendarCtrl.NomeDirectory);

                                }
                                logger.Warn("SyncDati.TaskStep: Fai partire la coda TSyncFatture anche se il cliente non ha VCalendar");
                                // isAbilitatoFE returns a number, and only 1 starts the electronic
                                // invoice queue. On this unlicensed path it is the only queue that
                                // cycle.
                                if (FatturaPACtrl.isAbilitatoFE(firstCheckStatus:false) == 1) {
                                    this.fattureSync.CodaTabSyncStart();
                                }
                                // Forcing the flag off makes IsSyncCloudAbilitato false further
                                // down, so on this PC the cloud queues are skipped for the rest of
                                // the cycle.
                                Selrivik.Settings.EseguiSyncCloud = false;
                                if (licenzaMyvenere == null) {
                                    logger.Warn("nessuna licenza Myvenere");
                                } else if (!licenzaMyvenere.BetaTester || !licenzaMyvenere.Abilitata) {
                                    this.SegnalaProgresso("INFO", "TASK_STEP - licenza Myvenere KO, betaTester:" + licenzaMyvenere.BetaTester + ", Abilitata" + licenzaMyvenere.Abilitata);
                                    logger.Warn("licenza Myvenere KO, Abilitata : " + licenzaMyvenere.Abilitata + ", betaTester: " + licenzaMyvenere.BetaTester);
                                } else if (Selrivik.Security.LicenzeCtrl.Instance.IsOfficePc()) {
                                    this.SegnalaProgresso("INFO", "TASK_STEP - licenza Myvenere si, Ma Pc Office");
                                    logger.Warn("licenza Myvenere si, Ma Pc Office");
                                }
                            }
                        } catch (Exception) {
                        }

                        //verifica se il service di ixveren ha inviato un comando diretto

                        try {
                            // A server command is polled on every online cycle. EleaboraCommand
                            // decides from its version key whether it is new.
                            Selrivik.serviceGen.ServiceGenClient serGen = new Selrivik.serviceGen.ServiceGenClient();
                            string[] cmd = serGen.InfoCommand();
                            serGen.Close();
                            EleaboraCommand(cmd);
                        } catch (Exception ex) {
                            logger.ErrorNoWeb(ex);
                        }
                        
                        // Queue work happens only with Settings.EseguiSync on. Cloud areas and
                        // vCalendar areas are gated independently, so either group can run without
                        // the other.
                        if (Settings.EseguiSync) {
                            if (this.IsSyncCloudAbilitato) {
                                this.SegnalaProgresso("INFO", "TASK_STEP --- [IsSyncCloudAbilitato] OK");
                                logger.Debug("[IsSyncCloudAbilitato] inizio reparti da sincronizzare");
                                try {
                                //se la sync passa dalla scheda vcalendar (che per ora con la versione docker è sempre sbagliata) non si deve controllare
                                //sennò il pc in cui è attivo vcalendar si scrive sempre sul pc locale
                                    if (!string.IsNullOrEmpty(Cache.vCalendarCtrl.NomeDirectory) && Cache.vCalendarCtrl.IsVcalendarValido()) {
                                        this.SegnalaProgresso("INFO", "TASK_STEP - incassiSync.CodaTabSyncStart...");
                                        this.incassiSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - prodottiSync.CodaTabSyncStart...");
                                        this.prodottiSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - trattamentiSync.CodaTabSyncStart...");
                                        this.trattamentiSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - fattureSync.CodaTabSyncStart...");

                                        this.SegnalaProgresso("INFO", "TASK_STEP - varieSync.CodaTabSyncStart...");
                                        this.varieSync.CodaTabSyncStart();
                                    }
                                } catch (Exception ex) {
                                    this.SegnalaErrori(ex, MethodBase.GetCurrentMethod().DeclaringType.Name + ".TaskStep - IsSyncCloudAbilitato");
                                }
                                try {
                                    // The invoice queue is also started here, outside the
                                    // vCalendar directory check, whenever electronic invoicing
                                    // returns 1.
                                    if (FatturaPACtrl.isAbilitatoFE(firstCheckStatus:false) == 1) {
                                        this.fattureSync.CodaTabSyncStart();
                                    }
                                } catch (Exception ex) {
                                    logger.Error(ex);
                                }
                            } else {
                                this.SegnalaProgresso("WARN", "TASK_STEP - [IsSyncCloudAbilitato] NON ok");
                                logger.Debug("IsSyncCloudAbilitato NON ok (no Db online oppure EseguiSyncCloud: " + Selrivik.Settings.EseguiSyncCloud + ")");
                            }
                            // The vCalendar group drains schede, obiettivi, morfologie, permessi,
                            // operatori and trattamenti in that order. Only the invoice queue
                            // inside it is further gated by isAbilitatoFE.
                            if (this.IsSyncVcAbilitato) {
                                this.SegnalaProgresso("INFO", "TASK_STEP --- [IsSyncVcAbilitato] OK");
                                logger.Debug("[IsSyncVcAbilitato] inizio reparti da sincronizzare");
                                try {
                                    if (!string.IsNullOrEmpty(Cache.vCalendarCtrl.NomeDirectory) && Cache.vCalendarCtrl.IsVcalendarValido()) {
                                        this.SegnalaProgresso("INFO", "TASK_STEP - schede.CodaTabSyncStart...");
                                        this.schedeSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - obiettSync.CodaTabSyncStart...");
                                        this.obiettSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - morfSync.CodaTabSyncStart...");
                                        this.morfSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - permessi.CodaTabSyncStart...");
                                        this.permessiSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - operatori.CodaTabSyncStart...");
                                        this.operatoriSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - trattamenti.CodaTabSyncStart...");
                                        this.trattamentiSync.CodaTabSyncStart();
                                        this.SegnalaProgresso("INFO", "TASK_STEP - fattureSync.CodaTabSyncStart...");
                                        if (FatturaPACtrl.isAbilitatoFE(firstCheckStatus:false) == 1) {
                                            this.fattureSync.CodaTabSyncStart();
                                        }
                                    }
                                } catch (Exception ex) {
                                    this.SegnalaErrori(ex, MethodBase.GetCurrentMethod().DeclaringType.Name + ".TaskStep - IsSyncVcAbilitato");
                                }
                                try {
                                    this.SegnalaProgresso("INFO", "TASK_STEP - clientiSync.CodaTabSyncStart...");
                                    // A new ClientiSync is built on every cycle, separate from
                                    // clientiBus used by the timer, and its NuovoCliente event is
                                    // not wired to this class.
                                    ClientiSync clientSync = new ClientiSync();
                                    clientSync.CodaTabSyncStart();
                                } catch (Exception ex) {
                                    this.SegnalaErrori(ex, MethodBase.GetCurrentMethod().DeclaringType.Name + ".TaskStep - IsSyncCloudAbilitato");
                                }
                            } else {
                                this.SegnalaProgresso("WARN", "TASK_STEP - IsSyncVcAbilitato NON ok");
                                logger.Debug("IsSyncVcAbilitato NON ok ");
                            }
                        } else {
                            this.SegnalaProgresso("WARN", "TASK_STEP - Settings.EseguiSync NON ok");
                            logger.Debug("Settings.EseguiSync NON ok");
                        }
                        // 100 seconds online and 200 seconds offline. If an exception occurs in
                        // the first cycle before either value is set, attesaTask is still 0 and
                        // the next cycle starts at once.
                        attesaTask = 100000;
                        logger.Debug("ONLINE - FINE_CICLO - Prossimo Intervallo : " + attesaTask + " (" + countCicli + ")");
                    } else {
                        attesaTask = 200000;
                        logger.Debug("OFFLINE - FINE_CICLO - Intervallo timer aumentato");
                        this.SegnalaProgresso("INFO", "TASK_STEP - OFFLINE - Intervallo timer aumentato");
                    }

                } catch (Exception ex) {
                    this.SegnalaErrori(ex, MethodBase.GetCurrentMethod().DeclaringType.Name + ".TaskStep");
                } finally {
                    // The sleep does not watch the token, so cancellation is noticed only when the
                    // sleep ends, up to 200 seconds later.
                    Thread.Sleep(attesaTask);
                }
            }
        }

        /// <summary>
        /// Entry point for a single change reported by the application. tipo picks the area, and
        /// parametri normally holds "key=value" text, with the id in the first entry and the action
        /// in the second. AnagrClienti ignores parametri and reads its pending entries from
        /// TabSync. Unknown types are ignored, and with EseguiSync off nothing is sent or queued,
        /// only a warning and a progress message.
        /// </summary>
        public void elabora_RichiestaSync(string tipo, string[] parametri = null) {
            if (Settings.EseguiSync) {
                logger.Debug("da syncDati.elabora_RichiestaSync: tipoInfo '" + tipo + "'");
                this.SegnalaProgresso("INFO", "TASK_STEP - elabora_RichiestaSync da Selrivik: tipoInfo '" + tipo + "'");
                switch (tipo) {
                    case "SchedaMorfologica":
                        logger.Debug("Richiesta di sync morfologica da selrivik: " + tipo);
                        this.ElaboraRichiesteSchedaMorfologica(parametri);
                        break;
                    case "Obiettivi": this.ElaboraRichiesteObiettivi(parametri); break;
                    case "AnagrClienti": this.ElaboraRichiesteAnagraficaClienti(TabSyncCtrl.GetByTipo(tipo)); break;
                    case "TipiPagamento": this.ElaboraRichiesteTipiPagamento(parametri); break;
                    case "VenditaBanco": this.ElaboraRichiesteVenditeBanco(parametri); break;
                    case "Pagamento": this.ElaboraRichiestePagamenti(parametri); break;
                    case "Effettuato": this.ElaboraRichiesteEffettuati(parametri); break;
                    case "Trattamento": this.ElaboraRichiesteTrattamenti(parametri); break;
                    case "Prodotto": this.ElaboraRichiesteProdotti(parametri); break;
                    case "Schede": this.ElaboraRichiesteScheda(parametri); break;
                    case "Preventivo": this.ElaboraRichiestePreventivi(parametri); break;
                    case "Permessi": this.ElaboraRichiestePermesso(parametri); break;
                    case "Operatori": this.ElaboraRichiesteOperatori(parametri); break;
                    default: /* non fare niente */ break;
                }
            } else {
                logger.Warn("Sync Disabilitato EseguiSync: ");
                this.SegnalaProgresso("WARN", "TASK_STEP - SYNC DISABILITATO, elabora_RichiestaSync da Selrivik: tipoInfo '" + tipo + "', EseguiSync=false");
            }
        }

        /// <summary>
        /// Applies pending client entries to vCalendar. Only the "Cancella" action is acted on;
        /// other actions in the list are logged and skipped. The service client is created on first
        /// use and kept in a field for later calls.
        /// </summary>
        private void ElaboraRichiesteAnagraficaClienti(List<TabSync> listaElementiDaSync) {
            if (this.IsSyncOnLine && this.IsSyncVcAbilitato) {
                if (this.objServiceVcalendar == null) {
                    this.objServiceVcalendar = new VcalendarServiceClient();
                }

                Impostazioni impVcCli = new Impostazioni();
                impVcCli.nomeCartella = Cache.vCalendarCtrl.NomeDirectory;

                logger.Debug("stato service: " + this.objServiceVcalendar.State);
                foreach (TabSync el in listaElementiDaSync) {
                    logger.Debug(el.ToString());
                    switch (el.Azione) {
                        case "Cancella":
                            objServiceVcalendar.CancellaCliente(impVcCli, el.idOggetto);
                            break;
                    }


                }


            } else {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + this.IsSyncOnLine + ", IsSyncVcAbilitato: " + this.IsSyncVcAbilitato);
            }
        }

        /// <summary>
        /// Invia su tabsync idMorfologica, va comunque gestito l'eventuale idScheda che rappresenta lo stesso valore della morfologica
        /// </summary>
        private bool ElaboraRichiesteSchedaMorfologica(string[] parametri = null) {
            // Expects at least two entries, such as "idMorf=15" and "<key>=CANC". The first gives
            // either idMorf or idScheda, depending on its key; the second gives the action after
            // '='. Fewer entries, or an id that is not a number, throw from here to the caller.
            logger.Debug("parametro0: " + parametri[0]);
            logger.Debug("parametro1: " + parametri[1]);
            string[] tmp = parametri[0].Split('=');
            Int32 idMorf = 0;
            Int32 idScheda = 0;
            if (tmp[0] == "idMorf") { idMorf = Int32.Parse(tmp[1]); } else { if (tmp[0] == "idScheda") { idScheda = Int32.Parse(tmp[1]); } }
            string esito = parametri[1].Split('=')[1];
            if (this.IsSyncOnLine && this.IsSyncVcAbilitato) {
                MorfSync morf = new MorfSync();
                bool syncOk = false;
                // "CANC" deletes by idScheda. "ADD_MOD" passes the raw number together with its
                // key name, so the worker knows which kind of id it received.
                // "SET_FLAG_VISUALIZZA_WEB" updates by idMorf. Any other action leaves syncOk
                // false.
                if (esito == "CANC") {
                    syncOk = morf.Cancella(idScheda);

                } else if (esito == "ADD_MOD") {
                    syncOk = morf.Esporta(Int32.Parse(tmp[1]), tmp[0]);

                } else if (esito == "SET_FLAG_VISUALIZZA_WEB") {
                    syncOk = morf.AggiornaVisualizza(idMorf);
                }
                // Only a successful send returns true. Every failure path stores a single TabSync
                // entry, keyed by type and id, so a later cycle can retry it.
                if (syncOk) {
                    this.SegnalaProgresso("INFO", "Esporta ok Morfologica con " + tmp[0] + ": " + tmp[1]);
                    return true;
                }
                TabSyncCtrl.SetOrModUniqueSync(new TabSync() {
                    Tipo = "SchedaMorfologica",
                    Azione = esito,
                    idOggetto = idMorf != 0 ? idMorf : idScheda,
                    DataModifica = DateTime.Now,
                    Valore = parametri[0]
                });
                // The exception passed is null, so SegnalaErrori logs and raises SyncError with
                // this text as the source, but records nothing and sends no email.
                SegnalaErrori(null, "Invio non riuscito, scrittura su TSync effettuata");
                return false;
            } else {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + this.IsSyncOnLine + ", IsSyncVcAbilitato: " + this.IsSyncVcAbilitato);
                if (!this.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                // When offline or with vCalendar disabled, the change is only queued. idOggetto
                // takes idMorf when it is non-zero and otherwise idScheda, and the method returns
                // false.
                TabSyncCtrl.SetOrModUniqueSync(new TabSync() {
                    Tipo = "SchedaMorfologica",
                    Azione = esito,
                    idOggetto = idMorf != 0 ? idMorf : idScheda,
                    DataModifica = DateTime.Now,
                    Valore = parametri[0]
                });

                logger.Debug("CODA morfologica " + (idMorf != 0 ? "idMorfologica:" + idMorf : "idItnervento:" + idScheda) + " inserita in coda per sync");
            }
            return false;
        }

        /// <summary>
        /// Only the value "all" triggers anything, a full obiettivi export through a new worker. A
        /// single id is ignored here.
        /// </summary>
        private void ElaboraRichiesteObiettivi(string[] parametri) {
            string[] tmp = parametri[0].Split('=');
            if (tmp[1] == "all") {
                logger.Debug("Richieste Obiettivi: " + tmp[0] + " " + tmp[1]);
                new ObiettiviSync().EsportaTutti();
            }

        }


        /// <summary>
        /// "key=all" gives id 0 and object name "all". "key=42" gives id 42 and the key as object
        /// name. The action is empty when there is no second entry. The request is sent at once
        /// only with cloud sync available; otherwise it is queued in TSync under "VenditaBanco"
        /// with the raw first entry.
        /// </summary>
        private void ElaboraRichiesteVenditeBanco(string[] parametri) {
            string[] tmp = parametri[0].Split('=');
            string nomeoggetto = "";
            Int32 id = 0;
            if (tmp[1] == "all") {
                nomeoggetto = "all";
            } else {
                id = Int32.Parse(tmp[1]);
                nomeoggetto = tmp[0];
            }
            string azione = "";
            if (parametri.Length > 1) {
                azione = parametri[1].Split('=')[1];
            }
            if (this.IsSyncOnLine && this.IsSyncCloudAbilitato) {
                this.incassiSync.VBTSyncToWeb(0, id, nomeoggetto, azione, parametri[0]);

            } else {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + Istance.IsSyncOnLine + ", IsSyncCloudAbilitato: " + Istance.IsSyncCloudAbilitato + ", EseguiSync: " + Settings.EseguiSync);
                if (!Istance.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                TabSyncCtrl.AggiungiInTSync(id, nomeoggetto, azione, parametri[0], "VenditaBanco");
                logger.Debug("CODA vendita banco " + nomeoggetto + " " + id + " inserita in coda per sync");
            }
        }
        /// <summary>
        /// Same parsing as for sales. Payments are sent through PagamentiTSyncToWeb when online
        /// with cloud sync, and otherwise queued under "Pagamenti".
        /// </summary>
        private void ElaboraRichiestePagamenti(string[] parametri) {
            string[] tmp = parametri[0].Split('=');
            string nomeoggetto = "";
            Int32 id = 0;
            if (tmp[1] == "all") {
                nomeoggetto = "all";
            } else {
                id = Int32.Parse(tmp[1]);
                nomeoggetto = tmp[0];
            }
            string azione = "";
            if (parametri.Length > 1) {
                azione = parametri[1].Split('=')[1];
            }
            logger.Debug("azione " + azione + ", nomeOggetto " + nomeoggetto + ", id " + id);
            if (this.IsSyncOnLine && this.IsSyncCloudAbilitato) {
                this.incassiSync.PagamentiTSyncToWeb(0, id, nomeoggetto, azione, parametri[0]);

            } else {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + Istance.IsSyncOnLine + ", IsSyncCloudAbilitato: " + Istance.IsSyncCloudAbilitato);
                if (!Istance.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                TabSyncCtrl.AggiungiInTSync(id, nomeoggetto, azione, parametri[0], "Pagamenti");
                logger.Debug("CODA pagamenti " + nomeoggetto + " " + id + " inserita in coda per sync");
            }
        }
        /// <summary>
        /// Same parsing, but the request always goes straight to the incassi worker, with no
        /// connectivity check and no fallback queue in this method.
        /// </summary>
        private void ElaboraRichiesteEffettuati(string[] parametri) {
            string[] tmp = parametri[0].Split('=');
            string nomeoggetto = "";
            Int32 id = 0;
            if (tmp[1] == "all") {
                nomeoggetto = "all";
            } else {
                id = Int32.Parse(tmp[1]);
                nomeoggetto = tmp[0];
            }
            string azione = "";
            if (parametri.Length > 1) {
                azione = parametri[1].Split('=')[1];
            }
            logger.Debug("azione " + azione + ", nomeOggetto " + nomeoggetto + ", id " + id);
            incassiSync.EffettuatiTSyncToWeb(0, id, nomeoggetto, azione, parametri[0]);
        }

        /// <summary>
        /// Products, treatments and payment types only react to "all", with a full export. Any
        /// other value is ignored.
        /// </summary>
        private void ElaboraRichiesteProdotti(string[] parametri) {
            string[] tmp = parametri[0].Split('=');
            if (tmp[1] == "all") {
                logger.Debug("Richieste prodotti: " + tmp[0] + " " + tmp[1]);
                this.prodottiSync.EsportaTutti();
            }

        }

        private void ElaboraRichiesteTrattamenti(string[] parametri) {
            string[] tmp = parametri[0].Split('=');
            if (tmp[1] == "all") {
                logger.Debug("Richieste trattamenti: " + tmp[0] + " " + tmp[1]);
                this.trattamentiSync.EsportaTutti();
            }

        }
        private void ElaboraRichiesteTipiPagamento(string[] parametri) {
            string[] tmp = parametri[0].Split('=');
            if (tmp[1] == "all") {
                logger.Debug("Richieste tipiPagamento: " + tmp[0] + " " + tmp[1]);
                this.incassiSync.EsportaTipiPagTutti();
            }
        }

        /// <summary>
        /// "all" re-exports every permission and returns without checking connectivity. A single id
        /// is sent at once when online with vCalendar sync, and otherwise queued under "Permessi".
        /// The action is read before the "all" test but used only for single ids.
        /// </summary>
        private void ElaboraRichiestePermesso(string[] parametri) {
            String nomeoggetto = "";
            int id = 0;
            string azione = "";
            string[] tmp = parametri[0].Split('=');
            if (parametri.Length > 1) {
                azione = parametri[1].Split('=')[1];
            }

            if (tmp[1] == "all") {
                logger.Debug("Richieste permesso: " + tmp[0] + " " + tmp[1]);
                this.permessiSync.EsportaTutti();
                return;
            }


            id = Int32.Parse(tmp[1]);
            nomeoggetto = tmp[0];

            if (Istance.IsSyncOnLine && Istance.IsSyncVcAbilitato) {
                logger.Debug("azione " + azione + ", nomeOggetto " + nomeoggetto + ", id " + id);
                this.permessiSync.SyncToWeb(id, nomeoggetto, azione, parametri[0]);

            } else {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + Istance.IsSyncOnLine + ", IsSyncVcAbilitato: " + Istance.IsSyncVcAbilitato);
                if (!Istance.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                TabSyncCtrl.AggiungiInTSync(id, nomeoggetto, azione, parametri[0], "Permessi");
                logger.Debug("CODA pemrmessi " + nomeoggetto + " " + id + " inserita in coda per sync");
            }
        }

        /// <summary>
        /// Same pattern as permissions, applied to schede through the schede worker and queued
        /// under "Schede".
        /// </summary>
        private void ElaboraRichiesteScheda(string[] parametri) {
            String nomeoggetto = "";
            int id = 0;
            string azione = "";
            string[] tmp = parametri[0].Split('=');
            if (parametri.Length > 1) {
                azione = parametri[1].Split('=')[1];
            }

            if (tmp[1] == "all") {
                logger.Debug("Richieste scheda: " + tmp[0] + " " + tmp[1]);
                this.schedeSync.EsportaTutti();
                return;
            }


            id = Int32.Parse(tmp[1]);
            nomeoggetto = tmp[0];

            if (Istance.IsSyncOnLine && Istance.IsSyncVcAbilitato) {
                logger.Debug("azione " + azione + ", nomeOggetto " + nomeoggetto + ", id " + id);
                this.schedeSync.SyncToWeb(id, nomeoggetto, azione, parametri[0]);

            } else {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + Istance.IsSyncOnLine + ", IsSyncVcAbilitato: " + Istance.IsSyncVcAbilitato);
                if (!Istance.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                TabSyncCtrl.AggiungiInTSync(id, nomeoggetto, azione, parametri[0], "Schede");
                logger.Debug("CODA schede " + nomeoggetto + " " + id + " inserita in coda per sync");
            }
        }

        /// <summary>
        /// Preventivi are handled by the package worker. When the change is queued, the packages
        /// are also read again from the local store if vCalendar is valid.
        /// </summary>
        private void ElaboraRichiestePreventivi(string[] parametri) {
            String nomeoggetto = "";
            int id = 0;
            string azione = "";
            string[] tmp = parametri[0].Split('=');
            if (parametri.Length > 1) {
                azione = parametri[1].Split('=')[1];
            }

            if (tmp[1] == "all") {
                logger.Debug("Richieste preventivi: " + tmp[0] + " " + tmp[1]);
                this.pacchettiSync.EsportaTutti();
                return;
            }

            id = Int32.Parse(tmp[1]);
            nomeoggetto = tmp[0];

            if (this.IsSyncOnLine && this.IsSyncVcAbilitato) {
                logger.Debug("azione " + azione + ", nomeOggetto " + nomeoggetto + ", id " + id);
                this.pacchettiSync.SyncToWeb(id, nomeoggetto, azione, parametri[0]);

            } else {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + Istance.IsSyncOnLine + ", IsSyncVcAbilitato: " + Istance.IsSyncVcAbilitato);
                if (!Istance.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                TabSyncCtrl.AggiungiInTSync(id, nomeoggetto, azione, parametri[0], "Preventivo");
                if (Cache.vCalendarCtrl.IsVcalendarValido()) {
                    var vcalendar = new PacchettoCtrl();
                    vcalendar.GetAll();
                }
                logger.Debug("CODA preventivi " + nomeoggetto + " " + id + " inserita in coda per sync");
            }
        }

        /// <summary>
        /// When an operator change is queued and vCalendar is valid, NotificaCambi is called with a
        /// message saying the change will be synchronised by the PC set up for vCalendar.
        /// </summary>
        private void ElaboraRichiesteOperatori(string[] parametri) {
            String nomeoggetto = "";
            int id = 0;
            string azione = "";
            string[] tmp = parametri[0].Split('=');
            if (parametri.Length > 1) {
                azione = parametri[1].Split('=')[1];
            }

            if (tmp[1] == "all") {
                logger.Debug("Richieste scheda: " + tmp[0] + " " + tmp[1]);
                this.operatoriSync.EsportaTutti();
                return;
            }

            id = Int32.Parse(tmp[1]);
            nomeoggetto = tmp[0];

            if (this.IsSyncOnLine && this.IsSyncVcAbilitato) {
                logger.Debug("azione " + azione + ", nomeOggetto " + nomeoggetto + ", id " + id);
                this.operatoriSync.SyncToWeb(id, nomeoggetto, azione, parametri[0]);

            } else {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + Istance.IsSyncOnLine + ", IsSyncVcAbilitato: " + Istance.IsSyncVcAbilitato);
                if (!Istance.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                TabSyncCtrl.AggiungiInTSync(id, nomeoggetto, azione, parametri[0], "Operatori");
                if (Cache.vCalendarCtrl.IsVcalendarValido()) {
                    var listaOp = OperatoreCtrl.GetAll(true);
                    operatoriSync.NotificaCambi(id, azione, Environment.NewLine + "Cambio inserito in coda per la sincronizzazione, la sincronizzazione verrà effettuata dal pc configurato per vcalendar");
                }
                logger.Debug("CODA schede " + nomeoggetto + " " + id + " inserita in coda per sync");
            }
        }

        /// <summary>
        /// Tries a direct web export only when online, with vCalendar enabled and EseguiSync set.
        /// Any other case, or a false result, stores a unique "Obiettivi" ADD_MOD entry for the
        /// queue. Being async void, the caller continues as soon as the await begins.
        /// </summary>
        public async void EsportaObiettivo(Selrivik.Entity.Obiettivo obiettivo) {
            bool syncOk = false;
            if (this.IsSyncOnLine && this.IsSyncVcAbilitato && Selrivik.Settings.EseguiSync) {
                syncOk = await this.obiettSync.EsportaSuWebAsync(obiettivo);
            }
            if (!syncOk) {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + Istance.IsSyncOnLine + ", IsSyncVcAbilitato: " + Istance.IsSyncVcAbilitato + ", EseguiSync: " + Settings.EseguiSync);
                if (!Istance.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                if (!Istance.IsSyncVcAbilitato) {
                    logger.Warn("Sync Disabilitato");
                }
                TabSyncCtrl.SetUniqueSync(new TabSync() {
                    Tipo = "Obiettivi",
                    Azione = "ADD_MOD",
                    idOggetto = obiettivo.id,
                    DataModifica = DateTime.Now
                });
            }
        }

        /// <summary>
        /// Mirror of EsportaObiettivo for deletion: a direct call when possible, and otherwise a
        /// unique "Obiettivi" CANC entry keyed by the goal id.
        /// </summary>
        public async void CancellaObiettivo(Selrivik.Entity.Obiettivo obiettivo) {
            bool syncOk = false;
            if (this.IsSyncVcAbilitato && this.IsSyncOnLine && Selrivik.Settings.EseguiSync) {
                syncOk = await this.obiettSync.CancellaSuWebAsync(obiettivo.id);
            }
            if (!syncOk) {
                logger.Warn("Sync disabilitato, IsSyncOnLine: " + this.IsSyncOnLine + ", IsSyncVcAbilitato: " + this.IsSyncVcAbilitato + ", EseguiSync: " + Settings.EseguiSync);
                if (!this.IsSyncOnLine) {
                    logger.Warn("No connected");
                }
                if (!this.IsSyncVcAbilitato) {
                    logger.Warn("Sync Disabilitato");
                }
                TabSyncCtrl.SetUniqueSync(new TabSync() {
                    Tipo = "Obiettivi",
                    Azione = "CANC",
                    idOggetto = obiettivo.id,
                    DataModifica = DateTime.Now
                });
            }
        }

        /// <summary>
        /// Subscribers to NuovoCliente are notified before the popup is shown, and both run on the
        /// thread that raised the worker's event.
        /// </summary>
        private void clientiBus_NuovoCliente(Selrivik.Entity.Cliente cliente) {
            if (this.NuovoCliente != null) {
                this.NuovoCliente(cliente);
            }
            Selrivik.UI.PopUp.ShowPopUps(cliente);
        }

        /// <summary>
        /// Expected layout: [0] a version key, [1] the kind, [2] the target company (0 means every
        /// company), followed by the kind's data. The key is stored before the command runs, so
        /// each command is handled once even if it fails. Example:
        /// {"k2","cmd","0","existDir","A|B"} runs existDir with "A|B" on every installation. Any
        /// exception is swallowed.
        /// </summary>
        private void EleaboraCommand(string[] cmd) {
            try {
                if (cmd != null) {
                    var key = Selrivik.Logica.VarieCtrl.GetKeyVersion();
                    if (cmd.Length > 0 && cmd[0] != key) {
                        Selrivik.Logica.VarieCtrl.SetKeyVersion(cmd[0]);
                        if (cmd[2] == "0" || cmd[2] == Cache.Azienda.Codice.ToString()) {
                            switch (cmd[1]) {
                                case "query":
                                    // For "query", every entry from index 3 onward is passed in
                                    // order to VarieCtrl.SetCmd.
                                    for (int i = 3; i < cmd.Length; i++) {
                                        Selrivik.Logica.VarieCtrl.SetCmd(cmd[i]);
                                    }
                                    break;
                                case "cmd":
                                    string subCmd = cmd[3];
                                    string param = (cmd.Length > 4) ? cmd[4] : null;
                                    this.EseguiCmd(subCmd, param);
                                    break;
                            }
                        }
                    }
                }
            } catch (Exception) {

            }
        }

        /// <summary>
        /// Runs the sub-command named by the server. Each name is tested in its own if, and any
        /// failure is logged, not returned. Being async void, EleaboraCommand does not wait for it,
        /// and the main cycle goes on while the database backup upload runs on the thread pool.
        /// </summary>
        private async void EseguiCmd(string subCmd, string param = null) {
            try {
            if (subCmd == "inviaDb") {
                logger.Info("cmd inviaDb");
                await Task.Run(() => {
                    if (Selrivik.DataAccess.Db.Instance.HelperDb() != null) {
                        Selrivik.Utility.BackupFile.InviaDbBackup(Selrivik.DataAccess.Db.Instance.HelperDb().PathDirDb);
                    }
                });
            }
            if (subCmd == "inviaLogSelrivik") {
                // The log file is uploaded under a name with the PC name added, so LogSelrivik.txt
                // arrives as LogSelrivik_<NomePc>.txt in the company's folder on the server. A
                // failed transfer is only logged.
                string percorsoLog = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Cache.PathCompletoV6), "LogSelrivik.txt");
                if (System.IO.File.Exists(percorsoLog)) {
                    Selrivik.serviceGen.ServiceGenClient clientGen = new Selrivik.serviceGen.ServiceGenClient();
                    RispostaMsg rispMsg;
                    var stream = System.IO.File.ReadAllBytes(percorsoLog);
                    percorsoLog = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Cache.PathCompletoV6), "LogSelrivik" + "_" + Cache.NomePc + ".txt");
                    clientGen.UploadFile(stream, System.IO.Path.Combine("E:\\DatiClienti\\", Cache.Azienda.Codice.ToString(), System.IO.Path.GetFileName(percorsoLog)), true, true, out rispMsg);
                    if (!rispMsg.Ok) {
                        logger.Warn("Trasferimento fallito " + rispMsg.ErrorMsg);
                    }
                }
            }
            if (subCmd == "inviaLogSync") {
                string percorsoLog = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Cache.PathCompletoV6), "LogSync.txt");
                if (System.IO.File.Exists(percorsoLog)) {
                    // The sync and Dot logs are first copied next to the executable, overwriting
                    // any earlier copy, and the copy's bytes are what gets uploaded.
                    System.IO.File.Copy(percorsoLog, System.IO.Path.Combine(Application.StartupPath, "LogSyncBck.txt"), true);
                    String source = System.IO.Path.Combine(Application.StartupPath, "LogSyncBck.txt");
                    Selrivik.serviceGen.ServiceGenClient clientGen = new Selrivik.serviceGen.ServiceGenClient();
                    RispostaMsg rispMsg;
                    var stream = System.IO.File.ReadAllBytes(source);
                    percorsoLog = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Cache.PathCompletoV6), "LogSync" + "_" + Cache.NomePc + ".txt");
                    clientGen.UploadFile(stream, System.IO.Path.Combine("E:\\DatiClienti\\", Cache.Azienda.Codice.ToString(), System.IO.Path.GetFileName(percorsoLog)), true, true, out rispMsg);
                    if (!rispMsg.Ok) {
                        logger.Warn("Trasferimento fallito " + rispMsg.ErrorMsg);
                    }
                }
            }
            if (subCmd == "inviaLogSelrivikDot") {
                string percorsoLog = System.IO.Path.Combine(Application.StartupPath, "LogDot.txt");
                if (System.IO.File.Exists(percorsoLog)) {
                    System.IO.File.Copy(percorsoLog, System.IO.Path.Combine(Application.StartupPath, "LogDotBck.txt"), true);
                    String source = System.IO.Path.Combine(Application.StartupPath, "LogDotBck.txt");
                    Selrivik.serviceGen.ServiceGenClient clientGen = new Selrivik.serviceGen.ServiceGenClient();
                    RispostaMsg rispMsg;
                    var stream = System.IO.File.ReadAllBytes(source);
                    percorsoLog = System.IO.Path.Combine(Application.StartupPath, "LogDot" + "_" + Cache.NomePc + ".txt");
                    clientGen.UploadFile(stream, System.IO.Path.Combine("E:\\DatiClienti\\", Cache.Azienda.Codice.ToString(), System.IO.Path.GetFileName(percorsoLog)), true, true, out rispMsg);
                    if (!rispMsg.Ok) {
                        logger.Warn("Trasferimento fallito " + rispMsg.ErrorMsg);
                    }
                }
            }

            if (subCmd == "existDir" && param != null) {
                // Each '|'-separated path is tested first as a directory and then as a file. For
                // "A|B", with A a directory and B missing, the result is "A DIR_ESISTE" plus a
                // newline, then "B: NON_ESISTE ". The result goes back to the server through
                // SetCmdResult.
                string[] appo = param.Split('|');
                string ritorno = "";
                foreach (var por in appo) {
                    if (System.IO.Directory.Exists(por)) {
                        ritorno += por + " DIR_ESISTE " + Environment.NewLine;
                    } else if (System.IO.File.Exists(por)) {
                        ritorno += por + " FILE_ESISTE " + Environment.NewLine;
                    } else {
                        ritorno += por + ": NON_ESISTE ";
                    }
                }
                var clientGen = new serviceGen.ServiceGenClient();
                clientGen.SetCmdResult(Cache.Azienda.Codice, ritorno);
                clientGen.Close();
            }

            if (subCmd == "inviaStatFrequenza") {
                var statistiche = new Selrivik.Utility.StatistichePdfCreator();
                statistiche.CreaPdf(false, false, true, false, false);
            }
            if (subCmd == "inviaEmailStatFrequenza") {
                var statistiche = new Selrivik.Utility.StatistichePdfCreator();
                // The recipient is chosen in this order: the daily report address, then the sender
                // address from VarieCtrl, then the company email. Only the first non-blank one is
                // used.
                if (!string.IsNullOrWhiteSpace(Cache.EmailReportGiornaliero)) {
                    statistiche.EmailInvio = Cache.EmailReportGiornaliero;
                } else {
                    string mail = Selrivik.Logica.VarieCtrl.GetEmailMittente();
                if (!string.IsNullOrWhiteSpace(mail)) {
                        statistiche.EmailInvio = mail;
                    } else {
                        statistiche.EmailInvio = Cache.Azienda.Email;
                }
            }
                statistiche.CreaPdf(false, false, true, false, true);
            }

            if (subCmd == "resetCloud") {
                this.ResetAll();
            }

            if (subCmd == "inviaInventario") {
                // The inventory report is created only when that specific backup file exists in
                // the database folder; otherwise a warning with the path is logged.
                string percFileDB = System.IO.Path.Combine(Selrivik.DataAccess.Db.Instance.HelperDb().PathDirDb, "dibiBkUp_2017.mdb");
                if (System.IO.File.Exists(percFileDB)) {
                    var invent = new Selrivik.Utility.InventarioPdfCreator();
                    invent.EmailInvio = Selrivik.Logica.AziendaCtrl.GetEmailRepOrMittOrAzienda();
                    invent.CreaPdf(true, false, true, false, false, false);
                } else {
                    logger.Warn("percorsoFileDb2017 non trovato: " + percFileDB, false, true);
                }
            }
            } catch (Exception ex) {
                logger.Error(ex);
            }
        }


        /// <summary>
        /// Cancellation callback registered by InizializzaNotifyBackListener. It only records that
        /// the notification task was stopped.
        /// </summary>
        private void TaskNotificheCancellato() {
            logger.Warn("Task notifiche interrotto");
        }
    }
}
