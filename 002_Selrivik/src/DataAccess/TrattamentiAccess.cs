/*
 * Loads treatments from TArcTrattamenti into DataTables and converts their rows into Trattamento
 * objects. Both query methods pass their result through MapColonne with interno set, which renames
 * BarCode and Descrizione to the Tra_ names that DataRowToTrattamento reads. A table must
 * therefore be mapped before its rows are converted. DataRowToTrattamento also fills the category
 * from Cache.cacheCatTrattamenti, after calling VarieCtrl.SetCacheCatTrattamenti. MapColonne
 * without interno handles tables whose treatment columns may arrive qualified with the table name.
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
    public class TrattamentiAccess
    {
        private static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
        
        /// <summary>
        /// Returns the treatment with the given IdTrattamento, already column-mapped. No match
        /// gives an empty table, and any failure, including a missing BarCode or Descrizione column
        /// during mapping, is logged and turns into null.
        /// </summary>
        public DataTable GetTrattamentoById(int idTrattamento)
        {
            try
            {
                DbParametroLista parlista = new DbParametroLista();
                parlista.Add(new DbParametro("@ID", idTrattamento));

               var dt= Db.Instance.HelperDb().ExecuteDataTable( "Select * From TArcTrattamenti  where IdTrattamento=@ID", "trattamenti", parlista, System.Data.CommandType.Text);
               MapColonne(dt, true);

               return dt;
                
            }
            catch (Exception ex)
            {
                logger.Error("GetTrattamentoById", ex, "GetTrattamentoById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }

        }

        public DataTable GetTrattamentoAll()
        {
            try
            {

                // No parameters are needed, so null is passed as the list; rows come back sorted
                // by treatment name.
                var dt= Db.Instance.HelperDb().ExecuteDataTable("Select * From TArcTrattamenti order by Trattamento", "trattamenti", null, System.Data.CommandType.Text);
                MapColonne(dt, true);

                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetTrattamentoAll", ex, "GetTrattamentoAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }

        }


        #region Metodi che lavorano sull'oggetto
        /// <summary>
        /// Copies one mapped treatment row into trattamento, creating it when null. DBNull columns
        /// are skipped, so a reused object keeps its earlier values for them. The casts need the
        /// exact stored types, for example decimal for PrezzoAttuale and bool for the flag columns,
        /// and a missing column throws ArgumentException. All errors are logged and rethrown.
        /// </summary>
        public static Trattamento DataRowToTrattamento(Trattamento trattamento, DataRow dr)
        {
            try
            {
                if (trattamento == null)
                {
                    trattamento = new Trattamento();
                }


                if (dr["IdTrattamento"] != DBNull.Value)
                {
                    trattamento.id = (int)dr["IdTrattamento"];
                }

                if (dr["Trattamento"] != DBNull.Value)
                {
                    trattamento.Nome = (string)dr["Trattamento"];
                }

                if (dr["Tipologia"] != DBNull.Value)
                {
                    trattamento.Tipologia = (string)dr["Tipologia"];
                }

                // Durata is parsed from text rather than cast, so any numeric column type works.
                // double.TryParse uses the current culture and leaves 0 when parsing fails, so
                // text such as "abc" sets Durata to 0 instead of throwing.
                if (dr["Durata"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["Durata"].ToString()))
                {
                    double durata = 0;
                    double.TryParse(dr["Durata"].ToString(), out durata);
                    trattamento.Durata = durata;
                }

                if (dr["PrezzoAttuale"] != DBNull.Value)
                {
                    trattamento.PrezzoAttuale = (decimal)dr["PrezzoAttuale"];
                }

                if (dr["Tra_Descrizione"] != DBNull.Value)
                {
                    trattamento.Descrizione = (string)dr["Tra_Descrizione"];
                }

                if (dr["Annullato"] != DBNull.Value)
                {
                    trattamento.IsAnnullato = (bool)dr["Annullato"];
                }


                if (dr["IdCategoria"] != DBNull.Value)
                {
                    trattamento.idCategoria = (int)dr["IdCategoria"];
                }

                if (dr["Tra_BarCode"] != DBNull.Value)
                {
                    trattamento.Barcode = (string)dr["Tra_BarCode"];
                }

                if (dr["VisualizzaInWeb"] != DBNull.Value)
                {
                    trattamento.IsVisualizzaInWeb = (bool)dr["VisualizzaInWeb"];
                }

                // CategoriaX is parsed with int.Parse: blank text is skipped, but non-numeric text
                // throws FormatException, which is logged and rethrown. For example, "7" sets
                // idColore to 7.
                if (dr["CategoriaX"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["CategoriaX"].ToString()))
                {
                    trattamento.idColore = int.Parse(dr["CategoriaX"].ToString());
                }

                if (dr["CatCli"] != DBNull.Value)
                {
                    trattamento.IsScontoCategoria = (bool)dr["CatCli"];
                }

                if (dr["PathImage"] != DBNull.Value)
                {
                    trattamento.PathImmagine = (string)dr["PathImage"];
                }

                if (dr["VisualizzaReport"] != DBNull.Value)
                {
                    trattamento.IsVisualizzaReport = (bool)dr["VisualizzaReport"];
                }
                
                if (dr["Preferito"] != DBNull.Value)
                {
                    trattamento.IsPreferito = (bool)dr["Preferito"];
                }

                if (dr["Fiche"] != DBNull.Value)
                {
                    trattamento.IsPerFiche = (bool)dr["Fiche"];
                }

                if (dr["EscludiDaOmaggi"] != DBNull.Value)
                {
                    trattamento.IsEsclusoDaOmaggi = (bool)dr["EscludiDaOmaggi"];
                }

                if (dr["EscludiDaPunti"] != DBNull.Value)
                {
                    trattamento.IsEsclusoDaPunti = (bool)dr["EscludiDaPunti"];
                }

                // SetCacheCatTrattamenti is called before the lookup, once for every row
                // converted. The category is attached only for a positive idCategoria present in
                // the cache, so an unknown id leaves Categoria unchanged.
                VarieCtrl.SetCacheCatTrattamenti();
                if (trattamento.idCategoria > 0 && Cache.cacheCatTrattamenti.ContainsKey(trattamento.idCategoria))
                {
                    trattamento.Categoria = Cache.cacheCatTrattamenti[trattamento.idCategoria];
                }

                return trattamento;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToTrattamento");
                throw;
            }
        }


        #endregion

     
        /// <summary>
        /// Renames treatment columns to the names DataRowToTrattamento expects. With interno true,
        /// the table must have plain BarCode and Descrizione columns. Otherwise a name qualified
        /// with TArcTrattamenti is preferred when present, and the plain name is the fallback.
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
                else { dt.Columns["BarCode"].ColumnName = "Tra_BarCode"; }
                
                // IdTrattamento is renamed only from its qualified form; when that is absent the
                // column is left as it is, with no fallback.
                if (dt.Columns.Contains("TArcTrattamenti.IdTrattamento"))
                {
                    dt.Columns["TArcTrattamenti.IdTrattamento"].ColumnName = "IdTrattamento";
                }
                // When neither form of BarCode or Descrizione exists, the indexer returns null and
                // the rename throws NullReferenceException. MapColonne has no catch of its own, so
                // the caller's handler receives it.
                if (dt.Columns.Contains("TArcTrattamenti.Descrizione"))
                {
                    dt.Columns["TArcTrattamenti.Descrizione"].ColumnName = "Tra_Descrizione";
                }
                else { dt.Columns["Descrizione"].ColumnName = "Tra_Descrizione"; }
                
            }
            


        }
    }
}
