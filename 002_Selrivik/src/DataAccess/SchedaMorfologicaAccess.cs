/*
 * Reads body-measurement data into DataTables, looked up either by morphology record or by
 * intervention. Each method builds a parameter list, runs one or more text queries through the
 * shared Db.Instance helper, adjusts the resulting table and hands it back. The two TAltezze
 * queries join TInterventi and then normalise the casing of column names.
 * GetDettagliByIdIntervento instead merges four measurement tables into one fixed schema, tagging
 * each row with a sequence number. Failures are logged through the class logger, and callers must
 * check for null: only GetDettagliByIdIntervento rethrows, and only for exceptions that are not
 * OleDbException.
 */
using System;
using System.Data;
using Selrivik.Entity;
using Selrivik.Utility;
using Selrivik.Logica;
using DbManager;
using System.Data.OleDb;

namespace Selrivik.DataAccess
{
    /// <summary>
    /// The only state is the static logger, so instances can be created per call, and every query
    /// goes through the Db.Instance singleton.
    /// </summary>
    public class SchedaMorfologicaAccess
    {
        /// <summary>
        /// The logger is named after the declaring type through reflection, so entries carry
        /// SchedaMorfologicaAccess without a hard-coded string. Being static, one logger serves
        /// every instance.
        /// </summary>
        private static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Returns the TAltezze row for one morphology id, joined with its intervention and
        /// carrying the ten height columns Alt1 to Alt10. An id with no match yields an empty
        /// table, and any error yields null.
        /// </summary>
        public DataTable GetMorfologicaById(int idMorfologica)
        {
            try
            {
                DbParametroLista parList = new DbParametroLista();
                // The parameter name matches the placeholder in the WHERE clause, so the id is
                // bound as a value and never concatenated into the SQL text.
                parList.Add(new DbParametro("@idMorfologica", idMorfologica));

                // The inner join drops any TAltezze row whose IdIntervento has no matching
                // TInterventi row, so such a morphology comes back as an empty table even though
                // it exists. FlgVisualizzaWeb and DATA are unqualified, so each resolves to
                // whichever joined table holds it.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    " + @"Select TAltezze.idMorfologica, TAltezze.IDCliente, FlgVisualizzaWeb, TAltezze.IdIntervento, DATA,
                     Alt1, Alt2, Alt3, Alt4, Alt5, Alt6, Alt7, Alt8, Alt9, Alt10
                     " + @"FROM TAltezze INNER JOIN TInterventi ON TAltezze.IdIntervento = TInterventi.IdIntervento
                     " + @"where TAltezze.idMorfologica = @idMorfologica
                    ", "Morfologica", parList, System.Data.CommandType.Text);

                // The DataColumnCollection indexer falls back to a case-insensitive match, so each
                // line finds the column whatever casing the provider returned. The assignment then
                // sets the exact casing; for example, a column returned as IDCLIENTE is found by
                // IdCliente and renamed IDCliente. A missing column makes the indexer return null,
                // and the resulting NullReferenceException is caught below and turned into a null
                // result.
                dt.Columns["IdCliente"].ColumnName = "IDCliente";
                dt.Columns["FlgVisualizzaWeb"].ColumnName = "FlgVisualizzaWeb";
                dt.Columns["IdIntervento"].ColumnName = "IdIntervento";
                dt.Columns["IdMorfologica"].ColumnName = "idMorfologica";
                // The date column ends up as Data here but as DATA in
                // GetMorfologicaByIdIntervento. This matters only where column names are compared
                // exactly rather than through the case-insensitive indexer.
                dt.Columns["Data"].ColumnName = "Data";
                dt.Columns["Alt1"].ColumnName = "Alt1";
                dt.Columns["Alt2"].ColumnName = "Alt2";
                dt.Columns["Alt3"].ColumnName = "Alt3";
                dt.Columns["Alt4"].ColumnName = "Alt4";
                dt.Columns["Alt5"].ColumnName = "Alt5";
                dt.Columns["Alt6"].ColumnName = "Alt6";
                dt.Columns["Alt7"].ColumnName = "Alt7";
                dt.Columns["Alt8"].ColumnName = "Alt8";
                dt.Columns["Alt9"].ColumnName = "Alt9";
                dt.Columns["Alt10"].ColumnName = "Alt10";

                // The finally block still runs after this return, closing the helper once the
                // in-memory table has been filled.
                return dt;
            }
            catch (OleDbException oleEx)
            {
                // Provider errors are logged with the method name and turned into null, so a
                // database failure and any other failure look the same to the caller.
                logger.Error("SchedaMorfologicaAccess OleDbException", oleEx, "GetMorfologicaById");
                return null;
            }
            catch (Exception ex)
            {
                // Any other exception, such as the NullReferenceException from a missing column,
                // is logged and also yields null.
                logger.Error("GetPacchettiCompletiByIdCliente", ex, "GetMorfologicaById");
                return null;
            }
            finally
            {
                // Runs on success and on both error paths, so CloseHelperDbDefault is called after
                // every query, whatever the outcome.
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same query and post-processing as GetMorfologicaById, but filtered on
        /// TAltezze.IdIntervento. One intervention can therefore return several morphology rows, in
        /// no guaranteed order since there is no ORDER BY.
        /// </summary>
        public DataTable GetMorfologicaByIdIntervento(int idIntervento)
        {
            try
            {
                DbParametroLista parList = new DbParametroLista();
                parList.Add(new DbParametro("@IdIntervento", idIntervento));

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    " + @"Select TAltezze.idMorfologica, TAltezze.IDCliente, FlgVisualizzaWeb, TAltezze.IdIntervento, DATA,
                     Alt1, Alt2, Alt3, Alt4, Alt5, Alt6, Alt7, Alt8, Alt9, Alt10
                     " + @"FROM TAltezze INNER JOIN TInterventi ON TAltezze.IdIntervento = TInterventi.IdIntervento
                     " + @"where TAltezze.IdIntervento = @IdIntervento
                    ", "Morfologica", parList, System.Data.CommandType.Text);

                dt.Columns["IdCliente"].ColumnName = "IDCliente";
                dt.Columns["FlgVisualizzaWeb"].ColumnName = "FlgVisualizzaWeb";
                dt.Columns["IdIntervento"].ColumnName = "IdIntervento";
                // Here the date column is renamed DATA, the opposite casing to GetMorfologicaById.
                dt.Columns["Data"].ColumnName = "DATA";
                dt.Columns["Alt1"].ColumnName = "Alt1";
                dt.Columns["Alt2"].ColumnName = "Alt2";
                dt.Columns["Alt3"].ColumnName = "Alt3";
                dt.Columns["Alt4"].ColumnName = "Alt4";
                dt.Columns["Alt5"].ColumnName = "Alt5";
                dt.Columns["Alt6"].ColumnName = "Alt6";
                dt.Columns["Alt7"].ColumnName = "Alt7";
                dt.Columns["Alt8"].ColumnName = "Alt8";
                dt.Columns["Alt9"].ColumnName = "Alt9";
                dt.Columns["Alt10"].ColumnName = "Alt10";
                // The id column is renamed last here. The order does not matter, because each
                // rename targets a different column.
                dt.Columns["idMorfologica"].ColumnName = "idMorfologica";
                return dt;
            }
            catch (OleDbException oleEx)
            {
                logger.Error("SchedaMorfologicaAccess OleDbException", oleEx, "GetMorfologicaByIdIntervento");
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("GetMorfologicaByIdIntervento", ex, "GetMorfologicaByIdIntervento");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Collects every measurement row for one intervention from TMisureCorpoI to TMisureCorpoIV
        /// into one table with a fixed MISURE_ schema. The schema is built before any query, so an
        /// intervention with no measurements still returns an empty table with all its columns
        /// rather than null.
        /// </summary>
        public DataTable GetDettagliByIdIntervento(int idIntervento)
        {
            try
            {
                // The column types decide the conversions: H1 to H10 are stored as strings, and
                // weight, breast and height values as double. A source value that cannot be stored
                // in the target type makes the row assignment throw, which fails the whole call.
                // DBNull is accepted in every column.
                DataTable dt = new DataTable();
                dt.Columns.Add("MISURE_NumMisura", typeof(int));
                dt.Columns.Add("MISURE_IdIntervento", typeof(int));
                dt.Columns.Add("MISURE_Data", typeof(DateTime));
                dt.Columns.Add("MISURE_IDCliente", typeof(int));
                dt.Columns.Add("MISURE_H1", typeof(string));
                dt.Columns.Add("MISURE_H2", typeof(string));
                dt.Columns.Add("MISURE_H3", typeof(string));
                dt.Columns.Add("MISURE_H4", typeof(string));
                dt.Columns.Add("MISURE_H5", typeof(string));
                dt.Columns.Add("MISURE_H6", typeof(string));
                dt.Columns.Add("MISURE_H7", typeof(string));
                dt.Columns.Add("MISURE_H8", typeof(string));
                dt.Columns.Add("MISURE_H9", typeof(string));
                dt.Columns.Add("MISURE_H10", typeof(string));
                dt.Columns.Add("MISURE_Peso", typeof(double));
                dt.Columns.Add("MISURE_SenoSx", typeof(double));
                dt.Columns.Add("MISURE_SenoDx", typeof(double));
                dt.Columns.Add("MISURE_DistanzaSeni", typeof(double));
                dt.Columns.Add("MISURE_Altezza", typeof(double));
                dt.Columns.Add("MISURE_Analisi", typeof(string));

                DbParametroLista parLista = new DbParametroLista();
                // The same parameter list is reused for all four queries, since each has only the
                // placeholder @idIntervento.
                parLista.Add(new DbParametro("@idIntervento", idIntervento));

                DataTable dt1 = Db.Instance.HelperDb().ExecuteDataTable("Select * from TMisureCorpoI where idIntervento=@idIntervento", "MorfologicaMisure1", parLista, System.Data.CommandType.Text);
                // A null or empty result from one table is simply skipped, so a phase with no rows
                // does not stop the other tables from being read.
                if (dt1 != null && dt1.Rows.Count > 0)
                    foreach (DataRow dr in dt1.Rows)
                    {
                        DataRow drFind = dt.NewRow();
                        // MISURE_NumMisura records which of the four tables the row came from: 1
                        // here, then 2, 3 and 4 for the following tables. For example, an
                        // intervention with one row in TMisureCorpoI and two in TMisureCorpoIII
                        // yields three rows numbered 1, 3, 3.
                        drFind["MISURE_NumMisura"] = 1;
                        // Source columns are read by name, so each of the four tables must expose
                        // IdIntervento, Data, IDCliente, H1 to H10, Peso, SenoSx, SenoDx,
                        // DistanzaSeni, Altezza and Analisi. A missing column raises an
                        // ArgumentException.
                        drFind["MISURE_IdIntervento"] = dr["IdIntervento"];
                        drFind["MISURE_Data"] = dr["Data"];
                        drFind["MISURE_IDCliente"] = dr["IDCliente"];
                        drFind["MISURE_H1"] = dr["H1"];
                        drFind["MISURE_H2"] = dr["H2"];
                        drFind["MISURE_H3"] = dr["H3"];
                        drFind["MISURE_H4"] = dr["H4"];
                        drFind["MISURE_H5"] = dr["H5"];
                        drFind["MISURE_H6"] = dr["H6"];
                        drFind["MISURE_H7"] = dr["H7"];
                        drFind["MISURE_H8"] = dr["H8"];
                        drFind["MISURE_H9"] = dr["H9"];
                        drFind["MISURE_H10"] = dr["H10"];
                        drFind["MISURE_Peso"] = dr["Peso"];
                        drFind["MISURE_SenoSx"] = dr["SenoSx"];
                        drFind["MISURE_SenoDx"] = dr["SenoDx"];
                        drFind["MISURE_DistanzaSeni"] = dr["DistanzaSeni"];
                        drFind["MISURE_Altezza"] = dr["Altezza"];
                        drFind["MISURE_Analisi"] = dr["Analisi"];
                        dt.Rows.Add(drFind);
                    }

                // Second table, tagged 2, with the same copying rules as the first.
                DataTable dt2 = Db.Instance.HelperDb().ExecuteDataTable("Select * from TMisureCorpoII where idIntervento=@idIntervento", "MorfologicaMisure2", parLista, System.Data.CommandType.Text);
                if (dt2 != null && dt2.Rows.Count > 0)
                    foreach (DataRow dr in dt2.Rows)
                    {
                        DataRow drFind = dt.NewRow();
                        drFind["MISURE_NumMisura"] = 2;
                        drFind["MISURE_IdIntervento"] = dr["IdIntervento"];
                        drFind["MISURE_Data"] = dr["Data"];
                        drFind["MISURE_IDCliente"] = dr["IDCliente"];
                        drFind["MISURE_H1"] = dr["H1"];
                        drFind["MISURE_H2"] = dr["H2"];
                        drFind["MISURE_H3"] = dr["H3"];
                        drFind["MISURE_H4"] = dr["H4"];
                        drFind["MISURE_H5"] = dr["H5"];
                        drFind["MISURE_H6"] = dr["H6"];
                        drFind["MISURE_H7"] = dr["H7"];
                        drFind["MISURE_H8"] = dr["H8"];
                        drFind["MISURE_H9"] = dr["H9"];
                        drFind["MISURE_H10"] = dr["H10"];
                        drFind["MISURE_Peso"] = dr["Peso"];
                        drFind["MISURE_SenoSx"] = dr["SenoSx"];
                        drFind["MISURE_SenoDx"] = dr["SenoDx"];
                        drFind["MISURE_DistanzaSeni"] = dr["DistanzaSeni"];
                        drFind["MISURE_Altezza"] = dr["Altezza"];
                        drFind["MISURE_Analisi"] = dr["Analisi"];
                        dt.Rows.Add(drFind);
                    }

                // Third table, tagged 3.
                DataTable dt3 = Db.Instance.HelperDb().ExecuteDataTable("Select * from TMisureCorpoIII where idIntervento=@idIntervento", "MorfologicaMisure3", parLista, System.Data.CommandType.Text);
                if (dt3 != null && dt3.Rows.Count > 0)
                    foreach (DataRow dr in dt3.Rows)
                    {
                        DataRow drFind = dt.NewRow();
                        drFind["MISURE_NumMisura"] = 3;
                        drFind["MISURE_IdIntervento"] = dr["IdIntervento"];
                        drFind["MISURE_Data"] = dr["Data"];
                        drFind["MISURE_IDCliente"] = dr["IDCliente"];
                        drFind["MISURE_H1"] = dr["H1"];
                        drFind["MISURE_H2"] = dr["H2"];
                        drFind["MISURE_H3"] = dr["H3"];
                        drFind["MISURE_H4"] = dr["H4"];
                        drFind["MISURE_H5"] = dr["H5"];
                        drFind["MISURE_H6"] = dr["H6"];
                        drFind["MISURE_H7"] = dr["H7"];
                        drFind["MISURE_H8"] = dr["H8"];
                        drFind["MISURE_H9"] = dr["H9"];
                        drFind["MISURE_H10"] = dr["H10"];
                        drFind["MISURE_Peso"] = dr["Peso"];
                        drFind["MISURE_SenoSx"] = dr["SenoSx"];
                        drFind["MISURE_SenoDx"] = dr["SenoDx"];
                        drFind["MISURE_DistanzaSeni"] = dr["DistanzaSeni"];
                        drFind["MISURE_Altezza"] = dr["Altezza"];
                        drFind["MISURE_Analisi"] = dr["Analisi"];
                        dt.Rows.Add(drFind);
                    }

                // Fourth table, tagged 4.
                DataTable dt4 = Db.Instance.HelperDb().ExecuteDataTable("Select * from TMisureCorpoIV where idIntervento=@idIntervento", "MorfologicaMisure4", parLista, System.Data.CommandType.Text);
                if (dt4 != null && dt4.Rows.Count > 0)
                    foreach (DataRow dr in dt4.Rows)
                    {
                        DataRow drFind = dt.NewRow();
                        drFind["MISURE_NumMisura"] = 4;
                        drFind["MISURE_IdIntervento"] = dr["IdIntervento"];
                        drFind["MISURE_Data"] = dr["Data"];
                        drFind["MISURE_IDCliente"] = dr["IDCliente"];
                        drFind["MISURE_H1"] = dr["H1"];
                        drFind["MISURE_H2"] = dr["H2"];
                        drFind["MISURE_H3"] = dr["H3"];
                        drFind["MISURE_H4"] = dr["H4"];
                        drFind["MISURE_H5"] = dr["H5"];
                        drFind["MISURE_H6"] = dr["H6"];
                        drFind["MISURE_H7"] = dr["H7"];
                        drFind["MISURE_H8"] = dr["H8"];
                        drFind["MISURE_H9"] = dr["H9"];
                        drFind["MISURE_H10"] = dr["H10"];
                        drFind["MISURE_Peso"] = dr["Peso"];
                        drFind["MISURE_SenoSx"] = dr["SenoSx"];
                        drFind["MISURE_SenoDx"] = dr["SenoDx"];
                        drFind["MISURE_DistanzaSeni"] = dr["DistanzaSeni"];
                        drFind["MISURE_Altezza"] = dr["Altezza"];
                        drFind["MISURE_Analisi"] = dr["Analisi"];
                        dt.Rows.Add(drFind);
                    }

                // Rows keep query order within each table, and the tables follow each other in
                // order 1 to 4.
                return dt;
            }
            catch (OleDbException oleEx)
            {
                logger.Error("SchedaMorfologicaAccess OleDbException", oleEx, "GetDettagliByIdIntervento");
                return null;
            }
            catch (Exception ex)
            {
                // Unlike the other methods, only OleDb errors become null here. Any other
                // exception, such as a type-conversion failure while copying a row, is logged and
                // rethrown to the caller.
                logger.Error(ex, "GetDettagliByIdIntervento");
                throw;
            }
        }

        internal int Insert(SchedaMorfologica obj)
        {
            return -1;
        }

    }
}
