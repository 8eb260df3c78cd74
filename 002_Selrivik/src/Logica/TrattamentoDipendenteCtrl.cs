/*
 * Loads the associations between treatments and employees in two shapes: the vcalendarService type
 * and the serviceGen type used by the SQL variants. The GetAll methods read every association and
 * add each one to the matching cache under its treatment id. GetToExport and GetToExportSQL read
 * the associations of a single treatment and do not cache them. GetById fills the treatment cache
 * but only reads the association cache, so one of the loaders must have run first for it to return
 * anything. Both adapters are static and created on first use.
 */
using System;
using System.Data;
using Selrivik.Utility;
using System.Collections.Generic;
using Selrivik.Entity;
using Selrivik.DataAccess;
using System.Reflection;
using Selrivik.vcalendarService;

namespace Selrivik.Logica
{
    public class TrattamentoDipendenteCtrl
    {

        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
		/// <summary>
		/// Shared static adapters, created lazily by the properties below.
		/// </summary>
		static TrattamentoDipendenteAssocia trattamentodipendente = null;
		static TrattamentiAccess trattamentoAccess = null;
		/// <summary>
		/// Ritorna un TrattamentoDipendenteAssocia Adapter
		/// </summary>
		protected static Selrivik.DataAccess.TrattamentoDipendenteAssocia AdapterAssTrattDipendente
		{
			get { if (trattamentodipendente == null) trattamentodipendente = new TrattamentoDipendenteAssocia(); return trattamentodipendente; }
		}

		/// <summary>
		/// Ritorna un TrattamentiAccess Adapter
		/// </summary>
		protected static Selrivik.DataAccess.TrattamentiAccess Adapter
		{
			get { if (trattamentoAccess == null) trattamentoAccess = new TrattamentiAccess(); return trattamentoAccess; }
		}

		public static List<Selrivik.vcalendarService.TrattamentoDipendente> GetToExport(int IdTrattamento)
		{
			DataTable dt = AdapterAssTrattDipendente.GetTrattamentoDipendenteById(IdTrattamento);
			List<Selrivik.vcalendarService.TrattamentoDipendente> lstTrattamentoDipendente = new List<Selrivik.vcalendarService.TrattamentoDipendente>();


			if (dt.Rows.Count >= 0)
			{
				int count = 0;

				// count advances with the loop, so dt.Rows[count] is the same row as dr. The two
				// ids are set before the converter fills the remaining fields from that row.
				foreach (DataRow dr in dt.Rows)
				{
					Selrivik.vcalendarService.TrattamentoDipendente trattDip = new Selrivik.vcalendarService.TrattamentoDipendente();
					trattDip.idDipendente = (int)dt.Rows[count]["idDipendente"];
					trattDip.IdTrattamento = (int)dt.Rows[count]["IdTrattamento"];
					TrattamentoDipendenteAssocia.DataRowToTrattamento(trattDip, dr);
					lstTrattamentoDipendente.Add(trattDip);
					count++;
				}
			}

			return lstTrattamentoDipendente;
		}

        public static List<Selrivik.serviceGen.TrattamentoDipendente> GetToExportSQL(int IdTrattamento)
        {
            DataTable dt = AdapterAssTrattDipendente.GetTrattamentoDipendenteById(IdTrattamento);
            List<Selrivik.serviceGen.TrattamentoDipendente> lstTrattamentoDipendente = new List<Selrivik.serviceGen.TrattamentoDipendente>();


            if (dt.Rows.Count >= 0)
            {
                int count = 0;

                foreach (DataRow dr in dt.Rows)
                {
                    Selrivik.serviceGen.TrattamentoDipendente trattDip = new Selrivik.serviceGen.TrattamentoDipendente();
                    // Works like GetToExport, but also sets idDipAssoc and fills the rest through
                    // the SQL converter.
                    trattDip.idDipendente = (int)dt.Rows[count]["idDipendente"];
                    trattDip.IdTrattamento = (int)dt.Rows[count]["IdTrattamento"];
                    trattDip.idDipAssoc = (int)dt.Rows[count]["idDipAssoc"];
                    TrattamentoDipendenteAssocia.DataRowToTrattamentoSQL(trattDip, dr);
                    lstTrattamentoDipendente.Add(trattDip);
                    count++;
                }
            }

            return lstTrattamentoDipendente;
        }

        /// <summary>
		/// Ritorna una lista contenente la relazione fra dipendente e trattamento
		/// </summary>
		public static List<Selrivik.vcalendarService.TrattamentoDipendente> GetAll()
		{
			DataTable dt = AdapterAssTrattDipendente.GetTrattamentoDipendenteAll();
			List<Selrivik.vcalendarService.TrattamentoDipendente> lstTrattamentoDipendente = new List<Selrivik.vcalendarService.TrattamentoDipendente>();

			if (dt.Rows.Count >= 0)
			{

				foreach (DataRow dr in dt.Rows)
				{
					Selrivik.vcalendarService.TrattamentoDipendente trattDip = new Selrivik.vcalendarService.TrattamentoDipendente();
					int TrattId = (int)dt.Rows[0]["IdTrattamento"];
					TrattamentoDipendenteAssocia.DataRowToTrattamento(trattDip, dr);
					lstTrattamentoDipendente.Add(trattDip);
					// Only the first association read for each treatment id is cached, while the
					// list returns all of them. For example, two employees on treatment 5 give two
					// list entries but one cache entry, the first one read.
					if (!Cache.cacheTrattamentiDipendente.ContainsKey(trattDip.IdTrattamento)) Cache.cacheTrattamentiDipendente.Add(trattDip.IdTrattamento, trattDip);
				}
			}

			return lstTrattamentoDipendente;

		}


        /// <summary>
        /// Ritorna una lista contenente la relazione fra dipendente e trattamento
        /// </summary>
        public static List<Selrivik.serviceGen.TrattamentoDipendente> GetAllSQL() 
        {
            DataTable dt = AdapterAssTrattDipendente.GetTrattamentoDipendenteAll();
            List<Selrivik.serviceGen.TrattamentoDipendente> lstTrattamentoDipendente = new List<Selrivik.serviceGen.TrattamentoDipendente>();

            if (dt.Rows.Count >= 0)
            {

                foreach (DataRow dr in dt.Rows)
                {
                    Selrivik.serviceGen.TrattamentoDipendente trattDip = new Selrivik.serviceGen.TrattamentoDipendente();
                    int TrattId = (int)dt.Rows[0]["IdTrattamento"];
                    TrattamentoDipendenteAssocia.DataRowToTrattamentoSQL(trattDip, dr);
                    lstTrattamentoDipendente.Add(trattDip);
                    // Same first-wins rule, applied to the separate cache that holds serviceGen
                    // objects.
                    if (!Cache.cacheTrattamentiDipendenteSQL.ContainsKey(trattDip.IdTrattamento)) Cache.cacheTrattamentiDipendenteSQL.Add(trattDip.IdTrattamento, trattDip);
                }
            }

            return lstTrattamentoDipendente;

        }
        /// <summary>
        /// Loads the treatment into cacheTrattamenti and links its category when that category is
        /// cached. It then returns the association cached under the id, or null when none is cached,
        /// so the association cache should already be filled by GetAll or GetAllSync.
        /// </summary>
        public static Selrivik.vcalendarService.TrattamentoDipendente GetById(int idTrattamento)
		{
			DataTable dt = Adapter.GetTrattamentoById(idTrattamento);
			int id = 0;
			Selrivik.Entity.Trattamento trattamento = null;
			// With no row for the id, a placeholder named "Cancellato: " plus the id, with
			// duration 0, is cached once. Later lookups of that treatment then still find an
			// entry.
			if (dt.Rows.Count <= 0)
			{
				if (!Cache.cacheTrattamenti.ContainsKey(idTrattamento))
				{
					Selrivik.Entity.Trattamento tratt = new Selrivik.Entity.Trattamento();
					tratt.id = idTrattamento;
					tratt.Nome = "Cancellato: " + idTrattamento;
					tratt.Durata = 0;
					Cache.cacheTrattamenti.Add(idTrattamento, tratt);
				}

				return Cache.cacheTrattamentiDipendente.ContainsKey(idTrattamento) ? Cache.cacheTrattamentiDipendente[idTrattamento] : null;
			}

			id = (int)dt.Rows[0]["IdTrattamento"];
			if (!Cache.cacheTrattamenti.ContainsKey(id))
			{
				trattamento = new Selrivik.Entity.Trattamento();
				// The object is cached before the converter fills it. Because the cache holds the
				// reference, later readers see the filled fields.
				Cache.cacheTrattamenti.Add(id, trattamento);

				TrattamentiAccess.DataRowToTrattamento(trattamento, dt.Rows[0]);
			}
			else
			{

				trattamento = Cache.cacheTrattamenti[id];
			}


			// The category is linked on every call, including for treatments already cached, as
			// long as the category is in its cache.
			if (trattamento.idCategoria > 0 && Cache.cacheCatTrattamenti.ContainsKey(trattamento.idCategoria))
			{
				trattamento.Categoria = Cache.cacheCatTrattamenti[trattamento.idCategoria];
			}

			return Cache.cacheTrattamentiDipendente.ContainsKey(id) ? Cache.cacheTrattamentiDipendente[id] : null;
		}

		/// <summary>
		/// Instance counterpart of GetAll that fills the same cache with the same first-wins rule.
		/// </summary>
		public List<Selrivik.vcalendarService.TrattamentoDipendente> GetAllSync()
		{
			DataTable dt = AdapterAssTrattDipendente.GetTrattamentoDipendenteAll();
			List<Selrivik.vcalendarService.TrattamentoDipendente> lstTrattamentoDipendente = new List<Selrivik.vcalendarService.TrattamentoDipendente>();

			if (dt.Rows.Count >= 0)
			{

				foreach (DataRow dr in dt.Rows)
				{
					Selrivik.vcalendarService.TrattamentoDipendente trattDip = new Selrivik.vcalendarService.TrattamentoDipendente();
					int TrattId = (int)dt.Rows[0]["idtrattamento"];
					TrattamentoDipendenteAssocia.DataRowToTrattamento(trattDip, dr);
					lstTrattamentoDipendente.Add(trattDip);
					if (!Cache.cacheTrattamentiDipendente.ContainsKey(trattDip.IdTrattamento)) Cache.cacheTrattamentiDipendente.Add(trattDip.IdTrattamento, trattDip);
				}
			}

			return lstTrattamentoDipendente;

		}


	}
}
