/*
 * Loads customers through a lazily created data-access adapter and turns each row into a Cliente.
 * The list loaders drop placeholder rows whose Nome is "Preferiti" or whose Cognome is
 * "Pacchetti". Each full load clears and refills the shared static cacheCliente from Cache, which
 * GetByCacheOrDbId reads before falling back to the database. ClientiAttivita merges sales,
 * payments and performed services over a date range into per-customer statistics and keeps the
 * last result in static fields for reuse. The remaining methods hand totals to other controllers
 * and single-record updates to the adapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Selrivik.Entity;
using Selrivik.Utility;
using static Selrivik.DataAccess.Cache;

namespace Selrivik.Logica
{
    public class ClienteCtrl
    {
        /// <summary>
        /// Backing field for Adapter. It is per instance, so each ClienteCtrl creates its own
        /// ClientiAccess on first use.
        /// </summary>
        Selrivik.DataAccess.ClientiAccess clientiAccess;
        protected Selrivik.DataAccess.ClientiAccess Adapter
        {
            get
            {
                if (clientiAccess == null)
                {
                    clientiAccess = new DataAccess.ClientiAccess();
                }

                return clientiAccess;
            }
        }

        /// <summary>
        /// Builds the full customer list from Adapter.GetClienti() and rebuilds cacheCliente as a
        /// side effect. After the call, the cache holds only the customers kept by this load.
        /// Calling GetClientiAll() with no arguments binds to this overload rather than the one
        /// with the optional date, because C# prefers the candidate that needs no default
        /// arguments.
        /// </summary>
        public List<Cliente> GetClientiAll()
        {
            var dtCliAll = Adapter.GetClienti();
            var listCli = new List<Entity.Cliente>();

            // The cache is cleared before the null and empty checks, so a null or empty table
            // leaves cacheCliente empty.
            cacheCliente.Clear();

            if (dtCliAll != null && dtCliAll.Rows.Count > 0)
            {
                foreach (DataRow dr in dtCliAll.Rows)
                {
                    var obj = new Entity.Cliente();
                    obj = DataAccess.ClientiAccess.DataRowToCliente(dr, 0);

                    // A row is skipped when either test matches, so Nome "Preferiti" with any
                    // Cognome is dropped, and so is any Nome with Cognome "Pacchetti". The
                    // comparison is exact and case-sensitive.
                    if (obj.Nome != "Preferiti" && obj.Cognome != "Pacchetti")
                    {
                        listCli.Add(obj);

                        // The guard stops Add from throwing on a repeated id. The list still gets
                        // every copy, but the cache keeps the first row seen.
                        if (!cacheCliente.ContainsKey(obj.id))
                        {
                            cacheCliente.Add(obj.id, obj);
                        }
                    }
                }
            }

            return listCli;
        }
        /// <summary>
        /// Same load and filter as GetClientiAll, but the result is keyed by id. A repeated id
        /// collapses to its first row in both the result and the cache.
        /// </summary>
        public Dictionary<int,Cliente> GetClientiDictAll()
        {
            var dtCliAll = Adapter.GetClienti();
            var listCli = new Dictionary<int, Entity.Cliente>();

            cacheCliente.Clear();

            if (dtCliAll != null && dtCliAll.Rows.Count > 0)
            {
                foreach (DataRow dr in dtCliAll.Rows)
                {
                    var obj = new Entity.Cliente();
                    obj = DataAccess.ClientiAccess.DataRowToCliente(dr, 0);

                    if (obj.Nome != "Preferiti" && obj.Cognome != "Pacchetti")
                    {
                        if (!listCli.ContainsKey(obj.id))
                        {
                            listCli.Add(obj.id, obj);
                        }

                        if (!cacheCliente.ContainsKey(obj.id))
                        {
                            cacheCliente.Add(obj.id, obj);
                        }
                    }
                }
            }

            return listCli;
        }

        /// <summary>
        /// Same as the parameterless loader, but the optional date is passed through to
        /// Adapter.GetClienti(date).
        /// </summary>
        public List<Cliente> GetClientiAll(DateTime? date = null)
        {
            var dtCliAll = Adapter.GetClienti(date);
            var listCli = new List<Entity.Cliente>();

            cacheCliente.Clear();

            if (dtCliAll != null && dtCliAll.Rows.Count > 0)
            {
                foreach (DataRow dr in dtCliAll.Rows)
                {
                    var obj = new Entity.Cliente();
                    obj = DataAccess.ClientiAccess.DataRowToCliente(dr, 0);

                    if (obj.Nome != "Preferiti" && obj.Cognome != "Pacchetti")
                    {
                        listCli.Add(obj);

                        if (!cacheCliente.ContainsKey(obj.id))
                        {
                            cacheCliente.Add(obj.id, obj);
                        }
                    }
                }
            }

            return listCli;
        }

        /// <summary>
        /// Returns the cached object when the id is present. Otherwise it reads from the database
        /// through GetById, which does not add the result to cacheCliente, so every miss queries
        /// again. Returns null when the id exists in neither place.
        /// </summary>
        public Cliente GetByCacheOrDbId(int idCliente)
        {
            if (cacheCliente.ContainsKey(idCliente))
            {
                return cacheCliente[idCliente];
            }
            else
            {
                return GetById(idCliente);
            }
        }
        /// <summary>
        /// Uses only the first returned row and hands the real id to DataRowToCliente, while the
        /// list loaders pass 0. Returns null when no row comes back.
        /// </summary>
        public Cliente GetById(int id)
        {
            var dt = Adapter.GetClienteById(id);

            Cliente obj = null;

            if (dt != null && dt.Rows.Count > 0)
            {
                obj = DataAccess.ClientiAccess.DataRowToCliente(dt.Rows[0], id);
            }

            return obj;
        }

        /// <summary>
        /// Applies the same placeholder filter as the full loaders but leaves cacheCliente
        /// untouched.
        /// </summary>
        public List<Cliente> GetByDataModifica(DateTime data)
        {
            var dtAgenda = Adapter.GetClientiByDataModifica(data);
            var listCli = new List<Cliente>();

            if (dtAgenda != null && dtAgenda.Rows.Count > 0)
            {
                foreach (DataRow dr in dtAgenda.Rows)
                {
                    var obj = new Cliente();
                    obj = DataAccess.ClientiAccess.DataRowToCliente(dr, 0);

                    if (obj.Nome != "Preferiti" && obj.Cognome != "Pacchetti")
                    {
                        listCli.Add(obj);
                    }
                }
            }

            return listCli;
        }

        /// <summary>
        /// The fixed window from 1900-01-01 to 2100-12-31 spans the customer's whole history.
        /// GetTotalePagato and GetTotalePacchetti below use the same window.
        /// </summary>
        public decimal GetTotaleSpeso(Cliente cliente)
        {
            return VenditaBancoCtrl.GetTotaleInData(cliente, new DateTime(1900, 1, 1), new DateTime(2100, 12, 31),false);
        }
        public decimal GetTotalePagato(Cliente cliente)
        {
            return PagamentoCtrl.GetTotaleInData(cliente, new DateTime(1900, 1, 1), new DateTime(2100, 12, 31),false);
        }
        /// <summary>
        /// PacchettoCtrl.GetTotaleInData is an instance method, so a new controller is created for
        /// each call.
        /// </summary>
        public decimal GetTotalePacchetti(Cliente cliente)
        {
            var adapter = new PacchettoCtrl();
            return adapter.GetTotaleInData(cliente, new DateTime(1900, 1, 1), new DateTime(2100, 12, 31));
        }

        public static Entity.Cliente GetByDataRowId(int idCliente, DataRow drAll)
        {
            return DataAccess.ClientiAccess.DataRowToCliente(drAll, idCliente);
        }

        public bool SalvaNota(Cliente cliente, string nota)
        {
            // True only when UpdateNota returns exactly 1. Any other count, including 0, yields
            // false.
            return Adapter.UpdateNota(cliente.id, nota) == 1;
        }

        public bool AggiornaPrivacy(Cliente cliente)
        {
            // All four consent flags are written together from the Cliente. The method succeeds
            // only when the adapter returns 1.
            return Adapter.UpdatePrivacy(cliente.id, cliente.ConsensoPrivacy, cliente.ConsensoPromozioni, cliente.ConsensoPromozioniTerzi, cliente.ConsensoFotoTrattamento) == 1;
        }
        #region Insert Cliente

        public bool InsertCliente(Cliente cliente)
        {
            return false;
        }

        public bool CancellaCliente(int clienteId)
        {
            // Same rule as the other updates: true only when Elimina returns 1.
            return Adapter.Elimina(clienteId) == 1;
        }

        #endregion

        #region statistiche Clienti
        /// <summary>
        /// The cached result is returned only for the same startDate and endDate, and only when
        /// endDate is set and earlier than lastUpdateStatCache; otherwise it is rebuilt.
        /// </summary>
        public Dictionary<int, StatisticaCliente> ClientiAttivita(DateTime? startDate, DateTime? endDate,out DateTime DataMinima)
        {
            // lastUpdateStatCache is stamped at the end of each rebuild. A past range that ended
            // before that moment is therefore reused, while a null endDate ("up to now") always
            // forces a rebuild. An empty cached dictionary is never reused.
            if (statClientiCache != null && statClientiCache.Count > 0
                && startDate == startDateCache && endDate == endDateCache
                && endDate.HasValue && endDate.Value < lastUpdateStatCache)
            {
                DataMinima = DataMinimaCache;
                return statClientiCache; 
            }


            try
            {
                #region Calcolo Mesi
                // A null start becomes DateTime.MinValue and a null end becomes the current time.
                // These resolved values feed the services query and the registration check. The
                // sales and payments queries receive the original nullable arguments.
                var dataDa = startDate.HasValue ? startDate.Value : DateTime.MinValue;
                var dataA = endDate.HasValue ? endDate.Value : DateTime.Now;

                int iMesi;
                // Counts whole months between the two dates and rounds up when the end day is past
                // the 15th. For example, day 10 of month 1 to day 20 of month 3 gives 3 - 1 = 2,
                // then 3. A range inside one month ending by day 15 gives 0, which is raised to 1.
                iMesi = dataA.Month - dataDa.Month + 12 * (dataA.Year - dataDa.Year);
                if (dataA.Day > 15)
                {
                    iMesi++;
                }
                if (iMesi == 0)
                {
                    iMesi = 1;
                }

                #endregion

                //cache di dati necessari
                Logica.TrattamentoCtrl.GetAll();
                // Fills the treatment, product, operator and payment-type caches first.
                // EffettuatoCtrl.Get resolves treatments, products and operators through them, and
                // the loops below compare against VarieCtrl.TipoPagamentoFidelity and
                // TipoPagamentoOmaggio.
                Logica.ProdottoCtrl.GetAll();
                Logica.OperatoreCtrl.GetAll(true);
                Logica.VarieCtrl.SetCacheTipoPagamenti();

                // Starts at MaxValue and is lowered to the earliest activity date seen. If no
                // activity is found, it stays MaxValue.
                DataMinima = DateTime.MaxValue;


                // GetClientiAll also clears and refills the shared cacheCliente.
                var adapter = new ClienteCtrl();
                var listDtClienti = adapter.GetClientiAll();

                Dictionary<int, StatisticaCliente> statCli = new Dictionary<int, StatisticaCliente>();

                var listDtIncassi = VenditaBancoCtrl.GetByData(startDate, endDate);
                var listDtIncassiBySede = listDtIncassi;

                #region preparo matrice statistiche su incassi

                // First pass: creates an entry for each customer id seen in sales and records the
                // earliest sale date. Sales with idCliente 0 or below are ignored.
                foreach (var v in listDtIncassiBySede)
                {
                    if (v.idCliente > 0)
                    {
                        if (!statCli.ContainsKey(v.idCliente))
                        {
                            statCli.Add(v.idCliente, new StatisticaCliente()
                            {
                                idCliente = v.idCliente,
                            });
                        }

                        // MinValue is treated as "not set yet", so the first date seen is taken
                        // and later dates can only lower it.
                        if (statCli[v.idCliente].DataPrimaAttivita > v.Data || statCli[v.idCliente].DataPrimaAttivita == DateTime.MinValue)
                        {
                            statCli[v.idCliente].DataPrimaAttivita = v.Data;
                        }
                    }
                }

                #endregion


                var listIncPag = PagamentoCtrl.GetByData(startDate, endDate);
                var listIncPagBySede = listIncPag;

                #region preparo matrice statistiche su pagamenti

                foreach (var v in listIncPagBySede)
                {
                    if (v.idCliente > 0)
                    {
                        if (!statCli.ContainsKey(v.idCliente))
                        {
                            statCli.Add(v.idCliente, new StatisticaCliente()
                            {
                                idCliente = v.idCliente,
                            });
                        }

                        if (statCli.ContainsKey(v.idCliente))
                        {
                            if (statCli[v.idCliente].DataPrimaAttivita > v.Data || statCli[v.idCliente].DataPrimaAttivita == DateTime.MinValue)
                            {
                                statCli[v.idCliente].DataPrimaAttivita = v.Data;
                            }
                        }
                    }
                }

                #endregion

                // The services query takes the resolved non-nullable bounds, so a null range still
                // becomes MinValue to now.
                var listDtEff = EffettuatoCtrl.GetByData(dataDa, dataA);
                var listDtEffBySede = listDtEff;

                #region preparo matrice statistiche su interventi

                foreach (var v in listDtEffBySede)
                {
                    if (v.idCliente > 0)
                    {
                        if (!statCli.ContainsKey(v.idCliente))
                        {
                            statCli.Add(v.idCliente, new StatisticaCliente()
                            {
                                idCliente = v.idCliente,
                            });
                        }

                        if (statCli.ContainsKey(v.idCliente))
                        {
                            if (statCli[v.idCliente].DataPrimaAttivita > v.DataEffettuato || statCli[v.idCliente].DataPrimaAttivita == DateTime.MinValue)
                            {
                                statCli[v.idCliente].DataPrimaAttivita = v.DataEffettuato;
                            }
                        }
                    }
                }

                #endregion

                #region preparo matrice statistiche
                // Attaches the Cliente object to each entry and adds loaded customers with no
                // activity. Ids seen only in activity, such as excluded placeholder customers,
                // keep an entry with Cliente unset.
                foreach (var dr in listDtClienti)
                {
                    if (dr.id > 0)
                    {
                        if (!statCli.ContainsKey(dr.id))
                        {
                            statCli.Add(dr.id, new StatisticaCliente()
                            {
                                idCliente = dr.id,
                                Cliente = dr,
                            });
                        }
                        else
                        {
                            statCli[dr.id].Cliente = dr;
                        }

                        // DataRegistrazione is set only for customers inserted on or after the
                        // start. With a null start (MinValue), every customer qualifies.
                        if (dr.DataInserimento >= dataDa)
                        {
                            statCli[dr.id].DataRegistrazione = dr.DataInserimento;
                        }

                    }
                }

                // In this loop DataMinima is lowered only by sales whose customer has an entry.
                // The payments and services loops below lower it for every record.
                foreach (var inc in listDtIncassiBySede)
                {

                    if (inc.idCliente > 0 && statCli.ContainsKey(inc.idCliente))
                    {
                        if (inc.Data < DataMinima)
                            DataMinima = inc.Data;
                        // Days since the activity, counted from today's midnight plus one. A sale
                        // today gives 1. A sale yesterday at 18:00 gives 0.25 days, which
                        // truncates to 0 and becomes 1.
                        int giorniUltimaVisita = (int)(DateTime.Now.Date - inc.Data).TotalDays + 1;


                        // Fidelity and complimentary (omaggio) sales do not count as actions, do
                        // not update the last visit, and are not added to TotaleVendite.
                        if (inc.idTipoPag != VarieCtrl.TipoPagamentoFidelity.id && inc.idTipoPag != VarieCtrl.TipoPagamentoOmaggio.id)
                        {
                            statCli[inc.idCliente].NumeroAzioni++;
                            // A GiorniUltimaVisita of 0 means "not set". Otherwise the smallest
                            // value, the most recent visit, is kept.
                            if (statCli[inc.idCliente].GiorniUltimaVisita == 0 || statCli[inc.idCliente].GiorniUltimaVisita > giorniUltimaVisita)
                            {
                                statCli[inc.idCliente].GiorniUltimaVisita = giorniUltimaVisita;
                            }

                            statCli[inc.idCliente].TotaleVendite += inc.ImportoVersato;
                        }
                    }
                }

                foreach (var inc in listIncPagBySede)
                {
                    if (inc.Data < DataMinima)
                        DataMinima = inc.Data;

                    // Only complimentary payments are excluded here. Fidelity payments count as
                    // actions and add to TotalePagamenti.
                    if (inc.idCliente > 0 && statCli.ContainsKey(inc.idCliente) && inc.idTipoPag != VarieCtrl.TipoPagamentoOmaggio.id) 
                    {
                        statCli[inc.idCliente].NumeroAzioni++;

                        int giorniUltimaVisita = (int)(DateTime.Now.Date - inc.Data).TotalDays + 1;
                        if (statCli[inc.idCliente].GiorniUltimaVisita == 0 || statCli[inc.idCliente].GiorniUltimaVisita > giorniUltimaVisita)
                        {
                            statCli[inc.idCliente].GiorniUltimaVisita = giorniUltimaVisita;
                        }

                        statCli[inc.idCliente].TotalePagamenti += inc.Importo;
                    }
                }

                // Deduplicates services by sale id across all customers. Three services sharing
                // idVendita 57 add one action, while each service with idVendita 0 adds its own.
                // The last visit is still updated for every service.
                Dictionary<int, int> lstUsati = new Dictionary<int, int>();//lista in cui memorizzo se la vendita ha gia associato un cliente

                foreach (Selrivik.Entity.Effettuato dr in listDtEffBySede)
                {
                    if (dr.DataEffettuato < DataMinima)
                        DataMinima = dr.DataEffettuato;

                    if (dr.idCliente > 0 && statCli.ContainsKey(dr.idCliente))
                    {
                        if ((dr.idVendita != 0) && (lstUsati.ContainsKey(dr.idVendita) == false))
                        {
                            lstUsati.Add(dr.idVendita, 0);
                            statCli[dr.idCliente].NumeroAzioni++;
                        }
                        else
                        {
                            if(dr.idVendita==0) //se è una prestazione senza vendita aggiungo 
                            statCli[dr.idCliente].NumeroAzioni++;
                        }

                        int giorniUltimaVisita = (int)(DateTime.Now.Date - (DateTime)dr.DataEffettuato).TotalDays + 1;
                        if (statCli[dr.idCliente].GiorniUltimaVisita == 0 || statCli[dr.idCliente].GiorniUltimaVisita > giorniUltimaVisita)
                        {
                            statCli[dr.idCliente].GiorniUltimaVisita = giorniUltimaVisita;
                        }
                    }
                }
                #endregion

                //cache statistiche
                statClientiCache = statCli;
                // The static cache fields are written only after a full successful rebuild, so an
                // exception leaves the previous cached result in place.
                DataMinimaCache = DataMinima;
                startDateCache = startDate;
                endDateCache = endDate;
                lastUpdateStatCache = DateTime.Now;

                return statCli;
            }
            catch (Exception exc)
            {
                // The failure is logged with its message and then rethrown to the caller.
                logger.Error("Errore in creazione statistiche", exc);

                throw exc;
            }

            
        }

        /// <summary>
        /// Static, so the cached statistics and their range key are shared by every ClienteCtrl
        /// instance.
        /// </summary>
        private static Dictionary<int, Selrivik.Entity.StatisticaCliente> statClientiCache;
        private static DateTime DataMinimaCache;
        private static DateTime lastUpdateStatCache;
        private static DateTime? startDateCache;
        private static DateTime? endDateCache;
        #endregion

        #region Logger
        /// <summary>
        /// Named after the declaring class through reflection.
        /// </summary>
        private Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        #endregion
    }
}
