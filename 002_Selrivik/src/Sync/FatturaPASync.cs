/*
 * Sends queued electronic invoices and shows desktop pop-ups about their outcome. CodaTabSyncStart
 * reads the TabSync entries of type "Fatture" and handles each "INVIO" entry. For each one,
 * InviaFatturaElettronicaPA builds the XML model from the stored invoice. The model is written to
 * a per-customer folder, sent through FatturaPACtrl.InvioFatturaPAMySond, and the returned code
 * decides the follow-up and whether the entry leaves the queue. NotificaCambi turns an action name
 * into a pop-up, reading invoice details from Cache.cacheFattureElettroniche, so that cache must
 * hold the invoice for the "CANC" action.
 */
using System;
using System.Collections.Generic;
using Selrivik.Utility;
using Selrivik.vcalendarService;
using System.IO;
using System.Xml.XPath;
using Selrivik.Entity;
using Selrivik.DataAccess;
using Selrivik.Logica;
using System.Windows.Forms;
using Selrivik.UI;
using Selrivik.FatturazioneElettronica;
using System.Xml.Serialization;
using System.ServiceModel;

namespace Selrivik.Sync
{
    class FatturaPASync
    {
        /// <summary>
        /// The logger is named after the declaring type, found through reflection on the
        /// constructor that runs this initializer.
        /// </summary>
        Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);


		#region Eventi SyncCompletato
		/// <summary>
		/// Signature for completion listeners: a success flag, a description, a total count, a
		/// second count and the source name.
		/// </summary>
		public delegate void SyncCompletatoHandler(bool success, string descrizione, int countTot, int countServ, string source);
        public event SyncCompletatoHandler SyncCompletato;

        #endregion Eventi SyncCompletato

        #region Eventi SyncError

        /// <summary>
        /// Signature for error listeners, receiving the exception and the name of its source.
        /// </summary>
        public delegate void FatturaPASyncErrorHandler(Exception ex, string source);
        public event FatturaPASyncErrorHandler SyncProdError;

        #endregion Eventi SyncError

        #region Nomi per sync tabSync

        /// <summary>
        /// These three values fill the TabSync entries built by AggiuntiTrattamentoinTSync;
        /// tipoTsync also selects which queue entries CodaTabSyncStart reads.
        /// </summary>
        string tipoTsync = "Fatture";
        string tipoAzione = "ADD_MOD";
        string nomeOggetto = "IdRicevuta";

        #endregion Nomi per sync tabSync

        Selrivik.vcalendarService.VcalendarServiceClient objServiceVcalendar;
        internal void CodaTabSyncStart()
        {
            
            // With the flag off, nothing is read or sent, the outcome check at the end is skipped
            // too, and only a warning is logged.
            if (SyncDati.Istance.IsAbilitaSyncDaTab)
            {
                DateTime dtstart = DateTime.Now;
                List<TabSync> lstSync = Logica.TabSyncCtrl.GetByTipo(tipoTsync, false);
                logger.Debug("aa da tabSync per " + tipoTsync + ", num:" + (lstSync != null ? lstSync.Count + "" : "NULL"), "CodaTabSyncStart");

                if (lstSync.Count > 0)
                {
                    // Only entries whose Azione is "INVIO" are acted on; entries with any other
                    // action are passed over and left in the queue.
                    foreach (TabSync t in lstSync)
                    {
                        FatturaElettronicaType fatturaInviare = new FatturaElettronicaType();
                        //INVIO
                        if (t.Azione == "INVIO")
                        {
                            // Returns null when the invoice id is not found, after the user and
                            // log have been notified inside the call.
                            fatturaInviare = InviaFatturaElettronicaPA(t.idOggetto);
                            // A null result or the vendor's placeholder e-mail or VAT code skips
                            // this entry with continue: later queue entries are still processed
                            // and this entry is not deleted from TabSync, so it is picked up
                            // again next time.
                            if (fatturaInviare == null || fatturaInviare.FatturaElettronicaHeader.CedentePrestatore.Contatti.Email == "info@vendor.example" || fatturaInviare.FatturaElettronicaHeader.CedentePrestatore.DatiAnagrafici.IdFiscaleIVA.IdCodice == "00000000001")
                            {
                                continue;
                            }

                            else
                            {
                                FatturaPA fatturaDaScaricare = new Selrivik.Entity.FatturaPA();
                                // This outer try keeps going on failure: if the file cannot be
                                // written, the send below is still attempted with whatever
                                // fatturaDaScaricare holds.
                                try
                                {
                                    //recupero fattura da cache e la serializzo
                                    if (Selrivik.DataAccess.Cache.cacheFattureElettroniche.ContainsKey(t.idOggetto))
                                    {
                                        // Without a cache entry, fatturaDaScaricare stays a newly
                                        // constructed FatturaPA, and the path and file name below
                                        // are built from its unset fields.
                                        fatturaDaScaricare = Selrivik.DataAccess.Cache.cacheFattureElettroniche[t.idOggetto];
                                    }

                                    string nomefileinviato = "";
                                    XmlSerializer s = new XmlSerializer(typeof(Selrivik.Entity.FatturaElettronicaType));
                                    string npath = Path.GetDirectoryName(Selrivik.DataAccess.Cache.PathV6);
                                    // Each customer gets its own subfolder under
                                    // FatturazioneAttiva, named by IdCliente, below Cache.PathV6.
                                    string nomecartella = @"FatturazioneAttiva\" + fatturaDaScaricare.IdCliente;

                                    //creo la cartella se non esiste
                                    if (!Directory.Exists(Selrivik.DataAccess.Cache.PathV6 + "\\" + nomecartella))
                                    {
                                        Directory.CreateDirectory(Selrivik.DataAccess.Cache.PathV6 + "\\" + nomecartella);
                                    }

                                    try
                                    {
                                        // The file name is country code, then the company VAT
                                        // number, "_", then the invoice number padded to five
                                        // digits; for numFatturaPA 42 it ends in "_00042.xml".
                                        // Values with more than five digits are not cut.
                                        nomefileinviato = Selrivik.DataAccess.Cache.PathV6 + "\\" + nomecartella + "\\" + Selrivik.DataAccess.Cache.Azienda.Nazione + fatturaDaScaricare.dettaglioazienda.PartitaIva + "_" + fatturaDaScaricare.numFatturaPA.ToString().PadLeft(5, '0') + ".xml";
                                        // path and nomefile are stored on the cached entity before
                                        // the send, so InvioFatturaPAMySond receives them with the
                                        // invoice.
                                        fatturaDaScaricare.path = nomefileinviato;
                                        fatturaDaScaricare.nomefile = Selrivik.DataAccess.Cache.Azienda.Nazione + fatturaDaScaricare.dettaglioazienda.PartitaIva + "_" + fatturaDaScaricare.numFatturaPA.ToString().PadLeft(5, '0') + ".xml";
                                        using (StreamWriter writer = new StreamWriter(nomefileinviato))
                                        {
                                            // The serialized object is the XML model from
                                            // InviaFatturaElettronicaPA, not the cached entity; an
                                            // existing file with the same name is overwritten.
                                            s.Serialize(writer, fatturaInviare);
                                        }
                                        logger.Debug("FatturaPASync.CodaTabSyncStart", "creazione del file xml " + nomefileinviato);

                                    }
                                    catch (Exception ex)
                                    {
                                        logger.Error("Generazione percorso fattura/Serializzazione errata " + fatturaInviare.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio, ex, true);
                                    }

                                }
                                catch (Exception ex)
                                {
                                    logger.Error("Errore nella gestione stream della fattura elettronica " + fatturaInviare.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio, ex, true);
                                }

                                // Starts false so that an exception thrown by the send leaves the
                                // entry in the queue.
                                bool eliminaDaTSync = false;
                                try
                                {
                                    FatturaPACtrl fatturaPACtrl = new Selrivik.Logica.FatturaPACtrl();
                                    mysondInfo esitoInvio = new Selrivik.FatturazioneElettronica.mysondInfo();
                                    // Both the XML model and the cached entity are passed, and the
                                    // call returns a result whose esito code drives the branches
                                    // below.
                                    esitoInvio = FatturaPACtrl.InvioFatturaPAMySond(fatturaInviare, fatturaDaScaricare);
                                    // Codes 0 and 99 mean accepted and 1 and 111 mean rejected.
                                    // For example, esito 111 sets the flag to true, shows the
                                    // error pop-up and removes the entry, while esito 6 leaves it
                                    // false.
                                    eliminaDaTSync = esitoInvio.esito == 0 || esitoInvio.esito == 99 || esitoInvio.esito == 1 || esitoInvio.esito == 111;
                                    // esiti is replaced with a new object holding only the latest
                                    // send code.
                                    fatturaDaScaricare.esiti = new EsitoInvioMySondPA();
                                    fatturaDaScaricare.esiti.esitoInvioMySond = esitoInvio.esito;
                                    if (esitoInvio.esito == 1 || esitoInvio.esito == 111)//errore sulla fattura
                                    {
                                        if (String.IsNullOrEmpty(esitoInvio.descrizione))
                                        {
                                            // A default text is used when the rejection has no
                                            // reason, so the e-mail and the pop-up always show
                                            // something.
                                            esitoInvio.descrizione = "Descrizione rifiuto assente";
                                        }
                                        logger.Debug("FatturaPASync.CodaTabSyncStart", "C'è stato un problema con l'invio della fattura: (" + fatturaDaScaricare.IdRicevuta + ")|" + esitoInvio.descrizione);

                                        Selrivik.Utility.EmailCtrl.invioEmailAnomaliaDot("FatturaPASybc.CodaTabSyncStart", esitoInvio.descrizione, "ERROR", -1);
                                        // The "CANC" pop-up looks the invoice up in the cache by
                                        // IdRicevuta to show its numbers, the customer name and
                                        // the rejection reason.
                                        NotificaCambi(fatturaDaScaricare.IdRicevuta, "CANC", esitoInvio.descrizione);
                                    }
                                    else if (esitoInvio.esito == 0 || esitoInvio.esito == 99) //tutto ok
                                    {
                                        FatturaPAAccess facc = new FatturaPAAccess();
                                        // A fresh entity carrying only the id and the new state is
                                        // enough for AggiornaEsitoFattura to record the update.
                                        Selrivik.Entity.FatturaPA fp1 = new Selrivik.Entity.FatturaPA();
                                        fp1.IdRicevuta = fatturaDaScaricare.IdRicevuta;
                                        // State 0 records the invoice as sent and waiting for its
                                        // outcome.
                                        fp1.statoInvioPA = 0;
                                        facc.AggiornaEsitoFattura(fp1);
                                        logger.Debug("FatturaPACtrl.CodaTabSyncStart", "Fattura (" + fatturaDaScaricare.IdRicevuta + ") in attesa DB Accesss");


                                        // t.Azione is always "INVIO" here, so this shows the
                                        // "sent, outcome to follow" pop-up.
                                        NotificaCambi(fatturaDaScaricare.IdRicevuta, t.Azione);
                                        logger.Debug("FatturaPACtrl.CodaTabSyncStart", "Fattura (" + fatturaDaScaricare.IdRicevuta + ") con esito positivo di invio MySond");
                                    }
                                    else if (esitoInvio.esito == 6)//online bloccato
                                    {
                                        // When the platform is blocked, the user gets a
                                        // service-error notice and an anomaly e-mail is sent; the
                                        // entry stays queued and is retried on the next run.
                                        Selrivik.Utility.NotifyCtrl.NotificaCambi(0, "ERRORESTARTSERVIZIO", "Fatturazione Elettronica");
                                        logger.Debug("FatturaPACtrl.CodaTabSyncStart", "Fattura (" + fatturaDaScaricare.IdRicevuta + ") non inviata, la piattaforma online è bloccata");
                                        Selrivik.Utility.EmailCtrl.invioEmailAnomaliaDot("FatturaPACtrl.invioFatturaPAMySond", "MySond, piattaforma bloccata", "ERROR", 0);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    logger.Error("Errore nell'invio MySond della fattura elettronica " + fatturaInviare.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio, ex, false);
                                }
                                
                                
                                // The entry is deleted once the send is accepted or rejected,
                                // including after failed serialization; a blocked platform (6),
                                // unknown codes, an exception during the send and the check above
                                // keep it in the queue.
                                if (eliminaDaTSync)
                                {
                                    logger.Debug("FatturaPASync.CodaTabSyncStart", "Fattura (" + t.id + ") provvedo ad eliminarla da TSync");
                                    TabSyncCtrl.Delete(t.id);
                                }
                                
                            }
                        }
                    }
                }
                // The outcomes of the invoices already sent.
                FatturaPACtrl.NotificheStoricoFattura();
            }
            else
            {
                logger.Warn("Sync Fatture da tab disabilitato", "CodaTabSyncStart");
            }
        }


        internal void EsportaTutti()
        {
        }
        /// <summary>
        /// Loads the stored invoice by id and converts it to the XML model through
        /// FatturaPACtrl.FatturaInvio; returns null when the id is not found.
        /// </summary>
        private FatturaElettronicaType InviaFatturaElettronicaPA(int IdRicevuta)
        {
            Selrivik.Entity.FatturaPA fattura = Selrivik.Logica.FatturaPACtrl.GetById(IdRicevuta);
            if (fattura != null)
            {
                return Selrivik.Logica.FatturaPACtrl.FatturaInvio(fattura);
            }

            else
            {
                logger.Debug("FatturaPASync.InviaFatturaElettronicaPA", "Errore nella query accessGetById" + IdRicevuta);
                // The missing id is reported by anomaly e-mail at INFO level, and NotificaCambi is
                // called before null is returned.
                Selrivik.Utility.EmailCtrl.invioEmailAnomaliaDot("FatturaPASync.InviaFatturaElettronicaPA", "idRicevuta : " + IdRicevuta, "INFO", 0);
                NotificaCambi(IdRicevuta, "cancellato");
                return null;
            }
        }

        /// <summary>
        /// Chooses the pop-up from tipoAzione. "ADD_MOD" and any action not listed show nothing.
        /// idCambio is an invoice id for "CANC" and "INVIO" and a count for "RICEVUTA", and
        /// descrizioneAlt adds text for "NOTIFICAFATTURA", "CANC" and "INVIO".
        /// </summary>
        public void NotificaCambi(int idCambio, string tipoAzione, string descrizioneAlt = "")//controlli prima di fare la notifica
        {
            string nomepagina = "";
            PopUpGenerico.AvvisoPopUp obj_popUp_gen = new PopUpGenerico.AvvisoPopUp();
            switch (tipoAzione)
            {
                case "ADD_MOD":
                    nomepagina = "";
                    break;
                case "RICEVUTA":
                    nomepagina = "";
                    // Here idCambio is shown as the number of invoices received, not as an id.
                    obj_popUp_gen.Descrizione = "Hai ricevuto " + idCambio + " fattura/e da parte di un fornitore, collegati al portale per visualizzarla";
                    obj_popUp_gen.Titolo = "Fatturazione Elettronica  - RICEZIONE";
                    obj_popUp_gen.Immagine = Selrivik.Properties.Resources.V;
                    // Every pop-up that is shown has AutoClose set to false, so the user has to
                    // dismiss it.
                    obj_popUp_gen.AutoClose = false;
                    PopUpGenerico.ShowPopUps(obj_popUp_gen);
                    break;
                case "NOTIFICAFATTURA":
                    nomepagina = "";
                    // For this action the invoice number comes from descrizioneAlt, and idCambio
                    // is not used.
                    obj_popUp_gen.Descrizione = "La fattura con numero " + descrizioneAlt + " ha un esito ora aggiornato, consulta la lista delle fatture";
                    obj_popUp_gen.Descrizione += nomepagina;
                    obj_popUp_gen.Titolo = "Fatturazione Elettronica - ESITO";
                    obj_popUp_gen.Immagine = Selrivik.Properties.Resources.V;
                    obj_popUp_gen.AutoClose = false;
                    PopUpGenerico.ShowPopUps(obj_popUp_gen);
                    break;
                case "CANC":
                    //notifica obligatoria fattura non inviata
                    obj_popUp_gen.Immagine = Selrivik.Properties.Resources.V;
                    obj_popUp_gen.AutoClose = false;
                    Entity.FatturaPA fp = new Entity.FatturaPA();
                    // The cache is read by id without first checking that the key exists.
                    fp = Selrivik.DataAccess.Cache.cacheFattureElettroniche[idCambio];
                    obj_popUp_gen.Titolo = "Fatturazione Elettronica - ERRORE";
                    obj_popUp_gen.Descrizione = "La fattura n° " + fp.numFatturaPA + "(" + fp.NumFattura + ") del cliente: " + fp.dettagliocliente.Nome + " " + fp.dettagliocliente.Cognome + " non è stata inviata a causa dei dati non corretti (" + descrizioneAlt + ")";
                    obj_popUp_gen.AutoClose = false;
                    PopUpGenerico.ShowPopUps(obj_popUp_gen);
                    break;
                case "INVIO":
                    //notifica obligatoria fattura inviata
                    obj_popUp_gen.Immagine = Selrivik.Properties.Resources.V;
                    obj_popUp_gen.AutoClose = false;
                    Entity.FatturaPA fp2 = new Entity.FatturaPA();
                    // If the invoice is not cached, the description is left unset and only
                    // descrizioneAlt, when given, is added to it.
                    if (Selrivik.DataAccess.Cache.cacheFattureElettroniche.ContainsKey(idCambio))
                    {
                        fp2 = Selrivik.DataAccess.Cache.cacheFattureElettroniche[idCambio];
                        if (Selrivik.DataAccess.Cache.cacheFattureElettroniche[idCambio] != null)
                        {
                            obj_popUp_gen.Descrizione = "La fattura con n° " + fp2.numFatturaPA + "(" + fp2.NumFattura + ") del cliente: " + fp2.dettagliocliente.Nome + " " + fp2.dettagliocliente.Cognome + " con data " + fp2.DataRicevuta.ToShortDateString() + " è stata inviata, riceverai una notifica quando sarà noto l'esito";
                        }
                    }
                    // Extra text such as an outcome note goes on its own line after the standard
                    // message.
                    if (String.IsNullOrWhiteSpace(descrizioneAlt) == false)
                    {
                        obj_popUp_gen.Descrizione = obj_popUp_gen.Descrizione + System.Environment.NewLine + descrizioneAlt;
                    }
                    obj_popUp_gen.Descrizione += nomepagina;
                    obj_popUp_gen.Titolo = "Fatturazione Elettronica - INVIO";
                    PopUpGenerico.ShowPopUps(obj_popUp_gen);
                    break;
            }
            return;
        }
        //tabsync
        private void AggiuntiTrattamentoinTSync(int id)
        {
            logger.Debug("Aggiungi fattura in tSync IdRicevuta:" + id, "AggiuntiTrattamentoinTSync");
            // Builds an "ADD_MOD" entry of type "Fatture" for the invoice id, stamped with the
            // current time; CodaTabSyncStart handles only "INVIO" entries, so its loop does not
            // send entries made here.
            TabSyncCtrl.SetOrModUniqueSync(new TabSync { Tipo = tipoTsync, Azione = tipoAzione, idOggetto = id, NomeOggetto = nomeOggetto, DataModifica = DateTime.Now });
        }
    }
}
