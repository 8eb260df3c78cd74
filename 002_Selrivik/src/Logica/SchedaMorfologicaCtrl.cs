/*
 * Builds morphological records (SchedaMorfologica) and their measurement details from the database
 * through a static, lazily created SchedaMorfologicaAccess. Both lookups read the header row
 * first, then load every detail row for the header's intervention (idPacchetto). Each detail is
 * attached through DataRowToMOrfologicaDettaglio, which appends it to the header's Dettagli list
 * and creates that list on demand. When nothing matches, GetById returns null, whereas
 * GetByIdIntervento returns an empty SchedaMorfologica. The row converters copy only non-DBNull
 * columns, and they log and rethrow any exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DbManager;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;


namespace Selrivik.Logica
{
    public class SchedaMorfologicaCtrl
    {
        static SchedaMorfologicaAccess morfologicaAccess = null;
        protected static SchedaMorfologicaAccess Adapter
        {
            get
            {
                if (morfologicaAccess == null)
                {
                    morfologicaAccess = new SchedaMorfologicaAccess();
                }

                return morfologicaAccess;
            }
        }

        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        public static SchedaMorfologica GetById(int id)
        {
            SchedaMorfologica objMorfologica = null;
            // The table is used without a null check, so the adapter must return a table even when
            // no row matches.
            DataTable dt = Adapter.GetMorfologicaById(id);
            if (dt.Rows.Count > 0)
            {
                objMorfologica = new SchedaMorfologica();

                objMorfologica = DataRowToMorfologica(dt.Rows[0]);
                // Details are fetched by the header's idPacchetto (its IdIntervento column), not
                // by the id passed in. If that column was null or unparsable, the lookup uses 0.
                foreach (var myrow in Adapter.GetDettagliByIdIntervento(objMorfologica.idPacchetto).Rows)
                {
                    // The returned detail is not needed here, because the converter already
                    // appends it to objMorfologica.Dettagli.
                    DataRowToMOrfologicaDettaglio(objMorfologica, (DataRow)myrow);
                }

            }
            return objMorfologica;
        }

        public static SchedaMorfologica GetByIdIntervento(int id)
        {
            // Starts with an empty record so callers receive a non-null object even when no header
            // row exists; in that case no details are loaded.
            SchedaMorfologica objMis = new SchedaMorfologica();
            DataTable dt = Adapter.GetMorfologicaByIdIntervento(id);
            if (dt.Rows.Count > 0)
            {
                objMis = DataRowToMorfologica(dt.Rows[0]);

                foreach (var myrow in Adapter.GetDettagliByIdIntervento(objMis.idPacchetto).Rows)
                {
                    DataRowToMOrfologicaDettaglio(objMis, (DataRow)myrow);
                }
            }
            return objMis;
        }


        /// <summary>
        /// Converts a header row. The intervention id and the ten heights are parsed from their
        /// text rather than cast, so any column type is accepted.
        /// </summary>
        public static SchedaMorfologica DataRowToMorfologica(DataRow dr)
        {
            try
            {
                SchedaMorfologica obj = new SchedaMorfologica();

                if (dr["idMorfologica"] != DBNull.Value)
                {
                    obj.id = (int)dr["idMorfologica"];
                }
                if (dr["IDCliente"] != DBNull.Value)
                {
                    obj.idCliente = (int)dr["IDCliente"];
                }
                if (dr["FlgVisualizzaWeb"] != DBNull.Value)
                {
                    obj.IsVisualizza = (bool)dr["FlgVisualizzaWeb"];
                }
                if (dr["IdIntervento"] != DBNull.Value)
                {
                    // TryParse leaves 0 in idint when the text is not an integer, so an unparsable
                    // id becomes 0 instead of throwing.
                    int idint = 0;
                    int.TryParse(dr["IdIntervento"].ToString(), out idint);
                    obj.idPacchetto = idint;
                }
                if (dr["DATA"] != DBNull.Value)
                {
                    obj.Data = (DateTime)dr["DATA"];
                }
                if (dr["Alt1"] != DBNull.Value)
                {
                    // Heights are assigned only when parsing succeeds, so unparsable text leaves
                    // the property unchanged. Parsing uses the current culture: the text "1,5"
                    // gives 1.5 under an Italian culture but 15 under en-US, where the comma is a
                    // group separator.
                    double al1 = 0.0d;
                    if (double.TryParse(dr["Alt1"].ToString(), out al1))
                    {
                        obj.Altezza1 = al1;
                    }
                }
                if (dr["Alt2"] != DBNull.Value)
                {
                    double al2 = 0.0d;
                    if (double.TryParse(dr["Alt2"].ToString(), out al2))
                    {
                        obj.Altezza2 = al2;
                    }
                }
                if (dr["Alt3"] != DBNull.Value)
                {
                    double al3 = 0.0d;
                    if (double.TryParse(dr["Alt3"].ToString(), out al3))
                    {
                        obj.Altezza3 = al3;
                    }
                }
                if (dr["Alt4"] != DBNull.Value)
                {
                    double al4 = 0.0d;
                    if (double.TryParse(dr["Alt4"].ToString(), out al4))
                    {
                        obj.Altezza4 = al4;
                    }
                }
                if (dr["Alt5"] != DBNull.Value)
                {
                    double al5 = 0.0d;
                    if (double.TryParse(dr["Alt5"].ToString(), out al5))
                    {
                        obj.Altezza5 = al5;
                    }
                }
                if (dr["Alt6"] != DBNull.Value)
                {
                    double al6 = 0.0d;
                    if (double.TryParse(dr["Alt6"].ToString(), out al6))
                    {
                        obj.Altezza6 = al6;
                    }
                }
                if (dr["Alt7"] != DBNull.Value)
                {
                    double al7 = 0.0d;
                    if (double.TryParse(dr["Alt7"].ToString(), out al7))
                    {
                        obj.Altezza7 = al7;
                    }
                }
                if (dr["Alt8"] != DBNull.Value)
                {
                    double al8 = 0.0d;
                    if (double.TryParse(dr["Alt8"].ToString(), out al8))
                    {
                        obj.Altezza8 = al8;
                    }
                }
                if (dr["Alt9"] != DBNull.Value)
                {
                    double al9 = 0.0d;
                    if (double.TryParse(dr["Alt9"].ToString(), out al9))
                    {
                        obj.Altezza9 = al9;
                    }
                }
                if (dr["Alt10"] != DBNull.Value)
                {
                    double al10 = 0.0d;
                    if (double.TryParse(dr["Alt10"].ToString(), out al10))
                    {
                        obj.Altezza10 = al10;
                    }
                }

                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToMorfologica");
                throw;
            }
        }

        /// <summary>
        /// Converts one measurement row and attaches it to the given header: it sets the
        /// back-reference and header id, then appends the detail to scheda.Dettagli, creating the
        /// list if needed. Calling it twice with the same row adds two entries.
        /// </summary>
        public static SchedaMorfologicaMisura DataRowToMOrfologicaDettaglio(SchedaMorfologica scheda, DataRow dr)
        {
            try
            {

                SchedaMorfologicaMisura obj = new SchedaMorfologicaMisura();

                if (dr["MISURE_NumMisura"] != DBNull.Value)
                {
                    // int.Parse throws on non-numeric text; the catch below logs and rethrows,
                    // which aborts loading the whole record.
                    obj.NumeroMisura = int.Parse(dr["MISURE_NumMisura"].ToString());
                }
                if (dr["MISURE_IdIntervento"] != DBNull.Value)
                {
                    int idint = 0;
                    int.TryParse(dr["MISURE_IdIntervento"].ToString(), out idint);
                    obj.idPacchetto = idint;
                }
                if (dr["MISURE_Data"] != DBNull.Value)
                {
                    obj.Data = (DateTime)dr["MISURE_Data"];
                }
                if (dr["MISURE_IDCliente"] != DBNull.Value)
                {
                    obj.idCliente = (int)dr["MISURE_IDCliente"];
                }
                if (dr["MISURE_H1"] != DBNull.Value)
                {
                    // Measurements H1 to H10 are kept as text. Concatenating with an empty string
                    // turns any column type into its string form, so an int 12 becomes "12".
                    obj.Misura1 = dr["MISURE_H1"] + "";
                }
                if (dr["MISURE_H2"] != DBNull.Value)
                {
                    obj.Misura2 = dr["MISURE_H2"] + "";
                }
                if (dr["MISURE_H3"] != DBNull.Value)
                {
                    obj.Misura3 = dr["MISURE_H3"] + "";
                }
                if (dr["MISURE_H4"] != DBNull.Value)
                {
                    obj.Misura4 = dr["MISURE_H4"] + "";
                }
                if (dr["MISURE_H5"] != DBNull.Value)
                {
                    obj.Misura5 = dr["MISURE_H5"] + "";
                }
                if (dr["MISURE_H6"] != DBNull.Value)
                {
                    obj.Misura6 = dr["MISURE_H6"] + "";
                }
                if (dr["MISURE_H7"] != DBNull.Value)
                {
                    obj.Misura7 = dr["MISURE_H7"] + "";
                }
                if (dr["MISURE_H8"] != DBNull.Value)
                {
                    obj.Misura8 = dr["MISURE_H8"] + "";
                }
                if (dr["MISURE_H8"] != DBNull.Value)
                {
                    obj.Misura8 = dr["MISURE_H8"] + "";
                }
                if (dr["MISURE_H9"] != DBNull.Value)
                {
                    obj.Misura9 = dr["MISURE_H9"] + "";
                }
                if (dr["MISURE_H10"] != DBNull.Value)
                {
                    obj.Misura10 = dr["MISURE_H10"] + "";
                }
                if (dr["MISURE_Peso"] != DBNull.Value)
                {
                    double peso = 0.0d;
                    // Unlike the header heights, these values are assigned even when parsing
                    // fails, so unparsable text becomes 0.
                    double.TryParse(dr["MISURE_Peso"].ToString(), out peso);
                    obj.Peso = peso;
                }
                if (dr["MISURE_SenoSx"] != DBNull.Value)
                {
                    double s = 0.0d;
                    double.TryParse(dr["MISURE_SenoSx"].ToString(), out s);
                    obj.SenoSx = s;
                }
                if (dr["MISURE_SenoDx"] != DBNull.Value)
                {
                    double s = 0.0d;
                    double.TryParse(dr["MISURE_SenoDx"].ToString(), out s);
                    obj.SenoDx = s;
                }
                if (dr["MISURE_DistanzaSeni"] != DBNull.Value)
                {
                    double s = 0.0d;
                    double.TryParse(dr["MISURE_DistanzaSeni"].ToString(), out s);
                    obj.DistanzaSeni = s;
                }
                if (dr["MISURE_Altezza"] != DBNull.Value)
                {
                    double s = 0.0d;
                    double.TryParse(dr["MISURE_Altezza"].ToString(), out s);
                    obj.Altezza = s;
                }
                if (dr["MISURE_Analisi"] != DBNull.Value)
                {
                    // The direct cast requires a string column; any other type throws
                    // InvalidCastException.
                    obj.Analisi = (string)dr["MISURE_Analisi"];
                }

                // scheda.id is the header's idMorfologica, or 0 when that column was null.
                obj.idSchedaMorfologica = scheda.id;
                obj.SchedaMorfologica = scheda;
                if (scheda.Dettagli == null)
                {
                    scheda.Dettagli = new List<Selrivik.Entity.SchedaMorfologicaMisura>();
                }

                scheda.Dettagli.Add(obj);
                return obj;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToMOrfologicaDettaglio");
                throw;
            }
        }

    }
}
