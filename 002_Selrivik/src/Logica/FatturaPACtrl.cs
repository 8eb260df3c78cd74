/*
 * Turns receipt data into FatturaPA electronic invoice objects and exchanges them with a remote
 * e-invoicing web service. Invoices are loaded through a lazily created static FatturaPAAccess,
 * and GetById keeps them in the shared Cache.cacheFattureElettroniche keyed by receipt id.
 * FatturaInvio maps one FatturaPA into the FatturaElettronicaType tree: transmission data, seller,
 * buyer, lines, VAT summaries, payment and stamp duty. InvioFatturaPAMySond uploads an XML file
 * already on disk at the invoice's path. NotificheStoricoFattura later polls notifications for the
 * pending invoices from GetAll, maps each state with MapEsitoSdiSelrivik and stores it, while
 * isAbilitatoFE checks the Cache.Azienda credentials and the remaining credits used by every web
 * call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.FatturazioneElettronica;
using Selrivik.Sync;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    /// <summary>
    /// Classe main Fattura Elettronica
    /// </summary>
    public class FatturaPACtrl
    {

        /// <summary>
        /// Classe di invio fatture elettroniche al SdI
        /// </summary>
        private FatturaPASync fattureSync;

        /// <summary>
        /// oggetto DB fatturePA
        /// </summary>
        private static FatturaPAAccess fatturaAccess = null;
        /// <summary>
        /// Created on first read and then shared by every caller of the class.
        /// NotificheStoricoFattura uses the field fatturaAccess directly and relies on GetAll
        /// having gone through this property before it.
        /// </summary>
        protected static FatturaPAAccess AdapterFattura
        {
            get
            {
                if (fatturaAccess == null)
                {
                    fatturaAccess = new FatturaPAAccess();
                }
                return fatturaAccess;
            }
        }

        /// <summary>
        /// logger di sistema
        /// </summary>
        static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);



        /// <summary>
        /// Metodo per inizializzazione del processo di invio fatture verso MySond
        /// </summary>
        public static bool StartFattureSync()
        {
            // Starts the sync queue of a new FatturaPASync and returns true once that call
            // returns. An exception from the start is not caught here and reaches the caller.
            new FatturaPASync().CodaTabSyncStart();
            return true;
        }

        /// <summary>
        /// Builds one FatturaPA per receipt id from all rows of GetFattureAll, keeping the first
        /// row seen for each id. For example, rows for receipts 5, 5 and 7 give two invoices,
        /// filled from the first row of 5 and from the row of 7. The result is a list, empty when
        /// the table has no rows.
        /// </summary>
        public static List<FatturaPA> GetAll()
        {
            DataTable dt = AdapterFattura.GetFattureAll();
            List<FatturaPA> listaFatture = new List<FatturaPA>();
            if(dt.Rows.Count >= 0)
            {
                // i walks the rows in the same order as the foreach, so dt.Rows[i] is the row dr.
                // The receipt id is read from the qualified column TRicevuteFisc.IdRicevuta.
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    FatturaPA singola = new FatturaPA();
                    int idRicevuta = (int)dt.Rows[i]["TRicevuteFisc.IdRicevuta"];
                    i++;
                    // One invoice per receipt: its detail lines come as more rows of the same receipt.
                    if (listaFatture.Exists(f => f.IdRicevuta == idRicevuta)) continue;
                    // The Exists check above scans the whole list for each row, so the work grows
                    // with rows times invoices. The mapper receives the whole table together with
                    // the current row.
                    FatturaPAAccess.DataRowToFattura(singola, dt, dr);
                    listaFatture.Add(singola);
                }
            }
            logger.Debug("FatturaPACtrl.GetAll", "Numero di fatture con esito di notifica in attesa degli ultimi 60 giorni: " + listaFatture.Count.ToString());
            return listaFatture;
        }

        /// <summary>
        /// Returns the cached FatturaPA for one receipt, creating and filling the cache entry on
        /// the first call. The query runs on every call, but once an id is cached the fresh rows
        /// are not mapped again, so the returned object keeps its first content. Returns null, with
        /// a debug log, when no row matches.
        /// </summary>
        public static FatturaPA GetById(int IdRicevuta)
        {
            DataTable dt = AdapterFattura.GetFatturaById(IdRicevuta);
            if (dt.Rows.Count <= 0)
            {
                logger.Debug("FatturaPACtrl.GetFatturaById (idRicevuta: " + IdRicevuta + ")dt.Rows.Count: " + dt.Rows.Count,"GetById");
                return null;
            }
            FatturaPA fa = null;
            // The cache key is the id read from the first row, not the parameter, and only that
            // first row is mapped.
            int idRicevuta = (int)dt.Rows[0]["TRicevuteFisc.IdRicevuta"];
            if (!Selrivik.DataAccess.Cache.cacheFattureElettroniche.ContainsKey(idRicevuta))
            {
                fa = new FatturaPA();
                // The empty object goes into the cache before it is filled, so the cache entry and
                // fa are the same instance that DataRowToFattura fills next.
                Selrivik.DataAccess.Cache.cacheFattureElettroniche.Add(idRicevuta, fa);

                FatturaPAAccess.DataRowToFattura(fa, dt, dt.Rows[0]);
            }
            else
            {
                fa = Selrivik.DataAccess.Cache.cacheFattureElettroniche[idRicevuta];
            }
            // Both branches leave fa equal to this cache entry, so either one could be returned.
            return Selrivik.DataAccess.Cache.cacheFattureElettroniche[idRicevuta];
        }

        /// <summary>
        /// Builds the schema object for one invoice in a fixed order: transmission data, seller,
        /// buyer, general data, lines with one VAT summary block per distinct rate, payment and
        /// stamp duty, then header and body. Missing seller or buyer fields are logged and mailed
        /// as anomalies, but the build goes on with those fields unset. It also changes info: a
        /// missing company Nazione becomes IT, and info.dettaglio is reordered by VAT rate. Nothing
        /// is written or sent here.
        /// </summary>
        public static FatturaElettronicaType FatturaInvio(FatturaPA info)
        {
            string cultureInfo = CultureInfo.CurrentCulture.EnglishName;
            string strError = "";
            // The currency comes from the region of the current culture. For example, culture
            // "it-IT" gives "IT" and then "EUR".
            RegionInfo currentRegion = new RegionInfo(CultureInfo.CurrentCulture.Name);
            // The ISO code, for example EUR, becomes Divisa in the general data below.
            string currentCurrencySymbol = currentRegion.ISOCurrencySymbol;

            FatturaElettronicaType fattTrasmissione = new FatturaElettronicaType();
            fattTrasmissione.versione = FormatoTrasmissioneType.FPR12;
            FatturaElettronicaBodyType fatturaElettronicaBody = new FatturaElettronicaBodyType();

            #region DATI TRASMISSIONE
            DatiTrasmissioneType datiTrasmissioneType = new DatiTrasmissioneType();

            datiTrasmissioneType.IdTrasmittente = new IdFiscaleType();

            datiTrasmissioneType.FormatoTrasmissione = FormatoTrasmissioneType.FPA12;
            // The second assignment is the one that stays, so FormatoTrasmissione is FPR12,
            // matching the versione set above.
            datiTrasmissioneType.FormatoTrasmissione = FormatoTrasmissioneType.FPR12;

            //Controllo se la partita Iva dell'azienda sia settata per inserirlo nel progressivo d'invio

            if (!string.IsNullOrEmpty(info.dettaglioazienda.PartitaIva))
            {
                datiTrasmissioneType.IdTrasmittente.IdCodice = info.dettaglioazienda.PartitaIva;
            }
            else
            {

                // Without a company VAT number, IdCodice stays unset. The anomaly is logged and
                // mailed, and the build continues.
                strError = " PartitaIva non presente";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|"+ strError, "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            //Controllo se lo stato è settato -- obbligatorio per il VALIDATORE
            if (!string.IsNullOrEmpty(info.dettaglioazienda.Nazione))
            {
                // The company country becomes the transmitter's country code.
                datiTrasmissioneType.IdTrasmittente.IdPaese = info.dettaglioazienda.Nazione;
            }
            else
            {
                strError = " Nazione azienda non presente, aggiunti IT";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|"+ strError, "FatturaInvio");
                datiTrasmissioneType.IdTrasmittente.IdPaese = "IT";
                // Writing IT back into the company data lets the later Nazione.ToUpper() calls for
                // the seller's fiscal id and address work on a value instead of a missing one.
                info.dettaglioazienda.Nazione = "IT";
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            //Controllo se la PEC del cliente per la fatturaPA sia settata, in tal caso si mette la PEC oppure i 7 zeri PA come definito dall'AD
            if (!string.IsNullOrEmpty(info.dettagliocliente.CodDestinatarioPA) && (info.dettagliocliente.CodDestinatarioPA) != "0000000")
            {
                // The recipient is chosen in this order: a recipient code other than seven zeros,
                // then the customer PEC with code 0000000, then 0000000 alone. For example, an
                // empty code and a PEC that is set give PECDestinatario set and CodiceDestinatario
                // 0000000.
                datiTrasmissioneType.CodiceDestinatario = info.dettagliocliente.CodDestinatarioPA;
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|Invio con codice destinatario: "+ info.dettagliocliente.CodDestinatarioPA, "FatturaInvio");
            }
            else if (!string.IsNullOrEmpty(info.dettagliocliente.PEC))
            {
                datiTrasmissioneType.PECDestinatario = info.dettagliocliente.PEC;
                datiTrasmissioneType.CodiceDestinatario = "0000000";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|Invio con PEC: "+ info.dettagliocliente.PEC, "FatturaInvio");
            }
            else
            {
                // With neither a usable code nor a PEC, only the seven-zero code goes into the
                // transmission data.
                datiTrasmissioneType.CodiceDestinatario = "0000000";
                logger.Debug("FatturaPACtrl, il cliente non ha PEC, inserisco 7 zeri PA" + info.IdRicevuta, "FatturaInvio");
            }

            // numFatturaPA, not NumFattura, is the transmission counter. NotificheStoricoFattura
            // pads the same number to five digits to rebuild the file name. For example, 42 gives
            // ProgressivoInvio 42 and a name ending in _00042.xml.
            datiTrasmissioneType.ProgressivoInvio = info.numFatturaPA.ToString();
            logger.Debug("FatturaPACtrl.FatturaInvio", "DatiTrasmissione creati: " + info.IdRicevuta);
            #endregion

            #region CEDENTE PRESTATORE
            CedentePrestatoreType cedente = new CedentePrestatoreType();
            cedente.Contatti = new ContattiType();
            // Contacts are optional. Each one is copied only when present, so absent ones stay
            // null.
            if (!string.IsNullOrEmpty(info.dettaglioazienda.Email))
            {
                cedente.Contatti.Email = info.dettaglioazienda.Email;
            }
            if (!string.IsNullOrEmpty(info.dettaglioazienda.Fax))
            {
                cedente.Contatti.Fax = info.dettaglioazienda.Fax;
            }
            if (!string.IsNullOrEmpty(info.dettaglioazienda.Telefono1))
            {
                cedente.Contatti.Telefono = info.dettaglioazienda.Telefono1;
            }
            cedente.DatiAnagrafici = new DatiAnagraficiCedenteType();
            cedente.DatiAnagrafici.IdFiscaleIVA = new IdFiscaleType();
            // Nazione is not empty here, because the transmission block set it to IT when it was
            // missing. The VAT number on the next line may still be null.
            cedente.DatiAnagrafici.IdFiscaleIVA.IdPaese = info.dettaglioazienda.Nazione.ToUpper();
            cedente.DatiAnagrafici.IdFiscaleIVA.IdCodice = info.dettaglioazienda.PartitaIva;
            if (!string.IsNullOrEmpty(info.dettaglioazienda.codiceFiscale))
            {
                cedente.DatiAnagrafici.CodiceFiscale = info.dettaglioazienda.codiceFiscale;
            }

            cedente.DatiAnagrafici.Anagrafica = new AnagraficaType();

            //Non obbligatori


            cedente.DatiAnagrafici.Anagrafica.ItemsElementName = new ItemsChoiceType[3];
            // Anagrafica is a choice list in which ItemsElementName[k] names what Items[k] holds.
            // Three slots are declared, Cognome, Denominazione and Nome, and only the
            // Denominazione slot, index 1, gets a value for the seller, so the other two stay
            // null.
            cedente.DatiAnagrafici.Anagrafica.ItemsElementName[0] = ItemsChoiceType.Cognome;
            cedente.DatiAnagrafici.Anagrafica.ItemsElementName[1] = ItemsChoiceType.Denominazione;
            cedente.DatiAnagrafici.Anagrafica.ItemsElementName[2] = ItemsChoiceType.Nome;
            cedente.DatiAnagrafici.Anagrafica.Items = new string[3];
            if (!string.IsNullOrEmpty(info.dettaglioazienda.RagioneSociale))
            {
                cedente.DatiAnagrafici.Anagrafica.Items[1] = info.dettaglioazienda.RagioneSociale;
            }
            else
            {
                // Without a company name the Denominazione slot stays null. The anomaly is mailed
                // and logged, and the build continues.
                strError = " Cedente/Prestatore non ha una ragione sociale valida";
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|"+ strError, "FatturaInvio");
            }
            // The switch tests the value just assigned, so it takes the RF01 case and the regime
            // stays RF01. The other cases change nothing unless this assignment changes.
            cedente.DatiAnagrafici.RegimeFiscale = RegimeFiscaleType.RF01;
            switch (cedente.DatiAnagrafici.RegimeFiscale)
            {
                case RegimeFiscaleType.RF01:
                    cedente.DatiAnagrafici.RegimeFiscale = RegimeFiscaleType.RF01;
                    break;
                
                case RegimeFiscaleType.RF02:
                    cedente.DatiAnagrafici.RegimeFiscale = RegimeFiscaleType.RF02;
                    break;
            
                case RegimeFiscaleType.RF19:
                    cedente.DatiAnagrafici.RegimeFiscale = RegimeFiscaleType.RF19;
                    break;
                default:
                    cedente.DatiAnagrafici.RegimeFiscale = RegimeFiscaleType.RF01;
                    break;
            }
            // The address fields below follow one pattern: copy the field when present, otherwise
            // log and mail the anomaly and leave the field null.
            cedente.Sede = new IndirizzoType();                     //Obbligatori
            if (!string.IsNullOrEmpty(info.dettaglioazienda.Indirizzo))
            {
                cedente.Sede.Indirizzo = info.dettaglioazienda.Indirizzo;
            }
            else
            {
                strError = "Indirizzo Cedente/Prestatore non valido";
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|"+ strError, "FatturaInvio");
            }
            if (!string.IsNullOrEmpty(info.dettaglioazienda.Città))
            {
                cedente.Sede.Comune = info.dettaglioazienda.Città;
            }
            else
            {
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|Città Cedente/Prestatore non valido", "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", "Città azienda non valido", "ERROR", 0);
            }
            if (!string.IsNullOrEmpty(info.dettaglioazienda.Cap))
            {
                cedente.Sede.CAP = info.dettaglioazienda.Cap;
            }
            else
            {
                strError = "CAP azienda Cedente/Prestatore non valido";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|"+ strError, "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            if (!string.IsNullOrEmpty(info.dettaglioazienda.ProvinciaSigla))
            {
                // Province and nation are uppercased, while address, city and CAP are copied as
                // they are.
                cedente.Sede.Provincia = info.dettaglioazienda.ProvinciaSigla.ToUpper();
            }
            else
            {
                strError = " Provincia sigla Cedente/Prestatore non valida";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|"+ strError, "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            if (!string.IsNullOrEmpty(info.dettaglioazienda.Nazione))
            {
                cedente.Sede.Nazione = info.dettaglioazienda.Nazione.ToUpper();
            }
            else
            {
                strError = "Nazione Cedente/Prestatore non valida";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|"+ strError, "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            #endregion
            logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE","Dati CedentePrestatore creati " + info.IdRicevuta);
            #region CESSIONARIO COMMITTENTE
            // The buyer block follows the seller's pattern, with the same three-slot Anagrafica
            // and one anomaly report per missing field.
            CessionarioCommittenteType cessionario = new CessionarioCommittenteType();
            cessionario.DatiAnagrafici = new DatiAnagraficiCessionarioType();

            //Non obbligatorio
            cessionario.DatiAnagrafici.Anagrafica = new AnagraficaType();
            cessionario.DatiAnagrafici.Anagrafica.ItemsElementName = new ItemsChoiceType[3];
            cessionario.DatiAnagrafici.Anagrafica.ItemsElementName[0] = ItemsChoiceType.Cognome;
            cessionario.DatiAnagrafici.Anagrafica.ItemsElementName[1] = ItemsChoiceType.Denominazione;
            cessionario.DatiAnagrafici.Anagrafica.ItemsElementName[2] = ItemsChoiceType.Nome;
            cessionario.DatiAnagrafici.Anagrafica.Items = new string[3];
            // The buyer always goes in the Denominazione slot as surname, a space and first name.
            // With both names missing, the slot holds a single space and no anomaly is raised for
            // the name.
            cessionario.DatiAnagrafici.Anagrafica.Items[1] = info.dettagliocliente.Cognome + " " + info.dettagliocliente.Nome;
            // The VAT number wins over the fiscal code. With a VAT number only IdFiscaleIVA is
            // set, and the fiscal code is used only when there is no VAT number. With neither, the
            // anomaly is reported and both stay unset.
            if (!string.IsNullOrEmpty(info.dettagliocliente.PartitaIva))
            {
                cessionario.DatiAnagrafici.IdFiscaleIVA = new IdFiscaleType();
                // Unlike the address Nazione below, this country code is copied without
                // uppercasing and is null when the buyer has no Nazione.
                cessionario.DatiAnagrafici.IdFiscaleIVA.IdPaese = info.dettagliocliente.Nazione;
                cessionario.DatiAnagrafici.IdFiscaleIVA.IdCodice = info.dettagliocliente.PartitaIva;
            }
            else if (!string.IsNullOrEmpty(info.dettagliocliente.CodiceFiscale))
            {
                cessionario.DatiAnagrafici.CodiceFiscale = info.dettagliocliente.CodiceFiscale;
            }
            else
            {
                strError = " Codice fiscale/PIVA cessionario/committente assente";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|"+ strError, "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            cessionario.Sede = new IndirizzoType();                     //Obbligatori
            if (!string.IsNullOrEmpty(info.dettagliocliente.Indirizzo))
            {
                cessionario.Sede.Indirizzo = info.dettagliocliente.Indirizzo;
            }
            else
            {
                strError = " Indirizzo cessionario/committente non valido";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|Indirizzo cessionario/committente non valido", "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            if (!string.IsNullOrEmpty(info.dettagliocliente.Cap))
            {
                cessionario.Sede.CAP = info.dettagliocliente.Cap;
            }
            else
            {
                strError = "AP cessionario/committente non valido";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|CAP cessionario/committente non valido", "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            if (!string.IsNullOrEmpty(info.dettagliocliente.Citta))
            {
                cessionario.Sede.Comune = info.dettagliocliente.Citta;
            }
            else
            {
                strError = "Città cessionario/committente non valido";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|Città cessionario/committente non valido", "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            if (!string.IsNullOrEmpty(info.dettagliocliente.Nazione))
            {
                cessionario.Sede.Nazione = info.dettagliocliente.Nazione.ToUpper();
            }
            else
            {
                strError = " Nazione cessionario/committente non valido";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|Nazione cessionario/committente non valido", "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            if (!string.IsNullOrEmpty(info.dettagliocliente.Provincia))
            {
                cessionario.Sede.Provincia = info.dettagliocliente.Provincia.ToUpper();
            }
            else
            {
                strError = " Provincia cessionario/committente non valido";
                logger.Debug("FatturaPACtrl.FatturaInvio (idRicevuta: " + info.IdRicevuta + ")|Provincia cessionario/committente non valido", "FatturaInvio");
                EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
            }
            #endregion

            #region DATI GENERALI
            logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE","Dati CessionarioCommittente creati " + info.IdRicevuta);

            // Every invoice built here is TD01. The document number is NumFattura, separate from
            // the numFatturaPA counter used for ProgressivoInvio.
            DatiGeneraliType datiGenerali = new DatiGeneraliType();
            datiGenerali.DatiGeneraliDocumento = new DatiGeneraliDocumentoType();
            datiGenerali.DatiGeneraliDocumento.TipoDocumento = TipoDocumentoType.TD01;
            datiGenerali.DatiGeneraliDocumento.Divisa = currentCurrencySymbol;
            datiGenerali.DatiGeneraliDocumento.Data = info.DataRicevuta;
            datiGenerali.DatiGeneraliDocumento.Numero = info.NumFattura.ToString();
            // Causale has one slot, which stays null when the invoice has no reason text.
            datiGenerali.DatiGeneraliDocumento.Causale = new string[1];
            if (!string.IsNullOrEmpty(info.CausaleFattura))
            {
                datiGenerali.DatiGeneraliDocumento.Causale[0] = info.CausaleFattura;
            }
            #endregion

            #region DATI BENI SERVIZI
            DatiBeniServiziType datiBeniServizi = new DatiBeniServiziType();                                //Maggior numero di dettagli possibili
            // There is one output line per receipt detail line, so the array has exactly
            // info.dettaglio.Length slots.
            datiBeniServizi.DettaglioLinee = new DettaglioLineeType[info.dettaglio.Length];
            List<DettaglioRicevutaFiscale> dettagliRicevuteFiscali = new List<DettaglioRicevutaFiscale>();

            #region Inizializzazione elementi iva per il contatore di linea e aliquota EDIT

            List<DettaglioLineeType> dettaglioLineeSort = new List<DettaglioLineeType>();
            dettagliRicevuteFiscali = info.dettaglio.ToList<DettaglioRicevutaFiscale>();
            // This copy is sorted by valIVA with a stable sort. When each summary block's rate is
            // set, it is read at the same index as the sorted info.dettaglio.
            dettagliRicevuteFiscali = dettagliRicevuteFiscali.OrderBy(o => o.valIVA).ToList<DettaglioRicevutaFiscale>();

            int Ind = 0;
            int numAliquoteIVA = 0;
            // contatore is the number of distinct VAT rates, which is also the number of summary
            // blocks. For example, rates 0, 22 and 22 give 2.
            int contatore = dettagliRicevuteFiscali.Select(x => x.valIVA).Distinct().Count();
            dettagliRicevuteFiscali = dettagliRicevuteFiscali.OrderBy(elemento => elemento.valIVA).Distinct().ToList<DettaglioRicevutaFiscale>();

            DatiRiepilogoType[] datiRiepilogo = new DatiRiepilogoType[contatore];
            // Block 0 is opened in advance for the lowest rate. The method needs at least one
            // detail line: with none, contatore is 0 and this index falls outside the empty array.
            datiRiepilogo[numAliquoteIVA] = new DatiRiepilogoType();

            // info.dettaglio is replaced by a copy sorted on valIVA, so the caller's invoice keeps
            // the new order. The block grouping below depends on lines with equal rates being
            // adjacent.
            info.dettaglio = info.dettaglio.OrderBy(elem => elem.valIVA).ToArray();
            // The running rate starts at the lowest rate, which belongs to block 0.
            decimal aliquotaprec = info.dettaglio.FirstOrDefault().valIVA;

            logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE", "Dati Body creati, procedo con il dettaglio: " + info.IdRicevuta);
            #endregion


            //Elenco voci in fattura
            foreach (DettaglioLineeType dettaglioLinee in datiBeniServizi.DettaglioLinee)
            {
                // The loop variable only counts iterations, since every slot is still null. Ind
                // addresses both the output slot and the sorted detail line. The finally block
                // advances Ind even when a line fails, so each later line still gets its own
                // index.
                try
                {
                    #region dati dettaglio linea
                    datiBeniServizi.DettaglioLinee[Ind] = new DettaglioLineeType();
                    // Line numbers are 1-based strings in sorted order, so they follow VAT rate
                    // rather than receipt order.
                    datiBeniServizi.DettaglioLinee[Ind].NumeroLinea = (Ind + 1).ToString();
                    // The description falls back from the treatment text, to the article text, to
                    // a fixed generic text.
                    if (!string.IsNullOrEmpty(info.dettaglio.ElementAt(Ind).DescTrattamento))
                    {
                        datiBeniServizi.DettaglioLinee[Ind].Descrizione = info.dettaglio.ElementAt(Ind).DescTrattamento;
                    }
                    else if (!string.IsNullOrEmpty(info.dettaglio.ElementAt(Ind).DescArticolo))
                    {
                        datiBeniServizi.DettaglioLinee[Ind].Descrizione = info.dettaglio.ElementAt(Ind).DescArticolo;
                    }
                    else
                    {
                        datiBeniServizi.DettaglioLinee[Ind].Descrizione = "Descrizione generica";
                    }

                    // PrezzoListino includes VAT, so it is divided by 1 + rate/100 to get the net
                    // unit price, which is then rounded to 2 decimals through the f2 text. For
                    // example, 12.20 at 22% gives 12.20 / 1.22 = 10.00, and 10.00 at 22% gives
                    // 8.1967..., which becomes 8.20.
                    decimal aliquotaIVALinea = (decimal.Parse((info.dettaglio.ElementAt(Ind).valIVA).ToString()) + Convert.ToDecimal(100)) / Convert.ToDecimal(100);
                    decimal prezzoUnit = info.dettaglio.ElementAt(Ind).PrezzoListino / aliquotaIVALinea;
                    string prezzoStr = prezzoUnit.ToString("f2");
                    // The text already has 2 decimals, so rounding to 4 leaves it unchanged. f2
                    // and decimal.Parse both use the current culture, so the round trip through
                    // text reads back the same number.
                    datiBeniServizi.DettaglioLinee[Ind].PrezzoUnitario = Math.Round(decimal.Parse(prezzoStr), 4);

                    datiBeniServizi.DettaglioLinee[Ind].QuantitaSpecified = true;
                    // The quantity is rounded to 2 decimals for output. The totals below multiply
                    // by the unrounded Qnt.
                    datiBeniServizi.DettaglioLinee[Ind].Quantita = decimal.Parse(info.dettaglio.ElementAt(Ind).Qnt.ToString("f2"));

                    // Sconto is a percentage. A discounted line carries both the percentage and
                    // the per-unit amount.
                    if (info.dettaglio.ElementAt(Ind).Sconto > 0)
                    {
                        List<ScontoMaggiorazioneType> listaScontiIva = new List<ScontoMaggiorazioneType>();
                        ScontoMaggiorazioneType sconto = new ScontoMaggiorazioneType();
                        sconto.ImportoSpecified = true;
                        sconto.PercentualeSpecified = true;
                        sconto.Percentuale = decimal.Parse(info.dettaglio.ElementAt(Ind).Sconto.ToString("f2"));
                        sconto.Tipo = TipoScontoMaggiorazioneType.SC;
                        // The per-unit discount is rounded to cents, and prezzoUnit becomes the
                        // discounted net unit price that the summary uses. For example,
                        // PrezzoUnitario 10.00, Sconto 15 and Qnt 2 give Importo 1.50, prezzoUnit
                        // 8.50 and PrezzoTotale 17.00.
                        sconto.Importo = datiBeniServizi.DettaglioLinee[Ind].PrezzoUnitario * sconto.Percentuale / 100;
                        sconto.Importo = Math.Round(sconto.Importo, 2);
                        prezzoUnit = datiBeniServizi.DettaglioLinee[Ind].PrezzoUnitario - sconto.Importo;
                        prezzoStr = prezzoUnit.ToString("f2");

                        listaScontiIva.Add(sconto);
                        datiBeniServizi.DettaglioLinee[Ind].ScontoMaggiorazione = listaScontiIva.ToArray();
                        datiBeniServizi.DettaglioLinee[Ind].PrezzoTotale = Math.Round((datiBeniServizi.DettaglioLinee[Ind].PrezzoUnitario - sconto.Importo) * info.dettaglio.ElementAt(Ind).Qnt, 2);
                    }
                    else
                    {
                        // Without a discount, the line total is the rounded net unit price times
                        // the quantity. prezzoUnit still holds the unrounded quotient from the VAT
                        // division, and that is the value the summary accumulates for this line.
                        datiBeniServizi.DettaglioLinee[Ind].PrezzoTotale = datiBeniServizi.DettaglioLinee[Ind].PrezzoUnitario * info.dettaglio.ElementAt(Ind).Qnt;
                        datiBeniServizi.DettaglioLinee[Ind].PrezzoTotale = Math.Round(datiBeniServizi.DettaglioLinee[Ind].PrezzoTotale, 2);
                    }
                    // A nonzero rate is stored with 2 decimals. A zero-rate line also gets
                    // AliquotaIVA 0.00 next to its nature, so the block comparison below still has
                    // a number to compare.
                    if (info.dettaglio.ElementAt(Ind).valIVA != 0)
                    {
                        datiBeniServizi.DettaglioLinee[Ind].AliquotaIVA = decimal.Parse(info.dettaglio.ElementAt(Ind).valIVA.ToString("f2"));
                    }
                    else
                    {
                        //Se l'IVA è 0 mettiamo N4 escluse
                        datiBeniServizi.DettaglioLinee[Ind].Natura = NaturaType.N4;
                        datiBeniServizi.DettaglioLinee[Ind].NaturaSpecified = true;
                        decimal aliquotaTemp = new decimal();
                        datiBeniServizi.DettaglioLinee[Ind].AliquotaIVA = decimal.Parse(aliquotaTemp.ToString("f2"));

                    }
                    #endregion

                    #region calcolo progressivi e incrementali Iva
                    // Lines are sorted by rate, so a change of rate opens a new block at the next
                    // index. Decimal equality ignores scale, so 22 and 22.00 match. For example,
                    // rates 0, 10, 22 and 22 fill blocks 0, 1, 2 and 2, which matches contatore 3.
                    if (datiBeniServizi.DettaglioLinee[Ind].AliquotaIVA != aliquotaprec)
                    {
                        numAliquoteIVA += 1;
                        datiRiepilogo[numAliquoteIVA] = new DatiRiepilogoType();
                        aliquotaprec = datiBeniServizi.DettaglioLinee[Ind].AliquotaIVA;

                    }
                    else
                    {
                        aliquotaprec = datiBeniServizi.DettaglioLinee[Ind].AliquotaIVA;
                    }
                    // The taxable amount is accumulated per block and rounded again to cents after
                    // each line, using prezzoUnit and the unrounded quantity.
                    datiRiepilogo[numAliquoteIVA].ImponibileImporto = Math.Round((datiRiepilogo[numAliquoteIVA].ImponibileImporto) + (prezzoUnit * info.dettaglio.ElementAt(Ind).Qnt), 2);

                    // Tax is accumulated as taxable times rate / 100 and kept at 4 decimals until
                    // the final pass rounds it to 2. For example, a 22% block with prezzoUnit
                    // 10.00 and Qnt 2 gives taxable 20.00 and tax 4.4000.
                    datiRiepilogo[numAliquoteIVA].Imposta = datiRiepilogo[numAliquoteIVA].Imposta + prezzoUnit * info.dettaglio.ElementAt(Ind).Qnt * datiBeniServizi.DettaglioLinee[Ind].AliquotaIVA / 100;
                    datiRiepilogo[numAliquoteIVA].Imposta = Math.Round(datiRiepilogo[numAliquoteIVA].Imposta, 4);

                    datiRiepilogo[numAliquoteIVA].EsigibilitaIVA = EsigibilitaIVAType.D;
                    datiRiepilogo[numAliquoteIVA].EsigibilitaIVASpecified = true;
                    datiRiepilogo[numAliquoteIVA].EsigibilitaIVA = EsigibilitaIVAType.I;

                    // The block's rate comes from the sorted copy at the same index. A zero rate
                    // marks the block with nature N4 and rate 0.00, and the stamp duty check below
                    // detects such blocks through NaturaSpecified.
                    if (dettagliRicevuteFiscali.ElementAt(Ind).valIVA != 0)
                        datiRiepilogo[numAliquoteIVA].AliquotaIVA = decimal.Parse(dettagliRicevuteFiscali.ElementAt(Ind).valIVA.ToString("f2"));
                    else
                    {
                        datiRiepilogo[numAliquoteIVA].Natura = NaturaType.N4;
                        datiRiepilogo[numAliquoteIVA].NaturaSpecified = true;
                        decimal aliquotaTemp = new decimal();
                        datiRiepilogo[numAliquoteIVA].AliquotaIVA = decimal.Parse(aliquotaTemp.ToString("f2"));
                    }

                    #endregion
                }
                catch (Exception ex)
                {
                    // A failing line is logged and mailed with the exception message. Its slot and
                    // its block can be left partly filled, and the loop goes on with the next
                    // line.
                    logger.Debug("FatturaPACtrl.FatturaInvio", "Errore dettaglio linea - IdRicevuta: " + info.IdRicevuta);
                    strError = ex.Message;
                    EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".FatturaInvio", strError, "ERROR", 0);
                }
                finally
                {
                    Ind++;
                }
            }
            // Taxable amount and tax of every block get the exact 2 decimals the schema wants.
            foreach (DatiRiepilogoType r in datiRiepilogo) { r.ImponibileImporto = decimal.Parse(r.ImponibileImporto.ToString("f2")); r.Imposta = decimal.Parse(Math.Round(r.Imposta, 2).ToString("f2")); }
            logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE", "Dati Body completati: " + info.IdRicevuta);

            #region DATI PAGAMENTO
            // There is one payment entry with one detail. Its method comes from idTipoPag, and its
            // amount is set from the document total at the end.
            DatiPagamentoType[] datiPagamento = new DatiPagamentoType[1];
            DettaglioPagamentoType[] dettaglioPagamento = new DettaglioPagamentoType[1];
            ModalitaPagamentoType[] modalitaPagamento = new ModalitaPagamentoType[1];
            datiPagamento[0] = new DatiPagamentoType();
            dettaglioPagamento[0] = new DettaglioPagamentoType();
            modalitaPagamento[0] = ModalitaPagamentoType.MP01;

            // Only payment type ids 1, 13, 18, 20 and 21 set a method. Any other id leaves
            // ModalitaPagamento at the enum's default value.
            switch (info.idTipoPag)
            {
                case 1:
                    dettaglioPagamento[0].ModalitaPagamento = ModalitaPagamentoType.MP01;
                    break;
                case 13:
                    dettaglioPagamento[0].ModalitaPagamento = ModalitaPagamentoType.MP02;
                    break;
                case 18:
                    dettaglioPagamento[0].ModalitaPagamento = ModalitaPagamentoType.MP05;
                    // The customer IBAN is added only for type 18, and only when it is present.
                    if (!string.IsNullOrEmpty(info.dettagliocliente.IBAN))
                    {
                        dettaglioPagamento[0].IBAN = info.dettagliocliente.IBAN;

                    }
                    break;
                case 20:
                    dettaglioPagamento[0].ModalitaPagamento = ModalitaPagamentoType.MP07;
                    break;
                case 21:
                    dettaglioPagamento[0].ModalitaPagamento = ModalitaPagamentoType.MP08;
                    break;
                default:
                    break;
            }

            datiPagamento[0].DettaglioPagamento = dettaglioPagamento;
            #endregion

            // The summary blocks are attached before the totals loop, which reads the same array.
            datiBeniServizi.DatiRiepilogo = datiRiepilogo;
            #region BOLLO

            // The document total is the sum of taxable plus tax over the blocks, checked after
            // each block. Stamp duty applies when a block with a nature is reached while the
            // running total is above 77.47. A zero-rate block comes before any positive-rate
            // block, so it is compared on its own amount. For example, a zero-rate block of 80.00
            // followed by a 22% block totalling 50.00 triggers the stamp, while 50.00 at zero rate
            // followed by 100.00 at 22% does not.
            bool applicaBollo = false;
            foreach (DatiRiepilogoType riepilogo in datiRiepilogo)
            {
                //Imposta di bollo 2 euro
                datiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumentoSpecified = true;
                datiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumento += riepilogo.ImponibileImporto + riepilogo.Imposta;

                // decimal.Compare returns 1 only when the total is strictly greater, so a total of
                // exactly 77.47 gives no stamp.
                int compareValue = decimal.Compare(datiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumento, 77.47m);
                if (riepilogo.NaturaSpecified && compareValue == 1)
                {
                    applicaBollo = true;
                    logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE", "Applicazione del bollo: " + info.IdRicevuta);
                }
            }
            if (applicaBollo)
            {
                // The stamp is a fixed 2.00, recorded in DatiBollo and added once to the document
                // total.
                datiGenerali.DatiGeneraliDocumento.DatiBollo = new DatiBolloType();
                decimal bolloImporto = new decimal(2);
                datiGenerali.DatiGeneraliDocumento.DatiBollo.ImportoBollo = decimal.Parse(bolloImporto.ToString("f2"));
                datiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumento = datiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumento + bolloImporto;
            }
            // This rounding keeps the stored total at 2 decimals after the stamp has been added.
            datiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumento = Math.Round(datiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumento, 2);
            // The payment is the document's total due.
            dettaglioPagamento[0].ImportoPagamento = datiGenerali.DatiGeneraliDocumento.ImportoTotaleDocumento;
            #endregion

            #endregion

            // The header gathers the transmission, seller and buyer blocks built above.
            FatturaElettronicaHeaderType fatturaElettronicaHeader = new FatturaElettronicaHeaderType()
            {
                CedentePrestatore = cedente,
                CessionarioCommittente = cessionario,
                DatiTrasmissione = datiTrasmissioneType
            };

            FatturaElettronicaBodyType fatturaElettronicaBodyType = new FatturaElettronicaBodyType()
            {
                DatiBeniServizi = datiBeniServizi,
                DatiGenerali = datiGenerali,
                DatiPagamento = datiPagamento
            };

            fattTrasmissione.FatturaElettronicaHeader = fatturaElettronicaHeader;                       //intestazione fattura
            fattTrasmissione.FatturaElettronicaBody = new FatturaElettronicaBodyType[1];
            fattTrasmissione.FatturaElettronicaBody[0] = new FatturaElettronicaBodyType();
            // This replaces the body created on the line before, so the array holds the assembled
            // body.
            fattTrasmissione.FatturaElettronicaBody[0] = fatturaElettronicaBodyType;
            logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE", "Oggetto fattura completato: " + info.IdRicevuta);

            // Only the object is returned. InvioFatturaPAMySond sends a file read from the
            // invoice's path, not this object.
            return fattTrasmissione;
        }


        /// <summary>
        /// Asks the web service for received invoices, using the company code and credentials from
        /// Cache.Azienda. Returns the service's array, or null after a logged and mailed failure.
        /// </summary>
        public static docFe[] listaFatturePassive()
        {
            FatturaElettronicaServiceClient fattEleWS = new FatturaElettronicaServiceClient();

            utente utilizzatore = new utente();
            docImportPaItem prelievoDoc = new docImportPaItem();
            utilizzatore.codiceAzienda = Cache.Azienda.aziendaCod;
            utilizzatore.username = Cache.Azienda.usernameMySond;
            utilizzatore.password = Cache.Azienda.passwordMySond;
            prelievoDoc.utente = utilizzatore;
            prelievoDoc.date = DateTime.Now;

            docFe[] esito = new docFe[1];
            // The date is filled in, but dateSpecified stays false, which marks the date as not
            // provided in the request.
            prelievoDoc.dateSpecified = false;
            try
            {
                //esito è una lista di docFe
                esito = fattEleWS.getFeRicevute(prelievoDoc);
                
            }
            catch (Exception ex)
            {
                // On any exception the caller gets null instead of the one-slot array created
                // above.
                esito = null;
                EmailCtrl.invioEmailAnomaliaDot("FatturaPASync.listaFatturePassive", "Errore prelievo lista: " + ex.Message, "ERRORE", 0);
                logger.Error("FatturaPACTrl.listaFatturePassive", ex);
            }

            return esito;
        }

        /// <summary>
        /// Rewrites statoInvioPA in place from the service's state to the internal scale: 6 and 11
        /// become -1, 7, 8, 12 and 20 become 1, and any other value becomes 2. For example, a raw
        /// 11 becomes -1. The same object is returned, so the caller's instance already holds the
        /// mapped value.
        /// </summary>
        public static FatturaPA MapEsitoSdiSelrivik(FatturaPA singola)
        {
            switch (singola.statoInvioPA)
            {
                case 6:
                    singola.statoInvioPA = -1;
                    break;//sostituita
                case 7:
                    singola.statoInvioPA = 1;
                    break; //annullata
                case 8:
                    singola.statoInvioPA = 1;
                    break; //scartata fattura, non la riceve soc.distribuzione
                case 11:
                    singola.statoInvioPA = -1;
                    break;//Fattura Sostituibile
                case 12:
                    singola.statoInvioPA = 1;
                    break;//data fattura e PIVA non valide
                case 20:
                    singola.statoInvioPA = 1;
                    break;//Codice Destinatario Non Valido
                default:
                    singola.statoInvioPA = 2;
                    break;
            }
            return singola;
        }

        /// <summary>
        /// Lettura delle notifiche relative allo stato dei file precedentemente inviati
        /// </summary>
        /// <returns></returns>
        public static List<notificaRequest> NotificheStoricoFattura()
        {
            // Polls the service once for each pending invoice from GetAll, takes the last
            // notification as the current state, maps it and stores it. The returned list holds
            // only the notifications fetched for the last invoice in the loop, not all of them. It
            // is null when there is no pending invoice or when that last call returned null.
            List<notificaRequest> listaNotifiche = new List<notificaRequest>();

            FatturaElettronicaServiceClient clientFE = new FatturaElettronicaServiceClient();
            notificaParam notifiche = new notificaParam();
            // One request object serves the whole loop, and only fileName changes per invoice.
            notifiche.aziendaCod = Cache.Azienda.aziendaCod;
            notifiche.utenteCod = Cache.Azienda.usernameMySond;
            //Dalle ultime fatture andiamo a prelevare l'esito e controlliamo se è diverso nel db
            notificaRequest[] arrayNotifiche = new notificaRequest[1];

            // Pending invoices come from GetAll. With none, the method returns null without
            // calling the service.
            List<FatturaPA> listaFattureNonApprovateSDI = GetAll();

            if (listaFattureNonApprovateSDI != null && listaFattureNonApprovateSDI.Count > 0)
            {
                foreach (FatturaPA singola in listaFattureNonApprovateSDI)
                {
                    try
                    {
                        // The file name is rebuilt from the company's country, VAT number and
                        // numFatturaPA padded to five digits. For example, 42 gives a name ending
                        // in _00042.xml. The service is queried by this name.
                        singola.nomefile = Cache.Azienda.Nazione + Cache.Azienda.PartitaIva + "_" + singola.numFatturaPA.ToString().PadLeft(5, '0') + ".xml";

                        notifiche.fileName = singola.nomefile;
                        arrayNotifiche = clientFE.getNotificheList(notifiche);
                        try
                        {
                            if (arrayNotifiche != null && arrayNotifiche.Length >= 1)
                            {
                                // Notifications are taken in the order returned, and the last one
                                // is treated as the current state.
                                singola.statoInvioPA = arrayNotifiche.LastOrDefault().stato;
                                FatturaPA fattura = new FatturaPA();
                                // MapEsitoSdiSelrivik changes singola itself and returns it, so
                                // fattura and singola are the same instance. The check below
                                // therefore sees the mapped value (-1, 1 or 2), not the raw state.
                                fattura = MapEsitoSdiSelrivik(singola);
                                logger.Debug("FatturaMapping.MapEsitoFattura "
                                    + "(idRicevuta: " + singola.IdRicevuta + ")|"
                                    + "esito Selrivik: " + fattura.statoInvioPA + "|"
                                    + "Esito SDI: " + arrayNotifiche.LastOrDefault().stato + " "
                                    + "descrizioneSDI: " + arrayNotifiche.LastOrDefault().descrizione, "NotificheStoricoFattura");
                                
                                    // Stores the mapped state. fatturaAccess is already set,
                                    // because GetAll above created it through AdapterFattura.
                                    fatturaAccess.AggiornaEsitoFattura(fattura);

                                //Esito con Errore
                                if(singola.statoInvioPA!= -1)
                                {
                                    // Both branches mail an INFO message with the mapped state,
                                    // the raw state and the service's description. They differ
                                    // only in wording and in the last argument: 0 for mapped
                                    // states 1 and 2, and -1 for -1.
                                    EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".NotificheStoricoFattura", "Fattura - IdRicevuta/NumFattura (" + singola.IdRicevuta + "/" + singola.NumFattura + ") esito aggiornato in Selrivik " + singola.statoInvioPA + "|"
                                    + "esito dello SDI: " + arrayNotifiche.LastOrDefault().stato + "|"
                                    + "Descrizione SDI: " + arrayNotifiche.LastOrDefault().descrizione, "INFO",0);
                                }
                                else
                                {
                                    EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".NotificheStoricoFattura", "Fattura - IdRicevuta (" + singola.IdRicevuta + "/" + singola.NumFattura + ") esito aggiornato in Selrivik " + singola.statoInvioPA + "|"
                                    + "esito dello SDI: " + arrayNotifiche.LastOrDefault().stato + "|"
                                    + "Descrizione SDI: " + arrayNotifiche.LastOrDefault().descrizione, "INFO",-1);
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors in mapping, saving or mailing are logged and mailed for this
                            // invoice, and the loop goes on with the next one.
                            logger.Error("Errore aggiornamento stato fattura: " + singola.IdRicevuta, ex);
                            EmailCtrl.invioEmailAnomaliaDot("FatturaPASync.listaFatturePassice", "Errore aggiornamento stato fattura(" + singola.IdRicevuta + ") " + ex.Message, "ERROR", 0);
                        }

                    }
                    catch (Exception)
                    {
                        // A failed service call is dropped without a log and leaves a one-slot
                        // array holding null, which is what gets returned if this was the last
                        // invoice.
                        arrayNotifiche = new notificaRequest[1];
                    }
                }
                // Only the last value of arrayNotifiche reaches the result.
                if (arrayNotifiche != null)
                {
                    listaNotifiche = arrayNotifiche.ToList<notificaRequest>();
                }
                else
                {
                    return null;
                }

            }
            else { return null; }

            return listaNotifiche;
        }





        /// <summary>
        /// Metodo che verifica se l'utente è abilitato alla fatturazione elettronica
        /// </summary>
        /// <returns>1 se abilitato, -1 se i crediti sono esauriti, -2 se il login non riesce, -3 in caso di errore, 0 se i dati di accesso mancano</returns>
        public static int isAbilitatoFE(bool firstCheckStatus)
        {
            // The result starts at 0 and stays 0 when the company code, username or password is
            // empty; in that case the service is not called at all.
            int isAbilitato = 0;
            FatturaElettronicaServiceClient fattEleWS = new FatturaElettronicaServiceClient();
            utente utilizzatore = new utente();
            docImportPaItem docImport = new docImportPaItem();
            utilizzatore.codiceAzienda = Cache.Azienda.aziendaCod;
            utilizzatore.username = Cache.Azienda.usernameMySond;
            utilizzatore.password = Cache.Azienda.passwordMySond;
            docImport.utente = utilizzatore;
            try
            {
                if (!string.IsNullOrEmpty(utilizzatore.codiceAzienda) && !string.IsNullOrEmpty(utilizzatore.username) && !string.IsNullOrEmpty(utilizzatore.password))
                {
                    azienda aziendaMySond = fattEleWS.getAzienda(docImport);
                    // A reply with credits above 0 gives 1, and exactly 0 gives -1. A null reply,
                    // or negative credits, falls through to -2.
                    if (aziendaMySond != null && aziendaMySond.crediti > 0)
                    {
                        isAbilitato = 1;
                        logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE", "cliente abilitato, crediti: " + aziendaMySond.crediti + " isAbilitato: " + isAbilitato);
                    }
                    else if(aziendaMySond != null && aziendaMySond.crediti == 0)
                    {
                        isAbilitato = -1;
                        logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE", "utente (AZCOD/USR)(" + utilizzatore.codiceAzienda + "|" + utilizzatore.username + ") con crediti FE insufficienti isAbilitato: " + isAbilitato);
                    }
                    else
                    {
                        isAbilitato = -2;
                        try
                        {
                            // The warning mail goes out only on the first check. A failure of that
                            // mail is logged and does not change the result -2.
                            if (firstCheckStatus) {
                            EmailCtrl.invioEmailAnomaliaDot(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE", "Utente con dati valorizzati in ImpostazioniSoftware ma login non effettuato corrrettamente", "WARN", 0);
                            }
                        }
                        catch (Exception ex)
                        {
                            logger.Error("Errore nell'invio email cliente non abilitato", ex, false);
                        }
                        logger.Debug(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".isAbilitatoFE", "utente ESITO NULL (AZCOD/USR)(" + utilizzatore.codiceAzienda + "|" + utilizzatore.username + ") isAbilitato: " + isAbilitato);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the service call gives -3, and the start-error notification
                // is sent only on the first check.
                isAbilitato = -3;
                if (firstCheckStatus)
                {
                    NotifyCtrl.NotificaCambi(0, "ERRORESTARTSERVIZIO", "Fatturazione Elettronica");
                }
            }
            return isAbilitato;
        }

        /// <summary>
        /// Uploads one invoice file to the service and returns the service's outcome. The content
        /// sent is the file at infoextrafattura.path, under the name infoextrafattura.nomefile. The
        /// fattura object is used only for its ProgressivoInvio in error logs.
        /// </summary>
        public static mysondInfo InvioFatturaPAMySond(FatturaElettronicaType fattura, FatturaPA infoextrafattura)
        {
            FatturaElettronicaServiceClient fattEleWS = new FatturaElettronicaServiceClient();
            mysondInfo esito = new mysondInfo();
            utente utilizzatore = new utente();

            azienda aziendaMySond = new azienda();
            FatturaElettronicaServiceClient fattEle = new FatturaElettronicaServiceClient();
            utilizzatore.codiceAzienda = Cache.Azienda.aziendaCod;
            utilizzatore.username = Cache.Azienda.usernameMySond;
            utilizzatore.password = Cache.Azienda.passwordMySond;
            string nomefilecreato = infoextrafattura.nomefile;
            string fileB64 = infoextrafattura.path;
            // The file is read before the try, so a missing or unreadable file throws to the
            // caller without any log or mail here.
            byte[] dataFileB64 = System.IO.File.ReadAllBytes(fileB64);
            logger.Debug("FatturaPACtrl.InvioFatturaPAMySond","Conversione in byte del file" + fileB64);
            docImportPaItem intestazioneDoc = new docImportPaItem();
            // The request carries the file name, the raw file bytes, signAndSand set to true, and
            // the same credentials as the other calls.
            intestazioneDoc.fileName = nomefilecreato;
            intestazioneDoc.xmlDoc = dataFileB64;
            intestazioneDoc.signAndSand = true;

            intestazioneDoc.utente = utilizzatore;

            try
            {
                // The outcome is logged, with its description when there is one, and then mailed
                // together with the invoice data. A failure of that mail is only logged, and the
                // outcome is still returned.
                esito = fattEleWS.importFeAttivo(intestazioneDoc);
                if (!string.IsNullOrEmpty(esito.descrizione))
                {
                    string d = esito.descrizione;
                    logger.Debug("FatturaPACtrl.InvioFatturaPAMySond","Invio fattura, esitoMySond: "+ esito.esito + " " + esito.descrizione);
                }
                else
                {
                    logger.Debug("FatturaPACtrl.InvioFatturaPAMySond","Invio fattura, esitoMySond: "+ esito.esito);
                }
                try
                {
                    EmailCtrl.invioEmailFatturazione(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".invioFatturaPAMySond",
                        "Esito invio: " + esito.esito + " " + esito.descrizione,
                        infoextrafattura, null);
                }
                catch (Exception ex)
                {
                    logger.Error("Errore nell'invio email con file allegato xml" + fattura.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio, ex);
                }

            }
            catch (Exception ex)
            {
                // The log names the invoice by ProgressivoInvio. The mail that follows carries the
                // fields of the empty esito created at the start, because the import call returned
                // nothing.
                logger.Error("Errore nell'invio MySond ImportFEAttivo" + fattura.FatturaElettronicaHeader.DatiTrasmissione.ProgressivoInvio, ex);
                // On a send failure there is no outcome to return: after the e-mail the error goes
                // on to the caller, which keeps the invoice queued.
                EmailCtrl.invioEmailFatturazione(MethodInfo.GetCurrentMethod().DeclaringType.Name + ".invioFatturaPAMySond",
                        "Esito invio: " + esito.esito + " " + esito.descrizione,
                        infoextrafattura, null);
                // A bare throw rethrows the same exception with its original stack trace.
                throw;

            }

            // Reached only when the import call returned, and returns whatever esito and
            // descrizione the service reported.
            return esito;
        }


    }
}
