/*
 * Sends local sales ("VenditaBanco"), payments, performed treatments and products ("Effettuati"),
 * payment types and daily takings to a remote service through the generated ServiceGenClient.
 * CodaTabSyncStart drives a pass: for each of the three kinds it fetches a cursor row from the
 * sync table, sends each item modified since that cursor, queues failed items as rows in the same
 * table, moves the cursor and retries every queued row of that kind. While doing so the single
 * exports mark touched days and products in two dictionaries, which the pass then exports and
 * clears. A cursor equal to Db.ACCESS_MIN_DATE starts a bulk export of the whole kind instead, and
 * a per-kind flag keeps that kind's pass out while its bulk export is still running. Outcomes are
 * reported through SyncCompletato and exceptions through SyncIError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selrivik.DataAccess;
using Selrivik.Logica;
using Selrivik.serviceGen;
using Selrivik.Utility;
using static Selrivik.DataAccess.Cache;

namespace Selrivik.Sync
{
    /// <summary>
    /// Holds per-instance state: four cursor templates, three in-flight flags and the two change
    /// collections. CodaTabSyncStart must run after the single exports have filled those
    /// collections during the same pass.
    /// </summary>
    class IncassiSync
    {
        /// <summary>
        /// The logger is named after the declaring type, which is found by reflection when the
        /// instance is built.
        /// </summary>
        Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        // dati SYNC per Incassi GG e Vendita banco
        private Entity.TabSync tSynUniVenBanco;
        /// <summary>
        /// Each template carries only Tipo and Azione, set in the constructor. A TabSync method
        /// hands its template to TabSyncCtrl.GetOrSetUniqueSync to fetch or create the matching
        /// cursor row. The bulk exports write their read time back into these same field objects
        /// and persist them.
        /// </summary>
        private Entity.TabSync tSynUniPagamento;
        private Entity.TabSync tSynUniIncassi;
        private Entity.TabSync tSynUniEffettuati;

        /// <summary>
        /// Set by EsportaVBTutte for its whole run, awaited service call included, and cleared in
        /// its finally. While it is set, EsportaVBTabSync returns at once, so a per-item pass never
        /// overlaps a bulk export of sales.
        /// </summary>
        private bool isInExsportVend = false;
        /// <summary>
        /// Plays the same role for payments: EsportaPagamentiTutti sets and clears it, and
        /// EsportaPagamentiTabSync returns early while it is set.
        /// </summary>
        private bool isInExsportPag = false;
        /// <summary>
        /// Plays the same role for performed items: EsportaEffettuatiTutti sets and clears it, and
        /// EsportaEffettuatiTabSync returns early while it is set.
        /// </summary>
        private bool isInExsportEff = false;

        /// <summary>
        /// countTot is the number of local items read and countServ the number sent or accepted.
        /// Bulk exports pass the local and converted list sizes, single-item exports pass 1 and 1,
        /// and EsportaIncassiGG passes the rows read and the rows counted as sent. source names the
        /// reporting method.
        /// </summary>
        public delegate void SyncCompletatoHandler(bool success, string descrizione, int countTot, int countServ, String source);
        public event SyncCompletatoHandler SyncCompletato;

        /// <summary>
        /// source is either the method name from utility.GetCurrentMethod or the declaring type's
        /// name, depending on the caller.
        /// </summary>
        public delegate void IncassiSyncErrorHandler(Exception ex, String source);
        public event IncassiSyncErrorHandler SyncIError;

        /// <summary>
        /// le chiavi rappresentano i giorni di cui aggiornare gli incassi
        /// </summary>
        private Dictionary<DateTime, string> incassiCambiati = new Dictionary<DateTime, string>();

        /// <summary>
        /// Keyed by product id, and the first Prodotto seen for an id is kept. Only the keys are
        /// passed on by EsportaCambiatiProdotti, and the collection is cleared after each hand-off.
        /// </summary>
        private Dictionary<int, Entity.Prodotto> prodottiCambiati = new Dictionary<int, Entity.Prodotto>();

        /// <summary>
        /// The Tipo strings must match the tipoTSync values used by the TabSync methods, and the
        /// Azione values used by the per-kind handlers when re-queuing. Azione "Aggiornamento"
        /// marks these rows as cursors, and the drain loops skip them for that reason.
        /// </summary>
        public IncassiSync()
        {
            // Incassi 
            tSynUniIncassi = new Entity.TabSync();
            tSynUniIncassi.Tipo = "IncassiGG";
            tSynUniIncassi.Azione = "UltimoAggiornamento";

            tSynUniVenBanco = new Entity.TabSync();
            tSynUniVenBanco.Tipo = "VenditaBanco";
            tSynUniVenBanco.Azione = "Aggiornamento";

            tSynUniPagamento = new Entity.TabSync();
            tSynUniPagamento.Tipo = "Pagamenti";
            tSynUniPagamento.Azione = "Aggiornamento";

            tSynUniEffettuati = new Entity.TabSync();
            tSynUniEffettuati.Tipo = "Effettuati";
            tSynUniEffettuati.Azione = "Aggiornamento";
        }

        /// <summary>
        /// The order matters. The three per-kind passes call the single export methods, which mark
        /// changed days and products. Only after them can PreparaEdEsportaListaIncassiGG and
        /// EsportaCambiatiProdotti send and clear what was collected.
        /// </summary>
        internal void CodaTabSyncStart()
        {
            // When the setting is off, nothing is sent or queued by this pass, and the
            // dictionaries keep whatever they already hold.
            if (SyncDati.Istance.IsAbilitaSyncDaTab)
            {
                logger.Debug("Smaltisci coda da tabSync per IncassiGG", "CodaTabSyncStart");

                DateTime da = DateTime.Now;
                // Sales, then payments, then performed items. Each pass may start an async bulk
                // export and return before that export finishes.
                EsportaVBTabSync();
                EsportaPagamentiTabSync();
                EsportaEffettuatiTabSync();                

                // Days marked by the sales and payment exports above are grouped into ranges and
                // exported here. Performed items do not mark days.
                PreparaEdEsportaListaIncassiGG();
                EsportaCambiatiProdotti();
            }
            else
            {
                logger.Warn("Sync Incassi da tab disabilitato", "CodaTabSyncStart");
            }
        }

        /// <summary>
        /// Dispatches on the same Tipo strings used in the sync table. Any other value does
        /// nothing. The bulk methods are async void, so this returns as soon as the chosen export
        /// reaches its first await.
        /// </summary>
        internal void EsportaTutti(string tipoSync)
        {
            // Only the performed-items bulk export is reachable through this value.
            if (tipoSync == "Effettuati")
            {
                EsportaEffettuatiTutti();
            }
            else if (tipoSync == "Pagamenti")
            {
                EsportaPagamentiTutti();
            }
            else if (tipoSync == "VenditaBanco")
            {
                EsportaVBTutte();
            }
        }

        /// <summary>
        /// Builds a queue row stamped with the current time and stores it through
        /// TabSyncCtrl.SetOrModUniqueSync, the same call that saves cursor rows. tipoTsync must
        /// equal the Tipo read by the matching TabSync method, or the row is never retried. azione
        /// and nomeOggetto are replayed later as the handler's arguments.
        /// </summary>
        private static void AggiungiInTSync(int id, string nomeOggetto, string azione, string valore, String tipoTsync)
        {
            TabSyncCtrl.SetOrModUniqueSync(new Entity.TabSync
            {
                Tipo = tipoTsync,
                Azione = azione,
                idOggetto = id,
                NomeOggetto = nomeOggetto,
                DataModifica = DateTime.Now,
                Valore = valore
            });
        }

        #region Vendita Banco
        /// <summary>
        /// esporta le vendite che sono state fatte
        /// </summary>
        private void EsportaVBTabSync()
        {
            // Skips the whole pass, drain included, while EsportaVBTutte is in flight. Queued rows
            // then wait for a later pass.
            if (isInExsportVend)
            {
                return;
            }

            // tipoTSync equals the template's Tipo and the AZIONE constant in VBTSyncToWeb, so
            // rows queued here and there share one queue.
            string tipoTSync = "VenditaBanco";
            string AZIONE = "ADD_MOD";
            Entity.TabSync tsync = tSynUniVenBanco;
            // Becomes NomeOggetto of rows queued here. VBTSyncToWeb treats only "all" specially,
            // so such a row means a single sale looked up by idOggetto.
            String myTab = "idVen";
            // Returns the stored cursor row for this Tipo and Azione, creating it if absent. The
            // code reads Db.ACCESS_MIN_DATE as "never exported".
            tsync = TabSyncCtrl.GetOrSetUniqueSync(tsync);
            // Captured before the query. The cursor is later set to this value, not to the time
            // the pass ends.
            DateTime now = DateTime.Now;
            // With no usable cursor, every sale, all daily takings and all payment types are
            // exported. EsportaVBTutte is async void, so control returns here at its first await,
            // while it sets the cursor itself on success.
            if (tsync.DataModifica == Db.ACCESS_MIN_DATE)
            {
                logger.Debug("tabSync non esistente esporta tutto...", "EsportaVBTabSync");
                EsportaVBTutte();
                EsportaIncassiGG(null, null);
                EsportaTipiPagTutti();
            }
            else
            {
                List<Entity.Prodotto> prodotti = ProdottoCtrl.GetAll();
                // Reads sales whose modification date is after the stored cursor. The second
                // argument is left null.
                List<Entity.VenditaBanco> listVendite = VenditaBancoCtrl.GetByDataModifica(tsync.DataModifica, null);
                foreach (Entity.VenditaBanco obj in listVendite)
                {
                    // EsportaVBSuWeb returns false both on a rejected response and on any caught
                    // exception. Either way the sale is queued with Azione "ADD_MOD".
                    if (!EsportaVBSuWeb(obj))
                    {
                        logger.Warn("EsportaVBSuWeb fallita: " + obj.id + ", cliente: " + obj.idCliente, "EsportaVBTabSync");
                        AggiungiInTSync(obj.id, myTab, AZIONE, null, tipoTSync);
                    }
                }
            }
            // The cursor moves forward even when single exports fail. Those rows are not lost,
            // because each failure was added to the queue table above. After a bulk export, only
            // EsportaVBTutte moves the cursor, once the server accepts the batch.
            if (tsync.DataModifica != Db.ACCESS_MIN_DATE)
            {
                tsync.DataModifica = now;
                TabSyncCtrl.SetOrModUniqueSync(tsync);
            }

            logger.Debug("data ultima Modifica per tab sync " + tsync.DataModifica, "EsportaVBTabSync");

            // prendi le sync dal db
            List<Entity.TabSync> listaTSync = TabSyncCtrl.GetByTipo(tipoTSync);
            // Drains the queue table for this type. Rows whose Azione is "Aggiornamento" are
            // cursor rows and are skipped. All other queued rows are retried.
            foreach (Entity.TabSync row in listaTSync)
            {
                // Any row whose Azione is not "Aggiornamento" goes to VBTSyncToWeb, which deletes
                // it on success and re-queues it on failure.
                if (row.Azione != "Aggiornamento")
                {
                    // GetByTipo runs after the loop above, so sales that just failed are retried
                    // once more in this same pass.
                    VBTSyncToWeb(row.id, row.idOggetto, row.NomeOggetto, row.Azione, row.Valore);
                }
            }
        }
        /// <summary>
        /// Uses the same unfiltered query the bulk export reads, so the count matches the number of
        /// sales EsportaVBTutte would convert.
        /// </summary>
        public int CountVenditeTutte()
        {
            return VenditaBancoCtrl.GetByData(null, null).Count;
        }

        /// <summary>
        /// The flag is set before the try so the finally always clears it. As an async void method,
        /// it returns to its caller at the first await and finishes later. Its exceptions are
        /// caught here and never reach the caller.
        /// </summary>
        private async void EsportaVBTutte()
        {
            isInExsportVend = true;
            try
            {
                VenditaBancoCtrl venBanCtrl = new VenditaBancoCtrl();
                List<serviceGen.VenditaBanco> listaVenBancoServ = new List<serviceGen.VenditaBanco>();
                List<serviceGen.VenditaBancoDettaglio> listaVenDettServ = new List<serviceGen.VenditaBancoDettaglio>();
                List<serviceGen.EffettuatiEVend> listaProdVenduti = new List<serviceGen.EffettuatiEVend>();

                ProdottoCtrl.GetAll();
                TrattamentoCtrl.GetAll();
                // Null bounds read every local sale.
                List<Entity.VenditaBanco> listaVenditeLocale = VenditaBancoCtrl.GetByData(null, null);
                // The cursor moves to this time only if the server accepts the batch.
                DateTime dataLettura = DateTime.Now;
                logger.Debug("Esporta tutte le vendita locale:" + listaVenditeLocale.Count, "EsportaVBTutte");
                foreach (Entity.VenditaBanco vw in listaVenditeLocale)
                {
                    // The current time is stamped on the in-memory sale before it is converted.
                    vw.DataUltimaModifica = DateTime.Now;
                    listaVenBancoServ.Add(vw.ParseToVcServ());
                    // A sale with null Dettagli is sent with no detail rows.
                    if (vw.Dettagli != null)
                    {
                        foreach (Entity.VenditaBancoDettaglio dww in vw.Dettagli)
                        {
                            listaVenDettServ.Add(dww.ParseToSgServ());
                            // A detail with idProdotto 0 has no product. Only lines with a product
                            // become EffettuatiEVend entries and mark that product as changed.
                            if (dww.idProdotto != 0)
                            {
                                EffettuatiEVend prod_sg = dww.Prodotto.ParseToEffVendSgServ(dww);
                                listaProdVenduti.Add(prod_sg);
                                SegnalaProdottiCambiati(dww.idProdotto, dww.Prodotto);
                            }
                        }
                    }
                }

                logger.Debug("Esporta tutte le vendita per il server:" + listaVenBancoServ.Count, "EsportaVBTutte");

                // Sales and their details travel as two flat arrays in one request.
                SetAllVenditeBancoRequest venditeReq = new SetAllVenditeBancoRequest();
                venditeReq.codiceAzienda = Cache.Azienda.Codice;
                venditeReq.listaVendite = listaVenBancoServ.ToArray();
                venditeReq.listaDettagliVendite = listaVenDettServ.ToArray();

                serviceGen.ServiceGenClient servGeneral = new serviceGen.ServiceGenClient();
                SetAllVenditeBancoResponse response = await servGeneral.SetAllVenditeBancoAsync(venditeReq);
                // Only an accepted batch moves the cursor, in the template field, and persists it.
                // On rejection the cursor stays where it was, so a cursor that was at
                // Db.ACCESS_MIN_DATE triggers another full export on the next pass.
                if (response.risposta.Ok)
                {
                    tSynUniVenBanco.DataModifica = dataLettura;
                    TabSyncCtrl.SetOrModUniqueSync(tSynUniVenBanco);
                    logger.Debug("response OK - Vendite: " + response.risposta.Description, "EsportaVBTutte");
                }
                else
                {
                    logger.Error("response errore esportazione " + response.risposta.ErrorStatus + " " + response.risposta.ErrorMsg, null, "EsportaVBTutte");
                }

                // esporta prodotti venduti
                SetAllProdottiVendutiInEffRequest prodottiVendutiReq = new SetAllProdottiVendutiInEffRequest();
                prodottiVendutiReq.codiceAzienda = Cache.Azienda.Codice;
                prodottiVendutiReq.listaEffettuatiVenduti = listaProdVenduti.ToArray();
                await servGeneral.SetAllProdottiVendutiInEffAsync(prodottiVendutiReq);

                // Reports the sales call's outcome, with the number of local sales read and the
                // number converted.
                if (SyncCompletato != null)
                {
                    SyncCompletato.Invoke(response.risposta.Ok, response.risposta.Ok == true ? response.risposta.Description + " (" + listaVenBancoServ.Count + ")" : response.risposta.ErrorStatus + " " + response.risposta.ErrorMsg, listaVenditeLocale.Count, listaVenBancoServ.Count, utility.GetCurrentMethod());
                }
            }
            catch (Exception ex)
            {
                // Any failure, the service calls included, leaves the cursor unchanged and is
                // reported through SyncIError.
                logger.Error(ex, "EsportaVBTutte");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, utility.GetCurrentMethod());
                }
            }
            finally
            {
                // Runs on every path, so the next EsportaVBTabSync is no longer blocked.
                isInExsportVend = false;
            }
        }

        /// <summary>
        /// Handles one queue row, or a direct request when idSync is 0 or less. A failed single
        /// action is re-queued under Tipo "VenditaBanco". An exception leaves the current row in
        /// place, to be retried on the next drain.
        /// </summary>
        public void VBTSyncToWeb(int idSync, int id, string nomeOggetto, string azione, string valore)
        {
            string AZIONE = "VenditaBanco";
            try
            {
                logger.Debug("Richieste Vendite Banco: nomeOggetto" + nomeOggetto, "VBTSyncToWeb");
                // "all" exports every sale and then all daily takings. The row itself is not
                // deleted here.
                if (nomeOggetto == "all")
                {
                    EsportaVBTutte();
                    EsportaIncassiGG(null, null);
                }
                else
                {
                    // Looks the sale up locally. A missing sale is handled by the first branch
                    // below, except for a cancellation.
                    Entity.VenditaBanco obj = VenditaBancoCtrl.GetById(id);

                    // For an add or change of a sale that no longer exists locally, the queue row
                    // is removed and nothing is sent.
                    if (obj == null && azione != "CANC")
                    {
                        TabSyncCtrl.Delete(idSync);
                    }
                    else if ((azione == "ADD_MOD" || azione == "ADD" || azione == "MOD"))
                    {
                        // An id of 0 or less sends nothing and leaves the row in the queue.
                        if (id > 0)
                        {
                            if (EsportaVBSuWeb(obj))
                            {
                                // A direct call carries no queue row to remove.
                                if (idSync > 0)
                                    TabSyncCtrl.Delete(idSync);

                                if (SyncCompletato != null)
                                {
                                    SyncCompletato.Invoke(true, "Vendita Esportata con successo (idVendita: " + id + ")", 1, 1, utility.GetCurrentMethod());
                                }
                                logger.Debug("Vendita Esportata con successo (idVendita: " + id + ")", "VBTSyncToWeb");
                            }
                            else
                            {
                                // aggiungo in coda
                                AggiungiInTSync(id, nomeOggetto, azione, valore, AZIONE);
                            }
                        }
                    }
                    else if (azione == "CANC")
                    {
                        // CancellaVBSuWeb throws for a negative id and rethrows service
                        // exceptions. Both land in the catch below, leaving the row queued.
                        if (CancellaVBSuWeb(id))
                        {
                            if (idSync > 0)
                                TabSyncCtrl.Delete(idSync);

                            if (SyncCompletato != null)
                            {
                                SyncCompletato.Invoke(true, "Vendita Cancellata con successo (idVendita: " + id + ")", 1, 1, utility.GetCurrentMethod());
                            }
                            logger.Debug("Vendita Cancellata con successo (idVendita: " + id + ")", "VBTSyncToWeb");
                        }
                        else
                        {
                            // aggiungo in coda
                            AggiungiInTSync(id, nomeOggetto, azione, valore, AZIONE);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The row is neither deleted nor re-queued here, so it stays as it was.
                logger.Error(ex, "VBTSyncToWeb");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
            }
        }

        /// <summary>
        /// esporta una vendita e i detaggli nel wcf, restituisce FALSE in caso di errore
        /// ad esempio se il wcf non è raggiungibile oppure è in timeout e quindi si mette in coda l'esportazione
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool EsportaVBSuWeb(Entity.VenditaBanco obj)
        {
            // Returns true only when the final response read here has Ok set. The callers queue
            // the sale when it returns false.
            serviceGen.ServiceGenClient servGeneral = null;
            try
            {
                // esporta gli incassi del giorno per cui è variata la vendita
                SegnalaCambioIncassoGG(obj.Data);
                logger.Debug("Esporta vendita banco " + obj.id, "EsportaVBSuWeb");
                serviceGen.VenditaBanco venbanc = obj.ParseToVcServ();

                List<serviceGen.VenditaBancoDettaglio> venbancdet = new List<serviceGen.VenditaBancoDettaglio>();
                List<serviceGen.EffettuatiEVend> prodVenduti = new List<serviceGen.EffettuatiEVend>();

                // Details are converted as in the bulk export. Product lines are also gathered for
                // a separate per-product call.
                if (obj.Dettagli != null)
                {
                    foreach (Entity.VenditaBancoDettaglio vbd in obj.Dettagli)
                    {
                        venbancdet.Add(vbd.ParseToSgServ());
                        if (vbd.idProdotto != 0)
                        {
                            serviceGen.EffettuatiEVend prod_sg = vbd.Prodotto.ParseToEffVendSgServ(vbd);
                            prodVenduti.Add(prod_sg);
                            SegnalaProdottiCambiati(vbd.idProdotto, vbd.Prodotto);
                        }
                    }
                }


                servGeneral = new serviceGen.ServiceGenClient();
                // Starts as a failure in case the out argument is not filled.
                RispostaMsg responseMsg = new RispostaMsg { Ok = false };
                // A synchronous call that blocks until the service answers or the client times
                // out.
                servGeneral.SetOrModVendita(Cache.Azienda.Codice, venbanc, venbancdet.ToArray(), out responseMsg);
                if (responseMsg.Ok)
                {
                    logger.Debug("risposta OK - SetOrModVendita: " + responseMsg.Description, "EsportaVBSuWeb");

                    // Products are sent only when the sale was accepted, one call each.
                    if (prodVenduti.Count > 0)
                    {
                        foreach (EffettuatiEVend ev in prodVenduti)
                        {
                            // Each product call overwrites responseMsg. When products exist, the
                            // value returned and the event report come from the last product call,
                            // not from the sale call.
                            servGeneral.SetOrModProdottiVendutiInEff("" + Cache.Azienda.Codice, ev, out responseMsg);
                            if (responseMsg.Ok)
                            {
                                logger.Debug("response OK - SetAllProdottiVenduti: " + responseMsg.Description, "EsportaVBSuWeb");
                            }
                            else
                            {
                                logger.Error("response errore esportazione prodotti della vendita " + responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg, null, "EsportaVBSuWeb");
                                if (SyncIError != null)
                                {
                                    SyncIError.Invoke(new ApplicationException("response errore esportazione prodotti della vendita " + responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + ".EsportaVBSuWeb");
                                }
                            }
                        }
                    }
                }
                else
                {
                    logger.Error("response errore esportazione vendita " + venbanc.idVendita + " " + responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg, null, "EsportaVBSuWeb");
                    if (SyncIError != null)
                    {
                        SyncIError.Invoke(new ApplicationException("response errore esportazione vendita " + venbanc.idVendita + " " + responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg), System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + ".EsportaVBSuWeb");
                    }
                }

                // Raised for an accepted and a rejected sale alike, with the sale id and the
                // product count in the failure text.
                if (SyncCompletato != null)
                {
                    SyncCompletato.Invoke(responseMsg.Ok, responseMsg.Ok == true ? responseMsg.Description + " (id:" + venbanc.idVendita + ")" : responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg + " (id:" + venbanc.idVendita + "), Prodotti venduti:" + prodVenduti.Count, 1, 1, utility.GetCurrentMethod());
                }
                servGeneral.Close();

                return responseMsg.Ok;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaVBSuWeb");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
                // false makes the caller queue the sale for a later attempt.
                return false;
            }
            finally
            {
                // Closes the client on every path, including after an exception. servGeneral is
                // still null if the failure came before the client was created, for example during
                // conversion.
                if (servGeneral != null)
                {
                    servGeneral.Close();
                }
            }
        }
        /// <summary>
        /// cancella una vendita nel wcf, restituisce FALSE in caso di errore
        /// ad esempio se il wcf non è raggiungibile oppure è in timeout e quindi si mette in coda il tutto
        /// </summary>
        private bool CancellaVBSuWeb(int idvendita)
        {
            // Only negative ids throw. An id of 0 reaches the service.
            if (idvendita < 0)
                throw new ApplicationException("idVendita 0");

            // The client is created before the try, so a failure in its constructor goes straight
            // to the caller.
            serviceGen.ServiceGenClient servGeneral = new serviceGen.ServiceGenClient();
            RispostaMsg responseMsg = new RispostaMsg { Ok = false };
            try
            {
                logger.Debug("Cancella pagamento idPagamento:" + idvendita, "CancellaVBSuWeb");
                servGeneral.CancVb(Cache.Azienda.Codice, idvendita, out responseMsg);
                // A rejected cancellation returns false and the caller re-queues it. Exceptions
                // are rethrown after logging.
                return responseMsg.Ok;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "CancellaVBSuWeb");
                throw;
            }
            finally
            {
                servGeneral.Close();
            }
        }
        #endregion

        #region Pagamenti
        /// <summary>
        /// esporta i pagamenti che sono stati fatti
        /// </summary>
        private void EsportaPagamentiTabSync()
        {
            // Skips the pass, drain included, while EsportaPagamentiTutti is in flight.
            if (isInExsportPag)
            {
                return;
            }

            string tipoTSync = "Pagamenti";
            string AZIONE = "ADD_MOD";
            Entity.TabSync tsync = tSynUniPagamento;
            // Becomes NomeOggetto of rows queued here. PagamentiTSyncToWeb reads "idPag" as a
            // payment id, and any other name as an intervention id.
            String myTab = "idPag";
            tsync = TabSyncCtrl.GetOrSetUniqueSync(tsync);
            DateTime now = DateTime.Now;

            // With no usable cursor, every payment, all daily takings and all payment types are
            // exported. If the sales cursor was also unset, the takings and types go out twice in
            // the same pass.
            if (tsync.DataModifica == Db.ACCESS_MIN_DATE)
            {
                EsportaPagamentiTutti();
                EsportaIncassiGG(null, null);
                EsportaTipiPagTutti();
            }
            else
            {
                // Reads payments modified after the cursor. The second argument is left null.
                List<Entity.Pagamento> listPag = PagamentoCtrl.GetByDataModifica(tsync.DataModifica, null);
                if (listPag.Count > 0)
                    logger.Debug("pagamenti per data modifica trovati: " + listPag.Count, "EsportaPagamentiTabSync");

                foreach (Entity.Pagamento pag in listPag)
                {
                    // A rejected or failed payment is queued as an "ADD_MOD" row keyed by its own
                    // id.
                    if (!EsportaPagamentoSuWeb(pag))
                    {
                        AggiungiInTSync(pag.id, myTab, AZIONE, null, tipoTSync);
                    }
                }
            }
            // The cursor advances even after single failures, because those failures were queued
            // above. After a bulk export, only EsportaPagamentiTutti moves it, once the server
            // accepts the batch.
            if (tsync.DataModifica != Db.ACCESS_MIN_DATE)
            {
                tsync.DataModifica = now;
                TabSyncCtrl.SetOrModUniqueSync(tsync);
            }

            logger.Debug("data ultima Modifica per tab sync " + now, "EsportaPagamentiTabSync");

            // prendi le sync dal db
            List<Entity.TabSync> listaTSync = TabSyncCtrl.GetByTipo(tipoTSync);
            // Same queue rules as for sales: cursor rows are skipped and the rest are retried.
            foreach (Entity.TabSync row in listaTSync)
            {
                // Retries every queued payment row, including those queued just above. Cursor rows
                // are skipped.
                if (row.Azione != "Aggiornamento")
                {
                    PagamentiTSyncToWeb(row.id, row.idOggetto, row.NomeOggetto, row.Azione, row.Valore);
                }
            }
        }
        /// <summary>
        /// Counts the same unfiltered list that EsportaPagamentiTutti converts.
        /// </summary>
        internal int CountPagamentiTutti()
        {
            return PagamentoCtrl.GetByData(null, null).Count();
        }

        /// <summary>
        /// As an async void method, it returns to its caller at the first await. The flag is
        /// cleared in the finally whatever the outcome.
        /// </summary>
        private async void EsportaPagamentiTutti()
        {
            try
            {
                isInExsportPag = true;
                logger.Debug("Esporta tutti i pagamenti", "EsportaPagamentiTutti");
                List<serviceGen.Pagamento> listaPagamenti = new List<serviceGen.Pagamento>();
                // Null bounds read every local payment. Payments carry no detail rows.
                List<Entity.Pagamento> listaPagamentiLocale = PagamentoCtrl.GetByData(null, null);
                // The cursor moves to this time only if the server accepts the batch.
                DateTime dataLettura = DateTime.Now;
                foreach (Entity.Pagamento row in listaPagamentiLocale)
                {
                    listaPagamenti.Add(row.ParseToSgServ());
                }

                serviceGen.ServiceGenClient servGeneral = new serviceGen.ServiceGenClient();
                SetAllPagamentiRequest pagReq = new SetAllPagamentiRequest();
                pagReq.codiceAzienda = Cache.Azienda.Codice;
                pagReq.listaPagamenti = listaPagamenti.ToArray();
                SetAllPagamentiResponse response = await servGeneral.SetAllPagamentiAsync(pagReq);
                // The payments cursor advances only on an accepted batch. A rejection or an
                // exception keeps it, so the full export is attempted again on a later pass.
                if (response.risposta.Ok)
                {
                    tSynUniPagamento.DataModifica = dataLettura;
                    TabSyncCtrl.SetOrModUniqueSync(tSynUniPagamento);
                    logger.Debug("response OK - Vendite: " + response.risposta.Description, "EsportaPagamentiTutti");
                }
                else
                {
                    logger.Error("response errore esportazione " + response.risposta.ErrorStatus + " " + response.risposta.ErrorMsg, null, "EsportaPagamentiTutti");
                }

                // Reports the outcome together with the number of local payments read and the
                // number converted.
                if (SyncCompletato != null)
                {
                    SyncCompletato.Invoke(response.risposta.Ok, response.risposta.Ok == true ? response.risposta.Description + " (" + listaPagamenti.Count + ")" : response.risposta.ErrorStatus + " " + response.risposta.ErrorMsg, listaPagamentiLocale.Count, listaPagamenti.Count, utility.GetCurrentMethod());
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaPagamentiTutti");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, utility.GetCurrentMethod());
                }
            }
            finally
            {
                isInExsportPag = false;
            }
        }

        /// <summary>
        /// Handles one payment queue row, or a direct call when idSync is 0 or less. Unlike sales,
        /// "all" exports payments only, with no takings. Any failure re-queues under Tipo
        /// "Pagamenti" with the original id and name.
        /// </summary>
        public void PagamentiTSyncToWeb(int idSync, int id, string nomeOggetto, string azione, string valore)
        {
            string AZIONE = "Pagamenti";
            try
            {
                logger.Debug("Richieste Pagamenti: nomeOggetto " + nomeOggetto + ", id:" + id + ", azione:" + azione, "PagamentiTSyncToWeb");
                if (nomeOggetto == "all")
                {
                    EsportaPagamentiTutti();
                }
                else if ((azione == "ADD_MOD" || azione == "ADD" || azione == "MOD"))
                {
                    int idPag = 0;
                    int idInt = 0;
                    // "idPag" means id is a payment id. Any other name makes id an intervention
                    // id, and the matching payments are read with GetByPacchetto.
                    if (nomeOggetto == "idPag")
                    {
                        idPag = id;
                    }
                    else
                    {
                        idInt = id;
                    }

                    logger.Debug("idPagamento" + idPag, "PagamentiTSyncToWeb");

                    List<Entity.Pagamento> listaPagamenti = null;
                    // GetById may return null, which puts a null into the list. The loop then
                    // treats that null as done.
                    if (idPag > 0)
                    {
                        // find by id
                        Entity.Pagamento obj = PagamentoCtrl.GetById(idPag);
                        listaPagamenti = new List<Entity.Pagamento>();
                        listaPagamenti.Add(obj);
                    }
                    else
                    {
                        listaPagamenti = PagamentoCtrl.GetByPacchetto(idInt);
                    }

                    // A null list leaves the row untouched. An empty list deletes the row, since
                    // nothing is left to send.
                    if (listaPagamenti != null)
                    {
                        if (listaPagamenti.Count == 0)
                        {
                            TabSyncCtrl.Delete(idSync);
                        }

                        foreach (Entity.Pagamento obj in listaPagamenti)
                        {
                            // A null payment counts as done. With several payments from one
                            // intervention, each success deletes the same idSync, and each failure
                            // re-queues the whole id with its original name.
                            if (obj == null || EsportaPagamentoSuWeb(obj))
                            {
                                if (idSync > 0)
                                    TabSyncCtrl.Delete(idSync);

                                if (SyncCompletato != null)
                                {
                                    SyncCompletato.Invoke(true, "Pagamento Esportato con successo (idPagamento:" + idPag + ")", 1, 1, utility.GetCurrentMethod());
                                }
                                logger.Debug("Pagamento Esportato con successo (idPagamento:" + idPag + ")", "PagamentiTSyncToWeb");
                            }
                            else
                            {
                                // aggiungo in coda
                                AggiungiInTSync(id, nomeOggetto, azione, valore, AZIONE);
                            }
                        }
                    }
                }
                else if (azione == "CANC")
                {
                    int idPag = 0;
                    int idInt = 0;
                    if (nomeOggetto == "idPag")
                    {
                        idPag = id;
                    }
                    else
                    {
                        idInt = id;
                    }
                    logger.Debug("Cancella idPagamento, idIntervento - " + idPag + ", " + idInt, "PagamentiTSyncToWeb");

                    // Exceptions rethrown by CancellaPagamentoSuWeb reach the catch below, which
                    // leaves the row queued.
                    if (CancellaPagamentoSuWeb(idPag, idInt))
                    {
                        if (idSync > 0)
                            TabSyncCtrl.Delete(idSync);

                        if (SyncCompletato != null)
                        {
                            SyncCompletato.Invoke(true, "Pagamento Cancellato con successo (idPagamento:" + idPag + ")", 1, 1, utility.GetCurrentMethod());
                        }
                        logger.Debug("Pagamento Cancellato con successo (idPagamento:" + idPag + ")", "PagamentiTSyncToWeb");
                    }
                    else
                    {
                        // aggiungo in coda
                        AggiungiInTSync(id, nomeOggetto, azione, valore, AZIONE);
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "PagamentiTSyncToWeb");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
            }
        }
        /// <summary>
        /// esporta un pagamento nel wcf, restituisce FALSE in caso di errore
        /// ad esempio se il wcf non è raggiungibile oppure è in timeout e quindi si mette in coda l'esportazione
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool EsportaPagamentoSuWeb(Entity.Pagamento obj)
        {
            // Returns the service's Ok flag, or false on any caught exception, so the caller can
            // queue the payment.
            serviceGen.ServiceGenClient servGeneral = null;
            try
            {
                // esporta gli incassi del giorno per cui è variato il pagamento
                SegnalaCambioIncassoGG(obj.Data);

                logger.Debug("Esporta pagamento " + obj.id, "EsportaPagamentoSuWeb");
                serviceGen.Pagamento pag_sg = obj.ParseToSgServ();

                servGeneral = new serviceGen.ServiceGenClient();
                RispostaMsg responseMsg;
                // The out argument supplies responseMsg. A synchronous call that blocks until the
                // service answers.
                servGeneral.SetOrModPagamento(Cache.Azienda.Codice, pag_sg, out responseMsg);
                if (responseMsg.Ok)
                {
                    logger.Debug("response OK - EsportaPagamentoSuWeb: " + responseMsg.Description, "EsportaPagamentoSuWeb");
                }
                else
                {
                    logger.Error("response errore esportazione " + responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg, null, "EsportaPagamentoSuWeb");
                }

                // Raised for success and failure alike, with the payment id in the text.
                if (SyncCompletato != null)
                {
                    SyncCompletato.Invoke(responseMsg.Ok, responseMsg.Ok == true ? responseMsg.Description + " (idPagamento: " + pag_sg.idPagamento + ")" : responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg + " (idPagamento: " + pag_sg.idPagamento + ")", 1, 1, utility.GetCurrentMethod());
                }

                return responseMsg.Ok;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaPagamentoSuWeb");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
                return false;
            }
            finally
            {
                // Closes the client on every path. It is still null when conversion failed before
                // it was created.
                if (servGeneral != null)
                {
                    servGeneral.Close();
                }
            }
        }
        /// <summary>
        /// cancella una pagamento nel wcf, restituisce FALSE in caso di errore
        /// ad esempio se il wcf non è raggiungibile oppure è in timeout e quindi si mette in coda il tutto
        /// </summary>
        private bool CancellaPagamentoSuWeb(int idPagamento, int idIntervento)
        {
            // The client is created outside the try, so a constructor failure skips the logging
            // below.
            serviceGen.ServiceGenClient servGeneral = new serviceGen.ServiceGenClient();
            RispostaMsg responseMsg = new RispostaMsg { Ok = false };
            try
            {
                // A positive idPagamento cancels one payment. Otherwise every payment of
                // idIntervento is cancelled.
                if (idPagamento > 0)
                {
                    logger.Debug("Cancella pagamento idPagamento:" + idPagamento, "CancellaPagamentoSuWeb");
                    servGeneral.CancPagamento(Cache.Azienda.Codice, idPagamento, out responseMsg);
                }
                else
                {
                    logger.Debug("Cancella pagamento idIntervento:" + idIntervento, "CancellaPagamentoSuWeb");
                    servGeneral.CancPagamentoByIntervento(Cache.Azienda.Codice, idIntervento, out responseMsg);
                }
                return responseMsg.Ok;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "CancellaPagamentoSuWeb");
                // Rethrown so the handler's catch logs it and leaves the queue row in place.
                throw;
            }
            finally
            {
                servGeneral.Close();
            }
        }
        #endregion

        #region Effettuati
        /// <summary>
        /// esporta i trattamenti e prodotti effettuati
        /// </summary>
        private void EsportaEffettuatiTabSync()
        {
            // Skips the pass, drain included, while EsportaEffettuatiTutti is in flight.
            if (isInExsportEff)
            {
                return;
            }

            string tipoTSync = "Effettuati";
            string AZIONE = "ADD_MOD";
            Entity.TabSync tsync = tSynUniEffettuati;
            // Becomes NomeOggetto of rows queued here. EffettuatiTSyncToWeb exports by id only
            // when the name is "idEff".
            String myTab = "idEff";
            tsync = TabSyncCtrl.GetOrSetUniqueSync(tsync);
            DateTime now = DateTime.Now;

            // With no usable cursor, only the performed items are bulk exported. Takings and
            // payment types are left alone.
            if (tsync.DataModifica == Db.ACCESS_MIN_DATE)
            {
                EsportaEffettuatiTutti();
            }
            else
            {
                // Reads performed items modified after the cursor.
                List<Entity.Effettuato> listObj = EffettuatoCtrl.GetByDataModifica(tsync.DataModifica, null);
                if (listObj.Count > 0)
                    logger.Debug("Effettuati per data modifica trovati: " + listObj.Count, "EsportaEffettuatiTabSync");

                foreach (Entity.Effettuato obj in listObj)
                {
                    // A failure is queued as "ADD_MOD". Performed items do not mark takings days,
                    // only products.
                    if (!EsportaEffettuatoSuWeb(obj))
                    {
                        AggiungiInTSync(obj.id, myTab, AZIONE, null, tipoTSync);
                    }
                }
            }
            // The cursor advances regardless of single failures, which are queued above. After a
            // bulk export, only EsportaEffettuatiTutti moves it, once the server accepts the batch.
            if (tsync.DataModifica != Db.ACCESS_MIN_DATE)
            {
                tsync.DataModifica = now;
                TabSyncCtrl.SetOrModUniqueSync(tsync);
            }

            logger.Debug("data ultima Modifica per tab sync " + now, "EsportaEffettuatiTabSync");

            // prendi le sync dal db
            List<Entity.TabSync> listaTSync = TabSyncCtrl.GetByTipo(tipoTSync);
            // Retries every queued row of this kind. EffettuatiTSyncToWeb re-queues them again
            // when online sync is off.
            foreach (Entity.TabSync row in listaTSync)
            {
                if (row.Azione != "Aggiornamento")
                {
                    EffettuatiTSyncToWeb(row.id, row.idOggetto, row.NomeOggetto, row.Azione, row.Valore);
                }
            }
        }

        /// <summary>
        /// Counts the same list that EsportaEffettuatiTutti sends.
        /// </summary>
        internal int ContEffettuatiTutti()
        {
            return EffettuatoCtrl.GetAll(null, null).Count;
        }

        /// <summary>
        /// As an async void method, it returns to its caller at the first await. If GetAll returns
        /// null, nothing is sent, no event is raised and the cursor stays put.
        /// </summary>
        private async void EsportaEffettuatiTutti()
        {
            try
            {
                isInExsportEff = true;
                logger.Debug("Esporta tutti gli effettuati (tabella di selrivik)", "EsportaEffettuatiTutti");
                List<Entity.Effettuato> listaEffLocale = EffettuatoCtrl.GetAll(null, null);
                List<serviceGen.EffettuatiEVend> listaEffettuati = new List<serviceGen.EffettuatiEVend>();
                // The cursor moves to this time only if the server accepts the batch.
                DateTime dataLettura = DateTime.Now;
                if (listaEffLocale != null)
                {
                    foreach (Entity.Effettuato row in listaEffLocale)
                    {
                        // An unset date, DateTime.MinValue, is replaced by Db.MSSQL_MIN_DATE on
                        // the local entity before conversion.
                        if (row.DataEffettuato == DateTime.MinValue)
                        {
                            row.DataEffettuato = Db.MSSQL_MIN_DATE;
                        }
                        listaEffettuati.Add(row.ParseToEffSgServ());
                        // Each product referenced by a performed item is marked, so it goes to
                        // ProdottiSync at the end of the pass.
                        if (row.idProdotto > 0)
                        {
                            SegnalaProdottiCambiati(row.idProdotto, row.Prodotto);
                        }
                    }

                    serviceGen.ServiceGenClient servGeneral = new serviceGen.ServiceGenClient();

                    SetAllEffettuatiRequest pagReq = new SetAllEffettuatiRequest()
                    {
                        codiceAzienda = Cache.Azienda.Codice,
                        listaEffettuati = listaEffettuati.ToArray()
                    };
                    SetAllEffettuatiResponse response = await servGeneral.SetAllEffettuatiAsync(pagReq);
                    // The cursor advances only on an accepted batch.
                    if (response.risposta.Ok)
                    {
                        tSynUniEffettuati.DataModifica = dataLettura;
                        TabSyncCtrl.SetOrModUniqueSync(tSynUniEffettuati);
                        logger.Debug("response OK - Vendite: " + response.risposta.Description, "EsportaEffettuatiTutti");
                    }
                    else
                    {
                        logger.Error("response errore esportazione " + response.risposta.ErrorStatus + " " + response.risposta.ErrorMsg, null, "EsportaEffettuatiTutti");
                    }

                    if (SyncCompletato != null)
                    {
                        SyncCompletato.Invoke(response.risposta.Ok, response.risposta.Ok == true ? response.risposta.Description + " (" + listaEffettuati.Count + ")" : response.risposta.ErrorStatus + " " + response.risposta.ErrorMsg, listaEffLocale.Count, listaEffettuati.Count, utility.GetCurrentMethod());
                    }

                    // Closed only on the normal path. An exception skips this call.
                    servGeneral.Close();
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaEffettuatiTutti");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, utility.GetCurrentMethod());
                }
            }
            finally
            {
                isInExsportEff = false;
            }
        }

        /// <summary>
        /// Handles one performed-item queue row, or a direct call. It sends nothing unless both
        /// IsSyncOnLine and IsSyncCloudAbilitato are true; otherwise the request is stored in the
        /// queue. It accepts more action spellings than the other handlers, "INS" and "DEL"
        /// included.
        /// </summary>
        public void EffettuatiTSyncToWeb(int idSync, int id, string nomeOggetto, string azione, string valore)
        {
            string AZIONE = "Effettuati";

            // Both settings are read on every call, so a drain run while offline writes each row
            // back through AggiungiInTSync.
            if (SyncDati.Istance.IsSyncOnLine && SyncDati.Istance.IsSyncCloudAbilitato)
            {
                try
                {
                    logger.Debug("Richieste Effettuati - nomeOggetto: " + nomeOggetto + ", id:" + id, "EffettuatiTSyncToWeb");
                    // "all" starts the bulk export and leaves the row to its own outcome.
                    if (nomeOggetto == "all")
                    {
                        EsportaEffettuatiTutti();
                    }
                    else if ((azione == "ADD_MOD" || azione == "ADD" || azione == "MOD" || azione == "INS"))
                    {
                        int _idEff = 0;
                        int _idInt = 0;
                        // "idEff" means id is a performed-item id. Any other name makes it an
                        // intervention id.
                        if (nomeOggetto == "idEff")
                        {
                            _idEff = id;
                        }
                        else
                        {
                            _idInt = id;
                        }
                        // Only a direct id is exported. With an intervention id, nothing is sent
                        // and the row stays queued.
                        if (_idEff > 0)
                        {
                            // find by id
                            Entity.Effettuato obj = EffettuatoCtrl.GetById(_idEff);

                            // A performed item no longer present locally counts as done, and its
                            // row is deleted.
                            if (obj == null || EsportaEffettuatoSuWeb(obj))
                            {
                                if (idSync > 0)
                                    TabSyncCtrl.Delete(idSync);

                                if (SyncCompletato != null)
                                {
                                    SyncCompletato.Invoke(true, "Trattamento/Prodotto effettuato Esportato con successo (idEffettuato: " + _idEff + ")", 1, 1, utility.GetCurrentMethod());
                                }
                                logger.Debug("Trattamento/Prodotto effettuato Esportato con successo (idEffettuato: " + _idEff + ")", "EffettuatiTSyncToWeb");
                            }
                            else
                            {
                                // aggiungo in coda
                                AggiungiInTSync(id, nomeOggetto, azione, valore, AZIONE);
                            }
                        }
                    }
                    else if ((azione == "CANC" || azione == "DEL"))
                    {
                        int _idEff = 0;
                        int _idInt = 0;
                        if (nomeOggetto == "idEff")
                        {
                            _idEff = id;
                        }
                        else
                        {
                            _idInt = id;
                        }

                        // Cancels one item when _idEff is positive, otherwise all items of the
                        // intervention. A rethrown exception reaches the catch below.
                        if (CancellaEffettuatoSuWeb(_idEff, _idInt))
                        {
                            if (idSync > 0)
                                TabSyncCtrl.Delete(idSync);

                            if (SyncCompletato != null)
                            {
                                SyncCompletato.Invoke(true, "Trattamento/Prodotto effettuato Cancellato con successo (idEffettuato: " + _idEff + ")", 1, 1, utility.GetCurrentMethod());
                            }
                            logger.Debug("Trattamento/Prodotto effettuato Cancellato con successo (idEffettuato: " + _idEff + ")", "EffettuatiTSyncToWeb");
                        }
                        else
                        {
                            // aggiungo in coda
                            AggiungiInTSync(id, nomeOggetto, azione, valore, AZIONE);
                        }
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "EffettuatiTSyncToWeb");
                    if (SyncIError != null)
                    {
                        SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                    }
                }
            }
            else
            {
                // Both flags are logged so a maintainer can see which one blocked the sync.
                logger.Warn("Sync disabilitato, IsSyncOnLine: " +SyncDati.Istance.IsSyncOnLine+", IsSyncCloudAbilitato: "+SyncDati.Istance.IsSyncCloudAbilitato, "EffettuatiTSyncToWeb");
                if (!SyncDati.Istance.IsSyncOnLine)
                {
                    logger.Warn("No connected", "EffettuatiTSyncToWeb");
                }
                // The request is stored under Tipo "Effettuati", so EsportaEffettuatiTabSync
                // retries it on a later pass.
                AggiungiInTSync(id, nomeOggetto, azione, valore, AZIONE);
                logger.Debug("CODA pagamenti " + nomeOggetto + " " + id + " inserita in coda per sync", "EffettuatiTSyncToWeb");
            }
        }

        /// <summary>
        /// cancella un effettuato nel wcf, restituisce FALSE in caso di errore
        /// ad esempio se il wcf non è raggiungibile oppure è in timeout e quindi si mette in coda il tutto
        /// </summary>
        private bool CancellaEffettuatoSuWeb(int idEffettuato, int idIntervento)
        {
            // Chooses between a single-item and a per-intervention cancellation, as
            // CancellaPagamentoSuWeb does.
            serviceGen.ServiceGenClient servGeneral = new serviceGen.ServiceGenClient();
            RispostaMsg responseMsg = new RispostaMsg { Ok = false };
            try
            {
                if (idEffettuato > 0)
                {
                    logger.Debug("Cancella pagamento idEffettuato:" + idEffettuato, "CancellaEffettuatoSuWeb");
                    servGeneral.CancEffettuato(Cache.Azienda.Codice, idEffettuato, out responseMsg);
                }
                else
                {
                    logger.Debug("Cancella pagamento idIntervento:" + idIntervento, "CancellaEffettuatoSuWeb");
                    servGeneral.CancEffettuatoByIntervento(Cache.Azienda.Codice, idIntervento, out responseMsg);
                }
                return responseMsg.Ok;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "CancellaEffettuatoSuWeb");
                // Rethrown after logging. EffettuatiTSyncToWeb catches it and leaves the row
                // queued.
                throw;
            }
            finally
            {
                servGeneral.Close();
            }
        }
        /// <summary>
        /// esporta un effettuato nel wcf, restituisce FALSE in caso di errore
        /// ad esempio se il wcf non è raggiungibile oppure è in timeout e quindi si mette in coda l'esportazione
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool EsportaEffettuatoSuWeb(Entity.Effettuato obj)
        {
            // Returns the service's Ok flag, or false on any caught exception, so the caller can
            // queue the item.
            serviceGen.ServiceGenClient servGeneral = null;
            try
            {
                logger.Debug("Esporta Effettuato " + obj.id, "EsportaEffettuatoSuWeb");
                // Same substitution as in the bulk export, so an unset date is never sent as
                // DateTime.MinValue.
                if (obj.DataEffettuato == DateTime.MinValue)
                {
                    obj.DataEffettuato = Db.MSSQL_MIN_DATE;
                }
                serviceGen.EffettuatiEVend eff_sg = obj.ParseToEffSgServ();
                // The product is marked before the remote call, so it is re-exported even if this
                // export fails.
                if (obj.idProdotto > 0)
                {
                    SegnalaProdottiCambiati(obj.idProdotto, obj.Prodotto);
                }
                servGeneral = new serviceGen.ServiceGenClient();
                RispostaMsg responseMsg;
                // A synchronous call. The out argument supplies the response.
                servGeneral.SetEffettuati("" + Cache.Azienda.Codice, eff_sg, out responseMsg);
                if (responseMsg.Ok)
                {
                    logger.Debug("response OK - EsportaEffettuatoSuWeb: " + responseMsg.Description, "EsportaEffettuatoSuWeb");
                }
                else
                {
                    logger.Error("response errore esportazione " + responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg, null, "EsportaEffettuatoSuWeb");
                }

                if (SyncCompletato != null)
                {
                    SyncCompletato.Invoke(responseMsg.Ok, responseMsg.Ok == true ? responseMsg.Description + " (" + eff_sg.idEffettuato + ")" : responseMsg.ErrorStatus + " " + responseMsg.ErrorMsg + " (" + eff_sg.idEffettuato + ")", 1, 1, utility.GetCurrentMethod());
                }

                return responseMsg.Ok;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaEffettuatoSuWeb");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
                return false;
            }
            finally
            {
                // Closes the client on every path where it was created.
                if (servGeneral != null)
                {
                    servGeneral.Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// Sends every local payment type in one call. There is no cursor, no SyncCompletato and no
        /// check of the response. Exceptions go to SyncIError. As an async void method, it returns
        /// to its caller at its await.
        /// </summary>
        public async void EsportaTipiPagTutti()
        {
            try
            {
                logger.Debug("Esporta tutti i tipi pag (tabella di selrivik)", "EsportaTipiPagTutti");
                List<Entity.TipoPagamento> listaTipoPagLocale = VarieCtrl.GetTipoPagAll();
                List<serviceGen.TipologiaPagamento> listaTipoPag = new List<serviceGen.TipologiaPagamento>();
                // A null list sends nothing.
                if (listaTipoPagLocale != null)
                {
                    foreach (Entity.TipoPagamento row in listaTipoPagLocale)
                    {
                        listaTipoPag.Add(row.ParseToTipoPagServ());
                    }

                    serviceGen.ServiceGenClient servGeneral = new serviceGen.ServiceGenClient();
                    SetAllTipiPagamentiRequest pagReq = new SetAllTipiPagamentiRequest()
                    {
                        codiceAzienda = Cache.Azienda.Codice,
                        lista = listaTipoPag.ToArray()
                    };
                    await servGeneral.SetAllTipiPagamentiAsync(pagReq);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "EsportaTipiPagTutti");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
            }
        }

        /// <summary>
        /// invia la lista degli incassi al servizio SyncIncassi
        /// </summary>
        private void PreparaEdEsportaListaIncassiGG()
        {
            // Groups the marked days into runs of consecutive days and exports each run with one
            // EsportaIncassiGG call. For example, keys 3, 4, 5 and 8 March give the ranges 3 to 5
            // March and 8 to 8 March. An empty dictionary skips straight to the reset.
            if (incassiCambiati.Count > 0)
            {
                List<DateTime> dates = incassiCambiati.Keys.ToList();
                // Sorted ascending so that consecutive days sit next to each other.
                dates.Sort(delegate (DateTime f, DateTime b) { return f.CompareTo(b); });
                // Holds the first day of the run being built, and is null between runs.
                DateTime? inDate = null;
                for (int i = 0; i < dates.Count; i++) //mio metodo sincro
                {
                    if (!inDate.HasValue)
                    {
                        inDate = dates[i];
                    }
                    // AddDays(1) compares full DateTime values, so two keys join a run only when
                    // they are exactly 24 hours apart, time of day included.
                    if (i + 1 < dates.Count && dates[i + 1] == dates[i].AddDays(1))
                    {
                        continue;
                    }
                    // esporta
                    DateTime? firDate = dates[i];
                    EsportaIncassiGG(inDate, firDate);
                    inDate = null;
                }
            }
            // Clears the marked days whatever the outcome, because EsportaIncassiGG reports
            // failures only through events. A day is exported again only when a later change marks
            // it anew.
            ResetCambioIncassiGG();
        }

        /// <summary>
        /// esporta gli incassi solo di una data specifica
        /// </summary>
        /// <param name="da">null oppure una data</param>
        /// <param name="a">null oppure una data</param>
        public void EsportaIncassiGG(DateTime? da, DateTime? a)
        {
            // A null bound means no limit: da becomes DateTime.MinValue and a becomes
            // DateTime.MaxValue for the query.
            logger.Debug("Esporta IncassiGG " + (da ?? DateTime.MinValue) + " " + (a ?? DateTime.MaxValue), "EsportaIncassiGG");
            // calcoli incassi giornalieri
            List<Entity.IncassiGiornaliero> incassiList = VarieCtrl.GetIncassiGG(da ?? DateTime.MinValue, a ?? DateTime.MaxValue);

            // The client is not closed in this method.
            serviceGen.ServiceGenClient servGeneral = new serviceGen.ServiceGenClient();
            try
            {
                RispostaMsg messageStagioni = null;
                int count = 0;
                // Only when both bounds are null is the whole list sent in one call, with the
                // boolean argument set to true. One null bound alone takes the per-row path.
                if (da == null && a == null)
                {
                    // esporta tutto
                    List<IncassiGG> listinc = new List<IncassiGG>();
                    foreach (Entity.IncassiGiornaliero inc in incassiList)
                    {
                        // SorgenteIncasso "P" sets TipoIncasso to 2 and "V" sets it to 1. Any
                        // other source keeps its TipoIncasso.
                        if (inc.SorgenteIncasso == "P")
                        {
                            inc.TipoIncasso = 2;
                        }
                        else if (inc.SorgenteIncasso == "V")
                        {
                            inc.TipoIncasso = 1;
                        }
                        listinc.Add(inc.ParseToServ());
                    }
                    servGeneral.SetOrModIncassiGGList(Cache.Azienda.Codice, listinc.ToArray(), true, out messageStagioni);
                    if (messageStagioni.Ok)
                    {
                        logger.Debug("ok SetOrModIncassiGGList esportati", "EsportaIncassiGG");
                        // count stays 0 when the list call is rejected.
                        count = listinc.Count;
                    }
                    else
                    {
                        logger.Error("Esportazione fallita ", new ApplicationException("SetOrModIncassiGGList NON esportati"), "EsportaIncassiGG");
                        if (SyncIError != null)
                        {
                            SyncIError.Invoke(new ApplicationException("SetOrModIncassiGGList con reset NON esportati"), utility.GetCurrentMethod());
                        }
                    }
                }
                else
                {
                    // esporta singoli
                    foreach (Entity.IncassiGiornaliero inc in incassiList)
                    {
                        if (inc.SorgenteIncasso == "P")
                        {
                            inc.TipoIncasso = 2;
                        }
                        else if (inc.SorgenteIncasso == "V")
                        {
                            inc.TipoIncasso = 1;
                        }

                        // The per-row path counts accepted rows. A rejected row is only logged as
                        // a warning, with no SyncIError.
                        if (servGeneral.SetOrModIncassiGG(Cache.Azienda.Codice, inc.ParseToServ(), out messageStagioni))
                        {
                            count++;
                        }
                        else
                        {
                            logger.Warn("Export IncassiGG fallito: Incasso " + inc.DataIncasso, "EsportaIncassiGG");
                        }
                    }
                }

                // Always reports success true. The difference between incassiList.Count and count
                // shows how many rows were not accepted.
                if (SyncCompletato != null)
                {
                    SyncCompletato.Invoke(true, "IncassiGG dal " + (da ?? DateTime.MinValue).ToShortDateString() + " al " + (a ?? DateTime.MinValue).ToShortDateString(), incassiList.Count, count, utility.GetCurrentMethod());
                }
            }
            catch (TimeoutException ex)
            {
                logger.ErrorNoWeb(ex, "EsportaIncassiGG");
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
            }
            catch (Exception ex)
            {
                // A wrapped TimeoutException gets the same ErrorNoWeb logging. Every other
                // exception goes through Error.
                if (ex.InnerException != null && ex.InnerException is TimeoutException)
                {
                    logger.ErrorNoWeb(ex, "EsportaIncassiGG");
                }
                else
                {
                    logger.Error(ex, "EsportaIncassiGG");
                }
                if (SyncIError != null)
                {
                    SyncIError.Invoke(ex, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
                }
            }
        }

        /// <summary>
        /// Adds the day once, and marking it again has no effect. Only the keys matter, since the
        /// value stays null. Keys keep the exact DateTime passed in, which decides how
        /// PreparaEdEsportaListaIncassiGG groups runs.
        /// </summary>
        private void SegnalaCambioIncassoGG(DateTime giornoVariato, DateTime? intervalloMax = null)
        {
            if (!incassiCambiati.ContainsKey(giornoVariato))
                incassiCambiati.Add(giornoVariato, null);
        }

        /// <summary>
        /// Called only after the marked days have been grouped and exported.
        /// </summary>
        private void ResetCambioIncassiGG()
        {
            incassiCambiati.Clear();
        }

        /// <summary>
        /// Adds each product id once, and the first Prodotto seen for it is kept.
        /// </summary>
        private void SegnalaProdottiCambiati(int idProdotto, Entity.Prodotto prodotto)
        {
            if (!prodottiCambiati.ContainsKey(idProdotto))
                prodottiCambiati.Add(idProdotto, prodotto);
        }

        private void ResetCambioProdotti()
        {
            prodottiCambiati.Clear();
        }

        /// <summary>
        /// Hands the marked product ids to ProdottiSync.EsportaLista, then clears them. If
        /// EsportaLista throws, the clear is skipped and the exception propagates to
        /// CodaTabSyncStart's caller. With nothing marked, it only logs.
        /// </summary>
        private void EsportaCambiatiProdotti()
        {
            if (prodottiCambiati.Count > 0)
            {
                ProdottiSync sync = new ProdottiSync();
                sync.EsportaLista(prodottiCambiati.Keys.ToList());
                ResetCambioProdotti();
            }
            else
            {
                logger.Debug("Nessun prodotto cambiato da esportare", "EsportaCambiatiProdotti");
            }
        }
    }
}
