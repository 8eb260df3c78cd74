/*
 * Loads products through a lazily created ProdottiAccess and keeps them in the shared
 * Cache.cacheProdotti, keyed by product id, so later lookups can come from memory. GetAll empties
 * and refills that cache from the full table, and GetById adds a single missing product.
 * GetByCacheIdOrDb checks the cache before the database and falls back to a cached placeholder for
 * an id with no row. Every path maps rows through DataRowToProdotto and links the category, taken
 * from Cache.cacheCatProdotti or built from the same row, while two converters copy products into
 * serviceGen types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    public class ProdottoCtrl
    {
        /// <summary>
        /// Created on first access by Adapter and shared by all static methods of the class.
        /// </summary>
        static ProdottiAccess prodottoAccess = null;
        /// <summary>
        /// The logger is named after the class, since the initializer runs in the static
        /// constructor of ProdottoCtrl.
        /// </summary>
        static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);


        protected static ProdottiAccess Adapter
        {
            get
            {
                if (prodottoAccess == null)
                {
                    prodottoAccess = new ProdottiAccess();
                }
                return prodottoAccess;
            }
        }

        public static Prodotto GetById(int idProdotto)
        {
            var dtProdotto = Adapter.GetProdottoById(idProdotto);
            // No table or no rows gives null without touching the cache.
            if (dtProdotto == null || dtProdotto.Rows.Count <= 0) return null;
            // The cache key is the IdProdotto of the returned row, not the argument.
            int id = (int)dtProdotto.Rows[0]["IdProdotto"];
            // An id already cached keeps its earlier data; the freshly read row is not applied to
            // it.
            if (!Cache.cacheProdotti.ContainsKey(id))
            {
                Cache.cacheProdotti.Add(id, new Prodotto());
                DataRowToProdotto(Cache.cacheProdotti[id], dtProdotto.Rows[0]);
            }
            // The category link is refreshed on every call, but only for a positive id present in
            // Cache.cacheCatProdotti.
            if (Cache.cacheProdotti[id].idCategoria > 0 && Cache.cacheCatProdotti.ContainsKey(Cache.cacheProdotti[id].idCategoria))
            {
                Cache.cacheProdotti[id].Categoria = Cache.cacheCatProdotti[Cache.cacheProdotti[id].idCategoria];
            }
            return Cache.cacheProdotti[id];
        }

        public static List<Prodotto> GetAll()
        {
            var dtProdotti = Adapter.GetAll();
            // Returns null when the adapter gives no table, so callers must allow for that.
            var listaProdotti = DettagliDataRowToList(dtProdotti);
            return listaProdotti;
        }

        public static Prodotto GetByCacheIdOrDb(int idProdotto)
        {
            try
            {
                // A cache hit returns at once, including a placeholder stored by an earlier miss.
                if (Cache.cacheProdotti.ContainsKey(idProdotto))
                {
                    return Cache.cacheProdotti[idProdotto];
                }
                var prod = GetById(idProdotto);
                if (prod != null) return prod;
                else
                {
                    // For an id with no row, a placeholder is built with only Descrizione and
                    // Codice set; its id field stays at the default. For example, id 42 gives
                    // "Cancellato: 42" and "CANC:42", and caching it stops later calls from
                    // querying again.
                    prod = new Prodotto();
                    prod.Descrizione = "Cancellato: " + idProdotto;
                    prod.Codice = "CANC:" + idProdotto;
                    if (!Cache.cacheProdotti.ContainsKey(idProdotto))
                    {
                        Cache.cacheProdotti.Add(idProdotto, prod);
                        return prod;
                    }
                }

                // Reached only when the id is in the cache at this point even though the first
                // check missed it.
                return null;
            }
            catch (Exception ex)
            {
                // Any failure is logged and turned into null instead of being thrown.
                logger.Error(ex, "GetByCacheIdOrDb");
                return null;
            }
        }

        public static Prodotto GetByDataRowId(int idProd, Prodotto prodotto, DataRow dr)
        {
            try
            {
                Prodotto int_prod = null;
                // A cached product is reused and updated in place, so every holder of that
                // instance sees the new row values.
                if (Cache.cacheProdotti.ContainsKey(idProd)) int_prod = Cache.cacheProdotti[idProd];
                else
                {
                    // A new entry starts as a placeholder; DataRowToProdotto below overwrites
                    // Descrizione and Codice whenever the row has them.
                    int_prod = new Prodotto();
                    int_prod.Descrizione = "Cancellato: " + idProd;
                    int_prod.Codice = "CANC:" + idProd;
                    Cache.cacheProdotti.Add(idProd, int_prod);
                }
                DataRowToProdotto(int_prod, dr);
                if (int_prod.idCategoria > 0 && Cache.cacheCatProdotti.ContainsKey(int_prod.idCategoria))
                {
                    int_prod.Categoria = Cache.cacheCatProdotti[int_prod.idCategoria];
                }
                return int_prod;
            }
            catch(Exception ex)
            {
                // Logged with the id and turned into null, unlike DataRowToProdotto, which
                // rethrows.
                logger.Error("idProd: " + idProd, ex, "GetByDataRowId");
                return null;
            }
        }

        public static serviceGen.EffettuatiEVend ParseToEffVendSgServ(Prodotto prodotto, VenditaBancoDettaglio vbDett)
        {
            // vbDett.VenditaBanco is dereferenced for the customer and the date, so it must be
            // set. The product supplies identity and description, and the sale line supplies
            // price, quantity, total and discount.
            var effVend = new serviceGen.EffettuatiEVend
            {
                idProdotto = prodotto.id,
                idVendita = vbDett.idVendita,
                idCliente = vbDett.VenditaBanco.idCliente,
                idOperatore = vbDett.idOperatore,
                DescrizioneProdotto = prodotto.Descrizione,
                Codice = prodotto.Codice,
                BarCode = prodotto.BarCode,
                Prezzo = vbDett.Prezzo,
                Quantita = vbDett.Quantita,
                Totale = vbDett.Totale,
                DataEffettuato = vbDett.VenditaBanco.Data,
                Sconto = vbDett.Sconto
            };

            return effVend;
        }

        internal static serviceGen.Prodotto ParseToSgServ(Prodotto prodotto)
        {
            // Categoria is sent as its description text, or null when no category is linked;
            // PrezzoAcquisto maps to PrezzoAcq.
            var sgProd = new serviceGen.Prodotto
            {
                IdProdotto = prodotto.id,
                BarCode = prodotto.BarCode,
                Codice = prodotto.Codice,
                Descrizione = prodotto.Descrizione,
                Giacenza = prodotto.Giacenza,
                Prezzo = prodotto.Prezzo,
                Casa = prodotto.Casa,
                IsAnnullato = prodotto.IsAnnullato,
                SottoScorta = prodotto.SottoScorta,
                IsUsoInterno = prodotto.IsUsoInterno,
                Categoria = prodotto.Categoria == null ? null : prodotto.Categoria.Descrizione,
                Tipologia = prodotto.Tipologia,
                PrezzoAcq = prodotto.PrezzoAcquisto,
                UnitaMisura = prodotto.UnitaMisura,
                Iva = prodotto.Iva
            };

            return sgProd;
        }

        static List<Prodotto> DettagliDataRowToList(DataTable dtAll)
        {
            // Checked before the Clear below, so a missing table leaves the existing product cache
            // as it was.
            if (dtAll == null)
            {
                logger.Warn("Errore datatable vuota... sicuramente database occupato", "DettagliDataRowToList");
                return null;
            }
            var lista = new List<Prodotto>();
            // From here on, the cache holds only the products of this table.
            Cache.cacheProdotti.Clear();
            foreach (DataRow dr in dtAll.Rows)
            {
                // Read outside the mapping's try block, so a null id fails here without being
                // logged.
                int idProdotto = (int)dr["IdProdotto"];
                // Duplicate ids keep the first row's data and add the same instance to the list
                // again.
                if (!Cache.cacheProdotti.ContainsKey(idProdotto))
                {
                    Cache.cacheProdotti.Add(idProdotto, new Prodotto());

                    Prodotto prodotto = Cache.cacheProdotti[idProdotto];
                    DataRowToProdotto(prodotto, dr);

                    if (prodotto.idCategoria > 0)
                    {
                        // The category is built from the category columns of this same row, not
                        // taken from Cache.cacheCatProdotti.
                        prodotto.Categoria = VarieCtrl.DataRowToCatProd(dr);
                    }
                }
                lista.Add(Cache.cacheProdotti[idProdotto]);
            }

            return lista;
        }

        public static Prodotto DataRowToProdotto(Prodotto obj, DataRow dr)
        {
            try
            {
                if (obj == null)
                {
                    obj = new Prodotto();
                }
                // Columns are unboxed directly and must match in type. A null column leaves the
                // field unchanged, and any failure is logged and rethrown.
                if (dr["IdProdotto"] != DBNull.Value) obj.id = (int)dr["IdProdotto"];
                if (dr["BarCode"] != DBNull.Value) obj.BarCode = (string)dr["BarCode"];
                if (dr["Codice"] != DBNull.Value) obj.Codice = (string)dr["Codice"];
                if (dr["Prod_Descrizione"] != DBNull.Value) obj.Descrizione = (string)dr["Prod_Descrizione"];
                // Giacenza and codIva are read through their text form, so numeric and text
                // columns both work; blank text is skipped.
                if (dr["Giacenza"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["Giacenza"].ToString())) obj.Giacenza = double.Parse(dr["Giacenza"].ToString());
                if (dr["Prod_Prezzo"] != DBNull.Value) obj.Prezzo = (decimal)dr["Prod_Prezzo"];
                if (dr["Casa"] != DBNull.Value) obj.Casa = (string)dr["Casa"];
                if (dr["Annullato"] != DBNull.Value) obj.IsAnnullato = (bool)dr["Annullato"];
                if (dr["SottoScorta"] != DBNull.Value) obj.SottoScorta = (int)dr["SottoScorta"];
                if (dr["UsoInterno"] != DBNull.Value) obj.IsUsoInterno = (bool)dr["UsoInterno"];
                if (dr["Prod_IdCategoria"] != DBNull.Value) obj.idCategoria = (int)dr["Prod_IdCategoria"];
                if (dr["Contenuto"] != DBNull.Value) obj.Contenuto = (string)dr["Contenuto"];
                if (dr["Tipologia"] != DBNull.Value) obj.Tipologia = (string)dr["Tipologia"];
                if (dr["CodColore"] != DBNull.Value) obj.CodColore = (string)dr["CodColore"];
                if (dr["Colore"] != DBNull.Value) obj.Colore = (string)dr["Colore"];
                if (dr["PrezzoAcq"] != DBNull.Value) obj.PrezzoAcquisto = (decimal)dr["PrezzoAcq"];
                if (dr["PercorsoScheda"] != DBNull.Value) obj.PercorsoScheda = (string)dr["PercorsoScheda"];
                if (dr["um"] != DBNull.Value) obj.UnitaMisura = (string)dr["um"];
                if (dr["PathImage"] != DBNull.Value) obj.PathImmagine = (string)dr["PathImage"];
                if (dr["codIva"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["codIva"].ToString())) obj.Iva = double.Parse(dr["codIva"].ToString());
                if (dr["DataInserimento"] != DBNull.Value) obj.DataInserimento = (DateTime)dr["DataInserimento"];
                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToProdotto");
                throw;
            }
        }
    }
}
