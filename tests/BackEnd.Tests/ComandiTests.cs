using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DbManager;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Selrivik.DataAccess;
using Selrivik.serviceNotify;
using Selrivik.Sync;
using Selrivik.Utility;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Remote commands (SyncDati / SyncDati_NotifyBackCtrl EseguiCmd) and the figures of the frequency reports.</summary>
    [Collection("Servizi")]
    public class ComandiTests
    {
        readonly ServiziCondivisi s;
        static readonly int Y = DateTime.Today.Year;

        public ComandiTests(ServiziCondivisi s) { this.s = s; }

        static void Sql(string sql, params object[] valori)
        {
            var p = new DbParametroLista();
            for (int i = 0; i < valori.Length; i++) p.Add("@p" + i, valori[i]);
            Db.Instance.HelperDb().ExecuteNonQuery(sql, p, System.Data.CommandType.Text);
        }

        static void Cliente(string nome) => Sql("INSERT INTO TClienti (Cognome, Nome, DataInserimento, Uomo, Donna) VALUES (@p0, 'Test', @p1, 0, 1)", nome, DateTime.Today.AddDays(-5));

        /// <summary>A sale of one treatment (payment type 1 cash, 2 fidelity).</summary>
        static void Vendita(int cliente, DateTime data, decimal importo, int tipoPag = 1)
        {
            Sql("INSERT INTO TVenBanco (IdPagamento, idCliente, ImportoTotale, ImportoVersato, TotScontato, DataOraVendita, Pag1, Pag2, Pag3, TipoPag1, TipoPag2, TipoPag3) VALUES (@p0, @p1, @p2, @p2, @p2, @p3, @p2, 0, 0, @p0, 0, 0)", tipoPag, cliente, importo, data);
            Sql("INSERT INTO TDettVenditaBanco (IdVendita, idTrattamento, IdProdotto, Prezzo, Totale, Qnt, Data) SELECT Max(IdVendita), 1, 0, @p0, @p0, 1, @p1 FROM TVenBanco", importo, data);
        }

        static void Pagamento(int cliente, DateTime data, decimal importo, int tipoPag = 1) =>
            Sql("INSERT INTO TPagamenti (IdCliente, IdTipoPag, Data, Importo) VALUES (@p0, @p1, @p2, @p3)", cliente, tipoPag, data, importo);

        /// <summary>A new database with payment types 1 cash, 2 fidelity, 3 gift, one treatment category and treatment, and the program's caches emptied.</summary>
        static void NuovoDb()
        {
            Ambiente.NuovoDb();
            Directory.CreateDirectory(Cache.PathV6); // the main program's folder, where the reports go
            Cache.PulisciCache();
            Cache.TipoPagamentoOmaggio = null;
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Contanti', 0)");
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Fidelity Card', 1)");
            Sql("INSERT INTO TTipoPag (Descrizione, CodPag) VALUES ('Omaggio', 2)");
            Sql("INSERT INTO TCategoriaTratt (Descrizione) VALUES ('Viso')");
            Sql("INSERT INTO TArcTrattamenti (Trattamento, Durata, PrezzoAttuale, IdCategoria, Annullato) VALUES ('Pulizia viso', 30, 45, 1, 0)");
        }

        /// <summary>The sheets of an .xlsx by name, each as rows of cell texts.</summary>
        static Dictionary<string, string[][]> Fogli(string xlsx)
        {
            using (var doc = SpreadsheetDocument.Open(xlsx, false))
                return doc.WorkbookPart.Workbook.Sheets.Cast<Sheet>().ToDictionary(f => f.Name.Value, f =>
                    ((WorksheetPart)doc.WorkbookPart.GetPartById(f.Id)).Worksheet.Descendants<Row>().Select(r => r.Elements<Cell>().Select(c => c.CellValue?.Text ?? "").ToArray()).ToArray());
        }

        static string CorpoHtml(string eml) =>
            Encoding.UTF8.GetString(Convert.FromBase64String(Regex.Match(eml, @"content-type: text/html.*?\r?\n\r?\n([A-Za-z0-9+/=\s]+?)\r?\n\r?\n", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Replace("\r", "").Replace("\n", "")));

        static bool Attendi(Func<bool> condizione)
        {
            for (int i = 0; i < 300 && !condizione(); i++) Thread.Sleep(100);
            return condizione();
        }

        /// <summary>A command as the server sends it (a phone's SignalNotifica, then the PC's WaitForNotify), run by the program's
        /// notify-back handler and acknowledged.</summary>
        static void Notifica(TipoSubComando comando, string messaggio = null)
        {
            int codice = Cache.Azienda.Codice;
            var client = new ServiceNotifyClient();
            string uid = client.SignalNotifica(codice, new NotifyBack { Comando = TipoComando.cmd, SubComando = comando, Messaggio = messaggio }).Description;
            NotifyBack arrivata = client.WaitForNotify(codice);
            Assert.Equal(uid, arrivata.uid.ToString());
            Assert.True(new SyncDati_NotifyBackCtrl().ElaboraComandiNotifyBack(codice, arrivata));
            Assert.True(client.NotificaBackCheck2(codice, arrivata));
            client.Close();
        }

        string Caricato(params string[] percorso) => Path.Combine(new[] { s.Servizi.Dati, "file" }.Concat(percorso).ToArray());

        [Fact]
        public void InviaEmailStatFrequenza_NotificaDalServer_ReportCaricatiEMandati()
        {
            NuovoDb();
            Cliente("Rossi"); Cliente("Bianchi");
            Vendita(1, DateTime.Today, 40m); Vendita(1, DateTime.Today.AddDays(-40), 60m);
            Pagamento(2, DateTime.Today.AddDays(-100), 80m);
            Sql("INSERT INTO TImpostazioniProg (EmailMittente) VALUES ('report@centro.example')");
            int codice = Cache.Azienda.Codice;
            string posta = Path.Combine(s.Servizi.Dati, "posta");
            var mailPrima = Directory.GetFiles(posta);

            Notifica(TipoSubComando.inviaEmailStatFrequenza);

            foreach (var nome in new[] { "stat_frequenza", "stat_frequenza_annuale" })
            {
                byte[] locale = File.ReadAllBytes(Path.Combine(Cache.PathV6, nome + ".pdf"));
                string caricato = Caricato("inetpub", "stats-portal", "statfre", nome + "_" + codice + "_" + Cache.Azienda.PartitaIva + ".pdf");
                Assert.True(Attendi(() => File.Exists(caricato) && File.ReadAllBytes(caricato).SequenceEqual(locale)), caricato);
            }
            Assert.Equal(new[] { "Clienti Abituali (1)", "Clienti Dormienti 1 (0)", "Clienti Dormienti 2 (0)", "Clienti Dormienti 3 (0)", "Clienti One Post (1)" },
                Fogli(Path.Combine(Cache.PathV6, "stat_frequenza_annuale.xlsx")).Keys);

            var mail = Directory.GetFiles(posta).Except(mailPrima).Select(File.ReadAllText).Where(m => m.Contains("Statistiche Frequenze")).ToArray();
            Assert.Equal(2, mail.Length);
            Assert.All(mail, m => Assert.Contains("X-Envelope-To: <report@centro.example>", m));
            // each with its report attached and, in the text, the short link the server gave for the uploaded copy
            Assert.Contains(mail, m => m.Contains("filename=stat_frequenza.pdf") && CorpoHtml(m).Contains(s.Servizi.Url("l/")));
            Assert.Contains(mail, m => m.Contains("filename=stat_frequenza_annuale.pdf") && CorpoHtml(m).Contains(s.Servizi.Url("l/")));
        }

        [Fact]
        public void InviaInventario_SoloConLaCopia2017_ReportCaricatoEMandato()
        {
            NuovoDb();
            Sql("INSERT INTO TImpostazioniProg (EmailMittente) VALUES ('report@centro.example')");
            Sql("INSERT INTO TProdotti (Codice, Descrizione, Giacenza, Prezzo, PrezzoAcq, Casa, Annullato, SottoScorta, UsoInterno) VALUES ('CR01', 'Crema', 4, 20, 10, 'Lumiere', 0, 1, 0)");
            string pdf = Path.Combine(Cache.PathV6, "inventario2017.pdf");
            string caricato = Caricato("inetpub", "assistenzagestionale", "inventario", "inventario_" + Cache.Azienda.Codice + "_" + Cache.Azienda.PartitaIva + ".pdf");
            File.Delete(caricato);

            Notifica(TipoSubComando.inviaInventario);
            Assert.False(File.Exists(pdf));

            string cartellaDb = Db.Instance.HelperDb().PathDirDb;
            File.Copy(Path.Combine(cartellaDb, "dibi.mdb"), Path.Combine(cartellaDb, "dibiBkUp_2017.mdb"));
            var mailPrima = Directory.GetFiles(Path.Combine(s.Servizi.Dati, "posta"));
            Notifica(TipoSubComando.inviaInventario);

            byte[] locale = File.ReadAllBytes(pdf);
            Assert.True(Attendi(() => File.Exists(caricato) && File.ReadAllBytes(caricato).SequenceEqual(locale)));
            string mail = Directory.GetFiles(Path.Combine(s.Servizi.Dati, "posta")).Except(mailPrima).Select(File.ReadAllText).Single(m => m.Contains("Inventario"));
            Assert.Contains("X-Envelope-To: <report@centro.example>", mail);
            Assert.Contains("filename=inventario2017.pdf", mail);
        }

        [Fact]
        public void InviaDb_CopiaTemporaneaGiaPresente_SaltaLInvioPoiCaricaLaCopia()
        {
            NuovoDb();
            string cartellaDb = Db.Instance.HelperDb().PathDirDb, temp = Path.Combine(cartellaDb, "dibiBkUp.mdb");
            string caricato = Caricato("BkDbClient", Cache.Azienda.Codice.ToString(), "dibi.mdb");
            File.Delete(caricato);
            File.WriteAllText(temp, "copia di un altro programma");

            BackupFile.InviaDbBackup(cartellaDb);
            Assert.False(File.Exists(caricato));
            Assert.False(File.Exists(temp));

            BackupFile.InviaDbBackup(cartellaDb);
            Assert.Equal(File.ReadAllBytes(Path.Combine(cartellaDb, "dibi.mdb")), File.ReadAllBytes(caricato));
            Assert.False(File.Exists(temp));
        }

        [Fact]
        public void ExistDirectory_NotificaDalServer_EsitoRispostoConSetCmdResult()
        {
            NuovoDb();
            string file = Path.Combine(Cache.PathV6, "LogSelrivik.txt");
            File.WriteAllText(file, "log");
            var risultati = Servizi.Archivio.Di(s.Servizi.Dati).Tabella<string>("gen", Cache.Azienda.Codice, "RisultatiComandi");
            int prima = risultati.Count;

            Notifica(TipoSubComando.existDirectory, Cache.PathV6 + "|" + file + "|/nessuna/cartella");

            Assert.Equal(prima + 1, risultati.Count);
            Assert.Equal(Cache.PathV6 + " DIR_ESISTE " + Environment.NewLine + file + " FILE_ESISTE " + Environment.NewLine + "/nessuna/cartella: NON_ESISTE ",
                risultati[prima + 1]);
        }

        [Fact]
        public void ReportAnnuale_ClassiPerAnnoDellUltimaAzione()
        {
            NuovoDb();
            foreach (var nome in new[] { "Abituale", "Dormiente1", "Dormiente2", "Dormiente3", "UnaVolta", "MaiVisto", "SoloFidelity" }) Cliente(nome);
            Vendita(1, DateTime.Today, 40m); Vendita(1, new DateTime(Y - 3, 2, 1), 40m);
            Vendita(2, new DateTime(Y - 1, 3, 1), 40m); Pagamento(2, new DateTime(Y - 1, 5, 1), 40m);
            Vendita(3, new DateTime(Y - 2, 3, 1), 40m); Vendita(3, new DateTime(Y - 2, 4, 1), 40m);
            Vendita(4, new DateTime(Y - 3, 3, 1), 40m); Vendita(4, new DateTime(Y - 3, 4, 1), 40m);
            Vendita(5, new DateTime(Y - 3, 3, 1), 40m);
            // fidelity sales and gift payments are no action: this customer shows in no class
            Vendita(7, DateTime.Today, 40m, 2); Pagamento(7, DateTime.Today, 40m, 3);
            // before the report's period (this year and the three before): not read
            Vendita(6, new DateTime(Y - 4, 12, 31), 40m); Vendita(6, new DateTime(Y - 4, 11, 30), 40m);

            new StatistichePdfCreator().CreaPdf(false, false, false, false, false);

            var fogli = Fogli(Path.Combine(Cache.PathV6, "stat_frequenza_annuale.xlsx"));
            Assert.Equal(new[] { "Clienti Abituali (1)", "Clienti Dormienti 1 (1)", "Clienti Dormienti 2 (1)", "Clienti Dormienti 3 (1)", "Clienti One Post (1)" }, fogli.Keys);
            string[] classi = { "Abituale", "Dormiente1", "Dormiente2", "Dormiente3", "UnaVolta" };
            for (int i = 0; i < classi.Length; i++)
                Assert.StartsWith("Test " + classi[i], fogli.Values.ElementAt(i)[1][1]);
        }

        [Fact]
        public void ReportAnnuale_TotaliPerAnno_SaltanoFidelityOmaggiEAttivitaDellaStessaVendita()
        {
            NuovoDb();
            Cliente("Rossi");
            Vendita(1, DateTime.Today, 40m); Vendita(1, DateTime.Today, 60m);
            Vendita(1, DateTime.Today, 30m, 2);
            Pagamento(1, DateTime.Today, 20m, 3);
            Pagamento(1, new DateTime(Y - 1, 6, 1), 100m);
            Pagamento(1, new DateTime(Y - 3, 6, 1), 50m);
            // two treatments done in sale 1 are one action; one done without a sale is another; neither adds money
            Sql("INSERT INTO TEffettuati (IdTrattamento, Quantita, Totale, Data, IdCliente, idVendita) VALUES (1, 1, 40, @p0, 1, 1)", DateTime.Today);
            Sql("INSERT INTO TEffettuati (IdTrattamento, Quantita, Totale, Data, IdCliente, idVendita) VALUES (1, 1, 40, @p0, 1, 1)", DateTime.Today);
            Sql("INSERT INTO TEffettuati (IdTrattamento, Quantita, Totale, Data, IdCliente, idVendita) VALUES (1, 1, 40, @p0, 1, 0)", new DateTime(Y - 1, 7, 1));

            new StatistichePdfCreator().CreaPdf(false, false, false, false, false);

            string[] riga = Fogli(Path.Combine(Cache.PathV6, "stat_frequenza_annuale.xlsx"))["Clienti Abituali (1)"][1];
            // years Y-3..Y: 6 actions (an average of 6/4 = 1.5), 250 paid over 4 years; without this year: 3 actions
            // and 150 over 3 years; this year 3 actions and 100; last year 2 and 100; earlier 1 and 50
            Assert.Equal(new[] { "1,50", "62,50", "1,00", "50,00", "3,00", "100,00", "2,00", "100,00", "1,00", "50,00" }, riga.Skip(7));
        }

        [Fact]
        public void ReportGiaAperto_ScriveUnaCopiaNumerata()
        {
            NuovoDb();
            Cliente("Rossi");
            Vendita(1, DateTime.Today, 40m);
            string pdf = Path.Combine(Cache.PathV6, "stat_frequenza.pdf"), xlsx = Path.Combine(Cache.PathV6, "stat_frequenza_annuale.xlsx");
            File.WriteAllText(pdf, "aperto");
            File.WriteAllText(xlsx, "aperto");
            using (new FileStream(pdf, FileMode.Open, FileAccess.Read, FileShare.None))
            using (new FileStream(xlsx, FileMode.Open, FileAccess.Read, FileShare.None))
                new StatistichePdfCreator().CreaPdf(false, false, false, false, false);

            Assert.Equal("aperto", File.ReadAllText(pdf));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(Cache.PathV6, "stat_frequenza(1).pdf")));
            Assert.Contains("Clienti One Post (1)", Fogli(Path.Combine(Cache.PathV6, "stat_frequenza_annuale(1).xlsx")).Keys);
        }
    }
}
