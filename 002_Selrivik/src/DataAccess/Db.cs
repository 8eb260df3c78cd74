/*
 * Holds the application's connections as a lazily created singleton: named connection strings and
 * DbHelper objects, one of them the default that access classes use per query and close
 * afterwards. BootStrapDb must run first. It turns the database path into a Jet connection
 * registered as default, loads company data into Cache, then runs DbUpdater; until then HelperDb()
 * throws. Static helpers turn values into parameters, mapping null and empty dates to DBNull, and
 * rebuild command text for logging.
 */
using DbManager;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Utility;

namespace Selrivik.DataAccess
{
  public class Db
  {
    public static DateTime ACCESS_MIN_DATE = new DateTime(1001, 1, 1, 0, 0, 0);
    public static DateTime MSSQL_MIN_DATE = (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue;

    private static Db istanza = null;
    Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
    private static Logger loggerDb = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
    private Dictionary<string, string> raccoltaConnessioni = new Dictionary<string, string>();
    private Dictionary<string, DbHelper> raccoltaHelper = new Dictionary<string, DbHelper>();
    DbHelper acHelper;
    private DbHelper helperDefault = null;
    //Singleton instance
    public static Db Instance
    {
      get
      {
        if (istanza == null)
        {
          istanza = new Db();
        }
        return istanza;
      }
    }

    public static bool BootStrapDb(string path)
    {
      // Cache.Azienda gets an empty object first, so it is non-null when the connection step
      // fails. Exceptions from ImpostaDatiIniziali are not caught here and reach the caller.
      Cache.Azienda = new Azienda();

      if (!ImpostaConnessioneAccess(path))
      {
        loggerDb.Warn("Dopo ImpostaConnessioneAccess - Connessione fallita " + path, "BootStrapDb");
        return false;
      }

      ImpostaDatiIniziali();

      if (AggiornaDatabaseAccess())
        return true;

      return false;
    }

    private static bool ImpostaConnessioneAccess(string path)
    {
      bool bRet = false;
      try
      {
        DirectoryInfo di = new DirectoryInfo(path);
        // When DriveToUnc returns a name for the path's drive, that name replaces the drive. For
        // "Z:\dati\db.mdb", the root "Z:\" is cut to leave "dati\db.mdb", which Path.Combine joins
        // to the returned name.
        string providerName = Utility.Network.DriveToUnc(di.Root.Name);
        if (!string.IsNullOrWhiteSpace(providerName))
        {
          string newDrive = path.Replace(di.Root.Name, "");
          loggerDb.Warn("Rimappatura senza unità: " + newDrive + ", mappedRoot: " + di.Root.Name + ", Pc:" + System.Net.Dns.GetHostName(), false, true, "ImpostaConnessioneAccess");
          loggerDb.Warn("Cambiato percorso da " + path + " a " + System.IO.Path.Combine(providerName, newDrive) + ", Pc:" + System.Net.Dns.GetHostName(), false, true, "ImpostaConnessioneAccess");
          path = System.IO.Path.Combine(providerName, newDrive);
        }

        loggerDb.Debug("PreparaConnessione db", "ImpostaConnessioneAccess");
        if (!string.IsNullOrWhiteSpace(path))
        {
          // The full path, its folder and the "foto" subfolder are cached before the connection is
          // registered as "dbprincipale" and made the default. A blank path returns false with
          // nothing set.
          Cache.PathCompletoDb = path;
          Cache.PathDb = Path.GetDirectoryName(path);
          Cache.Path_FotoPrimaDopo = Path.Combine(Cache.PathDb, "foto");
          Instance.SetConnessione("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Persist Security Info=False", "dbprincipale", DataProvider.Access, path, true);

          bRet = true;
        }
        else
        {
          bRet = false;
        }
      }
      catch (Exception ex)
      {
        bRet = false;
        loggerDb.Error("PreparaConnessioneAccess connessione - ", ex, "ImpostaConnessioneAccess");
      }
      return bRet;
    }

    private static void ImpostaDatiIniziali()
    {
      Cache.Azienda = AziendaCtrl.AggiornaDatiAzienda();
    }

    private static bool AggiornaDatabaseAccess()
    {
      try
      {
        DbUpdater dbu = new DbUpdater();
        dbu.ControllaDb();
        return true;
      }
      catch (Exception ex)
      {
        loggerDb.Error(ex, "AggiornaDatabaseAccess");
        return false;
      }
    }

    /// <summary>
    /// Adding under an existing name replaces both the string and the helper with a new DbHelper;
    /// only a call with principale true changes the default.
    /// </summary>
    private void SetConnessione(string stringaConnessione, string nomeConnessione, DataProvider tipoDb, string pathDb, bool principale = false)
    {
      if (!raccoltaConnessioni.ContainsKey(nomeConnessione))
      {
        raccoltaConnessioni.Add(nomeConnessione, stringaConnessione);
      }
      else
      {
        raccoltaConnessioni[nomeConnessione] = stringaConnessione;
      }

      if (!raccoltaHelper.ContainsKey(nomeConnessione))
      {
        raccoltaHelper.Add(nomeConnessione, new DbHelper(stringaConnessione, tipoDb));
      }
      else
      {
        raccoltaHelper[nomeConnessione] = new DbHelper(stringaConnessione, tipoDb);
      }

      raccoltaHelper[nomeConnessione].pathDb = pathDb;

      if (principale)
      {
        helperDefault = raccoltaHelper[nomeConnessione];
      }
    }

    public DbHelper HelperDb()
    {
      // Without a default, the ApplicationException thrown here lands in the caller's catch, so
      // query methods log and return null or -1 before bootstrap.
      if (helperDefault != null)
        return helperDefault;
      logger.Warn("Connessione non trovata in DbHelper", false, "HelperDb", false);
      throw new ApplicationException("Connessione non trovata in DbHelper");
    }

    public void CloseHelperDbDefault()
    {
      // A no-op without a default, so finally blocks calling it do not throw before bootstrap.
      if (helperDefault != null)
        helperDefault.CloseConnection();
    }
    
    internal DbHelper HelperDb(String nomeConnessione)
    {
      // An unknown name gives null, and the result is also kept in acHelper.
      if (raccoltaHelper.ContainsKey(nomeConnessione))
      {
        acHelper = raccoltaHelper[nomeConnessione];
      }
      else
      {
        acHelper = null;
      }
      return acHelper;
    }

    internal string GetConnessioneString()
    {
      return helperDefault != null ? helperDefault.ConnectionString : "";
    }

    public static string GetGeneratedQuery(System.Data.IDbCommand dbCommand)
    {
      string query = dbCommand.CommandText;

      foreach (System.Data.IDataParameter parametro in dbCommand.Parameters)
      {
        string valore = "";
        if (parametro.Value == null)
        {
          valore = "NULL";
        }
        else if (parametro.Value.ToString() == "")
        {
          valore = "";
        }
        else
        {
          valore = parametro.Value.ToString();
        }

        query = query.Replace(parametro.ParameterName, valore);
      }

      return query;
    }

    public static object SetParam(object obj)
    {
      if (obj != null)
        return obj;

      return DBNull.Value;
    }

    public static object SetParamDate(object obj, bool senzaMillisec = false)
    {
      if (obj != null)
      {
        // obj must be a boxed DateTime or the cast throws. DateTime.MinValue is treated like null
        // and sent as DBNull.
        if ((DateTime)obj != DateTime.MinValue)
        {
          if (senzaMillisec)
          {
            return utility.GetDateWithoutMilliseconds((DateTime)obj);
          }
          else
          {
            return obj;
          }
        }
      }

      return DBNull.Value;
    }
  }
}
