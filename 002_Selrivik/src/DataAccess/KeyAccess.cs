/*
 * Reads and writes licence records in two tables through the shared Db helper: TKey holds master
 * rows keyed by product id, and TKeyClient holds per-device rows keyed by serial number plus
 * product id. The SaveOrUpdate methods copy service-layer licence objects onto entity objects, run
 * an UPDATE first and call the matching INSERT only when the update reports zero rows. Each query
 * method builds a parameter list, runs one statement, and turns any exception into a -1 or null
 * result. Each also closes the default helper connection in its finally block, so no connection
 * stays open between calls. GetByProdotto also renames the returned columns through MapColonne
 * before handing the table back.
 */
using System;
using System.Reflection;
using System.Data;
using Selrivik.Entity;
using DbManager;

namespace Selrivik.DataAccess
{
    public class KeyAccess
    {
        /// <summary>
        /// The logger takes its name from the declaring type, found by reflection when the instance
        /// is built, so entries from this class carry the name KeyAccess.
        /// </summary>
        Selrivik.Utility.Logger logger = Selrivik.Utility.Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Returns the TKey rows whose IdProdTypeIxveren equals tipoProdotto, with prefixed column
        /// names. Any exception, including one raised while renaming columns, is swallowed without
        /// logging and the method returns null.
        /// </summary>
        internal DataTable GetByProdotto(int tipoProdotto)
        {
            try
            {
                var parameters = new DbParametroLista();
                parameters.Add(new DbParametro("@IdProdTypeIxveren", tipoProdotto));
                string sql = "SELECT * FROM Tkey where IdProdTypeIxveren=@IdProdTypeIxveren";
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "licenze", parameters, CommandType.Text);
                // After this call the columns are addressed only by prefixed names, e.g. Scadenza
                // becomes TKey_Scadenza. The call sits inside the try, so its exceptions also end
                // in a null return.
                MapColonne(dt);
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                // Runs on success and on failure, so the helper connection is closed before the
                // table or null reaches the caller.
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Renames each of the eleven listed columns. A column named TKey.X becomes Key_X, and
        /// otherwise a plain X becomes TKey_X. For example, a table with columns ID and
        /// TKey.Scadenza ends up with TKey_ID and Key_Scadenza. If a listed column exists under
        /// neither name, the indexer returns null and setting ColumnName throws a
        /// NullReferenceException. The table must therefore hold every listed column in one of the
        /// two forms.
        /// </summary>
        private static void MapColonne(DataTable dt)
        {
            string[] colonne = { "ID", "IdProdTypeIxveren", "ProdType", "ChiaveAttivazione", "NKeys", "Scadenza", "DataAttivazione", "DataRichiesta", "DataUltimoAccesso", "BetaTester", "Abilitata" };

            foreach (var colonna in colonne)
            {
                if (dt.Columns.Contains("TKey." + colonna))
                {
                    dt.Columns["TKey." + colonna].ColumnName = "Key_" + colonna;
                }
                else
                {
                    dt.Columns[colonna].ColumnName = "TKey_" + colonna;
                }

            }
        }

        /// <summary>
        /// Copies the service licence into a KeyClient entity and upserts it into TKeyClient,
        /// matching on Seriale plus product id.
        /// </summary>
        internal void SaveOrUpdateClient(Selrivik.serviceIxveren.Licenza licenza)
        {

            KeyClient licenzaDb = new KeyClient();
            // The numeric IdProdotto is cast to the Prodotto enum. Later the enum's name fills
            // ProdType and its integer value fills IdProdTypeIxveren. A value with no named member
            // therefore stores its digits in both columns.
            licenzaDb.TipoProdotto = (Selrivik.serviceIxveren.Prodotto)licenza.IdProdotto;
            licenzaDb.NomeDispositivo = licenza.NomePc;
            licenzaDb.Seriale = licenza.Seriale;
            licenzaDb.HWSerial = licenza.HWSerial;
            licenzaDb.Abilitata = licenza.Abilitata;
            licenzaDb.BetaTester = licenza.BetaTester;
            licenzaDb.DataInserimento = licenza.DataInserimento;
            licenzaDb.DataScadenza = licenza.DataScadenza;

            // Update returns the affected row count. A count of 0 means no row with this Seriale
            // and product exists yet, so Insert follows. A count of -1 means the update threw;
            // then no insert is tried and nothing is logged.
            int i = Update(licenzaDb);
            if (i >= 0)
            {
                if (i == 0)
                {
                    i = Insert(licenzaDb);
                    if (i < 0)
                    {
                        logger.Error(new ApplicationException("Licenza Client non Insert in db"), "SaveOrUpdateClient");
                    }
                }
            }

        }

        /// <summary>
        /// Builds a Key entity from the master licence. ChiaveAttivazione and DataRichiesta are not
        /// set here, so the update or insert writes whatever the new entity holds for them.
        /// </summary>
        internal void SaveOrUpdateMaster(Selrivik.serviceIxveren.LicenzaMaster licenza)
        {
            Selrivik.Entity.Key licenzaDb = new Selrivik.Entity.Key();
            licenzaDb.TipoProdotto = (Selrivik.serviceIxveren.Prodotto)licenza.IdProdotto;
            licenzaDb.Scadenza = licenza.DataScadenza;
            licenzaDb.BetaTester = licenza.BetaTester;
            licenzaDb.Abilitata = licenza.Abilitata;
            licenzaDb.NumeroClient = licenza.NumeroLicenze;
            licenzaDb.DataAttivazione = licenza.DataAcquisto;
            licenzaDb.DataUltimoAccesso = licenza.UltimaModifica;

            // Same update-then-insert rule as the client path, keyed on IdProdTypeIxveren alone,
            // so there is at most one master row per product as long as rows come only from here.
            int i = UpdateMaster(licenzaDb);
            if (i >= 0)
            {
                if (i == 0)
                {
                    i = InsertMaster(licenzaDb);
                    if (i < 0)
                    {
                        // Only a failed insert is logged; a -1 from UpdateMaster ends the method
                        // silently.
                        logger.Error(new ApplicationException("Licenza non Insert in db"), "SaveOrUpdateMaster");
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites every non-key column of the matching TKey rows, including ChiaveAttivazione
        /// and DataRichiesta. Returns the helper's affected count, or -1 without logging when the
        /// command throws.
        /// </summary>
        private int UpdateMaster(Selrivik.Entity.Key obj)
        {
            try
            {
                var parameters = new DbParametroLista();
                parameters.Add(new DbParametro() { Nome = "@ProdType", Valore = obj.TipoProdotto.ToString(), Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@ChiaveAttivazione", Valore = Db.SetParam(obj.ChiaveAttivazione), Tipo = DbType.String });

                parameters.Add(new DbParametro() { Nome = "@NKeys", Valore = obj.NumeroClient, Tipo = DbType.Int16 });

                parameters.Add(new DbParametro() { Nome = "@Scadenza", Valore = obj.Scadenza, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@DataAttivazione", Valore = Db.SetParamDate(obj.DataAttivazione, false), Tipo = DbType.Date });
                parameters.Add(new DbParametro() { Nome = "@DataRichiesta", Valore = Db.SetParamDate(obj.DataRichiesta, false), Tipo = DbType.Date });
                parameters.Add(new DbParametro() { Nome = "@DataUltimoAccesso", Valore = Selrivik.Utility.utility.GetDateWithoutMilliseconds(obj.DataUltimoAccesso), Tipo = DbType.Date });

                parameters.Add(new DbParametro() { Nome = "@BetaTester", Valore = obj.BetaTester, Tipo = DbType.Boolean });
                parameters.Add(new DbParametro() { Nome = "@Abilitata", Valore = obj.Abilitata, Tipo = DbType.Boolean });

                // The product id is the only WHERE key, so the statement rewrites every TKey row
                // that carries this product id.
                parameters.Add(new DbParametro() { Nome = "@IdProdTypeIxveren", Valore = (int)obj.TipoProdotto, Tipo = DbType.Int16 });

                string sql = "Update TKey set " +
                     " ProdType = @ProdType, " +
                     " ChiaveAttivazione = @ChiaveAttivazione, " +
                     " NKeys= @NKeys, " +
                     " Scadenza= @Scadenza, " +
                     " DataAttivazione= @DataAttivazione, " +
                     " DataRichiesta= @DataRichiesta, " +
                     " DataUltimoAccesso = @DataUltimoAccesso, " +
                     " BetaTester = @BetaTester, " +
                     " Abilitata = @Abilitata " +

                     " where IdProdTypeIxveren = @IdProdTypeIxveren";

                // The helper's count is passed through unchanged. SaveOrUpdateMaster reads 0 as no
                // existing row and only then calls InsertMaster.
                return Db.Instance.HelperDb().ComandoNonQuery(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                return -1;
            }
            finally
            {

                Db.Instance.CloseHelperDbDefault();

            }
        }

        /// <summary>
        /// Insert in TKey
        /// </summary>
        public int InsertMaster(Selrivik.Entity.Key obj)
        {
            // Adds one TKey row. Unlike UpdateMaster, it logs the exception before returning -1.
            // The parameter list is created outside the try but filled only inside it.
            var _parametri = new DbParametroLista();
            try
            {

                _parametri.Add(new DbParametro() { Nome = "@IdProdTypeIxveren", Valore = (int)obj.TipoProdotto, Tipo = DbType.Int16 });

                _parametri.Add(new DbParametro() { Nome = "@ProdType", Valore = obj.TipoProdotto.ToString(), Tipo = DbType.String });

                _parametri.Add(new DbParametro() { Nome = "@ChiaveAttivazione", Valore = Db.SetParam(obj.ChiaveAttivazione), Tipo = DbType.String });

                _parametri.Add(new DbParametro() { Nome = "@NKeys", Valore = obj.NumeroClient, Tipo = DbType.Int16 });
                _parametri.Add(new DbParametro() { Nome = "@Scadenza", Valore = obj.Scadenza, Tipo = DbType.String });
                _parametri.Add(new DbParametro() { Nome = "@DataAttivazione", Valore = Db.SetParamDate(obj.DataAttivazione, false), Tipo = DbType.Date });
                _parametri.Add(new DbParametro() { Nome = "@DataRichiesta", Valore = Db.SetParamDate(obj.DataRichiesta, false), Tipo = DbType.Date });
                _parametri.Add(new DbParametro() { Nome = "@DataUltimoAccesso", Valore = Selrivik.Utility.utility.GetDateWithoutMilliseconds(obj.DataUltimoAccesso), Tipo = DbType.Date });

                _parametri.Add(new DbParametro() { Nome = "@BetaTester", Valore = obj.BetaTester, Tipo = DbType.Boolean });
                _parametri.Add(new DbParametro() { Nome = "@Abilitata", Valore = obj.Abilitata, Tipo = DbType.Boolean });

                // Ten columns are matched by ten parameters in the same order; the ID column is
                // not supplied by this statement.
                string sql = "insert into TKey (IdProdTypeIxveren,ProdType,ChiaveAttivazione,NKeys,Scadenza,DataAttivazione,DataRichiesta,DataUltimoAccesso,BetaTester,Abilitata) Values (@IdProdTypeIxveren,@ProdType,@ChiaveAttivazione,@NKeys,@Scadenza,@DataAttivazione,@DataRichiesta,@DataUltimoAccesso,@BetaTester,@Abilitata) ";
                int i = Db.Instance.HelperDb().ComandoNonQuery(sql, _parametri, CommandType.Text);
                var q = Db.Instance.HelperDb().LastQuery;
                return i;
            }
            catch (Exception ex)
            {
                var q = Db.Instance.HelperDb().LastQuery;
                logger.Error(ex, "InsertMaster");
                return -1;
            }
            finally
            {

                // Closes the helper connection on both the success and the failure path.
                Db.Instance.CloseHelperDbDefault();

            }
        }

        /// <summary>
        /// Update TkeyClient
        /// </summary>
        private int Update(KeyClient obj)
        {
            // Updates the TKeyClient row identified by Seriale and IdProdTypeIxveren; those two
            // values act as the key and are not rewritten. Returns the affected count, or -1
            // without logging when the command throws.
            try
            {
                var parameters = new DbParametroLista();
                parameters.Add(new DbParametro() { Nome = "@ProdType", Valore = obj.TipoProdotto.ToString(), Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@NomeDispositivo", Valore = obj.NomeDispositivo, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@HWSerial", Valore = obj.HWSerial, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@Abilitata", Valore = obj.Abilitata, Tipo = DbType.Boolean });
                // SaveOrUpdateClient never sets ForzaAggiornamento, so on that path this writes
                // the value the new KeyClient carries by default over the stored one.
                parameters.Add(new DbParametro() { Nome = "@ForzaAggiornamento", Valore = obj.ForzaAggiornamento, Tipo = DbType.Boolean });
                parameters.Add(new DbParametro() { Nome = "@BetaTester", Valore = obj.BetaTester, Tipo = DbType.Boolean });
                parameters.Add(new DbParametro() { Nome = "@DataScadenza", Valore = Db.SetParamDate(obj.DataScadenza, false), Tipo = DbType.DateTime });
                parameters.Add(new DbParametro() { Nome = "@Seriale", Valore = obj.Seriale, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@IdProdTypeIxveren", Valore = (int)obj.TipoProdotto, Tipo = DbType.Int32 });

                string sql = "Update TKeyClient set "
                     + " ProdType=@ProdType, "
                     + " NomeDispositivo=@NomeDispositivo, "
                     + " HWSerial=@HWSerial, "
                     + " Abilitata=@Abilitata, "
                     + " ForzaAggiornamento=@ForzaAggiornamento, "
                     + " BetaTester=@BetaTester, "
                     + " DataScadenza =@DataScadenza "
                     + " where Seriale=@Seriale and IdProdTypeIxveren = @IdProdTypeIxveren";
                return Db.Instance.HelperDb().ComandoNonQuery(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Insert In TKeyClient
        /// </summary>
        public int Insert(KeyClient obj)
        {
            // Adds one TKeyClient row and returns the helper's count, or -1 without logging on an
            // exception. The column list does not include DataScadenza.
            try
            {
                var parameters = new DbParametroLista();
                parameters.Add(new DbParametro() { Nome = "@IdProdTypeIxveren", Valore = (int)obj.TipoProdotto, Tipo = DbType.Int32 });
                parameters.Add(new DbParametro() { Nome = "@ProdType", Valore = obj.TipoProdotto.ToString(), Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@NomeDispositivo", Valore = obj.NomeDispositivo, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@Seriale", Valore = obj.Seriale, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@HWSerial", Valore = obj.HWSerial, Tipo = DbType.String });
                parameters.Add(new DbParametro() { Nome = "@Abilitata", Valore = obj.Abilitata, Tipo = DbType.Boolean });
                parameters.Add(new DbParametro() { Nome = "@ForzaAggiornamento", Valore = obj.ForzaAggiornamento, Tipo = DbType.Boolean });
                parameters.Add(new DbParametro() { Nome = "@BetaTester", Valore = obj.BetaTester, Tipo = DbType.Boolean });
                // DataInserimento is taken from the current local clock via
                // GetDateWithoutMilliseconds, not from the DataInserimento carried on obj.
                parameters.Add(new DbParametro() { Nome = "@DataInserimento", Valore = Selrivik.Utility.utility.GetDateWithoutMilliseconds( DateTime.Now), Tipo = DbType.DateTimeOffset });
               
                string sql = "insert into TKeyClient (IdProdTypeIxveren,ProdType,NomeDispositivo,Seriale,HWSerial,Abilitata,ForzaAggiornamento,BetaTester,DataInserimento) Values (@IdProdTypeIxveren,@ProdType,@NomeDispositivo,@Seriale,@HWSerial,@Abilitata,@ForzaAggiornamento,@BetaTester,@DataInserimento) ";
                return Db.Instance.HelperDb().ComandoNonQuery(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
    }
}
