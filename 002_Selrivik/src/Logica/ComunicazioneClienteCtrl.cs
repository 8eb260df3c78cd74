/*
 * Reads the messages recorded as sent to a customer and maps each data row to a
 * ComunicazioneCliente. A static adapter is created on first use and shared. GetByCliente queries
 * by the customer's id and passes each row to DataRowToComunicazioni, which returns null when a
 * column cannot be converted. Such rows are logged and dropped instead of stopping the whole load.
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
    public class ComunicazioneClienteCtrl
    {
        /// <summary>
        /// Static, so one adapter is shared by all callers of this class.
        /// </summary>
        private static ComunicazioneClienteAccess pacchettiAccess = null;
        protected static ComunicazioneClienteAccess Adapter
        {
            get
            {
                if (pacchettiAccess == null)
                {
                    pacchettiAccess = new DataAccess.ComunicazioneClienteAccess();
                }
                return pacchettiAccess;
            }
        }

        /// <summary>
        /// Returns an empty list when the adapter gives back null or no rows. A null Cliente throws
        /// on obj.id.
        /// </summary>
        public static List<ComunicazioneCliente> GetByCliente(Cliente obj)
        {
            List<ComunicazioneCliente> result = new List<ComunicazioneCliente>();
            var dt = Adapter.GetComunicazioniByIdCliente(obj.id);
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // A null first argument makes the mapper create a fresh object for each row.
                    var ris = DataRowToComunicazioni(null, dr);

                    if (ris != null)
                        result.Add(ris);
                }
            }
            return result;
        }

        /// <summary>
        /// If objRow is supplied, it is filled in place. DBNull columns leave the object's existing
        /// values untouched.
        /// </summary>
        private static ComunicazioneCliente DataRowToComunicazioni(ComunicazioneCliente objRow, DataRow dr)
        {
            try
            {
                if (objRow == null)
                {
                    objRow = new ComunicazioneCliente();
                }
                if (dr["id"] != DBNull.Value)
                {
                    // A direct cast, so the column must hold an Int32. Any other type throws, and
                    // the row ends up as null.
                    objRow.id = (int)dr["id"];
                }
                if (dr["idCliente"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["idCliente"].ToString()))
                {
                    // Parsed from text, so any numeric column type or numeric string works. A
                    // blank value is skipped. Non-numeric text throws, which is caught below and
                    // returns null.
                    objRow.idCliente = int.Parse(dr["idCliente"].ToString());
                }
                if (dr["Tipo"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["Tipo"].ToString()))
                {
                    objRow.Tipo = int.Parse(dr["Tipo"].ToString());
                }
                if (dr["Categoria"] != DBNull.Value)
                {
                    objRow.CategoriaDiComunicazione = (string)dr["Categoria"];
                }
                if (dr["DataInvio"] != DBNull.Value)
                {
                    objRow.DataInvio = (DateTime?)dr["DataInvio"];
                }
                if (dr["NumeroCell"] != DBNull.Value)
                {
                    objRow.NumeroCellulare = (string)dr["NumeroCell"];
                }
                if (dr["Email"] != DBNull.Value)
                {
                    objRow.Email = (string)dr["Email"];
                }
                if (dr["Messaggio"] != DBNull.Value)
                {
                    objRow.Messaggio = (string)dr["Messaggio"];
                }
                if (dr["DataModifica"] != DBNull.Value)
                {
                    objRow.DataModifica = (DateTime)dr["DataModifica"];
                }

                return objRow;
            }
            catch(Exception exc)
            {
                // A mapping error is logged and the row is reported as null rather than thrown.
                logger.Error(exc, "DataRowToComunicazioni");
                return null;
            }
        }

        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
    }
}
