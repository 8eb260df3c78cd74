/*
 * Reads fidelity card data for a client: the TPagamenti payments flagged Fidelity, a summary of
 * the amounts paid for the card's intervention, and the TPreventivi packages, recorded treatments
 * and TTotaliCorpo discounted total linked to an intervention id. Each method runs its SQL through
 * Db.Instance.HelperDb() and closes the default helper connection in its finally block, and the
 * treatment list is handed to EffettuatiAccess. On failure the methods differ:
 * GetFidelityCardByIdCliente and GetFidelityCardIncassi return null, GetFidelityCardPacchetti
 * rethrows, and GetSpeseDaPacchetti returns -1.
 */
using System;
using System.Data;
using DbManager;
using Selrivik.Entity;
using Selrivik.Logica;

namespace Selrivik.DataAccess
{
    public class FidelityCardAccess
    {
        /// <summary>
        /// Instance field, so its initializer runs in the constructor and the logger is named after
        /// FidelityCardAccess.
        /// </summary>
        Utility.Logger log = Utility.Logger.GetLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name);
        #region Fidelity
        /// <summary>
        /// Recupera gli interventi per l'elenco delle carte fedeltà
        /// </summary>
        /// <param name="idCliente"></param>
        /// <returns></returns>
        public DataTable GetFidelityCardByIdCliente(int idCliente)
        {
            try
            {
                DbParametroLista dbpl = new DbParametroLista();
                dbpl.Add(new DbParametro("@ID", idCliente));
                // Returns the raw TPagamenti rows, newest first, with no column renaming.
                return Db.Instance.HelperDb().ExecuteDataTable(@"
                        SELECT * from TPagamenti where TPagamenti.idcliente = @ID and TPagamenti.Fidelity = True
                        order by Data desc
                    ", "appuntamentiEdettagli", dbpl, CommandType.Text);
            }
            catch (Exception ex)
            {
                log.Error(ex, "GetFidelityCardByIdCliente");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        /// <summary>
        /// Recupera i dati di incasso per la fidelity card
        /// </summary>
        /// <param name="idCliente">l'id del cliente</param>
        /// <returns></returns>
        public DataTable GetFidelityCardIncassi(int idCliente)
        {
            try
            {
                //dati per gestione omaggi
                int idTipoPagOmaggio = 0;
                // With no omaggio payment type set, the id stays 0 and the summary below counts
                // every payment as paid and none as omaggio.
                if (VarieCtrl.TipoPagamentoOmaggio.id > 0)
                {
                    idTipoPagOmaggio = VarieCtrl.TipoPagamentoOmaggio.id;
                }


                DbParametroLista dbpl = new DbParametroLista();
                dbpl.Add(new DbParametro("@ID", idCliente));
                // Only the first row, the newest fidelity payment, is used: its IdIntervento and
                // IdCliente pick the payments to sum.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                        SELECT * from TPagamenti where TPagamenti.idcliente = @ID and TPagamenti.Fidelity = True
                        order by Data desc
                    ", "interventoFidelity", dbpl, CommandType.Text);
                if (dt != null && dt.Rows.Count > 0)
                {
                    string sql = @"
                        SELECT IdIntervento, Sum(Importo) AS ImportoTotale,";
                    if (idTipoPagOmaggio > 0)
                    {
                        // The omaggio type id, an int, is joined into the SQL text. With type 3
                        // and payments of 50 (type 1) and 20 (type 3), the row gives ImportoTotale
                        // 70, Pagamenti 50 and Omaggi 20.
                        sql += @"Sum(iif(idTipoPag= " + idTipoPagOmaggio + @" ,0,Importo)) as Pagamenti,
                            Sum(iif(idTipoPag= " + idTipoPagOmaggio + @" ,Importo,0)) as Omaggi";
                    }
                    else
                    {
                        sql += @"Sum(Importo) as Pagamenti,
                            Sum(0) as Omaggi";
                    }
                    sql += @" FROM TPagamenti
                        WHERE IdIntervento = @INTERVENTO and IdCliente = @IDCLIENTE
                        GROUP BY IdIntervento
                    ";
                    DbParametroLista dbplPag = new DbParametroLista();
                    dbplPag.Add(new DbParametro("@INTERVENTO", dt.Rows[0]["IdIntervento"]));
                    dbplPag.Add(new DbParametro("@IDCLIENTE", dt.Rows[0]["IdCliente"]));
                    return Db.Instance.HelperDb().ExecuteDataTable(sql, "pagamentiFidelity", dbplPag, CommandType.Text);
                }
                else
                {
                    // When the client has no fidelity payment, a warning is logged and the method
                    // returns null.
                    log.Warn("Scheda Intervento Fidelity non trovata", "GetFidelityCardIncassi");
                    return null;
                }
            }
            catch (Exception ex)
            {
                log.Error("GetFidelityCardIncassi", ex, "GetFidelityCardIncassi");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        /// <summary>
        /// Recupera i trattamenti effettuati per la fidelity card
        /// </summary>
        /// <param name="idIntervento">l'id della carta</param>
        /// <returns></returns>
        public DataTable GetFidelityCardTrattEffettuati(int idIntervento)
        {
            EffettuatiAccess ea = new EffettuatiAccess();
            // Errors from EffettuatiAccess reach the caller, since that method rethrows after
            // logging.
            return ea.GetFidelityCardTrattEffettuati(idIntervento);
        }
        public DataTable GetFidelityCardPacchetti(int idIntervento)
        {
            try
            {
                DbParametroLista dbpl = new DbParametroLista();
                dbpl.Add(new DbParametro("@INTERVENTO", idIntervento));
                // Returns every TPreventivi row for the intervention, newest first; errors are
                // logged and rethrown.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                        select *
                        from TPreventivi
                        where IdIntervento=@INTERVENTO order by Data desc
                    ", "interventiFD", dbpl, CommandType.Text);
                return dt;
            }
            catch (Exception ex)
            {
                log.Error(ex, "GetFidelityCardPacchetti");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        internal decimal GetSpeseDaPacchetti(int idCliente, int idIntervento)
        {
            try
            {
                //Leggere da TTotaliCorpo
                DbParametroLista dbpl = new DbParametroLista();
                dbpl.Add(new DbParametro("@IDCLIENTE", idCliente));
                dbpl.Add(new DbParametro("@INTERVENTO", idIntervento));
                Object obj = Db.Instance.HelperDb().ExecuteScalar(@"
                    Select TotaleScontato
                    From TTotaliCorpo
                    Where idCliente=@IDCLIENTE AND idIntervento =@INTERVENTO",
                    "CodiceUtente", dbpl, CommandType.Text);
                // No matching TTotaliCorpo row gives a total of 0. The stored value must be a
                // Decimal for the unboxing cast; any failure returns -1, so a negative result
                // marks an error rather than a sum.
                if (obj == null)
                {
                    return 0;
                }
                return (Decimal)obj;
            }
            catch (Exception ex)
            {
                log.Error("GetSpeseDaPacchetti", ex, "GetSpeseDaPacchetti");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        #endregion
    }
}
