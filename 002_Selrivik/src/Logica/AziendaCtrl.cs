/*
 * Loads the single company record into Cache.Azienda, checks the company's registry data, and
 * chooses an email address for outgoing reports. Get maps the first row of the company table
 * column by column and leaves a property unset where its column is DBNull. It then asks the
 * adapter for the company's user code. Code that reads Cache.Azienda depends on
 * AggiornaDatiAzienda having run. The email chooser calls AggiornaDatiAzienda itself when the
 * cached company email is blank.
 */
using System;
using System.Data;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.UI;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    public class AziendaCtrl
    {
        /// <summary>
        /// A single static adapter, created on first access through Adapter and reused by every
        /// call of this class.
        /// </summary>
        private static AziendaAccess aziendeAccess = null;
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        #region properties
        protected static AziendaAccess Adapter
        {
            get
            {
                if (aziendeAccess == null)
                {
                    aziendeAccess = new AziendaAccess();
                }
                return aziendeAccess;
            }
        }
        #endregion

        #region functions
        /// <summary>
        /// Reloads the company from the database and replaces the cached object, then returns that
        /// same cached instance.
        /// </summary>
        public static Azienda AggiornaDatiAzienda()
        {
            Cache.Azienda = Get();
            return Cache.Azienda;
        }
        /// <summary>
        /// When the table is null or empty, returns a fresh Azienda with every field, Codice
        /// included, left at its default. Only the first row is read. Denominazione is cast without
        /// a DBNull check, so a DBNull in that column throws.
        /// </summary>
        private static Azienda Get()
        {
            DataTable azienda = Adapter.GetAzienda();
            Azienda az = new Azienda();

            // se la tabella è vuota o a null non inserisce
            if (azienda != null && azienda.Rows.Count > 0)
            {
                az.RagioneSociale = (string)azienda.Rows[0]["Denominazione"];
                if (azienda.Rows[0]["Indirizzo"] != DBNull.Value)
                {
                    az.Indirizzo = (string)azienda.Rows[0]["Indirizzo"];
                }
                if (azienda.Rows[0]["Citta"] != DBNull.Value)
                {
                    az.Città = (string)azienda.Rows[0]["Citta"];
                }
                if (azienda.Rows[0]["Cap"] != DBNull.Value)
                {
                    az.Cap = (string)azienda.Rows[0]["Cap"];
                }
                if (azienda.Rows[0]["Telefono1"] != DBNull.Value)
                {
                    az.Telefono1 = (string)azienda.Rows[0]["Telefono1"];
                }
                if (azienda.Rows[0]["Telefono2"] != DBNull.Value)
                {
                    az.Telefono2 = (string)azienda.Rows[0]["Telefono2"];
                }
                if (azienda.Rows[0]["Fax"] != DBNull.Value)
                {
                    az.Fax = (string)azienda.Rows[0]["Fax"];
                }
                if (azienda.Rows[0]["SitoWeb"] != DBNull.Value)
                {
                    az.SitoWeb = (string)azienda.Rows[0]["SitoWeb"];
                }
                if (azienda.Rows[0]["PIva"] != DBNull.Value)
                {
                    az.PartitaIva = (string)azienda.Rows[0]["PIva"];
                }
                if (azienda.Rows[0]["Provincia"] != DBNull.Value)
                {
                    az.Provincia = (string)azienda.Rows[0]["Provincia"];
                }
                if (azienda.Rows[0]["Email"] != DBNull.Value)
                {
                    az.Email = (string)azienda.Rows[0]["Email"];
                }
                if (azienda.Rows[0]["Email"] != DBNull.Value)
                {
                    az.Email = (string)azienda.Rows[0]["Email"];
                }
                if (azienda.Rows[0]["Descrizione"] != DBNull.Value)
                {
                    az.DescrizioneLibera = (string)azienda.Rows[0]["Descrizione"];
                }
                if (azienda.Rows[0]["PaginaFB"] != DBNull.Value)
                {
                    az.Facebook = (string)azienda.Rows[0]["PaginaFB"];
                }
                if (azienda.Rows[0]["ProfiloGooglePlus"] != DBNull.Value)
                {
                    az.Google = (string)azienda.Rows[0]["ProfiloGooglePlus"];
                }
                if (azienda.Rows[0]["PaginaTwitter"] != DBNull.Value)
                {
                    az.Twitter = (string)azienda.Rows[0]["PaginaTwitter"];
                }
                if (azienda.Rows[0]["NomeTitolare"] != DBNull.Value)
                {
                    az.nomeTitolare = (string)azienda.Rows[0]["NomeTitolare"];
                }
                if (azienda.Rows[0]["CognomeTitolare"] != DBNull.Value)
                {
                    az.cognomeTitolare = (string)azienda.Rows[0]["CognomeTitolare"];
                }
                if (azienda.Rows[0]["CodRegimeFiscale"] != DBNull.Value)
                {
                    az.codRegimeFiscale = (string)azienda.Rows[0]["CodRegimeFiscale"];
                }
                if (azienda.Rows[0]["CodiceFiscale"] != DBNull.Value)
                {
                    az.codiceFiscale = (string)azienda.Rows[0]["CodiceFiscale"];
                }
                if (azienda.Rows[0]["Nazione"] != DBNull.Value)
                {
                    az.Nazione = (string)azienda.Rows[0]["Nazione"];
                }
                if (azienda.Rows[0]["ProvinciaSigla"] != DBNull.Value)
                {
                    az.ProvinciaSigla = (string)azienda.Rows[0]["ProvinciaSigla"];
                }
                if (azienda.Rows[0]["PEC"] != DBNull.Value)
                {
                    az.PEC = (string)azienda.Rows[0]["PEC"];
                }
                if (azienda.Rows[0]["aziendaCod"] != DBNull.Value)
                {
                    az.aziendaCod  = (string)azienda.Rows[0]["aziendaCod"];
                }
                if (azienda.Rows[0]["usernameMySond"] != DBNull.Value)
                {
                    az.usernameMySond = (string)azienda.Rows[0]["usernameMySond"];
                }
                if (azienda.Rows[0]["passwordMySond"] != DBNull.Value)
                {
                    az.passwordMySond = (string)azienda.Rows[0]["passwordMySond"];
                }
                // The user code comes from a separate adapter query, and it is -1 when that query
                // yields zero or less.
                az.Codice = GetCodice();
            }
            return az;
        }

        /// <summary>
        /// Works only outside demo mode. It compares the cached company email and VAT number with
        /// two fixed literals. If either matches, it sends an anomaly email, shows a warning pop-up
        /// and returns false. Every other outcome returns true, including an exception, which is
        /// logged and reported by email so the caller carries on. A null Cache.Azienda also lands
        /// in the catch and returns true.
        /// </summary>
        public static bool controlloDatiAnagrafica()
        {
            try
            {
                if (!Cache.IsVersioneDemo)
                {
                    if (Cache.Azienda.Email == "info@fornitore.example" || Cache.Azienda.PartitaIva == "01234567890")
                    {
                        EmailCtrl.invioEmailAnomaliaDot("FatturaPASync.CodaTabSyncStart",
                                                 "utente con dati aziendali TalroRex in anagrafica, non abilitato alla FE"
                                                 , "INFO");
                        NotificaCambi("Dati aziendali non corretti, ciò potrebbe comportare il funzionamento di alcune funzionalità, modificare l'anagrafica azienda");
                        logger.Debug("AziendaCtrl.controlloDatiAnagrafica", "utente con dati non corretti in anagrafica");
                        return false;
                    }
                }
                logger.Debug("AziendaCtrl.controlloDatiAnagrafica", "cliente con dati aziendali esatti");
                return true;
            }
            catch (Exception ex)
            {
                logger.Error("AziendaCtrl.controlloDatiAnAGRAFICA", ex, false, "controlloDatiAnagrafica", 145);
                EmailCtrl.invioEmailAnomaliaDot("AziendaCtrl.ControlloDatiAnAGRAFICA",
                                          "Errore : " + ex.Message, "ERROR");
                return true;
            }
        }

        /// <summary>
        /// Shows a single warning pop-up titled Avviso that carries the given text.
        /// </summary>
        public static void NotificaCambi(string descrizione)
        {
            PopUpGenerico.AvvisoPopUp avviso = new PopUpGenerico.AvvisoPopUp
            {
                Descrizione = descrizione,
                Titolo = "Avviso",
                Immagine = Properties.Resources.V
            };
            PopUpGenerico.ShowPopUps(avviso);
        }

        /// <summary>
        /// Ritorna il codice utente dell'azienda
        /// </summary>
        /// <returns></returns>
        private static int  GetCodice()
        {
            int res = Adapter.GetCodiceUtente(); 
            // A non-positive code is logged as an error and replaced by -1, so callers see one
            // sentinel for both 0 and negative results.
            if (res > 0)
            {
                return res;
            }
            else
            {
            logger.Error(new Exception("codice 0 aziendale"), "GetCodice");
               
            }
            return -1;
        }

        /// <summary>
        /// Returns the first non-blank address from three sources, in order: the cached
        /// daily-report address, the sender address from VarieCtrl, and the cached company email.
        /// When all three are blank, it reloads the company and returns that email as it is, which
        /// may still be blank or null.
        /// </summary>
        public static string GetEmailRepOrMittOrAzienda()
        {
            if (!string.IsNullOrWhiteSpace(Cache.EmailReportGiornaliero))
            {
                return Cache.EmailReportGiornaliero;
            }
            else
            {
                string emailMittente = VarieCtrl.GetEmailMittente();
                if (!string.IsNullOrWhiteSpace(emailMittente))
                {
                    return emailMittente;
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(Cache.Azienda.Email))
                    {
                        return Cache.Azienda.Email;
                    }
                    else
                    {
                        AziendaCtrl.AggiornaDatiAzienda();
                        return Cache.Azienda.Email;
                    }

                }
            }
        }
        #endregion
    }
}
