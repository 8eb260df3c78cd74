/*
 * Loads performed services (Effettuato) through a shared static adapter and maps each row with
 * EffettuatiAccess.DataRowToEffettuato. It then fills in the treatment, product and operator
 * through those controllers. Get is the main query, and GetByData and GetAll call it with no
 * customer or treatment. DettagliDataRowToList applies the same enrichment to results by
 * modification date or by customer. Unlike Get, it neither catches errors nor labels a product
 * that cannot be found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    public class EffettuatoCtrl
    {
        private static EffettuatiAccess effettuatoAccess = null;
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        public static EffettuatiAccess Adapter
        {
            get
            {
                if (effettuatoAccess == null)
                {
                    effettuatoAccess = new DataAccess.EffettuatiAccess();
                }
                return effettuatoAccess;
            }
        }

        /// <summary>
        /// Maps only the first returned row. Returns null when the table is null or empty.
        /// </summary>
        public static Entity.Effettuato GetById(int id)
        {
            var dt = Adapter.GetById(id);
            Entity.Effettuato en = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                en = DataAccess.EffettuatiAccess.DataRowToEffettuato(en, dt.Rows[0]);
            }

            return en;
        }

        public static List<Entity.Effettuato> GetByDataModifica(DateTime? dataInizio, DateTime? dataFine)
        {
            return DettagliDataRowToList(Adapter.GetByDateMod(dataInizio, dataFine));
        }

        public static List<Entity.Effettuato> GetByCliente(Cliente cliente)
        {
            return DettagliDataRowToList(Adapter.GetByIdCliente(cliente.id));
        }

        /// <summary>
        /// A null table throws at dtAll.Rows. For each mapped service it resolves the treatment
        /// name, the product description and the operator from their ids.
        /// </summary>
        private static List<Entity.Effettuato> DettagliDataRowToList(DataTable dtAll)
        {
            var listTrt = new List<Entity.Effettuato>();

            foreach (DataRow dr in dtAll.Rows)
            {
                int id = (int)dr["IdEffettuato"];

                Entity.Effettuato trt = DataAccess.EffettuatiAccess.DataRowToEffettuato(null, dr);
                if (trt != null)
                {
                    listTrt.Add(trt);
                }

                // Ids of 0 or below mean no linked record, so the lookup is skipped and the
                // related property stays as mapped.
                if (trt.idTrattamento > 0)
                {
                    trt.Trattamento = TrattamentoCtrl.GetByCacheOrDbId(trt.idTrattamento);
                    if (trt.Trattamento != null)
                    {
                        trt.DescrizioneTrattamento = trt.Trattamento.Nome;
                    }
                }
                if (trt.idProdotto > 0)
                {
                    trt.Prodotto = ProdottoCtrl.GetByCacheIdOrDb(trt.idProdotto);
                    if (trt.Prodotto != null)
                    {
                        trt.DescrizioneProdotto = trt.Prodotto.Descrizione;
                    }
                }
                if (trt.idOperatore > 0)
                {
                    trt.Operatore = OperatoreCtrl.GetByCacheId(trt.idOperatore);
                }
            }

            return listTrt;
        }

        /// <summary>
        /// Passes the bounds straight to Get with no customer or treatment, so every service in the
        /// range is returned.
        /// </summary>
        public static List<Entity.Effettuato> GetByData(DateTime dataDa, DateTime dataA)
        {
            return Get(null, dataDa, dataA, null);
        }
        public static List<Entity.Effettuato> GetAll(DateTime? da, DateTime? a)
        {
            return Get(null, da, a, null);
        }
        /// <summary>
        /// A null cliente or trattamento is sent to the adapter as id 0. Each row is mapped and
        /// then enriched with its related records before being added to the result.
        /// </summary>
        public static List<Effettuato> Get(Cliente cliente, DateTime? da, DateTime? a, Trattamento trattamento)
        {
            var dicDett = new Dictionary<int, Effettuato>();
            var listTrt = new List<Entity.Effettuato>();

            try
            {
                var dtAll = Adapter.GetEffettuati(cliente == null ? 0 : cliente.id, da, a, trattamento == null ? 0 : trattamento.id);
                if (dtAll != null)
                {
                    foreach (DataRow dr in dtAll.Rows)
                    {
                        int id = (int)dr["IdEffettuato"];

                        Entity.Effettuato trt = DataAccess.EffettuatiAccess.DataRowToEffettuato(null, dr);
                        if (trt != null)
                        {
                            listTrt.Add(trt);
                        }

                        if (trt.idTrattamento > 0)
                        {
                            trt.Trattamento = TrattamentoCtrl.GetByCacheOrDbId(trt.idTrattamento);
                            if (trt.Trattamento != null)
                            {
                                trt.DescrizioneTrattamento = trt.Trattamento.Nome;
                            }
                        }
                        if (trt.idProdotto > 0)
                        {
                            trt.Prodotto = ProdottoCtrl.GetByCacheIdOrDb(trt.idProdotto);
                            if (trt.Prodotto != null)
                            {
                                trt.DescrizioneProdotto = trt.Prodotto.Descrizione;
                            }
                            else
                            {
                                // When a product id is set but no product is found, the
                                // description shows "CANCELLATO". The lookup result itself stays
                                // null.
                                trt.DescrizioneProdotto = "CANCELLATO";
                            }
                        }
                        if (trt.idOperatore > 0)
                        {
                            trt.Operatore = OperatoreCtrl.GetByCacheId(trt.idOperatore);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Logged, then rethrown with a bare throw so the caller gets the original
                // exception and stack.
                logger.Error(exc, "Get");
                throw;
            }

            return listTrt;
        }


    }
}
