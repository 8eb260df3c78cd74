/*
 * Drives the appointment screens, the web bookings list, the customer photo control and the sync
 * test window against a freshly built database. It checks what each one shows and what it writes
 * back. Each test seeds rows through Sql, using Anagrafiche and then Giornata for the day's
 * appointments. It then opens the screen on the test thread and acts through reflection on
 * protected event raisers and private fields. Results are read from the controls or back from the
 * database. Risposte answers modal message boxes from a timer, because a modal box holds the test
 * thread inside its own message loop until something closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using DbManager;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Sync;
using Selrivik.UI;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The goals sheet, the web bookings, the customer photo and the sync test window, used as a user does on a database
    /// with a day of appointments; the screens run on this thread.
    /// </summary>
    [Collection("Servizi")]
    public class SchermateAppuntamentiTests
    {
        /// <summary>
        /// Read once when the class is first used, so the seeded dates and the asserted dates
        /// always refer to the same day, even if a run crosses midnight.
        /// </summary>
        static readonly DateTime oggi = DateTime.Today;

        /// <summary>
        /// The shared fixture is accepted but not kept. The collection attribute runs these tests
        /// one after another with the other classes of the collection, which matters because every
        /// test rebuilds the same database.
        /// </summary>
        public SchermateAppuntamentiTests(ServiziCondivisi s) { }

        static void Sql(string sql, params object[] valori)
        {
            // Values are bound by position: the first argument becomes @p0, the second @p1, and so
            // on, so the SQL text must use exactly those names in that numbering.
            var p = new DbParametroLista();
            for (int i = 0; i < valori.Length; i++) p.Add("@p" + i, valori[i]);
            // Runs on the single database that Db.Instance holds, the one Ambiente.NuovoDb has
            // just rebuilt.
            Db.Instance.HelperDb().ExecuteNonQuery(sql, p, System.Data.CommandType.Text);
        }

        /// <summary>
        /// Searches the whole control tree. Single throws if no control or more than one has that
        /// name, so a renamed control makes the test fail at once rather than act on the wrong one.
        /// </summary>
        static T Trova<T>(Control c, string nome) where T : Control => (T)c.Controls.Find(nome, true).Single();

        /// <summary>
        /// Calls the protected On&lt;event&gt; raiser by reflection, so the control's handlers run
        /// as if the user acted, with no real input or focus needed. An unknown event name makes
        /// GetMethod return null and the Invoke call fail.
        /// </summary>
        static void Mouse(Control c, string evento, EventArgs e)
            => typeof(Control).GetMethod("On" + evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        /// <summary>
        /// The start is split into date, hour and minute columns, so oggi.AddHours(11.5) stores
        /// hour 11 and minute 30. A null booking time is written as DBNull, and the done and SMS
        /// flags always start at 0.
        /// </summary>
        static void App(int id, int operatore, int cliente, DateTime inizio, int minuti, bool web = false, DateTime? prenotato = null, double pagato = 0)
            => Sql("INSERT INTO CMtappuntamentiX (IdAppuntamentoX, IdDipendenteX, DataX, InizioHX, InizioMX, TotalMinutosX, IdClienteX, Web, DataInserimentoWebX, prezzoPagato, EseguitoX, SmsInviato) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,0,0)",
                id, operatore, inizio.Date, inizio.Hour, inizio.Minute, (double)minuti, cliente, web, (object)prenotato ?? DBNull.Value, pagato);

        static void Dettaglio(int appuntamento, int trattamento, int minuti)
            => Sql("INSERT INTO CMtappuntamentiDETT (IdAppuntamentoDETTX, MinutosDETTX, IdTrattamentoDETTX) VALUES (@p0,@p1,@p2)", appuntamento, minuti, trattamento);

        static void Anagrafiche()
        {
            // Every test starts from an empty database, so no row leaks from one test to the next.
            Ambiente.NuovoDb();
            // Later inserts refer to operators and clients by 1, 2 and 3, in the order they are
            // added here.
            foreach (var o in new[] { "Rossi", "Bianchi" })
                Sql("INSERT INTO TDipendenti (Cognome, Nome, Cabina, Eliminato) VALUES (@p0, 'Anna', 0, 0)", o);
            // Each entry is split on spaces into surname and name, and its last character decides
            // the women's flag: "Verdi Laura 1" is a woman, the other two are not. Every client is
            // entered 30 days before today.
            foreach (var c in new[] { "Verdi Laura 1", "Neri Paolo 0", "Pausa - 0" })
                Sql("INSERT INTO TClienti (Cognome, Nome, Donna, Uomo, DataInserimento) VALUES (@p0, @p1, @p2, 0, @p3)", c.Split(' ')[0], c.Split(' ')[1], c.EndsWith("1"), oggi.AddDays(-30));
            // The treatments get explicit ids 3, 23 and 24, because Dettaglio and the goal row
            // refer to them by those numbers.
            Sql("INSERT INTO TArcTrattamenti (IdTrattamento, Trattamento, Durata, PrezzoAttuale, Annullato) VALUES (3, 'Manicure', 30, 25, 0)");
            Sql("INSERT INTO TArcTrattamenti (IdTrattamento, Trattamento, Durata, PrezzoAttuale, Annullato) VALUES (23, 'Pulizia viso', 60, 50, 0)");
            Sql("INSERT INTO TArcTrattamenti (IdTrattamento, Trattamento, Durata, PrezzoAttuale, Annullato) VALUES (24, 'Massaggio', 45, 40, 0)");
        }

        /// <summary>
        /// Today: Rossi has Verdi at 10 (face cleaning, goal 4 reached, and a manicure, 90 minutes) and a break at 13;
        /// Bianchi has Neri at 11:30 (manicure). Appointment 1 with treatment 23 and appointment 12 with treatment 3.
        /// </summary>
        static void Giornata()
        {
            Anagrafiche();
            // Appointment 1 lasts 90 minutes and holds the 60-minute face cleaning and the
            // 30-minute manicure. The screen's averages of 45 for both of Verdi's rows come from
            // this appointment.
            App(1, 1, 1, oggi.AddHours(10), 90);
            Dettaglio(1, 23, 60);
            Dettaglio(1, 3, 30);
            App(12, 2, 2, oggi.AddHours(11.5), 30);
            Dettaglio(12, 3, 30);
            // Client 3 is the break, so this appointment must not give a row on the goals sheet.
            App(13, 1, 3, oggi.AddHours(13), 60);
            Dettaglio(13, 3, 60);
            // IsRaggiunto is stored as -1, which Obiettivi reads back as reached ("1/23 n4 si").
            Sql("INSERT INTO TObiettivi (idDettAppuntamento, Data, idCliente, idTrattamento, Numero, Descrizione, IsRaggiunto, idDettaglioAppuntamento) VALUES (1, @p0, 1, 23, 4, 'Vendere la crema', -1, 1)", oggi);
        }

        static frmSchedaObiettivi Scheda()
        {
            var f = new frmSchedaObiettivi();
            f.Show();
            // Lets the messages queued by Show, such as the load handlers, run before the test
            // reads the controls.
            Application.DoEvents();
            return f;
        }

        static ObjectListView Griglia(Form f) => Trova<ObjectListView>(f, "obiettiviListView");

        /// <summary>
        /// Describes each row as surname, treatment, "n" plus the goal number, " salvato" when the
        /// goal already has a database id, and the average minutes. For example, an unsaved
        /// manicure for Verdi reads "Verdi Manicure n0 media 45".
        /// </summary>
        static string[] Righe(Form f) => Griglia(f).Items.Cast<OLVListItem>().Select(i => (Obiettivo)i.RowObject)
            .Select(o => o.Cliente.Cognome + " " + o.Trattamento.Nome + " n" + o.Numero + (o.id > 0 ? " salvato" : "") + " media " + o.DurataMinutiMedia).ToArray();

        /// <summary>
        /// Joins the texts of the two counter labels with a slash: "1/1" after loading the day and
        /// "2/2" once a second goal is ticked.
        /// </summary>
        static string Contatori(Form f) => Trova<Label>(f, "infoTotObiLabelValue").Text + "/" + Trova<Label>(f, "obiettiviRaggDaOperatorelabelValue").Text;

        /// <summary>A click on the cell of the row in the form's column, the row selected first as the mouse press does.</summary>
        static void ClicCella(Form f, Func<Obiettivo, bool> riga, string colonna)
        {
            var griglia = Griglia(f);
            // Takes the first row the predicate accepts, so the predicate should single out one
            // row.
            var item = griglia.Items.Cast<OLVListItem>().First(i => riga((Obiettivo)i.RowObject));
            item.Selected = true;
            // The column is a private field of the form, read by reflection so that its index in
            // the grid is found wherever the designer put it.
            var col = (OLVColumn)f.GetType().GetField(colonna, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            var r = item.SubItems[griglia.Columns.IndexOf(col)].Bounds;
            // Clicks the centre of the cell, which is where the grid's hit test maps the point to
            // that row and column.
            Mouse(griglia, "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        /// <summary>
        /// Reads every goal straight from the database as "appointment/treatment nNumber si|no",
        /// independent of what the screen shows.
        /// </summary>
        static string[] Obiettivi() => new ObiettivoCtrl().GetAll().Select(o => o.idAppuntamento + "/" + o.idTrattamento + " n" + o.Numero + (o.IsRaggiunto ? " si" : " no")).ToArray();

        /// <summary>Answers each message box the screen shows with the given answers in turn, and keeps its text.</summary>
        sealed class Risposte : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer only ticks while a message loop runs, which is exactly while a
            /// modal message box is waiting on the test thread.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            public readonly List<string> Testi = new List<string>();

            public Risposte(params DialogResult[] risposte)
            {
                var coda = new Queue<DialogResult>(risposte);
                timer.Tick += (o, e) =>
                {
                    // The list is copied because setting DialogResult closes the box and changes
                    // OpenForms while it is being walked. Only visible boxes are taken, so a box
                    // that is closing is not answered twice.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    {
                        // Keeps the text of each box so that a test can count or check the
                        // confirmations it was asked.
                        Testi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        // Setting DialogResult closes the modal box and makes it return this
                        // answer. More boxes than answers makes Dequeue throw.
                        f.DialogResult = coda.Dequeue();
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        [Fact]
        public void LaSchedaMostraIlGiornoELaSpuntaSalvaEConta()
        {
            Giornata();
            using (var f = Scheda())
            {
                // The break appointment is left out, so three rows remain: Verdi's face cleaning,
                // Verdi's manicure and Neri's manicure.
                Assert.Equal(3, Griglia(f).Items.Count);
                Assert.Equal("1/1", Contatori(f));

                // Ticking the manicure of appointment 1 stores a new reached goal. It is numbered
                // 5, after the existing goal 4, as the next assertion shows.
                ClicCella(f, o => o.Appuntamento.id == 1 && o.idTrattamento == 3, "siColumn");
                Assert.Equal(new[] { "1/23 n4 si", "1/3 n5 si" }, Obiettivi());
                Assert.Equal("2/2", Contatori(f));
            }
        }

        [Fact]
        public void OgniTrattamentoSenzaObiettivoHaLaSuaRigaSenzaPauseEPerOperatore()
        {
            Giornata();
            using (var f = Scheda())
            {
                Assert.Equal(new[] { "Verdi Pulizia viso n4 salvato media 45", "Verdi Manicure n0 media 45", "Neri Manicure n0 media 30" }, Righe(f));
                Trova<ComboBox>(f, "operatoriComboBox").SelectedIndex = 2; // Bianchi
                Assert.Equal(new[] { "Neri Manicure n0 media 30" }, Righe(f));
                // Bianchi's only row has no saved goal, so both counters drop to zero.
                Assert.Equal("0/0", Contatori(f));
                Trova<ComboBox>(f, "operatoriComboBox").SelectedIndex = 1; // Rossi
                // Rossi has Verdi's two treatments. The break is Rossi's too, but it still gives
                // no row.
                Assert.Equal(2, Righe(f).Length);
                Assert.Equal("1/1", Contatori(f));
                Trova<DateTimePicker>(f, "dataTimePicker").Value = oggi.AddDays(-1);
                // Yesterday has no appointments, so the sheet is empty.
                Assert.Empty(Righe(f));
            }
        }

        [Fact]
        public void LaCancellazioneChiedeConfermaEIlTrattamentoTornaSenzaObiettivo()
        {
            Giornata();
            using (var f = Scheda())
            using (var risposte = new Risposte(DialogResult.No, DialogResult.Yes))
            {
                // The first delete is answered No, so the stored goal must survive.
                ClicCella(f, o => o.id > 0, "delColumn");
                Assert.Equal(new[] { "1/23 n4 si" }, Obiettivi());
                // The second delete is answered Yes and removes the goal. Its row comes back with
                // number 0 and without " salvato".
                ClicCella(f, o => o.id > 0, "delColumn");
                Assert.Empty(Obiettivi());
                Assert.Equal(2, risposte.Testi.Count);
                Assert.Equal(new[] { "Verdi Pulizia viso n0 media 45", "Verdi Manicure n0 media 45", "Neri Manicure n0 media 30" }, Righe(f));
                Assert.Equal("0/0", Contatori(f));
            }
        }

        [Fact]
        public void LePrenotazioniWebDiOggiEQuelleDaOggiConContiETotali()
        {
            Anagrafiche();
            DateTime domani = oggi.AddDays(1);
            // Booked and paid today, so it counts both among today's bookings and from today on.
            // Its 35 paid, rather than the 50 list price, is what the totals below add up with.
            App(1, 1, 1, domani.AddHours(9), 60, true, oggi, 35); // paid
            Dettaglio(1, 23, 60);
            App(2, 1, 2, domani.AddHours(15), 75, true, oggi.AddDays(-1).AddHours(18)); // booked yesterday
            Dettaglio(2, 24, 45);
            Dettaglio(2, 3, 30);
            // Booked one second after midnight, so it still falls on today.
            App(3, 1, 2, domani.AddHours(17), 30, true, oggi.AddSeconds(1));
            Dettaglio(3, 3, 30);
            App(4, 1, 1, oggi.AddDays(-1).AddHours(9), 30, true, oggi.AddDays(-2)); // past
            Dettaglio(4, 3, 30);
            App(5, 1, 1, domani.AddHours(11), 30); // not from the web
            Dettaglio(5, 3, 30);

            using (var f = new frmListeAppuntamentiWeb())
            {
                f.Show();
                // Today's bookings are appointments 1 and 3. Appointment 2 was booked yesterday,
                // appointment 4 is in the past and appointment 5 did not come from the web.
                Assert.Equal(2, Trova<ObjectListView>(Trova<olvAppuntamenti>(f, "appPresiOlvAppuntamenti"), "appuntamentiOListView").Items.Count);
                Assert.Equal(3, Trova<ObjectListView>(Trova<olvAppuntamenti>(f, "appDaOggiOlvAppuntamenti"), "appuntamentiOListView").Items.Count);
                // The expected 60 is the 35 paid on appointment 1 plus the 25 list price of
                // appointment 3's manicure.
                Assert.Equal(new[] { "2", 60m.ToString("C") }, new[] { Trova<Label>(f, "appPresiLabel").Text, Trova<Label>(f, "totalePresoOggiLabel").Text });
                // The expected 125 adds appointment 2 to those two: its massage at 40 and its
                // manicure at 25.
                Assert.Equal(new[] { "3", 125m.ToString("C") }, new[] { Trova<Label>(f, "appWebLabel").Text, Trova<Label>(f, "totaleDaOggilabel").Text });
            }
        }

        [Fact]
        public void LaFotoSiCercaPerIdPoiPerFacebookPoiPerSessoESiEliminaDopoConferma()
        {
            Ambiente.NuovoDb();
            string cartella = Path.Combine(Cache.PathDb, "FotoCli");
            Directory.CreateDirectory(cartella);
            foreach (var nome in new[] { "7.png", "laura.fb.png" })
                using (var b = new Bitmap(4, 4)) b.Save(Path.Combine(cartella, nome), ImageFormat.Png);
            // The file named by id and the file named by the Facebook name both exist, so the id
            // file must win first.
            var laura = new Cliente { id = 7, Facebook = "laura.fb", Sesso = Sesso.Donna };

            var foto = new fotoCliente();
            // Putting the control on a shown form gives it a handle and runs its load, as on a
            // real screen.
            using (var f = new Form { Controls = { foto } })
            using (var risposte = new Risposte(DialogResult.Yes))
            {
                f.Show();
                var immagine = Trova<PictureBox>(foto, "fotoClientePictureBox");
                var elimina = immagine.ContextMenuStrip.Items["eliminaToolStripMenuItem"];

                foto.CaricaFoto(laura);
                Assert.Equal(Path.Combine(cartella, "7.png"), immagine.ImageLocation);
                // The single Yes confirms the delete. The control then falls back to the file
                // named by the Facebook name.
                elimina.PerformClick();
                Assert.False(File.Exists(Path.Combine(cartella, "7.png")));
                Assert.Equal(Path.Combine(cartella, "laura.fb.png"), immagine.ImageLocation);

                // the placeholders are blank art: the one by sex is another image than the designer's
                foto.CaricaFoto(new Cliente { id = 8, Sesso = Sesso.Uomo });
                // Client 8 has no file of its own, so no location is set and delete is disabled.
                Assert.Equal(new[] { "", "False" }, new[] { immagine.ImageLocation, elimina.Enabled.ToString() });
                Assert.NotSame(immagine.InitialImage, immagine.Image);
                foto.CaricaFoto(new Cliente { id = 9, Sesso = Sesso.Altro });
                Assert.Same(immagine.InitialImage, immagine.Image);
                // With no client the browse button is hidden.
                foto.CaricaFoto(null);
                Assert.False(Trova<Control>(foto, "sfogliaFotoButton").Visible);
                // Only the one delete asked for confirmation.
                Assert.Single(risposte.Testi);
            }
        }

        [Fact]
        public void IPulsantiDiTestSyncMettonoInCodaLaRichiesta()
        {
            Ambiente.NuovoDb();
            // The cloud setting is saved so that it can be put back in the finally block whatever
            // the test does.
            bool cloud = Selrivik.Settings.EseguiSyncCloud;
            Selrivik.Settings.EseguiSync = true;
            Selrivik.Settings.EseguiSyncCloud = false; // with no cloud sync each request waits in the queue
            try
            {
                using (var f = new testSync())
                {
                    f.Show();
                    foreach (var scelta in new[] { "pagamentoRadioButton", "vbRadioButton", "effRadioButton", "prodottoRadioButton" })
                    {
                        Trova<RadioButton>(f, scelta).Checked = true;
                        // The first list entry is selected for every type before the send button
                        // is pressed.
                        Trova<ListBox>(f, "listBox1").SelectedIndex = 0;
                        Mouse(Trova<Button>(f, "button1"), "Click", EventArgs.Empty);
                    }
                }
            }
            finally { Selrivik.Settings.EseguiSyncCloud = cloud; }
            // Read from the sync queue after the window is closed: one ADD_MOD row per type, in
            // the order the radio buttons were pressed.
            Assert.Equal(new[] { "Pagamenti ADD_MOD 242", "VenditaBanco ADD_MOD 612", "Effettuati ADD_MOD 548", "Prodotti ADD_MOD 2" },
                new[] { "Pagamenti", "VenditaBanco", "Effettuati", "Prodotti" }.SelectMany(t => TabSyncCtrl.GetByTipo(t)).Select(t => t.Tipo + " " + t.Azione + " " + t.idOggetto));
        }
    }
}
