/*
 * Reads employee rows from TDipendenti through the shared Db.Instance helper and closes the
 * default helper in finally after each call. On failure the query methods log and return null and
 * CountAll returns -1, so callers must check those values because no exception reaches them.
 */
using DbManager;
using System;
using System.Data;
using System.Reflection;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.DataAccess
{
  public class OperatoriAccess
  {
    /// <summary>
    /// Each instance gets its own logger, named after the declaring type.
    /// </summary>
    Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

    public DataTable GetOperatoriAll()
    {
      try
      {
        return Db.Instance.HelperDb().ExecuteDataTable("Select * From TDipendenti ", "operatori", null, CommandType.Text);
      }
      catch (Exception ex)
      {
        logger.Error("GetOperatoriAll", ex, "GetOperatoriAll");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }
    /// <summary>
    /// Returns only employees whose Cabina flag is false.
    /// </summary>
    public DataTable GetOperatoriNoCabine()
    {
      try
      {
        return Db.Instance.HelperDb().ExecuteDataTable("Select * From TDipendenti where Cabina = false ", "operatori", null, CommandType.Text);
      }
      catch (Exception ex)
      {
        logger.Error("GetOperatoriAll", ex, "GetOperatoriNoCabine");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }
    public DataTable GetOperatoreById(int idOperatore)
    {
      try
      {
        var list = new DbParametroLista();
        list.Add(new DbParametro("@ID", idOperatore));

        return Db.Instance.HelperDb().ExecuteDataTable("Select * From TDipendenti  where IdDipendente=@ID", "operatori", list, CommandType.Text);
      }
      catch (Exception ex)
      {
        logger.Error("GetOperatoriAll", ex, "GetOperatoreById");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }
    /// <summary>
    /// The count is unboxed directly to int, so a scalar of another type throws and ends as -1.
    /// </summary>
    internal int CountAll()
    {
      try
      {
        return (int)Db.Instance.HelperDb().ExecuteScalar("Select Count(*) From TDipendenti ", "TDipendenti", null, CommandType.Text);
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
  }
}
