/*
 * Loads lookup rows through VarieAccess, turns each DataRow into an entity, and fills the shared
 * static dictionaries in Cache (payment types, motives, treatment and product categories,
 * colours); it also passes parameter reads and writes and daily takings queries straight through
 * to the data layer. Each cache loader clears its dictionary first and then refills it with
 * Dictionary.Add, so two rows with the same id throw and stop the load partway. The
 * TipoPagamentoOmaggio and TipoPagamentoFidelity lookups fill the payment-type cache on demand
 * when it is empty, so they can be read before SetCacheTipoPagamenti has run.
 */
using Selrivik.DataAccess;
using Selrivik.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    internal class VarieCtrl
    {
        /// <summary>
        /// Created on the first read of Adapter and reused afterwards; the other methods here each
        /// build their own VarieAccess instead.
        /// </summary>
        static VarieAccess varieAccess = null;
        protected static VarieAccess Adapter
        {
            get
            {
                if (varieAccess == null)
                {
                    varieAccess = new VarieAccess();
                }
                return varieAccess;
            }
        }

        /// <summary>
        /// The logger is named after the declaring type, so entries from this class carry
        /// "VarieCtrl".
        /// </summary>
        static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        #region TipoPagamento
        /// <summary>
        /// Reads straight from the database without touching Cache; there is no catch, so a
        /// data-layer failure reaches the caller.
        /// </summary>
        public static List<TipoPagamento> GetTipoPagAll()
        {
            var varie = new VarieAccess();
            var dt = varie.GetTipoPagamentiAll();
            var tps = new List<TipoPagamento>();

            foreach (DataRow dr in dt.Rows)
            {
                var tp = DataRowToTipoPagamento(dr);
                tps.Add(tp);
            }
            return tps;
        }

        /// <summary>
        /// The Fidelity and Omaggio references are only assigned here, never cleared, so if no row
        /// now carries those codes, the values from an earlier load remain. An exception is logged,
        /// not rethrown, and rows added before it stay in the cache.
        /// </summary>
        public static void SetCacheTipoPagamenti()
        {
            try
            {
                var varie = new VarieAccess();
                var dt = varie.GetTipoPagamentiAll();
                Cache.cacheTipoPagamenti.Clear();
                foreach (DataRow dr in dt.Rows)
                {
                    var tp = DataRowToTipoPagamento(dr);
                    Cache.cacheTipoPagamenti.Add(tp.id, tp);
                    if (tp.CodPag != TipoPagCod.nessuno)
                    {
                        if (tp.CodPag == TipoPagCod.fidelityCard)
                        {
                            Cache.TipoPagamentoFidelity = Cache.cacheTipoPagamenti[tp.id];
                        };
                        if (tp.CodPag == TipoPagCod.omaggio)
                        {
                            Cache.TipoPagamentoOmaggio = Cache.cacheTipoPagamenti[tp.id];
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "SetCacheTipoPagamenti");
            }
        }

        /// <summary>
        /// A NULL column keeps the field's default, so a NULL IdTipoPag gives id 0, which then
        /// becomes the dictionary key in the cache loader.
        /// </summary>
        private static TipoPagamento DataRowToTipoPagamento(DataRow dr)
        {
            var tp = new TipoPagamento();

            if (dr["IdTipoPag"] != DBNull.Value)
            {
                tp.id = (int)dr["IdTipoPag"];
            }
            if (dr["Descrizione"] != DBNull.Value)
            {
                tp.Descrizione = (string)dr["Descrizione"];
            }
            if (dr["CodPag"] != DBNull.Value)
            {
                var codpag = 0;
                // Concatenating with "" turns the value into text, so either a numeric column or a
                // numeric string works: "3" gives 3. Text that does not parse leaves codpag at 0,
                // so the type gets enum value 0.
                int.TryParse(dr["CodPag"] + "", out codpag);
                tp.CodPag = (TipoPagCod)codpag;
            }
            return tp;
        }

        /// <summary>
        /// Returns the cached reference when one is set; otherwise it looks for a row described as
        /// "Omaggio", ignoring case under the current culture. When none matches, the result is a
        /// new object with id -1, and the reference is set to null. This can overwrite a reference
        /// the load just set by CodPag, so every later call repeats the search.
        /// </summary>
        public static TipoPagamento TipoPagamentoOmaggio
        {
            get
            {
                if (Cache.TipoPagamentoOmaggio != null)
                {
                    return Cache.TipoPagamentoOmaggio;
                }
                else
                {
                    if (Cache.cacheTipoPagamenti.Count == 0)
                    {
                        SetCacheTipoPagamenti();
                    }
                    foreach (var item in Cache.cacheTipoPagamenti.Values)
                    {
                        if (string.Equals(item.Descrizione, "Omaggio", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Cache.TipoPagamentoOmaggio = item;
                            return item;
                        }
                    }
                    Cache.TipoPagamentoOmaggio = null;
                    return new TipoPagamento { id = -1 };
                }
            }
        }

        /// <summary>
        /// Unlike the Omaggio lookup, this does not check for a cached reference: every call
        /// searches the descriptions for "Fidelity Card" and overwrites
        /// Cache.TipoPagamentoFidelity, setting it to null and returning id -1 when nothing
        /// matches.
        /// </summary>
        public static TipoPagamento TipoPagamentoFidelity
        {
            get
            {
                if (Cache.cacheTipoPagamenti.Count == 0)
                {
                    SetCacheTipoPagamenti();
                }
                foreach (var item in Cache.cacheTipoPagamenti.Values)
                {
                    if (string.Equals(item.Descrizione, "Fidelity Card", StringComparison.CurrentCultureIgnoreCase))
                    {
                        Cache.TipoPagamentoFidelity = item;
                        return item;
                    }
                }
                Cache.TipoPagamentoFidelity = null;
                return new TipoPagamento { id = -1 };
            }
        }
        #endregion

        #region CAche
        /// <summary>
        /// This is the only loader here that accepts a null table; it leaves the cache empty. Rows
        /// with a NULL ID all get key 0, so a second such row throws.
        /// </summary>
        public static void SetCacheMotivi()
        {
            var logic = new VarieAccess();
            var dt = logic.GetMotiviAll();
            Cache.cacheMotivi.Clear();
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    var motivo = new Motivo();
                    if (dr["ID"] != DBNull.Value)
                    {
                        motivo.Id = (int)dr["ID"];
                    }
                    if (dr["Motivo"] != DBNull.Value)
                    {
                        motivo.Motivazione = (string)dr["Motivo"];
                    }
                    if (dr["Modificabile"] != DBNull.Value)
                    {
                        motivo.Modificabile = (bool)dr["Modificabile"];
                    }
                    if (dr["Cod"] != DBNull.Value)
                    {
                        motivo.Codice = (int)dr["Cod"];
                        // The stored integer becomes SysMotiviCancellazione by a plain cast, so a
                        // code with no matching enum member is kept as its raw number. When Cod is
                        // NULL, both Codice and MotivoCancellazione keep their defaults.
                        motivo.MotivoCancellazione = (SysMotiviCancellazione)motivo.Codice;
                    }
                    Cache.cacheMotivi.Add(motivo.Id, motivo);
                }
            }
        }

        /// <summary>
        /// No catch: a missing column, a failed cast or a duplicate IdCategoria aborts the load
        /// with the dictionary only partly refilled.
        /// </summary>
        public static void SetCacheCatTrattamenti()
        {
            var logic = new VarieAccess();
            var dt = logic.GetCatTrattamentiAll();
            Cache.cacheCatTrattamenti.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                var catprod = new CategoriaTrattamenti();
                if (dr["IdCategoria"] != DBNull.Value)
                {
                    catprod.id = (int)dr["IdCategoria"];
                }
                if (dr["Descrizione"] != DBNull.Value)
                {
                    catprod.Descrizione = (string)dr["Descrizione"];
                }
                Cache.cacheCatTrattamenti.Add(catprod.id, catprod);
            }
        }

        public static void SetCacheCatProdotti()
        {
            var logic = new VarieAccess();
            var dt = logic.GetCatProdottiAll();
            Cache.cacheCatProdotti.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                var catprod = DataRowToCatProd(dr);
                Cache.cacheCatProdotti.Add(catprod.id, catprod);
            }
        }

        /// <summary>
        /// Reads the Cat_-prefixed column names, so the row must come from a result set that
        /// exposes those names; GetCatProdottiAll's table is fed through here too.
        /// </summary>
        public static CategoriaProdotti DataRowToCatProd(DataRow dr)
        {
            var catprod = new CategoriaProdotti();
            if (dr["Cat_IdCategoria"] != DBNull.Value)
            {
                catprod.id = (int)dr["Cat_IdCategoria"];
            }
            if (dr["Cat_Descrizione"] != DBNull.Value)
            {
                catprod.Descrizione = (string)dr["Cat_Descrizione"];
            }
            return catprod;
        }

        public static void SetCacheColoriX()
        {
            var logic = new VarieAccess();
            var dt = logic.GetColoriXAll();
            Cache.cacheColoriX.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                var colorex = new ColoreX();
                // The id is parsed from text, so the column may be numeric or a string. A blank
                // value leaves id 0, and text that is not an integer makes int.Parse throw, ending
                // the whole load because there is no catch.
                if (dr["IDCatTrattX"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["IDCatTrattX"].ToString()))
                {
                    colorex.id = int.Parse(dr["IDCatTrattX"].ToString());
                }
                if (dr["ComentarioX"] != DBNull.Value)
                {
                    colorex.Descrizione = (string)dr["ComentarioX"];
                }
                if (dr["ColorTrattX"] != DBNull.Value)
                {
                    colorex.Codice = (string)dr["ColorTrattX"];
                }
                Cache.cacheColoriX.Add(colorex.id, colorex);
            }
        }
        #endregion //CAche

        #region chiamate Parametri
        /// <summary>
        /// Passes numMex to TabSyncAccess.SetSyncDbWhereTipo together with the fixed keys
        /// "MessaggiVc" and "Aggiornamento".
        /// </summary>
        public static void SetMexDaVcNonLetto(int numMex)
        {
            var l = new TabSyncAccess();
            l.SetSyncDbWhereTipo("MessaggiVc", "Aggiornamento", 0, numMex);
        }

        /// <summary>
        /// The parameter accessors from here to the end of the region are thin wrappers: each
        /// creates a new VarieAccess and returns its result unchanged, so storage and defaults are
        /// decided entirely by that class.
        /// </summary>
        public static bool SetKeyVersion(string key)
        {
            var logic = new VarieAccess();
            return logic.SetKeyVersion(key);
        }
        public static string GetKeyVersion()
        {
            var logic = new VarieAccess();
            return logic.GetKeyVersion();
        }

        public static bool SetFeedDbVersion(bool key)
        {
            var logic = new VarieAccess();
            return logic.SetFeedDbVersion(key);
        }

        public static bool SetEmailAutoFreqInviata(bool key)
        {
            var logic = new VarieAccess();
            return logic.SetEmailAutoFreqInviata(key);
        }

        public static bool SetEmailAutoFreqInviataLink(bool key)
        {
            var logic = new VarieAccess();
            return logic.SetEmailAutoFreqInviataLink(key);
        }

        public static bool GetEmailAutoFreqInviata()
        {
            var logic = new VarieAccess();
            return logic.GetEmailAutoFreqInviata();
        }

        public static bool SetUltimoAccesso(DateTime key)
        {
            var logic = new VarieAccess();
            return logic.SetUltimoAccesso(key);
        }
        /// <summary>
        /// Null is passed through as returned, so callers must handle a missing value.
        /// </summary>
        public static DateTime? GetUltimoAccesso()
        {
            var logic = new VarieAccess();
            return logic.GetUltimoAccesso();
        }

        public static bool SetBlnFatto(bool key)
        {
            var logic = new VarieAccess();
            return logic.SetBlnFatto(key);
        }
        public static bool GetBlnFatto()
        {
            var logic = new VarieAccess();
            return logic.GetBlnFatto();
        }

        public static bool GetEmailAutoFreqInviataLink()
        {
            var logic = new VarieAccess();
            return logic.GetEmailAutoFreqInviataLink();
        }

        public static bool GetFeedDbVersion()
        {
            var logic = new VarieAccess();
            return logic.GetFeedDbVersion();
        }

        public static string GetEmailMittente()
        {
            var logic = new VarieAccess();
            return logic.GetEmailMittente();
        }

        public static bool SetChiediFeedDbVersion(bool key)
        {
            var logic = new VarieAccess();
            return logic.SetChiediFeedDbVersion(key);
        }
        public static bool GetChiediFeedDbVersion()
        {
            var logic = new VarieAccess();
            return logic.GetChiediFeedDbVersion();
        }
        #endregion

        #region incassi
        /// <summary>
        /// A null end date makes the query cover only the start date: GetIncassiGG(d, null) queries
        /// from d to d.
        /// </summary>
        public static List<IncassiGiornaliero> GetIncassiGG(DateTime da, DateTime? a)
        {
            var incassi = new List<IncassiGiornaliero>();

            var varie = new VarieAccess();
            var dt = varie.GetincassiGG(da, a == null ? da : a.Value);
            foreach (DataRow dr in dt.Rows)
            {
                // Each row is converted inside its own try, so a row that fails is logged and
                // skipped while the other rows are still returned.
                try
                {
                    var incasso = new IncassiGiornaliero();
                    if (dr["idPag"] != DBNull.Value)
                    {
                        incasso.IdTipoPagamento = (int)dr["idPag"];
                    }
                    if (dr["Descrizione"] != DBNull.Value)
                    {
                        incasso.DescrizioneTipoPagamento = (string)dr["Descrizione"];
                    }
                    // The sum is formatted and reparsed with the current culture, so "12,50" under
                    // an Italian culture gives 12.50. A blank or NULL sum leaves Importo at 0.
                    if (dr["SommaDiimporto"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["SommaDiimporto"] + ""))
                    {
                        incasso.Importo = decimal.Parse(dr["SommaDiimporto"] + "");
                    }
                    if (dr["DataImporto"] != DBNull.Value)
                    {
                        incasso.DataIncasso = (DateTime)dr["DataImporto"];
                    }
                    if (dr["Tipo"] != DBNull.Value)
                    {
                        incasso.SorgenteIncasso = (string)dr["Tipo"];
                    }
                    // The time stamp is the local time when the list is built, not a database
                    // value.
                    incasso.DataModifica = DateTime.Now;
                    incassi.Add(incasso);
                }
                catch (Exception ex)
                {
                    // The log entry names the failing idPag and the start date of the range, which
                    // is enough to find the row again.
                    logger.Error("idPag: " + dr["idPag"] + ", da " + da.ToShortDateString(), ex, "GetIncassiGG");
                }
            }

            return incassi;
        }
        #endregion

        /// <summary>
        /// Forwards the text p to VarieAccess.SetCmd and returns its table as is.
        /// </summary>
        internal static DataTable SetCmd(string p)
        {
            var varie = new VarieAccess();
            return varie.SetCmd(p);
        }


        /// <summary>
        /// Either version can be left null; how a null is stored is decided by
        /// VarieAccess.SetVersioneSelrivik.
        /// </summary>
        internal static bool SetVersioneSelrivik(string versioneExe = null, string versioneDb = null)
        {
            var logic = new VarieAccess();
            return logic.SetVersioneSelrivik(versioneExe, versioneDb);
        }
    }
}
