/*
 * Loads staff members (Operatore) from the database into objects and keeps them in the shared
 * dictionary Cache.cacheOperatori, keyed by IdDipendente. Every member is static, so all callers
 * share one OperatoriAccess and one cache. The lookups treat the cache differently. GetAll clears
 * and refills it, and GetByIdOrCache always queries the database and then updates the cached
 * instance in place or caches a placeholder. GetById replaces the cached instance with a new one,
 * and GetByCacheId queries only on a miss. All row mapping goes through DataRowToOperatore.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Selrivik.Entity;
using Selrivik.DataAccess;
using System.Reflection;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    public class OperatoreCtrl
    {
        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        static OperatoriAccess access = null;
        /// <summary>
        /// Creates the shared OperatoriAccess on first use.
        /// </summary>
        protected static OperatoriAccess Adapter
        {
            get
            {
                if (access == null)
                    access = new OperatoriAccess();
                return access;
            }
        }

        /// <summary>
        /// The cache is cleared before the query. When no rows come back it stays empty and the
        /// method returns null rather than an empty list. cabine selects GetOperatoriAll when true
        /// and GetOperatoriNoCabine when false.
        /// </summary>
        public static List<Operatore> GetAll(bool cabine = true)
        {
            Cache.cacheOperatori.Clear();
            DataTable dtAll = new DataTable();

            if (cabine)
            {
                dtAll = Adapter.GetOperatoriAll();
            }
            else
            {
                dtAll = Adapter.GetOperatoriNoCabine();
            }

            if (dtAll.Rows.Count <= 0)
                return null;

            List<Operatore> lisObj = new List<Operatore>();
            foreach (DataRow dr in dtAll.Rows)
            {
                int id = (int)dr["IdDipendente"];
                // After the clear, an entry can already exist only if the table holds the same
                // IdDipendente twice; the later row is then mapped over the same instance, which
                // is added to the list again.
                if (!Cache.cacheOperatori.ContainsKey(id))
                    Cache.cacheOperatori.Add(id, new Operatore());
                DataRowToOperatore(Cache.cacheOperatori[id], dr);
                lisObj.Add(Cache.cacheOperatori[id]);

            }
            return lisObj;
        }


        /// <summary>
        /// Esegue la ricerca sul database e aggiorna la cache; se non trova il dipendente restituisce un dipendente cancellato
        /// </summary>
        /// <param name="idOperatore"></param>
        /// <returns></returns>
        public static Operatore GetByIdOrCache(int idOperatore)
        {
            // The database is always queried first; the cache only decides what is returned when
            // the row is missing.
            DataTable dt = Adapter.GetOperatoreById(idOperatore);
            if (dt.Rows.Count <= 0)
            {
                // A missing row keeps any cached instance. Otherwise a placeholder is cached so
                // later calls return the same object: id 42 gives Cognome "Cancellato id:42", an
                // empty Nome and Sigla "CANC:42".
                if (!Cache.cacheOperatori.ContainsKey(idOperatore))
                {
                    Operatore op = new Operatore()
                    {
                        id = idOperatore,
                        Cognome = "Cancellato id:" + idOperatore,
                        Nome = "",
                        Sigla = "CANC:" + idOperatore,

                    };
                    Cache.cacheOperatori[idOperatore] = op;
                }
                return Cache.cacheOperatori[idOperatore];
            }
            int id = (int)dt.Rows[0]["IdDipendente"];
            // When the row exists, the cached instance is updated in place, so references to it
            // held elsewhere see the new values; columns that are DBNull keep their earlier
            // values.
            if (!Cache.cacheOperatori.ContainsKey(id))
                Cache.cacheOperatori.Add(id, new Operatore());

            return DataRowToOperatore(Cache.cacheOperatori[id], dt.Rows[0]);
        }

        /// <summary>
        /// Esegue la ricerca sul database e sostituisce l'oggetto in cache
        /// </summary>
        /// <param name="idOperatore"></param>
        /// <returns></returns>
        public static Operatore GetById(int idOperatore)
        {
            // A new instance replaces the cached one, so objects handed out by earlier calls are
            // not updated. When no row is found the method returns null and leaves the cache as it
            // was.
            DataTable dt = Adapter.GetOperatoreById(idOperatore);
            if (dt.Rows.Count > 0)
            {
                Operatore operat = DataRowToOperatore(null, dt.Rows[0]);
                if (!Cache.cacheOperatori.ContainsKey(operat.id))
                {
                    Cache.cacheOperatori.Add(operat.id, operat);
                }
                else
                {
                    Cache.cacheOperatori[operat.id] = operat;
                }
                return operat;
            }
            else
                return null;
        }

        /// <summary>
        /// Esegue la ricerca in cache e, se non trova, sul database
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Operatore GetByCacheId(int id)
        {
            // A cache hit returns without touching the database. On a miss GetByIdOrCache is used,
            // so an id with no row yields a placeholder rather than null.
            if (Cache.cacheOperatori.ContainsKey(id))
                return Cache.cacheOperatori[id];
            else
                return ((GetByIdOrCache(id)));
        }

        /// <summary>
        /// When obj is null a new instance is filled; otherwise obj is changed in place and
        /// returned. Each column is cast to a fixed type, so a column missing from the table or of
        /// another type throws; the error is logged and rethrown.
        /// </summary>
        private static Operatore DataRowToOperatore(Operatore obj, DataRow dr)
        {

            try
            {
                if (obj == null)
                {
                    obj = new Operatore();
                }

                // DBNull columns are skipped, so a reused object keeps its previous value for
                // them.
                if (dr["IdDipendente"] != DBNull.Value)
                    obj.id = (int)dr["IdDipendente"];

                if (dr["Cognome"] != DBNull.Value)
                    obj.Cognome = (string)dr["Cognome"];
                if (dr["Nome"] != DBNull.Value)
                    obj.Nome = (string)dr["Nome"];
                if (dr["Sigla"] != DBNull.Value)
                    obj.Sigla = (string)dr["Sigla"];
                if (dr["Indirizzo"] != DBNull.Value)
                    obj.Indirizzo = (string)dr["Indirizzo"];
                if (dr["Citta"] != DBNull.Value)
                    obj.Citta = (string)dr["Citta"];
                if (dr["CAP"] != DBNull.Value)
                    obj.Cap = (string)dr["CAP"];
                if (dr["Provincia"] != DBNull.Value)
                    obj.Provincia = (string)dr["Provincia"];
                if (dr["DataNascita"] != DBNull.Value)
                    obj.DataNascita = (DateTime)dr["DataNascita"];
                if (dr["LuogoNascita"] != DBNull.Value)
                    obj.LuogoNascita = (string)dr["LuogoNascita"];
                if (dr["Telefono"] != DBNull.Value)
                    obj.Telefono = (string)dr["Telefono"];
                if (dr["Cellulare"] != DBNull.Value)
                    obj.Cellulare = (string)dr["Cellulare"];
                if (dr["VisualizzaInPlanning"] != DBNull.Value)
                    obj.IsVisualizzaInPlanning = (bool)dr["VisualizzaInPlanning"];
                // PosizioneNelPlanning is read as text and parsed. Blank or whitespace text is
                // skipped, and non-numeric text makes int.Parse throw a FormatException, which the
                // catch below logs and rethrows.
                if (dr["PosizioneNelPlanning"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["PosizioneNelPlanning"].ToString()))
                    obj.PosizioneNelPlanning = int.Parse(dr["PosizioneNelPlanning"].ToString());
                if (dr["GiornoLibero"] != DBNull.Value)
                    obj.GiornoLibero = (string)dr["GiornoLibero"];
                if (dr["Cabina"] != DBNull.Value)
                    obj.IsCabina = (bool)dr["Cabina"];
                if (dr["PerTratt"] != DBNull.Value)
                    obj.PercentualeTrattamenti = (int)dr["PerTratt"];
                if (dr["PerProd"] != DBNull.Value)
                    obj.PercentualeProdotti = (int)dr["PerProd"];
                if (dr["Email"] != DBNull.Value)
                    obj.Email = (string)dr["Email"];
                if (dr["PerPacchetti"] != DBNull.Value)
                    obj.PercentualePacchetti = (int)dr["PerPacchetti"];
                if (dr["VisualizzaWeb"] != DBNull.Value)
                    obj.IsVisualizzaSuWeb = (bool)dr["VisualizzaWeb"];
                if (dr["Eliminato"] != DBNull.Value)
                    obj.IsEliminato = (bool)dr["Eliminato"];
                if (dr["idCMTCatTrattX"] != DBNull.Value)
                    obj.idColore = (int)dr["idCMTCatTrattX"];

                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToOperatore");
                throw;
            }
        }






        /// <summary>
        /// Delegates the count to the shared access object.
        /// </summary>
        internal static int CountAll()
        {
            return Adapter.CountAll();
        }
    }
}
