/*
 * Reads permissions from the database through a static, lazily created PermessiAccess and converts
 * each row with PermessiAccess.DataRowToObj. GetAll is GetByDataModifica with no date bounds.
 * GetById returns the first matching row or null.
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
    public class PermessoCtrl
    {

        static PermessiAccess permessiAccess = null;
        protected static PermessiAccess Adapter
        {
            get
            {
                if (permessiAccess == null)
                {
                    permessiAccess = new PermessiAccess();
                }

                return permessiAccess;
            }
        }


        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Restituisce una lista con tutti i permessi presenti in db.
        /// </summary>
        /// <returns></returns>
        public List<Permesso> GetAll()
        {
            // Calls the date-range reader with both bounds left null.
            return GetByDataModifica();
        }

        public List<Permesso> GetByDataModifica(DateTime? dataInizio = null, DateTime? dataFine = null)
        {
            List<Permesso> listObjects = new List<Permesso>();

            // The optional date bounds are passed to the adapter unchanged.
            DataTable dt = Adapter.GetByDataModifica(dataInizio, dataFine);

            foreach (DataRow dr in dt.Rows)
            {
                var t = (int)dr["permesso_ID"];
                // In both readers, the first argument of DataRowToObj is passed as null.
                Permesso p = PermessiAccess.DataRowToObj(null, dr);
                listObjects.Add(p);
            }
            return listObjects;
        }
    
    	internal Permesso GetById(int idOggetto)
	    {
           
            DataTable dt =  Adapter.GetById(idOggetto);
            // Only the first row is converted; a null or empty table gives null.
            if (dt != null && dt.Rows.Count > 0)
            {
                return PermessiAccess.DataRowToObj(null, dt.Rows[0]);
            }
            return null;

	    }
    }
}
