/*
 * Reads, inserts, updates and deletes the work plans of a package through an adapter that each
 * instance creates on first use. GetByPacchetto turns every row into a plan and builds that plan's
 * customer and treatment from the same row with the access classes' converters. The write methods
 * report success only when the adapter returns exactly 1.
 */
using System;
using System.Data;
using System.Reflection;
using Selrivik.Utility;
using Selrivik.Entity;
using Selrivik.DataAccess;
using System.Collections.Generic;

namespace Selrivik.Logica
{
    public class PianoDiLavoroCtrl
    {
        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Per-instance adapter, created lazily by the Adapter property.
        /// </summary>
        PianoDiLavoroAccess pianoDiLavoroAccess;

        /// <summary>
        /// Ritorna un PDLAccess Adapter
        /// </summary>
        protected PianoDiLavoroAccess Adapter
        {
            get { if (pianoDiLavoroAccess == null) pianoDiLavoroAccess = new PianoDiLavoroAccess(); return pianoDiLavoroAccess; }
        }


        public List<PianoDiLavoro> GetByPacchetto(Pacchetto pacc)
        {
            DataTable dt = Adapter.GetByIdPacchetto(pacc.id);
            List<PianoDiLavoro> lstPDL = new List<PianoDiLavoro>();


            foreach (DataRow dr in dt.Rows)
            {
                PianoDiLavoro p = new PianoDiLavoro();
                // The plan's fields are filled first because the customer converter is then given
                // p.idCliente.
                p = DataRowToPianoDiLavoro(p, dr);
                p.Cliente = ClientiAccess.DataRowToCliente(dr, p.idCliente);
                p.Trattamento = TrattamentiAccess.DataRowToTrattamento(null, dr);
                lstPDL.Add(p);
            }

            return lstPDL;
        }


        /// <summary>
        /// DataRowToPianoDiLavoro
        /// </summary>
        public static PianoDiLavoro DataRowToPianoDiLavoro(PianoDiLavoro obj, DataRow dr)
        {
            try
            {
                // A null target gets a fresh instance, so callers can pass null and use the
                // returned object.
                if (obj == null)
                    obj = new PianoDiLavoro();


                if (dr["ID"] != DBNull.Value)
                    obj.id = (int)dr["ID"];

                if (dr["Posizione"] != DBNull.Value)
                    obj.Posizione = (int)dr["Posizione"];

                // The idIntervento column is stored as the package id.
                if (dr["idIntervento"] != DBNull.Value)
                    obj.idPacchetto = (int)dr["idIntervento"];

                if (dr["PL_idTrattamento"] != DBNull.Value)
                    obj.idTrattamento = (int)dr["PL_idTrattamento"];

                if (dr["PL_idCliente"] != DBNull.Value)
                    obj.idCliente = (int)dr["PL_idCliente"];

                if (dr["NotaAppuntamento"] != DBNull.Value)
                    obj.Nota = (string)dr["NotaAppuntamento"];

                if (dr["VisualizzaNotaSuPrendiApp"] != DBNull.Value)
                    obj.IsNotaSuPrendiAppuntamento = (bool)dr["VisualizzaNotaSuPrendiApp"];

                if (dr["VisualizzaNotaSuEseguiApp"] != DBNull.Value)
                    obj.IsNotaSuEseguiAppuntamento = (bool)dr["VisualizzaNotaSuEseguiApp"];

               

                return obj;
            }
            catch (Exception ex)
            {
                // Logged and rethrown, so GetByPacchetto stops at the first row that fails a cast.
                logger.Error(ex, "DataRowToPianoDiLavoro");
                throw;
            }
        }


        /// <summary>
        /// Il salvataggio
        /// </summary>
        public bool Salva(PianoDiLavoro pianoDiLavoro)
        {
            // Any other return value, such as 0 or more than 1, is reported as false.
            return (Adapter.Insert(pianoDiLavoro) == 1);
        }

        /// <summary>
        /// L'update
        /// </summary>
        public bool Modifica(PianoDiLavoro pianoDiLavoro)
        {
            return Adapter.Update(pianoDiLavoro) == 1;
        }

        /// <summary>
        /// Elimina un piano di lavoro
        /// </summary>
        public bool Elimina(int pianoDiLavoroId)
        {
            return Adapter.Delete(pianoDiLavoroId) == 1;
        }


    }
}
