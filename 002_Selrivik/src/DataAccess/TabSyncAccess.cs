/*
 * Reads and writes rows of the TSync table, each holding a Tipo, an Azione, an object id, a Valore
 * and a DataModifica, and maps those rows to TabSync objects. Queries go through the shared
 * Db.Instance helper with parameters bound by position, so their order must follow the
 * placeholders in each SQL string. Every method that touches the database closes the default
 * helper in its finally block. After logging a failure, read methods return null and write methods
 * return -1, while SetSyncDbWhereTipo lets exceptions propagate. SetSyncDbWhereTipo tries an
 * update and falls back to an insert, so a Tipo can be set without knowing whether its row exists.
 */
using System;
using System.Data;
using Selrivik.Entity;
using Selrivik.Utility;
using DbManager;
using System.Data.OleDb;

namespace Selrivik.DataAccess
{
    public class TabSyncAccess
    {
        private static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        public static TabSync DataRowToVendita(TabSync obj, DataRow dr)
        {
            try
            {
                if (obj == null)
                {
                    obj = new TabSync();
                }

                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToVendita");
                throw;
            }
        }

        /// <summary>
        /// Lists the TSync rows of one Tipo, oldest DataModifica first. Only a fixed literal is
        /// ever concatenated into the SQL, while tipo stays a bound parameter.
        /// </summary>
        public DataTable GetByTipo( string tipo, bool esclusoAggiornamento)
        {
            try
            {

                DbParametroLista parList = new DbParametroLista();
                parList.Add(new DbParametro("@Tipo", tipo));
                string condExclude = "";
                // The comparison Azione <> 'Aggiornamento' is not true for a NULL Azione, so
                // turning the exclusion on also drops rows that have no Azione.
                if (esclusoAggiornamento) { condExclude = @" and Azione <> 'Aggiornamento' "; }
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select * from TSync where Tipo=@Tipo " + condExclude + " order by DataModifica Asc", "ultimoSync", parList, CommandType.Text);             
                return dt;
            }
            catch (OleDbException oleEx)
            {
                // The OleDb error entry records the tipo and the current connection string
                // alongside the exception.
                logger.Error("tipo:"+tipo+ ", GetByTipo OleDbException conn:" + Db.Instance.GetConnessioneString(), oleEx, "GetByTipo");
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("tipo:" + tipo, ex, "GetByTipo");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Updates TSync rows with all six fields of sync. The where argument is appended verbatim
        /// after the SET list, so it must begin with the WHERE keyword, and an empty string updates
        /// every row in the table. It cannot use placeholders, since no parameters beyond the six
        /// are added. Returns what ComandoNonQuery returns, or -1 after any failure.
        /// </summary>
        public int Update(TabSync sync, string where)
        {
            try
            {
                DbParametroLista parLista = new DbParametroLista();


                // A DataModifica left at DateTime.MinValue is written as the fixed date
                // 1001-01-01; any other value first goes through
                // utility.GetDateWithoutMilliseconds.
                if (sync.DataModifica == DateTime.MinValue)
                {
                    parLista.Add(new DbParametro() { Nome = "@DataModifica", Valore = new DateTime(1001, 1, 1, 0, 0, 0), Tipo = System.Data.DbType.DateTime });
                }
                else
                {
                    parLista.Add(new DbParametro() { Nome = "@DataModifica", Valore = utility.GetDateWithoutMilliseconds(sync.DataModifica), Tipo = System.Data.DbType.DateTime });
                }

                // Parameters are added in the order of the SET clause (DataModifica, Tipo, Azione,
                // idOggetto, Valore, NomeOggetto), which positional binding requires. Reordering
                // these lines without reordering the SQL would write values into the wrong
                // columns.
                parLista.Add(new DbParametro("@Tipo", sync.Tipo, System.Data.DbType.String));
                // SetParam turns a null into DBNull.Value so that the column is set to SQL NULL.
                // Tipo and idOggetto are passed without this wrapping.
                parLista.Add(new DbParametro("@Azione", SetParam(sync.Azione)));
                parLista.Add(new DbParametro("@idOggetto", sync.idOggetto));
                parLista.Add(new DbParametro("@Valore",  SetParam(sync.Valore)));
                parLista.Add(new DbParametro("@NomeOggetto", SetParam(sync.NomeOggetto)));
                
                string sql = "Update TSync set " +
                             "DataModifica=@DataModifica, " +
                             "Tipo=@Tipo, " +
                             "Azione=@Azione, " +
                             "idOggetto=@idOggetto, " +
                             "Valore=@Valore, " +
                             "NomeOggetto=@NomeOggetto " +
                             where;
                
                return Db.Instance.HelperDb().ComandoNonQuery(sql, parLista, System.Data.CommandType.Text);
            }
            catch (OleDbException oleEx)
            {
                logger.Error(oleEx, "Update");
                return -1;
            }
            catch (Exception ex)
            {
                logger.Error("UpdateSync", ex, "Update");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Inserts one TSync row built from obj and returns what ComandoNonQuery reports, or -1
        /// after logging any exception.
        /// </summary>
        public int Insert(TabSync obj)
        {
            try
            {
                DbParametroLista parLista = new DbParametroLista();

              // These parameter names have no @ prefix, but their order still matches the column
              // list Azione, DataModifica, Tipo, idOggetto, Valore, NomeOggetto, which is what
              // positional binding relies on.
              parLista.Add(new DbParametro() { Nome = "Azione", Valore = obj.Azione, Tipo = System.Data.DbType.String });
               
                // DataModifica is handled as in Update: MinValue becomes 1001-01-01.
                if (obj.DataModifica == DateTime.MinValue)
                {
                    parLista.Add(new DbParametro() { Nome = "DataModifica", Valore = new DateTime(1001, 1, 1, 0, 0, 0), Tipo = System.Data.DbType.DateTime });
                }
                else
                {
                    parLista.Add(new DbParametro() { Nome = "DataModifica", Valore =utility.GetDateWithoutMilliseconds(obj.DataModifica), Tipo = System.Data.DbType.DateTime });
                }
                
                parLista.Add(new DbParametro() { Nome = "Tipo", Valore = obj.Tipo, Tipo = System.Data.DbType.String });
                parLista.Add(new DbParametro() { Nome = "idOggetto", Valore = obj.idOggetto, Tipo = System.Data.DbType.Int32 });
                parLista.Add(new DbParametro() { Nome = "Valore", Valore = obj.Valore, Tipo = System.Data.DbType.String });
                parLista.Add(new DbParametro() { Nome = "NomeOggetto", Valore = obj.NomeOggetto, Tipo = System.Data.DbType.String });
                
                string sql = "insert into TSync (Azione,DataModifica,Tipo,idOggetto,Valore,NomeOggetto) " +
                             "Values ( @Azione,@DataModifica,@Tipo,@idOggetto,@Valore,@NomeOggetto) ";

                int ret = Db.Instance.HelperDb().ComandoNonQuery(sql, parLista, System.Data.CommandType.Text);

                return ret;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Insert");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Removes every TSync row of the given Tipo; DELETE * FROM is the Access form of DELETE.
        /// Returns the helper's result, or -1 after logging a failure.
        /// </summary>
        public int DeleteByTipo(string tipo)
        {
            try
            {
                string query = "DELETE * FROM TSync WHERE Tipo = @tipo";
                DbParametroLista parLista = new DbParametroLista();
                parLista.Add(new DbParametro() { Nome = "tipo", Valore = tipo, Tipo = System.Data.DbType.String });
                return Db.Instance.HelperDb().ComandoNonQuery(query, parLista, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DeleteByTipo");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }

        }

        /// <summary>
        /// Maps null to DBNull.Value, the value ADO.NET parameters use for SQL NULL. Any other
        /// object, including an empty string, is passed through unchanged.
        /// </summary>
        private Object SetParam(Object obj)
        {
            if (obj != null)
            {
                return obj;
            }
            else
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// Also maps DateTime.MinValue to DBNull.Value. The argument must be null or a boxed
        /// DateTime, since any other type makes the cast throw InvalidCastException; the &amp;&amp;
        /// stops a null from ever reaching the cast.
        /// </summary>
        private Object SetParamDate(Object obj)
        {
            if (obj != null && (DateTime)obj != DateTime.MinValue)
            {
                return obj;
            }
            else
            {
                return DBNull.Value;
            }
        }
        /// <summary>
        /// sacrifico le prestazioni a favore della sicurezza
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="azione"></param>
        /// <param name="idOggetto"></param>
        /// <param name="valore"></param>
        /// <returns></returns>
        public bool SetSyncDbWhereTipo(string tipo, string azione, int idOggetto, int valore)
        {
            try
            {
                // One timestamp is taken for the update. The insert branch does not set
                // DataModifica at all, so a new row gets whatever the table gives that column by
                // default.
                DateTime adesso = DateTime.Now;
                DbParametroLista parUpdate = new DbParametroLista();
                // A null azione or tipo is sent as an empty string rather than NULL, and valore is
                // stored as text, so 42 is written as "42".
                parUpdate.Add(new DbParametro("@Azione", azione ?? ""));
                parUpdate.Add(new DbParametro("@Valore", valore.ToString()));
                parUpdate.Add(new DbParametro("@idOggetto", idOggetto));
                parUpdate.Add(new DbParametro() { Nome = "@DataModifica", Valore = utility.GetDateWithoutMilliseconds(adesso), Tipo = System.Data.DbType.DateTime });
                // The parameter order Azione, Valore, idOggetto, DataModifica, Tipo matches the
                // placeholders of the UPDATE that follows.
                parUpdate.Add(new DbParametro("@Tipo", tipo ?? ""));
                //prima provo la update
                if (Db.Instance.HelperDb().ExecuteNonQuery("update TSync set Azione=@Azione, Valore = @Valore, idOggetto = @idOggetto, dataModifica = @DataModifica where tipo = @Tipo", parUpdate, System.Data.CommandType.Text) > 0)
                {
                    // Any updated row means the tipo already existed. Every row sharing that tipo
                    // is overwritten, so with two matching rows both change and no insert happens.
                    return true;
                }
                else
                {
                    //se non esite lo creo
                    DbParametroLista parInsert = new DbParametroLista();
                    // Reached only when the update touched no row, for example the first time a
                    // tipo is set. The insert creates one row with the same values except
                    // DataModifica.
                    parInsert.Add(new DbParametro("@Azione", azione ?? ""));
                    parInsert.Add(new DbParametro("@Valore", valore.ToString()));
                    parInsert.Add(new DbParametro("@idOggetto", idOggetto));
                    parInsert.Add(new DbParametro("@Tipo", tipo ?? ""));
                    var num = Db.Instance.HelperDb().ExecuteNonQuery("insert into TSync (Azione, Valore, idOggetto, tipo) VALUES (@Azione, @Valore, @idOggetto, @Tipo) ", parInsert, System.Data.CommandType.Text);
                    // True when the insert reports at least one affected row, false otherwise.
                    if (num > 0)
                    {
                        return true;

                    }
                    else { return false; }
                }

            }
            catch
            {
                // Exceptions are rethrown unchanged and not logged here, so callers must handle
                // database errors themselves; the finally block still closes the helper.
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }

        }

        /// <summary>
        /// Finds TSync rows matching the Tipo and idOggetto of sync. A null Azione or Valore in
        /// sync acts as a wildcard, and a NULL stored in the row also matches. For example, Tipo X,
        /// idOggetto 5, Azione Insert and Valore null return the rows of type X for object 5 whose
        /// Azione is Insert or NULL, with any Valore.
        /// </summary>
        internal DataTable GetByObj(TabSync sync)
        {
            try
            {

                DbParametroLista parList = new DbParametroLista();
                parList.Add(new DbParametro("@Tipo", sync.Tipo));
                // condExclude stays empty in this method, so it adds nothing to the query.
                string condExclude = "";
                parList.Add(new DbParametro("@Azione", SetParam(sync.Azione)));
                parList.Add(new DbParametro("@Azione2", SetParam(sync.Azione)));
                parList.Add(new DbParametro("@idOggetto", sync.idOggetto));
                parList.Add(new DbParametro("@Valore", SetParam(sync.Valore)));
                parList.Add(new DbParametro("@Valore2", SetParam(sync.Valore)));

                // Azione and Valore are each passed twice, once per placeholder, in the same order
                // as the placeholders in the SQL, so positional OLE DB binding matches.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select * from TSync where Tipo=@Tipo  and (@Azione IS NULL OR Azione IS NULL OR Azione = @Azione2)  and idOggetto=@idOggetto  and (@Valore IS NULL OR Valore IS NULL OR Valore = @Valore2) " + condExclude + " order by DataModifica Asc", "objSync", parList, CommandType.Text);
                return dt;
            }
            catch (OleDbException oleEx)
            {
                // sync is concatenated through its ToString, so what the log shows depends on
                // TabSync.
                logger.Error("tipo:" + sync + ", GetByObj OleDbException conn:" + Db.Instance.GetConnessioneString(), oleEx, "GetByObj");
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("tipo:" + sync, ex, "GetByObj");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Builds a TabSync from one TSync row, copying each column only when it is not DBNull and
        /// otherwise leaving the TabSync default. The row must contain all seven columns (ID,
        /// DataModifica, Tipo, Azione, idOggetto, NomeOggetto, Valore), because a missing one
        /// throws ArgumentException. The casts need matching stored types, such as Int32 for ID and
        /// idOggetto, and any failure is logged and rethrown.
        /// </summary>
        public static TabSync DataRowToCliente(DataRow dr)
        {
            try
            {

                TabSync sync = new TabSync();

                if (dr["ID"] != DBNull.Value)
                {
                    sync.id = (int)dr["ID"];
                }

                if (dr["DataModifica"] != DBNull.Value)
                {
                    sync.DataModifica = ((DateTime)dr["DataModifica"]);
                }

                if (dr["Tipo"] != DBNull.Value)
                {
                    sync.Tipo = (string)dr["Tipo"];
                }

                if (dr["Azione"] != DBNull.Value)
                {
                    sync.Azione = (string)dr["Azione"];
                }
                if (dr["idOggetto"] != DBNull.Value)
                {
                    sync.idOggetto = (int)dr["idOggetto"];
                }

                if (dr["NomeOggetto"] != DBNull.Value)
                {
                    sync.NomeOggetto = (string)dr["NomeOggetto"];
                }

                if (dr["Valore"] != DBNull.Value)
                {
                    sync.Valore = (string)dr["Valore"];
                }

                return sync;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToCliente");
                throw;
            }
        }

    }
}
