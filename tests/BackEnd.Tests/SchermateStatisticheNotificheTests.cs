/*
 * Drives the program's screens and loose user controls on the test thread, as a user would.
 * Controls are found by their designer names, and mouse events are raised through Control's
 * protected On* methods. Private fields of chart points and message boxes are read by reflection.
 * Work the screens post back runs only while Attendi pumps the message loop. Each test starts from
 * a new database. Notification tests check three places: the services' stored notifications, the
 * services' history, and the sends recorded in NotificationHubClient.SentNotifications, filtered
 * by the hub path each company is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BrightIdeasSoftware;
using DbManager;
using Microsoft.Azure.NotificationHubs;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Stringhe;
using Selrivik.UI;
using Selrivik.UI.ControlloUtente;
using Xunit;
using ServiceGenClient = Selrivik.serviceGen.ServiceGenClient;
using ServiceIxverenClient = Selrivik.serviceIxveren.ServiceIxverenClient;

namespace BackEnd.Tests
{
    /// <summary>
    /// Treatment statistics, push notifications and the controls no screen hosts, used as a user does: the screens run on
    /// this thread, their loads come back through the message loop that Attendi turns.
    /// </summary>
    [Collection("Servizi")]
    public class SchermateStatisticheNotificheTests
    {
        /// <summary>
        /// Every company gets this connection string; only the hub path "hub" + code differs, and
        /// Inviate filters on that path.
        /// </summary>
        const string Hub = "Endpoint=sb://salone.servicebus.windows.net/;SharedAccessKeyName=DefaultFullSharedAccessSignature;SharedAccessKey=chiave";
        readonly ServiziCondivisi s;
        public SchermateStatisticheNotificheTests(ServiziCondivisi s) { this.s = s; }

        static void Sql(string sql, params object[] valori)
        {
            var p = new DbParametroLista();
            // This DbParametroLista.Add takes name and value directly; names follow order: @p0,
            // @p1….
            for (int i = 0; i < valori.Length; i++) p.Add("@p" + i, valori[i]);
            Db.Instance.HelperDb().ExecuteNonQuery(sql, p, System.Data.CommandType.Text);
        }

        static void Attendi(Func<bool> fatto)
        {
            // Pumps messages every 10 ms for up to 20 s, so posted continuations and timers run on
            // this thread; the final assert turns a timeout into a failure.
            for (var fine = DateTime.Now.AddSeconds(20); !fatto() && DateTime.Now < fine; Thread.Sleep(10)) Application.DoEvents();
            Assert.True(fatto());
        }

        /// <summary>
        /// Searches all nested controls by Name; Single fails on none as well as on duplicates.
        /// </summary>
        static T Trova<T>(Control c, string nome) where T : Control => (T)c.Controls.Find(nome, true).Single();

        /// <summary>What the mouse gives the control (Click, MouseClick, DoubleClick).</summary>
        static void Mouse(Control c, string evento, EventArgs e)
            => typeof(Control).GetMethod("On" + evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        /// <summary>
        /// Runs the control's Click handlers as a mouse click would, whether or not the control is
        /// a button.
        /// </summary>
        static void Clic(Control c) => Mouse(c, "Click", EventArgs.Empty);

        /// <summary>
        /// A control needs a shown form before it gets a window handle; the caller disposes the
        /// form, and the control with it.
        /// </summary>
        static Form Ospita(Control c)
        {
            var f = new Form { ClientSize = c.Size };
            f.Controls.Add(c);
            f.Show();
            return f;
        }

        static void ClientiEPagamenti()
        {
            Ambiente.NuovoDb();
            Cache.TipoPagamentoOmaggio = null; // the program keeps it for its one database
            // In a new database these rows are tipoPag 1 Contanti, 2 Omaggio and 3 Fidelity Card,
            // in insertion order, as Vendita's arguments rely on.
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Contanti', 0)");
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Omaggio', 2)");
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Fidelity Card', 1)");
            // Customers become ids 1 to 4 in this order: Rossi, Bianchi, Verdi, Neri. Customer 0
            // in Vendita is a walk-in.
            foreach (var c in new[] { "Rossi Anna", "Bianchi Luca", "Verdi Maria", "Neri Giulia" })
                Sql("INSERT INTO TClienti (Cognome, Nome, DataInserimento) VALUES (@p0, @p1, @p2)", c.Split(' ')[0], c.Split(' ')[1], new DateTime(2024, 1, 1));
        }

        static void Vendita(int cliente, int tipoPag, int trattamento, int quantita, decimal totale, DateTime data)
        {
            // The detail row finds its sale through MAX(IdVendita), so each sale must be complete
            // before the next is inserted. The amount paid equals the total.
            Sql("INSERT INTO TVenBanco (IdPagamento, idCliente, ImportoTotale, ImportoVersato, DataOraVendita) VALUES (@p0, @p1, @p2, @p2, @p3)", tipoPag, cliente, totale, data);
            Sql("INSERT INTO TDettVenditaBanco (IdVendita, IdProdotto, idTrattamento, Prezzo, Totale, Qnt, Data) VALUES ((SELECT MAX(IdVendita) FROM TVenBanco), 0, @p0, @p1, @p1, @p2, @p3)", trattamento, totale, quantita, data);
        }

        /// <summary>
        /// A performed treatment of quantity 1, linked to no package and no sale.
        /// </summary>
        static void Effettuato(int cliente, int trattamento, decimal totale, DateTime data)
            => Sql("INSERT INTO TEffettuati (IdTrattamento, IdPreventivo, Prezzo, Quantita, Totale, Data, IdCliente, idVendita) VALUES (@p0, 0, @p1, 1, @p1, @p2, @p3, 0)", trattamento, totale, data, cliente);

        /// <summary>
        /// March 2025: Rossi 2 face cleanings in cash (80) and a scrub by fidelity card, Bianchi a massage in cash (60), Verdi a
        /// massage as a gift, a walk-in manicure (15); performed: Verdi a face cleaning (40), Neri a massage (55). Neri has an
        /// open package of 5 massages, Bianchi a closed one.
        /// </summary>
        static void Vendite()
        {
            ClientiEPagamenti();
            Sql("INSERT INTO TCategoriaTratt (Descrizione) VALUES ('Viso')");
            Sql("INSERT INTO TCategoriaTratt (Descrizione) VALUES ('Corpo')");
            // Treatments 1 to 4, with durations in minutes; categories 1 Viso and 2 Corpo, while
            // Manicure has none.
            foreach (var t in new[] { Tuple.Create("Pulizia viso", 30, 1), Tuple.Create("Massaggio", 60, 2), Tuple.Create("Scrub corpo", 45, 2), Tuple.Create("Manicure", 20, 0) })
                Sql("INSERT INTO TArcTrattamenti (Trattamento, Durata, PrezzoAttuale, IdCategoria, Annullato) VALUES (@p0, @p1, 10, @p2, 0)", t.Item1, (double)t.Item2, t.Item3);
            Vendita(1, 1, 1, 2, 80, new DateTime(2025, 3, 5, 10, 0, 0));
            Vendita(1, 3, 3, 1, 50, new DateTime(2025, 3, 6, 10, 0, 0));
            Vendita(2, 1, 2, 1, 60, new DateTime(2025, 3, 10, 11, 0, 0));
            Vendita(3, 2, 2, 1, 60, new DateTime(2025, 3, 12, 9, 0, 0));
            Vendita(0, 1, 4, 1, 15, new DateTime(2025, 3, 20, 16, 0, 0));
            Effettuato(3, 1, 40, new DateTime(2025, 3, 14));
            Effettuato(4, 2, 55, new DateTime(2025, 3, 15));
            Sql("INSERT INTO TInterventi (IDCliente, Data) VALUES (4, @p0)", new DateTime(2025, 2, 1));
            Sql("INSERT INTO TInterventi (IDCliente, Data) VALUES (2, @p0)", new DateTime(2025, 1, 1));
            // Neri's package is open: 1 of 5 done, Chiuso 0. Bianchi's is closed: 3 of 3 done,
            // Chiuso -1. Only Neri's is listed at listaPacchettiCheckBox.
            Sql("INSERT INTO TPreventivi (IdIntervento, IdCliente, IdTrattamento, IdProdotto, Data, QuantitaPreviste, QuantitaEffettuate, Chiuso, Accettato) VALUES (1, 4, 2, 0, @p0, 5, 1, 0, 1)", new DateTime(2025, 2, 1));
            Sql("INSERT INTO TPreventivi (IdIntervento, IdCliente, IdTrattamento, IdProdotto, Data, QuantitaPreviste, QuantitaEffettuate, Chiuso, Accettato) VALUES (2, 2, 2, 0, @p0, 3, 3, -1, 1)", new DateTime(2025, 1, 1));
        }

        static Chart Grafico(Form f) => Trova<Chart>(f, "graficoChart2");

        /// <summary>Opens the screen on March 2025 as the main program does and waits for its chart.</summary>
        static frmStatisticheTrattamenti Statistiche(int idTratt = 0)
        {
            // Lets the screen's loads resume on this thread, where Attendi pumps them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var f = new frmStatisticheTrattamenti(new DateTime(2025, 3, 1), new DateTime(2025, 3, 31), idTratt);
            f.Show();
            // The first series marks the end of the first load.
            Attendi(() => Grafico(f).Series.Count > 0);
            return f;
        }

        /// <summary>Does what the user does and waits for the chart it reloads.</summary>
        static void Ricarica(Form f, Action azione)
        {
            // Clearing first keeps the wait from passing on the chart drawn before the action.
            Grafico(f).Series.Clear();
            azione();
            Attendi(() => Grafico(f).Series.Count > 0);
        }

        /// <summary>The bars of a series, bottom up, as "label=value".</summary>
        static string[] Barre(Form f, string serie)
        {
            // Label and value come from private fields of each point, read by reflection.
            FieldInfo etichetta = typeof(DataPoint).GetField("Etichetta", BindingFlags.NonPublic | BindingFlags.Instance), valore = typeof(DataPoint).GetField("Valore", BindingFlags.NonPublic | BindingFlags.Instance);
            return Grafico(f).Series[serie].Points.Select(p => etichetta.GetValue(p) + "=" + valore.GetValue(p)).ToArray();
        }

        [Fact]
        public void IlGraficoSommaVenditeETrattamentiPerCategoria()
        {
            Vendite();
            using (var f = Statistiche())
            {
                // Gift and fidelity sales are left out. Viso = 80 sold + 40 performed = 120; Corpo
                // = 60 + 55 = 115; the manicure, 15, has no category. Quantities are 3, 2 and 1.
                // Minutes are 3 × 30 = 90, 2 × 60 = 120 and 20. Bars run ascending by value.
                Assert.Equal(new[] { "Senza Categoria o Cancellato=15", "Corpo=115", "Viso=120" }, Barre(f, Testi.Valore));
                Assert.Equal(new[] { "Senza Categoria o Cancellato=1", "Corpo=2", "Viso=3" }, Barre(f, Testi.Quantita));
                Assert.Equal(new[] { "Senza Categoria o Cancellato=20", "Corpo=120", "Viso=90" }, Barre(f, Testi.minutiTotali));

                // Unchecking the quantity series removes that series rather than emptying it.
                Ricarica(f, () => Trova<CheckBox>(f, "quantitaCheckBox").Checked = false);
                Assert.Null(Grafico(f).Series.FindByName(Testi.Quantita));
                Ricarica(f, () => Trova<ComboBox>(f, "ordineComboBox").SelectedIndex = 1); // minuti
                // Now sorted by minutes, 20 < 90 < 120, while the bars still show value.
                Assert.Equal(new[] { "Senza Categoria o Cancellato=15", "Viso=120", "Corpo=115" }, Barre(f, Testi.Valore));
            }
        }

        [Fact]
        public void SiRaggruppaPerTrattamentoOPerClienteDelTrattamentoSenzaOmaggiEFidelity()
        {
            Vendite();
            using (var f = Statistiche())
            {
                Ricarica(f, () => Trova<RadioButton>(f, "groupTrattamentiRadioButton").Checked = true);
                // Massaggio = 60 + 55; Verdi's gift and the fidelity scrub are absent.
                Assert.Equal(new[] { "Manicure=15", "Massaggio=115", "Pulizia viso=120" }, Barre(f, Testi.Valore));
            }
            using (var f = Statistiche(2))
            {
                // Opened on treatment 2, bars are per customer: Neri 55 below Bianchi 60, and
                // Verdi's gift is absent.
                Assert.Equal(new[] { "Neri Giulia (4)=55", "Bianchi Luca (2)=60" }, Barre(f, Testi.Valore));
                Trova<CheckBox>(f, "listaPacchettiCheckBox").Checked = true;
                var pacchetti = Trova<cuElencoDettPreventivi>(f, "cuElencoDettPreventivi1").Controls.OfType<ObjectListView>().Single();
                Assert.Equal(new[] { "Neri Giulia (4)" }, pacchetti.Objects.Cast<PacchettoDettaglio>().Select(d => d.Cliente.CognomeNomeCod));
            }
            using (var f = Statistiche(4)) // the first treatment of the list
                Assert.Equal(new[] { Testi.ClientiOccasionali + "=15" }, Barre(f, Testi.Valore));
        }

        [Fact]
        public void IlFiltroClientiTieneTuttiIClientiNessunoOUno()
        {
            Vendite();
            using (var f = Statistiche())
            {
                var clienti = Trova<ComboBox>(f, "clienteComboBox");
                Ricarica(f, () => Trova<RadioButton>(f, "groupTrattamentiRadioButton").Checked = true);
                Ricarica(f, () => clienti.SelectedIndex = 1); // Nessuno
                // "Nessuno" keeps only walk-in sales.
                Assert.Equal(new[] { "Manicure=15" }, Barre(f, Testi.Valore));
                Ricarica(f, () => clienti.SelectedItem = clienti.Items.Cast<Cliente>().Single(c => c.id == 1));
                // Rossi's fidelity scrub is dropped, leaving the two face cleanings.
                Assert.Equal(new[] { "Pulizia viso=80" }, Barre(f, Testi.Valore));
            }
        }

        /// <summary>Closes each message box a screen shows, as the user's OK does, and keeps its text.</summary>
        sealed class Avvisi : IDisposable
        {
            /// <summary>
            /// A Forms timer ticks only while a message loop runs, including the loop of a modal
            /// message box shown on this thread. That lets it close the box from inside.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            public readonly List<string> Testi = new List<string>();

            public Avvisi()
            {
                timer.Tick += (o, e) =>
                {
                    // The list is copied first, since Close changes OpenForms while the loop walks
                    // it; texts are kept in the order shown.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Testi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        /// <summary>The notification centre of company codice; the app settings (paid add-on) are given only with abilitata.</summary>
        frmNotifiche Notifiche(int codice, bool abilitata = true, int maxGiorno = 0, int maxSettimana = 0, bool ios = true)
        {
            // The company code is set before the form is built, so the form loads that company.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Cache.Azienda.Codice = codice;
            // Arguments: data folder, company, connection string, hub path, iOS flag, an enabling
            // flag, then daily and weekly limits.
            if (abilitata) Servizi.ServizioIxveren.ImpostaApp(s.Servizi.Dati, codice, Hub, "hub" + codice, ios, true, maxGiorno, maxSettimana);
            var f = new frmNotifiche();
            f.Show();
            return f;
        }

        static void Scrivi(Form f, string titolo, string testo, bool invia)
        {
            Trova<TextBox>(f, "titoloTextBox").Text = titolo;
            Trova<TextBox>(f, "descrizioneTextBox").Text = testo;
            Trova<CheckBox>(f, "notificaPopupCheckBox").Checked = invia;
            Clic(Trova<Control>(f, "inviaButton"));
        }

        static Selrivik.serviceGen.Notifica[] Memorizzate(int codice)
        {
            Selrivik.serviceGen.RispostaMsg r;
            // Reads the company's stored notifications through the program's own client,
            // configured for the loopback services.
            return new ServiceGenClient().GetNotifiche(codice, null, null, out r);
        }

        /// <summary>
        /// Entries look like "apple:Enqueued", one per platform send.
        /// </summary>
        static string[] Inviate(string hubPath) => NotificationHubClient.SentNotifications.Where(n => n.HubPath == hubPath).Select(n => n.Platform + ":" + n.Outcome.State).ToArray();

        static ObjectListView Elenco(Form f, int righe)
        {
            var elenco = Trova<ObjectListView>(f, "notificheOListView");
            // Waits for exactly that many rows, which also covers waiting for the list to empty.
            Attendi(() => elenco.Items.Count == righe);
            return elenco;
        }

        [Fact]
        public void UnaNotificaInviataVieneMemorizzataEDElenco()
        {
            Ambiente.NuovoDb();
            using (var avvisi = new Avvisi())
            using (var f = Notifiche(801))
            {
                Scrivi(f, "Promo di marzo", "Sconto del 20% sui massaggi", true);
                Assert.Equal(new[] { "Notifica inviata" }, avvisi.Testi);
                // One send with the popup checked makes one send per platform.
                Assert.Equal(new[] { "apple:Enqueued", "gcm:Enqueued" }, Inviate("hub801"));
                var n = Memorizzate(801).Single();
                // Stored once, though it went to both platforms; the history below has one entry
                // for each.
                Assert.Equal(new[] { "Promo di marzo", "TESTO", "Android" }, new[] { n.Titolo, n.Tag, n.Sistema });
                Assert.Equal(DateTime.Today, n.DataUltimoInvio.Date);
                Assert.StartsWith("[i]State:Enqueued", n.SendResult);
                Selrivik.serviceIxveren.RispostaMsg r;
                Assert.Equal(new[] { "iOS", "Android" }, new ServiceIxverenClient().GetStoricoNotifiche(801, DateTime.Today, null, out r).Select(x => x.Sistema));
                Assert.Equal("Promo di marzo", ((Selrivik.serviceGen.Notifica)Elenco(f, 1).Items.Cast<OLVListItem>().Single().RowObject).Titolo);
            }
        }

        [Fact]
        public void DallElencoSiRinviaESiCancella()
        {
            Ambiente.NuovoDb();
            using (var avvisi = new Avvisi())
            using (var f = Notifiche(802))
            {
                Scrivi(f, "Nuovi orari", "Aperti anche il lunedì", false);
                Assert.Equal(new[] { "Notifica Memorizzata con successo" }, avvisi.Testi);
                Assert.Empty(Inviate("hub802"));
                var elenco = Elenco(f, 1);
                // Selects the only row and clicks the middle of one column's cell, where the
                // list's per-row actions react.
                Action<int> clicSu = colonna =>
                {
                    var riga = elenco.Items.Cast<OLVListItem>().Single();
                    riga.Selected = true;
                    var r = riga.SubItems[colonna].Bounds;
                    Mouse(elenco, "MouseClick", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
                };

                clicSu(5); // invia
                Assert.Equal(new[] { "apple:Enqueued", "gcm:Enqueued" }, Inviate("hub802"));
                Assert.Equal(DateTime.Today, Memorizzate(802).Single().DataUltimoInvio.Date);
                clicSu(6); // cancella
                // Cancelling marks the stored notification Eliminata, and the list drops its row.
                Assert.True(Memorizzate(802).Single().Eliminata);
                Elenco(f, 0);
                Assert.Equal(new[] { "Notifica Memorizzata con successo", "Notifica inviata" }, avvisi.Testi);
            }
        }

        [Fact]
        public void SenzaImpostazioniAppOAlLimiteNonSiInvia()
        {
            Ambiente.NuovoDb();
            using (var avvisi = new Avvisi())
            {
                using (var f = Notifiche(803, abilitata: false))
                {
                    // Without app settings the screen warns while loading and disables the sending
                    // group.
                    Assert.StartsWith("Funzione non abilitata", avvisi.Testi.Single());
                    Assert.False(Trova<GroupBox>(f, "notificheGroupBox").Enabled);
                }
                using (var f = Notifiche(804, maxGiorno: 1))
                {
                    Scrivi(f, "Prima", "uno", true);
                    Scrivi(f, "Seconda", "due", true);
                    // The second send of the day is refused with this message.
                    Assert.Equal("Attenzione non è possibile inviare più di 1 notifica al giorno", avvisi.Testi.Last());
                }
                using (var f = Notifiche(805, maxGiorno: 5, maxSettimana: 1))
                {
                    Scrivi(f, "", "senza titolo", true);
                    // A missing title is refused before any limit is checked.
                    Assert.Equal("Indicare il titolo della notifica", avvisi.Testi.Last());
                    Scrivi(f, "Prima", "uno", true);
                    Scrivi(f, "Seconda", "due", true);
                    Assert.Equal("Attenzione non è possibile inviare più di 1 notifica alla settimana", avvisi.Testi.Last());
                }
                // Refused sends are not stored: both companies keep only "Prima".
                Assert.Equal(new[] { "Prima" }, Memorizzate(804).Concat(Memorizzate(805)).Select(n => n.Titolo).Distinct());
                // Two accepted sends, each to two platforms.
                Assert.Equal(4, Inviate("hub804").Length + Inviate("hub805").Length);
                using (var f = Notifiche(806, maxGiorno: 1, ios: false))
                {
                    Scrivi(f, "Prima", "uno", true);
                    Scrivi(f, "Seconda", "due", true);
                    Assert.Equal("Attenzione non è possibile inviare più di 1 notifica al giorno", avvisi.Testi.Last());
                    // the test button's sends to every hub leave this company's limits in place
                    Servizi.ServizioIxveren.ImpostaApp(s.Servizi.Dati, 807, Hub, "hub807", true, true, 0, 0);
                    Clic(Trova<Control>(f, "button1"));
                    // The test button reports back asynchronously; its message starts with "ok:".
                    Attendi(() => avvisi.Testi.Last().StartsWith("ok:"));
                    Scrivi(f, "Terza", "tre", true);
                    Assert.Equal("Attenzione non è possibile inviare più di 1 notifica al giorno", avvisi.Testi.Last());
                }
            }
        }

        [Fact]
        public void IlFiltroContaIClientiInattiviPerIGiorniScritti()
        {
            ClientiEPagamenti();
            DateTime oggi = DateTime.Today;
            Sql("INSERT INTO TArcTrattamenti (Trattamento, Durata, IdCategoria, Annullato) VALUES ('Massaggio', 60, 0, 0)");
            // Rossi's last visit is a sale 5 days ago. Bianchi's is a treatment performed 20 days
            // ago. Verdi's is a payment 40 days ago. Neri has none.
            Vendita(1, 1, 1, 1, 60, oggi.AddDays(-5));
            Effettuato(2, 1, 60, oggi.AddDays(-20));
            Sql("INSERT INTO TPagamenti (IdCliente, IdTipoPag, Data, Importo) VALUES (3, 1, @p0, 100)", oggi.AddDays(-40));
            Vendita(3, 2, 1, 1, 60, oggi.AddDays(-2)); // a gift is no visit
            Sql("INSERT INTO TMessaggiPredefiniti (Tipo, Titolo, Messaggio) VALUES (0, 'Ci manchi', 'Torna a trovarci')");
            using (var f = Ospita(new cuMarketingClientiInattivi()))
            {
                var filtro = Trova<cuFiltroClientiInattivi>(f, "cuFiltroClientiInattivi1");
                Func<string> conteggio = () => Trova<Label>(filtro, "clientiFiltratiLabel").Text;
                // At 15 days the count is 2, Bianchi and Verdi; at 30 only Verdi remains.
                Assert.Equal("2 clienti inattivi da 15 Giorni", conteggio());
                Clic(Trova<Control>(filtro, "inviaButton"));
                filtro.Giorni = 30;
                Assert.Equal("1 clienti inattivi da 30 Giorni", conteggio());
                Clic(Trova<Control>(filtro, "inviaButton"));
                // The send button fills the list with the filtered customers, one at 30 days.
                Assert.Single(Trova<cuElencoClienti>(filtro, "cuElencoClienti1").ListaClienti);
                Trova<TextBox>(filtro, "inattivoDaGiorniTextBox").Text = "abc";
                // Text that is not a number counts no customers and is echoed in the label.
                Assert.Equal("0 clienti inattivi da abc Giorni", conteggio());
                // The predefined messages of Tipo 0 fill the SMS combo.
                Assert.Equal(new[] { "Ci manchi" }, Trova<ComboBox>(filtro, "testiSmsComboBox").Items.Cast<string>());
            }
        }

        [Fact]
        public void LaRicercaFiltraIClientiEIlDoppioClicNeMostraGliObiettivi()
        {
            ClientiEPagamenti();
            Sql("INSERT INTO TClienti (Cognome, Nome) VALUES ('Rossetti', 'Carla')");
            Sql("INSERT INTO TObiettivi (idDettAppuntamento, Data, idCliente, idTrattamento, Descrizione, IsRaggiunto) VALUES (0, @p0, 1, 0, 'Crema idratante', -1)", DateTime.Today);
            var clienti = new cuElencoClienti { Size = new System.Drawing.Size(600, 25), AltezzaRidimensiona = 250, altezzaIniziale = 25, larghezzaIniziale = 600 };
            var obiettivi = new cuElencoObiettivi { Top = 270, Size = new System.Drawing.Size(600, 140) };
            // Double-clicking a customer raises SceltoCliente, which loads that customer's goals.
            clienti.SceltoCliente += id => { obiettivi.ClienteSelezionato = clienti.ClienteSelezionato; obiettivi.CaricaLista(); };
            using (var f = Ospita(new Panel { Size = new System.Drawing.Size(600, 420), Controls = { clienti, obiettivi } }))
            {
                clienti.CaricaLista();
                clienti.ApriLista();
                // The search matches both surnames starting with "ross", regardless of case,
                // listed in alphabetical order.
                Trova<TextBox>(clienti, "ricercaBaseTextBox").Text = "ross";
                var elenco = Trova<ObjectListView>(clienti, "clientiOListView");
                var righe = elenco.Items.Cast<OLVListItem>().ToList();
                Assert.Equal(new[] { "Rossetti", "Rossi" }, righe.Select(i => ((Cliente)i.RowObject).Cognome));
                // Row 1 is Rossi, customer 1, the one with the goal.
                righe[1].Selected = true;
                Mouse(elenco, "DoubleClick", EventArgs.Empty);
                Assert.Equal(new[] { "Crema idratante" }, Trova<ObjectListView>(obiettivi, "obiettiviOListView").Objects.Cast<Obiettivo>().Select(o => o.Descrizione));
            }
        }

        [Fact]
        public void LaStagioneElAnnoDannoIlPeriodoScelto()
        {
            var periodo = new filtroData(DateTime.MinValue, DateTime.MinValue);
            DateTime da = DateTime.MinValue, a = DateTime.MinValue;
            periodo.DataScelta += (x, y) => { da = x; a = y; };
            using (Ospita(periodo))
            {
                // Winter, one year back, then confirm: the event gets the range, and confirming
                // disposes the control.
                Clic(Trova<Control>(periodo, "invernoButton"));
                Clic(Trova<Control>(periodo, "togliAnnoButton"));
                Clic(Trova<Control>(periodo, "confermaButton"));
            }
            // the last winter begun before today, a year back
            Assert.Equal(new[] { 12, 21, 3, 20, 1 }, new[] { da.Month, da.Day, a.Month, a.Day, a.Year - da.Year });
            // Today falls between one and two years after the start of the chosen winter.
            Assert.InRange(DateTime.Today, da.AddYears(1), da.AddYears(2));
            Assert.True(periodo.IsDisposed);
        }
    }
}
