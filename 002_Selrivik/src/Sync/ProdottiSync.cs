/*
 * Sends local product records to a remote ServiceGen web service and reports each outcome through
 * the SyncCompletato and SyncProdError events. There are three ways in: draining queued tSync rows
 * of type "Prodotti" (CodaTabSyncStart), a full export of every product (EsportaTutti), and an
 * export of chosen ids (public EsportaLista). Each export creates its own ServiceGenClient and
 * closes it when done. If the id-list export fails, the failed products are written back into
 * tSync as ADD_MOD rows, and a later CodaTabSyncStart picks them up again. Exceptions are caught,
 * raised through SyncProdError and logged, and are not rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Utility;
using Selrivik.serviceGen;
using Selrivik.DataAccess;
using Prodotto = Selrivik.Entity.Prodotto;

namespace Selrivik.Sync
{
	public class ProdottiSync
	{
		private Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

		public delegate void ProdSyncErrorHandler(Exception ex, string source);
		public event ProdSyncErrorHandler SyncProdError;
		public delegate void SyncCompletatoHandler(bool success, string descrizione, int countTot, int countServ, string source);
		public event SyncCompletatoHandler SyncCompletato;

		/// <summary>
		/// These three values are written into every re-queued row, and tipoTsync is also the
		/// filter in CodaTabSyncStart, so re-queued products come back to this class.
		/// </summary>
		private string tipoTsync = "Prodotti";
		private string tipoAzione = "ADD_MOD";
		private string nomeOggetto = "idProd";

		public ProdottiSync() { }

		/// <summary>
		/// Smaltisce i records presenti nella tabella tSync, con Tipo corrispondente a tipoTsync
		/// </summary>
		internal void CodaTabSyncStart()
		{
			// When table sync is disabled, the queue is left untouched and only a warning is
			// logged.
			if (SyncDati.Istance.IsAbilitaSyncDaTab)
			{
				var lista = TabSyncCtrl.GetByTipo(tipoTsync, false);
				logger.Debug("Smaltisci coda da tabSync per " + tipoTsync + ", num:" + (lista != null ? lista.Count.ToString() : "NULL"), "CodaTabSyncStart");
				if (lista.Count > 0)
				{
					// The product category cache is filled once before the loop, as the id-list
					// export also does.
					VarieCtrl.SetCacheCatProdotti();
					foreach (var item in lista)
					{
						// A queue row is deleted only when its web call reports success, so a
						// failed row stays and is retried on the next run. Rows whose Azione is
						// neither ADD_MOD nor CANC are never removed here.
						if (item.Azione == "ADD_MOD" && EsportaProdottoSuWeb(item.idOggetto))
							TabSyncCtrl.Delete(item.id);
						if (item.Azione == "CANC" && CancellaProdottoSuWeb(item.idOggetto))
							TabSyncCtrl.Delete(item.id);
					}
				}
			}
			else
				logger.Warn("Sync Prodotti da tab disabilitato", "CodaTabSyncStart");
		}
		/// <summary>
		/// Aggioran tutta la tabella online con tutti i prodotti presenti nella tabella di selrivik
		/// </summary>
		internal void EsportaTutti()
		{
			try
			{
				logger.Debug("Esporta tutti i prodotti (tabella di selrivik)", "EsportaTutti");
				List<Prodotto> listaProd = ProdottoCtrl.GetAll();
				// Passing true selects the SetAllProdotti request, which sends the whole product
				// list in one call.
				EsportaLista(listaProd, true);
			}
			catch (Exception ex)
			{
				if (SyncProdError != null)
					SyncProdError(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
				logger.Error(ex, "EsportaTutti");
			}
		}

		/// <summary>
		/// Esporta un prodotti sul servizio
		/// </summary>
		/// <param name="idProdotto"></param>
		/// <returns></returns>
		private bool EsportaProdottoSuWeb(int idProdotto)
		{
			ServiceGenClient servGeneral = null;
			try
			{
				logger.Debug("Esporta prodotto " + idProdotto, "EsportaProdottoSuWeb");
				var prodotto = ProdottoCtrl.GetById(idProdotto);
				// A product that no longer exists locally returns true without calling the service
				// or raising an event, so its queue row gets deleted.
				if (prodotto != null)
				{
					servGeneral = new ServiceGenClient();
					RispostaMsg risp;
					var lista = new List<Selrivik.serviceGen.Prodotto>() { prodotto.ParseToSgServ() };
					servGeneral.SetOrModProdotti(Cache.Azienda.Codice, lista.ToArray(), out risp);


					if (SyncCompletato != null)
						SyncCompletato(risp.Ok, risp.Ok ? risp.Description + " (idProd: " + idProdotto + ")" : risp.ErrorStatus + " " + risp.ErrorMsg, 1, 1, utility.GetCurrentMethod());

					return risp.Ok;
				}

				return true;
			}
			catch (Exception ex)
			{
				if (SyncProdError != null)
					SyncProdError(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
				logger.Error(ex, "EsportaProdottoSuWeb");
				return false;
			}
			finally
			{
				if (servGeneral != null)
					servGeneral.Close();
			}
		}
		private bool CancellaProdottoSuWeb(int idProdotto)
		{
			ServiceGenClient servGeneral = null;
			try
			{
				logger.Debug("Cancella prodotto " + idProdotto, "CancellaProdottoSuWeb");
				servGeneral = new ServiceGenClient();
				RispostaMsg risp;
				// The call gives both a bool result and a RispostaMsg.
				var okServ = servGeneral.CancProdotto(Cache.Azienda.Codice, idProdotto, out risp);
				logger.Debug("Cancellazione online, idprodotto:" + idProdotto + ", risposta:" + risp.Ok.ToString(), "CancellaProdottoSuWeb");

				if (SyncCompletato != null)
					SyncCompletato(risp.Ok, risp.Ok ? "Prodotto cancellato online, idProdotto: " + idProdotto : risp.ErrorStatus + " " + risp.ErrorMsg, 1, 1, utility.GetCurrentMethod());

				// The queue decision uses the call's return value, while the event above reports
				// risp.Ok.
				return okServ;
			}
			catch (Exception ex)
			{
				if (SyncProdError != null)
					SyncProdError(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
				logger.Error(ex, "CancellaProdottoSuWeb");
				return false;
			}
			finally
			{
				if (servGeneral != null)
					servGeneral.Close();
			}
		}

		/// <summary>
		/// Esporta una lista di prodotti online, se errore salva le righe nell'apposita tabella
		/// </summary>
		/// <param name="listaProd"></param>
		/// <param name="resetAll"></param>
		private async void EsportaLista(List<Prodotto> listaProd, bool resetAll)
		{
			try
			{
				var lista = new List<Selrivik.serviceGen.Prodotto>();

				if (listaProd != null)
				{
					logger.Debug("Esporta lista di prodotti, resetAll:" + resetAll.ToString(), "EsportaLista");
					foreach (Prodotto item in listaProd)
					{
						// Placeholder "NN" values are written onto the caller's Prodotto objects
						// before conversion, filling in a missing category or tipology.
						if (item.Categoria == null)
							item.Categoria = new CategoriaProdotti() { Descrizione = "NN" };
						// La tipologia è ObbligatorioMA!
						if (item.Tipologia == null)
							item.Tipologia = "NN";

						lista.Add(item.ParseToSgServ());
					}

					// One client serves whichever branch runs and is closed after it.
					ServiceGenClient servGeneral = new ServiceGenClient();

					if (resetAll)
					{
						logger.Debug("Esporta tutti i prodotti con reset di tutta la tabella " + lista.Count, "EsportaLista");
						Selrivik.serviceGen.SetAllProdottiRequest reqArrPallet = new Selrivik.serviceGen.SetAllProdottiRequest();
						reqArrPallet.codiceAzienda = Cache.Azienda.Codice;
						reqArrPallet.lista = lista.ToArray();
						Selrivik.serviceGen.SetAllProdottiResponse responsePallet = await servGeneral.SetAllProdottiAsync(reqArrPallet);

						bool okServ = responsePallet.risposta.Ok;
						if (!okServ)
							logger.Warn("Esportazione di tutti i prodotti fallita: " + responsePallet.risposta.ErrorStatus + " " + responsePallet.risposta.ErrorMsg, "EsportaLista");
					}
					else
					{
						logger.Debug("Esporta lista di prodotti: " + lista.Count, "EsportaLista");
						Selrivik.serviceGen.SetOrModProdottiResponse resp = null;
						Selrivik.serviceGen.SetOrModProdottiRequest reqArrPallet = new Selrivik.serviceGen.SetOrModProdottiRequest();
						reqArrPallet.codiceAzienda = Cache.Azienda.Codice;
						reqArrPallet.lista = lista.ToArray();
						resp = await servGeneral.SetOrModProdottiAsync(reqArrPallet);

						// Only the partial path re-queues failures; with resetAll a failure is
						// logged but nothing is queued.
						if (!resp.risposta.Ok)
						{
							// SetOrModProdottiResult lists the products that failed. Each one is
							// queued by IdProdotto for a later retry.
							logger.Warn("Esportazione fallita: " + resp.risposta.ErrorMsg + ", lista falliti: " + resp.SetOrModProdottiResult.Length, "EsportaLista");
							foreach (var item in resp.SetOrModProdottiResult)
							{
								// Aggiungi in tabSync la riga che non ha funzionato
								AggiuntiProdottoinTSync(item.IdProdotto);
							}
						}
					}

					servGeneral.Close();
				}
			}
			catch (Exception ex)
			{
				if (SyncProdError != null)
					SyncProdError(ex, MethodBase.GetCurrentMethod().DeclaringType.Name);
				logger.Error(ex, "EsportaLista");
			}

		}
		private void AggiuntiProdottoinTSync(int id)
		{
			logger.Debug("Aggiungi prodotto in tSync idProdotto:" + id, "AggiuntiProdottoinTSync");
			// The row is stamped with the current local time and passed to SetOrModUniqueSync
			// rather than inserted directly.
			TabSync nuovaTabSync = new TabSync { Tipo = tipoTsync, Azione = tipoAzione, idOggetto = id, NomeOggetto = nomeOggetto, DataModifica = DateTime.Now };
			TabSyncCtrl.SetOrModUniqueSync(nuovaTabSync);
		}

		/// <summary>
		/// Esporta una lista di prodotti online
		/// </summary>
		/// <param name="listId"></param>
		public void EsportaLista(List<int> listId)
		{
			// Ids with no matching product are logged and skipped. If every id misses, an empty
			// list is still sent.
			var listaProd = new List<Prodotto>();
			VarieCtrl.SetCacheCatProdotti();
			foreach (var id in listId)
			{
				Prodotto prod = ProdottoCtrl.GetById(id);
				if (prod != null)
					listaProd.Add(prod);
				else
					logger.Warn("Errore: prodotto non trovato id: " + id + " ", "EsportaLista");
			}
			// false selects the SetOrModProdotti path, the only path where failed products are
			// re-queued.
			EsportaLista(listaProd, false);
		}

	}
}
