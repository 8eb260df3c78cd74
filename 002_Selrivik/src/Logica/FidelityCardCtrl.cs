/*
 * Works out a customer's fidelity card balance, writing the results onto cliente.Fidelity in
 * place. GetIdFidelityByCliente attaches the card's intervention id. ImpostaMovimentiFidelity
 * reads the card's loaded total, complimentary credit and paid credit. It then charges the
 * services done on the card and the package spending, drawing on paid credit first and
 * complimentary credit next. A shortfall ends up as negative paid credit. The data-access adapter
 * is static and shared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    public class FidelityCardCtrl
    {
        private static FidelityCardAccess fidelityCardAccess = null;
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        public static FidelityCardAccess Adapter
        {
            get
            {
                if (fidelityCardAccess == null)
                {
                    fidelityCardAccess = new DataAccess.FidelityCardAccess();
                }

                return fidelityCardAccess;
            }
        }

        /// <summary>
        /// Recupero l'intervento fidelity associato al cliente
        /// </summary>
        /// <param name="cliente">cliente di cui voglio la carta fidelity</param>
        /// <returns>card fidelity</returns>
        public static FidelityCard GetIdFidelityByCliente(Cliente cliente)
        {
            // When a row exists, the card is created if missing, linked back to the customer and
            // given the first row's IdIntervento. With no row, an existing card is returned
            // unchanged, or null if there was none.
            var dtIntervento = Adapter.GetFidelityCardByIdCliente(cliente.id);

            if (dtIntervento != null && dtIntervento.Rows.Count > 0)
            {
                if (cliente.Fidelity == null)
                {
                    cliente.Fidelity = new FidelityCard();
                    cliente.Fidelity.cliente = cliente;
                }

                cliente.Fidelity.IdIntervento = (int)dtIntervento.Rows[0]["IdIntervento"];
            }

            return cliente.Fidelity;
        }

        /// <summary>
        /// Calcolo il totale del pagato, dei incassi da omaggi della card
        /// </summary>
        /// <param name="cliente">cliente di cui voglio la carta fidelity</param>
        public static void ImpostaMovimentiFidelity(Cliente cliente)
        {
            // Every exception is logged and rethrown, so the caller knows the credit values
            // may be only partly computed.
            try
            {
                // Only the first row of the result is read.
                var dtIncassi = Adapter.GetFidelityCardIncassi(cliente.id);

                if (dtIncassi != null && dtIncassi.Rows.Count > 0)
                {
                    // The values are parsed from text with the current culture. A DBNull value
                    // becomes an empty string and fails to parse, and that error is logged and
                    // rethrown.
                    decimal totale = decimal.Parse(dtIncassi.Rows[0]["ImportoTotale"].ToString());
                    decimal omaggi = decimal.Parse(dtIncassi.Rows[0]["Omaggi"].ToString());
                    decimal pagamenti = decimal.Parse(dtIncassi.Rows[0]["Pagamenti"].ToString());

                    if (cliente.Fidelity == null)
                    {
                        // A card created here has no back-reference to the customer, unlike the
                        // one made in GetIdFidelityByCliente.
                        cliente.Fidelity = new FidelityCard();
                    }

                    cliente.Fidelity.IdIntervento = (int)dtIncassi.Rows[0]["IdIntervento"];
                    cliente.Fidelity.CreditoOmaggio = omaggi;
                    cliente.Fidelity.CreditoPagato = pagamenti;
                    cliente.Fidelity.CreditoTotale = totale;

                    // Uses the intervention id set just above to fetch the services charged to
                    // this card.
                    var dtEffettuati = Adapter.GetFidelityCardTrattEffettuati(cliente.Fidelity.IdIntervento);


                    #region calcolo costi trattamenti
                    if (dtEffettuati != null && dtEffettuati.Rows.Count > 0)
                    {
                        cliente.Fidelity.TrattamentiEffettuati = new List<Effettuato>();
                        decimal speseEffettuati = 0;

                        foreach (DataRow dr in dtEffettuati.Rows)
                        {
                            var trattato = new global::Selrivik.Entity.Effettuato();
                            DataAccess.EffettuatiAccess.DataRowToEffettuato(trattato, dr);
                            cliente.Fidelity.TrattamentiEffettuati.Add(trattato);

                            // Only services not tied to a package detail are charged here. Package
                            // spending is charged below as one sum.
                            if (trattato.idPacchettoDettaglio == 0)
                            {
                                speseEffettuati += trattato.Totale;
                                cliente.Fidelity.CreditoTotale -= trattato.Totale;

                                #region controllo se il pagato può essere usato x tale spesa
                                // Example: paid 30, complimentary 50, an eligible service of 45
                                // gives complimentary 50 - 15 = 35 and paid 0. If complimentary
                                // were 10, it would become -5, which is moved to paid (-5) and
                                // complimentary reset to 0.
                                if (trattato.EscludiDaOmaggi == false
                                    && cliente.Fidelity.CreditoOmaggio != 0
                                    && trattato.idTrattamento != 0
                                    && trattato.Totale > cliente.Fidelity.CreditoPagato)
                                {
                                    cliente.Fidelity.CreditoOmaggio -= (trattato.Totale - cliente.Fidelity.CreditoPagato);
                                    cliente.Fidelity.CreditoPagato = 0;



                                    if (cliente.Fidelity.CreditoOmaggio < 0)
                                    {
                                        cliente.Fidelity.CreditoPagato = cliente.Fidelity.CreditoOmaggio;
                                        cliente.Fidelity.CreditoOmaggio = 0;
                                    }
                                }
                                else
                                {
                                    // Services that are excluded from complimentary credit, have
                                    // no treatment, or fit within the paid credit are charged
                                    // wholly to paid credit, which may go negative.
                                    cliente.Fidelity.CreditoPagato -= trattato.Totale;
                                }
                                #endregion
                            }
                        }
                    }
                    else
                    {
                        // When the card has no services, the list is set to null rather than left
                        // empty.
                        cliente.Fidelity.TrattamentiEffettuati = null;
                    }
                    #endregion

                    #region calcolo costi da pacchetto
                    // Package spending reduces the total and is split like services, but without
                    // the eligibility test. Example: packages 20, paid 5, complimentary 10 gives
                    // complimentary -5, which becomes paid -5 and complimentary 0.
                    var spesePacchetti = Adapter.GetSpeseDaPacchetti(cliente.id, cliente.Fidelity.IdIntervento);

                    cliente.Fidelity.CreditoTotale -= spesePacchetti;
                    if (spesePacchetti <= cliente.Fidelity.CreditoPagato)
                    {
                        cliente.Fidelity.CreditoPagato -= spesePacchetti;
                    }
                    else
                    {
                        cliente.Fidelity.CreditoOmaggio -= (spesePacchetti - cliente.Fidelity.CreditoPagato);
                        cliente.Fidelity.CreditoPagato = 0;

                        if (cliente.Fidelity.CreditoOmaggio < 0)
                        {
                            cliente.Fidelity.CreditoPagato = cliente.Fidelity.CreditoOmaggio;
                            cliente.Fidelity.CreditoOmaggio = 0;
                        }
                    }
                    #endregion 
                }

                else
                {
                    // No fidelity totals for the customer: a warning is logged and the card is
                    // left as it was.
                    logger.Warn("nessun pagamento di tipo fidelity trovato per il cliente : " + cliente.ToString(), "ImpostaMovimentiFidelity");
                }
            }
            catch(Exception exc)
            {
                logger.Error(exc,"ImpostaMovimentiFidelity");
                throw;
            }
        }
    }
}
