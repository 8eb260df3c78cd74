/*
 * Reads loyalty-point campaigns and the prizes clients have collected, and computes a client's
 * point balance for the campaign valid on a date. Campaign queries repeat the campaign on every
 * prize row, so the readers keep one object per id and attach each row's prize to it.
 * GetPuntiCliente combines these readers with payment and counter-sale totals from PagamentoCtrl
 * and VenditaBancoCtrl. It converts money into points using the campaign's ValorePunto and
 * subtracts the points of prizes already delivered. Reading errors are logged and rethrown, while
 * the points calculation logs its errors and returns 0 instead.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.Remoting.Messaging;
using System.Reflection;
using System.Timers;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;
using System.Data;

namespace Selrivik.Logica
{
    public class CampagnaPuntiCtrl
    {
        private static CampagnaPuntiAccess campagnaPuntiAccess = null;
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        #region properties
        private static CampagnaPuntiAccess Adapter
        {
            get
            {
                if (campagnaPuntiAccess == null)
                {
                    campagnaPuntiAccess = new CampagnaPuntiAccess();
                }
                return campagnaPuntiAccess;
            }
        }
        #endregion

        #region functions
        public static List<CampagnaPunti> GetAttuale()
        {
            return GetByData(DateTime.Now);
        }

        /// <summary>
        /// Prende le campagne in base alla data
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static List<CampagnaPunti> GetByData(DateTime data)
        {
            var lstResult = new List<CampagnaPunti>();
            var dicResult = new Dictionary<int, CampagnaPunti>();
            try
            {
                // Every row is parsed as a campaign, but only the first object per Id is kept.
                // Every row, the first included, adds one prize to the kept campaign. Exceptions
                // are logged and rethrown to the caller.
                foreach (DataRow DR in Adapter.GetByData(data).Rows)
                {
                    CampagnaPunti camp = CampagnaPuntiAccess.DataRowToCampagna(null, DR);
                    int idCampagna = camp.Id;
                    if (!dicResult.ContainsKey(idCampagna))
                    {
                        dicResult.Add(idCampagna, camp);

                        // mi prendo l'id della campagna, uso questo parametro per inserire in righe successive i campi
                        // perchè c'è una riga per campagna e una per ogni premio

                        lstResult.Add(dicResult[idCampagna]);
                    }

                    if (dicResult[idCampagna] != null)
                    {
                        if (dicResult[idCampagna].Premi == null)
                        {
                            dicResult[idCampagna].Premi = new List<CampagnaPuntiPremio>();
                        }
                        dicResult[idCampagna].Premi.Add(CampagnaPuntiAccess.DataRowToCampagnaPuntiPremi(null, DR));
                    }
                }
                return lstResult;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "GetByData");
                throw;
            }

        }

        /// <summary>
        /// Prende tutti i premi consegnati ad un cliente
        /// </summary>
        /// <param name="cliente"></param>
        /// <param name="idCampagna"></param>
        /// <returns></returns>
        public static List<PremiScelti> GetPremiConsegnati(Cliente cliente, int? idCampagna)
        {
            var lstPremi = new List<PremiScelti>();
            var dicCamp = new Dictionary<int, CampagnaPunti>();
            var dicPremi = new Dictionary<int, CampagnaPuntiPremio>();

            try
            {
                DataTable dt;
                // A null idCampagna returns the client's prizes from every campaign; otherwise
                // only prizes from that campaign are returned.
                if (idCampagna == null)
                {
                    dt = Adapter.GetPremiSceltiByIdCliente(cliente.id);
                }
                else
                {
                    dt = Adapter.GetPremiSceltiByIdCampagna(idCampagna.Value, cliente.id);
                }

                if (dt != null)
                {
                    foreach (DataRow DR in dt.Rows)
                    {
                        PremiScelti premio = CampagnaPuntiAccess.DataRowToPremiScelti(null, DR);
                        premio.Cliente = cliente;
                        // Campaign and prize objects are cached per id, so rows that share an id
                        // share one instance. A campaign that parses to null is not cached and is
                        // parsed again on its next row.
                        if (premio.idCampagna > 0)
                        {
                            if (!dicCamp.ContainsKey(premio.idCampagna))
                            {
                                premio.Campagna = CampagnaPuntiAccess.DataRowToCampagna(null, DR);
                                if (premio.Campagna != null)
                                {
                                    dicCamp.Add(premio.idCampagna, premio.Campagna);
                                }
                            }
                            else
                            {
                                premio.Campagna = dicCamp[premio.idCampagna];
                            }
                        }

                        if (premio.idPremio > 0)
                        {
                            if (!dicPremi.ContainsKey(premio.idPremio))
                            {
                                premio.CampagnaPuntiPremio = CampagnaPuntiAccess.DataRowToCampagnaPuntiPremi(null, DR);
                                dicPremi.Add(premio.idPremio, premio.CampagnaPuntiPremio);
                            }
                            else
                            {
                                premio.CampagnaPuntiPremio = dicPremi[premio.idPremio];
                            }
                        }
                        lstPremi.Add(premio);
                    }
                }
                return lstPremi;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "GetPremiConsegnati");
                throw;
            }
        }

        /// <summary>
        /// Prende il punteggio cliente calcolato nella campagna attuale
        /// </summary>
        /// <param name="cliente"></param>
        /// <returns></returns>
        public static double GetPuntiCliente(Cliente cliente)
        {
            return GetPuntiCliente(cliente, DateTime.Now);
        }

        /// <summary>
        /// Needs exactly one campaign valid on data. With none it returns 0. With more than one it
        /// throws inside the try, and the catch logs the error and also returns 0.
        /// </summary>
        public static double GetPuntiCliente(Cliente cliente, DateTime data)
        {
            try
            {
                var campagne = GetByData(data);
                CampagnaPunti campagna = null;
                if (campagne.Count == 1)
                {
                    campagna = campagne[0];
                    double puntiTotali = 0.0d;
                    decimal ultimeSpese = 0;
                    var pagamenti = PagamentoCtrl.GetByCliente(cliente, campagna.DataInizio, campagna.DataFine);
                    foreach (var pagamento in pagamenti)
                    {
                        // Payments of type omaggio are skipped whatever the campaign flags. The
                        // two flags then decide whether fidelity payments or non-fidelity payments
                        // are left out.
                        if ((campagna.IsEscludiFidelity && pagamento.IsFidelity) || pagamento.TipoPagamento.CodPag == TipoPagCod.omaggio ||
                           (pagamento.IsFidelity == false && campagna.IsEscludiPacchetti == true))
                        {
                            // praticamente se è un omaggio OPPURE 
                            // significa che se la campagna prevede che vengono esclusi i pagamenti con fidelity allora escludo i pagamenti normali fatti in fidelity
                            continue;
                        }

                        ultimeSpese += pagamento.Importo;
                    }

                    decimal totaleVendite = VenditaBancoCtrl.GetTotaleInData(cliente, campagna.DataInizio, campagna.DataFine,false);
                    // Points are (eligible payments + counter sales) / ValorePunto − prize points.
                    // For example, with ValorePunto 10, payments of 120, sales of 30 and one prize
                    // of 5 points, the result is 12 + 3 − 5 = 10. A ValorePunto of 0 makes the
                    // decimal division throw, and the catch turns that into 0.
                    puntiTotali += (double)(ultimeSpese / (decimal)campagna.ValorePunto);
                    puntiTotali += (double)(totaleVendite / (decimal)campagna.ValorePunto);
                    // Only prizes collected in this campaign are subtracted, so the balance goes
                    // negative when more points were redeemed than earned in the period.
                    foreach (PremiScelti premio in GetPremiConsegnati(cliente, campagna.Id))
                    {
                        puntiTotali -= premio.PuntiPremio;
                    }
                    return puntiTotali;
                }
                else
                {
                    if (campagne.Count > 1)
                    {
                        throw new ApplicationException("Errore Due campagne nella stessa data");
                    }
                    return 0;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "GetPuntiCliente");
                return 0;
            }
        }
        #endregion
    }
}
