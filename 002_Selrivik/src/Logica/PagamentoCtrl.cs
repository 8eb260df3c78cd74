/*
 * Turns payment rows from a lazily created PagamentiAccess into Pagamento objects. It can query by
 * date range, last-modified range, id, package or customer, and it also asks the adapter for a
 * customer's payment total over a period. The list queries all pass their table through one
 * converter that empties and refills the shared Cache.cachePagamenti, so after each call that
 * cache holds only the payments of the latest list. Null columns leave the object's defaults, and
 * the payment type is attached from Cache.cacheTipoPagamenti when that cache already has it.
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
    public class PagamentoCtrl
    {
        /// <summary>
        /// Created on first use by Adapter and then shared by every static method of the class.
        /// </summary>
        static PagamentiAccess pagamentoAccess = null;
        /// <summary>
        /// The logger is named after the class: the initializer runs in the static constructor,
        /// whose declaring type is PagamentoCtrl.
        /// </summary>
        static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        public static PagamentiAccess Adapter
        {
            get
            {
                if (pagamentoAccess == null)
                {
                    pagamentoAccess = new PagamentiAccess();
                }
                return pagamentoAccess;
            }
        }

        public static List<Pagamento> GetByData(DateTime? dataInizio, DateTime? dataFine)
        {
            var dtAll = Adapter.GetPagamentiByDate(dataInizio, dataFine);
            var lista = DettagliDataRowToList(dtAll);
            return lista;
        }

        public static List<Pagamento> GetByDataModifica(DateTime? dataInizio, DateTime? dataFine)
        {
            var dtAll = Adapter.GetPagamentiByDateMod(dataInizio, dataFine);
            var lista = DettagliDataRowToList(dtAll);
            return lista;
        }

        public static Pagamento GetById(int id)
        {
            var dtAll = Adapter.GetPagamentiById(id);
            Pagamento pagamento = null;
            // GetById builds a new object that is not cached, from the first row only; no table or
            // no rows gives null.
            if (dtAll != null && dtAll.Rows.Count > 0)
            {
                pagamento = DataRowToPagamento(pagamento, dtAll.Rows[0]);
            }
            return pagamento;
        }
        public static List<Pagamento> GetByPacchetto(int idIn)
        {
            var dtAll = Adapter.GetPagamentiByIdPacchetto(idIn);
            var lista = DettagliDataRowToList(dtAll);
            return lista;
        }

        public static List<Pagamento> GetByCliente(Cliente obj)
        {
            return GetByCliente(obj, null, null);
        }

        public static List<Pagamento> GetByCliente(Cliente obj, DateTime? datePartenza, DateTime? dataFine)
        {
            // obj is dereferenced for its id, so a null customer fails here.
            var dtAll = Adapter.GetPagamentiByIdCliente(obj.id, datePartenza, dataFine);
            var lista = DettagliDataRowToList(dtAll);
            return lista;
        }

        /// <summary>
        /// When compresiOmaggi is false the complimentary payment type id is passed when it is
        /// known, otherwise 0.
        /// </summary>
        public static decimal GetTotaleInData(Cliente cliente, DateTime daData, DateTime aData, bool compresiOmaggi)
        {
            decimal totaleInData;
            var tipoPagOmaggio = VarieCtrl.TipoPagamentoOmaggio;
            if (!compresiOmaggi && tipoPagOmaggio.id > 0)
            {
                totaleInData = Adapter.GetTotalePagamentiInData(cliente.id, daData, aData, tipoPagOmaggio.id);
            }
            else
            {
                // Also reached when compresiOmaggi is true, so including complimentary payments
                // and a complimentary type with no id both pass 0.
                totaleInData = Adapter.GetTotalePagamentiInData(cliente.id, daData, aData, 0);
            }

            return totaleInData;
        }

        static List<Pagamento> DettagliDataRowToList(DataTable dtAll)
        {
            var lista = new List<Pagamento>();
            // Clearing first makes the cache mirror this table alone; lists returned earlier keep
            // their objects, but those objects drop out of the cache.
            Cache.cachePagamenti.Clear();
            foreach (DataRow dr in dtAll.Rows)
            {
                // Read before the mapping's try block, so a null IdAcconto fails here without
                // being logged.
                int idAcconto = (int)dr["IdAcconto"];
                // A repeated IdAcconto keeps the first row's data and adds the same instance
                // again: ids 5, 5, 7 give three entries, the first two being one object.
                if (!Cache.cachePagamenti.ContainsKey(idAcconto))
                {
                    Cache.cachePagamenti.Add(idAcconto, new Pagamento());
                    DataRowToPagamento(Cache.cachePagamenti[idAcconto], dr);
                }
                // Checked on every row, so a type found in the cache is attached; an unknown type
                // leaves TipoPagamento unchanged.
                if (Cache.cacheTipoPagamenti.ContainsKey(Cache.cachePagamenti[idAcconto].idTipoPag))
                {
                    Cache.cachePagamenti[idAcconto].TipoPagamento = Cache.cacheTipoPagamenti[Cache.cachePagamenti[idAcconto].idTipoPag];
                }
                lista.Add(Cache.cachePagamenti[idAcconto]);
            }

            return lista;
        }

        static Pagamento DataRowToPagamento(Pagamento pagamento, DataRow dr)
        {
            try
            {
                // A null target makes a new object; otherwise the given one is filled in place and
                // also returned.
                if (pagamento == null) pagamento = new Pagamento();
                // Each column is unboxed directly, so its runtime type must match, for example
                // Int32 for an int column. A null column leaves the field as it was, and a missing
                // column or wrong type is logged and rethrown.
                if (dr["IdAcconto"] != DBNull.Value) pagamento.id = (int)dr["IdAcconto"];
                if (dr["IdCliente"] != DBNull.Value) pagamento.idCliente = (int)dr["IdCliente"];
                if (dr["IdIntervento"] != DBNull.Value) pagamento.idPacchetto = (int)dr["IdIntervento"];
                if (dr["IdTipoPag"] != DBNull.Value) pagamento.idTipoPag = (int)dr["IdTipoPag"];
                if (dr["IdDipendente"] != DBNull.Value) pagamento.idOperatore = (int)dr["IdDipendente"];
                if (dr["IdRifTrattamento"] != DBNull.Value) pagamento.idRifTrattamento = (int)dr["IdRifTrattamento"];
                if (dr["IdRifPreventivo"] != DBNull.Value) pagamento.idRifPreventivo = (int)dr["IdRifPreventivo"];
                if (dr["Data"] != DBNull.Value) pagamento.Data = (DateTime)dr["Data"];
                // Importo goes through its text form, so both numeric and text columns are read;
                // blank text leaves Importo untouched.
                if (dr["Importo"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["Importo"].ToString())) pagamento.Importo = decimal.Parse(dr["Importo"].ToString());
                if (dr["RifPagamento"] != DBNull.Value) pagamento.RiferimentoPagamento = (string)dr["RifPagamento"];
                if (dr["Fidelity"] != DBNull.Value) pagamento.IsFidelity = (bool)dr["Fidelity"];
                if (dr["PAG_DataUltimaModifica"] != DBNull.Value) pagamento.DataUltimaModifica = (DateTime)dr["PAG_DataUltimaModifica"];

                return pagamento;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToPagamento");
                throw;
            }
        }
    }
}
