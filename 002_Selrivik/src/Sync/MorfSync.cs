/*
 * Drains the local sync queue for morphology cards and mirrors each change to the web service.
 * CodaTabSyncStart reads the queued rows of that type and, by action, calls Esporta, Cancella or
 * AggiornaVisualizza. A row is deleted only when its handler returns true, so failed rows stay
 * queued for the next pass. Esporta resolves the card id and has MorfologicObjToWeb turn the local
 * entity into the service's card plus fifteen measurement-reference entries. It then tries an
 * update and falls back to an insert when the server reports the card missing, while ValoreMisure
 * and AddMisure help build the measurement arrays.
 */
using System;
using System.Collections.Generic;
using Selrivik.serviceGen;
using Selrivik.DataAccess;
using Selrivik.Logica;
using Selrivik.Entity;
using Selrivik.Utility;
using log4net;
using static Selrivik.DataAccess.Cache;

namespace Selrivik.Sync
{
    public class MorfSync
    {
        /// <summary>
        /// Logger named after the declaring class, so every entry from this class carries that
        /// name.
        /// </summary>
        private Logger logger = Logger.GetLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name);


        /// <summary>
        /// Processes each queued row of type SchedaMorfologica in the order GetByTipo returns them.
        /// Rows whose action matches none of the branches are neither handled nor deleted, so they
        /// remain in the queue.
        /// </summary>
        internal void CodaTabSyncStart()
        {
           
            List<TabSync> list = TabSyncCtrl.GetByTipo("SchedaMorfologica");
            if (list.Count > 0)
                logger.Debug("Coda tabSync con " + list.Count + " elementi");
            foreach (TabSync elem in list)
            {
                // Three spellings of the add/modify action are accepted, and all of them export
                // the card.
                if (elem.Azione == "ADD_MOD" || elem.Azione == "AddMod" || elem.Azione == "ModFlg")
                {
                    if (this.Esporta(elem.idOggetto, elem.NomeOggetto))
                        TabSyncCtrl.Delete(elem.id);
                }
                else if (elem.Azione == "CANC")
                {
                    // A deletion keyed by card id is dropped from the queue with no web call; only
                    // a deletion keyed by intervention id goes to Cancella.
                    if(elem.NomeOggetto == "idMorf")
                    {
                        TabSyncCtrl.Delete(elem.id);
                    }
                    else if (this.Cancella(elem.idOggetto))
                        TabSyncCtrl.Delete(elem.id);
                }
                else if (elem.Azione == "SET_FLAG_VISUALIZZA_WEB")
                {
                    if (this.AggiornaVisualizza(elem.idOggetto))
                        TabSyncCtrl.Delete(elem.id);
                }
            }
        }

        internal bool InserisciSelrivik(int idOggetto, string nomeOggetto)
        {
            return true;
        }

        /// <summary>
        /// Deletes on the web the card tied to the given intervention id and returns the service's
        /// result flag. Zero is rejected before any client is created and returns false, so the
        /// caller keeps the queue row.
        /// </summary>
        internal bool Cancella(int idIntervento)
        {
            if (idIntervento != 0)
            {
                Selrivik.serviceGen.ServiceGenClient serviceGenClient = new Selrivik.serviceGen.ServiceGenClient();
                Selrivik.serviceGen.RispostaMsg risp;

                // The company code comes from the cache; the response message in risp is not read,
                // only the boolean result.
                return serviceGenClient.CancMorfologicaByIntervento(Selrivik.DataAccess.Cache.Azienda.Codice, idIntervento, out risp);
            }
            else
            {
                this.logger.Warn("non possibile cancellare scheda morfologica su web, idIntervento = 0 ");
                return false;
            }
        }

        /// <summary>
        /// Returns true when the queue row can be removed: the card was updated or inserted on the
        /// web, or it no longer exists locally so there is nothing to send. Returns false when the
        /// web calls fail or throw, leaving the row queued.
        /// </summary>
        internal bool Esporta(int idOggetto, string nomeOggetto)
        {
            int idMorfologica = 0;
            // With nomeOggetto "idMorf" the id is already the card id; any other name means
            // idOggetto is an intervention id.
            if (nomeOggetto == "idMorf")
            {
                idMorfologica = idOggetto;
            }
            else
            {
                // With an intervention id, the card is looked up locally first. A missing card
                // there is treated like a card missing locally, so the queue row is removed.
                Selrivik.Entity.SchedaMorfologica schedaLocale = SchedaMorfologicaCtrl.GetByIdIntervento(idOggetto);
                if (schedaLocale == null)
                {
                    logger.Error("scheda morfologica null per idIntervento: " + idOggetto);
                    return true;
                }
                // From here on idMorfologica is a card id in both branches.
                idMorfologica = schedaLocale.id;
            }
  
            logger.Debug("esporta idmorfologica:" + idMorfologica);

            // These two checks only log a warning; the export continues either way.
            if(!SyncDati.Istance.IsSyncOnLine)
                logger.Warn("No connected");

            if(!SyncDati.Istance.IsSyncVcAbilitato)
                logger.Warn("Sync Disabilitato");

            Selrivik.serviceGen.RispostaMsg risposta;
            Selrivik.serviceGen.ServiceGenClient service = new Selrivik.serviceGen.ServiceGenClient();

            Selrivik.serviceGen.SchedaMorfologica schedaMorfologica = null;
            List<Selrivik.serviceGen.RiferimentoMisure> listaRiferimentoMisure = new List<Selrivik.serviceGen.RiferimentoMisure>();
            // Both out values are null together only when the card id is not found; otherwise the
            // list holds fifteen entries.
            MorfologicObjToWeb(idMorfologica, out schedaMorfologica, out listaRiferimentoMisure);

            int codiceAzienda = Selrivik.DataAccess.Cache.Azienda.Codice;

            // A card that vanished between queueing and export is treated as done: returning true
            // lets the caller delete the row.
            if (schedaMorfologica == null && listaRiferimentoMisure == null)
            {
                logger.Error("scheda morfologica null");
                return true;
            }

            logger.Debug("Aggiornamento in corso per morfologica: " + idMorfologica);
            bool isUploaded = false;
            bool isInserted = false;
            try
            {
                // The update is tried first; isUploaded keeps its flag, while the branches below
                // decide by the contents of risposta.
                isUploaded = service.UpdateMorfologica(codiceAzienda, schedaMorfologica, listaRiferimentoMisure.ToArray(), out risposta);
                // The server status UPDATE_NULL is the only failure that triggers the insert
                // fallback; any other failure is just logged.
                if (!risposta.Ok && risposta.ErrorStatus == "UPDATE_NULL")
                {
                    logger.Warn("update morfologica non effettuato, schedaMorfologica non trovata sul server morfologica: " + idMorfologica);
                    //uploud su web non riuscito proviamo a inserire in caso non sia presente la scheda morfologica
                    isInserted = service.SetMorfologica(codiceAzienda, schedaMorfologica, listaRiferimentoMisure.ToArray(), out risposta);
                    if (!isInserted)
                    {
                        logger.Error("trasferimento fallito idAzienda: " + Selrivik.DataAccess.Cache.Azienda.GetCodice() +
                        ", idCliente: " + schedaMorfologica.idCliente + ", risp:" + risposta.ErrorMsg);
                    }
                    else
                    {
                        logger.Debug("Ok trasferito idIntervento:" + schedaMorfologica.idIntervento);
                    }
                }
                else if (risposta.Ok)
                {
                    logger.Debug("Ok trasferito idIntervento:" + schedaMorfologica.idIntervento);
                }
                else
                {
                    logger.Error("trasferimento fallito idAzienda: " + Selrivik.DataAccess.Cache.Azienda.GetCodice() +
                    ", idCliente: " + schedaMorfologica.idCliente + ", risp:" + risposta.ErrorMsg);
                }
            }
            catch(Exception ex)
            {
                // Any exception from either call is logged and swallowed; the two flags keep
                // whatever values they had, so an exception before either was set gives false.
                logger.Error(ex);
            }
            // Example: the update returns false with UPDATE_NULL and the insert returns true, so
            // the result is true and the caller deletes the row.
            return isUploaded || isInserted;
        }

        /// <summary>
        /// Sends the card's IsVisualizza flag to the web. The parameter is used as an intervention
        /// id, both for the local lookup and in the service call. Returns the service's Ok flag.
        /// Exceptions are not caught here; they reach the caller after the finally block runs.
        /// </summary>
        internal bool AggiornaVisualizza(int idScheda)
        {
            ServiceGenClient serviceGenClient = null;
            try
            {
                Selrivik.Entity.SchedaMorfologica schedaMorfologica = SchedaMorfologicaCtrl.GetByIdIntervento(idScheda);
                // The client is created only after the lookup, so if the lookup throws,
                // serviceGenClient is still null and the finally block skips Close.
                serviceGenClient = new ServiceGenClient();
                Selrivik.serviceGen.RispostaMsg risposta;
                // If no local card exists for the intervention, there is nothing to send and the
                // queue row is removed without any web call.
                if (schedaMorfologica == null)
                {
                    logger.Error("scheda morfologica null per idIntervento: " + idScheda);
                    return true;
                }
                serviceGenClient.SetFlagVisualizzaWeb(Selrivik.DataAccess.Cache.Azienda.GetCodice(), schedaMorfologica.IsVisualizza, idScheda,out risposta);
                if(!risposta.Ok)
                    logger.Warn("Morfologica con idScheda(idIntervento) " + idScheda + " non uplodata con flagVisualizza" + risposta.Description + " " + risposta.ErrorStatus + " " + risposta.ErrorMsg);
                // A false result keeps the queue row, so the flag update is tried again on the
                // next pass.
                return risposta.Ok;
            }
            finally
            {
                //chiusura (dispose) della connessione con il servizio web
                if (serviceGenClient != null)
                    serviceGenClient.Close();
            }
        }

        /// <summary>
        /// Normalizes a measurement text for the service: null, empty or whitespace-only input
        /// becomes "0", and anything else is returned unchanged. Example: "  " gives "0", while
        /// "72.5" gives "72.5".
        /// </summary>
        private string ValoreMisure(string valore)
        {
            if(string.IsNullOrWhiteSpace(valore))
            {
                return "0";
            }
            else
            {
                return valore;
            }
        }

        /// <summary>
        /// Translates the local card with the given id into the service's card object and its list
        /// of measurement references. When the id is not found, both outputs are null and nothing
        /// else is built.
        /// </summary>
        private void MorfologicObjToWeb(int idMorfologica, out Selrivik.serviceGen.SchedaMorfologica SchedaMorfS, out List<Selrivik.serviceGen.RiferimentoMisure> listaRif)
        {
            Selrivik.serviceGen.ServiceGenClient MorfologicService = new Selrivik.serviceGen.ServiceGenClient();
            Selrivik.Entity.SchedaMorfologica SchedaMorfEn = SchedaMorfologicaCtrl.GetById(idMorfologica);
            if (SchedaMorfEn == null)
            {
                SchedaMorfS = null;
                listaRif = null;
                return;
            }
            //Passaggio della SchedaMorfologica entity vs Objct
            SchedaMorfS = new Selrivik.serviceGen.SchedaMorfologica();
            // The service's intervention id is filled from the entity's idPacchetto.
            SchedaMorfS.idIntervento = SchedaMorfEn.idPacchetto;
            
            SchedaMorfS.idCliente = SchedaMorfEn.idCliente;
            SchedaMorfS.DataIntervento = SchedaMorfEn.Data;
            SchedaMorfS.IsVisualizza = SchedaMorfEn.IsVisualizza;

            listaRif = new List<Selrivik.serviceGen.RiferimentoMisure>();
            // The dictionary holds the same objects as listaRif, keyed by idTipoMisurazione 1 to
            // 15. Appending measurements through dict therefore also updates the entries in the
            // returned list. The keys are distinct, so dict.Add never collides.
            Dictionary<int, RiferimentoMisure> dict = new Dictionary<int, Selrivik.serviceGen.RiferimentoMisure>();
            // Entries 1 to 10 carry the card's height and description for their point.
            RiferimentoMisure rif1 = new Selrivik.serviceGen.RiferimentoMisure();
            rif1.idTipoMisurazione = 1;
            rif1.Altezza = SchedaMorfEn.Altezza1;
            rif1.Descrizione = SchedaMorfEn.Desc1;
            listaRif.Add(rif1);
            dict.Add(rif1.idTipoMisurazione, rif1);
            RiferimentoMisure rif2 = new Selrivik.serviceGen.RiferimentoMisure();
            rif2.idTipoMisurazione = 2;
            rif2.Altezza = SchedaMorfEn.Altezza2;
            rif2.Descrizione = SchedaMorfEn.Desc2;
            listaRif.Add(rif2);
            dict.Add(rif2.idTipoMisurazione, rif2);
            RiferimentoMisure rif3 = new Selrivik.serviceGen.RiferimentoMisure();
            rif3.idTipoMisurazione = 3;
            rif3.Altezza = SchedaMorfEn.Altezza3;
            rif3.Descrizione = SchedaMorfEn.Desc3;
            listaRif.Add(rif3);
            dict.Add(rif3.idTipoMisurazione, rif3);
            RiferimentoMisure rif4 = new Selrivik.serviceGen.RiferimentoMisure();
            rif4.idTipoMisurazione = 4;
            rif4.Altezza = SchedaMorfEn.Altezza4;
            rif4.Descrizione = SchedaMorfEn.Desc4;
            listaRif.Add(rif4);
            dict.Add(rif4.idTipoMisurazione, rif4);
            RiferimentoMisure rif5 = new Selrivik.serviceGen.RiferimentoMisure();
            rif5.idTipoMisurazione = 5;
            rif5.Altezza = SchedaMorfEn.Altezza5;
            rif5.Descrizione = SchedaMorfEn.Desc5;
            listaRif.Add(rif5);
            dict.Add(rif5.idTipoMisurazione, rif5);
            RiferimentoMisure rif6 = new Selrivik.serviceGen.RiferimentoMisure();
            rif6.idTipoMisurazione = 6;
            rif6.Altezza = SchedaMorfEn.Altezza6;
            rif6.Descrizione = SchedaMorfEn.Desc6;
            listaRif.Add(rif6);
            dict.Add(rif6.idTipoMisurazione, rif6);
            RiferimentoMisure rif7 = new Selrivik.serviceGen.RiferimentoMisure();
            rif7.idTipoMisurazione = 7;
            rif7.Altezza = SchedaMorfEn.Altezza7;
            rif7.Descrizione = SchedaMorfEn.Desc7;
            listaRif.Add(rif7);
            dict.Add(rif7.idTipoMisurazione, rif7);
            RiferimentoMisure rif8 = new Selrivik.serviceGen.RiferimentoMisure();
            rif8.idTipoMisurazione = 8;
            rif8.Altezza = SchedaMorfEn.Altezza8;
            rif8.Descrizione = SchedaMorfEn.Desc8;
            listaRif.Add(rif8);
            dict.Add(rif8.idTipoMisurazione, rif8);
            RiferimentoMisure rif9 = new Selrivik.serviceGen.RiferimentoMisure();
            rif9.idTipoMisurazione = 9;
            rif9.Altezza = SchedaMorfEn.Altezza9;
            rif9.Descrizione = SchedaMorfEn.Desc9;
            listaRif.Add(rif9);
            dict.Add(rif9.idTipoMisurazione, rif9);
            RiferimentoMisure rif10 = new Selrivik.serviceGen.RiferimentoMisure();
            rif10.idTipoMisurazione = 10;
            rif10.Altezza = SchedaMorfEn.Altezza10;
            rif10.Descrizione = SchedaMorfEn.Desc10;
            listaRif.Add(rif10);
            dict.Add(rif10.idTipoMisurazione, rif10);
            // Entries 11 to 15 get only their type id; their content comes solely from the per-row
            // measurements below.
            RiferimentoMisure rif11 = new Selrivik.serviceGen.RiferimentoMisure();
            rif11.idTipoMisurazione = 11;
            listaRif.Add(rif11);
            dict.Add(rif11.idTipoMisurazione, rif11);
            RiferimentoMisure rif12 = new Selrivik.serviceGen.RiferimentoMisure();
            rif12.idTipoMisurazione = 12;
            listaRif.Add(rif12);
            dict.Add(rif12.idTipoMisurazione, rif12);
            RiferimentoMisure rif13 = new Selrivik.serviceGen.RiferimentoMisure();
            rif13.idTipoMisurazione = 13;
            listaRif.Add(rif13);
            dict.Add(rif13.idTipoMisurazione, rif13);
            RiferimentoMisure rif14 = new Selrivik.serviceGen.RiferimentoMisure();
            rif14.idTipoMisurazione = 14;
            listaRif.Add(rif14);
            dict.Add(rif14.idTipoMisurazione, rif14);
            RiferimentoMisure rif15 = new Selrivik.serviceGen.RiferimentoMisure();
            rif15.idTipoMisurazione = 15;
            listaRif.Add(rif15);
            dict.Add(rif15.idTipoMisurazione, rif15);

            // Each detail row adds one measurement to each of the fifteen entries, all stamped
            // with the row's NumeroMisura and date. Example: three detail rows leave every entry
            // with a Misure array of three items in row order; with no rows, every Misure stays
            // null.
            foreach (Selrivik.Entity.SchedaMorfologicaMisura elemMis in SchedaMorfEn.Dettagli)
            {
                //creazione  delle misure per ogni punto di misurazione
                Selrivik.serviceGen.Misure mis1 = new Selrivik.serviceGen.Misure();
                mis1.NumeroMisura = elemMis.NumeroMisura;
                mis1.DataMisura = elemMis.Data;
                mis1.Valore = ValoreMisure(elemMis.Misura1);
                dict[1].Misure = AddMisure(dict[1].Misure, mis1);

                Selrivik.serviceGen.Misure mis2 = new Selrivik.serviceGen.Misure();
                mis2.NumeroMisura = elemMis.NumeroMisura;
                mis2.DataMisura = elemMis.Data;
                mis2.Valore = ValoreMisure(elemMis.Misura2);
                dict[2].Misure = AddMisure(dict[2].Misure, mis2);

                Selrivik.serviceGen.Misure mis3 = new Selrivik.serviceGen.Misure();
                mis3.NumeroMisura = elemMis.NumeroMisura;
                mis3.DataMisura = elemMis.Data;
                mis3.Valore = ValoreMisure(elemMis.Misura3);
                dict[3].Misure = AddMisure(dict[3].Misure, mis3);

                Selrivik.serviceGen.Misure mis4 = new Selrivik.serviceGen.Misure();
                mis4.NumeroMisura = elemMis.NumeroMisura;
                mis4.DataMisura = elemMis.Data;
                mis4.Valore = ValoreMisure(elemMis.Misura4);
                dict[4].Misure = AddMisure(dict[4].Misure, mis4);

                Selrivik.serviceGen.Misure mis5 = new Selrivik.serviceGen.Misure();
                mis5.NumeroMisura = elemMis.NumeroMisura;
                mis5.DataMisura = elemMis.Data;
                mis5.Valore = ValoreMisure(elemMis.Misura5);
                dict[5].Misure = AddMisure(dict[5].Misure, mis5);

                Selrivik.serviceGen.Misure mis6 = new Selrivik.serviceGen.Misure();
                mis6.NumeroMisura = elemMis.NumeroMisura;
                mis6.DataMisura = elemMis.Data;
                mis6.Valore = ValoreMisure(elemMis.Misura6);
                dict[6].Misure = AddMisure(dict[6].Misure, mis6);

                Selrivik.serviceGen.Misure mis7 = new Selrivik.serviceGen.Misure();
                mis7.NumeroMisura = elemMis.NumeroMisura;
                mis7.DataMisura = elemMis.Data;
                mis7.Valore = ValoreMisure(elemMis.Misura7);
                dict[7].Misure = AddMisure(dict[7].Misure, mis7);

                Selrivik.serviceGen.Misure mis8 = new Selrivik.serviceGen.Misure();
                mis8.NumeroMisura = elemMis.NumeroMisura;
                mis8.DataMisura = elemMis.Data;
                mis8.Valore = ValoreMisure(elemMis.Misura8);
                dict[8].Misure = AddMisure(dict[8].Misure, mis8);

                Selrivik.serviceGen.Misure mis9 = new Selrivik.serviceGen.Misure();
                mis9.NumeroMisura = elemMis.NumeroMisura;
                mis9.DataMisura = elemMis.Data;
                mis9.Valore = ValoreMisure(elemMis.Misura9);
                dict[9].Misure = AddMisure(dict[9].Misure, mis9);

                Selrivik.serviceGen.Misure mis10 = new Selrivik.serviceGen.Misure();
                mis10.NumeroMisura = elemMis.NumeroMisura;
                mis10.DataMisura = elemMis.Data;
                mis10.Valore = ValoreMisure(elemMis.Misura10);
                dict[10].Misure = AddMisure(dict[10].Misure, mis10);

                Selrivik.serviceGen.Misure mis11 = new Selrivik.serviceGen.Misure();
                mis11.NumeroMisura = elemMis.NumeroMisura;
                mis11.DataMisura = elemMis.Data;
                // Points 11 to 15 take the row's Altezza, Peso, SenoSx, SenoDx and DistanzaSeni as
                // text through ToString, then apply the same blank-to-"0" rule.
                mis11.Valore = ValoreMisure(elemMis.Altezza.ToString());
                dict[11].Misure = AddMisure(dict[11].Misure, mis11);

                Selrivik.serviceGen.Misure mis12 = new Selrivik.serviceGen.Misure();
                mis12.NumeroMisura = elemMis.NumeroMisura;
                mis12.DataMisura = elemMis.Data;
                mis12.Valore = ValoreMisure(elemMis.Peso.ToString());
                dict[12].Misure = AddMisure(dict[12].Misure, mis12);

                Selrivik.serviceGen.Misure mis13 = new Selrivik.serviceGen.Misure();
                mis13.NumeroMisura = elemMis.NumeroMisura;
                mis13.DataMisura = elemMis.Data;
                mis13.Valore = ValoreMisure(elemMis.SenoSx.ToString());
                dict[13].Misure = AddMisure(dict[13].Misure, mis13);

                Selrivik.serviceGen.Misure mis14 = new Selrivik.serviceGen.Misure();
                mis14.NumeroMisura = elemMis.NumeroMisura;
                mis14.DataMisura = elemMis.Data;
                mis14.Valore = ValoreMisure(elemMis.SenoDx.ToString());
                dict[14].Misure = AddMisure(dict[14].Misure, mis14);

                Selrivik.serviceGen.Misure mis15 = new Selrivik.serviceGen.Misure();
                mis15.NumeroMisura = elemMis.NumeroMisura;
                mis15.DataMisura = elemMis.Data;
                mis15.Valore = ValoreMisure(elemMis.DistanzaSeni.ToString());
                dict[15].Misure = AddMisure(dict[15].Misure, mis15);
            }
        }

        /// <summary>
        /// Returns a new array one element longer than the input, with newValue appended at the
        /// end; the input array itself is left as it was. Example: an array of 2 gives a new array
        /// of 3 with newValue at index 2.
        /// </summary>
        private Selrivik.serviceGen.Misure[] AddMisure(Selrivik.serviceGen.Misure[] array, Selrivik.serviceGen.Misure newValue)
        {
            int newArraySize = 0;
            if (array != null)
                newArraySize = array.Length + 1;
            else
            {
                // A null input is replaced by an empty array, so the copy loop below runs zero
                // times and newValue lands at index 0.
                array = new Selrivik.serviceGen.Misure[0];
                newArraySize = 1;
            }
            Selrivik.serviceGen.Misure[] newArray = new Selrivik.serviceGen.Misure[newArraySize];
            for (int i = 0; i < array.Length; i++)
            {
                newArray[i] = array[i];
            }

            newArray[newArraySize - 1] = newValue;

            return newArray;
        }
    }
}
