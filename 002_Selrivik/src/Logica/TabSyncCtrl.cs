/*
 * Manages synchronization marker rows, each holding a Tipo plus an optional action, object id,
 * value and modification date. Rows are matched either by Tipo through the adapter's GetByTipo or
 * by the whole object through GetUnique. The Set and GetOrSet helpers insert a row when nothing
 * matches; otherwise they return or overwrite the first match. Two types have fixed roles:
 * UltimoSync# holds the last sync time, and NotificheBackDaLeggereVC holds a count of unread
 * notifications. Access goes through a static, lazily created TabSyncAccess, except Delete, which
 * runs its own command against TSync.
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
    public class TabSyncCtrl
    {
        
        static TabSyncAccess adapterAccess = null;
        protected static TabSyncAccess Adapter
        {
            get
            {
                if (adapterAccess == null)
                {
                    adapterAccess = new TabSyncAccess();
                }

                return adapterAccess;
            }
        }
        
        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        public static TabSync GetDataDataUltimoSync()
        {
            DataTable dt = Adapter.GetByTipo("UltimoSync#", false);

            TabSync sync = null;

            // A found row is converted. An empty table yields a default marker with a fixed
            // starting date, which is not saved. A null table yields null.
            if (dt != null && dt.Rows.Count > 0)
            {
                sync = TabSyncAccess.DataRowToCliente(dt.Rows[0]);
            }else if (dt != null)
            {
                sync = new TabSync();
                sync.DataModifica = new DateTime(2017,11,16,14,0,0 );
                sync.Tipo = "UltimoSync#";
            }

            return sync;
        }

        internal static TabSync GetUnique(TabSync sync)
        {
            // Matches on the whole TabSync object; which fields take part is up to the adapter.
            // Only the first match is returned.
            DataTable dt = Adapter.GetByObj(sync);

            TabSync syncTrovato = null;

            if (dt != null && dt.Rows.Count > 0)
            {
                syncTrovato = TabSyncAccess.DataRowToCliente(dt.Rows[0]);
            }

            return syncTrovato;
        }

        public static TabSync GetOrSetUniqueSync(TabSync sync, string tipo)
        {
            DataTable dt = Adapter.GetByTipo(tipo, false);

            TabSync syncTrovato = null;

            if (dt != null && dt.Rows.Count > 0)
            {
                syncTrovato = TabSyncAccess.DataRowToCliente(dt.Rows[0]);
            }

            // When no row of this type exists, the marker is inserted with DataModifica set to
            // Db.ACCESS_MIN_DATE, overriding any date the caller set. It is then read back so the
            // returned object carries the stored id.
            if (syncTrovato == null)
            {
                sync.DataModifica = Db.ACCESS_MIN_DATE;
                Adapter.Insert(sync);
                return GetUnique(sync);
            }

            return syncTrovato;
        }

        /// <summary>
        /// Works like the overload above, but looks for the existing row with GetUnique instead of
        /// by type.
        /// </summary>
        public static TabSync GetOrSetUniqueSync(TabSync sync)
        {
            TabSync syncTrovato = GetUnique(sync);

            if (syncTrovato == null)
            {
                sync.DataModifica = Db.ACCESS_MIN_DATE;
                Adapter.Insert(sync);
                return GetUnique(sync);
            }

            return syncTrovato;
        }

        public static bool SetDataUltimoSync(DateTime dataMod)
        {

            TabSync t = new TabSync();
            t.DataModifica = dataMod;
            t.Tipo = "UltimoSync#";

            // Updates every row whose Tipo is UltimoSync#; the affected count decides whether an
            // insert follows.
            var modificato = Adapter.Update(t, "where Tipo='" + t.Tipo + "'");

            // Zero updated rows means the marker does not exist yet, so it is inserted. The return
            // value reflects only the update: on a first run, Update gives 0, Insert runs, and the
            // method returns false.
            if (modificato == 0)
            {
                Adapter.Insert(t);
            }

            return (modificato == 1);
        }

        #region SyncScambioDati

        /// <summary>
        /// Inserisce una riga in TSyncVerUp per bilanciare la sincronizzazione e scaricare i dati nuovi dal DB Centrale
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nomeOggetto"></param>
        /// <param name="azione"></param>
        /// <param name="valore"></param>
        public static void AggiungiInTSync(int id, string nomeOggetto, string azione, string valore, string tipoTsync)
        {
            // Stamps the entry with the current time and stores it through SetOrModUniqueSync, so
            // a row found by GetUnique is overwritten rather than duplicated.
            SetOrModUniqueSync(new TabSync()
            {
                Tipo = tipoTsync,
                Azione = azione,
                idOggetto = id,
                NomeOggetto = nomeOggetto,
                DataModifica = DateTime.Now,
                Valore = valore
            });
        }

        /// <summary>
        /// Returns every row of the type, skipping any that the converter returns as null; a null
        /// or empty table gives an empty list.
        /// </summary>
        internal static List<TabSync> GetByTipo(string tipo, bool notAggiornamento = false)
        {
            DataTable dt = Adapter.GetByTipo(tipo, notAggiornamento);

            List<TabSync> syncTrovati = new List<TabSync>();

            if (dt != null && dt.Rows.Count > 0)
            {
                TabSync s = null;

                foreach (DataRow item in dt.Rows)
                {
                    s = TabSyncAccess.DataRowToCliente(item);
                    if (s != null) syncTrovati.Add(s);
                }

            }

            return syncTrovati;
        }

        public static bool SetUniqueSync(TabSync sync)
        {

            // Insert only: an existing match is left unchanged and the method still returns true.
            TabSync syncTrovato = GetUnique(sync);

            if (syncTrovato == null)
            {
                return (Adapter.Insert(sync) > 0);
            }

            return true;
        }

        public static bool SetOrModUniqueSync(TabSync sync)
        {
            TabSync syncTrovato = GetUnique(sync);

            if (syncTrovato == null)
            {
                return (Adapter.Insert(sync) > 0);
            }

            // Copies the found id into the caller's object so the update writes its values over
            // the existing row.
            sync.id = syncTrovato.id;
            return (Adapter.Update(sync, "where ID=" + syncTrovato.id) > 0);
        }

        /// <summary>
        /// Matches by type alone, so the first row of that type is overwritten with every field of
        /// sync, whatever its other fields held.
        /// </summary>
        public static bool SetOrModUniqueSync(TabSync sync, string tipo)
        {
            DataTable dt = Adapter.GetByTipo(tipo, false);

            TabSync syncTrovato = null;

            if (dt != null && dt.Rows.Count > 0)
            {
                syncTrovato = TabSyncAccess.DataRowToCliente(dt.Rows[0]);
            }

            if (syncTrovato == null)
            {
                return (Adapter.Insert(sync) > 0);
            }

            sync.id = syncTrovato.id;
            return (Adapter.Update(sync, "where ID=" + syncTrovato.id) > 0);
        }

        /// <summary>
        /// Imposta o incrementa di quantita il valore presente.
        /// </summary>
        /// <param name="quantita"></param>
        /// <param name="aggiuntaValore"></param>
        public static void NotifyBackDaLeggereModificaValore(int quantita, bool aggiuntaValore = false)
        {
            var t = Adapter.GetByTipo("NotificheBackDaLeggereVC", false);

            TabSync sync = null;

            if (t != null && t.Rows.Count > 0)
            {
                sync = TabSyncAccess.DataRowToCliente(t.Rows[0]);
            }


            // Without aggiuntaValore, the stored value is replaced by quantita. With it, quantita
            // is added to the stored number: a stored "4" plus 3 gives "7". The stored Valore must
            // be an integer string, or int.Parse throws.
            string quantita_n = quantita.ToString();

            if (aggiuntaValore && sync != null)
            {
                quantita_n = (int.Parse(sync.Valore) + quantita).ToString();
            }

            // A missing row is created with the new value, so adding to an absent counter simply
            // starts it at quantita.
            if (sync == null)
            {
                sync = new TabSync();
                sync.Tipo = "NotificheBackDaLeggereVC";
                sync.Azione = "Mancanti";
                sync.DataModifica = System.DateTime.Now;
                sync.Valore = quantita_n;
                Adapter.Insert(sync);
                return;
            }

            sync.Valore = quantita_n;
            Adapter.Update(sync, "where ID=" + sync.id);

        }
        #endregion
        
        #region elimina
        /// <summary>
        /// Elimina un elemento
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int Delete(int id)
        {


            // Deletes directly through the database helper with a parameterized id, bypassing the
            // adapter.
            string tab = "TSync";
            int ris = 0;
            try
            {


                DbManager.DbParametroLista parameters = new DbManager.DbParametroLista();
                parameters.Add(new DbManager.DbParametro("@ID", id));

                ris = Db.Instance.HelperDb().ExecuteNonQuery("Delete from " + tab + " where ID = @ID", parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {

                // Errors are logged and swallowed, so the method returns 0 in that case.
                logger.Error("Fallita Eliminazione: " + tab + ", id: " + id, ex, "Delete");
            }
            finally
            {
                // The default helper connection is closed on every path, including after an
                // exception.
                Db.Instance.CloseHelperDbDefault();
            }
            return ris;

        }


        /// <summary>
        /// Elimina gli elementi del tipo passato
        /// </summary>
        /// <param name="tipo"></param>
        /// <returns></returns>
        public static int DeleteByTipo(string tipo)
        {
            return Adapter.DeleteByTipo(tipo);
        }

        #endregion


    }
}
