/*
 * Loads counter sales and their detail lines from the VenditeBancoAccess adapter, which returns
 * flat DataTables in which each row carries a sale header together with one detail line.
 * Sale-oriented queries group the rows by IdVendita, map the header once from the first row of
 * each sale, and attach every row's detail through AddDettaglioToVendita (GetByCliente repeats
 * those steps inline). Treatment, product and operator are resolved through other controllers, and
 * the payment type comes from Cache. Detail-oriented queries instead return a flat list in which
 * each detail gets its own sale header built from its row. Smaller helpers pass through client
 * totals, suspended debt and promotion totals, and every method shares one adapter instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    class VenditaBancoCtrl
    {
        /// <summary>
        /// Named after the declaring type, obtained by reflection, so the logger name follows this
        /// class.
        /// </summary>
        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        static VenditeBancoAccess venditaAccess = null;
        /// <summary>
        /// Created on the first access and reused by every later call in this class.
        /// </summary>
        protected static VenditeBancoAccess Adapter
        {
            get
            {
                if (venditaAccess == null)
                    venditaAccess = new VenditeBancoAccess();
                return venditaAccess;
            }
        }

        /// <summary>
        /// Return VenditaBanco complete with details (prodotti, trattamenti)
        /// </summary>
        /// <param name="idVendita"></param>
        /// <returns></returns>
        public static VenditaBanco GetById(int idVendita)
        {
            VenditaBanco vendita = null;

            // Every row returned belongs to the same sale, and each row holds one detail line next
            // to repeated header columns.
            DataTable dtAll = Adapter.GetVenditaCompletaById(idVendita);

            if (dtAll != null && dtAll.Rows.Count > 0)
            {
                // The header is mapped from the first row only, since the header columns repeat on
                // every row; when no rows come back the method returns null.
                vendita = VenditeBancoAccess.DataRowToObj(null, dtAll.Rows[0]);
                // If the payment type id is not in the cache, the cache is reloaded once and then
                // indexed directly, so the id is expected to be present after the reload.
                if (vendita.idTipoPag > 0 && Cache.cacheTipoPagamenti.ContainsKey(vendita.idTipoPag))
                    vendita.TipoPagamento = Cache.cacheTipoPagamenti[vendita.idTipoPag];
                else if (vendita.idTipoPag > 0)
                {
                    VarieCtrl.SetCacheTipoPagamenti();
                    vendita.TipoPagamento = Cache.cacheTipoPagamenti[vendita.idTipoPag];
                }

                // Only this single-sale lookup loads the Cliente; the list queries below leave it
                // unset.
                if (vendita.idCliente > 0)
                {
                    ClienteCtrl cc = new ClienteCtrl();
                    vendita.Cliente = cc.GetById(vendita.idCliente);
                }

                // Every row, including the first, is passed on so that each one can contribute a
                // detail line.
                foreach (DataRow drPart in dtAll.Rows)
                {
                    AddDettaglioToVendita(drPart, vendita);
                }


            }

            return vendita;
        }

        public static List<VenditaBanco> GetByData(DateTime? dataInizio, DateTime? dataFine)
        {
            // The dictionary finds the sale a row belongs to, and the list keeps the sales in the
            // order their first row appears. For example, rows with IdVendita 7, 7, 9 produce two
            // sales, the first holding two details.
            Dictionary<int, VenditaBanco> dictId_Vendita = new Dictionary<int, VenditaBanco>();
            List<VenditaBanco> vendite = new List<VenditaBanco>();

            DataTable dtAll = Adapter.GetVenditaCompletaByData(dataInizio, dataFine);

            foreach (DataRow drAll in dtAll.Rows)
            {
                // The cast needs IdVendita to be a non-null int, because a DBNull value cannot be
                // unboxed to int.
                int idVendita = (int)drAll["IdVendita"];
                if (!dictId_Vendita.ContainsKey(idVendita))
                {
                    dictId_Vendita.Add(idVendita, new VenditaBanco());
                    vendite.Add(dictId_Vendita[idVendita]);

                    VenditeBancoAccess.DataRowToObj(dictId_Vendita[idVendita], drAll);
                    // Unlike GetById, a missing payment type is not reloaded here, so
                    // TipoPagamento stays unset when the cache lacks the id.
                    if (dictId_Vendita[idVendita].idTipoPag > 0 && Cache.cacheTipoPagamenti.ContainsKey(dictId_Vendita[idVendita].idTipoPag))
                        dictId_Vendita[idVendita].TipoPagamento = Cache.cacheTipoPagamenti[dictId_Vendita[idVendita].idTipoPag];
                }

                VenditaBanco venTemp = dictId_Vendita[idVendita];

                // Runs for every row, whether the row first created the sale or not.
                AddDettaglioToVendita(drAll, venTemp);

            }
            return vendite;
        }

        /// <summary>
        /// Same grouping as GetByData, but the adapter filters on modification date instead of sale
        /// date.
        /// </summary>
        public static List<VenditaBanco> GetByDataModifica(DateTime? dataInizio, DateTime? dataFine)
        {
            Dictionary<int, VenditaBanco> dictId_Vendita = new Dictionary<int, VenditaBanco>();
            List<VenditaBanco> vendite = new List<VenditaBanco>();

            DataTable dtAll = Adapter.GetVenditaCompletaByDataModifica(dataInizio, dataFine);

            foreach (DataRow drAll in dtAll.Rows)
            {
                int idVendita = (int)drAll["IdVendita"];
                if (!dictId_Vendita.ContainsKey(idVendita))
                {
                    dictId_Vendita.Add(idVendita, new VenditaBanco());
                    vendite.Add(dictId_Vendita[idVendita]);

                    VenditeBancoAccess.DataRowToObj(dictId_Vendita[idVendita], drAll);
                    if (dictId_Vendita[idVendita].idTipoPag > 0 && Cache.cacheTipoPagamenti.ContainsKey(dictId_Vendita[idVendita].idTipoPag))
                        dictId_Vendita[idVendita].TipoPagamento = Cache.cacheTipoPagamenti[dictId_Vendita[idVendita].idTipoPag];
                }

                VenditaBanco venTemp = dictId_Vendita[idVendita];
                AddDettaglioToVendita(drAll, venTemp);
            }
            return vendite;
        }

        /// <summary>
        /// Builds one detail from the row and links it both ways: the detail points to its sale,
        /// and the sale's Dettagli list receives the detail.
        /// </summary>
        private static void AddDettaglioToVendita(DataRow drAll, VenditaBanco venTemp)
        {
            VenditaBancoDettaglio v = null;
            v = VenditeBancoAccess.DataRowToVenditaDettaglio(v, drAll);

            // A null result adds nothing to the sale.
            if (v != null)
            {
                v.VenditaBanco = venTemp;

                if (v.idTrattamento > 0)
                    v.Trattamento = TrattamentoCtrl.GetByCacheOrDbId(v.idTrattamento);

                if (v.idProdotto > 0)
                    v.Prodotto = ProdottoCtrl.GetByCacheIdOrDb(v.idProdotto);

                if (v.idOperatore > 0)
                    v.Operatore = OperatoreCtrl.GetByCacheId(v.idOperatore);

                // The list is created on the first detail if the sale does not already have one.
                if (venTemp.Dettagli == null)
                    venTemp.Dettagli = new List<VenditaBancoDettaglio>();

                venTemp.Dettagli.Add(v);
            }
        }

        /// <summary>
        /// Popola lista tutte le vendite di un cliente
        /// </summary>
        /// <param name="cliente"></param>
        public static List<VenditaBanco> GetByCliente(Cliente cliente)
        {
            Dictionary<int, VenditaBanco> dictId_Vendita = new Dictionary<int, VenditaBanco>();
            List<VenditaBanco> vendite = new List<VenditaBanco>();

            // cliente must be non-null because its id is read directly.
            DataTable dtAll = Adapter.GetVenditaCompletaByIdCliente(cliente.id);
                        
            foreach (DataRow drAll in dtAll.Rows)
            {
                int idVendita = (int)drAll["IdVendita"];
                if (!dictId_Vendita.ContainsKey(idVendita))
                {
                    dictId_Vendita.Add(idVendita, new VenditaBanco());
                    vendite.Add(dictId_Vendita[idVendita]);

                    VenditeBancoAccess.DataRowToObj(dictId_Vendita[idVendita], drAll);
                    if (dictId_Vendita[idVendita].idTipoPag > 0 && Cache.cacheTipoPagamenti.ContainsKey(dictId_Vendita[idVendita].idTipoPag))
                        dictId_Vendita[idVendita].TipoPagamento = Cache.cacheTipoPagamenti[dictId_Vendita[idVendita].idTipoPag];
                }

                VenditaBanco venTemp = dictId_Vendita[idVendita];

                // Repeats the steps of AddDettaglioToVendita inline.
                VenditaBancoDettaglio v = null;
                v = VenditeBancoAccess.DataRowToVenditaDettaglio(v, drAll);

                if (v != null)
                {
                    v.VenditaBanco = venTemp;

                    if (v.idTrattamento > 0)
                        v.Trattamento = TrattamentoCtrl.GetByCacheOrDbId(v.idTrattamento);

                    if (v.idProdotto > 0)
                        v.Prodotto = ProdottoCtrl.GetByCacheIdOrDb(v.idProdotto);

                    if (v.idOperatore > 0)
                        v.Operatore = OperatoreCtrl.GetByCacheId(v.idOperatore);

                    if (venTemp.Dettagli == null)
                        venTemp.Dettagli = new List<VenditaBancoDettaglio>();

                    venTemp.Dettagli.Add(v);
                }
            }
            return vendite;
        }
        /// <summary>
        /// Restituisce i dettagli di una vendita completi (elementi venduti) per trattamento. Da utilizzare singolarmente. I dettagli carica anche vendita a cui aggancia.
        /// </summary>
        /// <param name="tratt"></param>
        /// <param name="dataInizio"></param>
        /// <param name="dataFine"></param>
        /// <returns></returns>
        public static List<VenditaBancoDettaglio> GetDettagliByTrattamento(Trattamento tratt, DateTime? dataInizio = null, DateTime? dataFine = null)
        {
            // A null or MinValue start drops the date filter and passes null for both dates;
            // otherwise both dates are passed, even when dataFine is null. A null treatment
            // becomes 0, and the client argument is always 0 here.
            DataTable dtAll = dataInizio == null || dataInizio == DateTime.MinValue ? Adapter.GetVenditaDettagli(0, null, null, tratt == null ? 0 : tratt.id) :
                Adapter.GetVenditaDettagli(0, dataInizio, dataFine, tratt == null ? 0 : tratt.id);

            return DettagliDataRowToList(dtAll); 
        }
        /// <summary>
        /// Restituisce i dettagli di tutte le vendite senza link agli oggetti venduti, come fossero record di tabella. Da utilizzare collettivamente.
        /// </summary>
        /// <param name="dataInizio"></param>
        /// <param name="dataFine"></param>
        /// <returns></returns>
        public static List<VenditaBancoDettaglio> GetDettagliAll(DateTime? dataInizio=null, DateTime? dataFine = null)
        {
            // Passing a null client makes GetDettagli send client id 0.
            return GetDettagli(null, dataInizio, dataFine);
        }
        /// <summary>
        /// Restituisce i dettagli di tutte le vendite senza link agli oggetti venduti, come fossero record di tabella. Da utilizzare collettivamente.
        /// </summary>
        /// <param name="cliente"></param>
        /// <param name="dataInizio"></param>
        /// <param name="dataFine"></param>
        /// <returns></returns>
        public static List<VenditaBancoDettaglio> GetDettagli(Cliente cliente, DateTime? dataInizio = null, DateTime? dataFine = null)
        {
            // Same date rule as GetDettagliByTrattamento; the client id defaults to 0 when cliente
            // is null, and the treatment argument is always 0.
            DataTable dtAll = dataInizio == null || dataInizio == DateTime.MinValue ? Adapter.GetVenditaDettagli(cliente == null ? 0 : cliente.id, null, null, 0) :
                Adapter.GetVenditaDettagli(cliente == null ? 0 : cliente.id, dataInizio, dataFine, 0);

            return DettagliDataRowToList(dtAll);
        }

        /// <summary>
        /// Trasforma dettagli vendita in lista
        /// </summary>
        /// <param name="dtAll"></param>
        /// <returns></returns>
        private static List<VenditaBancoDettaglio> DettagliDataRowToList(DataTable dtAll)
        {
            List<VenditaBancoDettaglio> listaDett = new List<VenditaBancoDettaglio>();
            if (dtAll != null)
            {
                foreach (DataRow drAll in dtAll.Rows)
                {
                    VenditaBancoDettaglio vendDett = new VenditaBancoDettaglio();
                    vendDett = VenditeBancoAccess.DataRowToVenditaDettaglio(vendDett, drAll);
                    if (vendDett != null)
                    {
                        if (vendDett.idTrattamento > 0)
                            vendDett.Trattamento = TrattamentoCtrl.GetByCacheOrDbId(vendDett.idTrattamento);

                        if (vendDett.idProdotto > 0)
                        {
                            // The product is built from the same row's columns instead of the
                            // cache-or-database lookup used for sale graphs.
                            vendDett.Prodotto = ProdottoCtrl.GetByDataRowId(vendDett.idProdotto,null,drAll);
                        }

                        if (vendDett.idOperatore > 0)
                            vendDett.Operatore = OperatoreCtrl.GetByCacheId(vendDett.idOperatore);

                        // A new sale header is mapped from each row, so two details of the same
                        // sale get separate VenditaBanco objects. Those headers do not receive the
                        // details in their Dettagli.
                        if (vendDett.idVendita > 0)
                            vendDett.VenditaBanco = VenditeBancoAccess.DataRowToObj(null, drAll);

                        listaDett.Add(vendDett);
                    }
                }
            }

            return listaDett;
        }

        public static List<VenditaBancoDettaglio> GetDettagliAll()
        {
            // Resolves to the optional-parameter overload with start MinValue and end null, which
            // GetDettagli treats as no date filter.
            return GetDettagliAll(DateTime.MinValue);
        }

        /// <summary>
        /// Totale valore spesa in data
        /// </summary>
        /// <param name="cliente"></param>
        /// <param name="daData"></param>
        /// <param name="aData"></param>
        /// <param name="includiOmaggi"></param>
        /// <returns></returns>
        internal static decimal GetTotaleInData(Cliente cliente, DateTime daData, DateTime aData, bool includiOmaggi)
        {
            // The gift payment type must be non-null because its id is read below, and cliente
            // must be non-null as well.
            TipoPagamento tOmaggio = VarieCtrl.TipoPagamentoOmaggio;
            decimal ret = 0;
            // When gifts are excluded, a gift payment type with a positive id is passed so the query
            // can leave it out. For example, id 4 passes 4, while id 0 or less, or gifts included, passes 0.
            if (!includiOmaggi && tOmaggio.id > 0)
                ret = Adapter.GetTotaleVersatoInData(cliente.id, daData, aData, tOmaggio.id);
            else
                ret = Adapter.GetTotaleVersatoInData(cliente.id, daData, aData, 0);

            return ret;
        }

        /// <summary>
        /// Totale valore debito sospeso
        /// </summary>
        /// <param name="cliente"></param>
        /// <returns></returns>
        internal static decimal GetValoreSospeso(Cliente cliente)
        {
            // Passes the client id straight to the adapter; cliente must be non-null.
            return Adapter.GetSospesi(cliente.id);
        }
        /// <summary>
        /// Ritorna i totali delle promozioni "storiche" per il cliente
        /// </summary>
        /// <param name="cli"></param>
        /// <returns></returns>
        public static Dictionary<string, decimal> GetTotaliPromo(Cliente cli)
        {
            // A null client returns an empty dictionary without querying.
            if (cli == null)
                return new Dictionary<string, decimal>();
            Dictionary<string, decimal> ret = new Dictionary<string, decimal>();
            DataTable dt=null;
            try
            {                
                // Query errors are logged and swallowed, so a failure leaves dt null and the
                // method returns an empty dictionary.
                dt = Adapter.GetTotPromozioni(cli.id);
            }
            catch(Exception ex)
            {
                logger.Error(ex, "GetTotaliPromo");
            }
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The value is checked against DBNull and then, converted to text, against
                    // blank, so rows without a code are skipped. Codes must be unique, since Add
                    // throws on a key that is already present, and Tot must hold a non-null
                    // decimal for the cast.
                    if (dr["CodPromo"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["CodPromo"] + ""))
                        ret.Add(dr["CodPromo"] + "", (decimal)dr["Tot"]);
                }
            }

            return ret;
        }
    }
}
