/*
 * Reads a customer's appointment history through a lazily created StoricoAppuntamentiAccess and
 * maps each row into a new StoricoAppuntamenti, without caching the results. The motive of each
 * entry is taken from the shared Cache.cacheMotivi by its id. Errors in either the reading or the
 * mapping step are logged and rethrown.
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
    public class StoricoAppuntamentiCtrl
    {
        /// <summary>
        /// Created by Adapter on first access and reused by later calls.
        /// </summary>
        static StoricoAppuntamentiAccess storicoAppuntamentiAccess = null;
        static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        public static StoricoAppuntamentiAccess Adapter
        {
            get
            {
                if (storicoAppuntamentiAccess == null)
                {
                    storicoAppuntamentiAccess = new StoricoAppuntamentiAccess();
                }
                return storicoAppuntamentiAccess;
            }
        }

        public static List<StoricoAppuntamenti> GetByCliente(Cliente obj)
        {
            try
            {
                var listStorico = new List<StoricoAppuntamenti>();
                // obj is dereferenced for its id, so a null customer fails here and is logged.
                var dt = Adapter.GetStoricoAppuntamentiByIdCliente(obj.id);

                foreach (DataRow dr in dt.Rows)
                {
                    var storicoApp = DataRowStoricoAppuntamenti(null, dr);
                    // Passing null to the mapper always yields a new object. An idMotivo of 0, or
                    // a null column that leaves it at its default, skips the motive lookup.
                    if (storicoApp != null && storicoApp.idMotivo > 0)
                    {
                        // The motive is read by indexer with no presence check, so
                        // Cache.cacheMotivi must already hold every positive IdMotivo in the
                        // history.
                        storicoApp.Motivo = Cache.cacheMotivi[storicoApp.idMotivo];
                    }
                    listStorico.Add(storicoApp);
                }
                return listStorico;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "GetByCliente");
                throw;
            }
        }

        private static StoricoAppuntamenti DataRowStoricoAppuntamenti(StoricoAppuntamenti objRow, DataRow dr)
        {
            try
            {
                if (objRow == null) objRow = new StoricoAppuntamenti();
                // Each column is unboxed directly and must match in type, for example Int32 for
                // DurataApp; null columns leave the defaults.
                if (dr["ID"] != DBNull.Value) objRow.Id = (int)dr["ID"];
                if (dr["UtenteLoggato"] != DBNull.Value) objRow.UtenteLoggato = (string)dr["UtenteLoggato"];
                if (dr["UtenteModificato"] != DBNull.Value) objRow.UtenteModificato = (string)dr["UtenteModificato"];
                if (dr["IdCliente"] != DBNull.Value) objRow.idCliente = (int)dr["IdCliente"];
                if (dr["Cliente"] != DBNull.Value) objRow.NomeCliente = (string)dr["Cliente"];
                if (dr["IdDipendente"] != DBNull.Value) objRow.idDipendente = (int)dr["IdDipendente"];
                if (dr["Dipendente"] != DBNull.Value) objRow.NomeOperatore = (string)dr["Dipendente"];
                if (dr["DataAzione"] != DBNull.Value) objRow.DataAzione = (DateTime)dr["DataAzione"];
                if (dr["IdMotivo"] != DBNull.Value) objRow.idMotivo = (int)dr["IdMotivo"];
                if (dr["MotivoAzione"] != DBNull.Value) objRow.TestoMotivoAzione = (string)dr["MotivoAzione"];
                if (dr["InizioApp"] != DBNull.Value) objRow.InizioAppuntamento = (DateTime)dr["InizioApp"];
                if (dr["DurataApp"] != DBNull.Value) objRow.DurataAppuntamento = (int)dr["DurataApp"];
                if (dr["StrCompleta"] != DBNull.Value) objRow.StringaAppuntamentoCompleta = (string)dr["StrCompleta"];
                return objRow;
            }
            catch (Exception ex)
            {
                logger.Error(ex, false, "DataRowStoricoAppuntamenti");
                throw;
            }
        }
    }
}
