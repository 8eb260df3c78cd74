/*
 * Returns the communications sent to one customer, oldest DataInvio first, or null after logging
 * any exception; the default connection is closed in finally.
 */
using System;
using System.Data;
using System.Reflection;
using DbManager;
using Selrivik.Utility;
namespace Selrivik.DataAccess
{
  public class ComunicazioneClienteAccess
  {
    /// <summary>
    /// Unlike the other access classes, this logger is held per instance.
    /// </summary>
    Logger log = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

    public DataTable GetComunicazioniByIdCliente(int id)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        parametri.Add(new DbParametro("@ID", id));
        DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From TComunicazioniClienti  where idCliente=@ID order by DataInvio", "comunicazioni", parametri, CommandType.Text);
        return dt;
      }
      catch (Exception ex)
      {
        log.Error("GetComunicazioniByIdCliente", ex, "GetComunicazioniByIdCliente");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }
  }
}
