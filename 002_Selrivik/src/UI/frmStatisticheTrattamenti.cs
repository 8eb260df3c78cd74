/*
 * Charts statistics on treatments over a date range as horizontal bars for value, quantity,
 * minutes and value per minute. A change to a date, a radio button, the client, the treatment or a
 * series check box starts a load. The load runs PreparaListePerGrafico on a worker thread, which
 * sums counter-sale rows and performed treatments into rows per category, per treatment or per
 * client. It then hands the chosen list back to the UI thread, where ImpostaListaGrafico rebuilds
 * the series, sorts the rows and sets the Y maximum. flagCarica keeps the constructor's own
 * assignments from starting loads. The form can also swap the chart for a package list, export the
 * chart to PDF and print it.
 */
namespace Selrivik.UI {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using iTextSharp.text;
    using Selrivik.Entity;
    using Selrivik.Logica;
    using Selrivik.Stringhe;
    using Selrivik.Utility;
    using iTextSharp.text.pdf;
    using System.Diagnostics;
    using System.IO;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using Image = iTextSharp.text.Image;
    using Font = System.Drawing.Font;
    using Rectangle = System.Drawing.Rectangle;
    using Color = System.Drawing.Color;
    using Selrivik.DataAccess;
    using System.Data.SqlClient;

    public partial class frmStatisticheTrattamenti : Selrivik.UI.FormInterna, Selrivik.UI.IFormInterna {
        /// <summary>
        /// Logger
        /// </summary>
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        #region import per mettere la maschera sempre in primo piano
        /// <summary>
        /// These user32 imports are used at the end of the constructor to restore a minimized
        /// window and bring this form to the foreground.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern int ShowWindow(IntPtr hWnd, int swCommand);
        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd,
                int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);
        #endregion

        /// <summary>
        /// Number of entries for the ranking. Every row with idCliente 0 adds one, and any other
        /// client id adds one only the first time it is seen. PreparaListePerGrafico resets it to
        /// zero at the start of each load and passes the final value to ImpostaListaGrafico.
        /// </summary>
        private int numClientiInListaClassifica;
        private bool flagCarica; // se true indica il caricamento della maschera in corso e quindi evita di ricaricare
        // il grafico ad ogni evento.
        
        // se true indica che si è modificato il valore di un controllo che indica la necessità di aggiornamento
        // del grafico a prescindere dal flagCarica
        private bool flagRichiestaAgg;
        private List<Cliente> listaClienti; // lista di tutti i clienti
        
        #region serie Grafico
        /// <summary>
        /// The four series names come from the localized text table. The chart looks each series up
        /// by this string and ordineComboBox displays it, so the four values must differ from each
        /// other: the chart's series collection rejects a second series with a name it already
        /// holds.
        /// </summary>
        private string nomeSerieIncassi = Testi.Valore;
        private string nomeSerieQuantita = Testi.Quantita;
        private string nomeSerieMinuti = Testi.minutiTotali;
        /// <summary>
        /// Name of the value-per-minute series, which is filled from guadagnoCat or guadagnoTratt
        /// depending on the grouping.
        /// </summary>
        private string nomeSerieGuadagno = Testi.ValorealMin;
        #endregion

        /// <summary>
        /// True while the package list replaces the chart. button1_Click and
        /// listaPacchettiCheckBox_CheckedChanged flip it. trattamentiComboBox_SelectedIndexChanged
        /// and AggiornaGrafico read it to decide between refreshing the list and reloading the
        /// chart.
        /// </summary>
        private bool visGriglia;

        /// <summary>
        /// Print rectangle for the chart, recomputed on every printed page by pd_PrintPage.
        /// </summary>
        Rectangle myRec;

        #region Struttura GraficoElemento
        /// <summary>
        /// One row of aggregated totals, used in three roles. A category row fills the Cat fields,
        /// while a treatment row and a client row fill the Tratt fields. Each loader reads only the
        /// set of fields that matches the current grouping. PreparaListePerGrafico keeps each row
        /// both in a dictionary and in a list, so the two always refer to the same object.
        /// </summary>
        private class GraficoElemento {
            // indica il totale delle quantità dei trattamenti della categoria
            public double quantitaCatVenduti { get; set; }
            // indica il totale degli incassi dei trattamenti della categoria
            public decimal valoreCatTotale { get; set; }
            // indica il totale dei minuti dei trattemnti della categoria da utilizzare x la valorizzazione ai
            // minuti
            public double minutiCatTotale { get; set; }
            /// <summary>
            /// Value per minute of the category, computed as total value divided by total minutes.
            /// For example, 300 over 60 minutes gives 5. With zero minutes it returns 0 instead of
            /// dividing. The division is done in double and the result is cast back to decimal.
            /// </summary>
            public Decimal guadagnoCat {
                get {
                    if (minutiCatTotale != 0) {
                        return (decimal)((double)valoreCatTotale / minutiCatTotale);
                    } else {
                        return Decimal.Zero;
                    }
                }
            }
            /// <summary>
            /// Average value per unit sold. For example, a total of 120 over 4 units gives 30.
            /// </summary>
            public Decimal valoreUnitario {
                get {
                    return valoreCatTotale / (decimal)quantitaCatVenduti;
                }
            }
            /// <summary>
            /// The category object and its id are stored separately, so that CaricaCategorieGrafico
            /// can still choose a label when the object is missing: it uses the description first,
            /// then the id, then a fallback text.
            /// </summary>
            public CategoriaTrattamenti CategoriaTrattamento { get; set; }
            public Int32 idCategoria { get; set; }
            #region Dati Trattamento Specifico
            /// <summary>
            /// Treatment-level totals. In the single-treatment view each client row uses these
            /// fields to hold that client's totals for the selected treatment.
            /// </summary>
            public Trattamento Trattamento { get; set; }
            public double quantitaTrattVenduti { get; set; }
            public Decimal valoreTrattTotale { get; set; }
            public double minutiTrattTotale { get; set; }
            /// <summary>
            /// Same rule as guadagnoCat, applied to the treatment totals. For example, 90 of value
            /// over 45 minutes gives 2, and zero minutes gives 0.
            /// </summary>
            public Decimal guadagnoTratt {
                get {
                    if (minutiTrattTotale != 0) {
                        return (decimal)((double)valoreTrattTotale / minutiTrattTotale);
                    } else {
                        return Decimal.Zero;
                    }
                }
            }
            // dati cliente del trattamento effettuato
            public Cliente Cliente { get; set; }
            /// <summary>
            /// Among the shown code, only the performed-treatments loop in PreparaListePerGrafico
            /// sets this. When Cliente is null, CaricaClientiGrafico reads it to choose between the
            /// deleted-client label and the occasional-clients label.
            /// </summary>
            public Int32 idCliente { get; set; }
            #endregion Dati Trattamento Specifico

            public GraficoElemento() {
            }
        }
        #endregion

        /// <summary>
        /// Sort choices offered in ordineComboBox. The numeric values match the index order of the
        /// maxima array returned by the loaders: 0 value, 1 quantity, 2 minutes, 3 value per
        /// minute.
        /// </summary>
        private enum serieUsate : int {
            Valore = 0,
            Quantita = 1,
            Minuti = 2,
            ValoreAlMinuto = 3,
        }

        /// <summary>
        /// da and a give the initial date range. An idTratt greater than 0 opens the form in the
        /// single-treatment view for that treatment; otherwise it opens in the grouped view.
        /// </summary>
        public frmStatisticheTrattamenti(DateTime da, DateTime a, int idTratt = 0) {
            new StatisticaUsoSelrivik().Segnala(DateTime.Now, "StatisticheTrattamenti");
            // The shared cache is emptied first, and the category and treatment caches are filled
            // again a few lines below, before the combo boxes are bound.
            Cache.PulisciCache();
            // flagCarica stays true until the setup below has finished. While it is set, the date
            // pickers' ValueChanged handlers and the radio button handlers return early, instead
            // of starting one load for every assignment made here.
            flagCarica = true;
            // inizializza i controlli
            logger.Debug("InitializeComponent...", MethodBase.GetCurrentMethod().Name);
            InitializeComponent();
            logger.Debug("InitializeComponent, Fatto!", MethodBase.GetCurrentMethod().Name);
            // TestiUI replaces the designer texts with localized strings. It has to run after
            // InitializeComponent, because the controls exist only from that point.
            TestiUI();

            logger.Debug("Inizializza graficoChart2...", MethodBase.GetCurrentMethod().Name);
            // The chart area and legend must exist before any series is added, because
            // ImpostaSerie binds every series to the area "area" and the legend "Default".
            InizializzaGrafico(graficoChart2);


            // Imposta la cache delle categorie dei trattamenti 
            VarieCtrl.SetCacheCatTrattamenti();
            // Imposta la cache dei trattamenti 
            TrattamentoCtrl.GetAll();

            // Assigning these values raises ValueChanged, which returns at once while flagCarica
            // is true, so setting the initial range starts no load.
            inizioDataTime.Value = da;
            fineDataTime.Value = a;

            logger.Debug("CaricaComboClienti...", MethodBase.GetCurrentMethod().Name);
            // Both combo boxes are bound before any load starts, because PreparaListePerGrafico
            // reads their selected items to choose its queries.
            CaricaComboClienti();
            CaricaComboTrattamenti();
            // radio button raggruppati è spuntato di default
            this.radioButtonRaggruppati.Checked = true;

            // Reading Handle creates the native window if it does not exist yet, so the Win32
            // calls below receive a valid hWnd, and the load's Invoke calls wait for the end of
            // this constructor (the sort list is built there).
            IntPtr thisWindow = Handle;
            if (idTratt > 0) {
                // passa alla visualizzazione per singolo trattamento e seleziona il trattamento:
                // the selection starts the load, which reads the mode.
                radioButtonSingoliTratt.Checked = true;
                this.trattamentiComboBox.SelectedItem = TrattamentoCtrl.GetByCacheOrDbId(idTratt);
            }
            // Not awaited. The constructor carries on while the data is read on a worker
            // thread. The first treatment is already selected, so choosing it starts no load.
            if (idTratt <= 0 || trattamentiComboBox.SelectedIndex == 0) {
                CaricaTaskPreparaListe(da, a);
            }
            
            // From here on, changes to the dates and radio buttons reload the chart.
            flagCarica = false;

            #region imposta la maschera in primo piano

            //Bring the form to top even if it doesnot belong to the process.
            if (IsIconic(thisWindow)) {
                //Restore if it is Minimized.
                ShowWindow(thisWindow, 9); //SW_RESTORE=9
            }

            if (!SetForegroundWindow(thisWindow)) {
                //Forcefully bring the window to top.
                //Maximize it to screen size.
                this.WindowState = FormWindowState.Minimized;
                this.Show();
                this.WindowState = FormWindowState.Maximized;
            }
            #endregion
            
            // The designer checks all four series check boxes, so the first sort list offers all
            // four series and its first entry, value, becomes the selection.
            CaricaOrdineSerie();
            // The package list starts hidden, and the chart group is stretched to the full width
            // of the settings group.
            listaGroupBox.Visible = false;
            groupBoxGrafico2.Width = infoGroupBox.Width;
        }

        /// <summary>
        /// Rebuilds the sort choices so that only series whose check box is checked can be picked.
        /// The handler is detached while DataSource is replaced, because binding a new list changes
        /// the selection and would otherwise start an extra load; it is attached again at the end.
        /// With all four boxes cleared the list is empty and SelectedItem is null, which makes
        /// ImpostaListaGrafico skip sorting.
        /// </summary>
        private void CaricaOrdineSerie() {
            ordineComboBox.SelectedIndexChanged -= ordineComboBox_SelectedIndexChanged;
            List<Tuple<String, serieUsate>> listaOrdineUsato = new List<Tuple<string, serieUsate>>();
            if (incassiCheckBox.Checked) {
                // carica per l'incassi
                listaOrdineUsato.Add(new Tuple<String, serieUsate>(nomeSerieIncassi, serieUsate.Valore));
            }
            if (quantitaCheckBox.Checked) {
                // carica per il volume d'affari
                listaOrdineUsato.Add(new Tuple<String, serieUsate>(nomeSerieQuantita, serieUsate.Quantita));
            }
            if (minutiCheckBox.Checked) {
                // carica per i minuti
                listaOrdineUsato.Add(new Tuple<String, serieUsate>(nomeSerieMinuti, serieUsate.Minuti));
            }
            if (valAlMinCheckBox.Checked) {
                listaOrdineUsato.Add(new Tuple<String, serieUsate>(nomeSerieGuadagno, serieUsate.ValoreAlMinuto));
            }
            // Entries follow the check box order: value, quantity, minutes, value per minute.
            // After binding, the first entry in the list becomes the selected one.
            ordineComboBox.DataSource = listaOrdineUsato;
            // Each entry is a Tuple: Item1, the series name, is what the combo displays, and Item2
            // is what ImpostaListaGrafico sorts by.
            ordineComboBox.DisplayMember = "Item1";
            ordineComboBox.SelectedIndexChanged += ordineComboBox_SelectedIndexChanged;
        }

        /// <summary>
        /// Sull'evento del resize form il panelGrafico2 assume l'altezza della groupBoxGrafico2 meno 45px,
        /// l'etichetta di avviso viene posizionata in basso a destra del pannello,
        /// il grafico viene riproporzionato in altezza
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmStatisticheTrattamenti_SizeChanged(object sender, EventArgs e) {
            // For example, a chart group 525 px high gives a 480 px panel and puts the note at top
            // 465.
            this.panelGrafico2.Height = this.groupBoxGrafico2.Height - 45;
            labelAvviso.Top = this.panelGrafico2.Height - 15;
            // Aligns the note to the right, 20 px from the panel's right edge, whatever its width.
            labelAvviso.Left = this.panelGrafico2.Width - labelAvviso.Width - 20;
            // visualizza il grafico alto maggiormente in base ai barWidth
            AdattaAltezza();
        }

        /// <summary>
        /// Carica il combo CB contente i clienti.
        /// La prima riga indica "Tutti"
        /// La seconda riga indica "Nessuno"
        /// </summary>
        private void CaricaComboClienti() {
            // Loads all clients, then puts two pseudo entries at the top of the list.
            ClienteCtrl clienteCtrl = new ClienteCtrl();
            this.listaClienti = clienteCtrl.GetClientiAll();
            // The pseudo entry with id 0 means every client and the one with id -1 means none.
            // PreparaListePerGrafico reads all rows for both ids; with -1 it then keeps only rows
            // without a registered client.
            this.listaClienti.Insert(0, new Cliente() { id = 0, Cognome = Selrivik.Stringhe.Testi.Tutti });
            this.listaClienti.Insert(1, new Cliente() { id = -1, Cognome = Selrivik.Stringhe.Testi.Nessuno });
            // Binding selects the first entry, id 0. The change handler is attached only after
            // binding, so this first selection starts no load.
            this.clienteComboBox.DataSource = this.listaClienti;
            this.clienteComboBox.DisplayMember = "CognomeNomeCod";
            this.clienteComboBox.SelectedIndexChanged += new System.EventHandler(this.clienteComboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Carica il combo dei trattamenti
        /// </summary>
        private void CaricaComboTrattamenti() {
            // The list comes from TrattamentoCtrl.GetAll, which the constructor has already called
            // once before binding.
            List<Trattamento> TrattameriList = new List<Trattamento>();
            TrattameriList = TrattamentoCtrl.GetAll();
            this.trattamentiComboBox.DataSource = TrattameriList;
            this.trattamentiComboBox.DisplayMember = "CognomeNomeCod";

            // The handler is attached after binding, so the automatic selection of the first
            // treatment starts no load. This is why the constructor starts the load itself when
            // the first treatment is the one wanted.
            this.trattamentiComboBox.SelectedIndexChanged += new System.EventHandler(this.trattamentiComboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// quando si sceglie un trattamento viene aggiornata la lista se visibile, altrimenti il grafico
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trattamentiComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // While the package list is visible, a new treatment refreshes the list; otherwise it
            // reloads the chart for that treatment.
            if (visGriglia) {
                AggiornaLista();
            } else {
                AggiornaGrafico();
            }
        }

        /// <summary>
        /// Reloads the chart with the newly selected client. The client filter applies only to the
        /// grouped view; the single-treatment view ignores it.
        /// </summary>
        private void clienteComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            AggiornaGrafico();
        }

        /// <summary>
        /// The check box texts use the same text-table entries as the four series name fields, so
        /// each check box label matches the name of the series it controls.
        /// </summary>
        public void TestiUI() {
            this.titoloLabel.Text = Selrivik.Stringhe.Testi.StatisticheTrattamentiEffettuati;
            this.groupBoxGrafico2.Text = Selrivik.Stringhe.Testi.Grafico;
            this.labelAvviso.Text = Selrivik.Stringhe.Testi.ilriepilogocomprendetrattamentieffettuatievenditaalbancoesclusigliomaggi;
            this.quantitaCheckBox.Text = Selrivik.Stringhe.Testi.Quantita;
            this.incassiCheckBox.Text = Selrivik.Stringhe.Testi.Valore;
            this.infoGroupBox.Text = Selrivik.Stringhe.Testi.Imposta;
            this.groupTrattamentiRadioButton.Text = Selrivik.Stringhe.Testi.Trattamenti;
            this.groupCategoriaRadioButton.Text = Selrivik.Stringhe.Testi.Categoria;
            this.lblA.Text = Selrivik.Stringhe.Testi.A + ":";
            this.lblDa.Text = Selrivik.Stringhe.Testi.Da + ":";
            this.radioButtonRaggruppati.Text = Selrivik.Stringhe.Testi.Raggruppato;
            this.radioButtonSingoliTratt.Text = Selrivik.Stringhe.Testi.SingoloTrattamento;
            this.trattamentoLabel.Text = Selrivik.Stringhe.Testi.Trattamento;
            this.clientiLabel.Text = Selrivik.Stringhe.Testi.Cliente;
            this.listaPacchettiCheckBox.Text = Selrivik.Stringhe.Testi.mostraEsclusivamenteiPacchettiAperticheincludonotrattamentoselezionato;
            this.valAlMinCheckBox.Text = Selrivik.Stringhe.Testi.ValorealMin;
            this.minutiCheckBox.Text = Selrivik.Stringhe.Testi.minutiTotali;
            this.quantitaCheckBox.Text = Selrivik.Stringhe.Testi.Quantita;
            this.incassiCheckBox.Text = Selrivik.Stringhe.Testi.Valore;
        }

        /// <summary>
        /// Shows the waiting image, runs PreparaListePerGrafico on a thread pool thread and awaits
        /// it. Because the await resumes on the UI thread when it is started from there, hiding the
        /// image and AdattaAltezza run on the thread that owns the controls. Callers do not await
        /// the returned task.
        /// </summary>
        private async Task CaricaTaskPreparaListe(DateTime dataInizio, DateTime dataFine) {
            attenderePictureBox.Visible = true;

            // StartNew wraps the synchronous work. An exception that escapes
            // PreparaListePerGrafico is rethrown by the await, before the waiting image is hidden.
            var taskPreparaListe = Task.Factory.StartNew(() => PreparaListePerGrafico(dataInizio, dataFine));
            await Task.WhenAll(taskPreparaListe);

            attenderePictureBox.Visible = false;
            // visualizza il grafico alto maggiormente in base ai barWidth
            AdattaAltezza();
        }

        [Obsolete]
        private void CaricaGraficoSingoloTrattamento() {
            if (this.IsDisposed) {
                return;
            }
            logger.Debug("carica grafico singolo trattamento: " + inizioDataTime + ", dataFine: " + fineDataTime,
                MethodBase.GetCurrentMethod().Name);

            Dictionary<int, GraficoElemento> listaClientiDictGrafico = new Dictionary<int, GraficoElemento>();
            List<GraficoElemento> listaClientiGraf = new List<GraficoElemento>();

            // trova il trattamento selezionato
            Trattamento trattamentoSelezionato = null;
            // The combo box is read through Invoke when this runs off the UI thread. Invoke blocks
            // until the UI thread has run the delegate, so the variable is set before the next
            // line runs.
            if (this.InvokeRequired) {
                this.Invoke(new MethodInvoker(delegate () {
                    trattamentoSelezionato = (Trattamento)this.trattamentiComboBox.SelectedItem;
                }));
            } else {
                trattamentoSelezionato = (Trattamento)this.trattamentiComboBox.SelectedItem;
            }
            try {
                #region vendita al banco
                foreach (VenditaBancoDettaglio vbDett in VenditaBancoCtrl.GetDettagliByTrattamento(trattamentoSelezionato,
                            inizioDataTime.Value, fineDataTime.Value)) {
                    // controlla che il trattamento sia sempre valorizzato ed assente se è stato eliminato
                    if (vbDett.idTrattamento <= 0 || vbDett.Trattamento == null ||
                        vbDett.VenditaBanco.idTipoPag == VarieCtrl.TipoPagamentoOmaggio.id ||
                        vbDett.VenditaBanco.idTipoPag == VarieCtrl.TipoPagamentoFidelity.id) {
                        continue;
                    }
                    vbDett.VenditaBanco.SetCliente();
                    if (!listaClientiDictGrafico.ContainsKey(vbDett.VenditaBanco.idCliente)) {
                        // crea un nuova riga x il cliente in questione
                        listaClientiDictGrafico.Add(vbDett.VenditaBanco.idCliente,
                                    new GraficoElemento());
                        // aggiungerà anche alla lista per il grafico
                        listaClientiGraf.Add(listaClientiDictGrafico[vbDett.VenditaBanco.idCliente]);
                    }
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente].CategoriaTrattamento
                        = vbDett.Trattamento.Categoria;
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente].idCategoria
                        = vbDett.Trattamento.idCategoria;
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente].Trattamento
                        = vbDett.Trattamento;
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente].Cliente
                        = vbDett.VenditaBanco.Cliente;

                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente].minutiTrattTotale +=
                        vbDett.Trattamento.Durata * vbDett.Quantita;
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente].valoreTrattTotale +=
                        vbDett.Totale;
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente].quantitaTrattVenduti +=
                        vbDett.Quantita;
                }
                #endregion
            } catch (Exception ex) {
                logger.Error("", ex, true, MethodBase.GetCurrentMethod().Name);
            }
        }

        #region PreparaListePerGrafico
        /// <summary>
        /// Lista per singolo trattamento o x un cliente
        /// </summary>
        /// <param name="dataInizio"></param>
        /// <param name="dataFine"></param>
        private void PreparaListePerGrafico(DateTime dataInizio, DateTime dataFine) {
            // The worker can start after the form has been closed; returning here avoids reading
            // the controls of a disposed form.
            if (this.IsDisposed) {
                return;
            }
            logger.Debug("carica grafico DataInizio: " + dataInizio + ", dataFine: " + dataFine,
                MethodBase.GetCurrentMethod().Name);

            // Each grouping pairs a dictionary, to find a row by its key, with a list that keeps
            // rows in order of first appearance. The dictionary and the list share the same
            // GraficoElemento objects, so adding to a row through the dictionary also changes what
            // the list holds. There are three groupings: by client id, by category id and by
            // treatment id.
            Dictionary<int, GraficoElemento> listaClientiDictGrafico = new Dictionary<int, GraficoElemento>();
            Dictionary<int, GraficoElemento> listaCatTrattDict = new Dictionary<int, GraficoElemento>();
            Dictionary<int, GraficoElemento> listaSinogloTrattDict = new Dictionary<int, GraficoElemento>();
            List<GraficoElemento> listaClientiGraf = new List<GraficoElemento>();
            List<GraficoElemento> listaCatTratt = new List<GraficoElemento>();
            List<GraficoElemento> listaListaSinogloTrattDict = new List<GraficoElemento>();
            // Number of rows per registered client. Here it serves only to tell whether a client
            // id is new, which decides whether numClientiInListaClassifica grows.
            Dictionary<Int32, Int32> numClienteDelTrattamento = new Dictionary<Int32, Int32>();

            numClientiInListaClassifica = 0;

            // trova il cliente selezionato, se nessuno 0
            Cliente cliSelezionato = null;
            // This runs on a worker thread, so the selected client is read on the UI thread
            // through Invoke.
            if (this.InvokeRequired) {
                this.Invoke(new MethodInvoker(delegate () {
                    cliSelezionato = (Cliente)this.clienteComboBox.SelectedItem;
                }));
            } else {
                cliSelezionato = (Cliente)this.clienteComboBox.SelectedItem;
            }
            // trova il trattamento selezionato
            Trattamento trattamentoSelezionato = null;
            if (this.InvokeRequired) {
                this.Invoke(new MethodInvoker(delegate () {
                    trattamentoSelezionato = (Trattamento)this.trattamentiComboBox.SelectedItem;
                }));
            } else {
                trattamentoSelezionato = (Trattamento)this.trattamentiComboBox.SelectedItem;
            }

            #region vendita al banco
            try {
                #region vendita al banco
                List<VenditaBancoDettaglio> vbDettagliList = null;
                // The query depends on the mode. In the grouped view, id 0 or -1 reads every
                // counter-sale row in the range and a real client reads only that client's rows.
                // In the single-treatment view, the rows of the selected treatment are read for
                // every client.
                if (radioButtonRaggruppati.Checked) {
                    if (cliSelezionato.id <= 0) {
                        // estrae tutti i dettagli
                        vbDettagliList = VenditaBancoCtrl.GetDettagliAll(dataInizio, dataFine);
                    } else {
                        // estrae i dettagli del cliente selezionato
                        vbDettagliList = VenditaBancoCtrl.GetDettagli(cliSelezionato, dataInizio, dataFine);
                    }
                } else {
                    // estrae i dettagli per il trattamento selezionato
                    vbDettagliList = VenditaBancoCtrl.GetDettagliByTrattamento(trattamentoSelezionato,
                            dataInizio, dataFine);
                }

                foreach (VenditaBancoDettaglio vbDett in vbDettagliList) {
                    // With the "none" entry (-1) selected, rows of registered clients are skipped.
                    // For example, rows with idCliente 0, 0 and 12 leave only the two rows with 0.
                    if (radioButtonRaggruppati.Checked && cliSelezionato.id == -1
                        && vbDett.VenditaBanco.idCliente > 0) {
                        // se il cliente selezionato è occasionale non devono essere inviati clienti
                        // più idCliente > 0
                        continue;
                    }

                    // controlla che il trattamento sia sempre valorizzato ed assente se è stato eliminato
                    if (vbDett.idTrattamento <= 0 || vbDett.Trattamento == null
                        || vbDett.VenditaBanco.idTipoPag == VarieCtrl.TipoPagamentoOmaggio.id
                        || vbDett.VenditaBanco.idTipoPag == VarieCtrl.TipoPagamentoFidelity.id) {
                        // A row is dropped when its treatment is missing or deleted, or when the
                        // sale was paid as a gift or with fidelity. A dropped row adds nothing to
                        // any total or count.
                        continue;
                    }
                    #region calcolo numero clienti x la lista classifica
                    // Example: rows for clients 0, 0, 5, 5 and 7 give 2 + 1 + 1 = 4. Each
                    // anonymous row counts separately, while clients 5 and 7 count once each.
                    if (vbDett.VenditaBanco.idCliente == 0) {
                        numClientiInListaClassifica++;
                    } else if (!numClienteDelTrattamento.ContainsKey(vbDett.VenditaBanco.idCliente)) {
                        numClientiInListaClassifica++;
                        numClienteDelTrattamento.Add(vbDett.VenditaBanco.idCliente, 1);
                    } else {
                        numClienteDelTrattamento[vbDett.VenditaBanco.idCliente]++;
                    }
                    #endregion

                    // A client row is created on the first row seen for that client. SetCliente is
                    // called only then, once per client, and the stored treatment and category are
                    // those of that first row.
                    if (!listaClientiDictGrafico.ContainsKey(vbDett.VenditaBanco.idCliente)) {
                        vbDett.VenditaBanco.SetCliente();
                        // crea un nuova riga x il cliente in questione
                        listaClientiDictGrafico.Add(vbDett.VenditaBanco.idCliente,
                                    new GraficoElemento());
                        listaClientiDictGrafico[vbDett.VenditaBanco.idCliente
                                    ].Cliente = vbDett.VenditaBanco.Cliente;
                        listaClientiDictGrafico[vbDett.VenditaBanco.idCliente
                                    ].Trattamento = vbDett.Trattamento;
                        if (vbDett.Trattamento != null) {
                            listaClientiDictGrafico[vbDett.VenditaBanco.idCliente
                                        ].idCategoria = vbDett.Trattamento.idCategoria;
                            listaClientiDictGrafico[vbDett.VenditaBanco.idCliente
                                        ].CategoriaTrattamento = vbDett.Trattamento.Categoria;
                        }
                        // aggiungerà anche alla lista per il grafico
                        listaClientiGraf.Add(listaClientiDictGrafico[vbDett.VenditaBanco.idCliente]);
                    }
                    // Minutes are duration times quantity; for example, a 45-minute treatment sold
                    // 2 times adds 90.
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente
                            ].minutiTrattTotale += vbDett.Trattamento.Durata * vbDett.Quantita;
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente
                            ].valoreTrattTotale += vbDett.Totale;
                    listaClientiDictGrafico[vbDett.VenditaBanco.idCliente
                            ].quantitaTrattVenduti += vbDett.Quantita;

                    #region categoria trattamenti
                    // Category totals are keyed by category id, so every row whose treatment
                    // belongs to the same category adds into a single bar.
                    if (!listaCatTrattDict.ContainsKey(vbDett.Trattamento.idCategoria)) {
                        listaCatTrattDict.Add(vbDett.Trattamento.idCategoria, new GraficoElemento());
                        listaCatTrattDict[vbDett.Trattamento.idCategoria
                                ].CategoriaTrattamento
                                = vbDett.Trattamento.Categoria;
                        listaCatTrattDict[vbDett.Trattamento.idCategoria].idCategoria
                                = vbDett.Trattamento.idCategoria;
                        listaCatTratt.Add(listaCatTrattDict[vbDett.Trattamento.idCategoria]);
                    }
                    listaCatTrattDict[vbDett.Trattamento.idCategoria].quantitaCatVenduti +=
                        vbDett.Quantita;
                    listaCatTrattDict[vbDett.Trattamento.idCategoria].valoreCatTotale
                            += vbDett.Totale;
                    if (vbDett.Trattamento != null) {
                        listaCatTrattDict[vbDett.Trattamento.idCategoria].minutiCatTotale
                                    += vbDett.Trattamento.Durata * vbDett.Quantita;
                    }
                    #endregion

                    #region singolo trattamento
                    // Treatment totals keyed by treatment id, drawn in the grouped-by-treatment
                    // view.
                    if (!listaSinogloTrattDict.ContainsKey(vbDett.Trattamento.id)) {
                        listaSinogloTrattDict.Add(vbDett.Trattamento.id, new GraficoElemento());
                        listaSinogloTrattDict[vbDett.Trattamento.id].Trattamento
                                = vbDett.Trattamento;
                        listaListaSinogloTrattDict.Add(listaSinogloTrattDict[vbDett.Trattamento.id]);
                    }
                    listaSinogloTrattDict[vbDett.Trattamento.id].quantitaTrattVenduti +=
                        vbDett.Quantita;
                    listaSinogloTrattDict[vbDett.Trattamento.id].valoreTrattTotale +=
                        vbDett.Totale;
                    if (vbDett.Trattamento != null) {
                        listaSinogloTrattDict[vbDett.Trattamento.id].minutiTrattTotale +=
                            vbDett.Trattamento.Durata * vbDett.Quantita;
                    }
                    #endregion
                }
                #endregion vendita al banco
            } catch (Exception ex) {
                // A failure while reading counter sales is logged, and the method continues with
                // what it has gathered, so the performed treatments below are still added.
                logger.Error("Errore caricamento grafico da vendita al banco per tutti i clienti", ex,
                    MethodBase.GetCurrentMethod().Name);
            }
            #endregion vendita al banco

            #region trattamenti
            // The same choice of source as for counter sales, applied to performed treatments.
            // EffettuatoCtrl.Get receives either the client or the treatment, with null in the
            // other position.
            List<Effettuato> effettuatoList = new List<Effettuato>();
            if (radioButtonRaggruppati.Checked) {
                if (cliSelezionato.id <= 0) {
                    // estrae tutti i trattamenti
                    effettuatoList = EffettuatoCtrl.GetAll(dataInizio, dataFine);
                } else {
                    // estrae i trattamenti del cliente selezionato
                    effettuatoList = EffettuatoCtrl.Get(cliSelezionato, dataInizio, dataFine, null);
                }
            } else {
                // estrae i trattamenti per il trattamento selezionato
                effettuatoList = EffettuatoCtrl.Get(null, dataInizio, dataFine, trattamentoSelezionato);
            }
            try {
                foreach (Effettuato effett in effettuatoList) {
                    // The same "none" (-1) filter as for counter sales: rows of registered clients
                    // are skipped.
                    if (radioButtonRaggruppati.Checked && cliSelezionato.id == -1
                            && effett.idCliente > 0) {
                        // se il cliente selezionato è occasionale non devono essere inviati clienti
                        // più idCliente > 0
                        continue;
                    }
                    // controlla che il trattamento sia sempre valorizzato ed assente se è stato eliminato
                    if (effett.idTrattamento <= 0 || effett.Trattamento == null) { continue; }

                    #region calcolo numero clienti x la lista classifica
                    // This uses the same numClienteDelTrattamento as the counter-sale loop, so a
                    // client who appears in both sources is counted only once.
                    if (effett.idCliente == 0) {
                        numClientiInListaClassifica++;
                    } else if (!numClienteDelTrattamento.ContainsKey(effett.idCliente)) {
                        numClientiInListaClassifica++;
                        numClienteDelTrattamento.Add(effett.idCliente, 1);
                    } else {
                        numClienteDelTrattamento[effett.idCliente]++;
                    }
                    #endregion

                    // The first performed treatment of a client creates that client's row if
                    // counter sales did not already create it. Unlike the counter-sale loop, this
                    // loop also stores idCliente.
                    if (!listaClientiDictGrafico.ContainsKey(effett.idCliente)) {
                        effett.SetCliente();
                        // crea un nuova riga x il cliente in questione
                        listaClientiDictGrafico.Add(effett.idCliente, new GraficoElemento());
                        listaClientiDictGrafico[effett.idCliente].idCliente = effett.idCliente;
                        listaClientiDictGrafico[effett.idCliente].Cliente = effett.Cliente;
                        listaClientiDictGrafico[effett.idCliente].Trattamento = effett.Trattamento;
                        if (effett.Trattamento != null) {
                            listaClientiDictGrafico[effett.idCliente
                                    ].idCategoria = effett.Trattamento.idCategoria;
                            listaClientiDictGrafico[effett.idCliente
                                    ].CategoriaTrattamento = effett.Trattamento.Categoria;
                        }
                        // aggiungerà anche alla lista per il grafico
                        listaClientiGraf.Add(listaClientiDictGrafico[effett.idCliente]);
                    }
                    listaClientiDictGrafico[effett.idCliente].quantitaTrattVenduti +=
                        effett.Quantita;
                    listaClientiDictGrafico[effett.idCliente].valoreTrattTotale +=
                        effett.Totale;

                    // Client rows built here also receive the Cat totals, but the single-treatment
                    // view reads only the Tratt fields of client rows.
                    listaClientiDictGrafico[effett.idCliente].quantitaCatVenduti +=
                        effett.Quantita;
                    listaClientiDictGrafico[effett.idCliente].valoreCatTotale +=
                        effett.Totale;
                    if (effett.Trattamento != null) {
                        listaClientiDictGrafico[effett.idCliente].minutiTrattTotale +=
                            effett.Trattamento.Durata * effett.Quantita;
                        listaClientiDictGrafico[effett.idCliente].minutiCatTotale
                                += effett.Trattamento.Durata;
                    }

                    #region categoria trattamenti
                    // Category rows created here store the category object but leave idCategoria
                    // at its default.
                    if (!listaCatTrattDict.ContainsKey(effett.Trattamento.idCategoria)) {
                        listaCatTrattDict.Add(effett.Trattamento.idCategoria, new GraficoElemento());
                        listaCatTrattDict[effett.Trattamento.idCategoria
                                ].CategoriaTrattamento = effett.Trattamento.Categoria;
                        listaCatTratt.Add(listaCatTrattDict[effett.Trattamento.idCategoria]);
                    }
                    listaCatTrattDict[effett.Trattamento.idCategoria].quantitaCatVenduti +=
                        effett.Quantita;
                    listaCatTrattDict[effett.Trattamento.idCategoria].valoreCatTotale +=
                        effett.Totale;
                    if (effett.Trattamento != null) {
                        listaCatTrattDict[effett.Trattamento.idCategoria].minutiCatTotale +=
                            effett.Trattamento.Durata * effett.Quantita;
                    }
                    #endregion

                    #region singolo trattamento
                    if (!listaSinogloTrattDict.ContainsKey(effett.Trattamento.id)) {
                        listaSinogloTrattDict.Add(effett.Trattamento.id, new GraficoElemento());
                        listaSinogloTrattDict[effett.Trattamento.id].Trattamento = effett.Trattamento;
                        listaListaSinogloTrattDict.Add(listaSinogloTrattDict[effett.Trattamento.id]);
                    }
                    listaSinogloTrattDict[effett.Trattamento.id].quantitaTrattVenduti +=
                        effett.Quantita;
                    listaSinogloTrattDict[effett.Trattamento.id].valoreTrattTotale +=
                        effett.Totale;
                    if (effett.Trattamento != null) {
                        listaSinogloTrattDict[effett.Trattamento.id].minutiTrattTotale
                                    += effett.Trattamento.Durata * effett.Quantita;
                    }
                    #endregion
                }
            } catch (Exception ex) {
                logger.Error("Errore caricamento grafico da trattamenti effettuati per tutti i clienti", ex,
                    MethodBase.GetCurrentMethod().Name);
            }
            #endregion trattamenti

            // Picks the list to draw: category rows when grouped by category, treatment rows when
            // grouped by treatment, and one row per client in the single-treatment view.
            List<GraficoElemento> listaPerGrafico = null;
            if (radioButtonRaggruppati.Checked) {
                if (groupCategoriaRadioButton.Checked) {
                    // per categoria
                    listaPerGrafico = listaCatTratt;

                } else {
                    // per trattamento
                    listaPerGrafico = listaListaSinogloTrattDict;
                }
            } else if (radioButtonSingoliTratt.Checked) {
                listaPerGrafico = listaClientiGraf;
            }
            // questo richiama un metodo che a seconda della situazione richiama i metodi di popolamento 
            // grafico da cl, cat oppure tratt
            if (this.InvokeRequired) {
                // The chart belongs to the UI thread, so the list is handed over through Invoke,
                // and this worker waits until the chart has been filled.
                this.Invoke(new MethodInvoker(delegate () {
                    ImpostaListaGrafico(listaPerGrafico, numClientiInListaClassifica);
                }));
            } else {
                ImpostaListaGrafico(listaPerGrafico, numClientiInListaClassifica);
            }
        }
        #endregion PreparaListePerGrafico

        #region Carica Cliente
        /// <summary>
        /// Adds one point per client to each visible series and returns the largest values, indexed
        /// in serieUsate order, for the Y axis. The maxima are taken before the quantity fallback
        /// below, so a quantity forced to 1 does not raise the quantity maximum. Errors are logged
        /// and rethrown to the caller.
        /// </summary>
        private decimal[] CaricaClientiGrafico(List<GraficoElemento> listaElementi) {
            try {
                logger.Debug("prepara serie Carica Clienti Grafico",
                MethodBase.GetCurrentMethod().Name);
                decimal[] maxValue = new decimal[4];

                foreach (GraficoElemento graficoEl in listaElementi) {
                    decimal tempValInc = graficoEl.valoreTrattTotale;
                    double tempQuantita = graficoEl.quantitaTrattVenduti;
                    double tempMin = graficoEl.minutiTrattTotale;
                    decimal tempGuad = graficoEl.guadagnoTratt;

                    if (maxValue[0] < tempValInc) { maxValue[0] = tempValInc; }
                    if (maxValue[1] < (decimal)tempQuantita) { maxValue[1] = (decimal)tempQuantita; }
                    if (maxValue[2] < (decimal)tempMin) { maxValue[2] = (decimal)tempMin; }
                    if (maxValue[3] < tempGuad) { maxValue[3] = tempGuad; }

                    // se incasso ha valore ma la quantià non è stata inserita allora quantità=1
                    if (tempValInc > decimal.Zero && tempQuantita == 0) { tempQuantita = 1; }
                    string nomeCliFino = "";
                    // The label is the client's display name. Without a client object, a positive
                    // id is labeled as a deleted client and any other id as occasional clients.
                    if (graficoEl.Cliente != null) {
                        nomeCliFino = graficoEl.Cliente.CognomeNomeCod;
                    } else if (graficoEl.idCliente > 0) {
                        nomeCliFino = Selrivik.Stringhe.Testi.ClienteCancellato;
                    } else {
                        nomeCliFino = Selrivik.Stringhe.Testi.ClientiOccasionali;
                    }
                    // Every visible series receives one point per element, in the same order, so
                    // one client's bars line up across series. For example, a value of 50 with
                    // quantity 0 is drawn with quantity 1.
                    if (incassiCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieIncassi].Points.AddXY(nomeCliFino, tempValInc);
                    }
                    if (quantitaCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieQuantita].Points.AddXY(nomeCliFino, tempQuantita);
                    }
                    if (minutiCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieMinuti].Points.AddXY(nomeCliFino, tempMin);
                    }
                    if (valAlMinCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieGuadagno].Points.AddXY(nomeCliFino, tempGuad);
                    }
                }
                return maxValue;

            } catch (Exception ex) {
                logger.Error(ex, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
        #endregion

        #region Carica Trattamenti
        /// <summary>
        /// The same steps as CaricaClientiGrafico, applied to treatment rows. Each row is labeled
        /// with the treatment name, or with a fixed deleted-treatment text when the treatment
        /// object is missing. Errors are logged and rethrown.
        /// </summary>
        private decimal[] CaricaTrattamentiGrafico(List<GraficoElemento> listaElementi) {
            try {
                logger.Debug("prepara serie Trattamenti grafico",
                MethodBase.GetCurrentMethod().Name);
                decimal[] maxValue = new decimal[4];

                foreach (GraficoElemento graficoEl in listaElementi) {
                    decimal tempValInc = graficoEl.valoreTrattTotale;
                    double tempQuantita = graficoEl.quantitaTrattVenduti;
                    double tempMin = graficoEl.minutiTrattTotale;
                    decimal tempGuad = graficoEl.guadagnoTratt;

                    if (maxValue[0] < tempValInc) { maxValue[0] = tempValInc; }
                    if (maxValue[1] < (decimal)tempQuantita) { maxValue[1] = (decimal)tempQuantita; }
                    if (maxValue[2] < (decimal)tempMin) { maxValue[2] = (decimal)tempMin; }
                    if (maxValue[3] < tempGuad) { maxValue[3] = tempGuad; }

                    // se incasso ha valore ma la quantià non è stata inserita allora quantità=1
                    if (tempValInc > decimal.Zero && tempQuantita == 0) { tempQuantita = 1; }
                    string nomeTratFino = "";
                    if (graficoEl.Trattamento != null) {
                        nomeTratFino = graficoEl.Trattamento.Nome;
                    } else {
                        nomeTratFino = "Trattamento Cancellato";
                    }
                    if (incassiCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieIncassi].Points.AddXY(nomeTratFino, tempValInc);
                    }
                    if (quantitaCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieQuantita].Points.AddXY(nomeTratFino, tempQuantita);
                    }
                    if (minutiCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieMinuti].Points.AddXY(nomeTratFino, tempMin);
                    }
                    if (valAlMinCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieGuadagno].Points.AddXY(nomeTratFino, tempGuad);
                    }
                }
                return maxValue;

            } catch (Exception ex) {
                logger.Error(ex, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
        #endregion

        #region Carica Categorie
        /// <summary>
        /// The same steps, applied to category rows and reading the Cat totals. Unlike the other
        /// two loaders, it does not rethrow on error: it returns the maxima gathered up to the
        /// failure, so the axis still gets a maximum.
        /// </summary>
        private decimal[] CaricaCategorieGrafico(List<GraficoElemento> listaElementi) {
            decimal[] maxValue = new decimal[4];

            try {
                logger.Debug("prepara serie Categorie grfico",
                MethodBase.GetCurrentMethod().Name);
                foreach (GraficoElemento graficoEl in listaElementi) {
                    decimal tempValInc = graficoEl.valoreCatTotale;
                    double tempQuantita = graficoEl.quantitaCatVenduti;
                    double tempMin = graficoEl.minutiCatTotale;
                    decimal tempGuad = graficoEl.guadagnoCat;

                    if (maxValue[0] < tempValInc) { maxValue[0] = tempValInc; }
                    if (maxValue[1] < (decimal)tempQuantita) { maxValue[1] = (decimal)tempQuantita; }
                    if (maxValue[2] < (decimal)tempMin) { maxValue[2] = (decimal)tempMin; }
                    if (maxValue[3] < tempGuad) { maxValue[3] = tempGuad; }

                    // se incasso ha valore ma la quantià non è stata inserita allora quantità=1
                    if (tempValInc > decimal.Zero && tempQuantita == 0) { tempQuantita = 1; }
                    string nomeCatFino = "";
                    // Label order: the category description, then a deleted-category text when
                    // only a positive id is known, then a text for rows that have neither.
                    if (graficoEl.CategoriaTrattamento != null) {
                        nomeCatFino = graficoEl.CategoriaTrattamento.Descrizione;
                    } else if (graficoEl.idCategoria > 0) {
                        nomeCatFino = "Categoria Cancellata";
                    } else {
                        nomeCatFino = "Senza Categoria o Cancellato";
                    }
                    if (incassiCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieIncassi].Points.AddXY(nomeCatFino, tempValInc);
                    }
                    if (quantitaCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieQuantita].Points.AddXY(nomeCatFino, tempQuantita);
                    }
                    if (minutiCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieMinuti].Points.AddXY(nomeCatFino, tempMin);
                    }
                    if (valAlMinCheckBox.Checked) {
                        graficoChart2.Series[nomeSerieGuadagno].Points.AddXY(nomeCatFino, tempGuad);
                    }
                }
                return maxValue;
            } catch (Exception ex) {
                logger.Error(ex, MethodBase.GetCurrentMethod().Name);
                return maxValue;
            }
        }
        #endregion

        /// <summary>
        /// Sets up the chart area "area" and the legend "Default", which ImpostaSerie binds every
        /// series to. The constructor calls it once, before any load.
        /// </summary>
        private void InizializzaGrafico(Chart objChart) {
            #region area grafico
            System.Windows.Forms.DataVisualization.Charting.ChartArea myChartArea = new ChartArea();
            // imposta area per il grafico
            myChartArea.Name = "area";
            myChartArea.Position.Auto = true;
            myChartArea.InnerPlotPosition.Auto = true;
            myChartArea.BackColor = Color.Beige;
            myChartArea.AxisX.LabelStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            myChartArea.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
            myChartArea.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);

            myChartArea.AxisY.LabelStyle.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            // imposta colore della linea dell'asse y
            myChartArea.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
            // linea griglia in base coordinate y
            myChartArea.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);

            // aggiung area grafico al oggetto grafico
            if (objChart.ChartAreas.FindByName("area") == null) {
                // The designer already adds an area named "area", so this Add runs only when that
                // name is missing. The settings below reach whichever area has that name through
                // the indexer.
                objChart.ChartAreas.Add(myChartArea);
            }
            // imposta le impostazioni grafico, margini, sfondo etc.
            objChart.ChartAreas["area"].AxisX.LabelStyle.IsEndLabelVisible = false;
            // An interval of 1 puts a label on the category axis for every bar, rather than
            // letting the chart skip labels when space is short.
            objChart.ChartAreas["area"].AxisX.Interval = 1;
            objChart.ChartAreas["area"].AxisX.LabelStyle.Format = "D";
            // "C0" formats the value-axis labels as currency with no decimal places.
            objChart.ChartAreas["area"].AxisY.LabelStyle.Format = "C0";


            #endregion

            #region legenda
            // imposta la legenda: posizione, sfondo etc.
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            // The legend is drawn inside the plot area, at its bottom and aligned to the right.
            legend1.DockedToChartArea = "area";
            legend1.Alignment = StringAlignment.Far;
            legend1.Docking = Docking.Bottom;
            legend1.BackColor = Color.Transparent;
            legend1.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
            legend1.ForeColor = Color.FromArgb(64, 64, 64);
            legend1.IsTextAutoFit = false;
            // "Default" is the legend name that ImpostaListaGrafico passes to ImpostaSerie for
            // every series.
            legend1.Name = "Default";
            objChart.Legends.Add(legend1);
            #endregion legenda
        }

        /// <summary>
        /// Aggiunge i dati x il grafico a seconda del tipo selezionato
        /// Estrae i dati dalle varie liste
        /// </summary>
        private void ImpostaListaGrafico(List<GraficoElemento> listaElementi, int numClientiInLista) {
            // This runs through Invoke at the end of a load, and the form may have been closed in
            // the meantime.
            if (this.IsDisposed) {
                return;
            }

            // All series are dropped and rebuilt on each load. A series whose check box was
            // cleared therefore disappears, and a newly checked one is created empty before the
            // loaders fill it.
            graficoChart2.Series.Clear();
            if (incassiCheckBox.Checked) {
                graficoChart2.Series.Add(ImpostaSerie(nomeSerieIncassi, "area", "Default", "#9E1A96"
                    ));
            }
            if (quantitaCheckBox.Checked) {
                graficoChart2.Series.Add(ImpostaSerie(nomeSerieQuantita, "area", "Default", "#66FF66"
                    ));
            }
            if (minutiCheckBox.Checked) {
                graficoChart2.Series.Add(ImpostaSerie(nomeSerieMinuti, "area", "Default", "#1e4394"));
            }
            if (valAlMinCheckBox.Checked) {
                graficoChart2.Series.Add(ImpostaSerie(nomeSerieGuadagno, "area", "Default", "#eef500"));
            }
            // The value and value-per-minute labels and tooltips use currency format, while
            // quantity and minutes show plain numbers. For quantity, minutes and value per minute,
            // smart labels move to the right and may leave the plot area instead of covering
            // markers.
            if (incassiCheckBox.Checked) {
                graficoChart2.Series[nomeSerieIncassi].IsValueShownAsLabel = true;
                graficoChart2.Series[nomeSerieIncassi].LabelAngle = 30;
                graficoChart2.Series[nomeSerieIncassi].LabelForeColor = Color.White;
                graficoChart2.Series[nomeSerieIncassi].LabelBackColor = Color.DarkViolet;
                graficoChart2.Series[nomeSerieIncassi].LabelFormat = "{C}";
                graficoChart2.Series[nomeSerieIncassi].ToolTip = "#VALX: #VAL{C}";
            }
            if (quantitaCheckBox.Checked) {
                graficoChart2.Series[nomeSerieQuantita].SmartLabelStyle.AllowOutsidePlotArea =
                        System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
                graficoChart2.Series[nomeSerieQuantita].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
                graficoChart2.Series[nomeSerieQuantita].SmartLabelStyle.MovingDirection =
                        System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right;
                graficoChart2.Series[nomeSerieQuantita].SmartLabelStyle.Enabled = true;
                graficoChart2.Series[nomeSerieQuantita].IsValueShownAsLabel = true;
                graficoChart2.Series[nomeSerieQuantita].LabelAngle = 30;
                graficoChart2.Series[nomeSerieQuantita].LabelForeColor = Color.White;
                graficoChart2.Series[nomeSerieQuantita].LabelBackColor = Color.DarkViolet;
                graficoChart2.Series[nomeSerieQuantita].ToolTip = "#VALX: #VAL";
            }
            if (minutiCheckBox.Checked) {
                graficoChart2.Series[nomeSerieMinuti].SmartLabelStyle.AllowOutsidePlotArea =
                    System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
                graficoChart2.Series[nomeSerieMinuti].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
                graficoChart2.Series[nomeSerieMinuti].SmartLabelStyle.MovingDirection =
                        System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right;
                graficoChart2.Series[nomeSerieMinuti].SmartLabelStyle.Enabled = true;
                graficoChart2.Series[nomeSerieMinuti].IsValueShownAsLabel = true;
                graficoChart2.Series[nomeSerieMinuti].LabelAngle = 30;
                graficoChart2.Series[nomeSerieMinuti].LabelForeColor = Color.White;
                graficoChart2.Series[nomeSerieMinuti].LabelBackColor = Color.DarkViolet;
                graficoChart2.Series[nomeSerieMinuti].ToolTip = "#VALX: #VAL";
            }
            if (valAlMinCheckBox.Checked) {
                graficoChart2.Series[nomeSerieGuadagno].SmartLabelStyle.AllowOutsidePlotArea =
                    System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.Yes;
                graficoChart2.Series[nomeSerieGuadagno].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
                graficoChart2.Series[nomeSerieGuadagno].SmartLabelStyle.MovingDirection =
                        System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right;
                graficoChart2.Series[nomeSerieGuadagno].SmartLabelStyle.Enabled = true;
                graficoChart2.Series[nomeSerieGuadagno].IsValueShownAsLabel = true;
                graficoChart2.Series[nomeSerieGuadagno].LabelAngle = 30;
                graficoChart2.Series[nomeSerieGuadagno].LabelForeColor = Color.White;
                graficoChart2.Series[nomeSerieGuadagno].LabelBackColor = Color.DarkViolet;
                graficoChart2.Series[nomeSerieGuadagno].LabelFormat = "{C}";
                graficoChart2.Series[nomeSerieGuadagno].ToolTip = "#VALX: #VAL{C}";
            }

            #region operazioni su grafico
            // ordina la lista a seconda della serie selezionata
            Tuple<String, serieUsate> ordineSerie = (Tuple<String, serieUsate>)this.ordineComboBox.SelectedItem;

            // Sorting is ascending on the metric that matches the grouping. The Cat fields are
            // used when grouped by category, and the Tratt fields when grouped by treatment and
            // for client rows in the single-treatment view. For example, values 80, 20 and 50
            // become 20, 50, 80, and the loaders add points in that order.
            if (ordineSerie != null && radioButtonRaggruppati.Checked && groupCategoriaRadioButton.Checked) {
                // x categorie
                if (ordineSerie.Item2 == serieUsate.Valore) {
                    // ordina per valoreCatTotale
                    listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y) {
                        return x.valoreCatTotale.CompareTo(y.valoreCatTotale);
                    });
                } else if (ordineSerie.Item2 == serieUsate.Quantita) {
                    // ordina per quantitaCatVenduti
                    listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y) {
                        return x.quantitaCatVenduti.CompareTo(y.quantitaCatVenduti);
                    });
                } else if (ordineSerie.Item2 == serieUsate.Minuti) {
                    // ordina per minuti
                    listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y) {
                        return x.minutiCatTotale.CompareTo(y.minutiCatTotale);
                    });
                } else if (ordineSerie.Item2 == serieUsate.ValoreAlMinuto) {
                    // ordina per valore al minuto
                    listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y) {
                        return x.guadagnoCat.CompareTo(y.guadagnoCat);
                    });
                }

            } else if (ordineSerie != null && (groupTrattamentiRadioButton.Checked || radioButtonSingoliTratt.Checked)) {
                // x singolo trattamento
                if (ordineSerie.Item2 == serieUsate.Valore) {
                    // ordina per valoreTrattTotale
                    listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y) {
                        return x.valoreTrattTotale.CompareTo(y.valoreTrattTotale);
                    });
                } else if (ordineSerie.Item2 == serieUsate.Quantita) {
                    // ordina per quantitaTrattVenduti
                    listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y) {
                        return x.quantitaTrattVenduti.CompareTo(y.quantitaTrattVenduti);
                    });
                } else if (ordineSerie.Item2 == serieUsate.Minuti) {
                    // ordina per minutiTrattTotale
                    listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y) {
                        return x.minutiTrattTotale.CompareTo(y.minutiTrattTotale);
                    });
                } else if (ordineSerie.Item2 == serieUsate.ValoreAlMinuto) {
                    // ordina per valore al minuto
                    listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y) {
                        return x.guadagnoTratt.CompareTo(y.guadagnoTratt);
                    });
                }
            }

            // The Y maximum is the largest maximum among the visible series only. For example, a
            // value maximum of 248.6 and a quantity maximum of 12, with both series visible, give
            // 248.6.
            decimal mioValoreMaximo = decimal.Zero;
            decimal[] maxValue;

            if (radioButtonRaggruppati.Checked) {
                if (groupCategoriaRadioButton.Checked) {
                    maxValue = CaricaCategorieGrafico(listaElementi);
                } else {
                    maxValue = CaricaTrattamentiGrafico(listaElementi);
                }
            } else {
                maxValue = CaricaClientiGrafico(listaElementi);
            }

            if (incassiCheckBox.Checked && mioValoreMaximo < maxValue[0]) {
                mioValoreMaximo = maxValue[0];
            }
            if (quantitaCheckBox.Checked && mioValoreMaximo < maxValue[1]) {
                mioValoreMaximo = maxValue[1];
            }
            if (minutiCheckBox.Checked && mioValoreMaximo < maxValue[2]) {
                mioValoreMaximo = maxValue[2];
            }
            if (valAlMinCheckBox.Checked && mioValoreMaximo < maxValue[3]) {
                mioValoreMaximo = maxValue[3];
            }

            // Adds one and rounds to whole units, with .5 rounded away from zero: 248.6 + 1 =
            // 249.6 gives 250. With an empty list every maximum stays 0, which gives 1.
            graficoChart2.ChartAreas["area"].AxisY.Maximum
                        = (double)Math.Round(mioValoreMaximo + 1, 0, MidpointRounding.AwayFromZero);
            #endregion
        }

        /// <summary>
        /// Imposta una serie da aggiungere al grafico
        /// </summary>
        /// <param name="nome"></param>
        /// <param name="nomeArea"></param>
        /// <param name="legenda"></param>
        /// <param name="colore"></param>
        private System.Windows.Forms.DataVisualization.Charting.Series ImpostaSerie(string nome, string nomeArea,
                string legenda, string colore) {
            // Builds one series of type Bar, which this chart library draws horizontally, bound to
            // the given area and legend.
            logger.Debug("Imposta serie grafico :" + nome, MethodBase.GetCurrentMethod().Name);

            Series serie = new Series();

            serie.Name = nome;
            serie.BorderColor = Color.FromArgb(180, 26, 59, 105);
            serie.BorderWidth = 1;
            serie.ChartArea = nomeArea;
            serie.ChartType = SeriesChartType.Bar;
            // The colour string, such as "#9E1A96", is parsed with ColorConverter. A string it
            // cannot parse is ignored, and the series keeps the colour the chart assigns to it.
            System.Drawing.ColorConverter ccv = new System.Drawing.ColorConverter();
            try {
                serie.Color = (System.Drawing.Color)ccv.ConvertFromString(colore);
            } catch { }
            serie.MarkerSize = 4;
            serie.MarkerStyle = MarkerStyle.Diamond;
            serie.ShadowColor = Color.Black;
            serie.ShadowOffset = 2;
            serie.XValueType = ChartValueType.Auto;
            serie.YValueType = ChartValueType.Auto;
            // With a blank legend name the Legend property is left unset on the series.
            if (!string.IsNullOrWhiteSpace(legenda)) {
                serie.Legend = legenda;
            }
            return serie;
        }

        /// <summary>
        /// Adatta l'altezza in base..
        /// </summary>
        private void AdattaAltezza() {
            // barWidth compares the X axis maximum with the chart height in pixels, scaled by
            // 1000. For example, a maximum of 8 with a height of 461 gives 8 / 461 * 1000, about
            // 17.4, which the cast truncates to 17.
            int barWidth = (int)((graficoChart2.ChartAreas["area"].AxisX.Maximum / graficoChart2.Height) * 1000);
            // Negative results are raised to 0, which lands in the last branch and leaves the note
            // 15 px above the panel bottom.
            if (barWidth < 0) { barWidth = 0; }
            // From 15 to 20 the note moves down 20 px per unit, so 17 gives 340 px. Above 20 it
            // moves down 40 px per unit.
            if (barWidth > 14 && barWidth <= 20) {
                labelAvviso.Top = this.panelGrafico2.Height - 15 + (barWidth * 20);
            } else if (barWidth > 20) {
                labelAvviso.Top = this.panelGrafico2.Height - 15 + (barWidth * 40);
            } else if (barWidth > 40) {
                labelAvviso.Top = this.panelGrafico2.Height - 15 + (((barWidth * 40) + 200));
            } else if (barWidth <= 14) {
                labelAvviso.Top = this.panelGrafico2.Height - 15;
            }
        }

        /// <summary>
        /// Enables the grouping choices and the client choice. The radio handlers call this with
        /// the opposite value to visualeSingoloTratt, so only one of the two sets is enabled at a
        /// time.
        /// </summary>
        private void visualeRaggruppamentoTratt(bool visualizza) {
            this.panelRaggruppa.Enabled = visualizza;
            this.panelSceltaCliente.Enabled = visualizza;
        }

        private void visualeSingoloTratt(bool visualizza) {
            this.panelSingolo.Enabled = visualizza;
        }

        /// <summary>
        /// Skipped during the constructor; after that, every change of the start date reloads the
        /// chart for the new range.
        /// </summary>
        private void inizioDataTime_ValueChanged(object sender, EventArgs e) {
            if (flagCarica) { return; }
            AggiornaGrafico();
        }

        private void fineDataTime_ValueChanged(object sender, EventArgs e) {
            if (flagCarica) { return; }
            AggiornaGrafico();
        }

        /// <summary>
        /// Of the category/treatment pair, only this button has a handler. CheckedChanged fires
        /// both when it becomes checked and when it loses the check, so each switch between
        /// category and treatment reloads once.
        /// </summary>
        private void groupTrattamentiRadioButton_CheckedChanged(object sender, EventArgs e) {
            AggiornaGrafico();
        }

        /// <summary>
        /// The panels are toggled even during the constructor. The reload runs only when this
        /// button becomes checked: a mode switch raises CheckedChanged on both radio buttons, and
        /// the other handler sees its own button unchecked, so the switch causes a single load.
        /// </summary>
        private void radioButtonRaggruppati_CheckedChanged(object sender, EventArgs e) {
            this.visualeRaggruppamentoTratt(this.radioButtonRaggruppati.Checked);
            this.visualeSingoloTratt(!this.radioButtonRaggruppati.Checked);
            if (flagCarica) { return; }
            if (this.radioButtonRaggruppati.Checked) {
                // carica il grafico con il nuovo valore
                AggiornaGrafico();
            }
        }

        /// <summary>
        /// DoEvents lets the waiting image paint before the list is filled synchronously on the UI
        /// thread.
        /// </summary>
        private void AggiornaLista() {
            attenderePictureBox.Visible = true;
            System.Windows.Forms.Application.DoEvents();
            this.cuElencoDettPreventivi1.VisualizzaPerTrattamento((Trattamento)trattamentiComboBox.SelectedItem);
            attenderePictureBox.Visible = false;
        }

        /// <summary>
        /// If the package list is showing, button1_Click switches back to the chart first. The load
        /// is then started without being awaited.
        /// </summary>
        private void AggiornaGrafico() {
            if (visGriglia) { button1_Click(null, null); }
            CaricaTaskPreparaListe(inizioDataTime.Value, fineDataTime.Value);
        }

        /// <summary>
        /// Mirror of radioButtonRaggruppati_CheckedChanged: the panels are toggled first, and a
        /// reload happens only when this button becomes checked.
        /// </summary>
        private void radioButtonSingoli_CheckedChanged(object sender, EventArgs e) {
            this.visualeRaggruppamentoTratt(!this.radioButtonSingoliTratt.Checked);
            this.visualeSingoloTratt(this.radioButtonSingoliTratt.Checked);
            if (flagCarica) { return; }
            if (radioButtonSingoliTratt.Checked) {
                // se checked carica grafico
                AggiornaGrafico();
            }
        }

        /// <summary>
        /// The sort list is rebuilt first, so that it offers only the series that will be drawn;
        /// then the reload rebuilds the series to match the check boxes.
        /// </summary>
        private void valAlMinCheckBox_CheckedChanged(object sender, EventArgs e) {
            CaricaOrdineSerie();
            AggiornaGrafico();
        }

        private void minutiCheckBox_CheckedChanged_1(object sender, EventArgs e) {
            CaricaOrdineSerie();
            AggiornaGrafico();
        }

        private void quantitaCheckBox_CheckedChanged_1(object sender, EventArgs e) {
            CaricaOrdineSerie();
            AggiornaGrafico();
        }

        private void incassiCheckBox_CheckedChanged_1(object sender, EventArgs e) {
            CaricaOrdineSerie();
            AggiornaGrafico();
        }

        /// <summary>
        /// Gives the chart focus when the pointer rests on it.
        /// </summary>
        private void graficoChart2_MouseHover(object sender, EventArgs e) { graficoChart2.Focus(); }

        /// <summary>
        /// Prints on the default printer in landscape, without showing a dialog. The designer hides
        /// this button.
        /// </summary>
        private void stampaButton_Click(object sender, EventArgs e) {
            PrintDocument pd = new PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pd.DefaultPageSettings.Landscape = true;
            pd.Print();
        }

        /// <summary>
        /// Draws a single page: a text line, the chart scaled into myRec, and a second text line
        /// below the chart. HasMorePages is left false, so the document ends after this page.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs ev) {
            Font fnt = new Font("Arial", 10);
            // The rectangle is in the printer's default hundredths of an inch, so the chart is
            // 8 inches wide from near the top left and stops one text line above the bottom margin.
            int altezzaRiga = (int)Math.Ceiling(fnt.GetHeight(ev.Graphics));
            myRec = new Rectangle(10, 30, 800, ev.MarginBounds.Bottom - 30 - altezzaRiga);
            ev.Graphics.DrawString(@"Line before chart", fnt, Brushes.Black, 10, 10);
            graficoChart2.Printing.PrintPaint(ev.Graphics, myRec);
            ev.Graphics.DrawString(@"Line after chart", fnt, Brushes.Black, 10, myRec.Bottom);

        }

        /// <summary>
        /// As long as flagRichiestaAgg is false, a new sort choice reloads the chart so that
        /// ImpostaListaGrafico sorts by it.
        /// </summary>
        private void ordineComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            if (!flagRichiestaAgg) { AggiornaGrafico(); }
        }

        /// <summary>
        /// Swaps the chart and the package list. listaGroupBox is set to the opposite of the chart
        /// group's new visibility, so after each call exactly one of the two is visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            attenderePictureBox.Visible = true;
            System.Windows.Forms.Application.DoEvents();
            // mostro/nascondo la griglia
            visGriglia = !visGriglia;
            this.groupBoxGrafico2.Visible = !this.groupBoxGrafico2.Visible;
            this.listaGroupBox.Visible = !this.groupBoxGrafico2.Visible;
            if (this.listaGroupBox.Visible) {
                // The date pickers are disabled while the list is shown, since the list call
                // receives only the treatment. The list is moved to the chart's position and given
                // the full width.
                datePanel.Enabled = false;
                this.listaGroupBox.Location = new Point(3, 152);
                this.listaGroupBox.Width = this.infoGroupBox.Width;
                this.cuElencoDettPreventivi1.VisualizzaPerTrattamento((Trattamento)trattamentiComboBox.SelectedItem);
            } else {
                datePanel.Enabled = true;
                // Hiding the list passes null to the list control.
                this.cuElencoDettPreventivi1.VisualizzaPerTrattamento(null);
            }
            attenderePictureBox.Visible = false;
        }

        /// <summary>
        /// Same toggle as button1_Click. It flips the view on every change of the check box,
        /// whether it was checked or cleared.
        /// </summary>
        private void listaPacchettiCheckBox_CheckedChanged(object sender, EventArgs e) {
            attenderePictureBox.Visible = true;
            System.Windows.Forms.Application.DoEvents();
            // mostro/nascondo la griglia
            visGriglia = !visGriglia;
            this.groupBoxGrafico2.Visible = !this.groupBoxGrafico2.Visible;
            this.listaGroupBox.Visible = !this.groupBoxGrafico2.Visible;
            if (this.listaGroupBox.Visible) {
                datePanel.Enabled = false;
                this.listaGroupBox.Location = new Point(3, 152);
                this.listaGroupBox.Width = this.infoGroupBox.Width;
                this.cuElencoDettPreventivi1.VisualizzaPerTrattamento((Trattamento)trattamentiComboBox.SelectedItem);
            } else {
                datePanel.Enabled = true;
                this.cuElencoDettPreventivi1.VisualizzaPerTrattamento(null);
            }
            attenderePictureBox.Visible = false;
        }

        /// <summary>
        /// Returns true when the file exists but cannot be opened for reading with no sharing
        /// allowed, which is the case while another handle holds it. A missing file counts as not
        /// locked. The stream is closed in finally, so the check itself leaves no handle open.
        /// </summary>
        protected virtual bool IsFileLocked(string path) {
            var file = new FileInfo(path);
            FileStream stream = null;
            if (!File.Exists(path)) {
                return false;
            }
            try {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            } catch (IOException) {
                //The file is still locked by a process.
                return true;
            } finally {
                if (stream != null) {
                    stream.Close();
                }
            }
            return false;
        }

        /// <summary>
        /// Esporta il grafico in un file Pdf e lo apre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toPdfButton_Click(object sender, EventArgs e) {
            try {
                string path = String.Empty;

                saveFileDialog1.Title = "Salva ed apri le Statistiche di Frequenza";
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                // The suggested name ends with the current day in day-month-year form, with
                // dashes.
                saveFileDialog1.FileName = "statisticheFrequenza" + " - " + DateTime.Now.ToString("dd-MM-yyyy") + ".pdf";
                saveFileDialog1.Filter = "Pdf Files|*.pdf";
                if (DialogResult.OK == saveFileDialog1.ShowDialog()) {
                    path = saveFileDialog1.FileName;

                    // A4 with 15-point margins, rotated to landscape: 842 by 595 points, leaving
                    // about 812 points of width inside the margins for the 700-point image.
                    Document doc = new Document(PageSize.A4, 15, 15, 15, 15);
                    doc.SetPageSize(PageSize.A4.Rotate());

                    // The writer has to be bound to the document before Open. FileMode.Create
                    // overwrites an existing file, and a file held open elsewhere raises the
                    // IOException handled below.
                    PdfWriter writer = PdfWriter.GetInstance(doc, new FileStream(path, FileMode.Create));
                    writer.ViewerPreferences = PdfWriter.PageModeUseOutlines;
                    doc.Open();

                    doc.AddTitle("Titolo");
                    doc.AddSubject("Subject");
                    doc.AddKeywords("Key, Selrivik, Pdf, C#");
                    doc.AddCreator("RB");
                    doc.AddAuthor("SelrivikDot");
                    doc.AddHeader("Header", "No Header");

                    iTextSharp.text.Font fontigraficoNormale = FontFactory.GetFont("Arial", 13, iTextSharp.text.Font.BOLD);

                    String p = String.Empty;

                    // se si sceglie un trattamento singolo la stampa riporta il nome del trattamento
                    if (radioButtonRaggruppati.Checked) {
                        // The heading describes the current view. In the single-treatment view it
                        // uses the name of the selected treatment instead.
                        p = "Stat. Trattamenti";
                        p += " raggruppati ";
                        if (groupCategoriaRadioButton.Checked) {
                            p += " per categoria";
                        } else {
                            p += " per trattamento";
                        }
                    } else {
                        p = "Stat. per il trattamento " + ((Trattamento)trattamentiComboBox.SelectedItem).Nome;
                    }

                    // The heading is followed by the date range, written in the short date format
                    // of the current culture.
                    doc.Add(new Paragraph(
                        p + ", da " + inizioDataTime.Value.ToShortDateString() + " a " +
                        fineDataTime.Value.ToShortDateString(),
                        fontigraficoNormale));
                    Image gif;
                    // The chart is rendered to PNG in memory, and iText reads the bytes as an
                    // image.
                    using (MemoryStream devMemStream = new MemoryStream()) {
                        graficoChart2.SaveImage(devMemStream, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                        gif = Image.GetInstance(devMemStream.GetBuffer());
                    }
                    // ScaleToFit keeps the aspect ratio. For example, an 873 by 461 chart image
                    // becomes 700 by about 370 points.
                    gif.ScaleToFit(700f, 500f);
                    gif.Alignment = Image.ALIGN_CENTER;
                    gif.IndentationLeft = 9f;
                    gif.SpacingAfter = 9f;
                    // A 2-point border is drawn on all four sides of the image.
                    gif.Border = iTextSharp.text.Rectangle.LEFT_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER
                                        | iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    gif.BorderWidth = 2f;

                    doc.Add(gif);

                    doc.Add(Chunk.Newline);

                    Image s;
                    using (MemoryStream logoStream = new MemoryStream()) {
                        // The logo resource is re-encoded as JPEG and then scaled to fit within 40
                        // by 40 points.
                        Selrivik.Properties.Resources.V.Save(logoStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        s = Image.GetInstance(logoStream.ToArray());
                    }
                    s.ScaleToFit(40, 40);
                    doc.Add(s);

                    // Close finishes writing the PDF to the file. Process.Start then opens the
                    // file with the application registered for its extension.
                    doc.Close();
                    Process.Start(path);
                }
            } catch (IOException ex) {
                // An IOException gets its own message telling the user to rename or close the
                // file; any other error gets a generic message.
                logger.Error("Errore Esporta in Pdf, cambia il nome del file Pdf oppure prova a chiudere il file prima di esportare", ex,
                    true, MethodBase.GetCurrentMethod().Name);
            }  catch (Exception ex) {
                logger.Error("Errore Esporta in Pdf, riprovare o contattare l'assistenza", ex,
                    true, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void clienteComboBox_SelectedIndexChanged_1(object sender, EventArgs e) {

        }

        private void trattamentiComboBox_SelectedIndexChanged_1(object sender, EventArgs e) {

        }
    }
}
