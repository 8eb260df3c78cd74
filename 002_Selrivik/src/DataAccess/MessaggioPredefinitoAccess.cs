/*
 * Provides read, insert, update and delete access to the TMessaggiPredefiniti table, plus a
 * converter from a fetched row to a MessaggioPredefinito. Each query method closes the default
 * helper connection in its finally block and reports failure as null or -1 after logging.
 * DataRowToObj instead logs and rethrows, so code that maps rows from GetMessaggioPredByTipo must
 * catch exceptions itself.
 */
using AutoMapper;
using DbManager;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Selrivik.Entity;

namespace Selrivik.DataAccess
{
    public class MessaggioPredefinitoAccess
    {
        /// <summary>
        /// The logger is static, so all instances share one logger named after the class.
        /// </summary>
        private static Selrivik.Utility.Logger logger = Selrivik.Utility.Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);


        /// <summary>
        /// Returns the raw rows for one Tipo value without mapping them; pass each row to
        /// DataRowToObj to get an entity.
        /// </summary>
        public DataTable GetMessaggioPredByTipo(int tipo)
        {
            try
            {
                var parameters = new DbParametroLista { 
                    { "@Tipo", tipo }
                };
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From TMessaggiPredefiniti  where Tipo=@Tipo", "messaggi", parameters, CommandType.Text);
                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetMessaggioPredByTipo", ex, "GetMessaggioPredByTipo");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        public int Insert(MessaggioPredefinito obj)
        {
            try
            {
                var parameters = new DbParametroLista();
                // TipoMessaggio goes in with DbType.Int32, so the enum is stored as a number,
                // which DataRowToObj later parses back.
                parameters.Add(new DbParametro() { Nome = "@Tipo", Valore = obj.TipoMessaggio , Tipo = DbType.Int32});
                parameters.Add(new DbParametro() { Nome = "@Titolo", Valore = obj.Titolo, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@Messaggio", Valore = obj.Messaggio, Tipo = DbType.String });

                string sql = "insert into TMessaggiPredefiniti (Tipo, Titolo, Messaggio) Values (@Tipo, @Titolo, @Messaggio) ";
                return Db.Instance.HelperDb().ComandoNonQuery(sql, parameters, CommandType.Text);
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
        /// Rewrites Tipo, Titolo and Messaggio of the row whose Id matches obj.Id.
        /// </summary>
        public int Update(MessaggioPredefinito obj)
        {
            try
            {
                var parameters = new DbParametroLista();
           
                parameters.Add(new DbParametro() { Nome = "@Tipo", Valore = obj.TipoMessaggio, Tipo = DbType.Int32 });
                parameters.Add(new DbParametro() { Nome = "@Titolo", Valore = obj.Titolo, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@Messaggio", Valore = obj.Messaggio, Tipo = DbType.String });

                parameters.Add(new DbParametro() { Nome = "Id", Valore = obj.Id, Tipo = DbType.String });

                string sql = "Update TMessaggiPredefiniti set " +
                    " Tipo=@Tipo, " +
                     " Titolo=@Titolo, " +
                     " Messaggio=@Messaggio " +
                     " where Id=@Id";

                return Db.Instance.HelperDb().ComandoNonQuery(sql, parameters, CommandType.Text);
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

        #region DELETE
        /// <summary>
        /// Cancellazione fisica
        /// </summary>
        public int Delete(int Id)
        {
            // Removes the row with the given Id from the table, returning the helper's result or
            // -1 after logging.
            try
            {
                var parameters = new DbParametroLista();
                parameters.Add(new DbParametro() { Nome = "Id", Valore = Id, Tipo = DbType.Int32 });
             
                string sql = "DELETE * FROM TMessaggiPredefiniti WHERE Id=@Id";
                return Db.Instance.HelperDb().ComandoNonQuery(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Delete");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        } 
        #endregion


        /// <summary>
        /// Fill an object from DataRow (no query)
        /// </summary>
        public static MessaggioPredefinito DataRowToObj(DataRow dr)
        {
            // A column that holds DBNull leaves its property at its initial value. The row must
            // still contain all four columns, because indexing a missing column throws.
            try
            {
                MessaggioPredefinito obj = new MessaggioPredefinito();

                // The cast works only when Id is boxed as Int32; any other type throws
                // InvalidCastException, which is logged and rethrown.
                if (dr["Id"] != System.DBNull.Value) obj.Id = (int)dr["Id"];

                // Tipo is first turned into text, e.g. a stored 2 becomes "2", and that text is
                // handed to ParseEnum.
                if (dr["Tipo"] != System.DBNull.Value) obj.TipoMessaggio = Selrivik.Utility.utility.ParseEnum<TipoMessaggioPredefinito>(dr["Tipo"]+"");
                
                if (dr["Titolo"] != System.DBNull.Value) obj.Titolo = (string)dr["Titolo"];

                if (dr["Messaggio"] != System.DBNull.Value) obj.Messaggio = (string)dr["Messaggio"];
                

                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToObj");
                throw;
            }
        }
    }
}
