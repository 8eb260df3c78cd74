/*
 * Shows, for one chosen day and operator, a grid of objectives merged with that day's appointment
 * treatments. The user can tick each objective as reached or not reached, edit its description,
 * note and number, delete it, and preview or print the grid. CaricaObiettiviInData rebuilds the
 * grid in two phases: it loads the saved objectives for the date and indexes them by appointment
 * and treatment, then walks the day's appointments and adds an unsaved Obiettivo for each detail
 * not already indexed. Grid edits are written straight to the row object with SaveOrUpdate, and
 * maxNum carries the highest objective number so that newly numbered rows continue the sequence.
 * Selecting a row fills the lower panels with that client's past objectives, product and treatment
 * history, photo and notes, and the static form field holds the single open instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Linq;
using Selrivik.Utility;

using Selrivik.Logica;
using Selrivik.Properties;
using Selrivik.Sync;

using Selrivik.Entity;
using Selrivik.Stringhe;
using Selrivik.Utility;
using System.Runtime.InteropServices;
using System.Security.Policy;

namespace Selrivik.UI
{
    public partial class frmSchedaObiettivi : FormInterna, IFormInterna
    {
        /// <summary>
        /// The single open instance. Istance creates it when this is null, and FormClosing sets it
        /// back to null so the next Istance call builds a fresh form.
        /// </summary>
        private static Form form;
        /// <summary>
        /// All treatments, loaded once in the constructor.
        /// </summary>
        List<Selrivik.Entity.Trattamento> listaTratt;
        /// <summary>
        /// Rows currently bound to obiettiviListView. Each CaricaObiettiviInData call replaces this
        /// list with a new one.
        /// </summary>
        List<Selrivik.Entity.Obiettivo> listaOb;
        
        /// <summary>
        /// Operators shown in the combo. Index 0 is an inserted entry with id 0, which the filters
        /// treat as "every operator".
        /// </summary>
        List<Selrivik.Entity.Operatore> listaOperatore;
        /// <summary>
        /// Created in the constructor before the first load. Every load, count and client lookup of
        /// objectives goes through it.
        /// </summary>
        private Selrivik.Logica.ObiettivoCtrl obCtrl;
        private AutoCompleteStringCollection clientiCollection = new AutoCompleteStringCollection();
        /// <summary>
        /// Highest Numero among the objectives loaded for the current day and operator. It is reset
        /// to 0 on each reload and incremented whenever an unnumbered row gets a number: with
        /// maxNum 4, the next two rows become 5 and 6.
        /// </summary>
        private int maxNum;
        /// <summary>
        /// Count of reached objectives among the rows kept by the operator filter in the last load.
        /// </summary>
        private int numRaggiunti;
        /// <summary>
        /// All-time reached count from obCtrl for the selected operator. It is shown in
        /// obiettiviRaggDaOperatorelabelValue and written into the preview and print footers.
        /// </summary>
        private int obiettiviRaggiuntiTotaliDaOperatore;

        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        /// <summary>
        /// Set once in the constructor. When false, every reload stops after clearing the panels,
        /// and the title and message boxes report that no connection is available.
        /// </summary>
        private bool isConnected;

        /// <summary>
        /// Native user32 window functions. IsIconic, ShowWindow and SetForegroundWindow are the
        /// ones called by Istance.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);


        [DllImport("user32")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32")]
        private static extern int ShowWindow(IntPtr hWnd, int swCommand);

        /// <summary>
        /// Entry point for opening the form. It reuses the existing instance if there is one, shows
        /// it, restores it if minimized, and pushes it to the front.
        /// </summary>
        public static void Istance()
        {
            if (frmSchedaObiettivi.form == null)
            {
              frmSchedaObiettivi.form = new frmSchedaObiettivi();
            }
            frmSchedaObiettivi.form.Show();
            // Handle is read after Show so the native window already exists when it is passed to
            // the user32 calls.
            IntPtr handle = frmSchedaObiettivi.form.Handle;
            if (IsIconic(handle))
            {
                // ShowWindow is called with command 9 only while the window is minimized, before
                // the foreground attempt.
                ShowWindow(handle, 9);
            }
            // SetForegroundWindow returns false when the window could not be brought forward. In
            // that case the fallback below runs.
            bool nonInPrimoPiano = !SetForegroundWindow(handle);
            if (nonInPrimoPiano)
            {
                // Minimizing, showing and then setting Normal re-activates the window as a second
                // way to bring it to the front.
                frmSchedaObiettivi.form.WindowState = FormWindowState.Minimized;
                frmSchedaObiettivi.form.Show();
                frmSchedaObiettivi.form.WindowState = FormWindowState.Normal;
            }
        }

       
       

        /// <summary>
        /// The order of steps matters. Designer controls must exist before TestiUI and the
        /// AspectGetter setup. The combo's change handler is attached only after DataSource is set,
        /// and obCtrl is created after that. If the handler were attached earlier, binding the list
        /// would run CaricaObiettiviInData before obCtrl exists.
        /// </summary>
        public frmSchedaObiettivi()
        {
            try
            {
                // Network state is checked only here, so it stays fixed for the whole life of the
                // form.
                isConnected = Selrivik.Utility.Network.IsConnectedToGoogle();
                // Records a use of this screen with the current time.
                new StatisticaUsoSelrivik().Segnala(DateTime.Now, "SchedaObiettivi");
                InitializeComponent();
                TestiUI();
                InizializzaOListObiettivi();

                InizializzaStorico();
                InizializzaStoricoObiettivi();

                listaOperatore = OperatoreCtrl.GetAll(false);
                // Adds the "all operators" entry. Id 0 matches the no-filter branch in
                // CaricaObiettiviInData and the count in ImpostaNumeroObiettiviRaggiunti.
                listaOperatore.Insert(0, new Entity.Operatore() { id = 0, Cognome = Stringhe.Testi.Tutti });
                operatoriComboBox.DataSource = listaOperatore;
                operatoriComboBox.SelectedIndexChanged += new EventHandler(operatoriComboBox_SelectedIndexChanged);

                obCtrl = new ObiettivoCtrl();

                listaTratt = Selrivik.Logica.TrattamentoCtrl.GetAll();
                new ClienteCtrl();

                // First load for today. It uses whatever operator the combo selected after
                // binding.
                CaricaObiettiviInData(DateTime.Now);

                // Sync results are reported in the status bar through
                // Istance_SyncObiettiviCompletato.
                SyncDati.Istance.SyncObiettiviCompletato += new SyncDati.SyncCompletatoHandler(Istance_SyncObiettiviCompletato);
                // The status-bar link shows LinkWeb, or stays empty when LinkWeb is null or empty.
                // linkVcStatusLabel_Click opens the same value.
                if (String.IsNullOrEmpty(Selrivik.DataAccess.Cache.vCalendarCtrl.LinkWeb))
                    linkVcStatusLabel.Text = "";
                else
                    linkVcStatusLabel.Text = Selrivik.DataAccess.Cache.vCalendarCtrl.LinkWeb;
            }
            catch (Exception ex)
            {
                // Any failure during construction is logged. The form is still returned, with
                // whatever was initialised up to that point.
                logger.Error(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Updates the status bar after an objectives sync, but only while Cache.LinguaImpostata is
        /// null. A failure while VC sync is disabled shows a "queued" text. Every other result
        /// shows "Ok" or "KO" followed by the description.
        /// </summary>
        void Istance_SyncObiettiviCompletato(bool success, string descrizione)
        {
            if (Selrivik.DataAccess.Cache.LinguaImpostata != null)
                return;

            if (!success && SyncDati.Istance.IsSyncVcAbilitato == false)
            {
                infoToolStripStatusLabel.Text = "Sincronizzazione inserita in coda, il pc con il vcalendar provvederà ad esportare"; return;
            }
                
            infoToolStripStatusLabel.Text = (success ? "Ok" : "KO") + " " + descrizione;
        }

        #region METodi

        /// <summary>
        /// Replaces the designer's fixed Italian texts with the localized Testi strings. It must
        /// run after InitializeComponent, or the designer texts would overwrite these.
        /// </summary>
        public void TestiUI()
        {
            this.storicoGroupBox.Text = Testi.StoricoClienteSelezionato;
            this.obiettiviPrecOListView.EmptyListMsg = Testi.SelezionaunObiettivo;
            this.lblObiettiviPrecedenti.Text = Testi.ObiettiviPrecedenti;
            this.label2.Text = Testi.Prodotti;
            this.lblStoricoProdTratt.Text = Testi.StoricoProdotticompratietrattamentifatti;

            this.infoGroupBox.Text = Testi.InfoClienteSelezionato;
            this.notaLabel.Text = Testi.NotaCliente;



            this.obiettiviGroupBox.Text = Testi.Obiettivi;
            this.includiReceptionCheckBox.Text = Testi.IncludiReceptionist;
            this.label1.Text = Testi.ObiettiviRaggiuntidasempre;
            this.infoTotObiLabel.Text = Testi.ObiettiviRaggiuntioggi;
            this.anteprimaButton.ButtonText = Testi.Preview;
            this.stampaButton.ButtonText = Testi.Stampa;

            this.label4.Text = Testi.Ilprezzomedioalminutoecalcolatoinbaseallamediadeiminutinelsingoloappuntamento;
            this.luogoNascitaLabel.Text = Testi.AppuntamentiedObiettividelgiorno;
            this.infoLabel.Text = Testi.Cliccanellagrigliapermodificare;
            this.operatoreLabel.Text = Testi.SegliOperatore;

            this.obiettiviListView.EmptyListMsg = Testi.NoncisonoObiettivi;
            numeroObiettivoColumn.Text = Testi.num;
            clienteColumn.Text = Testi.Cliente;
            trattamentoColumn.Text = Testi.Trattamenti;
            prezzoAlMinutoTrattColumn.Text = Testi.gadagnoMinTratt;
            prezzoAlMinutoColumn.Text = Testi.gadagnoMinApp;
            prezzoListinoColumn.Text = Testi.PrezzoVendita;
            obiettivoColumn.Text = Testi.Obiettivo;
            siColumn.Text = Testi.si;
            noColumn.Text = Testi.no;
            noteColumn.Text = Testi.Note;
            notaAppDaSelezionareLabel.Text = Testi.Selezionareunobiettivopervisualizzarelanotadellappuntamento; ;
            noteGroupBox.Text = Testi.NoteAppuntamentoSelezionato;
            dataColumn.Text = Testi.Data;
            obiettiviColumn.Text = Testi.Obiettivi;
            raggiuntoColumn.Text = Testi.domandaRaggiunto;
            dataStoricoColumn.Text = Testi.Data;
            descrizioneStoricoColumn.Text = Testi.Descrizione;
        }

        /// <summary>
        /// Any operator change reloads the date currently shown in the picker.
        /// </summary>
        void operatoriComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CaricaObiettiviInData(dataTimePicker.Value);
        }



        /// <summary>
        /// Installs AspectGetters for grid columns whose values are computed rather than read by
        /// AspectName. Every getter casts the row to Obiettivo.
        /// </summary>
        private void InizializzaOListObiettivi()
        {
            // Draws a border around the cell being edited.
            obiettiviListView.AddDecoration(new EditingCellBorderDecoration(true));
            // Shows the treatment followed by its duration, for example "Massaggio (45min)". Rows
            // without a treatment return null, which gives an empty cell.
            trattamentoColumn.AspectGetter = delegate(Object x) { return ((Obiettivo)x).Trattamento != null ? ((Obiettivo)x).Trattamento + " (" + ((Obiettivo)x).Trattamento.Durata + "min)" : null; };
            // A Numero of 0 or less shows as a blank cell rather than "0".
            numeroObiettivoColumn.AspectGetter = delegate (Object x) { return ((Obiettivo)x).Numero > 0 ? ((Obiettivo)x).Numero : (object)null; };

            // Shows the appointment's start time, or "Canc" when the objective has no appointment.
            orarioAppColumn.AspectGetter = delegate (Object x) { return ((Obiettivo)x).Appuntamento !=null?((Obiettivo)x).Appuntamento.DataInizio.ToShortTimeString() : "Canc"; };
            
            // The "Si" checkbox is checked exactly when IsRaggiunto is true.
            siColumn.AspectGetter = delegate (Object x) { return !((Obiettivo)x).IsRaggiunto ?new Boolean?(false):new Boolean?(true); };

            // The "No" checkbox is checked only for a saved row (id not 0) that is not reached. An
            // unsaved row shows both boxes unchecked, and a saved unreached row with id 5 shows
            // only "No" ticked.
            noColumn.AspectGetter = delegate (Object x) { return ((Obiettivo)x).IsRaggiunto == true || ((Obiettivo)x).id == 0 ? new Boolean?(false):new Boolean?(true); ; };
            // Current price of the treatment, shown with the currency format set in the designer.
            // Rows without a treatment return null.
            prezzoListinoColumn.AspectGetter = delegate(Object x) { return ((Obiettivo)x).Trattamento !=null?(object)((Obiettivo)x).Trattamento.PrezzoAttuale:null; };
            // Only saved rows (id > 0) return "Cancella", which the renderer below maps to the
            // trash icon. Unsaved rows show no icon and cannot be deleted.
            delColumn.AspectGetter = delegate(Object x) { return x is Obiettivo && ((Obiettivo)x).id > 0 ? ("Cancella"):null; };
            delColumn.Renderer = new MappedImageRenderer(new object[] { "Cancella", Resources.trash });

            // The appointment's own note, or null when the row has no appointment.
            noteAppuntamentoObiColumn.AspectGetter = delegate(Object x) { return ((Obiettivo)x).Appuntamento != null?((Obiettivo)x).Appuntamento.Note:null; };
        }


        /// <summary>
        /// Rebuilds the grid for one date. It first clears the three lists, the photo and both note
        /// boxes, and hides the appointment-note box behind its placeholder label.
        /// </summary>
        private void CaricaObiettiviInData(DateTime data)
        {
            storicoOListView.ClearObjects();
            obiettiviPrecOListView.ClearObjects();
            obiettiviListView.ClearObjects();


            notaAppDaSelezionareLabel.Visible = true;
            noteAppTextBox.Visible = false;

            fotoCliente1.CaricaFoto(null);
            noteCliTextBox.Text = "";
            noteAppTextBox.Text = "";

            // When offline, the panels stay empty and nothing is loaded.
            if (!isConnected)
            {
                this.Text = "Scheda Obiettivi - Connessione Assente non è possibile connettersi ai servizi";
                return;
            }
            // Numbering restarts from the highest number found for this date and filter.
            maxNum = 0;
            listaOb = new List<Obiettivo>();
            // Key is appointment id and treatment id as text. For example, appointment 12
            // with treatment 3 gives "12_3".
            Dictionary<string, Obiettivo> dict = new Dictionary<string, Obiettivo>();

            try
            {
                // Phase one loads the saved objectives for the date.
                List<Obiettivo> listaObDelGiorno = new List<Obiettivo>();
                listaObDelGiorno = obCtrl.GetByData(data);

                numRaggiunti = 0;
                foreach (Obiettivo o in listaObDelGiorno)
                {
                    // A row is kept when the selected operator has id 0, or when the objective has
                    // an appointment whose idOperatore equals the selected id. Objectives without
                    // an appointment therefore appear only under "all".
                    if (((operatoriComboBox.SelectedItem != null && o.Appuntamento != null && ((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)).id == o.Appuntamento.idOperatore) || (operatoriComboBox.SelectedItem!=null && ((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)).id == 0)))
                    {
                        if (o.Numero > maxNum)
                            maxNum = o.Numero;

                        // Only the first objective for each appointment and treatment pair is
                        // indexed. Later duplicates are still listed but never receive the average
                        // duration.
                        if (!dict.ContainsKey(o.idAppuntamento + "_" + o.idTrattamento))
                            dict.Add(o.idAppuntamento + "_" + o.idTrattamento, o);

                        // Reached objectives are counted only among the rows that passed the
                        // filter.
                        if (o.IsRaggiunto)
                            numRaggiunti++;

                        listaOb.Add(o);
                    }
                }
                // Passing the count skips the recount and also refreshes the all-time figure.
                ImpostaNumeroObiettiviRaggiunti(numRaggiunti);
            }
            catch (Exception e)
            {
                // A failure here is logged, and phase two still runs, so the grid may then show
                // only rows built from appointments.
                logger.Error("Carica Obiettivi", e, "CaricaObiettiviInData");
            }
            // Phase two walks the day's appointments and fills in rows for treatments that have no
            // saved objective yet.
            try
            {
                Selrivik.Logica.AppuntamentoCtrl appCtrl = new AppuntamentoCtrl();
                List<Entity.Appuntamento> appuntamentiOrdinatiPerOre = appCtrl.GetByData(data);

                foreach (Appuntamento appuntamento in appuntamentiOrdinatiPerOre)
                {
                    // Appointments whose client surname contains "Pausa" are left out of the grid.
                    if (appuntamento.Cliente != null && appuntamento.Cliente.Cognome.Contains("Pausa"))
                        continue;

                    // Average minutes per treatment line. For example, 90 total minutes over 3
                    // details gives 30. With no details the divisor becomes 1, which avoids
                    // dividing by zero.
                    double media = appuntamento.DurataTotale / (appuntamento.Dettagli.Count == 0 ? 1 : appuntamento.Dettagli.Count);
                    
                    foreach (AppuntamentoDettaglio aDett in appuntamento.Dettagli)
                    {
                        // The same operator rule as phase one, applied to the appointment's
                        // operator.
                        if ((operatoriComboBox.SelectedItem != null && ((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)).id == appuntamento.idOperatore) || (operatoriComboBox.SelectedItem != null && ((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)).id == 0))
                        {
                            // A saved objective already covers this detail, so only its average
                            // duration is filled in.
                            if (dict.ContainsKey(aDett.idAppuntamento + "_" + aDett.idTrattamento))
                            {
                                 dict[aDett.idAppuntamento + "_" + aDett.idTrattamento].DurataMinutiMedia = media;
                            }
                            else
                            {
                                // Otherwise an unsaved Obiettivo is built from the appointment
                                // detail. It is stored only when a check or edit in the grid calls
                                // SaveOrUpdate on it.
                                Obiettivo o2 = new Obiettivo();
                                o2.idAppuntamento = aDett.idAppuntamento;
                                o2.idDettaglioAppuntamento = aDett.id;
                                o2.Cliente = appuntamento.Cliente;
                                if (appuntamento.Cliente != null)
                                    o2.idCliente = appuntamento.Cliente.id;

                                o2.Trattamento = aDett.Trattamento;
                                if (aDett.Trattamento != null)
                                    o2.idTrattamento = aDett.Trattamento.id;
                                o2.Appuntamento = appuntamento;
                                o2.Data = appuntamento.DataInizio;
                                o2.DurataMinutiMedia = media;
                                listaOb.Add(o2);
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                logger.Error("Carica Appuntamenti", e, "CaricaObiettiviInData");
            }

          

            // Saved objectives come first in the grid, followed by the new rows in appointment
            // order.
            obiettiviListView.SetObjects(listaOb);
        }


        /// <summary>
        /// Updates the "reached today" label. An argument of 0 or more is used as is. The default
        /// -1 recounts IsRaggiunto over the grid's current objects. The all-time count is then
        /// fetched for the selected operator, using id 0 when nothing is selected.
        /// </summary>
        private void ImpostaNumeroObiettiviRaggiunti(int numRaggiunti = -1)
        {
            if (numRaggiunti > -1)
                infoTotObiLabelValue.Text = "" + numRaggiunti;
            else
            {
                int cont = 0;
                foreach (Obiettivo o in obiettiviListView.Objects)
                {
                    if (o.IsRaggiunto)
                        cont++;
                }
                infoTotObiLabelValue.Text = "" + cont;
            }
           
            obiettiviRaggiuntiTotaliDaOperatore = 0;
            
            if (operatoriComboBox.SelectedItem != null)
            {
                obiettiviRaggiuntiTotaliDaOperatore = obCtrl.GetNumeroRaggiunti(((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)).id);
            }
            else
            {
                obiettiviRaggiuntiTotaliDaOperatore = obCtrl.GetNumeroRaggiunti(0);
            }

            obiettiviRaggDaOperatorelabelValue.Text = "" + obiettiviRaggiuntiTotaliDaOperatore;
        }

        /// <summary>
        /// The delete column works only for saved rows. After the user confirms, the objective is
        /// removed and the whole date is reloaded, so the grid and counters match the stored data
        /// again.
        /// </summary>
        private void obiettiviListView_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.Column == this.delColumn)
            {
                if (e.Model is Obiettivo)
                {
                    // The row is read from SelectedObject; FullRowSelect makes the clicked row the
                    // selected one.
                    Obiettivo obiettivo = (Selrivik.Entity.Obiettivo)obiettiviListView.SelectedObject;
                    if (obiettivo.id > 0)
                    {
                        // {0} in the localized message is replaced by the objective number and {1}
                        // by the client.
                        string messaggio = Testi.eliminarelobiettivonumerodelcliente.Replace("{0}", "" + obiettivo.Numero).Replace("{1}", "" + obiettivo.Cliente);

                        if (System.Windows.Forms.MessageBox.Show(messaggio, "Selrivik - " + Testi.eliminaObiettivo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // IsRaggiunto is set to true before Elimina is called on the same
                            // object.
                            obiettivo.IsRaggiunto = true;
                            obiettivo.Elimina();
                            CaricaObiettiviInData(dataTimePicker.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Widens the text editor for the description and note columns to the width of a fixed
        /// column.
        /// </summary>
        private void obiettiviListView_CellEditStarting(object sender, CellEditEventArgs e)
        {
            if (e.Column == this.obiettivoColumn || e.Column == this.noteColumn)
            {
                ((TextBox)e.Control).Width = obiettiviColumn.Width;
            }
        }

        /// <summary>
        /// Handles ticks in "Si" and "No". Ticking "Si" saves the row as reached, and unticking
        /// either box saves it as not reached. Ticking "No" first sets reached, then the second
        /// block sets not reached and saves again. The first save of an unnumbered row assigns the
        /// next number: with maxNum 4 the row gets 5.
        /// </summary>
        private void obiettiviListView_SubItemChecking(object sender, SubItemCheckingEventArgs e)
        {
            if (e.Column == this.siColumn || e.Column == this.noColumn)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    ((Obiettivo)e.RowObject).IsRaggiunto = true;
                }
                else
                {
                    ((Obiettivo)e.RowObject).IsRaggiunto = false;
                }
                if(((Obiettivo)e.RowObject).Numero == 0)
                {
                    ((Obiettivo)e.RowObject).Numero = maxNum + 1;
                    maxNum++;
                }
                ((Obiettivo)e.RowObject).SaveOrUpdate();
            }
            // Reverses the value set in the block above when "No" is ticked, so the row ends up
            // not reached.
            if (e.Column == this.noColumn)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    ((Obiettivo)e.RowObject).IsRaggiunto = false;

                    if (((Obiettivo)e.RowObject).Numero == 0)
                    {
                        ((Obiettivo)e.RowObject).Numero = maxNum + 1;
                        maxNum++;
                    }
                    ((Obiettivo)e.RowObject).SaveOrUpdate();
                }
            }

            // Recounts from the grid, because the check changed IsRaggiunto on a bound object.
            ImpostaNumeroObiettiviRaggiunti();

        }

        /// <summary>
        /// Stores an edited value directly on the row before the edit ends, then saves the row.
        /// Editing the description or note of an unnumbered row also gives it the next number.
        /// Editing the number column sets Numero from the typed or spun value instead.
        /// </summary>
        private void obiettiviListView_CellEditValidating(object sender, CellEditEventArgs e)
        {
            if (e.Column == this.obiettivoColumn)
            {
                string des = ((TextBox)e.Control).Text;
                ((Obiettivo)e.RowObject).Descrizione = des;
            }
            if (e.Column == this.noteColumn)
            {
                string des = ((TextBox)e.Control).Text;
                ((Obiettivo)e.RowObject).Nota = des;
            }
            if (((Obiettivo)e.RowObject).Numero == 0)
            {
                if (e.Column != this.numeroObiettivoColumn)
                {
                    ((Obiettivo)e.RowObject).Numero = maxNum + 1;
                    maxNum++;
                }
            }

            if (e.Column == this.numeroObiettivoColumn)
            {
                // The value 1 is always overwritten by the parse or by the spinner value.
                int num = 1;
                if (e.Control is TextBox)
                {
                    // Text that is not an integer cancels the edit and returns before
                    // SaveOrUpdate, so nothing is saved.
                    if (!Int32.TryParse(((TextBox)e.Control).Text, out num)) { e.Cancel = true; return; }
                }
                else
                    num = ((BrightIdeasSoftware.IntUpDown)e.Control).Value;
                ((Obiettivo)e.RowObject).Numero = num;
            }

            ((Obiettivo)e.RowObject).SaveOrUpdate();
            // Refreshes the past-objectives panel for the client of the selected row, so the saved
            // change appears there.
            CaricaObiettiviCliente(((Obiettivo)obiettiviListView.SelectedObject).Cliente);
        }

        /// <summary>
        /// The model was already updated and saved in CellEditValidating. Cancel stops
        /// ObjectListView from writing the editor value back through the aspect, and RefreshItem
        /// redraws the row from the model.
        /// </summary>
        private void obiettiviListView_CellEditFinishing(object sender, CellEditEventArgs e)
        {
            ((ObjectListView)sender).RefreshItem(e.ListViewItem);
            e.Cancel = true;
        }


        /// <summary>
        /// Changing Value raises ValueChanged, which reloads the grid, so the day buttons need no
        /// reload of their own.
        /// </summary>
        private void addGiornoButton_Click(object sender, EventArgs e)
        {
            this.dataTimePicker.Value= this.dataTimePicker.Value.AddDays(1);
        }

        private void minGiornoButton_Click(object sender, EventArgs e)
        {
            this.dataTimePicker.Value = this.dataTimePicker.Value.AddDays(-1);
        }

        /// <summary>
        /// The reload runs first and returns early by itself when offline. The warning below is
        /// then shown on every date change while offline.
        /// </summary>
        private void dataTimePicker_ValueChanged(object sender, EventArgs e)
        {
                CaricaObiettiviInData(dataTimePicker.Value);
            

            if (!isConnected)
            {
                MessageBox.Show("Scheda Obiettivi - Connessione Assente non è possibile connttersi ai servizi", "Scheda Obiettivi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        private void lblObiettiviPrecedenti_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the lower panels only when the selected row has a client: history, past
        /// objectives, photo and client note. The appointment note is shown when the row has an
        /// appointment. The placeholder label is then swapped for the note box.
        /// </summary>
        private void obiettiviListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (obiettiviListView.SelectedObject != null)
            {
                if (((Selrivik.Entity.Obiettivo)obiettiviListView.SelectedObject).Cliente != null)
                {
                
                    CaricaProdTrattEffettuati(((Selrivik.Entity.Obiettivo)obiettiviListView.SelectedObject).Cliente);
                    CaricaObiettiviCliente(((Selrivik.Entity.Obiettivo)obiettiviListView.SelectedObject).Cliente);
                    fotoCliente1.CaricaFoto(((Selrivik.Entity.Obiettivo)obiettiviListView.SelectedObject).Cliente);
                    noteCliTextBox.Text = ((Selrivik.Entity.Obiettivo)obiettiviListView.SelectedObject).Cliente.Note;
                    if (((Selrivik.Entity.Obiettivo)obiettiviListView.SelectedObject).Appuntamento != null)
                        noteAppTextBox.Text = ((Selrivik.Entity.Obiettivo)obiettiviListView.SelectedObject).Appuntamento.Note;

                    notaAppDaSelezionareLabel.Visible = false;
                    noteAppTextBox.Visible = true;
                }
            }
        }

        /// <summary>
        /// The "Raggiunto?" column shows "No" for unreached objectives and "Si" otherwise.
        /// </summary>
        private void InizializzaStoricoObiettivi()
        {
            raggiuntoColumn.AspectGetter = delegate(Object x)
            {
                return ((Obiettivo)x).IsRaggiunto == false ? "No":"Si";
            };
        }




        /// <summary>
        /// Loads the client's objectives through GetByClienteData with null and the picker date,
        /// and shows them newest first. Errors are logged and leave the list empty.
        /// </summary>
        private void CaricaObiettiviCliente(Cliente cliente)
        {
            try
            {
                obiettiviPrecOListView.ClearObjects();
                List<Obiettivo> lista = new List<Obiettivo>();
                lista = obCtrl.GetByClienteData(cliente, null, dataTimePicker.Value);

                obiettiviPrecOListView.SetObjects(lista);
                obiettiviPrecOListView.Sort(dataColumn, SortOrder.Descending);
            }
            catch (Exception e)
            {
                logger.Error(e, "CaricaObiettiviCliente");
            }
        }


        /// <summary>
        /// The history columns read from the private Storico class. Tipo is drawn as an icon only
        /// when it equals Testi.Pacchetto, Testi.VenditealBanco or "Fidelity" exactly, and
        /// CaricaProdTrattEffettuati assigns those same values.
        /// </summary>
        private void InizializzaStorico()
        {
            dataStoricoColumn.AspectGetter = delegate(Object x) { return ((Storico)x).Data; };
            descrizioneStoricoColumn.AspectGetter = delegate(Object x) { return ((Storico)x).Descrizione; };
            tipoStoricoColumn.AspectGetter = delegate(Object x) { return ((Storico)x).Tipo; };
            tipoStoricoColumn.Renderer = new MappedImageRenderer(
                              new Object[] { Testi.Pacchetto, Resources.preventivi, Testi.VenditealBanco, Resources.vendite_al_banco, "Fidelity", Resources.fidelity });
        }


        /// <summary>
        /// Builds the client's history from two sources: performed items (Effettuato) and
        /// counter-sale lines. Both are merged into one list sorted newest first.
        /// </summary>
        private void CaricaProdTrattEffettuati(Cliente cliente)
        {
            storicoOListView.ClearObjects();
            // creo la lista storico

            var idFidelity = FidelityCardCtrl.GetIdFidelityByCliente(cliente);
            
            List<Storico> lista = new List<Storico>();

            

            List<Effettuato> docList = new List<Effettuato>();

            // With a null client both sources stay empty, so the history shows no rows.
            if (cliente != null)
                 docList = EffettuatoCtrl.GetByCliente(cliente);


            foreach (Effettuato e in docList)
            {
                Storico storico = new Storico();
                storico.Data = e.DataEffettuato;

                // When an item has both a treatment and a product, the product wins, because it is
                // assigned second.
                if (e.Trattamento != null)
                {
                    storico.Descrizione = e.Trattamento.Nome;
                    storico.IsTrattamento = true;
                    storico.IsProdotto = false;
                }
                if (e.Prodotto != null)
                {
                    storico.Descrizione = e.Prodotto.Descrizione;
                    storico.IsTrattamento = false;
                    storico.IsProdotto = true;
                }

                // An item counts as "Fidelity" when its idPacchetto equals the client's
                // Fidelity.IdIntervento. Every other item is labelled as a package.
                if (cliente != null && cliente.Fidelity != null && e.idPacchetto == cliente.Fidelity.IdIntervento )
                {
                    storico.Tipo = "Fidelity";
                }
                else
                    storico.Tipo = Testi.Pacchetto;


                lista.Add(storico);
            }
            var docVenditeBanco=new List<VenditaBancoDettaglio>();
            if (cliente != null)
                docVenditeBanco = VenditaBancoCtrl.GetDettagli(cliente);
            
            foreach (VenditaBancoDettaglio vbd in docVenditeBanco)
            {
                // Counter-sale lines paid with the fidelity payment type are skipped.
                if(vbd.VenditaBanco.idTipoPag==VarieCtrl.TipoPagamentoFidelity.id)
                    continue;

                // A treatment is preferred over a product. Lines with neither are skipped.
                if (vbd.Trattamento != null)
                {

                    Storico storico = new Storico();
                    storico.Data = vbd.VenditaBanco.Data;
                    storico.Descrizione = vbd.Trattamento.Nome;
                    storico.Tipo = Testi.VenditealBanco;
                    storico.IsTrattamento = true;
                    storico.IsProdotto = false;
                    lista.Add(storico);
                }
                else if (vbd.Prodotto != null)
                {

                    Storico storico = new Storico();
                    storico.Data = vbd.VenditaBanco.Data;
                    storico.Descrizione = vbd.Prodotto.Descrizione;
                    storico.Tipo = Testi.VenditealBanco;
                    storico.IsTrattamento = false;
                    storico.IsProdotto = true;
                    lista.Add(storico);
                }



            }

            try
            {
                storicoOListView.AddObjects(lista);
            }
            catch (Exception ex)
            {
                logger.Error("Errore Caricamento Storico ", ex, true);
            }
            // The newest entries appear first.
            storicoOListView.Sort(dataStoricoColumn, SortOrder.Descending);
        }


        /// <summary>
        /// Product rows are painted SandyBrown, the same colour as the "Prodotti" legend label.
        /// </summary>
        private void storicoOListView_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (((Storico)e.Item.RowObject).IsProdotto)
            {
                e.Item.BackColor = Color.SandyBrown;
            }
        }


        private void InizializzaListPrint()
        {
        }
        /// <summary>
        /// Opens a preview of the objectives grid. A specific operator puts "Obiettivi: name" and
        /// the date in the header, while "all" uses the form title and the date. The footer keeps
        /// the {0} and {1:F} placeholders for the preview to fill.
        /// </summary>
        private void anteprimaButton_Click(object sender, EventArgs e)
        {
           
            string header="";
            if (((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)).id != 0)
            {
                header = Testi.Obiettivi + ": " + ((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)) + "\t \t " + dataTimePicker.Value.ToShortDateString();
            }
            else
            {
                header = Testi.SchedaObiettivi + " \t \t " + dataTimePicker.Value.ToShortDateString();
            }

            string footer = "{1:F}\t" + Testi.ObiettiviRaggiunti + ": " + obiettiviRaggiuntiTotaliDaOperatore + "\tPage: {0}";

            frmPreview pView = new frmPreview();
            // The appointment-note column is designer-sized with no width, so it is widened before
            // output. It stays 200 wide in the grid afterwards.
            noteAppuntamentoObiColumn.Width = 200;
            pView.ListaObj = this.obiettiviListView;
            pView.Header = header;
            pView.Footer = footer;
            pView.DocumentName = Testi.SchedaObiettivi;
            pView.Visualizza();
        }
        /// <summary>
        /// Prints the grid through ListViewPrinter after a print dialog. The header is the operator
        /// name and date, or the form title and date for "all". In the footer, {0} becomes the page
        /// number and {1:F} the print date and time.
        /// </summary>
        private void stampaButton_Click(object sender, EventArgs e)
        {
            

            string header = "";
            if (((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)).id != 0)
            {
                header =  ((Selrivik.Entity.Operatore)(operatoriComboBox.SelectedItem)) + "\t \t " + dataTimePicker.Value.ToShortDateString();
            }
            else
            {
                header = Testi.SchedaObiettivi + " \t \t " + dataTimePicker.Value.ToShortDateString();
            }

            string footer = "{1:F}\t" + Testi.ObiettiviRaggiunti +": " + obiettiviRaggiuntiTotaliDaOperatore+"\tPage: {0}";

            InizializzaListPrint();

            BrightIdeasSoftware.ListViewPrinter listPrint = new BrightIdeasSoftware.ListViewPrinter();
            noteAppuntamentoObiColumn.Width = 200;
            listPrint.ListView = this.obiettiviListView;

            listPrint.DocumentName = Testi.SchedaObiettivi;
            
            // Turns a literal backslash-t sequence into a real tab. The tabs already in these
            // strings are unaffected.
            listPrint.Header = header.Replace("\\t", "\t");
            listPrint.Footer = footer.Replace("\\t", "\t");
            listPrint.IsShrinkToFit = true;
            listPrint.IsTextOnly = false;
            listPrint.IsPrintSelectionOnly = false;
            listPrint.IsListHeaderOnEachPage = true;
            // Applies before ApplyMinimalFormatting, which then clears the watermark font and
            // colour.
            listPrint.WatermarkTransparency = 7;
            listPrint.ListGridPen = null;
            ApplyMinimalFormatting(listPrint);

            listPrint.FirstPage = 1;
            // Printing is limited to pages 1 through 15.
            listPrint.LastPage = 15;
            listPrint.DefaultPageSettings.Landscape = true;
            // Margins are in hundredths of an inch, as in System.Drawing.Printing.
            listPrint.DefaultPageSettings.Margins.Left = 25;
            listPrint.DefaultPageSettings.Margins.Right = 25;
            listPrint.DefaultPageSettings.Margins.Top = 25;
            listPrint.DefaultPageSettings.Margins.Bottom = 50;
            listPrint.PrintWithDialog();
        }

        /// <summary>
        /// Plain print style: 8-point Tahoma rows, a black header with a thin bottom rule, a
        /// grey-to-white group underline and no watermark.
        /// </summary>
        private void ApplyMinimalFormatting(BrightIdeasSoftware.ListViewPrinter listView)
        {
            listView.CellFormat = null;
            listView.ListFont = new Font("Tahoma", 8);
            listView.HeaderFormat = BrightIdeasSoftware.BlockFormat.Header();
            listView.HeaderFormat.TextBrush = Brushes.Black;
            listView.HeaderFormat.BackgroundBrush = null;

            listView.HeaderFormat.SetBorderPen(BrightIdeasSoftware.Sides.Bottom, new Pen(Color.Black, 0.5f));
            listView.FooterFormat = BlockFormat.Footer();
            listView.GroupHeaderFormat = BlockFormat.GroupHeader();
            Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, 0), new Point(200, 0), Color.Gray, Color.White);
            listView.GroupHeaderFormat.SetBorder(Sides.Bottom, 2, brush);
            listView.ListHeaderFormat = BlockFormat.ListHeader();            
            listView.ListHeaderFormat.BackgroundBrush = null;
            listView.ListHeaderFormat.Font = new Font("Tahoma", 8);
            listView.WatermarkFont = null;
            listView.WatermarkColor = Color.Empty;
        }
        /// <summary>
        /// Alternative print style with a dark gradient header, grid lines and Verdana headings.
        /// </summary>
        private void ApplyModernFormatting(BrightIdeasSoftware.ListViewPrinter listView)
        {
            listView.CellFormat = null;
            listView.ListFont = new Font("Microsfot Sans Serif", 9);
            listView.ListGridPen = new Pen(Color.DarkGray, 0.5f);
            listView.HeaderFormat = BlockFormat.Header(new Font("Verdana", 24, FontStyle.Bold));
            listView.HeaderFormat.BackgroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, 0), new Point(200, 0), Color.DarkBlue, Color.White);
            listView.FooterFormat = BlockFormat.Footer();
            listView.FooterFormat.BackgroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, 0), new Point(200, 0), Color.White, Color.Blue);
            listView.GroupHeaderFormat = BlockFormat.GroupHeader();
            listView.ListHeaderFormat = BlockFormat.ListHeader(new Font("Verdana", 12));
            listView.WatermarkFont = null;
            listView.WatermarkColor = Color.Empty;
        }
        /// <summary>
        /// Alternative print style with tiled image header, gradient borders and a red watermark.
        /// </summary>
        private void ApplyOverTheTopFormatting(BrightIdeasSoftware.ListViewPrinter listView)
        {
            listView.CellFormat = null;
            listView.ListFont = new Font("Microsfot Sans Serif", 9);
            listView.ListGridPen = new Pen(Color.Blue, 0.5f);
            listView.HeaderFormat = BlockFormat.Header(new Font("Comic Sans MS", 36));
            listView.HeaderFormat.TextBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, 0), new Point(900, 0), Color.Black, Color.Blue);
            listView.HeaderFormat.BackgroundBrush = new TextureBrush(Resources.donnina, System.Drawing.Drawing2D.WrapMode.Tile);
            listView.HeaderFormat.SetBorder(Sides.All, 10, new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, 0), new Point(300, 0), Color.Purple, Color.Pink));
            listView.FooterFormat = BlockFormat.Footer(new Font("Comic Sans MS", 12));
            listView.FooterFormat.TextBrush = Brushes.Blue;
            listView.FooterFormat.BackgroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(
                new Point(0, 0), new Point(200, 0), Color.Gold, Color.Green);
            listView.FooterFormat.SetBorderPen(Sides.All, new Pen(Color.FromArgb(128, Color.Green), 5));
            listView.GroupHeaderFormat = BlockFormat.GroupHeader();
            Brush brush = new System.Drawing.Drawing2D.HatchBrush(
                System.Drawing.Drawing2D.HatchStyle.LargeConfetti, Color.Blue, Color.Empty);
            listView.GroupHeaderFormat.SetBorder(Sides.Bottom, 5, brush);
            listView.ListHeaderFormat = BlockFormat.ListHeader(new Font("Comic Sans MS", 12));
            listView.ListHeaderFormat.BackgroundBrush = Brushes.PowderBlue;
            listView.ListHeaderFormat.TextBrush = Brushes.Black;
            listView.WatermarkFont = new Font("Comic Sans MS", 72);
            listView.WatermarkColor = Color.Red;
        }

        #endregion

        private void lblStoricoProdTratt_Click(object sender, EventArgs e)
        {

        }

        private void includiReceptionCheckBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When offline, repeats the title change and warns the user once the form is visible.
        /// </summary>
        private void frmSchedaObiettivi_Shown(object sender, EventArgs e)
        {

            if (!isConnected)
            {
                this.Text = "Scheda Obiettivi - Connessione Assente non è possibile connettersi ai servizi";
                MessageBox.Show(Testi.SchedaObiettivi + " - Connessione Assente non è possibile connttersi ai servizi", "Scheda Obiettivi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Clears the singleton so Istance creates a new form next time.
        /// </summary>
        private void frmSchedaObiettivi_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmSchedaObiettivi.form = null;
        }

        /// <summary>
        /// Opens LinkWeb with the shell's default handler.
        /// </summary>
        private void linkVcStatusLabel_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Selrivik.DataAccess.Cache.vCalendarCtrl.LinkWeb);
        }

        /// <summary>
        /// One row of the client history. IsProdotto decides the row colour, and Tipo decides the
        /// icon.
        /// </summary>
        private class Storico
        {
            public DateTime Data { get; set; }
            public string Descrizione { get; set; }
            public string Tipo { get; set; }
            public bool IsProdotto { get; set; }
            public bool IsTrattamento { get; set; }
        }

    }
}
