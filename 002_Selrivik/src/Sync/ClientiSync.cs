/*
 * Client data is kept in step with the server in two ways. Start walks the clients changed since a
 * given date, downloads each one's profile photo and raises NuovoCliente for clients that are new
 * or newly linked to Facebook, then advances the global last-sync date. CodaTabSyncStart, when
 * enabled, reads the unique TabSync row of type "Clienti" and uses its DataModifica as a
 * watermark. ImportaClientePrivacy then pulls GDPR consent choices from the vcalendar web service
 * and merges them into local clients, and the watermark is saved only if that import succeeded.
 * PrelevaFoto and DownloadRemoteImageFile save a remote image under the database folder's FotoCli
 * directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using static Selrivik.DataAccess.Cache;
using Selrivik.Entity;
using Selrivik.UI;
using Selrivik.Utility;
using Selrivik.vcalendarService;
using Selrivik.Logica;
using Selrivik.DataAccess;
using Cliente = Selrivik.Entity.Cliente;

namespace Selrivik.Sync
{
    class ClientiSync
    {

        #region componenti

        /// <summary>
        /// The logger is named after the declaring type, so its entries are tagged "ClientiSync".
        /// </summary>
        Selrivik.Utility.Logger logger = Selrivik.Utility.Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
        ClienteCtrl clientiCtrl = null;

        /// <summary>
        /// Built in the constructor with only Azione and Tipo set; CodaTabSyncStart replaces it
        /// with the stored row, so from then on it carries the persisted DataModifica.
        /// </summary>
        TabSync tabSyncCliente = null;
        private string tipoTsync = "Clienti";
        private string tipoAzione = "ADD_MOD";
        private string nomeOggetto = "idScheda";

        #endregion

        public delegate void NuovoClienteHandler(Cliente cliente);

        /// <summary>
        /// Raised synchronously inside Start's loop; an exception thrown by a subscriber lands in
        /// Start's catch and stops the remaining clients.
        /// </summary>
        public event NuovoClienteHandler NuovoCliente;

        #region costruttori


        internal ClientiSync()
        {

            clientiCtrl = new Selrivik.Logica.ClienteCtrl();
            tabSyncCliente = new TabSync();
            tabSyncCliente.Azione = "Aggiornamento";
            tabSyncCliente.Tipo = tipoTsync;


        }

        #endregion

        #region metodi

        /// <summary>
        /// dataUltimoSync is the lower bound passed to GetByDataModifica; clients modified after it
        /// are processed in the order the query returns them.
        /// </summary>
        internal void Start(DateTime dataUltimoSync)
        {
            try
            {
                //data prima di far partire diff
                DateTime dataPreDiff = DateTime.Now;
                List<Cliente> clienti = clientiCtrl.GetByDataModifica(dataUltimoSync);
                logger.Debug("Numero clienti trovati " + clienti.Count);
                // The sync date is written after each client, so if the loop is cut short by an
                // exception the stored date stays at the last processed client's modification date
                // instead of jumping forward.
                foreach (Cliente c in clienti)
                {
                    #region prelevo la foto da facebook
                    // sync ad ogni data modifica
                    //se esiste url foto, faccio prelevo la foto, la salvo e ci metto il percors v.fb
                    PrelevaFoto(c);

                    #endregion

                    // Equal insertion and modification dates mean the record was never edited
                    // after creation, so it counts as a new client.
                    if (c.DataUltimaModifica == c.DataInserimento)
                    {
                        logger.Debug("Trovato nuovo cliente " + c.ToString());
                        // The null check skips the call when nobody has subscribed, avoiding a
                        // NullReferenceException.
                        if (NuovoCliente != null)
                        {
                            NuovoCliente(c);
                        }
                    }
                    else if (c.IsNewFb)
                    {
                        // An older client flagged IsNewFb is reported through the same event as a
                        // new one.
                        logger.Debug("Trovato vecchio cliente connesso a fb " + c.ToString());
                        if (NuovoCliente != null)
                        {
                            NuovoCliente(c);
                        }
                    }
                    else
                    {
                        logger.Debug("Cliente modificato in data: " + c.DataUltimaModifica + " - " + c.ToString());
                    }
                    //attenzione su termine while prenderà un alro cliente
                    Selrivik.Logica.TabSyncCtrl.SetDataUltimoSync(c.DataUltimaModifica);
                }



                // The time taken before the query becomes the final watermark, so anything
                // modified while the loop ran has a later date and is fetched again next run.
                Selrivik.Logica.TabSyncCtrl.SetDataUltimoSync(dataPreDiff);

            }
            catch (Exception ex)
            {

                // Errors are logged and swallowed; in that case the watermark is not moved to
                // dataPreDiff.
                logger.Error(ex);
            }

        }


        public void CodaTabSyncStart()
        {
            // When the flag is off, nothing is read or written and only a warning is logged.
            if (SyncDati.Istance.IsAbilitaSyncDaTab)
            {
                //prelevo la tab sync con lo stesso tipo perchè potrebbera esserci doppioni
                tabSyncCliente = TabSyncCtrl.GetOrSetUniqueSync(tabSyncCliente);

                // The initial value is always overwritten by one of the two branches below.
                DateTime? dataUltimoModifica = DateTime.Now;
                //mi assicuro che la data sia maturata
                if (tabSyncCliente.DataModifica == Db.ACCESS_MIN_DATE)
                {
                    // The minimum date marks a row that has never completed a sync, so null is
                    // sent to the service as the starting date instead.
                    dataUltimoModifica = null;
                }
                else
                {
                    dataUltimoModifica = tabSyncCliente.DataModifica;
                }

                // Returns the time captured before the web call on success, or null when the
                // service reports a failure.
                dataUltimoModifica = ImportaClientePrivacy(dataUltimoModifica);


                //Nuove scelte fatte dai clienti sulla nuova privacy 
                if (dataUltimoModifica != null)
                {
                    //se tab sync ok aggiorno la data sync
                    tabSyncCliente.DataModifica = dataUltimoModifica.Value;
                    // Saved only on success, so a failed import is retried from the same date on
                    // the next call.
                    Selrivik.Logica.TabSyncCtrl.SetOrModUniqueSync(tabSyncCliente);
                    this.logger.Debug("data ultima Modifica per tab sync " + tabSyncCliente.DataModifica,"CodaTabSyncStart");
                }
                else
                {
                    this.logger.Warn("Problema su importazione ImportaClientePrivacy ", false, true, "CodaTabSyncStart");

                }

            }
            else
            {
                this.logger.Warn("Sync Cliente da tab disabilitato","CodaTabSyncStart");
            }

        }

        /// <summary>
        /// Fetches clients whose GDPR choices changed since dataModifica, matches them to local
        /// clients by idSelrivik and fills in missing consents. Returns the start time or null.
        /// </summary>
        private DateTime? ImportaClientePrivacy(DateTime? dataModifica)
        {
            VcalendarServiceClient client = new VcalendarServiceClient();
            // Captured before the web call, so changes the server records while the call runs fall
            // inside the next window.
            DateTime start = DateTime.Now;
            RispostaMsg rispostaMsg;
            List<vcalendarService.Cliente> clienti = client.GetClientiByGdpr(vCalendarCtrl.NomeDirectory, dataModifica, null, out rispostaMsg);

            client.Close();
            // A service failure returns null, which keeps the caller from advancing its watermark.
            if (rispostaMsg.Ok == false)
            {
                //probblema con web service o non ci sono clienti
                return null;
            }
            // A null or empty list is not an error; the method still returns start and the
            // watermark moves forward.
            if (clienti != null && clienti.Count > 0)
            {
                // All local clients are loaded once into a dictionary keyed by id, so each server
                // record costs one lookup.
                Dictionary<int, Cliente> tuttiClientiSelrivik = clientiCtrl.GetClientiDictAll();
              
                int clientiAggiornati = 0;
                foreach (vcalendarService.Cliente clienteGdpr in clienti)
                {
                    Cliente clienteSelrivik = null;
                    // Ids not present locally leave clienteSelrivik null and are skipped.
                    tuttiClientiSelrivik.TryGetValue(clienteGdpr.idSelrivik, out clienteSelrivik);
                    //se il cliente esiste ed ha modificati i consensi privacy in selrivikWeb deve essere più recente rispetto all'ultima modifica in Selrivik

                    if (clienteSelrivik != null && clienteGdpr.DataInserimentoGdpr > clienteSelrivik.DataUltimaModifica)
                    {
                        // Server choices apply only when DataInserimentoGdpr is later than the
                        // local DataUltimaModifica, e.g. a choice dated 10:05 against a local edit
                        // at 10:00 is applied, while one dated 09:55 is ignored.
                        bool modificatoPrivacy = false;
                        //PUò solo AGGIUNGERE LE SCELTE FATTE (ES : SE 3 SCELTE IN PIU SU 4 NON VIENE FATTO L'UPDATE DEL CAMPO)
                        if (clienteSelrivik.ConsensoPrivacy == false)
                        {
                            // Consents can only be added. A local true is never replaced, and each
                            // local false takes the server value. Example: local
                            // true,false,false,true and server false,true,false,true give
                            // true,true,false,true. The flag is set whenever any local consent is
                            // false, even if the server value is also false, so an update is
                            // issued.
                            modificatoPrivacy = true;
                            clienteSelrivik.ConsensoPrivacy = clienteGdpr.ConsensoPrivacy;
                        }
                        if (clienteSelrivik.ConsensoPromozioni == false)
                        {
                            modificatoPrivacy = true;
                            clienteSelrivik.ConsensoPromozioni = clienteGdpr.ConsensoPromozioni;
                        }
                        if (clienteSelrivik.ConsensoPromozioniTerzi == false)
                        {
                            modificatoPrivacy = true;
                            clienteSelrivik.ConsensoPromozioniTerzi = clienteGdpr.ConsensoPromozioniTerzi;
                        }
                        if (clienteSelrivik.ConsensoFotoTrattamento == false)
                        {
                            modificatoPrivacy = true;
                            clienteSelrivik.ConsensoFotoTrattamento = clienteGdpr.ConsensoFotoTrattamento;
                        }

                        if (modificatoPrivacy)
                        {
                            // A fresh ClienteCtrl performs the save; a failed save is logged with
                            // both ids and not counted.
                            if (new ClienteCtrl().AggiornaPrivacy(clienteSelrivik))
                            {
                                clientiAggiornati++;
                            }
                            else
                            {
                                this.logger.Warn("IdClienteSelrivik non aggiornato privacy: " + clienteSelrivik.id + ", id su server :" + clienteGdpr.id,"ImportaClientePrivacy");
                            }
                        }
                    }
                }
                if (clientiAggiornati > 0)
                {

                    // One popup reports how many clients were saved successfully.
                    PopUpGenerico.ShowPopUps(clientiAggiornati+" clienti/e hanno/ha aggiornato la privacy autonomamente"+Environment.NewLine+" selrivik è stata aggiornata con le nuove scelte di privacy",true);

                }

            }


            return start;
        }


        private void EsportaClienti()
        {

        }

        private void CancellaClienti()
        {

        }
        #endregion

        #region metodi servizio immagini profilo facebook
        /// <summary>
        /// Returns true only when a link and a Facebook value both exist and the image was
        /// downloaded and saved; every other case, including exceptions, returns false.
        /// </summary>
        public bool PrelevaFoto(Cliente cliente)
        {
            try
            {
                //cerco la connessione
                logger.Debug("VCLinkWebParam: " + vCalendarCtrl.LinkWeb + ", Facebook: " + cliente.Facebook);
                if (!string.IsNullOrEmpty(vCalendarCtrl.LinkWeb) && !string.IsNullOrWhiteSpace(cliente.Facebook))
                {
                    // The remote and local file names are both built from the client's Facebook
                    // value plus ".jpg".
                    string uri = Path.Combine(vCalendarCtrl.LinkWeb, "imagesFB/" + cliente.Facebook + ".jpg");
                    logger.Debug("Link prelievo foto profilo " + uri);
                    //genero il path dove cercare la foto
                    string nuovopath = Path.Combine(Db.Instance.HelperDb().PathDirDb, "FotoCli");
                    logger.Debug("Dir scarica foto in : " + nuovopath);
                    if (!Directory.Exists(nuovopath))
                    {
                        logger.Debug("Dir non esiste creazione in corso... : " + nuovopath);
                        // The folder is created on first use so File.Create in the download does
                        // not fail on a missing directory.
                        Directory.CreateDirectory(nuovopath);
                        logger.Debug("Dir creata");
                    }
                    // File.Create overwrites any earlier photo of the same client, so each sync
                    // refreshes it.
                    return DownloadRemoteImageFile(uri, Path.Combine(nuovopath, cliente.Facebook + ".jpg"));
                }
                return false;

            }
            catch (Exception ex)
            {
                // ErrorNoWeb is used here, unlike the Error call in DownloadRemoteImageFile.
                this.logger.ErrorNoWeb(ex);
                return false;
            }
        }



        private bool DownloadRemoteImageFile(string uri, string fileName)
        {
            HttpWebResponse response = null;
            try
            {
                // GetResponse throws for failing statuses such as 404, so those cases end in the
                // catch and return false.
                response = (HttpWebResponse)((HttpWebRequest)HttpWebRequest.Create(uri)).GetResponse();
            }
            catch (Exception ex)
            {
                this.logger.Error("Url foto FB:" + uri, ex);
                return false;
            }

            // Check that the remote file was found. The ContentType
            // check is performed since a request for a non-existent
            // image file might be redirected to a 404-page, which would
            // yield the StatusCode "OK", even though the image was not
            // found.
            if ((response.StatusCode == HttpStatusCode.OK ||
                response.StatusCode == HttpStatusCode.Moved ||
                response.StatusCode == HttpStatusCode.Redirect) &&
                response.ContentType.StartsWith("image", StringComparison.OrdinalIgnoreCase))
            {
                // if the remote file was found, download it
                using (Stream inputStream = response.GetResponseStream())
                using (Stream outputStream = File.Create(fileName))
                {
                    // Copies in 4096-byte chunks until Read returns 0; the last pass writes zero
                    // bytes, which has no effect.
                    byte[] buffer = new byte[4096];
                    int bytesRead;
                    do
                    {
                        bytesRead = inputStream.Read(buffer, 0, buffer.Length);
                        outputStream.Write(buffer, 0, bytesRead);
                    } while (bytesRead != 0);
                }

                return true;
            }
            else
            {
                // A response that is not an image is closed without creating the file.
                response.Close();
                return false;
            }
        }


        #endregion


    }
}
