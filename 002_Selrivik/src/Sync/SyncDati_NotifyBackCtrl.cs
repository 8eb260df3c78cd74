/*
 * Handles one back-notification pushed to this device and carries out what it asks: it deletes an
 * appointment, runs a maintenance command, saves a before/after photo, pulls an appointment from
 * VCalendar, shows a message, echoes, waits or beeps. ElaboraComandiNotifyBack is the single entry
 * point; it switches on Comando and then SubComando, and hands work to EseguiCmd, the popup
 * helpers and the data controllers. Offline-queue notifications first re-read the cloud queue to
 * refresh the pending counter. The boolean result says whether the command was recognised and
 * allowed, not whether the work inside it succeeded, since most inner failures are only logged.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Collections.Generic;
using System.Threading.Tasks;
using Selrivik.serviceNotify;
using Selrivik.serviceGen;
using Selrivik.vcalendarService;
using Selrivik.UI;
using static Selrivik.UI.PopUpGenerico;
using Selrivik.Utility;
using Selrivik.DataAccess;
using Selrivik.Logica;
using Selrivik.Entity;
using Selrivik.Properties;

namespace Selrivik.Sync
{
    /// <summary>
    /// modulo per elaborare comandi segnali notifica back
    /// </summary>
    class SyncDati_NotifyBackCtrl
    {
        /// <summary>
        /// Logger named after the declaring class, so every entry from here carries that class name
        /// as its source.
        /// </summary>
        Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Gate for the prelevaAppuntamento subcommand; the constructor sets it true, and when it
        /// is false that subcommand is refused with a false result.
        /// </summary>
        private bool abilitaNotifichePrelevaApp;

        public SyncDati_NotifyBackCtrl()
        {
            abilitaNotifichePrelevaApp = true;
        }

        /// <summary>
        ///  codiceCanaleNotify: id azienda per contattare i dispositivi di questo dispositivo
        ///  legge dalla coda cloud i comandi di back inviati dai dispositivi dell'azienda
        /// </summary>
        public bool ElaboraComandiNotifyBack(int codiceCanaleNotify, NotifyBack notificaBack)
        {
            // Stays true unless the command or subcommand is unknown, prelevaAppuntamento is
            // disabled, or an exception reaches the outer catch; failures caught inside the photo
            // and appointment branches leave it true.
            bool result = true;

            try
            {
                // One client serves both the offline re-read and the echo reply, and it is closed
                // at the end of the try; an exception jumps to the catch and skips that Close.
                ServiceNotifyClient serviceNotify = new ServiceNotifyClient();
               
                //per dispositivi off replicare la questa chiamata chiamata asincrona
                if (notificaBack.IsOfflineQueue)
                {
                    #region rileggi notifiche da coda
                    // Re-reads only the deletions and the prelevaAppuntamento commands for the
                    // company, so the counter below reflects just the two kinds that are tracked
                    // as pending.
                    List<NotifyBack> notificheBackQueue = serviceNotify.GetListaNotifyBackByComando(Cache.Azienda.Codice, TipoComando.canc);
                    notificheBackQueue.AddRange(serviceNotify.GetListaNotifyBackByComandoESub(Cache.Azienda.Codice, TipoComando.cmd, TipoSubComando.prelevaAppuntamento));
                    //nota: la rilettura delle altre notifiche cmd in coda non è necessaria in quanto vengono comunque gestite singolarmente
                    TabSyncCtrl.NotifyBackDaLeggereModificaValore((notificheBackQueue != null) ? notificheBackQueue.Count : 0, false);
                    #endregion
                }

                // Enum.GetName returns null for a value outside TipoComando, which the
                // concatenation turns into an empty name rather than throwing.
                logger.Debug("Notifica arrivata comando: " + Enum.GetName(typeof(TipoComando), notificaBack.Comando), "ElaboraComandiNotifyBack");
                switch (notificaBack.Comando)
                {
                    #region cancellazione oggetto
                    case TipoComando.canc:
                        // Only appointment deletions are acted on; a canc with any other
                        // subcommand does nothing and still returns true.
                        if (notificaBack.SubComando == TipoSubComando.appuntamento)
                        {
                            AppuntamentoCtrl appCtrl = new AppuntamentoCtrl();
                            Entity.Appuntamento appDeleted;
                            // CancellaById returns the removed appointment through the out
                            // parameter; it comes back null when nothing was removed.
                            appCtrl.CancellaById(notificaBack.IdOggetto, out appDeleted);

                            //aggiorna tabsync aggiornamento planning
                            TabSyncCtrl.SetOrModUniqueSync(new TabSync() { Tipo = "VariatoPlanning", DataModifica = DateTime.Now }, "VariatoPlanning");
                            // The planning-change marker is written before this check, so it is
                            // updated even when nothing was deleted; the user notice is shown only
                            // when an appointment came back.
                            if (appDeleted != null) { AvvisaAppuntamentoCancellato(true, appDeleted); }
                        }

                        break;
                    #endregion

                    #region comando
                    case TipoComando.cmd:
                        switch (notificaBack.SubComando)
                        {
                            // The subcommands from niente through insertSchedaMorfAccess are
                            // accepted with no action, so they return true without doing anything.
                            case TipoSubComando.niente:
                                break;
                            case TipoSubComando.inviaDb:
                                break;
                            case TipoSubComando.inviaLogSelrivik:
                                break;
                            case TipoSubComando.appuntamento:
                                break;
                            case TipoSubComando.rispostaRitorno:
                                break;
                            case TipoSubComando.prelevaSchedaMorf:
                                break;
                            case TipoSubComando.insertSchedaMorfAccess:
                                break;
                           
                            //esegui comando
                            case TipoSubComando.inviaLogSync:
                            case TipoSubComando.inviaLogSelrivikDot:
                            case TipoSubComando.existDirectory:
                            case TipoSubComando.inviaStatFrequenza:
                            case TipoSubComando.inviaEmailStatFrequenza:
                            case TipoSubComando.resetCloud:
                            case TipoSubComando.inviaInventario:
                                // Passes the enum name as the command string, so EseguiCmd's
                                // string tests must match these member names exactly; EseguiCmd is
                                // async void and is not awaited, so any failure inside it never
                                // reaches this result.
                                EseguiCmd(Enum.GetName(typeof(TipoSubComando), notificaBack.SubComando), notificaBack.Messaggio);
                                break;


                            case TipoSubComando.prelevaFotoPrimaDopo:
                                try
                                {
                                    ServiceGenClient serviceGen = new ServiceGenClient();
                                    serviceGen.RispostaMsg responseMsg;
                                    // The message carries the file name after a "nomeFile:"
                                    // prefix; for example "nomeFile:viso.jpg" becomes "viso.jpg".
                                    string nomeFileFotoGet = notificaBack.Messaggio.Replace("nomeFile:", "");
                                    // The photo is fetched from the generic service by channel
                                    // code, customer id (IdOggetto) and file name.
                                    serviceGen.Foto FotoPrimaDopo = serviceGen.DownloadFotoPrimaEDopo(codiceCanaleNotify, notificaBack.IdOggetto, nomeFileFotoGet, out responseMsg);
                                    logger.Debug("notificaBack: FotoPrimaDopo ricevuta: idCliente:" + notificaBack.IdOggetto + ", nomeFile:" + nomeFileFotoGet, "ElaboraComandiNotifyBack");

                                    // Photos are kept in one folder per customer, named with the
                                    // customer id under Path_FotoPrimaDopo.
                                    string cartellaFoto = Path.Combine(Cache.Path_FotoPrimaDopo, "" + notificaBack.IdOggetto);
                                    string percorsoFoto = Path.Combine(cartellaFoto, FotoPrimaDopo.NomeFoto);
                                    // The name comes from the server, so the resolved target must
                                    // stay inside the customer folder; a name such as
                                    // "..\13\x.jpg" would resolve outside it and throws, which the
                                    // catch below logs.
                                    if (!PercorsoInCartella(cartellaFoto, percorsoFoto))
                                    {
                                        throw new InvalidDataException("Nome file foto non valido: " + FotoPrimaDopo.NomeFoto);
                                    }
                                    
                                    // Decoding the bytes first means invalid image data throws
                                    // here, before any folder is created or the database is
                                    // touched.
                                    using (Image image = Image.FromStream(new MemoryStream(FotoPrimaDopo.Image)))
                                    {
                                        if (!Directory.Exists(Path.Combine(Cache.Path_FotoPrimaDopo, "" + notificaBack.IdOggetto)))
                                        {
                                            Directory.CreateDirectory(Path.Combine(Cache.Path_FotoPrimaDopo, "" + notificaBack.IdOggetto));
                                        }

                                        // The match is case-sensitive and covers only these four
                                        // extensions; a name like "foto.JPG" or "foto.gif" is not
                                        // written to disk, but the database update and the notice
                                        // below still run.
                                        switch (Path.GetExtension(FotoPrimaDopo.NomeFoto))
                                        {
                                            case ".jpg":
                                            case ".jpeg": image.Save(percorsoFoto, ImageFormat.Jpeg); break;
                                            case ".png": image.Save(percorsoFoto, ImageFormat.Png); break;
                                            case ".bmp": image.Save(percorsoFoto, ImageFormat.Bmp); break;
                                        }

                                        // The photo record is written whether or not a file was
                                        // saved; a false result only adds " (ERR_DB)" to the
                                        // notice.
                                        bool ok = new VarieAccess().SetFotoCliente(FotoPrimaDopo, notificaBack.IdOggetto);

                                        Entity.Cliente cliente = new ClienteCtrl().GetByCacheOrDbId(notificaBack.IdOggetto);
                                        // The saved file path is passed as the popup image, and
                                        // the note is cut to 50 characters so the notice stays
                                        // short.
                                        AvvisaMessaggioRicevuto(true, "Notifica ricezione Foto \"Prima e dopo\"" + (!ok ? " (ERR_DB)" : "") + " del cliente : " + cliente.ToString() +
                                            Environment.NewLine + "Rif.: " + FotoPrimaDopo.Riferimento +
                                            Environment.NewLine + "Nota: " + Utility.utility.Truncate(FotoPrimaDopo.Nota, 50) +
                                            Environment.NewLine + "Dispositivo: " + FotoPrimaDopo.NomeDispositivoScatto, percorsoFoto);
                                    }


                                }
                                catch (Exception ex) { logger.Error(ex, "ElaboraComandiNotifyBack"); }
                            break;
                            case TipoSubComando.prelevaAppuntamento:
                                if (abilitaNotifichePrelevaApp)
                                {
                                    logger.Debug("notificaBack: prelevaAppuntamento " + notificaBack.UidOggetto, "ElaboraComandiNotifyBack");
                                    try
                                    {
                                        // An empty uid is skipped silently and the result stays
                                        // true.
                                        if (notificaBack.UidOggetto != Guid.Empty)
                                        {
                                            VcalendarServiceClient vCalService = new VcalendarServiceClient();
                                            vcalendarService.RispostaMsg responseMsg;
                                            // Looks the appointment up by uid in this
                                            // installation's VCalendar directory; the client is
                                            // closed right away because only the returned object
                                            // is used afterwards.
                                            serviceGen.Appuntamento appVcal = vCalService.GetAppuntamentoByUid(Cache.vCalendarCtrl.NomeDirectory, notificaBack.UidOggetto, out responseMsg);
                                            vCalService.Close();

                                            if (appVcal != null)
                                            {
                                                logger.Debug("appuntamento trovato in selrivik: IDAppuntamentoSelrivik" + appVcal.IDAppuntamentoSelrivik, "ElaboraComandiNotifyBack");
                                                bool inserito = false;
                                                AppuntamentoCtrl appCtrl = new AppuntamentoCtrl();
                                                // SaveOrUpdateDaWeb both saves and reports through
                                                // inserito whether the row was new, which picks the
                                                // popup text below.
                                                if (appCtrl.SaveOrUpdateDaWeb(appVcal, out inserito))
                                                {
                                                    AvvisoPopUp popUp = new AvvisoPopUp();
                                                    popUp.Titolo = "Appuntamento modificato";
                                                    popUp.AutoClose = true;
                                                    if (inserito)
                                                    {
                                                        popUp.Descrizione = "Nuovo appuntamento da VCalendar";
                                                    }
                                                    else
                                                    {
                                                        popUp.Descrizione = "Appuntamento modificato da VCalendar";
                                                    }

                                                    // A customer id of 0 means the appointment has no
                                                    // customer, so no name or profile photo is added.
                                                    if (appVcal.IDCliente != 0)
                                                    {
                                                        Entity.Cliente cliente = new ClienteCtrl().GetByCacheOrDbId(appVcal.IDCliente);
                                                        popUp.Descrizione += Environment.NewLine + "Cliente: " + cliente;
                                                        popUp.ImmaginePath = cliente?.FotoProfiloFBPath;
                                                    }

                                                    // IDDipendente is nullable; both null and 0 mean no
                                                    // operator, and an id missing from cacheOperatori is
                                                    // left out of the text.
                                                    if (appVcal.IDDipendente != null)
                                                    {
                                                        if (appVcal.IDDipendente != 0)
                                                        {
                                                            if (Cache.cacheOperatori.ContainsKey(((int)appVcal.IDDipendente)))
                                                            {
                                                                popUp.Descrizione += Environment.NewLine + "Operatore: " + Cache.cacheOperatori[((int)appVcal.IDDipendente)];
                                                            }
                                                        }
                                                    }

                                                    PopUpGenerico.ShowPopUps(popUp);
                                                    // Updates the pending counter with -1 and true,
                                                    // unlike the absolute count and false passed after
                                                    // the offline re-read.
                                                    TabSyncCtrl.NotifyBackDaLeggereModificaValore(-1, true);

                                                    // Listeners get the same text as the popup plus the
                                                    // ids; the null-conditional call skips this when
                                                    // nobody has subscribed.
                                                    SyncProgress?.Invoke("INFO", popUp.Descrizione +
                                                        ", idSelrivik:" + appVcal.IDAppuntamentoSelrivik + ", IDCliente" + appVcal.IDCliente);

                                                    logger.Info(popUp.Descrizione +
                                                        ", idSelrivik:" + appVcal.IDAppuntamentoSelrivik + ", IDCliente" + appVcal.IDCliente, "ElaboraComandiNotifyBack");
                                                }
                                                else
                                                {
                                                    logger.Warn("appuntamento non salvato uid:" + appVcal.Uid + ", idcliente:" + appVcal.IDCliente + ", idOperatore" + appVcal.IDDipendente + ", IDAppuntamentoSelrivik:" + appVcal.IDAppuntamentoSelrivik, "ElaboraComandiNotifyBack");
                                                }
                                            }
                                            else
                                            {
                                                // responseMsg is filled by the lookup's out
                                                // parameter, so its description and error fields
                                                // explain why no appointment came back.
                                                logger.Warn("Appuntamento non trovato su vcalendar: " + notificaBack.UidOggetto + " " + responseMsg.Description + " " + responseMsg.ErrorMsg + " " + responseMsg.ErrorStatus.ToString(), "ElaboraComandiNotifyBack");
                                            }
                                        }
                                    }
                                    catch (Exception ex) { logger.Error(ex, "ElaboraComandiNotifyBack"); }
                                }
                                else
                                {
                                    // With the gate off, the notification is reported as not
                                    // processed by returning false.
                                    result = false;
                                }

                                break;
                            #region default
                            default:
                                // Unknown subcommands of cmd return false.
                                result = false;
                                break;
                                #endregion
                        }
                        break;
                    #endregion

                    #region messaggio
                    case TipoComando.mex:
                        // A plain message is shown with the default message icon, because no image
                        // path is passed.
                        AvvisaMessaggioRicevuto(true, notificaBack.Messaggio, null);
                        break;
                    #endregion

                    #region wait
                    case TipoComando.wait:
                        // Blocks the calling thread for 15 seconds before returning.
                        System.Threading.Thread.Sleep(15000);
                        break;
                    #endregion

                    #region echo
                    case TipoComando.echo:
                        // The echo goes back as a mex with sender and recipient swapped, so the
                        // original sender receives its own text as a message.
                        NotifyBack message = new NotifyBack();
                        message.Comando = TipoComando.mex;
                        message.Messaggio = notificaBack.Messaggio;
                        message.DipositivoDestinatario = notificaBack.DipositivoMittente;
                        message.DipositivoMittente = notificaBack.DipositivoDestinatario;
                        serviceNotify.SignalNotifica(codiceCanaleNotify, message);
                        break;
                    #endregion


                    #region beep
                    case TipoComando.beep:
                        // Two tones: 5000 Hz for 700 ms, then 3000 Hz for 400 ms.
                        Console.Beep(5000, 700);
                        Console.Beep(3000, 400);
                        break;
                    #endregion

                    #region default
                    default:
                        // Unknown top-level commands return false.
                        result = false;
                        break;
                        #endregion
                }


                serviceNotify.Close();
            }
            catch (Exception e)
            {
                logger.Error(e, "ElaboraComandiNotifyBack");
                result = false;
            }

            return result;
        }

        /// <summary>
        /// True when percorso resolves to a location inside cartella. Both are made absolute with
        /// GetFullPath and compared without case. A separator is appended to the folder first, so
        /// with cartella "C:\F\12" a target "C:\F\12\a.jpg" passes while "C:\F\123\a.jpg" and
        /// "C:\F\13\a.jpg" fail.
        /// </summary>
        private static bool PercorsoInCartella(string cartella, string percorso)
        {
            string cartellaCompleta = Path.GetFullPath(cartella).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(percorso).StartsWith(cartellaCompleta, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Progress callback raised with a type label and a description; in this class it is raised
        /// only with "INFO" after an appointment from VCalendar is saved.
        /// </summary>
        public delegate void SyncProgressHandler(string tipo, string descrizione);
        public event SyncProgressHandler SyncProgress;

        /// <summary>
        /// Shows a popup for an appointment deleted through VCalendar, listing date, time, customer
        /// and treatments; the success parameter is not read.
        /// </summary>
        private void AvvisaAppuntamentoCancellato(bool success, Entity.Appuntamento appuntamento)
        {
            // Treatments are joined with ", " and keep a trailing separator, for example "Taglio,
            // Piega, ".
            string trattamenti = "";
            if (appuntamento.Dettagli != null)
            {
                foreach (var dett in appuntamento.Dettagli)
                {
                    trattamenti += dett.Trattamento + ", ";
                }
            }

            AvvisoPopUp popUp = new AvvisoPopUp();
            popUp.Titolo = "Cancellazione appuntamento";
            popUp.Descrizione = "E' stato cancellato un Appuntamento tramite VCalendar, Data: " + appuntamento.DataInizio.ToString("dd/MM/yyyy") + ", Ore: " + appuntamento.DataInizio.ToString("HH:mm") +
                (appuntamento.Cliente == null ? "" : " del cliente: " + appuntamento.Cliente) +
                Environment.NewLine + (string.IsNullOrWhiteSpace(trattamenti) ? "" : "Trattamenti: " + trattamenti);
            // The popup is flagged as an alert only when the appointment falls on today's date.
            popUp.IsAlert = appuntamento.DataInizio.Date == DateTime.Now.Date;
            popUp.AlertDescrizione = (appuntamento.DataInizio.Date == DateTime.Now.Date) ? "Appuntamento di oggi" : "";
            // Null-conditional access leaves the image path null when the appointment has no
            // customer.
            popUp.ImmaginePath = appuntamento?.Cliente?.FotoProfiloFBPath;

            PopUpGenerico.ShowPopUps(popUp);

           
        }

        /// <summary>
        /// Shows a generic message popup, with the given image when a path is supplied and the
        /// built-in message icon otherwise.
        /// </summary>
        private void AvvisaMessaggioRicevuto(bool success, string messaggio, string immaginePath)
        {
            AvvisoPopUp popUp = new AvvisoPopUp();
            popUp.Titolo = "Messaggio";
            popUp.Descrizione = messaggio;
            if (!string.IsNullOrWhiteSpace(immaginePath))
            {
                popUp.ImmaginePath = immaginePath;
            }
            else
            {
                popUp.Immagine = Resources.messaggio;
            }
            PopUpGenerico.ShowPopUps(popUp);
           
        }

        /// <summary>
        /// Runs one maintenance command chosen by exact string match; param is read only by the
        /// directory check. Only the inviaDb branch awaits, so the other branches run to completion
        /// on the calling thread before control returns. The outer catch logs any exception, which
        /// matters because an async void method has no task for a caller to observe.
        /// </summary>
        private async void EseguiCmd(string subCmd, string param = null)
        {
            try
            {
            if (subCmd == "inviaDb")
            {
                logger.Info("cmd inviaDb", "EseguiCmd");
                await Task.Run(() => {
                    // HelperDb is checked for null before its directory is used, and the backup is
                    // sent on a thread-pool thread.
                    if (Db.Instance.HelperDb() != null) BackupFile.InviaDbBackup(Db.Instance.HelperDb().PathDirDb);
                });
            }




            if (subCmd == "inviaLogSelrivik")
            {
                // The log is read from the folder that holds PathCompletoV6.
                string percorsoFileLog = Path.Combine(Path.GetDirectoryName(Cache.PathCompletoV6), "LogSelrivik.txt");
                if (System.IO.File.Exists(percorsoFileLog))
                {
                    ServiceGenClient serviceLogSelrivik = new ServiceGenClient();
                    serviceGen.RispostaMsg responseMsg;
                    byte[] logData = System.IO.File.ReadAllBytes(percorsoFileLog);
                    // The path is rebuilt only to derive an upload name carrying the PC name, such
                    // as "LogSelrivik_PC01.txt"; the local file is not renamed.
                    percorsoFileLog = Path.Combine(Path.GetDirectoryName(Cache.PathCompletoV6), "LogSelrivik_" + Cache.NomePc + ".txt");
                    // Files go under a per-company folder named with the company code on the
                    // destination path; a failed transfer is only logged as a warning.
                    serviceLogSelrivik.UploadFile(logData, Path.Combine(@"E:\DatiClienti\", "" + Cache.Azienda.Codice, Path.GetFileName(percorsoFileLog)), true, true, out responseMsg);
                    if (!responseMsg.Ok) logger.Warn("Trasferimento fallito " + responseMsg.ErrorMsg, "EseguiCmd");
                }
            }




            if (subCmd == "inviaLogSync")
            {
                string percorsoFileLog = Path.Combine(Path.GetDirectoryName(Cache.PathCompletoV6), "LogSync.txt");
                if (System.IO.File.Exists(percorsoFileLog))
                {
                    // The live log is copied to a backup in the startup folder and the copy is
                    // read, with overwrite on so a previous backup is replaced.
                    System.IO.File.Copy(percorsoFileLog, Path.Combine(System.Windows.Forms.Application.StartupPath, "LogSyncBck.txt"), true);
                    percorsoFileLog = Path.Combine(System.Windows.Forms.Application.StartupPath, "LogSyncBck.txt");
                    ServiceGenClient serviceLogSync = new ServiceGenClient();
                    serviceGen.RispostaMsg responseMsg;
                    byte[] logData = System.IO.File.ReadAllBytes(percorsoFileLog);
                    percorsoFileLog = Path.Combine(Path.GetDirectoryName(Cache.PathCompletoV6), "LogSync_" + Cache.NomePc + ".txt");
                    serviceLogSync.UploadFile(logData, Path.Combine(@"E:\DatiClienti\", "" + Cache.Azienda.Codice, Path.GetFileName(percorsoFileLog)), true, true, out responseMsg);
                    if (!responseMsg.Ok) logger.Warn("Trasferimento fallito " + responseMsg.ErrorMsg, "EseguiCmd");
                }
            }




            if (subCmd == "inviaLogSelrivikDot")
            {
                // Unlike the other two logs, this one is read from the application's startup
                // folder.
                string percorsoFileLog = Path.Combine(Application.StartupPath, "LogDot.txt");
                if (System.IO.File.Exists(percorsoFileLog))
                {
                    //backup file di log
                    System.IO.File.Copy(percorsoFileLog, Path.Combine(System.Windows.Forms.Application.StartupPath, "LogDotBck.txt"), true);
                    percorsoFileLog = Path.Combine(System.Windows.Forms.Application.StartupPath, "LogDotBck.txt");

                    ServiceGenClient serviceLogSelrivikDot = new ServiceGenClient();
                    serviceGen.RispostaMsg responseMsg;
                    byte[] logData = System.IO.File.ReadAllBytes(percorsoFileLog);

                    percorsoFileLog = Path.Combine(Application.StartupPath, "LogDot_" + Cache.NomePc + ".txt");
                    serviceLogSelrivikDot.UploadFile(logData, Path.Combine(@"E:\DatiClienti\", "" + Cache.Azienda.Codice, Path.GetFileName(percorsoFileLog)), true, true, out responseMsg);

                    if (!responseMsg.Ok) logger.Warn("Trasferimento fallito " + responseMsg.ErrorMsg, "EseguiCmd");
                }
            }




            //il subCmd è existDir il param è percorsoDirectory1 | percorsoDirectory2 | ...
            if ((subCmd == "existDir" || subCmd == "existDirectory") && param != null)
            {
                // Each entry in the pipe-separated list is checked as a directory first, then as a
                // file; for "C:\a|C:\b" with only C:\a existing as a folder the result is "C:\a
                // DIR_ESISTE " plus a newline, then "C:\b: NON_ESISTE ".
                string[] dirs = param.Split('|');
                string resMsg = "";

                foreach (var dir in dirs)
                {
                    if (System.IO.Directory.Exists(dir))
                    {
                        resMsg += dir + " DIR_ESISTE " + Environment.NewLine;
                    }
                    else if (System.IO.File.Exists(dir))
                    {
                        resMsg += dir + " FILE_ESISTE " + Environment.NewLine;
                    }
                    else
                    {
                        // Missing entries use a colon and no newline, so consecutive missing paths
                        // end up on the same line of the report.
                        resMsg += dir + ": NON_ESISTE ";
                    }
                }




                ServiceGenClient serviceGen = new ServiceGenClient();
                // The report is stored against the company code and the client is closed right
                // after.
                serviceGen.SetCmdResult(Cache.Azienda.Codice, resMsg);
                serviceGen.Close();
            }


            //invia dati statistici frequenza
            if (subCmd == "inviaStatFrequenza")
            {
                StatistichePdfCreator pdfCreator = new StatistichePdfCreator();
                // Builds the frequency statistics PDF without setting a recipient.
                pdfCreator.CreaPdf(false, false, true, false, false);
            }




            //invia per email dati statistici frequenza
            if (subCmd == "inviaEmailStatFrequenza")
            {
                StatistichePdfCreator pdfCreator = new StatistichePdfCreator();
                // The recipient is chosen in order: the daily report address, then the export
                // sender address, then the company's own email.
                if (!string.IsNullOrWhiteSpace(Cache.EmailReportGiornaliero))
                {
                    pdfCreator.EmailInvio = Cache.EmailReportGiornaliero;       //per reports puo' esserci attributo personalizzato di mittente
                }
                else
                {
                    string emailMittenteGenere = VarieCtrl.GetEmailMittente();
                    if(!string.IsNullOrWhiteSpace(emailMittenteGenere))
                    {
                        pdfCreator.EmailInvio = emailMittenteGenere;                //altrimenti usa quella del gen. esportazione
                    }
                    else
                    {
                        pdfCreator.EmailInvio = Cache.Azienda.Email;            //altrimenti ultima scelta e' quella di mandarla all'email dell'azienda configurata in gestione
                    }
                }
                // Same call as inviaStatFrequenza except that the last argument is true.
                pdfCreator.CreaPdf(false, false, true, false, true);
            }



            //reinizializza i dati del db
            if (subCmd == "resetCloud")
            {
                ResetAll();
            }



            //notifica invia inventario
            if(subCmd == "inviaInventario")
            {
                // The inventory is produced only when the backup database file dibiBkUp_2017.mdb
                // exists in the database folder; otherwise a warning is logged and nothing is
                // sent.
                string percorsoFileDb2017 = Path.Combine(Db.Instance.HelperDb().PathDirDb, "dibiBkUp_2017.mdb");
                if (System.IO.File.Exists(percorsoFileDb2017))
                {
                    InventarioPdfCreator pdfCreator = new InventarioPdfCreator();
                    // The recipient comes from AziendaCtrl's helper rather than the chain used for
                    // statistics.
                    pdfCreator.EmailInvio = AziendaCtrl.GetEmailRepOrMittOrAzienda();

                    pdfCreator.CreaPdf(true, false, true, false, false, false);
                }
                else
                {
                    logger.Warn("percorsoFileDb2017 non trovato: " + percorsoFileDb2017, false, true, "EseguiCmd");
                }
            }
            }
            catch (Exception ex) { logger.Error(ex, "EseguiCmd"); }
        }

        /// <summary>
        /// Reinitialises the local data through the shared SyncDati instance with true as its
        /// argument; errors are logged and not passed on to EseguiCmd.
        /// </summary>
        private void ResetAll()
        {
            try
            {
                SyncDati.Istance.InizializzaDatiDb(true);
            }
            catch (Exception ex) { logger.Error(ex, "ResetAll"); }
        }
    }
}
