/*
 * Reads rows of CMTpermessiX and turns one row into a Selrivik.Entity.Permesso. GetByDataModifica
 * builds a WHERE on DataInserimentoX and passes it to GetDatTableByWhere, which runs the query
 * newest first. GetById fetches one row by permesso_ID. Both readers call CloseHelperDbDefault in
 * finally and return null on error. DataRowToObj decodes the f1_id, f2_id and f3_id columns and
 * the hour and minute columns into the entity's step, day and time fields, and MapColonne renames
 * treatment columns of a given table.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using DbManager;
using Selrivik.serviceGen;
using Selrivik.Entity;
using System.ServiceModel;
using System.ServiceModel.Description;

using Selrivik.Utility;

namespace Selrivik.DataAccess
{
    public class PermessiAccess
    {
        /// <summary>
        /// Static, so the static DataRowToObj shares it with the instance methods.
        /// </summary>
        private static Logger logger = Selrivik.Utility.Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Recupera i permessi inseriti tra le date indicate
        /// </summary>
        public DataTable GetByDataModifica(DateTime? dataInizio, DateTime? dataFine)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();

                string where = "";

                // The start is skipped when null or DateTime.MinValue, and the end when null or
                // DateTime.MaxValue, so callers can pass either extreme to mean no bound. Full
                // DateTime values are compared, time included.
                if (dataInizio.HasValue && dataInizio.Value != DateTime.MinValue)
                {
                    paramCollection.Add(new DbParametro("@da", dataInizio.Value, DbType.DateTime));
                    if (where.Length > 0) { where += " and "; }
                    where += " DataInserimentoX >= @da";
                }

                if (dataFine.HasValue && dataFine.Value != DateTime.MaxValue)
                {
                    paramCollection.Add(new DbParametro("@a", dataFine.Value, DbType.DateTime));
                    if (where.Length > 0) { where += " and "; }
                    where += " DataInserimentoX <= @a";
                }

                if (where.Length > 0)
                {
                    where = " Where " + where;
                }


                // where is either empty or begins with Where, which is the form GetDatTableByWhere
                // expects.
                return GetDatTableByWhere(paramCollection, where);
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                logger.Error(ex, "GetByDataModifica");
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("GetVenditaCompletaByDataModifica", ex, "GetByDataModifica");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }


        /// <summary>
        /// Fills obj, or a new Permesso when obj is null, and returns it. The id, operator and
        /// insertion date are copied only when not DBNull, so a passed-in obj keeps its earlier
        /// values for those columns.
        /// </summary>
        internal static Selrivik.Entity.Permesso DataRowToObj(Selrivik.Entity.Permesso obj, DataRow dr)
        {
            try
            {

                if (obj == null)
                {
                    obj = new Selrivik.Entity.Permesso();
                }

                if (dr["permesso_ID"] != DBNull.Value) { obj.idSelrivik = (int)dr["permesso_ID"]; }
                if (dr["dependenti_ID"] != DBNull.Value) { obj.idOperatore = (int)dr["dependenti_ID"]; }
                if (dr["DataInserimentoX"] != DBNull.Value) { obj.DataInserimento = (System.DateTime)dr["DataInserimentoX"]; }

                if (dr["fDescripcion"] != DBNull.Value) { obj.DescrizioneSelrivik_old = (string)dr["fDescripcion"]; }

                Byte f1_id = 0;
                Byte.TryParse("" + dr["f1_id"], out f1_id);

                // The unboxing cast requires f1_id to be stored as a byte; DBNull or any other
                // type throws, which is logged and rethrown. A value outside 0 to 4 leaves Step
                // and the day fields unchanged.
                switch ((Byte)dr["f1_id"])
                {
                    // Single day: start and end are both Data1.
                    case 0:
                        obj.Step = Selrivik.serviceGen.Permesso.TipoStep.NonRipetuto;
                        obj.DataInizio = (System.DateTime)dr["Data1"];
                        obj.DataFine = (System.DateTime)dr["Data1"];
                        break;
                    case 1:
                        obj.Step = Selrivik.serviceGen.Permesso.TipoStep.Settimanale;
                        // f2_id is read as a DayOfWeek number where 0 is Sunday, so f2_id 3 gives
                        // Wednesday.
                        obj.GiornoSettimana = (System.DayOfWeek)System.Enum.ToObject(
                            typeof(System.DayOfWeek), dr["f2_id"]);
                        break;
                    case 2:
                        obj.Step = Selrivik.serviceGen.Permesso.TipoStep.Mensile;
                        // f2_id gives the ordinal week and f3_id the weekday. Enum.ToObject
                        // accepts any integer, so a value outside the enum's members still
                        // converts.
                        obj.NumeroOrdinaleSettimanaMese = (Selrivik.serviceGen.Permesso.TipoNumeroOrdinale)System.Enum.ToObject(
                            typeof(Selrivik.serviceGen.Permesso.TipoNumeroOrdinale), dr["f2_id"]);
                        obj.GiornoSettimana = (System.DayOfWeek)System.Enum.ToObject(
                            typeof(System.DayOfWeek), dr["f3_id"]);
                        break;
                    case 3:
                        obj.Step = Selrivik.serviceGen.Permesso.TipoStep.MensileGiorno;
                        // f2_id goes through its string form; a DBNull becomes an empty string and
                        // int.Parse throws.
                        obj.GiornoMese = int.Parse("" + dr["f2_id"]);
                        break;
                    case 4: //tra due Date : non cè Step ma cerco tutti i giorni tra
                        obj.Step = Selrivik.serviceGen.Permesso.TipoStep.NonRipetuto;
                        obj.DataInizio = (System.DateTime)dr["Data1"];
                        obj.DataFine = (System.DateTime)dr["Data2"];
                        break;



                }

                // Hours and minutes go through their string form: fromH 9 and fromM 30 give
                // 09:30:00. A DBNull becomes an empty string and int.Parse throws, so all four
                // time columns must be filled.
                obj.OrarioInizio = new TimeSpan(
                    int.Parse("" + dr["fromH"]),
                    int.Parse("" + dr["fromM"]), 0);

                obj.OrarioFine = new TimeSpan(
                    int.Parse("" + dr["toH"]),
                    int.Parse("" + dr["toM"]), 0);

                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToObj");
                throw;
            }
        }




        /// <summary>
        /// Returns the matching CMTpermessiX row without renaming any column. An unknown id gives
        /// an empty table.
        /// </summary>
        public DataTable GetById(int id)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", id));

                return Db.Instance.HelperDb().ExecuteDataTable("Select * From CMTpermessiX "
                    + " where permesso_ID=@ID ", "permessi", paramCollection, CommandType.Text);
            }
            catch (Exception ex)
            {
                string sqlErrato = Db.Instance.HelperDb().LastQuery;
                logger.Error("GetProdottoById", ex, "GetById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Neither catches errors nor calls CloseHelperDbDefault; the caller's try and finally do
        /// both.
        /// </summary>
        private static DataTable GetDatTableByWhere(DbParametroLista paramCollection, string where)
        {
            DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select *
                     FROM CMTpermessiX  " + where + " order by DataInserimentoX Desc"
                , "venditaAlBanco", paramCollection, CommandType.Text);
            return dt;
        }

        /// <summary>
        /// Renames treatment columns to Tra_BarCode and Tra_Descrizione. With interno set, the
        /// plain names must exist. Otherwise the TArcTrattamenti-qualified names are used when
        /// present, with the plain names as fallback. IdTrattamento is renamed only from its
        /// qualified form. A required column that is missing throws, because the name lookup
        /// returns null.
        /// </summary>
        public static void MapColonne(DataTable dt, bool interno = false)
        {
            if (interno)
            {
                dt.Columns["BarCode"].ColumnName = "Tra_BarCode";
                dt.Columns["Descrizione"].ColumnName = "Tra_Descrizione";
            }
            else
            {
                if (dt.Columns.Contains("TArcTrattamenti.BarCode"))
                {
                    dt.Columns["TArcTrattamenti.BarCode"].ColumnName = "Tra_BarCode";
                }
                else
                {
                    dt.Columns["BarCode"].ColumnName = "Tra_BarCode";
                }

                if (dt.Columns.Contains("TArcTrattamenti.IdTrattamento"))
                {
                    dt.Columns["TArcTrattamenti.IdTrattamento"].ColumnName = "IdTrattamento";
                }

                if (dt.Columns.Contains("TArcTrattamenti.Descrizione"))
                {
                    dt.Columns["TArcTrattamenti.Descrizione"].ColumnName = "Tra_Descrizione";
                }
                else
                {
                    dt.Columns["Descrizione"].ColumnName = "Tra_Descrizione";
                }
            }
        }

        public PermessiAccess()
        {
        }


    }
}
