/*
 * Checks the interprocess channel from both ends. Packets written to the named pipe must reach
 * InterProcess as ApriForm or RichiestaSync events with name, id and parameters parsed, and names
 * given to Program.ApriForm must open the matching form types. Events are collected into blocking
 * queues and awaited with a timeout.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Pipes;
using System.Linq;
using System.Windows.Forms;
using Selrivik;
using Selrivik.IPC;
using Selrivik.UI;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("Servizi")]
    public class IpcTests
    {
        /// <summary>
        /// The fixture is taken only to place the class in the "Servizi" collection, which keeps it
        /// from running in parallel with the other tests there.
        /// </summary>
        public IpcTests(ServiziCondivisi servizi) { }

        [Fact]
        public void IPacchettiDellaPipeDiventanoEventiConNomeIdEParametri()
        {
            var aperture = new BlockingCollection<Tuple<string, int, string[]>>();
            var sync = new BlockingCollection<Tuple<string, string[]>>();
            var ipc = new InterProcess();
            ipc.ApriForm += (nome, id, parametri) => aperture.Add(Tuple.Create(nome, id, parametri));
            ipc.RichiestaSync += (tipo, parametri) => sync.Add(Tuple.Create(tipo, parametri));
            Tuple<string, int, string[]> a;

            // The text before the brackets is the name, and the part inside is split on "|". An
            // "id=" first entry supplies the id, 5 here.
            Selrivik6.Program.Send(Comando.ApriForm, PostComando.Null, "Nome[id=5|x=2]");
            Assert.True(aperture.TryTake(out a, 10000));
            Assert.Equal("Nome", a.Item1);
            Assert.Equal(5, a.Item2);
            Assert.Equal(new[] { "id=5", "x=2" }, a.Item3);

            Selrivik6.Program.Send(Comando.ApriForm, PostComando.Null, "Notifiche");
            Assert.True(aperture.TryTake(out a, 10000));
            // Without brackets, the id defaults to 0 and the parameter array is null rather than
            // empty.
            Assert.Equal(Tuple.Create("Notifiche", 0, (string[])null), a);

            // The id is read from the first parameter only.
            Selrivik6.Program.Send(Comando.ApriForm, PostComando.Null, "Nome[x=2|id=5]");
            Assert.True(aperture.TryTake(out a, 10000));
            Assert.Equal(0, a.Item2);

            // A packet whose length runs past its bytes is dropped whole; the next one still arrives.
            using (var pipe = new NamedPipeClientStream(".", "VtoV", PipeDirection.Out))
            {
                pipe.Connect(5000);
                var rotto = new PacchettoDati { Comando = Comando.ApriForm, Messaggio = "Rotto" }.ToByte();
                rotto[8] = 100;
                pipe.Write(rotto, 0, rotto.Length);
            }
            // Invio with the Sync post-command raises RichiestaSync instead of ApriForm. The count
            // check after it confirms that the broken packet raised nothing.
            Selrivik6.Program.Send(Comando.Invio, PostComando.Sync, "Pagamento[idPag=3|Azione=ADD_MOD]");
            Tuple<string, string[]> s;
            Assert.True(sync.TryTake(out s, 10000));
            Assert.Equal("Pagamento", s.Item1);
            Assert.Equal(new[] { "idPag=3", "Azione=ADD_MOD" }, s.Item2);
            Assert.Equal(0, aperture.Count);
        }

        [Fact]
        public void IlNomeMandatoApreLaSuaMaschera()
        {
            Ambiente.NuovoDb();
            var prima = Application.OpenForms.Cast<Form>().ToList();
            // The uppercase name still opens testSync, and the unknown name opens nothing, so
            // exactly three new forms are expected.
            Program.ApriForm("TESTSYNC", 0, null);
            Program.ApriForm("frmListeAppuntamentiWeb", 0, null);
            // The da and a parameters set the form's start and end date pickers, which are checked
            // below.
            Program.ApriForm("StatisticheTrattamenti", 0, new[] { "da=01/02/2026", "a=28/02/2026" });
            Program.ApriForm("Sconosciuta", 0, null);
            var aperte = Application.OpenForms.Cast<Form>().Except(prima).ToList();
            try
            {
                Assert.Equal(new[] { "testSync", "frmListeAppuntamentiWeb", "frmStatisticheTrattamenti" }, aperte.Select(f => f.GetType().Name));
                var statistiche = aperte.OfType<frmStatisticheTrattamenti>().Single();
                var date = statistiche.Controls.Find("inizioDataTime", true).Concat(statistiche.Controls.Find("fineDataTime", true)).Cast<DateTimePicker>();
                Assert.Equal(new[] { new DateTime(2026, 2, 1), new DateTime(2026, 2, 28) }, date.Select(d => d.Value.Date));
            }
            finally
            {
                // Closing the new forms in finally keeps them out of Application.OpenForms for
                // later tests, even when an assertion fails.
                aperte.ForEach(f => f.Close());
            }
        }
    }
}
