/*
 * Reads, updates and deletes customers in TClienti, and maps a customer row onto a Cliente. The
 * query methods differ only in filter and order. Each renames DataUltimaModifica to
 * Cli_DataUltimaModifica, the name DataRowToCliente reads, so rows for that mapper must come from
 * them. All of them use the default connection of the Db singleton and close it in finally. An
 * exception, including a missing default connection, becomes a log entry plus null for reads or -1
 * for writes.
 */
using DbManager;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.DataAccess
{
  public class ClientiAccess
  {
    private static Logger log = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

    public DataTable GetClienti()
    {
      try
      {
        // The rename must happen before DataRowToCliente sees the row, since that mapper throws on
        // a missing column.
        DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * from TClienti order by Cognome", "clienti", null, CommandType.Text);
        dt.Columns["DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
        return dt;
      }
      catch (Exception ex)
      {
        log.Error("GetClienti", ex, "GetClienti");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    /// <summary>
    /// A null date gives the same result as the parameterless overload. With a value, .Date drops
    /// the time before it is sent as DbType.Date, and DataInserimento is compared for equality with
    /// that day, not as a range.
    /// </summary>
    public DataTable GetClienti(DateTime? dataInserimento)
    {
      try
      {
        DataTable dt = null;
        if (dataInserimento != null)
        {
          DbParametroLista parametri = new DbParametroLista();
          parametri.Add(new DbParametro("@DataInserimento", Utility.utility.GetDateWithoutMilliseconds(((DateTime)dataInserimento).Date), DbType.Date));
          dt = Db.Instance.HelperDb().ExecuteDataTable("Select * from TClienti where DataInserimento = @DataInserimento order by DataInserimento Desc", "clienti", parametri, CommandType.Text);
        }
        else
        {
          dt = Db.Instance.HelperDb().ExecuteDataTable("Select * from TClienti order by Cognome", "clienti", null, CommandType.Text);
        }
        dt.Columns["DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
        return dt;
      }
      catch (Exception ex)
      {
        log.Error("GetClienti", ex, "GetClienti");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    internal DataTable GetClientiByDataModifica(DateTime daData)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        // Sent as DbType.DateTime, so the time of day counts. The >= keeps a customer changed
        // exactly at daData, and UpdatePrivacy stamps this column, so rows it touches later match.
        parametri.Add(new DbParametro("@DataUltimaModifica", Utility.utility.GetDateWithoutMilliseconds(daData), DbType.DateTime));
        DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * from TClienti where DataUltimaModifica>=@DataUltimaModifica order by Cognome", "clienti", parametri, CommandType.Text);
        dt.Columns["DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
        return dt;
      }
      catch (Exception ex)
      {
        log.Error("GetClienti", ex, "GetClientiByDataModifica");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    public DataTable GetClienteById(int idCliente)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        parametri.Add(new DbParametro("@ID", idCliente));
        DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * from tclienti where idCliente=@ID", "clienti", parametri, CommandType.Text);
        // BarCode is renamed only here, so only tables from this method have a Cli_BarCode column.
        dt.Columns["BarCode"].ColumnName = "Cli_BarCode";
        dt.Columns["DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
        return dt;
      }
      catch (Exception ex)
      {
        log.Error("GetClienteById", ex, "GetClienteById");
        return null;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    public int UpdateNota(int idCliente, string nota)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        parametri.Add(new DbParametro("@NOTA", nota));
        parametri.Add(new DbParametro("@ID", idCliente));
        int numero = Db.Instance.HelperDb().ComandoNonQuery(@"Update TClienti set Note1 =@NOTA  where idCliente=@ID", parametri, CommandType.Text);
        return numero;
      }
      catch (Exception ex)
      {
        log.Error("UpdateNota", ex, "UpdateNota");
        return -1;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    /// <summary>
    /// Deletes the customer's row; returns the affected-row count, or -1 on error.
    /// </summary>
    public int Elimina(int idCliente)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        parametri.Add(new DbParametro("@ID", idCliente));
        return Db.Instance.HelperDb().ComandoNonQuery(@"Delete from TClienti where idCliente=@ID", parametri, CommandType.Text);
      }
      catch (Exception ex)
      {
        log.Error("Elimina", ex, "Elimina");
        return -1;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    public int UpdatePrivacy(int idCliente, bool ConsensoPrivacy, bool ConsensoPromozioni, bool ConsensoPromozioniTerzi, bool ConsensoFotoTrattamento)
    {
      try
      {
        DbParametroLista parametri = new DbParametroLista();
        parametri.Add(new DbParametro { Nome = "@Privacy", Valore = ConsensoPrivacy, Tipo = System.Data.DbType.Boolean });
        parametri.Add(new DbParametro { Nome = "@ConsensoPromozioni", Valore = ConsensoPromozioni, Tipo = System.Data.DbType.Boolean });
        parametri.Add(new DbParametro { Nome = "@ConsensoPromozioniTerzi", Valore = ConsensoPromozioniTerzi, Tipo = System.Data.DbType.Boolean });
        parametri.Add(new DbParametro { Nome = "@ConsensoFotoTrattamento", Valore = ConsensoFotoTrattamento, Tipo = System.Data.DbType.Boolean });
        parametri.Add(new DbParametro { Nome = "@DataUltimaModifica", Valore = (Db.SetParamDate(DateTime.Now, true)), Tipo = System.Data.DbType.DateTime });
        parametri.Add(new DbParametro("@ID", idCliente));
        int numero = Db.Instance.HelperDb().ComandoNonQuery(@"Update TClienti set Privacy =@Privacy, ConsensoPromozioni=@ConsensoPromozioni , ConsensoPromozioniTerzi=@ConsensoPromozioniTerzi, ConsensoFotoTrattamento=@ConsensoFotoTrattamento, DataUltimaModifica=@DataUltimaModifica  where idCliente=@ID", parametri, CommandType.Text);
        return numero;
      }
      catch (Exception ex)
      {
        log.Error("UpdateNota", ex, "UpdatePrivacy");
        return -1;
      }
      finally
      {
        Db.Instance.CloseHelperDbDefault();
      }
    }

    /// <summary>
    /// Builds a new Cliente from a TClienti row, or from a joined row where the customer may be
    /// missing. When IdCliente is DBNull, the surname starts as "Cancellato " and the id comes from
    /// idCli only if it is positive; a non-null Cognome later overwrites that marker. Every column
    /// named below must exist in the row, or the indexer throws and the error is logged and
    /// rethrown.
    /// </summary>
    public static Cliente DataRowToCliente(DataRow dr, int idCli = 0)
    {
      try
      {
        Cliente cliente = new Cliente();
        if (dr["IdCliente"] != DBNull.Value)
        {
          cliente.id = (int)dr["IdCliente"];
        }
        else
        {
          cliente.Cognome = "Cancellato ";
          if (idCli > 0)
            cliente.id = idCli;
        }

        if (dr["Cognome"] != DBNull.Value)
        {
          cliente.Cognome = (string)dr["Cognome"];
        }
        if (dr["Nome"] != DBNull.Value)
        {
          cliente.Nome = (string)dr["Nome"];
        }

        // Codice copies id only after the id branch above, so it also carries the idCli fallback;
        // moving this line up would leave it at the default.
        cliente.Codice = cliente.id;
        if (dr["FisIva"] != DBNull.Value)
        {
          cliente.CodiceFiscale = (string)dr["FisIva"];
        }
        if (dr["PartitaIva"] != DBNull.Value)
        {
          cliente.PartitaIva = (string)dr["PartitaIva"];
        }
        if (dr["CAP"] != DBNull.Value)
        {
          cliente.Cap = (string)dr["CAP"];
        }
        if (dr["Categoria"] != DBNull.Value)
        {
          CategoriaCliente c = new CategoriaCliente();
          c.Descrizione = (string)dr["Categoria"];

          cliente.Categoria = c;
        }
        if (dr["Cellulare"] != DBNull.Value)
        {
          cliente.Cellulare = (string)dr["Cellulare"];
        }
        if (dr["Citta"] != DBNull.Value)
        {
          cliente.Citta = (string)dr["Citta"];
        }
        // DataOraInserimento wins when both insertion columns are set; DataInserimento is used
        // only when the first is DBNull.
        if (dr["DataOraInserimento"] != DBNull.Value)
        {
          cliente.DataInserimento = (DateTime)dr["DataOraInserimento"];
        }
        else if (dr["DataInserimento"] != DBNull.Value)
        {
          cliente.DataInserimento = (DateTime)dr["DataInserimento"];
        }
        if (dr["DataNascita"] != DBNull.Value)
        {
          cliente.DataNascita = (DateTime)dr["DataNascita"];
        }
        if (dr["Mail"] != DBNull.Value)
        {
          cliente.Email = (string)dr["Mail"];
        }
        if (dr["Facebook"] != DBNull.Value)
        {
          cliente.Facebook = (string)dr["Facebook"];
        }
        if (dr["Fax"] != DBNull.Value)
        {
          cliente.Fax = (string)dr["Fax"];
        }
        if (dr["NCard"] != DBNull.Value)
        {
          // DataCard is read without a DBNull check, and DBNull.ToString gives an empty string, so
          // the card then gets "" as its date text. The card keeps a back reference to this
          // customer.
          cliente.Fidelity = new FidelityCard((dr["NCard"].ToString()), dr["DataCard"].ToString());
          cliente.Fidelity.cliente = cliente;
        }
        if (dr["IdFonte"] != DBNull.Value)
        {
          cliente.idFonte = (int)dr["IdFonte"];
        }
        if (dr["Indirizzo"] != DBNull.Value)
        {
          cliente.Indirizzo = (string)dr["Indirizzo"];
        }
        if (dr["Lavoro"] != DBNull.Value)
        {
          cliente.Lavoro = (string)dr["Lavoro"];
        }
        if (dr["LuogoNascita"] != DBNull.Value)
        {
          cliente.LuogoNascita = (string)dr["LuogoNascita"];
        }
        if (dr["Note1"] != DBNull.Value)
        {
          cliente.Note = (string)dr["Note1"];
        }
        if (dr["IdDipPref"] != DBNull.Value)
        {
          cliente.idOperatorePreferito = (int)dr["IdDipPref"];
        }
        if (dr["Privacy"] != DBNull.Value)
        {
          // The Privacy column feeds both Privacy and ConsensoPrivacy, matching UpdatePrivacy,
          // which writes that column from ConsensoPrivacy.
          cliente.Privacy = cliente.ConsensoPrivacy = (bool)dr["Privacy"];
        }
        if (dr["ConsensoPromozioni"] != DBNull.Value)
          cliente.ConsensoPromozioni = (bool)dr["ConsensoPromozioni"];
        if (dr["ConsensoPromozioniTerzi"] != DBNull.Value)
          cliente.ConsensoPromozioniTerzi = (bool)dr["ConsensoPromozioniTerzi"];
        if (dr["ConsensoFotoTrattamento"] != DBNull.Value)
          cliente.ConsensoFotoTrattamento = (bool)dr["ConsensoFotoTrattamento"];
        if (dr["Provincia"] != DBNull.Value)
        {
          cliente.Provincia = (string)dr["Provincia"];
        }
        // Sesso is set only when both flags are non-null, and the checks run in order so Uomo
        // wins. Donna and Uomo both true gives Uomo, Donna alone gives Donna, and both false gives
        // Altro.
        if (dr["Uomo"] != DBNull.Value && dr["Donna"] != DBNull.Value)
        {
          if ((bool)dr["Donna"])
            cliente.Sesso = Sesso.Donna;
          if ((bool)dr["Uomo"])
            cliente.Sesso = Sesso.Uomo;
          if (!(bool)dr["Donna"] && !(bool)dr["Uomo"])
            cliente.Sesso = Sesso.Altro;
        }
        if (dr["StatoCivile"] != DBNull.Value)
        {
          cliente.StatoCivile = (string)dr["StatoCivile"];
        }
        if (dr["Telefono"] != DBNull.Value)
        {
          cliente.Telefono = (string)dr["Telefono"];
        }
        if (dr["Telefono2"] != DBNull.Value)
        {
          cliente.Telefono2 = (string)dr["Telefono2"];
        }
        if (dr["PasswordCliente"] != DBNull.Value)
        {
          cliente.Password = (string)dr["PasswordCliente"];
        }
        // CreditoPunti goes through its string form: "120" becomes 120 and blank text is skipped.
        // A value such as "12.5" makes int.Parse throw, which is logged and rethrown.
        if (dr["CreditoPunti"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["CreditoPunti"].ToString()))
        {
          cliente.Punti = int.Parse(dr["CreditoPunti"].ToString());
        }
        // This reads the renamed column, so a row from a query that skipped the rename throws
        // here.
        if (dr["Cli_DataUltimaModifica"] != DBNull.Value)
        {
          cliente.DataUltimaModifica = (DateTime)dr["Cli_DataUltimaModifica"];
        }
        if (dr["IsRegFB"] != DBNull.Value)
        {
          cliente.IsRegistratoFB = (bool)dr["IsRegFB"];
        }
        if (dr["IsRegVC"] != DBNull.Value)
        {
          cliente.IsRegistratoVC = (bool)dr["IsRegVC"];
        }
        if (dr["IsRegApp"] != DBNull.Value)
        {
          cliente.IsRegistratoAPP = (bool)dr["IsRegApp"];
        }
        if (dr["IsNewFb"] != DBNull.Value)
        {
          cliente.IsNewFb = (bool)dr["IsNewFb"];
        }
        if (dr["DataRegOnline"] != DBNull.Value)
        {
          cliente.DataRegistrazioneOnline = (DateTime)dr["DataRegOnline"];
        }
        if (dr["CodDestinatarioPA"] != DBNull.Value)
        {
          cliente.CodDestinatarioPA = (string)dr["CodDestinatarioPA"];
        }
        if (dr["Nazione"] != DBNull.Value)
        {
          cliente.Nazione = (string)dr["Nazione"];
        }
        if (dr["PEC"] != DBNull.Value)
        {
          cliente.PEC = (string)dr["PEC"];
        }
        if (dr["IBAN"] != DBNull.Value)
        {
          cliente.IBAN = (string)dr["IBAN"];
        }

        return cliente;
      }
      catch (Exception ex)
      {
        log.Error(ex, "DataRowToCliente");
        throw;
      }
    }
  }
}
