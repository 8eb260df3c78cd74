/*
 * Reads goal (Obiettivo) records through one ObiettiviAccess shared by all instances, turns them
 * into objects, and writes them back locally before handing each successful change to SyncDati.
 * Every list query goes through GetByData(datainizio, datafine, idCliente), and the other list
 * methods only choose what to pass: GetAll and GetByData(DateTime) pass 0 as client, and
 * GetByCliente passes null dates. SaveOrUpdate picks update or insert, and export runs only after
 * the local write reports a positive result. Cancella likewise notifies SyncDati only after a row
 * is deleted.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;
using System.Data;
using DbManager;
using Selrivik.Sync;

namespace Selrivik.Logica
{
    
    
    public class ObiettivoCtrl
    {
        private Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        /// <summary>
        /// Static, so every ObiettivoCtrl uses the same access object; it is created on the first
        /// read of Adapter.
        /// </summary>
        private static ObiettiviAccess varieAccess;

        protected static ObiettiviAccess Adapter
        {
            get
            {
                if (varieAccess == null)
                    varieAccess = new ObiettiviAccess();
                return varieAccess;
            }
        }
        /// <summary>
        /// Only the first row is mapped; a null or empty table gives null, so callers must check
        /// the result.
        /// </summary>
        public Obiettivo GetById(int id)
        {
            DataTable dt = Adapter.GetById(id);
            Obiettivo obj = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                obj = ObiettiviAccess.DataRowToObiettivo(dt.Rows[0]);
            }
            return obj;
        }

        /// <summary>
        /// cli is dereferenced directly, so it must not be null; GetByClienteData instead returns
        /// null for a null client.
        /// </summary>
        public List<Obiettivo> GetByCliente(Cliente cli)
        {
            return GetByData(null, null, cli.id);
        }
        /// <summary>
        /// Returns null, not an empty list, when cli is null; null dates are passed to the access
        /// layer unchanged.
        /// </summary>
        public List<Obiettivo> GetByClienteData(Cliente cli, DateTime? datainizio, DateTime? datafine)
        {
            if (cli != null)
                return GetByData(datainizio, datafine, cli.id);
            return null;
        }
        public List<Obiettivo> GetAll()
        {
            return GetByData(null, null, 0);
        }
        /// <summary>
        /// The same date is used as both start and end, with client 0.
        /// </summary>
        public List<Obiettivo> GetByData(DateTime data)
        {
            return GetByData(data, data, 0);
        }

        internal int CountAll()
        {
            return Adapter.CountAll();

        } 
        /// <summary>
        /// Each row is expected to carry the joined client, appointment and treatment columns. A
        /// related object is mapped from that same row only when its id on the goal is greater than
        /// 0; otherwise it stays as DataRowToObiettivo left it.
        /// </summary>
        public List<Obiettivo> GetByData(DateTime? datainizio, DateTime? datafine, int idCliente)
        {

            List<Obiettivo> lisObj = new List<Obiettivo>();
            DataTable dtAll = Adapter.GetByData(datainizio,
                datafine, idCliente);
            foreach (DataRow dr in dtAll.Rows)
            {
                int id = (int)dr["IdObiettivo"];
  
                Obiettivo obj = ObiettiviAccess.DataRowToObiettivo(dr);
                if (obj.idCliente > 0)
                {
                    obj.Cliente = ClientiAccess.DataRowToCliente(dr, obj.idCliente);
                }
                if (obj.idAppuntamento > 0)
                {
                    // The current Appuntamento value is passed to the mapper together with the
                    // row.
                    obj.Appuntamento = AppuntamentiAccess.DataRowToAppuntamento(obj.Appuntamento, dr);
                }
                if (obj.idTrattamento > 0)
                {
                    obj.Trattamento = TrattamentiAccess.DataRowToTrattamento(null, dr);
                        
                }
                lisObj.Add(obj);
            }
            return lisObj;
        }

        /// <summary>
        /// Counts rows with IsRaggiunto true. idOperatore 0 counts across all operators through
        /// GetByWhere, and any other value filters by IdDipendente through GetByWhereAppOper. A
        /// null table gives 0.
        /// </summary>
        public int GetNumeroRaggiunti(int idOperatore)
        {
            DataTable dt = new DataTable();
            if (idOperatore == 0)
            {
                dt = Adapter.GetByWhere(null, "IsRaggiunto = true");
            }
            else
            {
                DbParametroLista plTrattConf = new DbParametroLista();
                plTrattConf.Add(new DbParametro() { Nome = "IdDipendente", Valore = idOperatore, Tipo = DbType.Int32 });
                dt = Adapter.GetByWhereAppOper(plTrattConf, "IsRaggiunto = true and IdDipendente = @IdDipendente");
            }
            if (dt != null)
            {
                if (dt.Rows != null)
                    return dt.Rows.Count;
                else
                    return 0;

            }
            else
                return 0;
        }

        //Verifica se l'obiettivo è nuovo e se lo è lo inserisce altrimenti lo modifica in locale, poi lo esporta
        public bool SaveOrUpdate(Obiettivo obiettivo)
        {
            // An id above 0 whose row no longer exists counts as new and is inserted, so the
            // insert path also covers ids with no stored row.
            if (obiettivo.id > 0 && Adapter.CountRowByNome(obiettivo.id) > 0) //E' in update. se obj e' maggiore di 0, allora, l'oggetto e' presente ed bisogna fare un update
            {
                if (ModificaInLocale(obiettivo) > 0)
                {
                    SyncDati.Istance.EsportaObiettivo(obiettivo);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else //Nuovo obiettivo (caso di insert)
            {
                if (SalvaInLocale(obiettivo) > 0)
                {
                    SyncDati.Istance.EsportaObiettivo(obiettivo);
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        //Modifica 
        private int ModificaInLocale(Obiettivo obj)
        {
            // -1 is the failure value: an exception from Update is logged and swallowed here, so
            // SaveOrUpdate returns false instead of throwing.
            int ret = -1;
            try
            {
                ret = Adapter.Update(obj);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "ModificaInLocale");
            }
            return ret;
        }
        //Salva in locale
        private int SalvaInLocale(Obiettivo obj)
        {

            // There is no try/catch here, unlike ModificaInLocale, so an exception from Insert
            // reaches the caller of SaveOrUpdate.
            int ret = Adapter.Insert(obj);
            if (ret > 0)
            {
                DbParametroLista lstparam = new DbParametroLista();

                // The appointment id is bound to the parameter named idDettAppuntamento, which the
                // filter below compares against the column of the same name.
                lstparam.Add(new DbParametro() { Nome = "idDettAppuntamento", Valore = obj.idAppuntamento, Tipo = DbType.Int32 });
                lstparam.Add(new DbParametro() { Nome = "idCliente", Valore = obj.idCliente, Tipo = DbType.Int32 });
                lstparam.Add(new DbParametro() { Nome = "idTrattamento", Valore = obj.idTrattamento, Tipo = DbType.Int32 });

                // The new id is looked up again by appointment, client and treatment; when several
                // rows match, the highest id is taken; with no match obj.id keeps its old value,
                // but the export still runs.
                DataTable dtobi = Adapter.GetByWhere(lstparam, " idDettAppuntamento = @idDettAppuntamento and  idCliente=@idCliente and idTrattamento =@idTrattamento ");

                if (dtobi != null && dtobi.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtobi.Rows)
                    {
                        if ((int)dr["IdObiettivo"] > obj.id)
                            obj.id = (int)dr["IdObiettivo"];
                    }
                }

            }
            return ret;
        }
        //Cancella
        internal bool Cancella(Obiettivo obiettivo)
        {
            // SyncDati is told about the deletion only when at least one row was removed, and the
            // result is true in exactly that case.
            int ret = Adapter.Delete(obiettivo.id);
            if (ret > 0)
            {
                SyncDati.Istance.CancellaObiettivo(obiettivo);
            }
            return ret > 0;
        }

    }
}
