/*
 * Manages TPianoDiLavoro rows, kept in order by Posizione, through the shared Db.Instance helper.
 * GetByIdPacchetto reads a plan with client and treatment data joined in. Insert, Update and
 * Delete write single rows from a PianoDiLavoro, whose idPacchetto is stored in the idIntervento
 * column. Insert reads no key from the insert command; after a successful insert it calls
 * GetByWhere to find the new row by its four key fields and copies that row's ID into the object.
 * Every method closes the helper in finally, and failures are logged and reported as null, -1 or 0
 * depending on the method.
 */
using DbManager;
using System;
using System.Data;
using System.Linq;
using Selrivik.Entity;


namespace Selrivik.DataAccess
{
    public class PianoDiLavoroAccess
    {
        static Utility.Logger logger = Utility.Logger.GetLog((System.Reflection.MethodInfo.GetCurrentMethod()).DeclaringType.Name);
        #region Get

        /// <summary>
        /// Returns the plan rows whose idIntervento equals id, by ascending Posizione. The LEFT
        /// JOINs keep a row even when its client or treatment is missing, with those columns
        /// DBNull.
        /// </summary>
        public DataTable GetByIdPacchetto(int id)
        {
            try
            {
                DbParametroLista listaparam = new DbParametroLista();
                listaparam.Add(new DbParametro("@idIntervento", id));
                 DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From   (TPianoDiLavoro LEFT JOIN TClienti ON TPianoDiLavoro.idCliente = TClienti.IdCliente) "
                    + " LEFT JOIN TArcTrattamenti  ON TPianoDiLavoro.idTrattamento = TArcTrattamenti.IdTrattamento "
                     + " where idIntervento=@idIntervento order by Posizione Asc ", "pianoLavoro", listaparam, System.Data.CommandType.Text);



                // The plan's own idTrattamento and idCliente get the PL_ prefix, while the client
                // and treatment keys take the bare names idCliente and IdTrattamento.
                // DataUltimaModifica, Descrizione and BarCode get a Cli_ or Tra_ prefix. Any name
                // not in the result throws, and the catch turns that into null.
                dt.Columns["TPianoDiLavoro.IdTrattamento"].ColumnName = "PL_idTrattamento";
                dt.Columns["TPianoDiLavoro.idCliente"].ColumnName = "PL_idCliente";
                dt.Columns["TClienti.idCliente"].ColumnName = "idCliente";
                dt.Columns["DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
                dt.Columns["TArcTrattamenti.IdTrattamento"].ColumnName = "IdTrattamento";
                dt.Columns["Descrizione"].ColumnName = "Tra_Descrizione";
                dt.Columns["TArcTrattamenti.BarCode"].ColumnName = "Tra_BarCode";

                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetByIdPacchetto", ex, "GetByIdPacchetto");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        #endregion

        /// <summary>
        /// Deletes by the ID key and returns the affected-row count. Because i starts at 0 and is
        /// only set on success, 0 means either that no row had that ID or that the command threw.
        /// </summary>
        public int Delete(int id)
        {
            string oggetto= "TPianoDiLavoro";
            int i = 0;
            try
            {
                DbParametroLista listaParam = new DbParametroLista();
                listaParam.Add(new DbParametro("@ID", id));
                i = Db.Instance.HelperDb().ExecuteNonQuery("Delete from TPianoDiLavoro where ID = @ID", listaParam, System.Data.CommandType.Text);
            }

            catch (Exception ex)
            {
                logger.Error("Fallita Eliminazione: " + oggetto + ", id: " + id, ex, "Delete");
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
            return i;
        }

        /// <summary>
        /// Writes every editable field of obj to the row whose ID is obj.id, and returns the
        /// affected-row count, or -1 after logging any exception. Parameters are added in the same
        /// order as their placeholders in the statement, with ID last for the WHERE clause. Keep
        /// the list and the statement in step when adding a field.
        /// </summary>
        internal int Update(PianoDiLavoro obj)
        {
            try
            {
                DbParametroLista listaParam = new DbParametroLista();
                listaParam.Add(new DbParametro { Nome = "Posizione", Valore = obj.Posizione, Tipo = System.Data.DbType.Int32 });
                listaParam.Add(new DbParametro { Nome = "idIntervento", Valore = obj.idPacchetto, Tipo = System.Data.DbType.Int32 });
                listaParam.Add(new DbParametro { Nome = "idTrattamento", Valore = obj.idTrattamento, Tipo = System.Data.DbType.Int32 });
                listaParam.Add(new DbParametro { Nome = "idCliente", Valore = obj.idCliente, Tipo = System.Data.DbType.Int32 });
                listaParam.Add(new DbParametro { Nome = "NotaAppuntamento", Valore = obj.Nota, Tipo = System.Data.DbType.String });
                listaParam.Add(new DbParametro { Nome = "VisualizzaNotaSuPrendiApp", Valore = obj.IsNotaSuPrendiAppuntamento, Tipo = System.Data.DbType.Boolean });
                listaParam.Add(new DbParametro { Nome = "VisualizzaNotaSuEseguiApp", Valore = obj.IsNotaSuEseguiAppuntamento, Tipo = System.Data.DbType.Boolean });
                listaParam.Add(new DbParametro { Nome = "ID", Valore = obj.id, Tipo = System.Data.DbType.Int32 });

                string sql = @"Update TPianoDiLavoro set  Posizione=@Posizione," +
                " idIntervento=@idIntervento," +
                " idTrattamento=@idTrattamento, " +
                " idCliente=@idCliente," +
                " NotaAppuntamento=@NotaAppuntamento, " +
                " VisualizzaNotaSuPrendiApp=@VisualizzaNotaSuPrendiApp,  " +
                "VisualizzaNotaSuEseguiApp=@VisualizzaNotaSuEseguiApp " +
                 " where ID=@ID";
                return Db.Instance.HelperDb().ComandoNonQuery(sql, listaParam, CommandType.Text);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Update");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Inserts obj and returns the inserted-row count, or -1 after logging; obj.id is set only
        /// when the follow-up lookup finds exactly one row.
        /// </summary>
        public int Insert(PianoDiLavoro obj)
        {

            try
            {

                DbParametroLista listaParam = new DbParametroLista();
                listaParam.Add(new DbParametro { Nome = "Posizione", Valore = obj.Posizione, Tipo = System.Data.DbType.Int32 });
                listaParam.Add(new DbParametro { Nome = "idIntervento", Valore = obj.idPacchetto, Tipo = System.Data.DbType.Int32 });
                listaParam.Add(new DbParametro { Nome = "idTrattamento", Valore = obj.idTrattamento, Tipo = System.Data.DbType.Int32 });
                listaParam.Add(new DbParametro { Nome = "idCliente", Valore = obj.idCliente, Tipo = System.Data.DbType.Int32 });
                listaParam.Add(new DbParametro { Nome = "NotaAppuntamento", Valore = obj.Nota, Tipo = System.Data.DbType.String });
                listaParam.Add(new DbParametro { Nome = "VisualizzaNotaSuPrendiApp", Valore = obj.IsNotaSuPrendiAppuntamento, Tipo = System.Data.DbType.Boolean });
                listaParam.Add(new DbParametro { Nome = "VisualizzaNotaSuEseguiApp", Valore = obj.IsNotaSuEseguiAppuntamento, Tipo = System.Data.DbType.Boolean });

                string query = "insert into TPianoDiLavoro (Posizione,idIntervento,idTrattamento,idCliente,NotaAppuntamento,VisualizzaNotaSuPrendiApp,VisualizzaNotaSuEseguiApp) " +
               " Values (@Posizione,@idIntervento,@idTrattamento,@idCliente,@NotaAppuntamento,@VisualizzaNotaSuPrendiApp,@VisualizzaNotaSuEseguiApp) ";


                int integer = Db.Instance.HelperDb().ComandoNonQuery(query, listaParam, CommandType.Text);
                if (integer > 0)
                {

                    // The row is found again by Posizione, idPacchetto, idTrattamento and
                    // idCliente. For example, inserting Posizione 3 in plan 7 for treatment 12 and
                    // client 5 selects the rows with exactly those four values. If an older row
                    // already had them, two rows come back and obj.id stays unchanged.
                    DataTable dt = GetByWhere(obj, " Posizione = @Posizione and idIntervento = @idIntervento and idTrattamento=@idTrattamento and idCliente =@idCliente ");

                    if (dt != null && dt.Rows.Count == 1)
                    {
                        // The cast unboxes, so ID must come back as a 32-bit integer. Any other
                        // type throws into the catch below, which returns -1.
                        obj.id = (int)dt.Rows[0]["ID"];
                    }
                }

                return integer;
            }
            catch (Exception e)
            {
                logger.Error(e, "Insert");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }


        /// <summary>
        /// Despite its parameter name, the first argument is the PianoDiLavoro whose four fields
        /// supply the filter values.
        /// </summary>
        public DataTable GetByWhere(PianoDiLavoro listaParam, string where)
        {

            try
            {
                DbParametroLista listaParamSql = new DbParametroLista();
                listaParamSql.Add(new DbParametro("@idIntervento", listaParam.idPacchetto));
                listaParamSql.Add(new DbParametro("@idCliente", listaParam.idCliente));
                listaParamSql.Add(new DbParametro("@Posizione", listaParam.Posizione));
                listaParamSql.Add(new DbParametro("@idTrattamento", listaParam.idTrattamento));
                // The where argument is reassigned here, so the query always filters on
                // idIntervento, idCliente, Posizione and idTrattamento, and the text passed in
                // does not reach the SQL.
                string query = "SELECT * FROM TPianoDiLavoro ";
                where = " WHERE idIntervento = @idIntervento AND idCliente=@idCliente" +
                    " AND Posizione = @Posizione AND idTrattamento=@idTrattamento";
                query += where;
                return Db.Instance.HelperDb().ExecuteDataTable(query, "TPianoDiLavoro", listaParamSql, CommandType.Text);
            }
            catch (Exception e)
            {
                logger.Error(e, "GetByWhere");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
    }
}
