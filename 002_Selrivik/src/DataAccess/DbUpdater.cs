/*
 * Brings an Access database up to date at startup by checking expected tables for expected
 * columns, adding missing ones with ALTER TABLE, and creating some tables with CREATE TABLE, where
 * errors are swallowed. Most column checks go through ControlOrSaveColonna, which reads the table
 * with SELECT * to learn its columns and closes the shared Db.Instance helper in finally. As a
 * result, each check opens and closes its own session. ControllaDb runs the steps in a fixed order
 * and then the primary-key pass, and every step catches its own exceptions. Anomalies such as
 * oversized appointment-detail groups or tables still lacking a key are reported as HTML mail
 * through ServiceIxverenClient. SetupDbMsSql separately asks remote services whether a client's
 * SQL Server database exists and asks for it to be created if not.
 */
namespace Selrivik.DataAccess
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.OleDb;
	using System.Reflection;
	using System.Threading.Tasks;
	using Selrivik.Utility;
	using DbManager;
	using Selrivik.Logica;
	using Selrivik.serviceIxveren;
	using Selrivik.vcalendarService;

	/// <summary>
	/// Classe Global addetta alla verifica e modifica di struttura db, Access e MsSql.
	/// </summary>
	class DbUpdater
	{
		/// <summary>
		/// Variabile di classe condivisa per file log.
		/// </summary>
		private static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

		/// <summary>
		/// Accorpa controlli.
		/// </summary>
		public void ControllaDb()
		{
			// ---------- Modifiche tabelle Access:
			TabellaAppuntamenti();

			// Runs right after the appointment columns are checked; it only reads and mails and
			// does not change any rows.
			CorrezioneDettAppuntamentiDuplicati();

			TabelleVarieAccess();
			TabelleMorfologiche();
			TabelleObiettivi();
			TabellaClienti();
			TabellaImpostazioni();
			TabellaEffettuati();
			TabellaPagamenti();

			TabellaStatClienti();
			TabellaKey();
			TabellaMessaggiPredefiniti();
			TabellaInterventiSchede();
			TabellaTRegimeFiscale();

			// The key check runs on a task that ControllaDb waits for, so the shared connection
			// is free when it returns. Its exceptions are only logged here and never reach the caller.
			Task.Factory.StartNew(() => {
				try
				{
					// ControlloPrimaryKey closes the default helper itself when it finishes, so no
					// connection is left open after ControllaDb returns.
					ControlloPrimaryKey();
				}
				catch (Exception ex)
				{
					DbUpdater.logger.Error(ex, "ControllaDb");
				}
			}).Wait();
		}

		/// <summary>
		/// Looks for appointment/treatment pairs with more than 15 detail rows, builds one HTML
		/// line per pair, and mails them. Nothing is sent when the query returns no rows or fails.
		/// </summary>
		private void CorrezioneDettAppuntamentiDuplicati()
		{
			try
			{
				// Groups detail rows by appointment and treatment and keeps only pairs counted
				// above 15, highest appointment id first. Example: pair (120, 7) with 16 rows is
				// listed; with 15 rows it is not.
				string sql = @"SELECT IdAppuntamentoDETTX,IdTrattamentoDETTX,count(*) as ContaDettAppuntamenti from CMtappuntamentiDett
                group by IdAppuntamentoDETTX, IdTrattamentoDETTX
                having count(*)>15
                order by IdAppuntamentoDETTX desc";

				DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "ContDettagliAppuntamenti", null, CommandType.Text);
				if (dt != null && dt.Rows.Count > 0 && dt.Rows.Count > 0)
				{
					string appunts = "";
					// Called before the loop, which reads Cache.cacheTrattamenti. A treatment id
					// absent from that cache leaves the description empty instead of failing.
					TrattamentoCtrl.GetAll();
					foreach (DataRow row in dt.Rows)
					{
						int idAppuntamentoX = 0;
						// Concatenating with "" turns DBNull into an empty string, so TryParse
						// fails and the id stays 0 rather than throwing.
						int.TryParse((row["IdAppuntamentoDETTX"] + ""), out idAppuntamentoX);

						int idTrattamento = 0; int.TryParse(row["IdTrattamentoDETTX"] + "", out idTrattamento);

						string descript = "";
						if (Cache.cacheTrattamenti.ContainsKey(idTrattamento))
						{
							descript = " Descr:" + Cache.cacheTrattamenti[idTrattamento].Descrizione  + "(" + Cache.cacheTrattamenti[idTrattamento].Durata + "min)";
						}
						// Each pair adds one fragment ending in two <br> tags, so the mail body
						// shows one block per pair.
						appunts += "Appuntamento con IdAppuntamentoX:" + idAppuntamentoX + ", "
							+ "idTrattamento:" + idTrattamento + " - " + descript + " , " 
							+ "numero dettagli --> " + row["ContaDettAppuntamenti"] + "<br><br>";
					}

					// The mail is sent only when duplicates were found. The ixverention client is
					// closed right after the send.
					ServiceIxverenClient ixverenCli = new ServiceIxverenClient();
					serviceIxveren.EmailCtrl email = new serviceIxveren.EmailCtrl();
					email.Recipient = new string[] { "notifiche@mail.example", "notifichedot@support.example" };
					email.Sender = "SelrivikDot<notifiche@mail.example>";
					email.IsHtml = true;
					email.Subject = "[WARN] " + "CorrezioneDettAppuntamentiDuplicati" + " - " + Cache.Azienda.Codice;
					email.Body = Cache.Azienda + " <br>" + Cache.versioneFileExeDot + "<br>";
					email.Body += Cache.NomePc + "<br>";
					email.Body += appunts;

					ixverenCli.EmailInvicaAlert(email);
					ixverenCli.Close();
				}
			}
			catch (Exception ex)
			{
				// Query, cache and mail failures all end here and are only logged, so ControllaDb
				// continues with the next table.
				DbUpdater.logger.Error(ex, "CorrezioneDettAppuntamentiDuplicati");
			}
		}

		private void TabellaInterventiSchede()
		{
			string tabella = "TInterventi";
			string nomeColonna = "DataUltimaModifica"; string tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}

		/// <summary>
		/// TKey gets Abilitata as YesNo and ProdType as TEXT(255). Each call has its own try/catch,
		/// so a failure on the first column does not skip the second.
		/// </summary>
		private void TabellaKey()
		{
			string tabKey = "TKey";
			string colonna = "Abilitata"; string tipo = "YesNo";
			DbUpdater.ControlOrSaveColonna(tabKey, colonna, tipo);

			tabKey = "TKey";
			colonna = "ProdType"; tipo = "TEXT(255)";
			DbUpdater.ControlOrSaveColonna(tabKey, colonna, tipo);
		}

		private void TabellaMessaggiPredefiniti()
		{
			try
			{
				// If TMessaggiPredefiniti already exists, the CREATE fails and the empty catch
				// ignores it, so repeated startups are harmless. Any other create error is ignored
				// the same way.
				string sql = "CREATE TABLE TMessaggiPredefiniti (" +
                        @"Id COUNTER,
                        Tipo TEXT(255),
                        Titolo TEXT(255),
                        Messaggio TEXT(255),
                        PRIMARY KEY (Id)
                    )";

				DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "TMessaggiPredefiniti", null, CommandType.Text);
			}
			catch (Exception)
			{
			}
		}
		private void TabellaTRegimeFiscale()
		{
			try
			{
				// The same create-or-ignore pattern as TMessaggiPredefiniti, with IdRegimeFiscale
				// as an auto-numbered key.
				string sql = "CREATE TABLE TRegimeFiscale (" +
						@"IdRegimeFiscale COUNTER,
                        CodRegimeFiscale TEXT(255),
                        DesRegimeFiscale TEXT(255),
                        PRIMARY KEY (IdRegimeFiscale)
                    )";

				DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "TRegimeFiscale", null, CommandType.Text);
			}
			catch (Exception)
			{
			}
		}
		private void TNaturaIva()
		{
			try
			{
				// The same create-or-ignore pattern, keyed on IdNaturaIva.
				string sql = "CREATE TABLE TNaturaIva (" +
						@"IdNaturaIva COUNTER,
                        CodNaturaIva TEXT(255),
                        DesNaturaIva TEXT(255),
                        PRIMARY KEY (IdNaturaIva)
                    )";

				DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "TNaturaIva", null, CommandType.Text);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// For each listed table that has no primary key, tries to add one on the mapped column.
		/// Every table whose key could not be set is gathered into a single alert mail.
		/// </summary>
		public void ControlloPrimaryKey()
		{
			// Maps each table name to the column that becomes its key when the table has none.
			Dictionary<string, string> tabKeys = new Dictionary<string, string>();
			var serErrori = new ServiceIxverenClient();
			var email = new serviceIxveren.EmailCtrl();
			email.Recipient = new string[] { "notifiche@mail.example" };
			email.Sender = "SelrivikDot<notifiche@mail.example>";
			email.IsHtml = true;
			// Appuntamenti
			tabKeys.Add("CMTAppuntamentiX", "IdAppuntamentoX");
			// appunti dettaglio
			tabKeys.Add("CMTAppuntamentiDETT", "IDDettaglio");
			// Riconcifure dettagli Dettaglio
			tabKeys.Add("TDettRicFisc", "IdDettRicFisc");
			//TVenBanco
			tabKeys.Add("TVenBanco", "IdVendita");
			//TDettVenditaBanco
			tabKeys.Add("TDettVenditaBanco", "IdDettVen");
			// TEccezioniPermessi
			tabKeys.Add("TEccezioniPermessi", "ID");
			//TScadenzaSpesa
			tabKeys.Add("TScadenzaSpesa", "IdScadenzaSpesa");
			//TSpese
			tabKeys.Add("TSpese", "IdSpesa");
			//TPagamenti
			tabKeys.Add("TPagamenti", "IdAcconto");
			//Altezze
			tabKeys.Add("TAltezze", "idMorfologica");

			// Becomes true once at least one table fails to get a key; only then is the mail sent.
			bool isInvioErrore = false;
			email.Subject = "[WARN] " + "ControlloPrimaryKey" + " - " + Cache.Azienda.Codice;

			email.Body = Cache.Azienda + " <br>" + Cache.versioneFileExeDot + "<br>";
			email.Body += Cache.NomePc + "<br>";

			foreach (var tabKey in tabKeys)
			{
				string nomeKey = "";
				// Returns the table's current key columns; nomeKey receives the constraint name
				// needed for DROP CONSTRAINT.
				List<string> listKeys = getKeyNames(tabKey.Key, out nomeKey);
				if (tabKey.Key == "CMTAppuntamentiDETT")
				{
					// When the detail table's key starts with IdAppuntamentoDETTX, that constraint
					// is dropped by name and the keys are re-read. The list then comes back empty,
					// and the block below adds the key on IDDettaglio. If the drop fails, listKeys
					// is unchanged and the table is left as it is.
					if (listKeys.Count > 0 && listKeys[0] == "IdAppuntamentoDETTX")
					{
						try
						{
							Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE CMTAppuntamentiDETT DROP CONSTRAINT " + nomeKey, null, CommandType.Text);
							listKeys = getKeyNames(tabKey.Key, out nomeKey);
						}
						catch
						{ }
					}
				}

				// Only tables with no key columns at all are touched; a table already keyed on
				// some other column is left alone.
				if (listKeys.Count == 0)
				{
					bool impostataOra = false;
					try
					{
						// Adding a primary key needs the column's values to be unique and
						// non-null. If the ALTER throws, the catch marks the table as not set.
						Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE " + tabKey.Key + " ADD PRIMARY KEY (" + tabKey.Value + ")",
							null, CommandType.Text);
						var listKeyAppoggio = getKeyNames(tabKey.Key, out nomeKey);
						if (listKeyAppoggio.Count >= 0)
							impostataOra = true;
					}
					catch
					{
						impostataOra = false;
					}
					if (!impostataOra)
					{
						isInvioErrore = true;
						// tabKey is a KeyValuePair, whose text form is "[key, value]". A failed
						// TSpese therefore shows as "[TSpese, IdSpesa] senza Primary Key".
						email.Body += tabKey + " senza Primary Key <br>";
					}
				}
			}

			if (isInvioErrore)
			{
				serErrori.EmailInvicaAlert(email);
			}
			// Closes the default helper once after all tables; getKeyNames separately closes the
			// connection object on each call.
			Db.Instance.CloseHelperDbDefault();
		}
		/// <summary>
		/// Reads the OLE DB Primary_Keys schema restricted by table name, the third restriction
		/// value, giving one row per key column. nomekey ends as the PK_NAME of the last row read,
		/// or "" when the table has no key.
		/// </summary>
		public static List<string> getKeyNames(string tableName, out string nomekey)
		{
			List<string> listKeyCols = new List<string>();

			System.Data.Common.DbConnection conn = Db.Instance.HelperDb().GetConnObject() as System.Data.Common.DbConnection;
			// The helper's connection must be an OleDbConnection. Otherwise connC is null and the
			// schema call below throws, which the callers' try/catch blocks handle.
			OleDbConnection connC = conn as OleDbConnection;

			DataTable dt = connC.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null, null, tableName });

			int columnNameIdx = dt.Columns["COLUMN_NAME"].Ordinal;
			int pkNameIdx = dt.Columns["PK_NAME"].Ordinal;
			nomekey = "";

			foreach (DataRow row in dt.Rows)
			{

				listKeyCols.Add(row.ItemArray[columnNameIdx].ToString());

				nomekey = row.ItemArray[pkNameIdx].ToString();
			}
			// Closes the connection object taken from the helper, so a later HelperDb call has to
			// reopen it.
			conn.Close();

			return listKeyCols;
		}

		#region Appuntamenti
		/// <summary>
		/// Reads CMtappuntamentiX once and uses that single column snapshot for the first five
		/// checks. These log a missing column at Error level, while ControlOrSaveColonna uses Warn.
		/// </summary>
		private void TabellaAppuntamenti()
		{
			try
			{
				// The whole table is loaded only to learn its column names, so this read grows
				// with the row count.
				DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    SELECT * From CMtappuntamentiX",
					"tabAppuntamenti", null, CommandType.Text);

				string nomeColonna; string nomeTab;
				nomeTab = "CMtappuntamentiX";
				nomeColonna = "DataPrenotazioneWeb"; string tipo = "DateTime";

				if (!dt.Columns.Contains(nomeColonna))
				{
					DbUpdater.logger.Error("Colonna " + nomeColonna + " inesistente in " + nomeTab + ", creazione in corso...", null, "TabellaAppuntamenti");
					try
					{
						// A failed ALTER is logged and the method goes on to the next column
						// instead of stopping.
						Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE CMtappuntamentiX ADD COLUMN " + nomeColonna + " " + tipo, null, CommandType.Text);
					}
					catch (Exception ex)
					{
						DbUpdater.logger.Error("Fallita Creazione colonna " + nomeTab + "." + nomeColonna, ex, "TabellaAppuntamenti");
					}
				}

				nomeColonna = "wait_paypal"; tipo = "YesNo";

				if (!dt.Columns.Contains(nomeColonna))
				{
					DbUpdater.logger.Error("Colonna " + nomeColonna + " inesistente in " + nomeTab + ", creazione in corso...", null, "TabellaAppuntamenti");
					try
					{
						Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE CMtappuntamentiX ADD COLUMN " + nomeColonna + " " + tipo, null, CommandType.Text);
					}
					catch (Exception ex)
					{
						DbUpdater.logger.Error("Fallita Creazione colonna " + nomeTab + "." + nomeColonna, ex, "TabellaAppuntamenti");
					}
				}

				nomeColonna = "IdTransazione"; tipo = "TEXT(255)";

				if (!dt.Columns.Contains(nomeColonna))
				{
					DbUpdater.logger.Error("Colonna " + nomeColonna + " inesistente in " + nomeTab + ", creazione in corso...", null, "TabellaAppuntamenti");
					try
					{
						Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE CMtappuntamentiX ADD COLUMN " + nomeColonna + " " + tipo, null, CommandType.Text);
					}
					catch (Exception ex)
					{
						DbUpdater.logger.Error("Fallita Creazione colonna " + nomeTab + "." + nomeColonna, ex, "TabellaAppuntamenti");
					}
				}

				nomeColonna = "paga_obbligatorio"; tipo = "YesNo";

				if (!dt.Columns.Contains(nomeColonna))
				{
					DbUpdater.logger.Error("Colonna " + nomeColonna + " inesistente in " + nomeTab + ", creazione in corso...", null, "TabellaAppuntamenti");
					try
					{
						Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE CMtappuntamentiX ADD COLUMN " + nomeColonna + " " + tipo, null, CommandType.Text);
					}
					catch (Exception ex)
					{
						DbUpdater.logger.Error("Fallita Creazione colonna " + nomeTab + "." + nomeColonna, ex, "TabellaAppuntamenti");
					}
				}
				nomeColonna = "prezzoPagato"; tipo = "Double";

				if (!dt.Columns.Contains(nomeColonna))
				{
					DbUpdater.logger.Error("Colonna " + nomeColonna + " inesistente in " + nomeTab + ", creazione in corso...", null, "TabellaAppuntamenti");
					try
					{
						Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE CMtappuntamentiX ADD COLUMN " + nomeColonna + " " + tipo, null, CommandType.Text);
					}
					catch (Exception ex)
					{
						DbUpdater.logger.Error("Fallita Creazione colonna " + nomeTab + "." + nomeColonna, ex, "TabellaAppuntamenti");
					}
				}
				// From here each check calls ControlOrSaveColonna, which re-queries the table and
				// closes the helper after every column.
				nomeTab = "CMtappuntamentiX";
				nomeColonna = "fonteAppuntamento"; tipo = "TEXT(255)";
				DbUpdater.ControlOrSaveColonna(nomeTab, nomeColonna, tipo);

				nomeTab = "CMtappuntamentiX";
				nomeColonna = "Uid"; tipo = "TEXT(36)";
				DbUpdater.ControlOrSaveColonna(nomeTab, nomeColonna, tipo);

				nomeTab = "CMtappuntamentiX";
				nomeColonna = "DataUltimaModifica"; tipo = "DateTime";
				DbUpdater.ControlOrSaveColonna(nomeTab, nomeColonna, tipo);
			}
			catch (Exception ex)
			{
				DbUpdater.logger.Error(ex, "TabellaAppuntamenti");
			}
			finally
			{
				// Runs even when the first SELECT fails, so the helper is closed on every path.
				Db.Instance.CloseHelperDbDefault();
			}
		}
		#endregion Appuntamenti


		#region Altezze
		/// <summary>
		/// Adds idMorfologica as AutoIncrement to TAltezze when missing. ControlloPrimaryKey later
		/// uses this column as TAltezze's key, and ControllaDb runs this step before that pass.
		/// </summary>
		private void TabelleMorfologiche()
		{
			try
			{
				string nomeColonna;
				string nomeTab = "TAltezze";
				DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    SELECT * From " + nomeTab,
				"tabAltezze", null, CommandType.Text);

				nomeColonna = "idMorfologica"; string tipo = "AutoIncrement";
				if (!dt.Columns.Contains(nomeColonna))
				{
					DbUpdater.logger.Error("Colonna " + nomeColonna + " inesistente in " + nomeTab + ", creazione in corso...", null, "TabelleMorfologiche");
					try
					{
						Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE " + nomeTab + " ADD COLUMN " + nomeColonna + " " + tipo, null, CommandType.Text);
					}
					catch (Exception ex)
					{
						DbUpdater.logger.Error("Fallita Creazione colonna " + nomeTab + "." + nomeColonna, ex, "TabelleMorfologiche");
					}
				}
			}
			catch (Exception ex)
			{
				DbUpdater.logger.Error(ex, "TabelleMorfologiche");
			}
			finally
			{
				Db.Instance.CloseHelperDbDefault();
			}
		}
		#endregion Altezze

		/// <summary>
		/// Tab sync
		/// </summary>
		private void TabelleVarieAccess()
		{
			// Each pair of table, column and type is checked on its own, so a missing table such
			// as TSync only logs an error and the remaining checks still run.
			string tabella = "TUpVersion";
			string nomeColonna = "KeyVersion"; string tipo = "TEXT(255)";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);

			// SYNC
			tabella = "TSync";
			nomeColonna = "Tipo"; tipo = "TEXT(255)";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TSync";
			nomeColonna = "DataModifica"; tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TSync";
			nomeColonna = "NomeOggetto"; tipo = "TEXT(255)";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			//TClienti
			tabella = "TClienti";
			// TClienti also gets DataInserimento here; its other columns are added in
			// TabellaClienti.
			nomeColonna = "DataInserimento"; tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			//TUpVersion
			tabella = "TUpVersion";
			nomeColonna = "ChiediAbilitaFeed"; tipo = "YesNo";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TUpVersion";
			nomeColonna = "RichiestaFeed"; tipo = "YesNo";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TUpVersion";
			nomeColonna = "MailFrequenzaClienti"; tipo = "YesNo";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TUpVersion";
			nomeColonna = "EmailAutoFreqInviata"; tipo = "YesNo";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TUpVersion";
			nomeColonna = "EmailAutoFreqInviataLink"; tipo = "YesNo";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TUpVersion";
			nomeColonna = "BlnFatto"; tipo = "YesNo";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TUpVersion";
			nomeColonna = "UltimoAccesso"; tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TFotoClienti";
			nomeColonna = "DataSessione"; tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}

		private void TabelleObiettivi()
		{
			string tabella = "TObiettivi";
			string nomeColonna = "DataUltimaModifica"; string tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}

		private void TabellaClienti()
		{
			string tabella = "TClienti";
			string nomeColonna = "DataUltimaModifica"; string tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			nomeColonna = "IsRegMyApp"; tipo = "YesNo";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);

			tabella = "TClienti";
			nomeColonna = "DataOraInserimento"; tipo = "DateTime";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);

			nomeColonna = "ConsensoPromozioni"; tipo = "YesNo";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);

			nomeColonna = "ConsensoPromozioniTerzi"; tipo = "YesNo";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);

			nomeColonna = "ConsensoFotoTrattamento"; tipo = "YesNo";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}

		private void TabellaImpostazioni()
		{
			// tipo is written into the ALTER TABLE text exactly as given, so it must be a type
			// name the database accepts.
			string tabella = "TImpostazioniProg", nomeColonna = "SmtpUser", tipo = "TEXT(255)";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}

		private void TabellaSpese()
		{
			string tabella = "TSpese";
			// The same IdTipoPagamento int column is checked on TSpese, TStpSpese and
			// TScadenzaSpesa in turn.
			string nomeColonna = "IdTipoPagamento"; string tipo = "int";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
			tabella = "TStpSpese";
			nomeColonna = "IdTipoPagamento";
			tipo = "int";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
			tabella = "TScadenzaSpesa";
			nomeColonna = "IdTipoPagamento";
			tipo = "int";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}
		private void TabellaEffettuati()
		{//DataUltimaModifica
			string tabella = "TEffettuati";
			string nomeColonna = "DataUltimaModifica"; string tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}
		private void TabellaPagamenti()
		{//DataUltimaModifica
			string tabella = "TPagamenti";
			string nomeColonna = "DataUltimaModifica"; string tipo = "DateTime";
			DbUpdater.ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}

		private void TabellaTrattamenti()
		{
			string tabella = "TArcTrattamenti";
			string nomeColonna = "BarcodeGen"; string tipo = "TEXT(255)";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}

		/// <summary>
		/// Adds IdProdotto and IdTrattamento as int to both TStatClienti and TStatCliRagg.
		/// </summary>
		private void TabellaStatClienti()
		{
			//TStatClienti
			string tabella = "TStatClienti";
			string nomeColonna = "IdProdotto"; string tipo = "int";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
			tabella = "TStatClienti";
			nomeColonna = "IdTrattamento";
			tipo = "int";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
			tabella = "TStatCliRagg";
			nomeColonna = "IdProdotto"; tipo = "int";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
			tabella = "TStatCliRagg";
			nomeColonna = "IdTrattamento";
			tipo = "int";
			ControlOrSaveColonna(tabella, nomeColonna, tipo);
		}

		/// <summary>
		/// Adds a column only when the table's current columns lack it. Every failure is logged and
		/// swallowed, so callers can chain these calls without try/catch.
		/// </summary>
		private static void ControlOrSaveColonna(string nomeTab, string nomeColonna, string tipo)
		{
			try
			{
				// If the table does not exist, this SELECT throws and the outer catch logs the
				// table and column names.
				DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    SELECT * From " + nomeTab,
				nomeTab, null, CommandType.Text);
				if (!dt.Columns.Contains(nomeColonna))
				{
					DbUpdater.logger.Warn("Colonna " + nomeColonna + " inesistente in " + nomeTab + ", creazione in corso...");
					try
					{
						// Table, column and type are joined straight into the statement, so each
						// must be valid in SQL as passed.
						Db.Instance.HelperDb().ExecuteNonQuery("ALTER TABLE " + nomeTab + " ADD COLUMN " + nomeColonna + " " + tipo, null, CommandType.Text);
					}
					catch (Exception ex)
					{
						DbUpdater.logger.Error("Fallita Creazione colonna " + nomeTab + "." + nomeColonna, ex, "ControlOrSaveColonna");
					}
				}
			}
			catch (Exception ex)
			{
				DbUpdater.logger.Error("nomeTab: " + nomeTab + ", nomeColonna: " + nomeColonna, ex, "ControlOrSaveColonna");
			}
			finally
			{
				// Closing here means every column check opens and closes its own session on the
				// helper.
				Db.Instance.CloseHelperDbDefault();
			}

		}

		/// <summary>
		/// Metodo statico per il setup del Db MsSql Servizo Gest Cloud
		/// </summary>
		/// <param name="codiceCli">codcie cliente</param>
		/// <param name="errore">error in caso di fault</param>
		/// <returns>esito</returns>
		public static bool SetupDbMsSql(int codiceCli, out string errore)
		{
			// Returns true when the client database already exists or has just been created.
			// errore carries a message in both cases and also on failure.
			VcalendarServiceClient gestClient = new VcalendarServiceClient();
			bool esisteDb = false;
			errore = null;
			bool isFatto = false;
			try
			{
				// If this call throws, esisteDb stays false and creation is still attempted. On a
				// later success, isFatto is true but errore keeps the "Errore controllo" message,
				// since success does not reset it.
				esisteDb = gestClient.ExistMsDb(codiceCli + "");
			}
			catch (Exception ex)
			{
				errore = "Errore controllo se esiste db: " + ex.Message;
				logger.Error(ex, "SetupDbMsSql");
			}
			if (!esisteDb)
			{
				try
				{
					logger.Debug("Creazione db online in corso...", "SetupDbMsSql");
					ServiceIxverenClient notificheCapService = new ServiceIxverenClient();
					// The client code is sent as text, for example 1234 becomes "1234".
					isFatto = notificheCapService.CreateDbMsClient(codiceCli + "");

					if (isFatto)
					{
						logger.Debug("Creazione db online in corso...OK", "SetupDbMsSql");
					}
					else
					{
						logger.Debug("Creazione db online in corso...FALLITA", "SetupDbMsSql");
						errore = "Creazione db online in corso...FALLITA ";
					}
				}
				catch (Exception ex)
				{
					errore = "Errore crea db: " + ex.Message;
					logger.Error(ex, "SetupDbMsSql");
					isFatto = false;
				}
			}
			else
			{
				// An existing database counts as success, with errore set to "Esiste già", so
				// callers should test the return value rather than errore == null.
				errore = "Esiste già";
				isFatto = true;
			}
			// gestClient is closed on every path, but the ixverention client used for creation is
			// not closed here.
			gestClient.Close();
			return isFatto;

		}

		/// <summary>
		/// Crea tabella TKey, TKeyClient se non è presente. 
		/// Attenzione non valida struttura.
		/// </summary>
		/// <param name="nomeTab">nome tab</param>
		/// <returns>> true se creata</returns>
		public bool CreateAccessTableDb(string nomeTab)
		{
			// Creates TKey and then TKeyClient; nomeTab only names the result DataTables and is
			// not used in the SQL. If TKey already exists, the first CREATE throws, TKeyClient is
			// not attempted and the method returns false.
			try
			{
				string sql = "CREATE TABLE TKey (" +
						@"ID COUNTER,
                        IdProdTypeIxveren INTEGER,
                        ProdType TEXT(255),
                        ChiaveAttivazione TEXT(255),
                        NKeys INTEGER,
                        Scadenza TEXT(255),
                        DataAttivazione DateTime,
                        DataRichiesta DateTime,
                        DataUltimoAccesso DateTime,
                        BetaTester Bit,
                        Abilitata Bit,
                        PRIMARY KEY (ID)
                    )";

				DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, nomeTab, null, CommandType.Text);

				string sql2 = "CREATE TABLE TKeyClient (" +
						@"ID COUNTER,
                        IdProdTypeIxveren INTEGER,
                        ProdType TEXT(255),
                        NomeDispositivo TEXT(255),
                        Seriale TEXT(255),
                        HWSerial TEXT(255),
                        Abilitata Bit,
                        ForzaAggiornamento Bit,
                        BetaTester Bit,
                        DataInserimento DateTime,
                        DataScadenza DateTime,
                        PRIMARY KEY (ID)
                    )";

				DataTable dt2 = Db.Instance.HelperDb().ExecuteDataTable(sql2, nomeTab, null, CommandType.Text);

				// The result depends only on the rows in the DataTable returned for the TKey
				// statement.
				if (dt.Rows.Count > 0)
				{
					return true;
				}
				return false;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				// Closes the helper on success and on failure alike.
				Db.Instance.CloseHelperDbDefault();
			}
		}

	}
}
