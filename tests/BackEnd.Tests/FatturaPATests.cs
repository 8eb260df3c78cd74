/*
 * Tests the e-invoice path end to end and the FatturaPA document FatturaInvio builds. The queue
 * tests build a fresh database with Ambiente.NuovoDb and seed receipts queued under
 * "Fatture"/"INVIO". They run FatturaPASync.CodaTabSyncStart against the shared loopback services,
 * then check the sent XML, StatoInvioPA, the queue, the credits and the mails the services stored.
 * The FatturaInvio tests need no database: they build a FatturaPA in memory, serialize
 * FatturaInvio's result with XmlSerializer and compare element values read by name.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using DbManager;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Sync;
using Selrivik.Utility;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// E-invoices: the "Fatture"/"INVIO" queue sent through stubs/Servizi, and the FatturaPA invoice FatturaInvio builds.
    /// </summary>
    [Collection("Servizi")]
    public class FatturaPATests
    {
        readonly ServiziCondivisi s;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own account code, and
        /// the services' per-account files and credits stay apart within the shared run.
        /// </summary>
        readonly string conto = "az" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public FatturaPATests(ServiziCondivisi s)
        {
            this.s = s;
            // Only the queue tests call NuovoDb, which also sets the culture, so the in-memory
            // FatturaInvio tests get it here; this also undoes a culture a failed test left
            // behind.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            // A static of the program that outlives a test, emptied so one test's cached invoices
            // cannot show up in the next.
            Cache.cacheFattureElettroniche.Clear();
        }

        static void Sql(string sql, params object[] valori)
        {
            var lista = new DbParametroLista();
            for (int i = 0; i < valori.Length; i++) lista.Add(new DbParametro("@p" + i, valori[i]));
            Db.Instance.HelperDb().ComandoNonQuery(sql, lista, CommandType.Text);
        }

        /// <summary>A database with the company's data and e-invoice account and one customer (IdCliente 1).</summary>
        void Database(string partitaIva = "12345678903")
        {
            // Each call makes a new database, while the account code stays the one of this test
            // instance.
            Ambiente.NuovoDb();
            EmailCtrl.ImpostazioniIniziale();
            Sql("UPDATE TAzienda SET Denominazione=@p0, PIva=@p1, aziendaCod=@p2, usernameMySond=@p3, passwordMySond=@p4", "Centro Estetico", partitaIva, conto, "utente", "pw");
            AziendaCtrl.AggiornaDatiAzienda();
            Sql("INSERT INTO TClienti (IdCliente, Cognome, Nome, FisIva, Indirizzo, CAP, Citta, Provincia, Nazione, PEC) VALUES (1, @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                "Rossi", "Anna", "RSSNNA80A41F205X", "Via Po 2", "20121", "Milano", "MI", "IT", "anna@pec.example");
        }

        /// <summary>A receipt of customer 1 with two lines at 22% VAT (one discounted), queued to be sent.</summary>
        static void Ricevuta(int id, int numFatturaPA)
        {
            // IdRicevuta, NumRicevuta and NumFattura all take id. StatoInvioPA starts at -5: a
            // refused send leaves it there, a sent one sets it to 0. numFatturaPA 7 gives the file
            // name IT12345678903_00007.xml.
            Sql("INSERT INTO TRicevuteFisc (IdRicevuta, NumRicevuta, NumFattura, NumFatturaPA, DataRicevuta, IdCliente, idTipoPag, StatoInvioPA) VALUES (@p0, @p0, @p0, @p1, @p2, 1, 1, -5)",
                id, numFatturaPA, DateTime.Today);
            Sql("INSERT INTO TDettRicFisc (IdRicevuta, NumFattura, Qnt, DescTrattamento, PrezzoListino, valIVA, Sconto) VALUES (@p0, @p0, 2, @p1, @p2, 22, 0)", id, "Pulizia viso", 12.2m);
            Sql("INSERT INTO TDettRicFisc (IdRicevuta, NumFattura, Qnt, DescTrattamento, PrezzoListino, valIVA, Sconto) VALUES (@p0, @p0, 1, @p1, @p2, 22, 10)", id, "Manicure", 24.4m);
            // Queues the receipt, keyed by IdRicevuta, under the kind that CodaTabSyncStart works
            // through.
            TabSyncCtrl.AggiungiInTSync(id, "IdRicevuta", "INVIO", null, "Fatture");
        }

        static int StatoInvioPA(int id)
        {
            var lista = new DbParametroLista();
            lista.Add(new DbParametro("@p0", id));
            return Convert.ToInt32(Db.Instance.HelperDb().ExecuteScalar("SELECT StatoInvioPA FROM TRicevuteFisc WHERE IdRicevuta=@p0", "t", lista));
        }

        /// <summary>
        /// The posta folder holds the mails of the whole run, so each search text carries a number
        /// or id that belongs to one test only.
        /// </summary>
        string[] Posta(string testo) => Directory.GetFiles(Path.Combine(s.Servizi.Dati, "posta")).Select(File.ReadAllText).Where(m => m.Contains(testo)).ToArray();

        /// <summary>
        /// Where the e-invoice service keeps the files it received for this test's account.
        /// </summary>
        string Inviata(string nome) => Path.Combine(s.Servizi.Dati, "fatturapa", conto, nome);

        [Fact]
        public void CodaTabSyncStart_ConCrediti_InviaLaFatturaInCoda()
        {
            Database();
            Ricevuta(4, 7);
            // One credit: isAbilitatoFE(false) gives 1 before the send and -1 once the send has
            // used it up.
            Servizi.FatturaElettronica.ImpostaCrediti(conto, "utente", "pw", 1);
            Assert.Equal(1, FatturaPACtrl.isAbilitatoFE(false));

            new FatturaPASync().CodaTabSyncStart();

            // The program's own copy must match, byte for byte, the file the service received.
            string file = Path.Combine(Cache.PathV6, "FatturazioneAttiva", "1", "IT12345678903_00007.xml");
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Inviata("IT12345678903_00007.xml")));
            Assert.Equal(0, StatoInvioPA(4));
            Assert.Empty(TabSyncCtrl.GetByTipo("Fatture"));
            Assert.Single(Posta("Esito invio: 0 File IT12345678903_00007.xml preso in carico"));
            Assert.Equal(-1, FatturaPACtrl.isAbilitatoFE(false));
        }

        [Fact]
        public void CodaTabSyncStart_SenzaCreditoRifiutataEDatiSegnapostoTrattenuta()
        {
            Database();
            Ricevuta(5, 8);
            // No credits were set for this account, so the service refuses the send.
            new FatturaPASync().CodaTabSyncStart();
            Assert.False(File.Exists(Inviata("IT12345678903_00008.xml")));
            // On refusal the receipt keeps -5, stays queued and one mail reports esito 6.
            Assert.Equal(-5, StatoInvioPA(5));
            Assert.Equal(5, Assert.Single(TabSyncCtrl.GetByTipo("Fatture")).idOggetto);
            Assert.Single(Posta("Esito invio: 6 Crediti esauriti: servizio bloccato<br>IdRicevuta: 5,"));

            // VAT number 00000000001 with a credit available: the receipt stays queued, no folder
            // is made for the account, and the credit remains unused.
            Database("00000000001");
            Servizi.FatturaElettronica.ImpostaCrediti(conto, "utente", "pw", 1);
            Ricevuta(6, 9);
            new FatturaPASync().CodaTabSyncStart();
            Assert.Equal(6, Assert.Single(TabSyncCtrl.GetByTipo("Fatture")).idOggetto);
            Assert.False(Directory.Exists(Path.Combine(s.Servizi.Dati, "fatturapa", conto)));
            Assert.Equal(1, FatturaPACtrl.isAbilitatoFE(false));
        }

        [Fact]
        public void CodaTabSyncStart_ConCrediti_RegistraUnaVoltaLEsitoDelleFattureInviate()
        {
            Database();
            Ricevuta(7, 11);
            Ricevuta(8, 12);
            // Three credits for two sends leave one, so isAbilitatoFE(false) still gives 1 below.
            Servizi.FatturaElettronica.ImpostaCrediti(conto, "utente", "pw", 3);
            new FatturaPASync().CodaTabSyncStart();
            // Outcome files beside each sent invoice, one "code|description" per line; the next
            // run reads them.
            File.WriteAllText(Inviata("IT12345678903_00011.xml.notifiche"), "3|Consegnata\n8|Scartata dal destinatario\n");
            File.WriteAllText(Inviata("IT12345678903_00012.xml.notifiche"), "3|Consegnata\n");
            Assert.Equal(1, FatturaPACtrl.isAbilitatoFE(false));

            new FatturaPASync().CodaTabSyncStart();
            // Receipt 7, with outcomes 3 then 8, gets state 1 and a mail with the last outcome, 8;
            // receipt 8, with only 3, gets state 2. Assert.Single on each mail shows a second run
            // sends it once only.
            Assert.Equal(1, StatoInvioPA(7));
            Assert.Equal(2, StatoInvioPA(8));
            Assert.Single(Posta("(7/7) esito aggiornato in Selrivik 1|esito dello SDI: 8|Descrizione SDI: Scartata dal destinatario"));
            Assert.Single(Posta("(8/8) esito aggiornato in Selrivik 2|esito dello SDI: 3|Descrizione SDI: Consegnata"));
        }

        /// <summary>
        /// Every line has quantity 1 and a price that includes VAT.
        /// </summary>
        static FatturaPA Fattura(params (decimal prezzo, int iva)[] righe) => new FatturaPA
        {
            IdRicevuta = 1, NumFattura = 3, numFatturaPA = 7, DataRicevuta = new DateTime(2024, 5, 6), idTipoPag = 1,
            dettaglioazienda = new Azienda { RagioneSociale = "Centro Estetico", PartitaIva = "12345678903", Nazione = "IT", Indirizzo = "Via Roma 1", Città = "Milano", Cap = "20100", ProvinciaSigla = "MI", Email = "azienda@example.com" },
            dettagliocliente = new Cliente { Cognome = "Rossi", Nome = "Anna", CodiceFiscale = "RSSNNA80A41F205X", Indirizzo = "Via Po 2", Cap = "20121", Citta = "Milano", Nazione = "IT", Provincia = "MI" },
            dettaglio = righe.Select(r => new DettaglioRicevutaFiscale { DescTrattamento = "Trattamento", PrezzoListino = r.prezzo, valIVA = r.iva, Qnt = 1 }).ToArray()
        };

        /// <summary>
        /// Descendants matches names with no namespace, so Valori finds elements by their bare
        /// names.
        /// </summary>
        static XElement Xml(FatturaPA fattura)
        {
            var testo = new StringWriter();
            new XmlSerializer(typeof(FatturaElettronicaType)).Serialize(testo, FatturaPACtrl.FatturaInvio(fattura));
            return XElement.Parse(testo.ToString());
        }

        static string[] Valori(XElement xml, string nome) => xml.Descendants(nome).Select(e => e.Value).ToArray();

        [Fact]
        public void FatturaInvio_PrezziNettiDaiPrezziIvati()
        {
            // Prices are taken net of VAT: 12.2 / 1.22 = 10.00 and 10 / 1.22 = 8.1967, rounded to
            // 8.20. The third AliquotaIVA belongs to the single 22% summary.
            var xml = Xml(Fattura((12.2m, 22), (10m, 22)));
            Assert.Equal(new[] { "10.00", "8.20" }, Valori(xml, "PrezzoUnitario"));
            Assert.Equal(new[] { "10.00", "8.20" }, Valori(xml, "PrezzoTotale"));
            Assert.Equal(new[] { "22.00", "22.00", "22.00" }, Valori(xml, "AliquotaIVA"));
            // the currency is the region's, also where the language code is no region
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IE");
            Assert.Equal("EUR", Valori(Xml(Fattura((12.2m, 22))), "Divisa").Single());
            // Restored so the culture does not leak into the next test when this one passes.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        [Fact]
        public void FatturaInvio_RiepilogoIvaPerAliquota()
        {
            // Lines group by rate, ascending. At 22%: 10 + 5 = 15 taxable, 3.30 tax. At 10%: 11 /
            // 1.1 = 10, 1.00 tax. At 0%: 30 with Natura N4. The total is 30 + 10 + 1 + 15 + 3.30 =
            // 59.30.
            var xml = Xml(Fattura((12.2m, 22), (11m, 10), (6.1m, 22), (30m, 0)));
            var riepiloghi = xml.Descendants("DatiRiepilogo").Select(r => string.Join(" ", r.Elements().Select(e => e.Name.LocalName + "=" + e.Value))).ToArray();
            Assert.Equal(new[]
            {
                "AliquotaIVA=0.00 Natura=N4 ImponibileImporto=30.00 Imposta=0.00 EsigibilitaIVA=I",
                "AliquotaIVA=10.00 ImponibileImporto=10.00 Imposta=1.00 EsigibilitaIVA=I",
                "AliquotaIVA=22.00 ImponibileImporto=15.00 Imposta=3.30 EsigibilitaIVA=I",
            }, riepiloghi);
            Assert.Equal("59.30", Valori(xml, "ImportoTotaleDocumento").Single());
        }

        [Fact]
        public void FatturaInvio_PagamentoDelTotaleDiTuttiIRiepiloghi()
        {
            // 25 + 50 + 11 = 86 with no stamp, since the exempt 25 is under the threshold; an
            // exempt 100 adds the 2.00 stamp, giving 102.
            Assert.Equal("86.00", Valori(Xml(Fattura((25m, 0), (61m, 22))), "ImportoPagamento").Single());
            Assert.Equal("102.00", Valori(Xml(Fattura((100m, 0))), "ImportoPagamento").Single());
        }

        [Fact]
        public void FatturaInvio_BolloSoloConRiepilogoEsenteOltre77_47()
        {
            var xml = Xml(Fattura((100m, 0)));
            Assert.Equal("2.00", Valori(xml, "ImportoBollo").Single());
            Assert.Equal("102.00", Valori(xml, "ImportoTotaleDocumento").Single());
            // Exactly 77.47 exempt is not over the threshold, and a taxable 100 at 22% never
            // carries the stamp.
            Assert.Empty(Valori(Xml(Fattura((77.47m, 0))), "DatiBollo"));
            Assert.Empty(Valori(Xml(Fattura((122m, 22))), "DatiBollo"));
        }

        [Fact]
        public void FatturaInvio_CodiceDestinatarioDalCodicePAoDallaPEC()
        {
            Func<string, string, string> destinatario = (codice, pec) =>
            {
                var fattura = Fattura((12.2m, 22));
                fattura.dettagliocliente.CodDestinatarioPA = codice;
                fattura.dettagliocliente.PEC = pec;
                var dati = Xml(fattura).Descendants("DatiTrasmissione").Single();
                // The (string) cast turns a missing PECDestinatario into null, which concatenates
                // as "". So a real code drops the PEC, "0000000" keeps it, and both null give
                // "0000000" with no PEC.
                return dati.Element("CodiceDestinatario").Value + " " + (string)dati.Element("PECDestinatario");
            };
            Assert.Equal("ABC1234 ", destinatario("ABC1234", "anna@pec.example"));
            Assert.Equal("0000000 anna@pec.example", destinatario("0000000", "anna@pec.example"));
            Assert.Equal("0000000 ", destinatario(null, null));
        }
    }
}
