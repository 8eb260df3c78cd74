/*
 * Shows two lists of the current day's appointments. The lower group is loaded from
 * GetAppuntamentiWebDaData and the upper group from GetAppuntamentiPresiDaWebDaData. Each group
 * shows its count on a badge label and a currency total. Istance keeps one static instance,
 * creating it if needed and bringing its window to the front. FormClosing clears that reference,
 * so the next call builds a new form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Selrivik.Entity;
using Selrivik.Logica;
using System.Reflection;
using Selrivik.Utility;
using Selrivik.Stringhe;

namespace Selrivik.UI
{
    public partial class frmListeAppuntamentiWeb : FormInterna, IFormInterna
    {
        #region Metodi di WINAPI

        // Use WINDOWS API to show a existing instace of the form that is not the current instance
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, Int32 hWndInsertAfter, Int32 x, Int32 Y, Int32 cx, Int32 cy, Int32 wFlags);

        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern bool IsIconic(IntPtr hWnd);

        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern int ShowWindow(IntPtr hWnd, int swCommand);

        #endregion

        #region Membri Privati

        /// <summary>
        /// Running total for the lower list, displayed in totaleDaOggilabel; ListaAppWeb resets it
        /// to zero on every call.
        /// </summary>
        private decimal totalePagato;
        /// <summary>
        /// Running total for the upper list, displayed in totalePresoOggiLabel; ListaAppPresiDaWeb
        /// resets it to zero on every call.
        /// </summary>
        private decimal totaleDaOggiPagato;
        private AppuntamentoCtrl appCotrl;
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        /// <summary>
        /// Shared instance handed out by Istance; set back to null when the form closes.
        /// </summary>
        private static frmListeAppuntamentiWeb form;

        #endregion

        #region Metodi Privati

        /// <summary>
        /// Metodo che riusa un form di tipo frmListeAppuntamentiWeb già costruito nel caso esistesse e ne fa il 
        /// SetFocus oppure invece crea ed istanza un nuovo frmListeAppuntamentiWeb e lo ritorna
        /// </summary>
        public static frmListeAppuntamentiWeb Istance()
        {
            if (form == null)
            {
                form = new frmListeAppuntamentiWeb();
            }

            form.Show();

            // The handle is read after Show so the native window exists for the Win32 calls below.
            IntPtr winHandle = form.Handle;

            if (IsIconic(winHandle))
            {
                // Reached only when IsIconic reports the window as minimized.
                ShowWindow(winHandle, 9);
            }

            // Sposto in primo piano
            if (SetForegroundWindow(winHandle) != true)
            {
                // If SetForegroundWindow returns false, the window state is switched to minimized
                // and then back to normal to re-show it.
                form.WindowState = FormWindowState.Minimized;
                form.Show();
                form.WindowState = FormWindowState.Normal;
            }

            return form;
        }
    
        #endregion

        #region Eventi

        public frmListeAppuntamentiWeb()
        {
            // Statistiche
            StatisticaUsoSelrivik stat = new StatisticaUsoSelrivik();
            stat.Segnala(DateTime.Now, "ListaAppuntamentiWeb", null);

            // The controller must exist before the two load methods below query it.
            this.appCotrl = new AppuntamentoCtrl();

            // Must run before TestiUI and the list loads, because they write to the controls
            // created here.
            InitializeComponent();

            TestiUI();

            ListaAppWeb();
            ListaAppPresiDaWeb();
        }

        public void TestiUI()
        {
            this.groupBox2.Text = Testi.AppuntamentiVCalendar;
            this.groupBox1.Text = Testi.OggiHannoPrenotato;
        }

        private void ListaAppWeb()
        {
            try
            {
                // Totale passato a zero
                this.totalePagato = 0;

                // Prendo la lista
                List<Appuntamento> listaAppuntamenti = new List<Appuntamento>();
                listaAppuntamenti = this.appCotrl.GetAppuntamentiWebDaData(DateTime.Now);

                // Calcolo il totale da pagare
                foreach (Appuntamento app in listaAppuntamenti)
                {
                    // Uses the recorded payment when it is positive, otherwise adds the current
                    // price of each treatment; e.g. one appointment paid 50 plus one unpaid with
                    // treatments at 20 and 30 gives 100.
                    if (app.PrezzoPagato > 0)
                    {
                        this.totalePagato += app.PrezzoPagato;
                    }
                    else
                    {
                        // Scorro i trattamenti
                        foreach (AppuntamentoDettaglio det in app.Dettagli)
                        {
                            this.totalePagato += det.Trattamento.PrezzoAttuale;
                        }
                    }
                }

                this.appDaOggiOlvAppuntamenti.ListaAppuntamenti = listaAppuntamenti;
                this.appDaOggiOlvAppuntamenti.CaricaAppuntamenti();

                // Assegno i valori alle Labels
                this.appWebLabel.Text = listaAppuntamenti.Count + "";
                // Currency format follows the current culture.
                this.totaleDaOggilabel.Text = this.totalePagato.ToString("C");
            }
            catch (Exception ex)
            {
                // On any failure the error is only logged, so the labels keep their previous text
                // and the total may hold a partial sum.
                logger.Error(ex, "ListaAppWeb");
            }
        }

        private void ListaAppPresiDaWeb()
        {
            try
            {
                // Totale passato a zero
                this.totaleDaOggiPagato = 0;

                // Prendo la lista
                List<Appuntamento> listaAppuntamenti = new List<Appuntamento>();
                listaAppuntamenti = this.appCotrl.GetAppuntamentiPresiDaWebDaData(DateTime.Now);

                // Calcolo il totale da pagare
                foreach (Appuntamento app in listaAppuntamenti)
                {
                    // Same pricing rule as ListaAppWeb: a positive PrezzoPagato wins, otherwise
                    // treatment prices are summed.
                    if (app.PrezzoPagato > 0)
                    {
                        this.totaleDaOggiPagato += app.PrezzoPagato;
                    }
                    else
                    {
                        // Scorro i trattamenti
                        foreach (AppuntamentoDettaglio det in app.Dettagli)
                        {
                            this.totaleDaOggiPagato += det.Trattamento.PrezzoAttuale;
                        }
                    }
                }

                this.appPresiOlvAppuntamenti.ListaAppuntamenti = listaAppuntamenti;
                this.appPresiOlvAppuntamenti.CaricaAppuntamenti();

                // Assegno i valori alle Labels
                this.appPresiLabel.Text = listaAppuntamenti.Count + "";
                this.totalePresoOggiLabel.Text = this.totaleDaOggiPagato.ToString("C");
            }
            catch (Exception ex)
            {
                logger.Error(ex, "ListaAppPresiDaWeb");
            }
        }

        private void frmListeAppuntamentiWeb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the static reference makes Istance build a fresh form rather than reuse
            // this closing one.
            form = null;
        }

        #endregion
    }
}
