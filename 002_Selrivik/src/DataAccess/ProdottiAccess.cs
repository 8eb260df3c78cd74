/*
 * Reads product rows from TProdotti and renames their price, description and category columns with
 * a Prod_ prefix, so both queries hand callers the same product column names. Both methods close
 * the shared helper in finally and return null after logging on any failure.
 */
using System;
using System.Data;
using Selrivik.Entity;

namespace Selrivik.DataAccess
{
    public class ProdottiAccess
    {
        #region Protected and private


        private Utility.Logger log = Utility.Logger.GetLog((System.Reflection.MethodInfo.GetCurrentMethod()).DeclaringType.Name);


        #endregion
        #region Get

        /// <summary>
        /// Filters by IdProdotto. With no join, the columns come back under their bare names, which
        /// the renames below depend on.
        /// </summary>
        public DataTable GetProdottoById(int idProdotto)
        {

            try
            {
                DbManager.DbParametroLista listaParam = new DbManager.DbParametroLista();
                listaParam.Add(new DbManager.DbParametro("@ID", idProdotto));
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From TProdotti " +
 " where IdProdotto=@ID", "prodotti", listaParam, System.Data.CommandType.Text);


                dt.Columns["Prezzo"].ColumnName = "Prod_Prezzo";
                dt.Columns["Descrizione"].ColumnName = "Prod_Descrizione";
                dt.Columns["IdCategoria"].ColumnName = "Prod_IdCategoria";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetProdottoById", ex, "GetProdottoById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }


        /// <summary>
        /// LEFT-joins each product to its category, so products without one still appear with
        /// DBNull category fields. Descrizione and IdCategoria are looked up table-qualified, while
        /// Prezzo is looked up bare.
        /// </summary>
        public DataTable GetAll()
        {

            try
            {
                DbManager.DbParametroLista listaParam = new DbManager.DbParametroLista();
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From TProdotti" +
                                                                        " LEFT JOIN TCategoriaProd ON TProdotti.IdCategoria = TCategoriaProd.IdCategoria ",
                 "prodotti", null, System.Data.CommandType.Text);
                dt.Columns["Prezzo"].ColumnName = "Prod_Prezzo";
                dt.Columns["TProdotti.Descrizione"].ColumnName = "Prod_Descrizione";
                dt.Columns["TProdotti.IdCategoria"].ColumnName = "Prod_IdCategoria";

                //****CATEGORIA
                dt.Columns["TCategoriaProd.Descrizione"].ColumnName = "Cat_Descrizione";
                dt.Columns["TCategoriaProd.IdCategoria"].ColumnName = "Cat_IdCategoria";

                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPagamentoById", ex, "GetAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }




        #endregion

    }
}
