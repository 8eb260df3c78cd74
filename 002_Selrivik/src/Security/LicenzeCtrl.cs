using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.serviceIxveren;
using Selrivik.Utility;
using Prodotto = Selrivik.serviceIxveren.Prodotto;

namespace Selrivik.Security
{
    /// <summary>
    /// Licences of the company and of this PC. The licence service decides and its grants are kept in
    /// TKey/TKeyClient. No answer, a refusal or an expired licence counts as no licence: the local TKey
    /// copy keeps its expiry encrypted (ScadenzaCrypt), which is not decoded.
    /// </summary>
    public class LicenzeCtrl
    {
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        private static readonly LicenzeCtrl instance = new LicenzeCtrl();
        private readonly KeyAccess keyAccess = new KeyAccess();
        private bool? isOfficePc;

        public static LicenzeCtrl Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// The product's master licence as stored in TKey once the service granted it (enabled or beta,
        /// not expired); null otherwise.
        /// </summary>
        public Key GetLicenzaMaster(Prodotto prodotto)
        {
            try
            {
                LicenzaMaster master;
                using (var client = new ServiceIxverenClient())
                {
                    RispostaMsg risposta;
                    LicenzaMaster[] licenze = client.GetLicenzeMaster2(Cache.Azienda.Codice, new[] { prodotto }, out risposta);
                    if (!risposta.Ok)
                    {
                        logger.Warn("Licenza " + prodotto + " rifiutata: " + risposta.ErrorStatus + " " + risposta.ErrorMsg, "GetLicenzaMaster");
                        return null;
                    }
                    master = licenze?.FirstOrDefault(x => x.IdProdotto == (int)prodotto && (x.Abilitata || x.BetaTester) && x.DataScadenza.Date >= DateTime.Now.Date);
                }
                if (master == null)
                    return null;
                keyAccess.SaveOrUpdateMaster(master);
                DataTable dt = keyAccess.GetByProdotto((int)prodotto);
                return dt != null && dt.Rows.Count > 0 ? KeyCtrl.DataRowToKey(dt.Rows[0]) : null;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "GetLicenzaMaster");
                return null;
            }
        }

        /// <summary>
        /// True when no enabled, unexpired Selrivik client licence of the company names this PC, i.e. a PC
        /// that only opens the company's data. The service's answer holds for the run.
        /// </summary>
        public bool IsOfficePc()
        {
            if (isOfficePc.HasValue)
                return isOfficePc.Value;
            try
            {
                using (var client = new ServiceIxverenClient())
                {
                    RispostaMsg risposta;
                    Licenza[] licenze = client.GetLicenzeClient(Cache.Azienda.Codice, new[] { Prodotto.Selrivik }, out risposta);
                    Licenza licenza = null;
                    if (risposta.Ok)
                        licenza = licenze?.FirstOrDefault(x => string.Equals(x.NomePc, Cache.NomePc, StringComparison.OrdinalIgnoreCase));
                    else
                        logger.Warn("Licenze client rifiutate: " + risposta.ErrorStatus + " " + risposta.ErrorMsg, "IsOfficePc");
                    if (licenza != null)
                        keyAccess.SaveOrUpdateClient(licenza);
                    isOfficePc = licenza == null || !licenza.Abilitata || licenza.DataScadenza.Date < DateTime.Now.Date;
                    return isOfficePc.Value;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "IsOfficePc");
                return true;
            }
        }

        /// <summary>
        /// Tells the licence service the versions running on this PC for its VCalendar licence.
        /// </summary>
        public void SetVersioneLicenzaVcalendar()
        {
            try
            {
                using (var client = new ServiceIxverenClient())
                {
                    RispostaMsg risposta;
                    if (!client.SetVersioniLicenzaClient(Cache.Azienda.Codice, Cache.versioneFileExeVb6, Cache.versioneFileExeDot, Cache.versioneDb, Cache.NomePc, Prodotto.VCalendar, out risposta))
                        logger.Warn("Versioni licenza VCalendar non registrate: " + risposta?.ErrorStatus + " " + risposta?.ErrorMsg, "SetVersioneLicenzaVcalendar");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "SetVersioneLicenzaVcalendar");
            }
        }
    }
}
