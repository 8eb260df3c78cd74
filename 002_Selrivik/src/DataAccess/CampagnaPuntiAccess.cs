/*
 * Reads points campaigns, their prizes and the prizes customers have chosen, and maps single rows
 * of those results onto entity objects. Each query method joins the tables and renames the
 * clashing join columns to CP_, CPP_ and CPS_ names. The static DataRowTo mappers read those
 * renamed names, so they only work on rows from these queries. Every query method uses the default
 * helper of the Db singleton and closes it in finally; on any exception it logs and returns null,
 * while the mappers log and rethrow.
 */
using DbManager;
using System;
using System.Data;
using System.Reflection;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.DataAccess
{
  public class CampagnaPuntiAccess
  {
    private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

    public DataTable GetById(int id)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        parametri.Add(new DbParametro("@ID", id));
        // The LEFT JOIN yields one row per prize of the campaign, or a single row with empty prize
        // columns when the campaign has none.
        string select = @"
                    Select * FROM TCampPunti LEFT JOIN TCampPuntiPremi ON TCampPunti.IdCampagna = TCampPuntiPremi.IdCampagna
                    where TCampPunti.IdCampagna = @ID
                    ";
        DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(select, "campagnaPremiePunti", parametri, CommandType.Text);

        // With SELECT * over a join, a column present in both tables is looked up by its
        // "Table.Column" name, and the CP_/CPP_ names given here are the ones DataRowToCampagna
        // and DataRowToCampagnaPuntiPremi read. If a named column is absent, the indexer gives
        // null, the assignment throws, and the method returns null.
        dt.Columns["TCampPunti.IdCampagna"].ColumnName = "CP_IdCampagna";
        dt.Columns["IdPremio"].ColumnName = "CPP_IdPremio";
        dt.Columns["Premio"].ColumnName = "CPP_Premio";
        dt.Columns["TCampPuntiPremi.IdCampagna"].ColumnName = "CPP_IdCampagna";

        return dt;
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

    public DataTable GetByData(DateTime data)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        // The date goes as DbType.Date and is matched inclusively at both ends, so a campaign
        // whose dal and al fall on the same day is found on that day. Overlapping campaigns all
        // come back, each with its prize rows.
        parametri.Add(new DbParametro("@data", data, DbType.Date));
        string select = @"
                    Select * FROM TCampPunti LEFT JOIN TCampPuntiPremi ON TCampPunti.IdCampagna = TCampPuntiPremi.IdCampagna
                    where dal<=@data and al>=@data
                    ";
        DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(select, "campagnaPremiePunti", parametri, CommandType.Text);
        dt.Columns["TCampPunti.IdCampagna"].ColumnName = "CP_IdCampagna";
        // Only IdPremio and Premio are renamed here by their bare names, as in GetById, so this
        // relies on the provider leaving those two columns unqualified.
        dt.Columns["IdPremio"].ColumnName = "CPP_IdPremio";
        dt.Columns["Premio"].ColumnName = "CPP_Premio";
        dt.Columns["TCampPuntiPremi.IdCampagna"].ColumnName = "CPP_IdCampagna";
        return dt;
      }
      catch (Exception ex)
      {
        logger.Error("GetByData", ex, "GetByData");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    public DataTable GetPremiSceltiByIdCliente(int id)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        parametri.Add(new DbParametro("@ID", id));
        // The parenthesised FROM nests the two LEFT JOINs in the form Jet needs. A choice whose
        // campaign or prize row is gone still appears, with those columns empty, and the newest
        // DataRitiro comes first.
        string select = @"
                    SELECT *
                    FROM (TCampPuntiPremiScelti LEFT JOIN TCampPunti ON TCampPuntiPremiScelti.IdCampagna = TCampPunti.IdCampagna)
                    LEFT JOIN TCampPuntiPremi ON TCampPuntiPremiScelti.IdPremio = TCampPuntiPremi.IdPremio
                    WHERE IdCliente = @ID
                    Order by DataRitiro Desc
                    ";
        DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(select, "campagnaPremiePunti", parametri, CommandType.Text);
        // Premio, IdPremio and IdCampagna occur in more than one joined table here, so all of them
        // are qualified and each gets the prefix of its own table.
        dt.Columns["TCampPuntiPremiScelti.Premio"].ColumnName = "CPS_Premio";
        dt.Columns["TCampPuntiPremiScelti.IdCampagna"].ColumnName = "CPS_IdCampagna";
        dt.Columns["TCampPuntiPremiScelti.IdPremio"].ColumnName = "CPS_IdPremio";
        dt.Columns["TCampPunti.IdCampagna"].ColumnName = "CP_IdCampagna";
        dt.Columns["TCampPuntiPremi.IdPremio"].ColumnName = "CPP_IdPremio";
        dt.Columns["TCampPuntiPremi.Premio"].ColumnName = "CPP_Premio";
        dt.Columns["TCampPuntiPremi.IdCampagna"].ColumnName = "CPP_IdCampagna";
        return dt;
      }
      catch (Exception ex)
      {
        logger.Error("GetPremiSceltiByIdCliente", ex, "GetPremiSceltiByIdCliente");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    public DataTable GetPremiSceltiByIdCampagna(int idCampagna, int idCliente)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        // Parameters are added in the order their placeholders appear in the text, since OLE DB
        // binds them by position rather than by name.
        parametri.Add(new DbParametro("@CLIENTE", idCliente));
        parametri.Add(new DbParametro("@CAMP", idCampagna));
        // The condition on TCampPuntiPremi.IdCampagna drops choices whose prize row is missing,
        // because a NULL from the outer join never equals @CAMP.
        string select = @"
                    SELECT *
                    FROM (TCampPuntiPremiScelti LEFT JOIN TCampPunti ON TCampPuntiPremiScelti.IdCampagna = TCampPunti.IdCampagna)
                    LEFT JOIN TCampPuntiPremi ON TCampPuntiPremiScelti.IdPremio = TCampPuntiPremi.IdPremio
                    WHERE IdCliente = @CLIENTE and TCampPuntiPremi.IdCampagna = @CAMP Order by DataRitiro Desc";
        DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(select, "campagnaPremiePunti", parametri, CommandType.Text);
        dt.Columns["TCampPuntiPremiScelti.Premio"].ColumnName = "CPS_Premio";
        dt.Columns["TCampPuntiPremiScelti.IdCampagna"].ColumnName = "CPS_IdCampagna";
        dt.Columns["TCampPuntiPremiScelti.IdPremio"].ColumnName = "CPS_IdPremio";
        dt.Columns["TCampPunti.IdCampagna"].ColumnName = "CP_IdCampagna";
        dt.Columns["TCampPuntiPremi.IdPremio"].ColumnName = "CPP_IdPremio";
        dt.Columns["TCampPuntiPremi.Premio"].ColumnName = "CPP_Premio";
        dt.Columns["TCampPuntiPremi.IdCampagna"].ColumnName = "CPP_IdCampagna";
        return dt;
      }
      catch (Exception ex)
      {
        logger.Error("GetPremiSceltiByIdCliente", ex, "GetPremiSceltiByIdCampagna");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    /// <summary>
    /// Fills obj, or a new CampagnaPunti when obj is null. A row without CP_IdCampagna returns null
    /// even when obj was supplied. ValPunto goes through its string form, so blank text is skipped;
    /// text that decimal.Parse rejects, a wrong-type cast or a missing column is logged and
    /// rethrown.
    /// </summary>
    public static CampagnaPunti DataRowToCampagna(CampagnaPunti obj, DataRow dr)
    {
      try
      {
        if (obj == null)
          obj = new CampagnaPunti();
        if (dr["CP_IdCampagna"] != DBNull.Value)
          obj.Id = (int)dr["CP_IdCampagna"];
        else
          return null;
        if (dr["Nome"] != DBNull.Value)
          obj.Nome = (string)dr["Nome"];
        if (dr["Dal"] != DBNull.Value)
          obj.DataInizio = (DateTime)dr["Dal"];
        if (dr["Al"] != DBNull.Value)
          obj.DataFine = (DateTime)dr["Al"];
        if (dr["ValPunto"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["ValPunto"].ToString()))
          obj.ValorePunto = decimal.Parse(dr["ValPunto"].ToString());
        if (dr["escludiRicFidelity"] != DBNull.Value)
          obj.IsEscludiFidelity = (bool)dr["escludiRicFidelity"];
        if (dr["escludiPacchetti"] != DBNull.Value)
          obj.IsEscludiPacchetti = (bool)dr["escludiPacchetti"];
        return obj;
      }
      catch (Exception ex)
      {
        logger.Error(ex, "DataRowToCampagna");
        throw;
      }
    }

    /// <summary>
    /// Every field is optional here. On a campaign row without prizes, all CPP_ columns are DBNull
    /// and the object comes back with the values it already had.
    /// </summary>
    public static CampagnaPuntiPremio DataRowToCampagnaPuntiPremi(CampagnaPuntiPremio objDett, DataRow dr)
    {
      try
      {
        if (objDett == null)
          objDett = new CampagnaPuntiPremio();
        if (dr["CPP_IdPremio"] != DBNull.Value)
          objDett.Id = (int)dr["CPP_IdPremio"];
        if (dr["CPP_IdCampagna"] != DBNull.Value)
          objDett.IdCampagna = (int)dr["CPP_IdCampagna"];
        if (dr["CPP_Premio"] != DBNull.Value)
          objDett.Premio = (string)dr["CPP_Premio"];
        if (dr["Prodotto"] != DBNull.Value)
          objDett.IsProdotto = (bool)dr["Prodotto"];
        if (dr["Trattamento"] != DBNull.Value)
          objDett.IsTrattamento = (bool)dr["Trattamento"];
        if (dr["ValorePremio"] != DBNull.Value)
          objDett.ValorePremio = (int)dr["ValorePremio"];
        if (dr["Immagine"] != DBNull.Value)
          objDett.Testo = (string)dr["Immagine"];
        return objDett;
      }
      catch (Exception ex)
      {
        logger.Error(ex, "DataRowToCampagnaPuntiPremi");
        throw;
      }
    }

    /// <summary>
    /// Descrizione takes CPS_Premio, the text stored on the chosen-prize row itself, rather than
    /// the catalogue name in CPP_Premio. It is therefore filled even when the join finds no prize
    /// row.
    /// </summary>
    public static PremiScelti DataRowToPremiScelti(PremiScelti obj, DataRow dr)
    {
      try
      {
        if (obj == null)
          obj = new PremiScelti();
        if (dr["IdPremioScelto"] != DBNull.Value)
          obj.Id = (int)dr["IdPremioScelto"];
        if (dr["CPS_IdCampagna"] != DBNull.Value)
          obj.idCampagna = (int)dr["CPS_IdCampagna"];
        if (dr["CPS_IdPremio"] != DBNull.Value)
          obj.idPremio = (int)dr["CPS_IdPremio"];
        if (dr["IdCliente"] != DBNull.Value)
          obj.idCliente = (int)dr["IdCliente"];
        if (dr["CPS_Premio"] != DBNull.Value)
          obj.Descrizione = (string)dr["CPS_Premio"];
        if (dr["PuntiPremio"] != DBNull.Value)
          obj.PuntiPremio = (int)dr["PuntiPremio"];
        if (dr["PuntiUtilizzati"] != DBNull.Value)
          obj.PuntiUtilizzati = (int)dr["PuntiUtilizzati"];
        if (dr["DataRitiro"] != DBNull.Value)
          obj.DataRitiro = (DateTime)dr["DataRitiro"];
        return obj;
      }
      catch (Exception ex)
      {
        logger.Error(ex, "DataRowToPremiScelti");
        throw;
      }
    }
  }
}
