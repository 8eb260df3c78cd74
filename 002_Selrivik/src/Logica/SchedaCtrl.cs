/*
 * Reads cards (Scheda) from the local database through a static, lazily created SchedaAccess. Each
 * card gets an IsFidelity flag derived from its payments. The class also converts a local card to
 * the serviceGen.Scheda form and applies card updates received from the web. When such an update
 * changes a row, the single VariataScheda entry is refreshed through TabSyncCtrl. Update failures
 * are logged in ModificaInLocale and again in SaveOrUpdateDaWeb, which turns them into a false
 * result.
 */
using System.Collections.Generic;
using DbManager;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;
using Selrivik.serviceGen;
using System;
using System.Reflection;
using System.Data;


namespace Selrivik.Logica
{
    internal class SchedaCtrl
    {
        static SchedaAccess schedaAccess = null;
        protected static SchedaAccess Adapter
        {
            get
            {
                if (schedaAccess == null)
                {
                    schedaAccess = new SchedaAccess();
                }

                return schedaAccess;
            }
        }

        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        #region parse sql server Generico
        /// <summary>
        /// Copies the fields the service model needs; the card's own id becomes IdSchedaSelrivik,
        /// and IsEliminato is always false.
        /// </summary>
        internal static serviceGen.Scheda ParseToSgServ(Selrivik.Entity.Scheda scheda)
        {
            return new serviceGen.Scheda()
            {
                 DataScheda = scheda.DataScheda,
                 IdSchedaSelrivik = scheda.id,
                 IdCliente = scheda.idCliente,
                 IsFidelity = scheda.IsFidelity,
                 IsEliminato = false
            };
        }
        #endregion


        internal List<Entity.Scheda> GetAll()
        {
            List<Entity.Scheda> listObjects = new List<Entity.Scheda>();

            DataTable dt = Adapter.GetAll();

            foreach (DataRow dr in dt.Rows)
            {
                Entity.Scheda scheda = SchedaAccess.DataRowToObj(null, dr);
                // IsFidelity is not read from the row but recomputed for each card, which costs
                // one payment lookup per card.
                scheda.IsFidelity = IsSchedaIsFidelity(scheda);
                listObjects.Add(scheda);
            }
            return listObjects;
        }

        internal static Entity.Scheda GetById(int idOggetto)
        {

            DataTable dt = Adapter.GetById(idOggetto);
            if (dt != null && dt.Rows.Count > 0)
            {
                var scheda = SchedaAccess.DataRowToObj(null, dt.Rows[0]);
                scheda.IsFidelity = IsSchedaIsFidelity(scheda);
                return scheda;
            }
            return null;

        }

        /// <summary>
        /// True when at least one payment returned by PagamentoCtrl.GetByPacchetto for the card's
        /// id has IsFidelity set. For example, payments flagged false and true give true, and an
        /// empty list gives false.
        /// </summary>
        private static bool IsSchedaIsFidelity(Entity.Scheda obj)
        {
            return (PagamentoCtrl.GetByPacchetto(obj.id).FindAll(x => x.IsFidelity).Count > 0);
        }

        internal int CountAll()
        {
            return Adapter.CountAll();
        }

        #region private

        /// <summary>
        /// Logs and rethrows when the update throws, so callers can tell a failure from "no row
        /// updated".
        /// </summary>
        private int ModificaInLocale(serviceGen.Scheda obj)
        {
            // The -1 is only an initial value: on an exception the method rethrows, so callers
            // never receive it.
            int result = -1;

            try
            {
                result = Adapter.Update(obj);

            }
            catch (Exception ex)
            {
                logger.Error(ex, "ModificaInLocale");
                throw;
            }

            return result;
        }
        #endregion
        
        internal bool SaveOrUpdateDaWeb(serviceGen.Scheda obj, out bool nuovo)
        {
            try
            {

                // A positive count means the card existed and was updated. Zero or less means no
                // row matched, and nuovo tells the caller to create the card.
                if (ModificaInLocale(obj) > 0)
                {
                    // The overload that takes a type looks up the VariataScheda row by type and
                    // overwrites it, so one row keeps the time of the latest card change.
                    TabSyncCtrl.SetOrModUniqueSync(new TabSync { Tipo = "VariataScheda", DataModifica = System.DateTime.Now }, "VariataScheda");
                    nuovo = false;
                }
                else
                {
                    logger.Debug("Scheda NON trovata creazione in corso...", "SaveOrUpdateDaWeb");
                    nuovo = true;
                }


                // True here only means no exception occurred; whether a row was found is reported
                // through nuovo.
                return true;

            }
            catch (Exception ex)
            {
                // The out parameter must be assigned on every path, so the failure path sets it to
                // false.
                nuovo = false;
                logger.Error(ex, "SaveOrUpdateDaWeb");
                return false;
            }
        }
    }
}
