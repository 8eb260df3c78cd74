/*
 * Reads and writes goal records in the TObiettivi table through the shared Db.Instance helper,
 * returning DataTables for queries and integer results for commands. Every database method pairs
 * Db.Instance.HelperDb() with CloseHelperDbDefault in a finally block, so the helper is closed
 * after success and failure alike. Query results pass through MapColonne, which renames goal
 * columns to Ob_ and Obi_ names, and DataRowToObiettivo reads those renamed names, so a table must
 * be mapped before its rows are converted. GetByData and DataRowToObiettivo rethrow after logging,
 * while the other methods return null or -1.
 */
using DbManager;
using System;
using System.Data;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.DataAccess
{
  public class ObiettiviAccess
  {
    /// <summary>
    /// A single logger named after the declaring type is shared by all instances and by the static
    /// methods.
    /// </summary>
    static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

    /// <summary>
    /// passanto da e a null mostra lo storico di quel cliente
    /// </summary>
    public DataTable GetByData(DateTime? da, DateTime? a, int idCliente)
    {
      // Each filter is optional: a null or DateTime.MinValue bound, or an idCliente of zero or
      // less, adds nothing, so with all three absent every goal row is returned. For example, da
      // set, a null and idCliente 5 builds " where  TObiettivi.data>= @da  and
      // TObiettivi.idCliente = 5".
      try
      {
        string where = "";
        var listP = new DbParametroLista();
        if (da.HasValue && da != DateTime.MinValue)
        {
          // Bounds are truncated to the date and compared inclusively, matching Insert and Update,
          // which also store Data without its time part.
          listP.Add(new DbParametro("@da", da.Value.Date, DbType.Date));
          where += " TObiettivi.data>= @da ";
        }
        if (a.HasValue && a != DateTime.MinValue)
        {
          listP.Add(new DbParametro("@a", a.Value.Date, DbType.Date));
          // The connector is added only after an earlier condition, so the clause never starts
          // with "and".
          if (where.Length > 0)
            where += " and ";
          where += " TObiettivi.data<= @a ";
        }
        if (idCliente > 0)
        {
          if (where.Length > 0)
            where += " and ";
          where += " TObiettivi.idCliente = " + idCliente;
        }
        // The keyword is added last so that an empty filter produces no bare "where".
        if (where.Length > 0)
          where = " where " + where;

        // The left joins keep goals that have no client, treatment or appointment, leaving the
        // joined columns as DBNull.
        var query = @"SELECT *
                        FROM ((TObiettivi LEFT JOIN TClienti ON TObiettivi.idCliente = TClienti.IdCliente)
                        LEFT JOIN TArcTrattamenti ON TObiettivi.idTrattamento = TArcTrattamenti.IdTrattamento)
                        LEFT JOIN CMtappuntamentiX ON TObiettivi.idDettAppuntamento = CMtappuntamentiX.IdAppuntamentoX" + where;

        // Rows come back ordered by Data and then Numero, and the renames below expect columns
        // shared between tables to come back under table-qualified names such as
        // TClienti.idCliente.
        DataTable datatable = Db.Instance.HelperDb().ExecuteDataTable(query + " Order By Data, Numero ", "tobiettivi", listP, CommandType.Text);
        // A name lookup on the column collection returns null when the column is absent, so these
        // three unconditional renames throw if the query shape changes, and the error is logged
        // and rethrown below.
        datatable.Columns["TClienti.idCliente"].ColumnName = "IdCliente";
        datatable.Columns["TClienti.BarCode"].ColumnName = "Cli_BarCode";
        datatable.Columns["TClienti.DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
        // Each mapper renames its own table's columns; here MapColonne runs with interno false, so
        // only the TObiettivi.* columns that are present get renamed.
        MapColonne(datatable);
        TrattamentiAccess.MapColonne(datatable);
        AppuntamentiAccess.MapColonne(datatable);
        return datatable;
      }
      catch (Exception ex)
      {
        // Unlike the other readers, this method rethrows after logging, so callers see the failure
        // rather than a null table.
        logger.Error("GetByData", ex, "GetByData");
        throw;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }
    /// <summary>
    /// The select holds only TObiettivi columns with plain names, so it is mapped with interno
    /// true; on failure it logs and returns null.
    /// </summary>
    public DataTable GetById(int id)
    {
      try
      {
        var listP = new DbParametroLista();
        listP.Add(new DbParametro("@ID", id));
        var datatable = Db.Instance.HelperDb().ExecuteDataTable("Select * From TObiettivi  where IdObiettivo=@ID order by Data desc", "obiettivi", listP, CommandType.Text);
        MapColonne(datatable, true);
        return datatable;
      }
      catch (Exception ex)
      {
        logger.Error("GetById", ex, "GetById");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }
    /// <summary>
    /// The where text must be non-empty because the keyword is always prepended, and its
    /// placeholders are bound from listaParam; any failure is logged and yields null.
    /// </summary>
    public DataTable GetByWhere(DbParametroLista listaParam, string where)
    {
      try
      {
        var datatable = Db.Instance.HelperDb().ExecuteDataTable("Select * From TObiettivi where " + where + " order by Data desc", "obiettivi", listaParam, CommandType.Text);
        MapColonne(datatable, true);
        return datatable;
      }
      catch (Exception ex)
      {
        logger.Error(ex, "GetByWhere");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }
    /// <summary>
    /// Joins each goal to its appointment and that appointment's employee, and a blank where
    /// returns all goals. Appointment mapping runs first, then the goal mapping renames whichever
    /// TObiettivi.* columns are present.
    /// </summary>
    public DataTable GetByWhereAppOper(DbParametroLista listaParam, string where)
    {
      try
      {
        var query = @"SELECT *
                    FROM (TObiettivi LEFT JOIN CMtappuntamentiX ON TObiettivi.idDettAppuntamento = CMtappuntamentiX.IdAppuntamentoX)
                    LEFT JOIN TDipendenti ON CMtappuntamentiX.IdDipendenteX = TDipendenti.IdDipendente ";
        if (!string.IsNullOrWhiteSpace(where))
        {
          query += " Where " + where;
        }
        query += " order by Data desc";
        var datatable = Db.Instance.HelperDb().ExecuteDataTable(query, "obiettivi", listaParam, CommandType.Text);
        AppuntamentiAccess.MapColonne(datatable);
        MapColonne(datatable);
        return datatable;
      }
      catch (Exception ex)
      {
        logger.Error(ex, "GetByWhereAppOper");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }
    /// <summary>
    /// Writes every field of obj to the row whose IdObiettivo equals obj.id. Parameters are added
    /// in the same order as their placeholders in the SQL, so binding stays correct whether the
    /// helper matches by name or by position. Returns the helper's result, or -1 after logging.
    /// </summary>
    public int Update(Obiettivo obj)
    {
      try
      {
        var listP = new DbParametroLista();
        listP.Add(new DbParametro() { Nome = "idDettAppuntamento", Valore = obj.idAppuntamento, Tipo = DbType.Int32 });
        // Only the date part of Data is stored.
        listP.Add(new DbParametro() { Nome = "Data", Valore = obj.Data.Date, Tipo = DbType.Date });
        listP.Add(new DbParametro() { Nome = "idCliente", Valore = obj.idCliente, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "idTrattamento", Valore = obj.idTrattamento, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "Numero", Valore = obj.Numero, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "Descrizione", Valore = obj.Descrizione, Tipo = DbType.String });
        listP.Add(new DbParametro() { Nome = "IsRaggiunto", Valore = obj.IsRaggiunto, Tipo = DbType.Boolean });
        listP.Add(new DbParametro() { Nome = "Nota", Valore = obj.Nota, Tipo = DbType.String });
        listP.Add(new DbParametro() { Nome = "idDettaglioAppuntamento", Valore = obj.idDettaglioAppuntamento, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "DataUltimaModifica", Valore = obj.DataUltimaModifica, Tipo = DbType.Date });
        listP.Add(new DbParametro() { Nome = "IdObiettivo", Valore = obj.id, Tipo = DbType.String });

        var sql = "Update TObiettivi set " +
                      " idDettAppuntamento=@idDettAppuntamento," +
                      " Data=@Data," +
                      " idCliente=@idCliente," +
                      " idTrattamento=@idTrattamento," +
                      " Numero=@Numero," +
                      " Descrizione=@Descrizione," +
                      " IsRaggiunto=@IsRaggiunto," +
                      " Nota=@Nota," +
                      " idDettaglioAppuntamento=@idDettaglioAppuntamento," +
                      " DataUltimaModifica=@DataUltimaModifica" +
                      " where IdObiettivo=@IdObiettivo";

        return Db.Instance.HelperDb().ComandoNonQuery(sql, listP, CommandType.Text);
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
    /// Supplies the same fields as Update except IdObiettivo, and the parameter list again follows
    /// the column order of the VALUES clause. Returns the helper's result, or -1 after logging.
    /// </summary>
    public int Insert(Obiettivo obj)
    {
      try
      {
        var listP = new DbParametroLista();
        listP.Add(new DbParametro() { Nome = "idDettAppuntamento", Valore = obj.idAppuntamento, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "Data", Valore = obj.Data.Date, Tipo = DbType.Date });
        listP.Add(new DbParametro() { Nome = "idCliente", Valore = obj.idCliente, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "idTrattamento", Valore = obj.idTrattamento, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "Descrizione", Valore = obj.Descrizione, Tipo = DbType.String });
        listP.Add(new DbParametro() { Nome = "IsRaggiunto", Valore = obj.IsRaggiunto, Tipo = DbType.Boolean });
        listP.Add(new DbParametro() { Nome = "Nota", Valore = obj.Nota, Tipo = DbType.String });
        listP.Add(new DbParametro() { Nome = "Numero", Valore = obj.Numero, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "idDettaglioAppuntamento", Valore = obj.idDettaglioAppuntamento, Tipo = DbType.Int32 });
        listP.Add(new DbParametro() { Nome = "DataUltimaModifica", Valore = obj.DataUltimaModifica, Tipo = DbType.Date });
        var sql = "insert into TObiettivi (idDettAppuntamento,Data,idCliente,idTrattamento,Descrizione,IsRaggiunto,Nota,Numero,idDettaglioAppuntamento,DataUltimaModifica)" +
                  " Values ( @idDettAppuntamento,@Data,@idCliente,@idTrattamento,@Descrizione,@IsRaggiunto,@Nota,@Numero,@idDettaglioAppuntamento,@DataUltimaModifica) ";

        return Db.Instance.HelperDb().ComandoNonQuery(sql, listP, CommandType.Text);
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
    /// Removes the goal with the given id and returns the helper's result, or -1 after logging.
    /// </summary>
    public int Delete(int idObiettivo)
    {
      try
      {
        var sql = "DELETE * FROM TObiettivi WHERE IdObiettivo=@IdObiettivo";
        var listP = new DbParametroLista();
        listP.Add(new DbParametro() { Nome = "IdObiettivo", Valore = idObiettivo, Tipo = DbType.String });
        return Db.Instance.HelperDb().ComandoNonQuery(sql, listP, CommandType.Text);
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
    /// <summary>
    /// Counts the rows that GetById returns. A result of 0 therefore covers both an id with no
    /// match and a failed lookup, because GetById logs its own error and returns null.
    /// </summary>
    public int CountRowByNome(int id)
    {
      try
      {
        DataTable datatable = this.GetById(id);
        if (datatable == null)
          return 0;
        return datatable.Rows.Count;
      }
      catch (Exception ex)
      {
        logger.Error(ex, "CountRowByNome");
        return -1;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    /// <summary>
    /// Each field is copied only when its column is not DBNull, so null columns leave the Obiettivo
    /// defaults. The row must come from a table mapped by MapColonne, because the Ob_ and Obi_
    /// names are read. A missing column or a value of another type makes the lookup or unboxing
    /// cast throw, and the error is logged and rethrown.
    /// </summary>
    public static Obiettivo DataRowToObiettivo(DataRow dr)
    {
      try
      {
        var obj = new Obiettivo();
        if (dr["IdObiettivo"] != DBNull.Value)
          obj.id = (int)dr["IdObiettivo"];
        if (dr["idDettAppuntamento"] != DBNull.Value)
          obj.idAppuntamento = (int)dr["idDettAppuntamento"];
        if (dr["idDettaglioAppuntamento"] != DBNull.Value)
          obj.idDettaglioAppuntamento = (int)dr["idDettaglioAppuntamento"];
        if (dr["Numero"] != DBNull.Value)
          obj.Numero = (int)dr["Numero"];
        if (dr["Data"] != DBNull.Value)
          obj.Data = (DateTime)dr["Data"];
        if (dr["Ob_idCliente"] != DBNull.Value)
          obj.idCliente = (int)dr["Ob_idCliente"];
        if (dr["Ob_idTrattamento"] != DBNull.Value)
          obj.idTrattamento = (int)dr["Ob_idTrattamento"];
        if (dr["Ob_Descrizione"] != DBNull.Value)
          obj.Descrizione = (string)dr["Ob_Descrizione"];
        if (dr["IsRaggiunto"] != DBNull.Value)
          obj.IsRaggiunto = (bool)dr["IsRaggiunto"];
        if (dr["Nota"] != DBNull.Value)
          obj.Nota = (string)dr["Nota"];
        if (dr["Obi_DataUltimaModifica"] != DBNull.Value)
          obj.DataUltimaModifica = (DateTime)dr["Obi_DataUltimaModifica"];
        return obj;
      }
      catch (Exception ex)
      {
        logger.Error(ex, "DataRowToObiettivo");
        throw;
      }
    }

    /// <summary>
    /// The scalar is unboxed straight to int, so a count returned as another numeric type throws
    /// InvalidCastException, which is caught and turned into -1 like any other failure.
    /// </summary>
    internal int CountAll()
    {
      try
      {
        return (int)Db.Instance.HelperDb().ExecuteScalar("Select Count(*) From TObiettivi ", "Obiettivo", null, CommandType.Text);
      }
      catch (Exception ex)
      {
        string dd = Db.Instance.HelperDb().LastQuery;
        logger.Error(ex, "CountAll");
        return -1;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    /// <summary>
    /// With interno true the table must hold plain TObiettivi names and all four renames are
    /// unconditional, so a missing column throws NullReferenceException. With interno false only
    /// the table-qualified columns that exist are renamed, which lets joined queries of different
    /// shapes share this mapper. Both paths yield the names DataRowToObiettivo reads.
    /// </summary>
    public static void MapColonne(DataTable dt, bool interno = false)
    {
      if (interno)
      {
        dt.Columns["idCliente"].ColumnName = "Ob_idCliente";
        dt.Columns["idTrattamento"].ColumnName = "Ob_idTrattamento";
        dt.Columns["Descrizione"].ColumnName = "Ob_Descrizione";
        dt.Columns["DataUltimaModifica"].ColumnName = "Obi_DataUltimaModifica";
      }
      else
      {
        if (dt.Columns.Contains("TObiettivi.idCliente")) dt.Columns["TObiettivi.idCliente"].ColumnName = "Ob_idCliente";
        if (dt.Columns.Contains("TObiettivi.idTrattamento")) dt.Columns["TObiettivi.idTrattamento"].ColumnName = "Ob_idTrattamento";
        if (dt.Columns.Contains("TObiettivi.Descrizione")) dt.Columns["TObiettivi.Descrizione"].ColumnName = "Ob_Descrizione";
        if (dt.Columns.Contains("TObiettivi.DataUltimaModifica")) dt.Columns["TObiettivi.DataUltimaModifica"].ColumnName = "Obi_DataUltimaModifica";
      }
    }
  }
}
