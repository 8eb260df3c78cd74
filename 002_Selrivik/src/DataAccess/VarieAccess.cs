/*
 * Reads and writes the program's lookup, settings and version tables through the shared
 * Db.Instance helper, and builds a daily takings report from payments and counter sales. Lookup
 * methods return whole tables as DataTables, and the TUpVersion and TImpostazioniProg methods read
 * or write one column, reading row 0. Every method except GetincassiGG calls
 * Db.Instance.CloseHelperDbDefault() in its finally block, so the helper is closed after each call
 * whether the query succeeded or not. Failure handling differs by method: lookups log and return
 * null, most setters return false without logging, several getters log and rethrow, and some
 * methods rethrow without logging, so callers must check for the matching result.
 */
using DbManager;
using System;
using System.Data;
using System.Reflection;
using Selrivik.Utility;

namespace Selrivik.DataAccess
{
    internal class VarieAccess
    {
        /// <summary>
        /// The logger name comes from the type that declares the method running this initializer,
        /// which is this class, so log entries carry the class name.
        /// </summary>
        private Logger log = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Returns every row of TTipoPag in a DataTable named TipoPagamenti. Any exception is
        /// logged and turns into a null result, so callers must test for null before using the
        /// table.
        /// </summary>
        public DataTable GetTipoPagamentiAll()
        {
            try
            {
                // The SQL has no placeholders, so no parameter list is passed.
                return Db.Instance.HelperDb().ExecuteDataTable("Select * From TTipoPag ", "TipoPagamenti", null, CommandType.Text);
            }
            catch (Exception e)
            {
                log.Error(e, "GetTipoPagamentiAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same pattern as GetTipoPagamentiAll, over TMotivi: the full table, or null after logging
        /// if the query fails.
        /// </summary>
        public DataTable GetMotiviAll()
        {
            try
            {
                return Db.Instance.HelperDb().ExecuteDataTable("Select * From TMotivi ", "motivi", null, CommandType.Text);
            }
            catch (Exception e)
            {
                log.Error(e, "GetMotiviAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same pattern over TCategoria, returned as a table named Categorie, or null on failure.
        /// </summary>
        public DataTable GetCategorieAll()
        {
            try
            {
                return Db.Instance.HelperDb().ExecuteDataTable("Select * From TCategoria ", "Categorie", null, CommandType.Text);
            }
            catch (Exception e)
            {
                log.Error(e, "GetCategorieAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same pattern over TFonte, returned as a table named Fonte, or null on failure.
        /// </summary>
        public DataTable GetFonteAll()
        {
            try
            {
                return Db.Instance.HelperDb().ExecuteDataTable("Select * From TFonte ", "Fonte", null, CommandType.Text);
            }
            catch (Exception e)
            {
                log.Error(e, "GetFonteAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Filters TFonte by its idFonte column. The result table is named trattamenti, not Fonte,
        /// and any failure is logged and returned as null.
        /// </summary>
        public DataTable GetFonteById(int id)
        {
            try
            {
                DbParametroLista para = new DbParametroLista();
                // The id is bound as a parameter to the @idFonte placeholder rather than placed in
                // the SQL text.
                para.Add(new DbParametro("@idFonte", id));

                return Db.Instance.HelperDb().ExecuteDataTable("Select * From TFonte  where idFonte=@idFonte", "trattamenti", para, CommandType.Text);
            }
            catch (Exception e)
            {
                log.Error(e, "GetFonteById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same pattern over TCategoriaTratt, returned as CategorieTratt, or null on failure.
        /// </summary>
        public DataTable GetCatTrattamentiAll()
        {
            try
            {
                return Db.Instance.HelperDb().ExecuteDataTable("Select * From TCategoriaTratt ", "CategorieTratt", null, CommandType.Text);
            }
            catch (Exception e)
            {
                log.Error(e, "GetCatTrattamentiAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Returns TCategoriaProd with two columns renamed, so callers must refer to
        /// Cat_Descrizione and Cat_IdCategoria instead of the table's own column names.
        /// </summary>
        public DataTable GetCatProdottiAll()
        {
            try
            {
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From TCategoriaProd ", "CategorieProd", null, CommandType.Text);
                // DataColumnCollection's name indexer returns null for an unknown column, so if
                // either column is absent this assignment throws a NullReferenceException, which
                // is caught and makes the whole result null.
                dt.Columns["Descrizione"].ColumnName = "Cat_Descrizione";
                dt.Columns["IdCategoria"].ColumnName = "Cat_IdCategoria";
                return dt;
            }
            catch (Exception e)
            {
                log.Error(e, "GetCatProdottiAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same pattern over CMTCatTrattX, returned as a table named ColoriX, or null on failure.
        /// </summary>
        public DataTable GetColoriXAll()
        {
            try
            {
                return Db.Instance.HelperDb().ExecuteDataTable("Select * From CMTCatTrattX ", "ColoriX", null, CommandType.Text);
            }
            catch (Exception e)
            {
                log.Error(e, "GetColoriXAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Writes newVersion to VersioneDb on every row of _versione, since the update has no WHERE
        /// clause. It returns true if at least one row changed and false if the table is empty.
        /// Exceptions reach the caller after the helper is closed.
        /// </summary>
        public bool SetVersioneDb(string newVersion)
        {
            try
            {
                DbParametroLista para = new DbParametroLista();
                para.Add(new DbParametro("@VersioneDb", newVersion, DbType.String));
                if (Db.Instance.HelperDb().ExecuteNonQuery("update _versione set VersioneDb = @VersioneDb", para, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Upsert keyed on tipo: it first updates every TSync row with that tipo and, only if none
        /// matched, inserts a new row. A null tipo or azione is stored as an empty string. For
        /// example, a tipo not yet present gives 0 affected rows on the update, so the insert runs
        /// and its result decides the return value. Exceptions are rethrown.
        /// </summary>
        public bool SetSyncDb(string tipo, string azione, int idOggetto, int valore)
        {
            try
            {
                DbParametroLista para = new DbParametroLista();
                para.Add(new DbParametro("@Azione", azione ?? ""));
                para.Add(new DbParametro("@Valore", valore));
                para.Add(new DbParametro("@idOggetto", idOggetto));
                // The modification time is taken from the clock with milliseconds removed by the
                // utility helper, and only the update writes it.
                para.Add(new DbParametro("@dataModifica", utility.GetDateWithoutMilliseconds(DateTime.Now), DbType.DateTime));
                para.Add(new DbParametro("@tipo", tipo ?? ""));

                // Any matched row ends the method here with true, so the insert never runs for an
                // existing tipo.
                if (Db.Instance.HelperDb().ExecuteNonQuery("update TSync set Azione=@Azione, Valore = @Valore, idOggetto = @idOggetto, dataModifica = @dataModifica where tipo = @tipo", para, CommandType.Text) > 0)
                    return true;

                // The insert gets its own list with only the four columns it names; the inserted
                // row receives no dataModifica value from this code.
                DbParametroLista paraIns = new DbParametroLista();
                paraIns.Add(new DbParametro("@Azione", azione ?? ""));
                paraIns.Add(new DbParametro("@Valore", valore));
                paraIns.Add(new DbParametro("@idOggetto", idOggetto));
                paraIns.Add(new DbParametro("@tipo", tipo ?? ""));
                return Db.Instance.HelperDb().ExecuteNonQuery("insert into TSync (Azione,Valore,idOggetto,tipo) VALUES (@Azione, @Valore, @idOggetto, @tipo) ", paraIns, CommandType.Text) > 0;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Sets KeyVersion on every TUpVersion row. It returns false both when no row exists and
        /// when any exception occurs, and nothing is logged.
        /// </summary>
        public bool SetKeyVersion(string KeyVersion)
        {
            try
            {
                DbParametroLista para = new DbParametroLista();
                para.Add(new DbParametro("@KeyVersion", KeyVersion ?? ""));

                string ps = "update TUpVersion set KeyVersion = @KeyVersion";

                if (Db.Instance.HelperDb().ExecuteNonQuery(ps, para, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Returns the first column of the first TUpVersion row as text. A NULL value becomes an
        /// empty string through DBNull's ToString, and an empty table or a failed query gives null
        /// with nothing logged.
        /// </summary>
        internal string GetKeyVersion()
        {
            try
            {
                string ps = "Select KeyVersion From TUpVersion ";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "TUpVersion", null, CommandType.Text);

                return dt.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// The boolean is written into the SQL text, so true produces "update TUpVersion set
        /// RichiestaFeed = True". The statement only works where the database accepts True and
        /// False literals. Any failure returns false.
        /// </summary>
        public bool SetFeedDbVersion(bool value)
        {
            try
            {
                string ps = "update TUpVersion set RichiestaFeed = " + value.ToString() + "";

                if (Db.Instance.HelperDb().ExecuteNonQuery(ps, null, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same literal pattern as SetFeedDbVersion, applied to the ChiediAbilitaFeed column of
        /// every TUpVersion row.
        /// </summary>
        public bool SetChiediFeedDbVersion(bool value)
        {
            try
            {
                string ps = "update TUpVersion set ChiediAbilitaFeed = " + value.ToString() + "";

                if (Db.Instance.HelperDb().ExecuteNonQuery(ps, null, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }


        /// <summary>
        /// Same literal pattern, applied to EmailAutoFreqInviata. The matching reader is
        /// GetEmailAutoFreqInviata.
        /// </summary>
        public bool SetEmailAutoFreqInviata(bool value)
        {
            try
            {
                string ps = "update TUpVersion set EmailAutoFreqInviata = " + value.ToString() + "";

                if (Db.Instance.HelperDb().ExecuteNonQuery(ps, null, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same literal pattern, applied to EmailAutoFreqInviataLink. The matching reader is
        /// GetEmailAutoFreqInviataLink.
        /// </summary>
        public bool SetEmailAutoFreqInviataLink(bool value)
        {
            try
            {
                string ps = "update TUpVersion set EmailAutoFreqInviataLink = " + value.ToString() + "";

                if (Db.Instance.HelperDb().ExecuteNonQuery(ps, null, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Reads the flag from the first TUpVersion row. An empty table throws on Rows[0], and a
        /// NULL value makes Convert.ToBoolean throw InvalidCastException. Either error is logged
        /// and rethrown, so unlike the setters this getter does not report failure through its
        /// return value.
        /// </summary>
        internal bool GetEmailAutoFreqInviata()
        {
            try
            {
                string ps = "Select EmailAutoFreqInviata From TUpVersion ";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "TUpVersion", null, CommandType.Text);

                return Convert.ToBoolean(dt.Rows[0][0]);
            }
            catch (Exception e)
            {
                log.Error(e, "GetEmailAutoFreqInviata");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Stores the last access time in every TUpVersion row, with the value prepared by
        /// Db.SetParamDate and typed as Date. Any failure returns false without logging.
        /// </summary>
        public bool SetUltimoAccesso(DateTime value)
        {
            try
            {
                DbParametroLista para = new DbParametroLista();
                para.Add(new DbParametro() { Nome = "DataUltimoAccesso", Valore = Db.SetParamDate(value, false), Tipo = DbType.Date });

                string ps = "update TUpVersion set UltimoAccesso = @DataUltimoAccesso";

                if (Db.Instance.HelperDb().ExecuteNonQuery(ps, para, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Reads UltimoAccesso from the first TUpVersion row.
        /// </summary>
        internal DateTime? GetUltimoAccesso()
        {
            try
            {
                string ps = "Select UltimoAccesso From TUpVersion ";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "TUpVersion", null, CommandType.Text);
                // The row access and conversion sit inside this inner try, so an empty table, a
                // NULL column or an unconvertible value all return null. Only errors from the
                // query itself reach the outer catch, which logs and rethrows them.
                try
                {
                    return Convert.ToDateTime(dt.Rows[0][0]);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                log.Error(e, "GetUltimoAccesso");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same literal pattern as SetFeedDbVersion, applied to BlnFatto. It returns false on
        /// failure.
        /// </summary>
        public bool SetBlnFatto(bool value)
        {
            try
            {
                string ps = "update TUpVersion set BlnFatto = " + value.ToString() + "";

                if (Db.Instance.HelperDb().ExecuteNonQuery(ps, null, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same read pattern as GetEmailAutoFreqInviata, applied to BlnFatto. An empty table or a
        /// NULL value is logged and rethrown.
        /// </summary>
        internal bool GetBlnFatto()
        {
            try
            {
                string ps = "Select BlnFatto From TUpVersion ";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "TUpVersion", null, CommandType.Text);

                return Convert.ToBoolean(dt.Rows[0][0]);
            }
            catch (Exception e)
            {
                log.Error(e, "GetBlnFatto");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same read pattern, applied to EmailAutoFreqInviataLink in the first TUpVersion row.
        /// </summary>
        internal bool GetEmailAutoFreqInviataLink()
        {
            try
            {
                string ps = "Select EmailAutoFreqInviataLink From TUpVersion ";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "TUpVersion", null, CommandType.Text);

                return Convert.ToBoolean(dt.Rows[0][0]);
            }
            catch (Exception e)
            {
                log.Error(e, "GetEmailAutoFreqInviataLink");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Reads RichiestaFeed, the column written by SetFeedDbVersion. Errors are logged and
        /// rethrown.
        /// </summary>
        internal bool GetFeedDbVersion()
        {
            try
            {
                string ps = "Select RichiestaFeed From TUpVersion ";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "TUpVersion", null, CommandType.Text);

                return Convert.ToBoolean(dt.Rows[0][0]);
            }
            catch (Exception e)
            {
                log.Error(e, "GetFeedDbVersion");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Reads EmailMittente from the first TImpostazioniProg row as text. A NULL value gives an
        /// empty string, while an empty table throws, and the error is logged and rethrown.
        /// </summary>
        internal string GetEmailMittente()
        {
            try
            {
                string ps = "Select EmailMittente From TImpostazioniProg ";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "TImpostazioniProg", null, CommandType.Text);

                return dt.Rows[0][0].ToString();
            }
            catch (Exception e)
            {
                log.Error(e, "GetEmailMittente");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Reads ChiediAbilitaFeed, the column written by SetChiediFeedDbVersion. Errors are logged
        /// and rethrown.
        /// </summary>
        internal bool GetChiediFeedDbVersion()
        {
            try
            {
                string ps = "Select ChiediAbilitaFeed From TUpVersion ";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "TUpVersion", null, CommandType.Text);

                return Convert.ToBoolean(dt.Rows[0][0]);
            }
            catch (Exception e)
            {
                log.Error(e, "GetChiediFeedDbVersion");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Runs the given SQL text as is. Text starting with "select" in any case is run as a query
        /// and returned as a table named cmd. Anything else is run as a non-query and the method
        /// returns null. Because a failure also returns null, a null result does not tell success
        /// from failure for non-queries.
        /// </summary>
        internal DataTable SetCmd(string p)
        {
            try
            {
                DataTable dt = null;
                // The test uses the first characters of the string exactly, so text with leading
                // spaces, such as " select 1", is sent through ExecuteNonQuery. A null p throws
                // NullReferenceException here, which is caught and gives null.
                if (p.StartsWith("select", StringComparison.OrdinalIgnoreCase))
                {
                    dt = Db.Instance.HelperDb().ExecuteDataTable(p, "cmd", null, CommandType.Text);
                }
                else
                {
                    Db.Instance.HelperDb().ExecuteNonQuery(p, null, CommandType.Text);
                }
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        internal bool SetVersioneSelrivik(string versioneExe, string versioneDb)
        {
            try
            {
                DbParametroLista para = new DbParametroLista();
                string Stringa = "";
                if (!string.IsNullOrWhiteSpace(versioneExe))
                {
                    para.Add(new DbParametro("@Versione", versioneExe));
                    Stringa = "Versione=@Versione";
                }
                if (!string.IsNullOrWhiteSpace(versioneDb))
                {
                    para.Add(new DbParametro("@VersioneDB", versioneDb));
                    // A comma is added only when the Versione assignment is already in the string.
                    if (!string.IsNullOrWhiteSpace(Stringa))
                    {
                        Stringa += ",";
                    }
                    Stringa = Stringa + "VersioneDB=@VersioneDB";
                }

                string ps = "update _versione set " + Stringa;

                if (Db.Instance.HelperDb().ExecuteNonQuery(ps, para, CommandType.Text) > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Writes stato into VCalendarOffLine of TImpostazioniProg by putting the number directly
        /// in the SQL text. It returns what ComandoNonQuery returns, or 0 after logging if anything
        /// throws.
        /// </summary>
        public int AggiornaManutenzioneVCalendar(int stato)
        {
            try
            {
                DbParametroLista para = new DbParametroLista();
                para.Add(new DbParametro("@stato", stato));
                int mexid = Db.Instance.HelperDb().ComandoNonQuery("Update TImpostazioniProg set VCalendarOffLine =" + stato, para, CommandType.Text);
                log.Debug("VarieAccess.AggiornaManutenzioneVCalendar", "AggiornaManutenzioneVCalendar");
                return mexid;
            }
            catch (Exception e)
            {
                log.Error("VarieAccess.AggiornaManutenzioneVCalendar", e, false, "AggiornaManutenzioneVCalendar", 607);
                return 0;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Saves a photo record for a client. It reads the highest TFotoClienti id and the client's
        /// latest intervention, creating an intervention dated today if the client has none. It
        /// then updates the photo row whose Path matches, and inserts a new row only if no row
        /// matched. Any exception is logged and returns false.
        /// </summary>
        public Boolean SetFotoCliente(serviceGen.Foto foto, int idCliente)
        {
            try
            {
                DbParametroLista para = new DbParametroLista();
                // The same empty parameter list is passed to the max queries, which have no
                // placeholders, because idCliente is placed in the SQL text.
                string ps = "select max(idFotoCliente) as maxId from TFotoClienti ";
                int maxid = 0;
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "max", para, CommandType.Text);

                // On an empty table max returns NULL, so maxid stays 0 and the first inserted
                // photo gets id 1.
                if (dt.Rows.Count > 0 && dt.Rows[0]["maxId"] != DBNull.Value)
                {
                    // The unboxing cast needs the column to come back as Int32; any other type
                    // throws InvalidCastException, and the method returns false.
                    maxid = (int)dt.Rows[0]["maxId"];
                }

                ps = "select max(idIntervento) as maxIdIntervento from TInterventi where idCliente = " + idCliente;
                dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "max", para, CommandType.Text);

                int IdIntervento = 0;
                if (dt.Rows.Count > 0 && dt.Rows[0]["maxIdIntervento"] != DBNull.Value)
                {
                    IdIntervento = (int)dt.Rows[0]["maxIdIntervento"];
                }

                para.Add(new DbParametro("@IDCliente2", idCliente, DbType.Int32));

                // With no intervention for this client, one is inserted dated today and its id is
                // read back with the same max query.
                if (IdIntervento == 0)
                {
                    para.Add(new DbParametro("@Data", DateTime.Now.Date, DbType.Date));
                    Db.Instance.HelperDb().ExecuteNonQuery("Insert into TInterventi (IDCliente, Data)  VALUES  ( @IDCliente2, @Data) ", para, CommandType.Text);

                    ps = "select max(idIntervento) as maxIdIntervento from TInterventi where idCliente = " + idCliente;
                    dt = Db.Instance.HelperDb().ExecuteDataTable(ps, "max", para, CommandType.Text);
                    // No DBNull check here, because the row was just inserted for this client.
                    IdIntervento = (int)dt.Rows[0]["maxIdIntervento"];
                }

                // A fresh list keeps @IDCliente2 and @Data out of the photo statements.
                para = new DbParametroLista();
                para.Add(new DbParametro("@IDCliente", idCliente, DbType.Int32));
                para.Add(new DbParametro("@IdIntervento", IdIntervento, DbType.Int32));

                // The session time is prefixed to Riferimento only when SetParamDate accepts the
                // date and it is not DateTime.MinValue. For example, Riferimento "x" becomes
                // "(Sessione: 05/03/…" followed by the time in dd/MM/yyyy HH:mm:ss form, a closing
                // parenthesis, a space and "x".
                if (Db.SetParamDate(foto.DataSessione, false) != DBNull.Value && foto.DataSessione != DateTime.MinValue)
                {
                    para.Add(new DbParametro("@Riferimento", Db.SetParam("(Sessione: " + foto.DataSessione.ToString("dd/MM/yyyy HH:mm:ss") + ") " + foto.Riferimento), DbType.String));
                }
                else
                    para.Add(new DbParametro("@Riferimento", Db.SetParam(foto.Riferimento), DbType.String));

                para.Add(new DbParametro("@Note1", Db.SetParam(foto.Nota), DbType.String));
                // The stored path is relative, with a leading backslash, combining foto, the
                // client id and the file name. For example, client 7 and a.jpg give \foto\7\a.jpg
                // where the directory separator is a backslash.
                para.Add(new DbParametro("@Path", "\\" + System.IO.Path.Combine("foto", idCliente.ToString(), foto.NomeFoto), DbType.String));


                // The Path value identifies the photo: a matched row is moved to this client and
                // intervention and its texts are replaced, without changing its dates or id.
                int mexid = Db.Instance.HelperDb().ExecuteNonQuery("Update TFotoClienti set IDCliente = @IDCliente, IdIntervento =@IdIntervento, Riferimento=@Riferimento, Note1=@Note1 where Path=@Path ", para, CommandType.Text);

                // No matching row, so the insert path runs. It reuses the update's parameters and
                // adds the two dates and the new id. When SetParamDate rejects a date, the current
                // time without milliseconds is used instead.
                if (mexid == 0)
                {
                    if (Db.SetParamDate(foto.DataFoto, false) != DBNull.Value)
                    {
                        para.Add(new DbParametro("@DataFoto", utility.GetDateWithoutMilliseconds(foto.DataFoto), DbType.Date));
                    }
                    else
                        para.Add(new DbParametro("@DataFoto", utility.GetDateWithoutMilliseconds(System.DateTime.Now), DbType.Date));


                    // The new id is the maximum read at the start plus one. For example, a maxId
                    // of 41 gives 42.
                    para.Add(new DbParametro("@IdFotoCliente", maxid + 1, DbType.Int32));
                    if (Db.SetParamDate(foto.DataSessione, false) != DBNull.Value)
                        para.Add(new DbParametro("@DataSessione", utility.GetDateWithoutMilliseconds(foto.DataSessione), DbType.DateTime));
                    else
                        para.Add(new DbParametro("@DataSessione", utility.GetDateWithoutMilliseconds(System.DateTime.Now), DbType.DateTime));

                    if (Db.Instance.HelperDb().ExecuteNonQuery("Insert into TFotoClienti (IDCliente, IdIntervento, Riferimento, Note1,Path, DataFoto, IdFotoCliente, DataSessione)  VALUES  ( @IDCliente, @IdIntervento,  @Riferimento, @Note1, @Path,@DataFoto, @IdFotoCliente, @DataSessione) ", para, CommandType.Text) > 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    // A positive count means the update changed the existing row. A negative count
                    // returns false.
                    if (mexid > 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception e)
            {
                log.Error(e, "SetFotoCliente");
                return false;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }

        }

        /// <summary>
        /// Unlike the other methods here, there is no try/catch, so any query error reaches the
        /// caller. Both ends are inclusive: from midnight of da to the last instant of day a.
        /// </summary>
        internal DataTable GetincassiGG(DateTime da, DateTime a)
        {
            DbParametroLista para = new DbParametroLista();
            para.Add(new DbParametro("@da", da.Date, DbType.Date));
            // The upper bound moves a to the last millisecond of its own day. For example, a at
            // 14:30 becomes 23:59:59.999 of that same day.
            para.Add(new DbParametro("@a", a.Date.Add(new TimeSpan(0, 23, 59, 59, 999)), DbType.DateTime));

            // The inner union collects payment rows, tagged P, and counter sales, tagged V. Sales
            // are counted through the main payment type, only when TipoPag1 is 0, and through each
            // of the three split slots Pag1 to Pag3. The Fidelity Card type is left out. The outer
            // query sums per type, timestamp and tag, and formats the sum with Format, so
            // SommaDiimporto is text. Because the date filters test the payments and sales
            // columns, only types with movements in the range appear.
            string ps = @"
               select idPag, TTipoPag.Descrizione , Format(Sum (Importo), '##,##0.00')AS SommaDiimporto,dataImp as DataImporto, Tipo  from (
                 SELECT TTipoPag.IdTipoPag as idPag, TTipoPag.Descrizione, sum(TPagamenti.importo)  as Importo,TPagamenti.Data as dataImp, 'P' as Tipo
                 FROM TPagamenti RIGHT JOIN TTipoPag ON TPagamenti.IdTipoPag = TTipoPag.IdTipoPag
                 Where (((TPagamenti.Data) >= @da  And (TPagamenti.Data) <= @a)) and TTipoPag.Descrizione<>'Fidelity Card'
                 group by TTipoPag.IdTipoPag, TTipoPag.Descrizione, TPagamenti.Data
                    Union all
                 SELECT TVenBanco.IdPagamento as idPag,TTipoPag.Descrizione, sum(TVenBanco.ImportoVersato) as Importo,TVenBanco.DataOraVendita, 'V' as Tipo
                 FROM TTipoPag LEFT JOIN TVenBanco ON TTipoPag.IdTipoPag = TVenBanco.IdPagamento
                 Where (((TVenBanco.DataOraVendita) >= @da   And (TVenBanco.DataOraVendita) <= @a)) and TTipoPag.Descrizione<>'Fidelity Card'
                 and TVenBanco.TipoPag1=0
                 group by TVenBanco.IdPagamento,TTipoPag.Descrizione, TVenBanco.DataOraVendita
                    Union all
                 SELECT TVenBanco.TipoPag1 as idPag,TTipoPag.Descrizione,sum(TVenBanco.Pag1) as Importo,TVenBanco.DataOraVendita as dataImp, 'V' as Tipo
                 FROM TTipoPag LEFT JOIN TVenBanco ON TTipoPag.IdTipoPag = TVenBanco.TipoPag1
                 Where (((TVenBanco.DataOraVendita) >= @da  And (TVenBanco.DataOraVendita) <= @a)) and TTipoPag.Descrizione<>'Fidelity Card'
                 group by TVenBanco.TipoPag1,TTipoPag.Descrizione, TVenBanco.DataOraVendita
                    Union all
                 SELECT TVenBanco.TipoPag2 as idPag,TTipoPag.Descrizione, sum(TVenBanco.Pag2) as Importo,TVenBanco.DataOraVendita as dataImp, 'V' as Tipo
                 FROM TTipoPag LEFT JOIN TVenBanco ON TTipoPag.IdTipoPag = TVenBanco.TipoPag2
                 Where (((TVenBanco.DataOraVendita) >= @da  And (TVenBanco.DataOraVendita) <= @a)) and TTipoPag.Descrizione<>'Fidelity Card'
                 group by TVenBanco.TipoPag2,TTipoPag.Descrizione, TVenBanco.DataOraVendita
                    Union all
                 SELECT TVenBanco.TipoPag3 as idPag,TTipoPag.Descrizione, sum(TVenBanco.Pag3) as Importo,TVenBanco.DataOraVendita as dataImp, 'V' as Tipo
                 FROM TTipoPag LEFT JOIN TVenBanco ON TTipoPag.IdTipoPag = TVenBanco.TipoPag3
                 Where (((TVenBanco.DataOraVendita) >= @da  And (TVenBanco.DataOraVendita) <= @a)) and TTipoPag.Descrizione<>'Fidelity Card'
                 group by TVenBanco.TipoPag3,TTipoPag.Descrizione, TVenBanco.DataOraVendita
             ) GROUP BY  idPag, TTipoPag.Descrizione, dataImp, Tipo  Order by TTipoPag.Descrizione
            ";

            return Db.Instance.HelperDb().ExecuteDataTable(ps, "incassiGG", para, CommandType.Text);
        }
    }
}
