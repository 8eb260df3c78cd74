/*
 * Shows the objectives of one client: CaricaLista asks ObiettivoCtrl for the objectives of
 * ClienteSelezionato and shows them, or empties the list when no client is set. Two computed
 * columns turn the reached flag into "Si"/"No" and show the operator of the linked appointment.
 * Load errors are logged and not rethrown, so the list keeps whatever it showed before.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Stringhe;
using Selrivik.Utility;

namespace Selrivik.UI
{
    public partial class cuElencoObiettivi : UserControl
    {
        // Oggetto della logger
        private static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Must be assigned before CaricaLista; setting it does not reload the list by itself.
        /// </summary>
        public Cliente ClienteSelezionato { get; set; }

        public cuElencoObiettivi()
        {
            InitializeComponent();
            TestiUI();
            InizializzaObiettiviListView();
        }

        /// <summary>
        /// TESTI UI
        /// </summary>
        public void TestiUI()
        {
            obiettiviOListView.EmptyListMsg = Testi.NessunObiettivo;
            dataObiColumn.Text = Testi.Data;
            obiettiviObiColumn.Text = Testi.Obiettivo;
            raggiuntoObiColumn.Text = Testi.domandaRaggiunto;
            noteObiColumn.Text = Testi.Note;
            operatoreColumn.Text = Testi.Operatore;
        }


        private void InizializzaObiettiviListView()
        {
            raggiuntoObiColumn.AspectGetter = delegate (Object x) { return ((Obiettivo)x).IsRaggiunto ? "Si" : "No"; };

            // The operator is looked up by id only the first time a row is drawn and then kept on
            // the appointment, so later redraws reuse it; rows with no appointment or an
            // idOperatore of 0 or less show an empty cell.
            operatoreColumn.AspectGetter = delegate (Object x)
            {
                if (((Obiettivo)x).Appuntamento != null && ((Obiettivo)x).Appuntamento.idOperatore>0)
                {
                    if (((Obiettivo)x).Appuntamento.Operatore != null)
                    {
                        return ((Obiettivo)x).Appuntamento.Operatore;
                    }
                    else
                    {
                        ((Obiettivo)x).Appuntamento.Operatore = OperatoreCtrl.GetByCacheId(((Obiettivo)x).Appuntamento.idOperatore);
                        return ((Obiettivo)x).Appuntamento.Operatore;
                    }
                }
                return null;
            };
        }

        public void CaricaLista()
        {
            try
            {
                if (!this.IsDisposed) { 
                    if (ClienteSelezionato == null)
                    {
                        obiettiviOListView.ClearObjects();
                    }
                    else
                    {
                        ObiettivoCtrl obiettivoCtrl = new ObiettivoCtrl();
                        List<Obiettivo> listaObiettivi = obiettivoCtrl.GetByCliente(ClienteSelezionato);
                        obiettiviOListView.SetObjects(listaObiettivi);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookup or SetObjects end here, leaving the previous rows in
                // place.
                logger.Error(ex,"CaricaLista");
            }
        }

    }
}
