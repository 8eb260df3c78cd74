/*
 * Builds package (Pacchetto) objects with their detail lines (PacchettoDettaglio) from two row
 * shapes. DtToPacchetto groups full rows by IdIntervento. The first row of each group fills the
 * header through DataRowToPacchetto, and every row with a non-null IdPreventivo adds a detail,
 * whose treatment and product are loaded by separate calls. DataRowToPacchettoWeb maps web rows,
 * taking the id from IdPreventivo and returning null when a required key is DBNull. GetAll and
 * GetAllWeb both clear and refill the shared Cache.cachePacchetti, and GetByCliente can also
 * attach payments from PagamentoCtrl and total them.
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
    public class PacchettoCtrl
    {
        private Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Each PacchettoCtrl holds its own PacchettiAccess, unlike the static adapter fields of
        /// the other controllers; it is created on the first read of Adapter.
        /// </summary>
        PacchettiAccess pacchettiAccess;
        protected PacchettiAccess Adapter
        {
            get
            {
                if (pacchettiAccess == null)
                    pacchettiAccess = new PacchettiAccess();
                return pacchettiAccess;
            }
        }

        /// <summary>
        /// The table is grouped as in the list queries, and the package whose IdIntervento equals
        /// id is returned; null when the table has no such row.
        /// </summary>
        public Pacchetto GetById(int id)
        {
            DataTable dtAll = Adapter.GetPacchettoById(id);
            List<Pacchetto> lisObj = new List<Pacchetto>();

            Dictionary<int, Pacchetto> treAtm = DtToPacchetto(dtAll, lisObj);

            if (treAtm.ContainsKey(id))
            {
                return treAtm[id];
            }
            return null;
        }

        public Pacchetto GetByIdWeb(int id)
        {
            DataTable dt = Adapter.GetPacchettoByIdWeb(id);

            // With no rows (a package deleted since it was queued) the result is null. With
            // several rows the last one wins, and a row missing a required key makes the result
            // null.
            var objPcc = dt.Rows.Count > 0 ? new Pacchetto() : null;
            foreach (DataRow dr in dt.Rows)
            {
                objPcc = DataRowToPacchettoWeb(objPcc, dr);
            }

            if (objPcc != null)
            {
                return objPcc;
            }
            return null;
        }

        /// <summary>
        /// trattamento must not be null. Packages come back in the order their first row appears.
        /// </summary>
        public List<Pacchetto> GetByTrattamento(Trattamento trattamento)
        {
            DataTable dtAll = Adapter.GetPacchettiCompletiByIdTrattamento(trattamento.id);
            List<Pacchetto> lisObj = new List<Pacchetto>();
            DtToPacchetto(dtAll, lisObj);
            return lisObj;
        }

        /// <summary>
        /// Each row gives one detail line. A row whose IdPreventivo is DBNull makes the mapper
        /// return null, so every row here must carry it. Client and package are built from the same
        /// row, and each detail gets its own Pacchetto instance rather than one shared per package.
        /// </summary>
        public List<PacchettoDettaglio> GetDettagliByTrattamento(Trattamento trattamento)
        {
            DataTable dt = Adapter.GetPacchettoDettagliByTrattamento(trattamento.id);
            List<PacchettoDettaglio> lisObj = new List<PacchettoDettaglio>();
            foreach (DataRow dr in dt.Rows)
            {
                PacchettoDettaglio obj = DataRowToPacchettoDettaglio(null, dr);
                if (obj.idCliente > 0)
                {
                    obj.Cliente = ClienteCtrl.GetByDataRowId(obj.idCliente, dr);
                }
                // DataRowToPacchetto returns null when IdIntervento is DBNull in this row, so
                // Pacchetto can still end up null.
                if (obj.idPacchetto > 0)
                {
                    obj.Pacchetto = DataRowToPacchetto(null, dr);
                }
                lisObj.Add(obj);
            }
            return lisObj;
        }

        /// <summary>
        /// Payments are matched to packages by idPacchetto, and a payment whose package is not in
        /// the result is ignored. TotalePagato is increased from the value the new object starts
        /// with: payments of 50 and 30 on package 7 raise it by 80. IsFidelity only ever turns true
        /// here, and one fidelity payment is enough.
        /// </summary>
        public List<Pacchetto> GetByCliente(Cliente cliente, bool includiPagamenti)
        {
            DataTable dtAll = Adapter.GetPacchettiCompletiByIdCliente(cliente.id);
            List<Pacchetto> lisObj = new List<Pacchetto>();

            // treAtm holds the same instances as lisObj, so changes made through it show in the
            // returned list.
            Dictionary<int, Pacchetto> treAtm = DtToPacchetto(dtAll, lisObj);
            if (includiPagamenti)
            {
                List<Pagamento> listPag = PagamentoCtrl.GetByCliente(cliente);
                foreach (Pagamento pag in listPag)
                {
                    if (treAtm.ContainsKey(pag.idPacchetto))
                    {
                        Pacchetto pacc = treAtm[pag.idPacchetto];
                        if (pacc.Pagamenti == null)
                            pacc.Pagamenti = new List<Pagamento>();
                        pacc.Pagamenti.Add(pag);
                        pacc.TotalePagato += pag.Importo;
                        if (!pacc.IsFidelity && pag.IsFidelity)
                            pacc.IsFidelity = true;
                    }
                }
            }
            return lisObj;
        }

        /// <summary>
        /// Rows need not be sorted: the dictionary finds the package for any row, and listaObj
        /// receives each package once, in first-appearance order. Rows (5, 10 accepted), (5, 11
        /// closed), (6, DBNull) give package 5 with two details and both IsAccettato and IsChiuso
        /// true, plus package 6 with no details. IdIntervento is cast directly, so it must not be
        /// DBNull.
        /// </summary>
        private Dictionary<int, Pacchetto> DtToPacchetto(DataTable dtAll, List<Pacchetto> listaObj)
        {
            Dictionary<int, Pacchetto> treAtm = new Dictionary<int, Pacchetto>();
            foreach (DataRow dr in dtAll.Rows)
            {
                int id = (int)dr["IdIntervento"];
                if (!treAtm.ContainsKey(id))
                {
                    treAtm.Add(id, new Pacchetto());
                    listaObj.Add(treAtm[id]);
                    DataRowToPacchetto(treAtm[id], dr);
                }
                Pacchetto pacc = treAtm[id];
                if (dr["IdPreventivo"] != DBNull.Value)
                {
                    PacchettoDettaglio paccDett = new PacchettoDettaglio();
                    paccDett = DataRowToPacchettoDettaglio(paccDett, dr);
                    if (paccDett != null)
                    {
                        paccDett.Pacchetto = pacc;
                        // Header flags are an OR over the detail flags: once a detail sets one
                        // true it stays true.
                        if (!pacc.IsAccettato && paccDett.IsAccettato)
                            pacc.IsAccettato = true;
                        if (!pacc.IsChiuso && paccDett.IsChiuso)
                            pacc.IsChiuso = true;

                        // Dettagli is created only when the first detail arrives, so a package
                        // without detail rows keeps the value it started with.
                        if (pacc.Dettagli == null)
                            pacc.Dettagli = new List<PacchettoDettaglio>();
                        if (paccDett.idTrattamento > 0)
                        {
                            // TrattamentoCtrl and ProdottoCtrl are called once for every detail
                            // here, even when several details share the same id.
                            paccDett.Trattamento = TrattamentoCtrl.GetById(paccDett.idTrattamento);
                        }
                        if (paccDett.idProdotto > 0)
                        {
                            paccDett.Prodotto = ProdottoCtrl.GetById(paccDett.idProdotto);
                        }
                        pacc.Dettagli.Add(paccDett);
                    }
                }
            }
            return treAtm;
        }


        /// <summary>
        /// Follows the same steps as DtToPacchetto but groups by idPreventivo, the detail id. Each
        /// distinct detail id gets its own package, whose header is mapped from that row and whose
        /// id comes from IdIntervento, so the dictionary key and the object id differ. The cast
        /// needs idPreventivo to be non-null.
        /// </summary>
        private Dictionary<int, Pacchetto> DataRowPacc(DataTable dtAll, List<Pacchetto> listaObj)
        {
            Dictionary<int, Pacchetto> treAtm = new Dictionary<int, Pacchetto>();
            foreach (DataRow dr in dtAll.Rows)
            {
                int id = (int)dr["idPreventivo"];
                if (!treAtm.ContainsKey(id))
                {
                    treAtm.Add(id, new Pacchetto());
                    listaObj.Add(treAtm[id]);
                    DataRowToPacchetto(treAtm[id], dr);
                }
                Pacchetto pacc = treAtm[id];
                if (dr["IdPreventivo"] != DBNull.Value)
                {
                    PacchettoDettaglio paccDett = new PacchettoDettaglio();
                    paccDett = DataRowToPacchettoDettaglio(paccDett, dr);
                    if (paccDett != null)
                    {
                        paccDett.Pacchetto = pacc;
                        if (!pacc.IsAccettato && paccDett.IsAccettato)
                            pacc.IsAccettato = true;
                        if (!pacc.IsChiuso && paccDett.IsChiuso)
                            pacc.IsChiuso = true;

                        if (pacc.Dettagli == null)
                            pacc.Dettagli = new List<PacchettoDettaglio>();
                        if (paccDett.idTrattamento > 0)
                        {
                            paccDett.Trattamento = TrattamentoCtrl.GetById(paccDett.idTrattamento);
                        }
                        if (paccDett.idProdotto > 0)
                        {
                            paccDett.Prodotto = ProdottoCtrl.GetById(paccDett.idProdotto);
                        }
                        pacc.Dettagli.Add(paccDett);
                    }
                }
            }
            return treAtm;
        }

        /// <summary>
        /// cliente must not be null; the dates go to the access layer unchanged.
        /// </summary>
        public decimal GetTotaleInData(Cliente cliente, DateTime? dateInizio, DateTime? dataFine)
        {
            return Adapter.GetTotaleInData(cliente.id, dateInizio, dataFine);
        }




        public int CountAll()
        {
            return Adapter.CountAll();
        }

        /// <summary>
        /// The shared cache is cleared first, so with no rows it stays empty and null is returned.
        /// Entries are keyed by IdPreventivo, while DataRowToPacchetto sets each object's id from
        /// IdIntervento, so a cache key and the id of its object can differ.
        /// </summary>
        public List<Pacchetto> GetAll()
        {
            Cache.cachePacchetti.Clear();
            DataTable dtAll = Adapter.GetAll();
            if (dtAll.Rows.Count <= 0)
                return null;
            List<Pacchetto> lisObj = new List<Pacchetto>();
            foreach (DataRow dr in dtAll.Rows)
            {
                int id = (int)dr["IdPreventivo"];
                if (!Cache.cachePacchetti.ContainsKey(id))
                    Cache.cachePacchetti.Add(id, new Pacchetto());
                DataRowToPacchetto(Cache.cachePacchetti[id], dr);
                lisObj.Add(Cache.cachePacchetti[id]);
            }
            return lisObj;
        }

        /// <summary>
        /// Returns an empty list, not null, when there are no rows. It clears the same cache as
        /// GetAll, so whichever ran last decides its contents.
        /// </summary>
        public List<Pacchetto> GetAllWeb()
        {
            Cache.cachePacchetti.Clear();
            DataTable dtAll = Adapter.GetAllWeb();
            List<Pacchetto> lisObj = new List<Pacchetto>();


            foreach (DataRow dr in dtAll.Rows)
            {
                int id = (int)dr["IdPreventivo"];

                if (!Cache.cachePacchetti.ContainsKey(id))
                    Cache.cachePacchetti.Add(id, new Pacchetto());

                // The mapper's result is ignored. When idPacchettoSelrivik or idTrattamento is
                // DBNull the cached object is still added, filled only up to the failing field.
                DataRowToPacchettoWeb(Cache.cachePacchetti[id], dr);
                lisObj.Add(Cache.cachePacchetti[id]);

            }
           

            return lisObj;
        }

        /// <summary>
        /// Returns null when IdPreventivo is DBNull; otherwise fills paccDett, creating it when
        /// null. In a joined row the detail's own client and package come from IdClienteDPrev and
        /// IdInterventoDPrev, which keeps them apart from the header's IDCliente and IdIntervento.
        /// Casts are exact (ScontoEffettuato as int, prices as decimal), and any failure is logged
        /// and rethrown.
        /// </summary>
        private PacchettoDettaglio DataRowToPacchettoDettaglio(PacchettoDettaglio paccDett, DataRow dr)
        {
            try
            {
                if (paccDett == null)
                    paccDett = new PacchettoDettaglio();
                if (dr["IdPreventivo"] != DBNull.Value)
                    paccDett.id = (int)dr["IdPreventivo"];
                else
                {
                    return null;
                }
                if (dr["IdClienteDPrev"] != DBNull.Value)
                    paccDett.idCliente = (int)dr["IdClienteDPrev"];
                if (dr["IdTrattamento"] != DBNull.Value)
                    paccDett.idTrattamento = (int)dr["IdTrattamento"];
                if (dr["IdProdotto"] != DBNull.Value)
                    paccDett.idProdotto = (int)dr["IdProdotto"];
                if (dr["IdInterventoDPrev"] != DBNull.Value)
                    paccDett.idPacchetto = (int)dr["IdInterventoDPrev"];
                if (dr["DataPrev"] != DBNull.Value)
                    paccDett.DataInserimento = (DateTime)dr["DataPrev"];
                if (dr["QuantitaPreviste"] != DBNull.Value)
                    paccDett.QuantitaPreviste = (int)dr["QuantitaPreviste"];
                if (dr["QuantitaEffettuate"] != DBNull.Value)
                    paccDett.QuantitaEffettuate = (int)dr["QuantitaEffettuate"];
                if (dr["Prezzo"] != DBNull.Value)
                    paccDett.Prezzo = (decimal)dr["Prezzo"];
                if (dr["TotalePrezzo"] != DBNull.Value)
                    paccDett.Totale = (decimal)dr["TotalePrezzo"];
                if (dr["ScontoEffettuato"] != DBNull.Value)
                    paccDett.Sconto = (int)dr["ScontoEffettuato"];
                if (dr["Chiuso"] != DBNull.Value)
                    paccDett.IsChiuso = (Boolean)dr["Chiuso"];
                if (dr["Accettato"] != DBNull.Value)
                    paccDett.IsAccettato = (Boolean)dr["Accettato"];

                return paccDett;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToPacchettoDettaglio");
                throw;
            }
        }

        /// <summary>
        /// IdPreventivo, idPacchettoSelrivik and idTrattamento are required; if any is DBNull the
        /// method returns null, though fields already set on pacc stay changed.
        /// </summary>
        private Pacchetto DataRowToPacchettoWeb(Pacchetto pacc, DataRow dr)
        {
            if (pacc == null)
                pacc = new Pacchetto();
            // IdPreventivo fills both id and IdPreventivoSelrivik.
            if (dr["IdPreventivo"] != DBNull.Value)
                pacc.id = (int)dr["IdPreventivo"];
            else
            {
                return null;
            }
            if (dr["idPacchettoSelrivik"] != DBNull.Value)
                pacc.IdPacchettoSelrivik = (int)dr["idPacchettoSelrivik"];
            else
            {
                return null;
            }

            if (dr["IdPreventivo"] != DBNull.Value)
                pacc.IdPreventivoSelrivik = (int)dr["IdPreventivo"];
            else
            {
                return null;
            }

            if (dr["idTrattamento"] != DBNull.Value)
                pacc.idTrattamento = (int)dr["idTrattamento"];
            else
            {
                return null;
            }
            // The remaining fields are optional: DBNull leaves them as they were.
            if (dr["IDCliente"] != DBNull.Value)
                pacc.idCliente = (int)dr["IDCliente"];

            if (dr["Email"] != DBNull.Value)
                pacc.Email = (string)dr["Email"];


            if (dr["QuantitaPreviste"] != DBNull.Value)
                pacc.QuantitaPreviste = (int)dr["QuantitaPreviste"];
            if (dr["QuantitaEffettuate"] != DBNull.Value)
                pacc.QuantitaEffettuate = (int)dr["QuantitaEffettuate"];

            if (dr["DataScadenza"] != DBNull.Value)
                pacc.DataScadenza = (DateTime)dr["DataScadenza"];
            if (dr["DataAccettato"] != DBNull.Value)
                pacc.DataAccettato = (DateTime)dr["DataAccettato"];

            if (dr["TotaleReale"] != DBNull.Value)
                pacc.TotaleReale = (decimal)dr["TotaleReale"];
            return pacc;
        }

        /// <summary>
        /// Fills a package header from a full row and returns null when IdIntervento is DBNull;
        /// DBNull columns leave earlier values in place. There is no try/catch, so a wrong column
        /// type or a missing column throws without being logged, unlike
        /// DataRowToPacchettoDettaglio.
        /// </summary>
        private Pacchetto DataRowToPacchetto(Pacchetto pacc, DataRow dr)
        {
            if (pacc == null)
                pacc = new Pacchetto();
            if (dr["IdIntervento"] != DBNull.Value)
                pacc.id = (int)dr["IdIntervento"];
            else
            {
                return null;
            }
            if (dr["IDCliente"] != DBNull.Value)
                pacc.idCliente = (int)dr["IDCliente"];
            if (dr["DataInt"] != DBNull.Value)
                pacc.Data = (DateTime)dr["DataInt"];
            if (dr["FlagMisure"] != DBNull.Value)
                pacc.IsMisure = (Boolean)dr["FlagMisure"];
            if (dr["FlagCheckUp"] != DBNull.Value)
                pacc.IsCheckUp = (Boolean)dr["FlagCheckUp"];
            if (dr["FlagTrattViso"] != DBNull.Value)
                pacc.IsTrattViso = (Boolean)dr["FlagTrattViso"];
            if (dr["FlagTrattCorpo"] != DBNull.Value)
                pacc.IsTrattCorpo = (Boolean)dr["FlagTrattCorpo"];
            if (dr["FlagTrattEffettuati"] != DBNull.Value)
                pacc.IsTrattEffettuati = (Boolean)dr["FlagTrattEffettuati"];
            if (dr["FlagPagamenti"] != DBNull.Value)
                pacc.IsPagamenti = (Boolean)dr["FlagPagamenti"];
            if (dr["FlagProdotti"] != DBNull.Value)
                pacc.IsProdotti = (Boolean)dr["FlagProdotti"];
            if (dr["DataScadenza"] != DBNull.Value)
                pacc.DataScadenza = (DateTime)dr["DataScadenza"];
            if (dr["DataAccettato"] != DBNull.Value)
                pacc.DataAccettato = (DateTime)dr["DataAccettato"];
            if (dr["idTotale"] != DBNull.Value)
                pacc.idTotale = (int)dr["idTotale"];
            if (dr["TotaleReale"] != DBNull.Value)
                pacc.TotaleReale = (decimal)dr["TotaleReale"];
            if (dr["TotaleScontato"] != DBNull.Value)
                pacc.TotaleScontato = (decimal)dr["TotaleScontato"];
            // Sconto is read as a double, while the detail's ScontoEffettuato is read as an int.
            if (dr["Sconto"] != DBNull.Value)
                pacc.ScontoPacchetto = (Double)dr["Sconto"];
            if (dr["IdDipendente"] != DBNull.Value)
                pacc.idOperatore = (int)dr["IdDipendente"];
            if (dr["Note"] != DBNull.Value)
                pacc.Note = (string)dr["Note"];

            return pacc;
        }

    }
}
