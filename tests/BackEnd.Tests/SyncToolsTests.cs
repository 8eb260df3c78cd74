/*
 * Runs the SyncPlanning and SyncUsers executables end to end. Each test seeds key=value record
 * files through ServiziAvviati, runs the tool with a fresh output folder and the served page URL,
 * then reads the pipe-delimited export, the XML and the log files written into that folder.
 * Records is the shared fixture for the column-layout tests and the single-argument theory.
 */
using System.IO;
using Xunit;

namespace BackEnd.Tests
{
    public class SyncToolsTests
    {
        /// <summary>
        /// Writes two blocks per file, separated by a blank line and each starting with its ID key;
        /// the second block of each file sets only one field besides its ID, so missing keys show
        /// up as empty columns.
        /// </summary>
        static void Records(string dati)
        {
            File.WriteAllText(Path.Combine(dati, "prenotazioni.txt"),
                "ID=7\ndataAppuntamento=2026-12-15\noraInizio=10:30\nidCabina=2\n\nID=8\nemailCliente=anna@example.org\n");
            File.WriteAllText(Path.Combine(dati, "utenti.txt"),
                "ID1=11\nutente=mrossi\ncognome=Rossi\nflg_pagamento_anticipato=1\n\nID1=12\nnome=Lia\n");
        }

        [Fact]
        public void SyncPlanning_ScriveUnaRigaDiVentiColonnePerPrenotazione()
        {
            using (var s = new ServiziAvviati(Records))
            {
                string exp = Processi.NuovaCartella();
                Processi.Esegui("SyncPlanning.exe", exp, s.Url("web/prenotazioni"), exp);
                var righe = File.ReadAllLines(Path.Combine(exp, "export_p.txt"));
                // Each key has a fixed column: ID first, date second, time third, idCabina
                // twentieth; record 8 carries only an email, which lands in column six while the
                // other eighteen stay empty.
                Assert.Equal(new[] { "7|2026-12-15|10:30|||||||||||||||||2", "8|||||anna@example.org||||||||||||||" }, righe);
                Assert.Equal(20, righe[0].Split('|').Length);
                Assert.True(File.Exists(Path.Combine(exp, "planning.xml")));
                Assert.Contains("Lettura Xml", File.ReadAllText(Path.Combine(exp, "LogPlanning.txt")));
                Assert.Contains("Connesso", File.ReadAllText(Path.Combine(exp, "LogSync.txt")));
            }
        }

        [Fact]
        public void SyncPlanning_TieneGliAccentiDellaNota()
        {
            using (var s = new ServiziAvviati(d => File.WriteAllText(Path.Combine(d, "prenotazioni.txt"), "ID=9\ndesNota=Si è spostata a lunedì\n")))
            {
                string exp = Processi.NuovaCartella();
                Processi.Esegui("SyncPlanning.exe", exp, s.Url("web/prenotazioni"), exp);
                // Accented text must come through unchanged in both the text export and the XML,
                // so a character-set mismatch at any step fails this test.
                Assert.Contains("|Si è spostata a lunedì|", File.ReadAllText(Path.Combine(exp, "export_p.txt")));
                Assert.Contains(">Si è spostata a lunedì<", File.ReadAllText(Path.Combine(exp, "planning.xml")));
            }
        }

        [Fact]
        public void SyncUsers_ScriveUnaRigaDiDiciottoColonnePerUtente()
        {
            using (var s = new ServiziAvviati(Records))
            {
                string exp = Processi.NuovaCartella();
                Processi.Esegui("SyncUsers.exe", exp, s.Url("web/utenti"), exp);
                var righe = File.ReadAllLines(Path.Combine(exp, "export_c.txt"));
                // Users take 18 columns: ID1 first, utente second, cognome fourth, nome fifth and
                // flg_pagamento_anticipato last.
                Assert.Equal(new[] { "11|mrossi||Rossi||||||||||||||1", "12||||Lia|||||||||||||" }, righe);
                Assert.Equal(18, righe[1].Split('|').Length);
                Assert.Contains("stream writer", File.ReadAllText(Path.Combine(exp, "LogSync.txt")));
            }
        }

        [Theory]
        [InlineData("SyncPlanning.exe", "prenotazioni", "LinkXml: ")]
        [InlineData("SyncUsers.exe", "utenti", "Inizio")]
        public void ConUnSoloArgomentoRegistraLAvvioENonScriveAltro(string exe, string pagina, string registrato)
        {
            using (var s = new ServiziAvviati(Records))
            {
                string exp = Processi.NuovaCartella();
                // Without the trailing output-folder argument the tool still exits with 0 and logs
                // its start.
                Assert.Equal(0, Processi.Esegui(exe, exp, s.Url("web/" + pagina)));
                Assert.Contains(registrato, File.ReadAllText(Path.Combine(exp, "LogSync.txt")));
                Assert.All(Directory.GetFiles(exp), f => Assert.StartsWith("Log", Path.GetFileName(f))); // logs only, no export
            }
        }
    }
}
