using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Selrivik.DataAccess;
using Selrivik.IPC;
using Selrivik.Logica;
using Selrivik.Sync;
using Selrivik.UI;
using Selrivik.Utility;

namespace Selrivik
{
    /// <summary>
    /// Runs beside the main program with no main window: opens the database, listens on the pipe and
    /// starts the sync; the main program ends it.
    /// </summary>
    public static class Program
    {
        private static Logger logger = Logger.GetLog("Program");

        /// <summary>
        /// Made on the UI thread: the pipe thread and the sync tasks reach the screens through it.
        /// </summary>
        internal static Control ui;

        [STAThread]
        private static int Main()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An exception in an event handler is logged and the loop goes on (under Mono it would end Application.Run).
            Application.ThreadException += (s, e) => logger.Error(e.Exception, "Main");
            JetOleDb.JetOleDbFactory.Install();

            if (!Prepara(Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["DbPath"])))
                return 1;

            ui = new Control();
            var handle = ui.Handle; // the handle ties ui to this thread
            var ipc = new InterProcess();
            ipc.ApriForm += (nome, id, parametri) => ui.BeginInvoke((Action)(() => ApriForm(nome, id, parametri)));
            ipc.RichiestaSync += SyncDati.Istance.elabora_RichiestaSync;
            ipc.RichiediInfo += tipoInfo => logger.Info("RichiediInfo: " + tipoInfo, "Main");

            SyncDati.Istance.StartLoop();
            SyncDati.Istance.InizializzaNotifyBackListener();
            Application.Run();
            return 0;
        }

        /// <summary>
        /// Cache values from the settings, the database's bootstrap and the online-agenda control; false when the
        /// database can't be opened.
        /// </summary>
        public static bool Prepara(string dbPath)
        {
            var impostazioni = ConfigurationManager.AppSettings;
            Cache.NomePc = Environment.MachineName;
            Cache.versioneFileExeDot = Application.ProductVersion;
            Cache.PathCompletoV6 = Path.Combine(Application.StartupPath, impostazioni["PathCompletoV6"]);
            Cache.PathV6 = Path.GetDirectoryName(Cache.PathCompletoV6);
            logger.Info("Avvio, db: " + dbPath, "Main");
            // The first web-service client is made here, before the bootstrap's background task makes one: Mono's
            // WCF configuration is not safe when two threads read it first at once.
            new serviceIxveren.ServiceIxverenClient().Close();
            if (!Db.BootStrapDb(dbPath))
            {
                logger.Error("Database non disponibile: " + dbPath, null, "Main");
                return false;
            }
            Cache.vCalendarCtrl = new VcalendarCtrl(impostazioni["NomeCartellaVc"], true) { AttesaParam = int.Parse(impostazioni["AttesaVc"]) };
            if (Cache.vCalendarCtrl.LinkWeb != null)
                Cache.vCalendarCtrl.LinkWeb = impostazioni["SitoAgenda"] + Cache.vCalendarCtrl.NomeDirectory + "/";
            try
            {
                Cache.vCalendarCtrl.ImpostaImpostazioniByService();
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Prepara");
            }
            return true;
        }

        /// <summary>
        /// From another thread, queues azione on the UI thread and gives true; on the UI thread (or
        /// before the start) gives false, and the caller goes on itself.
        /// </summary>
        internal static bool PassaAllUi(Action azione)
        {
            if (ui == null || !ui.InvokeRequired) return false;
            ui.BeginInvoke(azione);
            return true;
        }

        /// <summary>
        /// Opens the screen the main program names: class name, name without "frm" or usage key, any case.
        /// </summary>
        internal static void ApriForm(string nome, int id, string[] parametri)
        {
            try
            {
                string chiave = nome.Trim().ToLowerInvariant();
                if (chiave.StartsWith("frm")) chiave = chiave.Substring(3);
                switch (chiave)
                {
                    case "schedaobiettivi":
                        frmSchedaObiettivi.Istance();
                        break;
                    case "listaappuntamentiweb":
                    case "listeappuntamentiweb":
                        frmListeAppuntamentiWeb.Istance();
                        break;
                    case "statistichetrattamenti":
                        new frmStatisticheTrattamenti(Data(parametri, "da", new DateTime(DateTime.Today.Year, 1, 1)), Data(parametri, "a", DateTime.Today), id).Show();
                        break;
                    case "notifiche":
                        new frmNotifiche().Show();
                        break;
                    case "testsync":
                        new testSync().Show();
                        break;
                    default:
                        logger.Warn("ApriForm: nessuna maschera di nome " + nome, "ApriForm");
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "ApriForm");
            }
        }

        /// <summary>
        /// The date of the "chiave=date" parameter, or predefinita when it is absent or not a date.
        /// </summary>
        private static DateTime Data(string[] parametri, string chiave, DateTime predefinita)
        {
            foreach (var parametro in parametri ?? new string[0])
            {
                var valori = parametro.Split('=');
                DateTime data;
                if (valori.Length == 2 && valori[0].Trim().Equals(chiave, StringComparison.OrdinalIgnoreCase) && DateTime.TryParse(valori[1], out data))
                    return data;
            }
            return predefinita;
        }
    }
}
