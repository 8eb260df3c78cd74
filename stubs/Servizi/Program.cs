// Stand-in for the remote servers the program and the sync tools talk to (design.md, "Stand-ins").
// Usage: mono Servizi.exe <data folder> [port]   (listens on 127.0.0.1 only; default port 18090)
using System;
using System.IO;
using System.Threading;

namespace Servizi
{
    public static class Program
    {
        public const int PortaPredefinita = 18090;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("uso: Servizi.exe <cartella dati> [porta]");
                return 1;
            }
            int porta = args.Length > 1 ? int.Parse(args[1]) : PortaPredefinita;
            Avvia(args[0], porta);
            Console.WriteLine("Servizi in ascolto su 127.0.0.1:" + porta + ", dati in " + Path.GetFullPath(args[0]));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Starts every stand-in server on 127.0.0.1:porta, keeping its data under cartellaDati.</summary>
        public static void Avvia(string cartellaDati, int porta)
        {
            Directory.CreateDirectory(cartellaDati);
            new PagineWeb(cartellaDati).Avvia("http://127.0.0.1:" + porta + "/web/");
        }
    }
}
