/*
 * Loads lead sources (Fonte) and keeps them in the shared Cache.cacheFonte, returning the cached
 * instances so each id maps to a single object. GetById always re-reads one source from the
 * database and refreshes its cache entry in place. GetAll clears the cache and rebuilds it from
 * the full table. DataRowToObj copies the id and name columns onto a given object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Web;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    internal class FonteCtrl
    {
        private static VarieAccess objAccess = null;
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        protected static VarieAccess Adapter
        {
            get
            {
                if (objAccess == null)
                {
                    objAccess = new DataAccess.VarieAccess();
                }

                return objAccess;
            }
        }

        /// <summary>
        /// Queries the database even when the id is already cached. An id with no row still gets an
        /// empty Fonte cached and returned, so the result is never null. A null table throws at
        /// Rows.
        /// </summary>
        internal static Fonte GetById(int idFonte)
        {
            DataTable dtFonte = Adapter.GetFonteById(idFonte);

            if (!DataAccess.Cache.cacheFonte.ContainsKey(idFonte))
            {
                DataAccess.Cache.cacheFonte.Add(idFonte, new Fonte());
            }

            if (dtFonte.Rows.Count > 0)
            {
                DataRowToObj(DataAccess.Cache.cacheFonte[idFonte], dtFonte.Rows[0]);
            }

            return DataAccess.Cache.cacheFonte[idFonte];
        }

        public static List<Fonte> GetAll()
        {
            // The cache is cleared before the query, so callers holding earlier instances keep
            // objects that are no longer in the cache.
            DataAccess.Cache.cacheFonte.Clear();

            DataTable dtFonti = new DataTable();

            dtFonti = Adapter.GetFonteAll();

            // Returns null rather than an empty list when there are no rows, and leaves the cache
            // empty.
            if (dtFonti.Rows.Count <= 0)
            {
                return null;
            }

            List<Fonte> lstFonti = new List<Fonte>();

            foreach (DataRow dr in dtFonti.Rows)
            {
                int idFonte = (int)dr["idFonte"];

                if (!DataAccess.Cache.cacheFonte.ContainsKey(idFonte))
                {
                    DataAccess.Cache.cacheFonte.Add(idFonte, new Fonte());
                }

                // The cached object is filled in place and the same instance goes into the list,
                // so list and cache share objects.
                DataRowToObj(DataAccess.Cache.cacheFonte[idFonte], dr);
                lstFonti.Add(DataAccess.Cache.cacheFonte[idFonte]);
            }

            return lstFonti;
        }

        /// <summary>
        /// Both callers pass the cache entry, which is updated in place. DBNull columns keep the
        /// object's current values.
        /// </summary>
        private static void DataRowToObj(Fonte obj, DataRow dr)
        {
            try
            {
                if (obj == null)
                {
                    obj = new Fonte();
                }
                if (dr["idFonte"] != DBNull.Value)
                {
                    obj.Id = (int)dr["idFonte"];
                }
                if (dr["Fonte"] != DBNull.Value)
                {
                    obj.Nome = (string)dr["Fonte"];
                }
            }
            catch (Exception exc)
            {
                logger.Error(exc, "DataRowToObj");
                // A mapping error is logged and rethrown, so GetById or GetAll fail with it.
                throw;
            }
        }


    }
}
