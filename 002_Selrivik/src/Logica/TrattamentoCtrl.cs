/*
 * Loads treatments through a lazily created TrattamentiAccess and keeps them in the shared
 * Cache.cacheTrattamenti, keyed by treatment id. GetByCacheOrDbId serves from the cache and falls
 * back to GetById, which caches either the mapped first row or a placeholder for an id with no
 * rows. GetByDataRowId refills a cached instance from a row the caller already holds. GetAll and
 * GetAllSync return fresh objects for all rows and add only ids not yet cached, GetToExport builds
 * an object that is not cached, and category links come from Cache.cacheCatTrattamenti when it
 * holds the id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    public class TrattamentoCtrl
    {
        /// <summary>
        /// Created on first access by Adapter and shared by the methods of the class.
        /// </summary>
        static TrattamentiAccess trattamentoAccess = null;
        /// <summary>
        /// The logger is named after the class, since the initializer runs in the static
        /// constructor of TrattamentoCtrl.
        /// </summary>
        static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        protected static TrattamentiAccess Adapter
        {
            get
            {
                if (trattamentoAccess == null)
                {
                    trattamentoAccess = new TrattamentiAccess();
                }
                return trattamentoAccess;
            }
        }

        static void SetCategoria(int idCat, Trattamento trattamento)
        {
            if (trattamento.idCategoria > 0 && !Cache.cacheCatTrattamenti.ContainsKey(trattamento.idCategoria))
            {
                Cache.cacheCatTrattamenti[trattamento.idCategoria].Descrizione = "Generica";
            }
        }


        public static Trattamento GetByCacheOrDbId(int idTrattamento)
        {
            if (Cache.cacheTrattamenti.ContainsKey(idTrattamento))
            {
                // A cache hit still refreshes the category link, so a category cached after the
                // treatment was stored is picked up.
                if (Cache.cacheTrattamenti[idTrattamento].idCategoria > 0 && Cache.cacheCatTrattamenti.ContainsKey(Cache.cacheTrattamenti[idTrattamento].idCategoria))
                {
                    Cache.cacheTrattamenti[idTrattamento].Categoria = Cache.cacheCatTrattamenti[Cache.cacheTrattamenti[idTrattamento].idCategoria];
                }
                return Cache.cacheTrattamenti[idTrattamento];
            }
            else
            {
                return GetById(idTrattamento);
            }
        }


        public static Trattamento GetToExport(int idTrattamento)
        {
            var dt = Adapter.GetTrattamentoById(idTrattamento);
            // This object is never cached, so building an export leaves the shared cache
            // unchanged.
            var trattamento = new Trattamento();
            if (dt.Rows.Count >= 0)
            {
                // With several rows, each one is mapped onto the same object, so non-null columns
                // of later rows overwrite earlier ones; no rows returns an empty Trattamento.
                foreach (DataRow dr in dt.Rows)
                {
                    int id = (int)dt.Rows[0]["IdTrattamento"];

                    TrattamentiAccess.DataRowToTrattamento(trattamento, dr);
                }
            }
            return trattamento;
        }

        public static Trattamento GetById(int idTrattamento)
        {
            var dt = Adapter.GetTrattamentoById(idTrattamento);

            // With no row, a placeholder is cached with the requested id, the name "Cancellato: "
            // plus the id, and Durata 0. For example, id 9 becomes "Cancellato: 9", and later
            // calls answer from the cache.
            if (dt.Rows.Count <= 0)
            {
                if (!Cache.cacheTrattamenti.ContainsKey(idTrattamento))
                {
                    var trattamento = new Trattamento();
                    trattamento.id = idTrattamento;
                    trattamento.Nome = "Cancellato: " + idTrattamento;
                    trattamento.Durata = 0;
                    Cache.cacheTrattamenti.Add(idTrattamento, trattamento);
                }
                return Cache.cacheTrattamenti[idTrattamento];
            }

            int id = (int)dt.Rows[0]["IdTrattamento"];
            Trattamento trattamentoRow = null;
            // An id already cached keeps its stored data; only a new entry is filled from the row.
            if (!Cache.cacheTrattamenti.ContainsKey(id))
            {
                trattamentoRow = new Trattamento();
                Cache.cacheTrattamenti.Add(id, trattamentoRow);
                TrattamentiAccess.DataRowToTrattamento(trattamentoRow, dt.Rows[0]);
            }
            else
            {
                trattamentoRow = Cache.cacheTrattamenti[id];
            }

            if (trattamentoRow.idCategoria > 0 && Cache.cacheCatTrattamenti.ContainsKey(trattamentoRow.idCategoria))
            {
                trattamentoRow.Categoria = Cache.cacheCatTrattamenti[trattamentoRow.idCategoria];
            }

            return Cache.cacheTrattamenti[id];
        }

        public static Trattamento GetByDataRowId(int idTratt, Trattamento trattamento, DataRow dr)
        {
            Trattamento trattInRow = null;
            // The cached instance is overwritten in place from dr, so everyone holding it sees the
            // new values; a new id gets a fresh cached instance.
            if (Cache.cacheTrattamenti.ContainsKey(idTratt)) trattInRow = Cache.cacheTrattamenti[idTratt];
            else
            {
                trattInRow = new Trattamento();
                Cache.cacheTrattamenti.Add(idTratt, trattInRow);
            }
            TrattamentiAccess.DataRowToTrattamento(trattInRow, dr);
            if (trattInRow.idCategoria > 0 && Cache.cacheCatTrattamenti.ContainsKey(trattInRow.idCategoria))
            {
                trattInRow.Categoria = Cache.cacheCatTrattamenti[trattInRow.idCategoria];
            }
            return trattInRow;
        }

        public static List<Trattamento> GetAll()
        {
            var dt = Adapter.GetTrattamentoAll();
            var list = new List<Trattamento>();
            if (dt.Rows.Count >= 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Every row makes a new object, so the returned list never shares instances
                    // with entries cached before this call.
                    var trattamento = new Trattamento();
                    var idTrat = (int)dt.Rows[0]["IdTrattamento"];
                    TrattamentiAccess.DataRowToTrattamento(trattamento, dr);
                    list.Add(trattamento);
                    // Only ids not yet cached are stored; an existing cache entry keeps its older
                    // data and its instance.
                    if (!Cache.cacheTrattamenti.ContainsKey(trattamento.id))
                    {
                        Cache.cacheTrattamenti.Add(trattamento.id, trattamento);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same steps as GetAll, but called on an instance rather than statically.
        /// </summary>
        public List<Trattamento> GetAllSync()
        {
            var dt = Adapter.GetTrattamentoAll();
            var list = new List<Trattamento>();
            if (dt.Rows.Count >= 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    var trattamento = new Trattamento();
                    var idTrat = (int)dt.Rows[0]["IdTrattamento"];
                    TrattamentiAccess.DataRowToTrattamento(trattamento, dr);
                    list.Add(trattamento);
                    if (!Cache.cacheTrattamenti.ContainsKey(trattamento.id))
                    {
                        Cache.cacheTrattamenti.Add(trattamento.id, trattamento);
                    }
                }
            }
            return list;
        }

        public static Trattamento DataRowToTrattamento(Trattamento obj, DataRow dr)
        {
            try
            {
                if (obj == null)
                {
                    obj = new Trattamento();
                }
                // Columns are unboxed directly and must match in type, for example a double for
                // Durata. Null columns leave the field unchanged, and failures are logged and
                // rethrown.
                if (dr["IdTrattamento"] != DBNull.Value) obj.id = (int)dr["IdTrattamento"];
                if (dr["Trattamento"] != DBNull.Value) obj.Nome = (string)dr["Trattamento"];
                if (dr["Tipologia"] != DBNull.Value) obj.Tipologia = (string)dr["Tipologia"];
                if (dr["Durata"] != DBNull.Value) obj.Durata = (double)dr["Durata"];
                if (dr["PrezzoAttuale"] != DBNull.Value) obj.PrezzoAttuale = (decimal)dr["PrezzoAttuale"];
                if (dr["Descrizione"] != DBNull.Value) obj.Descrizione = (string)dr["Descrizione"];
                if (dr["Annullato"] != DBNull.Value) obj.IsAnnullato = (bool)dr["Annullato"];
                if (dr["IdCategoria"] != DBNull.Value) obj.idCategoria = (int)dr["IdCategoria"];
                if (dr["Barcode"] != DBNull.Value) obj.Barcode = (string)dr["Barcode"];
                if (dr["VisualizzaInWeb"] != DBNull.Value) obj.IsVisualizzaInWeb = (bool)dr["VisualizzaInWeb"];
                if (dr["PathImage"] != DBNull.Value) obj.PathImmagine = (string)dr["PathImage"];
                if (dr["VisualizzaReport"] != DBNull.Value) obj.IsVisualizzaReport = (bool)dr["VisualizzaReport"];
                if (dr["Preferito"] != DBNull.Value) obj.IsPreferito = (bool)dr["Preferito"];
                if (dr["Fiche"] != DBNull.Value) obj.IsPerFiche = (bool)dr["Fiche"];
                if (dr["EscludiDaPunti"] != DBNull.Value) obj.IsEsclusoDaPunti = (bool)dr["EscludiDaPunti"];
                if (dr["EscludiDaOmaggi"] != DBNull.Value) obj.IsEsclusoDaOmaggi = (bool)dr["EscludiDaOmaggi"];
                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToTrattamento");
                throw;
            }
        }
    }
}
