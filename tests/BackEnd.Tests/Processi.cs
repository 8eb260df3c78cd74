/*
 * Provides helpers for launching the projects' executables as child processes, making scratch
 * folders and picking free loopback ports. A disposable wrapper starts the service stub in-process
 * on two such ports with its own data folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace BackEnd.Tests
{
    /// <summary>Runs the projects' programs under mono, as a user does, and stubs/Servizi on a free loopback port.</summary>
    static class Processi
    {
        public static string Cartella => AppDomain.CurrentDomain.BaseDirectory;

        public static string NuovaCartella()
        {
            string d = Path.Combine(Path.GetTempPath(), "bet-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        public static Process Avvia(string exe, string cwd, params string[] args)
        {
            // Each argument is wrapped in double quotes so a value with spaces stays one argument.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Cartella, exe) + "\" " + string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\"")))
            { WorkingDirectory = cwd, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            return Process.Start(psi);
        }

        public static int Esegui(string exe, string cwd, params string[] args)
        {
            using (var p = Avvia(exe, cwd, args))
            {
                // Standard output is drained before waiting, so a child that fills the pipe buffer
                // cannot block. After 60 seconds the child is killed and a TimeoutException names
                // the executable.
                p.StandardOutput.ReadToEnd();
                if (!p.WaitForExit(60000)) { p.Kill(); throw new TimeoutException(exe); }
                return p.ExitCode;
            }
        }

        public static int PortaLibera()
        {
            // Port 0 lets the OS choose a free port. The listener is stopped at once and only the
            // number is returned.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }
    }

    /// <summary>stubs/Servizi started in this process on free loopback ports with its own data folder; stopped on Dispose.</summary>
    public sealed class ServiziAvviati : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the folder and both ports already
        /// exist when preparaDati seeds data before the stub starts.
        /// </summary>
        public readonly string Dati = Processi.NuovaCartella();
        public readonly int Porta = Processi.PortaLibera(), PortaSmtp = Processi.PortaLibera();
        readonly Servizi.Avviati avviati;

        public ServiziAvviati(Action<string> preparaDati = null)
        {
            preparaDati?.Invoke(Dati);
            avviati = Servizi.Program.Avvia(Dati, Porta, PortaSmtp);
        }

        public string Url(string percorso) => "http://127.0.0.1:" + Porta + "/" + percorso;

        public void Dispose() => avviati.Dispose();
    }
}
