/*
 * Tests each sync job of the program by seeding the local database with SQL inserts and TSync
 * queue rows, running one pass, and then checking what the web services stored in Archivio tables
 * and what stays queued in TSync. The constructor gives every test an emptied archive, a new
 * database and both sync flags on. It also records the length of the log file, so Log returns only
 * what the current test wrote. Tests in the "Servizi" collection share one ServiziCondivisi
 * fixture and xUnit runs them one after another. Dispose closes pop-ups, restores the flags and
 * releases the SyncDati singleton, so the next test builds a new one.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using DbManager;
using Selrivik;
using Selrivik.DataAccess;
using Selrivik.Logica;
using Selrivik.Sync;
using Servizi;
using Xunit;
using Gen = Selrivik.serviceGen;
using Vc = Selrivik.vcalendarService;

namespace BackEnd.Tests
{
    /// <summary>The sync jobs (002_Selrivik/src/Sync) against the web-service stand-ins of stubs/Servizi, past the licence gate.</summary>
    [Collection("Servizi")]
    public class SyncTests : IDisposable
    {
        /// <summary>
        /// Shared fixture; its Servizi.Dati folder is the root of the archive, of the photo folders
        /// and of the avvisi mail folder.
        /// </summary>
        readonly ServiziCondivisi s;
        /// <summary>
        /// Byte offset of LogDot.txt when the test started; Log seeks here, so counts such as the
        /// two error lines in SegnalaErrori cover only this test.
        /// </summary>
        readonly long inizioLog;
        /// <summary>
        /// Static, so it is computed once and every test in the run uses the same "yesterday" as
        /// the date of its seeded rows.
        /// </summary>
        static readonly DateTime ieri = DateTime.Now.AddDays(-1);
        static string FileLog => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogDot.txt");

        public SyncTests(ServiziCondivisi s)
        {
            this.s = s;
            // Empties the archive first, so assertions on Chiavi, Count and Valori see only what
            // this test's pass wrote.
            Archivio.Di(s.Servizi.Dati).Svuota();
            // With no log file yet the offset is 0, and Log then reads the whole file.
            inizioLog = File.Exists(FileLog) ? new FileInfo(FileLog).Length : 0;
            // A new database per test; the tests rely on autonumber ids starting at 1, so
            // Riga(..., 1, ...) and the [1] lookups refer to the first row each helper inserted.
            Ambiente.NuovoDb();
            // Both sync flags on; RigheDiCoda turns the cloud flag off during the test, and
            // Dispose turns it back on.
            Settings.EseguiSync = Settings.EseguiSyncCloud = true;
            // Keeps the program on its non-SQL data path for every test.
            Settings.ARE_YOU_SQL = false;
        }

        /// <summary>Closes the pop-ups the jobs opened (no message loop closes them in a test) and puts back the settings.</summary>
        public void Dispose()
        {
            // ToList copies the forms first, because closing a form removes it from OpenForms
            // while the loop is still enumerating it.
            foreach (var f in System.Windows.Forms.Application.OpenForms.OfType<Selrivik.UI.PopUpGenerico>().ToList()) f.Close();
            Settings.EseguiSync = Settings.EseguiSyncCloud = true;
            // Drops the SyncDati singleton so state built by elabora_RichiestaSync or StartLoop in
            // one test does not carry into the next.
            SyncDati.ReleaseIstance();
        }

        /// <summary>
        /// Returns the log text written since the constructor ran.
        /// </summary>
        string Log()
        {
            // FileShare.ReadWrite lets the test read while the logger still holds the file open
            // for writing; setting Position skips output from earlier tests.
            using (var f = new FileStream(FileLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) { f.Position = inizioLog; return new StreamReader(f).ReadToEnd(); }
        }

        /// <summary>
        /// Reads what the serviceGen client stored: an archive table under "gen", keyed by the
        /// company code and by the type name used by the job.
        /// </summary>
        Tabella<T> Gen<T>(string tipo) => Archivio.Di(s.Servizi.Dati).Tabella<T>("gen", Cache.Azienda.Codice, tipo);
        /// <summary>
        /// Same as Gen, but for the vcalendar service, under "vcal" and the calendar controller's
        /// directory name.
        /// </summary>
        Tabella<T> Vcal<T>(string tipo) => Archivio.Di(s.Servizi.Dati).Tabella<T>("vcal", Cache.vCalendarCtrl.NomeDirectory, tipo);

        /// <summary>
        /// Runs a statement against the test database, binding each value to a parameter named by
        /// its position.
        /// </summary>
        static void Sql(string sql, params object[] valori)
        {
            var p = new DbParametroLista();
            // Names are @p0, @p1, … in the order of valori, matching the placeholders in the SQL.
            // For example, Sql("... @p0,@p1", ieri, now) binds ieri to @p0.
            for (int i = 0; i < valori.Length; i++) p.Add("@p" + i, valori[i]);
            Db.Instance.HelperDb().ExecuteNonQuery(sql, p, System.Data.CommandType.Text);
        }

        /// <summary>A TSync row as the main program writes it.</summary>
        static void Riga(string tipo, string azione, int id, string nome = null, DateTime? data = null)
        {
            // NomeOggetto and Valore stay NULL when no name is given. Otherwise Valore is
            // "name=id", so Riga("Prodotti","CANC",7,"idProd") stores "idProd=7". Cursor rows
            // ("Aggiornamento", id 0) pass an explicit earlier date.
            Sql("INSERT INTO TSync (Tipo, Azione, idOggetto, NomeOggetto, Valore, DataModifica) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)",
                tipo, azione, id, (object)nome ?? DBNull.Value, nome == null ? (object)DBNull.Value : nome + "=" + id, data ?? DateTime.Now);
        }

        /// <summary>
        /// Lists the queue for a type as "Azione id", e.g. "ADD_MOD 2". Tests whose type also has
        /// an Aggiornamento row check the queue with GetByTipo(tipo, true) instead.
        /// </summary>
        static string[] Coda(string tipo) => TabSyncCtrl.GetByTipo(tipo).Select(t => t.Azione + " " + t.idOggetto).ToArray();

        /// <summary>
        /// Polls up to 100 times at 100 ms, about ten seconds in all, for work that ends after the
        /// job returns. It then tests once more and returns that result.
        /// </summary>
        static bool Attendi(Func<bool> condizione)
        {
            for (int i = 0; i < 100 && !condizione(); i++) Thread.Sleep(100);
            return condizione();
        }

        /// <summary>
        /// Customer with first name Anna, inserted and last modified yesterday.
        /// </summary>
        static void Cliente(string cognome) => Sql("INSERT INTO TClienti (Cognome, Nome, DataInserimento, DataUltimaModifica) VALUES (@p0,'Anna',@p1,@p1)", cognome, ieri);
        /// <summary>
        /// A null description is written as DBNull; RigheDiCoda and ElementiRifiutati use null and
        /// blank descriptions to get a product the export does not deliver.
        /// </summary>
        static void Prodotto(string descrizione) => Sql("INSERT INTO TProdotti (Codice, Descrizione, Giacenza, Prezzo, PrezzoAcq, Annullato, SottoScorta, UsoInterno) VALUES ('P',@p0,4,20,10,0,1,0)", (object)descrizione ?? DBNull.Value);
        static void Trattamento(string nome) => Sql("INSERT INTO TArcTrattamenti (Trattamento, Durata, PrezzoAttuale, IdCategoria, Annullato, VisualizzaInWeb) VALUES (@p0,30,40,0,0,1)", nome);
        /// <summary>
        /// Operator shown in the planning and on the web, placed first in the planning.
        /// </summary>
        static void Operatore(string nome) => Sql("INSERT INTO TDipendenti (Cognome, Nome, Sigla, VisualizzaInPlanning, Cabina, VisualizzaWeb, Eliminato, PosizioneNelPlanning) VALUES ('Verdi',@p0,'V',1,0,1,0,1)", nome);
        /// <summary>
        /// Intervention for the given customer; Intervento(0) makes one with no customer.
        /// </summary>
        static void Intervento(int idCliente) => Sql("INSERT INTO TInterventi (IDCliente, Data, DataUltimaModifica) VALUES (@p0,@p1,@p1)", idCliente, ieri);

        [Fact]
        public void IncassiSync_InviaVenditePagamentiEdEffettuatiCambiatiECancellaQuelliInCoda()
        {
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Contanti', 1)");
            Cliente("Rossi");
            Prodotto("Crema");
            Sql("INSERT INTO TVenBanco (idCliente, ImportoTotale, ImportoVersato, TotScontato, DataOraVendita, Pag1, Pag2, Pag3, TipoPag1, TipoPag2, TipoPag3, DataUltimaModifica) VALUES (1,20,20,20,@p0,20,0,0,1,0,0,@p1)", ieri, DateTime.Now);
            Sql("INSERT INTO TDettVenditaBanco (IdVendita, IdProdotto, idTrattamento, Prezzo, Totale, Qnt, Data) VALUES (1,1,0,20,20,1,@p0)", ieri);
            Sql("INSERT INTO TPagamenti (IdCliente, IdIntervento, IdTipoPag, Data, Importo, DataUltimaModifica) VALUES (1,0,1,@p0,100,@p1)", ieri, DateTime.Now);
            Sql("INSERT INTO TEffettuati (IdTrattamento, IdProdotto, Quantita, Totale, Prezzo, Data, IdCliente, IdIntervento, idVendita, DataUltimaModifica) VALUES (0,1,1,20,20,@p0,1,0,0,@p1)", ieri, DateTime.Now);
            // Cursor rows an hour back: the sale, payment and done-item rows above have
            // DataUltimaModifica now, so they count as changed since the last pass.
            foreach (var tipo in new[] { "VenditaBanco", "Pagamenti", "Effettuati" }) Riga(tipo, "Aggiornamento", 0, null, DateTime.Now.AddHours(-1));
            // Server entries with id 9, plus CANC queue rows for them; the assertions expect the
            // pass to delete them and leave only id 1.
            Gen<Gen.Pagamento>("Pagamenti").Metti(9, new Gen.Pagamento { idPagamento = 9 });
            Gen<Gen.EffettuatiEVend>("Effettuati").Metti(9, new Gen.EffettuatiEVend { idEffettuato = 9 });
            Riga("Pagamenti", "CANC", 9, "idPag");
            Riga("Effettuati", "CANC", 9, "idEff");
            Gen<Gen.VenditaBanco>("VenditeBanco").Metti(9, new Gen.VenditaBanco { idVendita = 9 });
            Riga("VenditaBanco", "CANC", 9, "idVen");

            // One queue pass of the sales job.
            new IncassiSync().CodaTabSyncStart();

            Assert.Equal(20m, Gen<Gen.VenditaBanco>("VenditeBanco")[1].ImportoTotale);
            Assert.Equal(1, Gen<Gen.VenditaBancoDettaglio>("DettagliVendite")[1].idProdotto);
            Assert.Equal(new[] { "1" }, Gen<Gen.Pagamento>("Pagamenti").Chiavi);
            Assert.Equal(new[] { "1" }, Gen<Gen.EffettuatiEVend>("Effettuati").Chiavi);
            // 120 = the 20 sale plus the 100 payment, both dated yesterday.
            Assert.Equal(120m, Gen<Gen.IncassiGG>("IncassiGG").Valori.Sum(i => i.Importo));
            // Products go out as a side effect of the sale, and may not be stored yet when
            // CodaTabSyncStart returns, hence Attendi.
            Assert.True(Attendi(() => Gen<Gen.Prodotto>("Prodotti").Contiene(1)));
            Assert.Empty(TabSyncCtrl.GetByTipo("Pagamenti", true));
            Assert.Empty(TabSyncCtrl.GetByTipo("Effettuati", true));
            Assert.Equal(new[] { "1" }, Gen<Gen.VenditaBanco>("VenditeBanco").Chiavi);
            Assert.Empty(TabSyncCtrl.GetByTipo("VenditaBanco", true));
        }

        [Fact]
        public void IncassiSync_EsportaGliIncassiDelGiornoConMigliaEDecimali()
        {
            // Only Descrizione is set here; the payment below refers to type id 1.
            Sql("INSERT INTO TTipoPag (Descrizione) VALUES ('Contanti')");
            // 1234.5 is over a thousand, so the summed amount carries a group separator as well as
            // decimals, and the assertion checks it survives the round trip unchanged.
            Sql("INSERT INTO TPagamenti (IdTipoPag, Data, Importo) VALUES (1, @p0, 1234.5)", DateTime.Today);

            // VarieAccess.GetincassiGG sums with Jet's Format(..., '##,##0.00'), which VarieCtrl reads back with decimal.Parse
            new IncassiSync().EsportaIncassiGG(null, null);

            Assert.Equal(1234.5m, Gen<Gen.IncassiGG>("IncassiGG").Valori.Single().Importo);
        }

        [Fact]
        public void ProdottiSync_InviaEdEliminaIProdottiInCoda()
        {
            Prodotto("Crema");
            Gen<Gen.Prodotto>("Prodotti").Metti(7, new Gen.Prodotto { IdProdotto = 7, Descrizione = "Tolto" });
            // Product 1 is queued to be sent, and the server's product 7 is queued for deletion.
            Riga("Prodotti", "ADD_MOD", 1, "idProd");
            Riga("Prodotti", "CANC", 7, "idProd");

            new ProdottiSync().CodaTabSyncStart();

            // Only product 1 remains, so the CANC for 7 reached the server.
            Assert.Equal(new[] { "1" }, Gen<Gen.Prodotto>("Prodotti").Chiavi);
            Assert.Equal("Crema", Gen<Gen.Prodotto>("Prodotti")[1].Descrizione);
            Assert.Empty(Coda("Prodotti"));
        }

        [Fact]
        public void TrattamentiSync_InviaTrattamentoConISuoiOperatoriEdEliminaQuelloInCoda()
        {
            // Treatment 1 is linked to operators 1 and 2 through TAssocDip, and each link must
            // become its own entry.
            Trattamento("Pulizia viso");
            Operatore("Anna");
            Operatore("Bea");
            Sql("INSERT INTO TAssocDip (IdTrattamento, idDipendente) VALUES (1,1)");
            Sql("INSERT INTO TAssocDip (IdTrattamento, idDipendente) VALUES (1,2)");
            Vcal<Vc.Trattamento>("Trattamenti").Metti(5, new Vc.Trattamento { IdTrattamento = 5 });
            // The server keys treatment–operator links as "treatment-operator"; this stale link of
            // treatment 5 must go with it.
            Vcal<Vc.TrattamentoDipendente>("TrattamentoDipendente").Metti("5-1", new Vc.TrattamentoDipendente { IdTrattamento = 5, idDipendente = 1 });
            Riga("Trattamenti", "ADD_MOD", 1, "idTratt");
            Riga("Trattamenti", "CANC", 5, "idTratt");

            var sync = new TrattamentiSync();
            sync.SyncCompletato += delegate { }; // as SyncDati joins it
            sync.CodaTabSyncStart();

            Assert.Equal("Pulizia viso", Vcal<Vc.Trattamento>("Trattamenti")[1].nomeTrattamento);
            // Keys are sorted before comparing, and the exact list also shows that "5-1" was
            // removed.
            Assert.Equal(new[] { "1-1", "1-2" }, Vcal<Vc.TrattamentoDipendente>("TrattamentoDipendente").Chiavi.OrderBy(k => k));
            Assert.Empty(Coda("Trattamenti"));
        }

        [Fact]
        public void VarieSync_InviaTuttiITipiDiPagamento()
        {
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Contanti', 1)");
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Carta', 2)");
            // Only type 2 is queued, yet the assertion expects both payment types on the server.
            Riga("TipiPagamento", "ADD_MOD", 2, "idTipoPag");

            new VarieSync().CodaTabSyncStart();

            // Ordered by idTipoPag so Contanti (1) comes before Carta (2).
            Assert.Equal(new[] { "Contanti", "Carta" }, Gen<Gen.TipologiaPagamento>("TipiPagamento").Valori.OrderBy(t => t.idTipoPag).Select(t => t.Descrizione));
            Assert.Empty(Coda("TipiPagamento"));
        }

        [Fact]
        public void PermessiSync_InviaEdEliminaIPermessiInCoda()
        {
            Operatore("Anna");
            // Leave for operator 1 from 9:00 (fromH, fromM) to 13:00 (toH, toM).
            Sql("INSERT INTO CMTpermessiX (dependenti_ID, DataInserimentoX, fDescripcion, f1_id, f2_id, f3_id, Data1, Data2, fromH, fromM, toH, toM) VALUES (1,@p0,'Ferie',0,0,0,@p0,@p0,9,0,13,0)", ieri);
            Riga("Permessi", "Aggiornamento", 0, null, DateTime.Now.AddHours(-1));
            // Server permission 4 belongs to operator 1 and is queued for deletion below.
            Gen<Gen.Permesso>("Permessi").Metti(4, new Gen.Permesso { idSelrivik = 4, idOperatore = 1 });
            Riga("Permessi", "ADD_MOD", 1, "idPermesso");
            Riga("Permessi", "CANC", 4, "idPermesso");

            new PermessiSync().CodaTabSyncStart();

            Assert.Equal(new[] { "1" }, Gen<Gen.Permesso>("Permessi").Chiavi);
            // The end time comes from toH 13 and toM 0.
            Assert.Equal(new TimeSpan(13, 0, 0), Gen<Gen.Permesso>("Permessi")[1].OrarioFine);
            Assert.Empty(TabSyncCtrl.GetByTipo("Permessi", true));

            // with the calendar sync off, a change is queued under its own id
            int attesa = Cache.vCalendarCtrl.AttesaParam;
            // Set to 0 only for this call; the finally block restores it, so later tests see the
            // original value.
            Cache.vCalendarCtrl.AttesaParam = 0;
            try { SyncDati.Istance.elabora_RichiestaSync("Permessi", new[] { "idPermesso=1", "Azione=ADD_MOD" }); }
            finally { Cache.vCalendarCtrl.AttesaParam = attesa; }
            // The queued row's id is read from "idPermesso=1" in the request parameters.
            Assert.Equal(new[] { "ADD_MOD 1" }, TabSyncCtrl.GetByTipo("Permessi", true).Select(r => r.Azione + " " + r.idOggetto));
        }

        [Fact]
        public void SchedeSync_InviaEdEliminaLeSchedeInCoda()
        {
            Cliente("Rossi");
            Intervento(1);
            // Stale server card 3 for customer 1, removed by the CANC row.
            Gen<Gen.Scheda>("Schede").Metti(3, new Gen.Scheda { IdSchedaSelrivik = 3, IdCliente = 1 });
            Riga("Schede", "ADD_MOD", 1, "idScheda");
            Riga("Schede", "CANC", 3, "idScheda");

            new SchedeSync().CodaTabSyncStart();

            Assert.Equal(new[] { "1" }, Gen<Gen.Scheda>("Schede").Chiavi);
            // The sent card keeps the customer of intervention 1.
            Assert.Equal(1, Gen<Gen.Scheda>("Schede")[1].IdCliente);
            Assert.Empty(Coda("Schede"));
        }

        [Fact]
        public void MorfSync_InserisceLaSchedaMorfologicaNuovaEdEliminaQuellaInCoda()
        {
            Cliente("Rossi");
            Intervento(1);
            // Height 80 for customer 1, visible on the web, tied to intervention 1.
            Sql("INSERT INTO TAltezze (IDCliente, FlgVisualizzaWeb, IdIntervento, Alt1) VALUES (1,1,1,80)");
            // Body measure H1 is stored as text.
            Sql("INSERT INTO TMisureCorpoI (IdIntervento, Data, IDCliente, H1) VALUES (1,@p0,1,'70')", ieri);
            // Morfologica wraps the server's card; an entry with idIntervento 6 matches the CANC
            // row for 6.
            Gen<Morfologica>("Morfologiche").Metti(6, new Morfologica { Scheda = new Gen.SchedaMorfologica { idIntervento = 6 } });
            Riga("SchedaMorfologica", "ADD_MOD", 1, "idScheda");
            Riga("SchedaMorfologica", "CANC", 6, "idScheda");

            new MorfSync().CodaTabSyncStart();

            Assert.Equal(new[] { "1" }, Gen<Morfologica>("Morfologiche").Chiavi);
            var misure = Gen<Morfologica>("Morfologiche")[1].Misure;
            // The first measure's Altezza comes from Alt1 in TAltezze.
            Assert.Equal(80, misure[0].Altezza);
            Assert.Empty(Coda("SchedaMorfologica"));
        }

        [Fact]
        public void ObiettiviSync_InviaEdEliminaGliObiettiviInCoda()
        {
            Cliente("Rossi");
            Trattamento("Pulizia viso");
            // Goal of three sessions of treatment 1 for customer 1, not yet reached.
            Sql("INSERT INTO TObiettivi (Data, idCliente, idTrattamento, Numero, Descrizione, IsRaggiunto, DataUltimaModifica) VALUES (@p0,1,1,3,'Tre sedute',0,@p0)", ieri);
            Vcal<Vc.Obiettivo>("Obiettivi").Metti(8, new Vc.Obiettivo { idObiettivoSelrivik = 8 });
            Riga("Obiettivi", "ADD_MOD", 1, "idObiettivo");
            Riga("Obiettivi", "CANC", 8, "idObiettivo");

            new ObiettiviSync().CodaTabSyncStart();

            Assert.Equal(new[] { "1" }, Vcal<Vc.Obiettivo>("Obiettivi").Chiavi);
            Assert.Equal("Tre sedute", Vcal<Vc.Obiettivo>("Obiettivi")[1].Descrizione);
            Assert.Empty(Coda("Obiettivi"));
        }

        [Fact]
        public void OperatoriSync_InviaEdEliminaGliOperatoriInCoda()
        {
            Operatore("Anna");
            // Cursor row an hour back, before the operator's insertion.
            Riga("Operatori", "Aggiornamento", 0, null, DateTime.Now.AddHours(-1));
            Vcal<Vc.Operatore>("Operatori").Metti(2, new Vc.Operatore { IdOperatore = 2, Nome = "Tolta" });
            Riga("Operatori", "ADD_MOD", 1, "idOperatore");
            Riga("Operatori", "CANC", 2, "idOperatore");

            new OperatoriSync().CodaTabSyncStart();

            Assert.Equal(new[] { "1" }, Vcal<Vc.Operatore>("Operatori").Chiavi);
            Assert.Equal("Anna", Vcal<Vc.Operatore>("Operatori")[1].Nome);
            Assert.Empty(TabSyncCtrl.GetByTipo("Operatori", true));

            // a first full export that the server rejects in part is repeated on the next pass
            Sql("DELETE FROM TSync");
            // Operators with no name make the first full export partly rejected, as the comment
            // above says.
            Sql("UPDATE TDipendenti SET Nome = NULL");
            // With TSync emptied there is no cursor, so this pass is a first full export.
            new OperatoriSync().CodaTabSyncStart();
            Sql("UPDATE TDipendenti SET Nome = 'Lia'");
            // This pass must repeat the full export; ?. lets a missing entry fail the Equal
            // instead of throwing.
            new OperatoriSync().CodaTabSyncStart();
            Assert.Equal("Lia", Vcal<Vc.Operatore>("Operatori")[1]?.Nome);
        }

        [Fact]
        public void RichiestaOperatori_InviaLOperatoreEMostraLAvviso()
        {
            Operatore("Anna");

            // Request parameters come as "name=value" strings; the operator id is taken from
            // idOperatore.
            SyncDati.Istance.elabora_RichiestaSync("Operatori", new[] { "idOperatore=1", "Azione=ADD_MOD" });

            Assert.Equal("Anna", Vcal<Vc.Operatore>("Operatori")[1].Nome);
            // Looks for a pop-up whose first control holds a child whose text names the operator
            // sent.
            Assert.Contains(System.Windows.Forms.Application.OpenForms.OfType<Selrivik.UI.PopUpGenerico>(), f => f.Controls[0].Controls.Cast<System.Windows.Forms.Control>().Any(c => c.Text.Contains("Anna")));
        }

        [Fact]
        public void PacchettiSync_InviaEdEliminaIPacchettiInCoda()
        {
            Cliente("Rossi");
            Trattamento("Pulizia viso");
            Intervento(1);
            // Accepted package: 5 sessions planned, 1 done, 40 each for 200 in total, expiring in
            // a year.
            Sql("INSERT INTO TPreventivi (IdIntervento, IdCliente, IdTrattamento, IdProdotto, Data, QuantitaPreviste, QuantitaEffettuate, Prezzo, TotalePrezzo, Chiuso, Accettato, DataScadenza) VALUES (1,1,1,0,@p0,5,1,40,200,0,1,@p1)", ieri, DateTime.Today.AddYears(1));
            // Body totals for the same intervention: 200, discounted to 180.
            Sql("INSERT INTO TTotaliCorpo (IdIntervento, idCliente, TotaleReale, TotaleScontato, Sconto) VALUES (1,1,200,180,10)");
            Riga("Preventivo", "Aggiornamento", 0, null, DateTime.Now.AddHours(-1));
            Gen<Gen.Pacchetto>("Pacchetti").Metti(9, new Gen.Pacchetto { idPreventivoSelrivik = 9, idCliente = 1 });
            Riga("Preventivo", "ADD_MOD", 1, "idPacchetto");
            Riga("Preventivo", "CANC", 9, "idPacchetto");
            // Package 5 does not exist; its row must still leave the queue.
            Riga("Preventivo", "ADD_MOD", 5, "idPacchetto"); // deleted since

            new PacchettiSync().CodaTabSyncStart();

            Assert.Equal(new[] { "1" }, Gen<Gen.Pacchetto>("Pacchetti").Chiavi);
            Assert.Equal(1, Gen<Gen.Pacchetto>("Pacchetti")[1].idCliente);
            Assert.Empty(TabSyncCtrl.GetByTipo("Preventivo", true));

            // a package the server rejects (no customer) stays queued, and a first full export with it is repeated
            Intervento(0);
            Sql("INSERT INTO TPreventivi (IdIntervento, IdCliente, IdTrattamento, IdProdotto, Data, QuantitaPreviste, QuantitaEffettuate, Prezzo, TotalePrezzo, Chiuso, Accettato, DataScadenza) VALUES (2,0,1,0,@p0,5,1,40,200,0,1,@p1)", ieri, DateTime.Today.AddYears(1));
            Riga("Preventivo", "ADD_MOD", 2, "idPacchetto");
            new PacchettiSync().CodaTabSyncStart();
            // Only package 2 remains queued after the pass.
            Assert.Equal(new[] { 2 }, TabSyncCtrl.GetByTipo("Preventivo", true).Select(r => r.idOggetto));
            Sql("DELETE FROM TSync");
            // No TSync rows, so this pass is a full export that includes the package the server
            // rejects.
            new PacchettiSync().CodaTabSyncStart();
            Sql("UPDATE TInterventi SET IDCliente = 1");
            Sql("UPDATE TPreventivi SET IdCliente = 1");
            // After both rows get customer 1, this pass must export again and deliver package 2 as
            // well.
            new PacchettiSync().CodaTabSyncStart();
            Assert.Equal(new[] { "1", "2" }, Gen<Gen.Pacchetto>("Pacchetti").Chiavi);
        }

        [Fact]
        public void InizializzaDatiDb_ConServerVuotoInviaTuttoEIConteggiCoincidono()
        {
            // One row of each kind the first upload covers.
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Contanti', 1)");
            Cliente("Rossi");
            Prodotto("Crema");
            Trattamento("Pulizia viso");
            Operatore("Anna");
            Sql("INSERT INTO TAssocDip (IdTrattamento, idDipendente) VALUES (1,1)");
            Sql("INSERT INTO TVenBanco (idCliente, ImportoTotale, ImportoVersato, TotScontato, DataOraVendita, Pag1, Pag2, Pag3, TipoPag1, TipoPag2, TipoPag3, DataUltimaModifica) VALUES (1,20,20,20,@p0,20,0,0,1,0,0,@p0)", ieri);
            Sql("INSERT INTO TDettVenditaBanco (IdVendita, IdProdotto, idTrattamento, Prezzo, Totale, Qnt, Data) VALUES (1,1,0,20,20,1,@p0)", ieri);
            Sql("INSERT INTO TPagamenti (IdCliente, IdIntervento, IdTipoPag, Data, Importo, DataUltimaModifica) VALUES (1,1,1,@p0,100,@p0)", ieri);
            Sql("INSERT INTO TEffettuati (IdTrattamento, IdProdotto, Quantita, Totale, Prezzo, Data, IdCliente, IdIntervento, idVendita, DataUltimaModifica) VALUES (1,0,1,40,40,@p0,1,1,0,@p0)", ieri);
            Sql("INSERT INTO CMTpermessiX (dependenti_ID, DataInserimentoX, fDescripcion, f1_id, f2_id, f3_id, Data1, Data2, fromH, fromM, toH, toM) VALUES (1,@p0,'Ferie',0,0,0,@p0,@p0,9,0,13,0)", ieri);
            Intervento(1);
            Sql("INSERT INTO TPreventivi (IdIntervento, IdCliente, IdTrattamento, IdProdotto, Data, QuantitaPreviste, QuantitaEffettuate, Prezzo, TotalePrezzo, Chiuso, Accettato, DataScadenza) VALUES (1,1,1,0,@p0,5,1,40,200,0,1,@p1)", ieri, DateTime.Today.AddYears(1));
            Sql("INSERT INTO TTotaliCorpo (IdIntervento, idCliente, TotaleReale, TotaleScontato, Sconto) VALUES (1,1,200,180,10)");
            Sql("INSERT INTO TObiettivi (Data, idCliente, idTrattamento, Numero, Descrizione, IsRaggiunto, DataUltimaModifica) VALUES (@p0,1,1,3,'Tre sedute',0,@p0)", ieri);

            // Upload of the whole database to an empty server.
            SyncDati.Istance.InizializzaDatiDb();

            var client = new Gen.ServiceGenClient();
            // Conteggi maps each server table to its row count; the test waits until every count
            // is 1. On failure the message lists the pairs.
            Assert.True(Attendi(() => client.Conteggi(Cache.Azienda.Codice, out var r).Values.All(n => n == 1)), string.Join(", ", client.Conteggi(Cache.Azienda.Codice, out var r2)));
            // Eleven tables in all.
            Assert.Equal(11, client.Conteggi(Cache.Azienda.Codice, out var r3).Count);
            // 20 from the sale plus 100 from the payment again.
            Assert.Equal(120m, Gen<Gen.IncassiGG>("IncassiGG").Valori.Sum(i => i.Importo));
            Assert.Equal("Contanti", Gen<Gen.TipologiaPagamento>("TipiPagamento")[1].Descrizione);
        }

        [Fact]
        public void ClientiSync_RiportaIConsensiDatiOnline()
        {
            Cliente("Rossi");
            Cliente("Bianchi");
            // Consent for customer 1 dated now, after the customer's last change (yesterday), so
            // the sync must copy it.
            Vcal<Vc.Cliente>("ClientiGdpr").Metti(1, new Vc.Cliente { id = 31, idSelrivik = 1, DataInserimentoGdpr = DateTime.Now, ConsensoPrivacy = true, ConsensoPromozioni = true });
            // Consent for customer 2 dated two days ago, before the customer's last change, so the
            // sync must ignore it.
            Vcal<Vc.Cliente>("ClientiGdpr").Metti(2, new Vc.Cliente { id = 32, idSelrivik = 2, DataInserimentoGdpr = ieri.AddDays(-1), ConsensoPrivacy = true });

            new ClientiSync().CodaTabSyncStart();

            var clienti = new ClienteCtrl().GetClientiDictAll();
            Assert.True(clienti[1].ConsensoPrivacy && clienti[1].ConsensoPromozioni && !clienti[1].ConsensoPromozioniTerzi);
            Assert.False(clienti[2].ConsensoPrivacy); // given before the customer's last change here
            // The pass writes a Clienti TSync row dated after yesterday.
            Assert.True(TabSyncCtrl.GetByTipo("Clienti").Single().DataModifica > ieri);
        }

        [Fact]
        public void ClientiSync_PrelevaDalSitoLaFotoDelClienteFacebook()
        {
            // Customer with Facebook id 1234.
            Sql("INSERT INTO TClienti (Cognome, Nome, Facebook, DataInserimento, DataUltimaModifica) VALUES ('Rossi','Anna','1234',@p0,@p0)", ieri);
            // The site keeps Facebook photos under the archive's agenda folder, per calendar
            // directory, in imagesFB.
            string foto = Path.Combine(s.Servizi.Dati, "agenda", Cache.vCalendarCtrl.NomeDirectory, "imagesFB");
            Directory.CreateDirectory(foto);
            // Photo file named after the Facebook id.
            File.WriteAllBytes(Path.Combine(foto, "1234.jpg"), new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });

            new ClientiSync().Start(ieri.AddDays(-1)); // the sync timer's step: customers changed since the last sync

            // The photo is copied unchanged to FotoCli next to the database, under the same name.
            Assert.Equal(new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 }, File.ReadAllBytes(Path.Combine(Db.Instance.HelperDb().PathDirDb, "FotoCli", "1234.jpg")));
        }

        /// <summary>
        /// Notification from device "telefono" with a new uid; the sub-command defaults to 0.
        /// </summary>
        static Selrivik.serviceNotify.NotifyBack Notifica(Selrivik.serviceNotify.TipoComando comando, Selrivik.serviceNotify.TipoSubComando sub = 0)
            => new Selrivik.serviceNotify.NotifyBack { Comando = comando, SubComando = sub, uid = Guid.NewGuid(), IsNotify = true, DipositivoMittente = "telefono" };

        /// <summary>
        /// Returns the handler's result for the company's code.
        /// </summary>
        static bool Elabora(Selrivik.serviceNotify.NotifyBack notifica) => new SyncDati_NotifyBackCtrl().ElaboraComandiNotifyBack(Cache.Azienda.Codice, notifica);

        /// <summary>
        /// Appointment with operator 1 at 10:00 on the given date, lasting 30 minutes, with one
        /// 30-minute detail for treatment 1 attached to appointment 1.
        /// </summary>
        static void Appuntamento(int idCliente, DateTime data)
        {
            Sql("INSERT INTO CMtappuntamentiX (IdDipendenteX, DataX, InizioHX, InizioMX, TotalMinutosX, IdClienteX, IdCabinaX, EseguitoX, Web, Bloccato, DataInserimentoX) VALUES (1,@p0,10,0,30,@p1,0,0,0,0,@p0)", data.Date, idCliente);
            Sql("INSERT INTO CMtappuntamentiDETT (IdAppuntamentoDETTX, MinutosDETTX, IdTrattamentoDETTX, ColoreX) VALUES (1,30,1,0)");
        }

        [Fact]
        public void NotifyBack_CancellaLAppuntamentoESegnaIlPlanningVariato()
        {
            Cliente("Rossi");
            Trattamento("Pulizia viso");
            Operatore("Anna");
            // Two days ahead.
            Appuntamento(1, DateTime.Today.AddDays(2));
            var n = Notifica(Selrivik.serviceNotify.TipoComando.canc, Selrivik.serviceNotify.TipoSubComando.appuntamento);
            // IdOggetto is the id of the appointment to delete.
            n.IdOggetto = 1;

            Assert.True(Elabora(n));

            Assert.Null(new AppuntamentoCtrl().GetById(1));
            // Exactly one VariatoPlanning row is queued.
            Assert.Single(TabSyncCtrl.GetByTipo("VariatoPlanning"));
        }

        [Fact]
        public void NotifyBack_PrelevaLAppuntamentoWebNelPlanning()
        {
            Cliente("Rossi");
            Trattamento("Pulizia viso");
            Operatore("Anna");
            var uid = Guid.NewGuid();
            // Web booking for customer 1 with operator 1, three days ahead at 11:00, keyed by its
            // uid in the vcal Appuntamenti table.
            Vcal<Gen.Appuntamento>("Appuntamenti").Metti(uid, new Gen.Appuntamento
            {
                Uid = uid, IDCliente = 1, IDDipendente = 1, Data = DateTime.Today.AddDays(3).AddHours(11), Durata = 30, IsWeb = true, FonteAppuntamento = "Web",
                DataPrenotazione = DateTime.Now, Dettagli = new[] { new Gen.AppuntamentoDettaglio { IDTrattamento = 1 } }
            });
            var n = Notifica(Selrivik.serviceNotify.TipoComando.cmd, Selrivik.serviceNotify.TipoSubComando.prelevaAppuntamento);
            // The appointment to fetch is named by uid, not by id.
            n.UidOggetto = uid;

            Assert.True(Elabora(n));

            var app = new AppuntamentoCtrl().GetByUid(uid);
            Assert.Equal(DateTime.Today.AddDays(3).AddHours(11), app.DataInizio);
            // The detail's treatment comes from the web booking's IDTrattamento.
            Assert.Equal(1, app.Dettagli.Single().idTrattamento);

            // fetched again, it keeps both its insertion dates
            Sql("UPDATE CMtappuntamentiX SET DataInserimentoX = @p0, DataInserimentoWebX = @p1", ieri.Date, ieri.Date.AddDays(-1));
            Assert.True(Elabora(n));
            app = new AppuntamentoCtrl().GetByUid(uid);
            Assert.Equal(new[] { ieri.Date, ieri.Date.AddDays(-1) }, new[] { app.DataInserimento, app.DataInserimentoWeb });
        }

        [Fact]
        public void NotifyBack_PrelevaLaFotoPrimaEDopoDelCliente()
        {
            Cliente("Rossi");
            var png = new MemoryStream();
            // A 4×4 PNG image.
            new System.Drawing.Bitmap(4, 4).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            // Archive key is "customer/file name".
            Gen<Gen.Foto>("FotoPrimaEDopo").Metti("1/prima.png", new Gen.Foto { NomeFoto = "prima.png", Image = png.ToArray(), Riferimento = "Viso", DataFoto = DateTime.Now, DataSessione = DateTime.Today });
            var n = Notifica(Selrivik.serviceNotify.TipoComando.cmd, Selrivik.serviceNotify.TipoSubComando.prelevaFotoPrimaDopo);
            n.IdOggetto = 1;
            // The file name travels in the message after "nomeFile:".
            n.Messaggio = "nomeFile:prima.png";

            Assert.True(Elabora(n));

            // The image is written under Path_FotoPrimaDopo, in a folder named after the customer
            // id.
            Assert.True(File.Exists(Path.Combine(Cache.Path_FotoPrimaDopo, "1", "prima.png")));
            // One TFotoClienti row records the photo for customer 1.
            Assert.Equal(1, Convert.ToInt32(Db.Instance.HelperDb().ExecuteScalar("SELECT Count(*) FROM TFotoClienti WHERE IDCliente = 1", "", null, System.Data.CommandType.Text)));
        }

        [Fact]
        public void NotifyBack_MostraIlMessaggioERispondeAllEco()
        {
            var mex = Notifica(Selrivik.serviceNotify.TipoComando.mex);
            mex.Messaggio = "Arrivo alle 10";
            var eco = Notifica(Selrivik.serviceNotify.TipoComando.echo);
            eco.Messaggio = "ci sei?";

            Assert.True(Elabora(mex));
            Assert.True(Elabora(eco));

            // Testi searches the text of the whole pop-up, nested controls included.
            Assert.Contains(System.Windows.Forms.Application.OpenForms.OfType<Selrivik.UI.PopUpGenerico>(), f => Testi(f).Contains("Arrivo alle 10"));
            // The answer to the echo is stored in the notify archive's Dispositivi table; Single
            // expects exactly one.
            var risposta = Archivio.Di(s.Servizi.Dati).Tabella<Selrivik.serviceNotify.NotifyBack>("notify", Cache.Azienda.Codice, "Dispositivi").Valori.Single();
            // An echo is answered as a mex carrying the same text, addressed back to the sender.
            Assert.Equal(Selrivik.serviceNotify.TipoComando.mex, risposta.Comando);
            Assert.Equal("ci sei?", risposta.Messaggio);
            Assert.Equal("telefono", risposta.DipositivoDestinatario);
        }

        /// <summary>
        /// Concatenates a control's text with that of every descendant, depth first.
        /// </summary>
        static string Testi(System.Windows.Forms.Control c) => c.Text + string.Concat(c.Controls.Cast<System.Windows.Forms.Control>().Select(Testi));

        /// <summary>Runs the first cycle of SyncDati's loop (StartLoop) until the log shows its end, then stops the loop.</summary>
        string PrimoCiclo()
        {
            // Releases any earlier instance so StartLoop runs on a new one.
            SyncDati.ReleaseIstance();
            SyncDati.Istance.StartLoop();
            // Waits up to 300 × 100 ms, about thirty seconds, for FINE_CICLO; if it never appears
            // the log is returned anyway and the content asserts fail.
            for (int i = 0; i < 300 && !Log().Contains("FINE_CICLO"); i++) Thread.Sleep(100);
            // Dispose stops the loop so it does not keep running into later tests.
            SyncDati.Istance.Dispose();
            return Log();
        }

        [Fact]
        public void TaskStep_SenzaLicenzaSpegneLaSyncCloudLoRegistraEdEsegueIlComandoRemoto()
        {
            // Replaces the cached calendar controller before the cycle runs.
            Cache.vCalendarCtrl = new VcalendarCtrl("", false);
            // Appending "/" before GetDirectoryName yields the database folder itself.
            string cartella = Path.GetDirectoryName(Db.Instance.HelperDb().PathDirDb + "/");
            // Queues a remote existDir command on two '|'-separated paths: the database folder and
            // one that does not exist.
            ServizioGen.AccodaComando(s.Servizi.Dati, "cmd", "0", "existDir", cartella + "|/non/esiste");

            string log = PrimoCiclo();

            Assert.Contains("Licenza MySelrivik rifiutata: LICENZA_NON_VALIDA", log);
            Assert.Contains("nessuna licenza Myvenere", log);
            Assert.Contains("IsSyncCloudAbilitato NON ok", log);
            // The rejected licence turns the cloud sync flag off.
            Assert.False(Settings.EseguiSyncCloud);
            // The result lists each path followed by its outcome, one per line, stored under key 1
            // of RisultatiComandi.
            Assert.Equal(cartella + " DIR_ESISTE " + Environment.NewLine + "/non/esiste: NON_ESISTE ", Gen<string>("RisultatiComandi")[1]);
        }

        [Fact]
        public void SegnalaErrori_LoStessoErroreVaPerPostaUnaVoltaSola()
        {
            string log = PrimoCiclo();

            // The error is logged twice during the cycle.
            Assert.Equal(2, log.Split('\n').Count(r => r.Contains("ERROR SyncDati - LICENZA_NON_VALIDA")));
            // Single: only one mail file, even though the error occurs twice.
            var avviso = File.ReadAllText(Directory.GetFiles(Path.Combine(s.Servizi.Dati, "avvisi")).Single());
            Assert.Contains("Subject: [ERROR] ErroreSyncDati - " + Cache.Azienda.Codice, avviso);
            Assert.Contains("LICENZA_NON_VALIDA", avviso);
        }

        [Fact]
        public void Cursore_SenzaRigaEsportaTuttoPoiSoloICambiatiDopo()
        {
            // Two payments, changed 31 days ago and yesterday; with no cursor row the first pass
            // must export both.
            Sql("INSERT INTO TPagamenti (IdCliente, IdIntervento, IdTipoPag, Data, Importo, DataUltimaModifica) VALUES (1,0,1,@p0,10,@p0)", ieri.AddDays(-30));
            Sql("INSERT INTO TPagamenti (IdCliente, IdIntervento, IdTipoPag, Data, Importo, DataUltimaModifica) VALUES (1,0,1,@p0,20,@p0)", ieri);
            var sync = new IncassiSync();

            sync.CodaTabSyncStart();
            Assert.True(Attendi(() => Gen<Gen.Pagamento>("Pagamenti").Count == 2));
            var cursore = TabSyncCtrl.GetByTipo("Pagamenti").Single(r => r.Azione == "Aggiornamento");
            // The pass writes an Aggiornamento cursor row dated after yesterday.
            Assert.True(cursore.DataModifica > ieri);

            // Empties the server table, so the second pass's output can be seen on its own.
            Gen<Gen.Pagamento>("Pagamenti").TogliSe(p => true);
            // Payment 2 is stamped one second in the future.
            Sql("UPDATE TPagamenti SET Importo = 25, DataUltimaModifica = @p0 WHERE IdAcconto = 2", DateTime.Now.AddSeconds(1));
            // Waits past that stamp, so the second pass runs after it.
            Thread.Sleep(1500);
            sync.CodaTabSyncStart();

            // Only the payment changed after the cursor goes out.
            Assert.Equal(new[] { "2" }, Gen<Gen.Pagamento>("Pagamenti").Chiavi);
            Assert.Equal(25m, Gen<Gen.Pagamento>("Pagamenti")[2].Importo);
        }

        [Fact]
        public void RigheDiCoda_RestanoSeLInvioFallisceEPartonoAlPassaggioDopo()
        {
            Prodotto("Crema");
            // Product 2 has no description; its export does not go through, so its row must stay
            // queued while product 1's row leaves.
            Prodotto(null);
            Riga("Prodotti", "ADD_MOD", 1, "idProd");
            Riga("Prodotti", "ADD_MOD", 2, "idProd");
            new ProdottiSync().CodaTabSyncStart();
            Assert.Equal(new[] { "ADD_MOD 2" }, Coda("Prodotti"));

            Sql("INSERT INTO TPagamenti (IdCliente, IdIntervento, IdTipoPag, Data, Importo, DataUltimaModifica) VALUES (1,0,1,@p0,10,@p0)", ieri);
            Riga("Pagamenti", "Aggiornamento", 0, null, DateTime.Now);
            // With the cloud flag off, a request only queues its row.
            Settings.EseguiSyncCloud = false;
            SyncDati.Istance.elabora_RichiestaSync("Pagamento", new[] { "idPag=1", "Azione=ADD_MOD" });
            // A "Pagamento" request with idPag=1 is queued under the "Pagamenti" type, and nothing
            // reaches the server.
            Assert.Equal(new[] { "ADD_MOD 1" }, TabSyncCtrl.GetByTipo("Pagamenti", true).Select(r => r.Azione + " " + r.idOggetto));
            Assert.Equal(0, Gen<Gen.Pagamento>("Pagamenti").Count);

            Settings.EseguiSyncCloud = true;
            // With the flag back on, the next pass sends the queued payment and clears the row.
            new IncassiSync().CodaTabSyncStart();
            Assert.True(Gen<Gen.Pagamento>("Pagamenti").Contiene(1));
            Assert.Empty(TabSyncCtrl.GetByTipo("Pagamenti", true));

            // a payment whose export failed is queued with no value, and goes out on the next pass
            Gen<Gen.Pagamento>("Pagamenti").TogliSe(p => true);
            // Written directly instead of through Riga, so Valore stays NULL.
            Sql("INSERT INTO TSync (Tipo, Azione, idOggetto, NomeOggetto, DataModifica) VALUES ('Pagamenti','ADD_MOD',1,'idPag',@p0)", DateTime.Now);
            new IncassiSync().CodaTabSyncStart();
            Assert.True(Gen<Gen.Pagamento>("Pagamenti").Contiene(1));
            Assert.Empty(TabSyncCtrl.GetByTipo("Pagamenti", true));
        }

        [Fact]
        public void ElementiRifiutati_IlServerLiRendeEIlProgrammaLiRimetteInCoda()
        {
            Prodotto("Crema");
            // A description that is a single space.
            Prodotto(" ");
            Operatore("Anna");
            // Leave with operator 0.
            Sql("INSERT INTO CMTpermessiX (dependenti_ID, DataInserimentoX, fDescripcion, f1_id, f2_id, f3_id, Data1, Data2, fromH, fromM, toH, toM) VALUES (0,@p0,'Senza operatore',0,0,0,@p0,@p0,9,0,13,0)", ieri);

            new ProdottiSync().EsportaLista(new System.Collections.Generic.List<int> { 1, 2 });
            // Sends permission 1 directly, outside the queue.
            new PermessiSync().SyncToWeb(1, "idPermesso", "ADD_MOD", "idPermesso=1");

            // The requeue can happen after the call returns, so the test waits until exactly one
            // product row is queued.
            Assert.True(Attendi(() => Coda("Prodotti").Length == 1));
            Assert.Equal(new[] { "ADD_MOD 2" }, Coda("Prodotti"));
            Assert.Equal(new[] { "1" }, Gen<Gen.Prodotto>("Prodotti").Chiavi);
            // The rejected permission is queued again and the server keeps none.
            Assert.Equal(new[] { "ADD_MOD 1" }, Coda("Permessi"));
            Assert.Equal(0, Gen<Gen.Permesso>("Permessi").Count);
        }
    }
}
