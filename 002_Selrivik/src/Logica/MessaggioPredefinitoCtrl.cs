/*
 * Loads and stores predefined messages through a static, lazily created MessaggioPredefinitoAccess
 * shared by all instances. GetByTipo turns the rows for one message type into entities.
 * SaveOrUpdate tries an update first and inserts only when no row was affected. Cancella deletes
 * by id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Selrivik.DataAccess;
using Selrivik.Utility;



namespace Selrivik.Logica
{
    public class MessaggioPredefinitoCtrl
    {

        /// <summary>
        /// Shared across every instance of the class and created on the first read of Adapter.
        /// </summary>
        static MessaggioPredefinitoAccess objAccess;
        protected static MessaggioPredefinitoAccess Adapter
        {
            get
            {
                if (objAccess == null)
                {
                    objAccess = new MessaggioPredefinitoAccess();
                }

                return objAccess;
            }
        }

        /// <summary>
        /// Restituisci i messaggi in base al tipo passato.
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        public List<Entity.MessaggioPredefinito> GetByTipo(Entity.TipoMessaggioPredefinito tipo)
        {
            List<Entity.MessaggioPredefinito> listObjects = new List<Entity.MessaggioPredefinito>();

            // The enum is passed to the adapter as its integer value.
            DataTable dt = Adapter.GetMessaggioPredByTipo((int)tipo);

            // A null or empty table yields an empty list, never null.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Entity.MessaggioPredefinito t = MessaggioPredefinitoAccess.DataRowToObj(dr);
                    listObjects.Add(t);
                }
            }
            return listObjects;
        }

        public bool SaveOrUpdate(Entity.MessaggioPredefinito obj)
        {
            // A negative result is treated as a failure, and zero as "no existing row", which
            // leads to the insert below.
            var ris = Adapter.Update(obj);

            if (ris < 0)
            {
                logger.Error(new ApplicationException("MessaggioPredefinito non Update in db"), "SaveOrUpdate");
                return false;
            }

            // For a message not yet stored, Update returns 0 and Insert is called; any
            // non-negative Insert result counts as success.
            if (ris == 0)
            {
                if (Adapter.Insert(obj) < 0)
                {
                    logger.Error(new ApplicationException("MessaggioPredefinito non Insert in db"), "SaveOrUpdate");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Instance logger named after this class through reflection; SaveOrUpdate writes its
        /// errors here.
        /// </summary>
        Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        public bool Cancella(int id)
        {
            // Any result of zero or more counts as success, so a delete that affects 0 rows still
            // returns true.
            return (Adapter.Delete(id) > -1);
        }
    }
}
