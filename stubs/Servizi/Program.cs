// Stand-in for the remote servers the program and the sync tools talk to (design.md, "Stand-ins").
// Usage: mono Servizi.exe <data folder> [http port] [smtp port]   (127.0.0.1 only; defaults 18090 and 18025)
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Servizi
{
    public static class Program
    {
        public const int PortaPredefinita = 18090, PortaSmtpPredefinita = 18025;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("uso: Servizi.exe <cartella dati> [porta http] [porta smtp]");
                return 1;
            }
            int porta = args.Length > 1 ? int.Parse(args[1]) : PortaPredefinita;
            int portaSmtp = args.Length > 2 ? int.Parse(args[2]) : PortaSmtpPredefinita;
            Avvia(args[0], porta, portaSmtp);
            Console.WriteLine("Servizi in ascolto su 127.0.0.1:" + porta + " (smtp " + portaSmtp + "), dati in " + Path.GetFullPath(args[0]));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Starts every stand-in server on 127.0.0.1 (http on porta, smtp on portaSmtp), keeping its data under
        /// cartellaDati; disposing the result stops them (tests host them in their own process).
        /// </summary>
        public static Avviati Avvia(string cartellaDati, int porta, int portaSmtp)
        {
            Directory.CreateDirectory(cartellaDati);
            string http = "http://127.0.0.1:" + porta + "/";
            var avviati = new Avviati();
            avviati.Add(new PagineWeb(cartellaDati).Avvia(http + "web/"));
            avviati.Add(new PostaSmtp(cartellaDati).Avvia(portaSmtp));
            avviati.Add(new FatturaElettronica(cartellaDati).Avvia(http + "FatturaElettronica/"));
            avviati.Add(new GatewaySms(cartellaDati).Avvia(http + "sms/"));
            avviati.Add(new SitoAgenda(cartellaDati).Avvia(http + "agenda/"));
            var archivio = Archivio.Di(cartellaDati);
            avviati.Add(Archivio.Ospita(new ServizioGen(archivio, http), typeof(IServiceGen), http + "ServiceGen.svc"));
            avviati.Add(Archivio.Ospita(new ServizioVcalendar(archivio), typeof(IVcalendarService), http + "VcalendarService.svc"));
            avviati.Add(Archivio.Ospita(new ServizioNotify(archivio), typeof(IServiceNotify), http + "ServiceNotify.svc"));
            avviati.Add(Archivio.Ospita(new ServizioIxveren(archivio), typeof(IServiceIxveren), http + "ServiceIxveren.svc"));
            return avviati;
        }
    }

    /// <summary>The running servers; Dispose stops them all.</summary>
    public class Avviati : List<Action>, IDisposable
    {
        public void Dispose() => ForEach(ferma => ferma());
    }
}
