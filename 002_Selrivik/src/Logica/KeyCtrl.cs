/*
 * Maps database rows from the key tables into Key and KeyClient entities through two static
 * converters. Each converter copies a column only when it is not DBNull, so a null column leaves
 * the entity's default value in place. Conversion errors in DataRowToKey are logged before being
 * rethrown, while DataRowToKeyClient lets them reach the caller without logging.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.serviceIxveren;
using Selrivik.Utility;
using DbManager;

namespace Selrivik.Logica
{
    class KeyCtrl
    {

        /// <summary>
        /// Backing field for Adapter; it stays null until the property is first read on this
        /// instance.
        /// </summary>
        KeyAccess appuntamentoAccess;
        protected KeyAccess Adapter
        {
            get
            {
                // Creates the KeyAccess on first access and then returns the same object for later
                // reads on this instance.
                if (appuntamentoAccess == null)
                {
                    appuntamentoAccess = new KeyAccess();
                }

                return appuntamentoAccess;
            }
        }

        /// <summary>
        /// Converts a row with TKey_ columns into a Key. The row must contain every column read
        /// here, because indexing a missing column throws; any exception is logged and rethrown
        /// with its original stack.
        /// </summary>
        public static Key DataRowToKey(DataRow dr)
        {
            try
            {
                Key keys = new Key();

                if (dr["TKey_ID"] != DBNull.Value)
                {
                    keys.id = (int)dr["TKey_ID"];
                }
                // The product type is read through its text. Text that is only whitespace is
                // skipped; any other text is parsed as an int and cast to Prodotto, so "3" becomes
                // (Prodotto)3. Non-numeric text throws FormatException.
                if (dr["TKey_IdProdTypeIxveren"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["TKey_IdProdTypeIxveren"].ToString()))
                {
                    keys.TipoProdotto = (serviceIxveren.Prodotto)int.Parse(dr["TKey_IdProdTypeIxveren"].ToString());
                }
                if (dr["TKey_ChiaveAttivazione"] != DBNull.Value)
                {
                    // Direct casts like this require the column to hold exactly the target type;
                    // any other type throws InvalidCastException.
                    keys.ChiaveAttivazione = (string)dr["TKey_ChiaveAttivazione"];
                }
                if (dr["TKey_DataAttivazione"] != DBNull.Value)
                {
                    keys.DataAttivazione = (DateTime)dr["TKey_DataAttivazione"];
                }
                if (dr["TKey_NKeys"] != DBNull.Value)
                {
                    // Convert.ToInt16 accepts any convertible numeric column type, but a value
                    // outside the short range throws OverflowException.
                    keys.NumeroClient = Convert.ToInt16(dr["TKey_NKeys"]);
                }
                if (dr["TKey_Scadenza"] != DBNull.Value)
                {
                    // The expiry is stored as text and copied as it is; nothing here interprets
                    // it.
                    keys.ScadenzaCrypt = (string)dr["TKey_Scadenza"];
                }
                if (dr["TKey_DataRichiesta"] != DBNull.Value)
                {
                    keys.DataRichiesta = (DateTime)dr["TKey_DataRichiesta"];
                }
                if (dr["TKey_DataUltimoAccesso"] != DBNull.Value)
                {
                    keys.DataUltimoAccesso = (DateTime)dr["TKey_DataUltimoAccesso"];
                }
                if (dr["TKey_BetaTester"] != DBNull.Value)
                {
                    keys.BetaTester = (bool)dr["TKey_BetaTester"];
                }
                if (dr["TKey_Abilitata"] != DBNull.Value)
                {
                    keys.Abilitata = (bool)dr["TKey_Abilitata"];
                }

                return keys;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToKey");
                throw;
            }
        }

        /// <summary>
        /// Uses the same pattern for TKeyClient_ columns, but without a try/catch, so failures
        /// reach the caller unlogged. Unlike DataRowToKey, the product type is not checked for
        /// whitespace, so an empty string reaches int.Parse and throws FormatException.
        /// </summary>
        public static KeyClient DataRowToKeyClient(DataRow dr)
        {

            KeyClient keys = new KeyClient();

            if (dr["TKeyClient_ID"] != DBNull.Value)
            {
                keys.id = (int)dr["TKeyClient_ID"];
            }
            if (dr["TKeyClient_IdProdTypeIxveren"] != DBNull.Value)
            {
                keys.TipoProdotto = (serviceIxveren.Prodotto)int.Parse(dr["TKeyClient_IdProdTypeIxveren"].ToString());
            }
            if (dr["TKeyClient_NomeDispositivo"] != DBNull.Value)
            {
                keys.NomeDispositivo = (string)dr["TKeyClient_NomeDispositivo"];
            }
            if (dr["TKeyClient_Seriale"] != DBNull.Value)
            {
                keys.Seriale = (string)dr["TKeyClient_Seriale"];
            }
            if (dr["TKeyClient_HWSerial"] != DBNull.Value)
            {
                keys.HWSerial = (string)dr["TKeyClient_HWSerial"];
            }
            if (dr["TKeyClient_Abilitata"] != DBNull.Value)
            {
                keys.Abilitata = (bool)dr["TKeyClient_Abilitata"];
            }
            if (dr["TKeyClient_ForzaAggiornamento"] != DBNull.Value)
            {
                keys.ForzaAggiornamento = (bool)dr["TKeyClient_ForzaAggiornamento"];
            }
            if (dr["TKeyClient_BetaTester"] != DBNull.Value)
            {
                keys.BetaTester = (bool)dr["TKeyClient_BetaTester"];
            }
            if (dr["TKeyClient_DataInserimento"] != DBNull.Value)
            {
                keys.DataInserimento = (DateTime)dr["TKeyClient_DataInserimento"];
            }
            if (dr["TKeyClient_DataScadenza"] != DBNull.Value)
            {
                keys.DataScadenza = (DateTime)dr["TKeyClient_DataScadenza"];
            }
            return keys;
        }

        /// <summary>
        /// Logger named after the declaring type, obtained through reflection during static
        /// initialization; DataRowToKey writes its errors here.
        /// </summary>
        static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
    }
}
