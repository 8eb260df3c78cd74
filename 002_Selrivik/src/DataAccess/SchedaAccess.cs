/*
 * Reads TInterventi rows and turns them into Scheda objects. GetAll and GetById fetch rows,
 * MapColonne renames the key, customer and date columns to Sche_ names, and DataRowToObj reads
 * only those Sche_ names, so a table must pass through MapColonne before its rows are converted.
 * Update writes a service-side Scheda back inside a transaction. The query methods log failures,
 * return null or -1, and close the shared helper in finally.
 */
using DbManager;
using System;
using System.Data;
using System.Linq;
using Selrivik.Entity;

namespace Selrivik.DataAccess
{
    internal class SchedaAccess
    {
        static Utility.Logger logger = Utility.Logger.GetLog((System.Reflection.MethodInfo.GetCurrentMethod()).DeclaringType.Name);


        #region Get

        internal DataTable GetAll()
        {
            try
            {
                // DISTINCT removes repeated rows when an intervention has several payments with
                // the same fidelity value. Payments with different values still give one row per
                // value, and an intervention with no payment gives one row with fidelity DBNull.
                var dt = Db.Instance.HelperDb().ExecuteDataTable(@"SELECT distinct Tinterventi.*,tpagamenti.fidelity
From Tinterventi left join Tpagamenti on Tinterventi.IdIntervento = Tpagamenti.IdIntervento ", "Intervento", null, System.Data.CommandType.Text);

                // The fidelity column may come back qualified or bare, so both names are tried. If
                // neither exists, no Sche_IsFidelity column is created, and DataRowToObj checks
                // for that case.
                if (dt.Columns.Contains("tpagamenti.fidelity"))
                    dt.Columns["tpagamenti.fidelity"].ColumnName = "Sche_IsFidelity";
                else if (dt.Columns.Contains("fidelity"))
                    dt.Columns["fidelity"].ColumnName = "Sche_IsFidelity";
                MapColonne(dt);
                return dt;
            }
            catch (Exception ex)
            {
                var sql = Db.Instance.HelperDb().LastQuery;
                logger.Error(ex, "GetAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        internal DataTable GetById(int idOggetto)
        {
            try
            {
                DbParametroLista listaParam = new DbParametroLista();
                listaParam.Add(new DbParametro("@IdIntervento", idOggetto));


                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From TInterventi " +
                 " where IdIntervento=@IdIntervento ", "Intervento", listaParam, System.Data.CommandType.Text);

                MapColonne(dt);
                return dt;
            }
            catch (Exception ex)
            {
                var sql = Db.Instance.HelperDb().LastQuery;
                logger.Error(ex, "GetById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }



        /// <summary>
        /// Each of the three columns is looked up table-qualified first, then bare, which covers
        /// both joined and single-table results. If neither name exists, the bare lookup returns
        /// null and the rename throws NullReferenceException.
        /// </summary>
        public static void MapColonne(DataTable dt, bool interno = false)
        {
            if (dt.Columns.Contains("TInterventi.IdIntervento"))
                dt.Columns["TInterventi.IdIntervento"].ColumnName = "Sche_IdIntervento";
            else
                dt.Columns["IdIntervento"].ColumnName = "Sche_IdIntervento";

            if (dt.Columns.Contains("TInterventi.IDCliente"))
                dt.Columns["TInterventi.IDCliente"].ColumnName = "Sche_IDCliente";
            else
                dt.Columns["IDCliente"].ColumnName = "Sche_IDCliente";
            if (dt.Columns.Contains("TInterventi.Data"))
                dt.Columns["TInterventi.Data"].ColumnName = "Sche_Data";
            else
                dt.Columns["Data"].ColumnName = "Sche_Data";
        }





        /// <summary>
        /// The (int) cast unboxes the scalar, so the count must arrive as a 32-bit integer.
        /// Otherwise the cast throws and -1 is returned, which callers can tell apart from the 0 of
        /// an empty table.
        /// </summary>
        internal int CountAll()
        {
            try
            {
                return (int)Db.Instance.HelperDb().ExecuteScalar("Select Count(*) From TInterventi ", "Intervento", null, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                var sql = Db.Instance.HelperDb().LastQuery;
                logger.Error(ex, "CountAll");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }




        #endregion



        /// <summary>
        /// Fills obj, or a new Scheda when obj is null, from the Sche_ columns; DBNull fields are
        /// skipped and keep their current values. Unlike the query methods, it rethrows after
        /// logging, so a bad cast reaches the caller.
        /// </summary>
        internal static Scheda DataRowToObj(Scheda obj, DataRow dr)
        {
            try
            {
                if (obj == null)
                    obj = new Scheda();
                if (dr["Sche_IdIntervento"] != DBNull.Value)
                    obj.id = (int)dr["Sche_IdIntervento"];
                // A row without a usable key yields null. For a new Scheda, a DBNull IdIntervento
                // leaves id at 0, and so does a stored 0.
                if (obj.id == 0)
                    return null;
                if (dr["Sche_IDCliente"] != DBNull.Value)
                    obj.idCliente = (int)dr["Sche_IDCliente"];
                if (dr["Sche_Data"] != DBNull.Value)
                    obj.DataScheda = (DateTime)dr["Sche_Data"];
                if (dr.Table.Columns.Contains("Sche_IsFidelity") && dr["Sche_IsFidelity"] != DBNull.Value)
                    obj.IsFidelity = (Boolean)dr["Sche_IsFidelity"];

                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToObj");
                throw;
            }
        }

        /// <summary>
        /// Saves the customer, the date and a DataUltimaModifica of DateTime.Now for the
        /// intervention whose IdIntervento is obj.IdSchedaSelrivik. It returns the affected-row
        /// count, or -1 after rolling back on any exception.
        /// </summary>
        internal int Update(Selrivik.serviceGen.Scheda obj)
        {
            try
            {
                Db.Instance.HelperDb().BeginTransaction();

                DbParametroLista listaParam = new DbParametroLista();
                listaParam.Add(new DbParametro("@IDCliente", obj.IdCliente));
                listaParam.Add(new DbParametro("@Data", Db.SetParamDate(obj.DataScheda, true)));
                listaParam.Add(new DbParametro("@DataUltimaModifica", Db.SetParamDate(DateTime.Now, true)));
                listaParam.Add(new DbParametro("@IdIntervento", obj.IdSchedaSelrivik));


                int aggiornate = Db.Instance.HelperDb().ComandoNonQuery("Update TInterventi set IDCliente =@IDCliente, Data=@Data, DataUltimaModifica=@DataUltimaModifica WHERE IdIntervento=@IdIntervento", listaParam, System.Data.CommandType.Text);
                Db.Instance.HelperDb().CommitTransaction();
                return aggiornate;

            }
            catch (Exception)
            {
                Db.Instance.HelperDb().RollbackTransaction();
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
    }
}
