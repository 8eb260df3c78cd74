using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Selrivik.DataAccess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// The program's own classes run in this process as Program.Main sets them up: it-IT culture, the Jet stand-in,
    /// a database made by Selrivik6 init and Program.Prepara (bootstrap, Cache, online agenda); the main program's
    /// folder (Cache.PathV6) is beside the database. One at a time: the program keeps its state in statics.
    /// </summary>
    static class Ambiente
    {
        static Ambiente()
        {
            JetOleDb.JetOleDbFactory.Install();
        }

        /// <summary>A new database (Selrivik6 init), bootstrapped; returns its path.</summary>
        public static string NuovoDb()
        {
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            string cartella = Processi.NuovaCartella();
            string path = Path.Combine(cartella, "dibi.mdb");
            Selrivik6.Program.Init(path);
            Assert.True(Selrivik.Program.Prepara(path));
            Cache.PathCompletoV6 = Path.Combine(cartella, "Selrivik6", "Selrivik6.exe");
            Cache.PathV6 = Path.GetDirectoryName(Cache.PathCompletoV6);
            return path;
        }
    }

    /// <summary>
    /// stubs/Servizi on free loopback ports for the whole run; this process's config (App.config: the program's client
    /// endpoints and settings) is pointed at them.
    /// </summary>
    public sealed class ServiziCondivisi : IDisposable
    {
        public readonly ServiziAvviati Servizi = new ServiziAvviati();

        public ServiziCondivisi()
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string testo = Regex.Replace(File.ReadAllText(file), @"127\.0\.0\.1:\d+", "127.0.0.1:" + Servizi.Porta);
            File.WriteAllText(file, Regex.Replace(testo, "(key=\"SmtpPort\" value=\")\\d+", "${1}" + Servizi.PortaSmtp));
            // Mono keeps the parsed config once read: drop it so that the next read takes the new ports.
            object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            if (sistema != null)
                sistema.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sistema, null);
        }

        public void Dispose() => Servizi.Dispose();
    }

    [CollectionDefinition("Servizi")]
    public class ServiziCollection : ICollectionFixture<ServiziCondivisi> { }
}
