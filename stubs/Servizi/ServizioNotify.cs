// Stand-in for the notify-back service serviceNotify (http://127.0.0.1:<port>/ServiceNotify.svc): a queue per company
// between the company's phones/tablets and its PC. Kept in the Archivio under "notify"/<company code>/<kind>, by uid:
// Coda (items for the PC, not yet acknowledged), Dispositivi (items addressed to a device: DipositivoDestinatario set,
// e.g. the answer to an echo), Conferme (the acknowledgements NotificaBackCheck2 received).
// SignalNotifica adds an item (a phone's or tester's way to send the PC a command); WaitForNotify waits up to Attesa
// (20 s, below the program's 5-minute sendTimeout) for the oldest un-acknowledged item of the PC's queue and gives it,
// or an item with IsNotify=false; NotificaBackCheck2 acknowledges it (removes it from the queue).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Selrivik.serviceNotify;

namespace Servizi
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class ServizioNotify : IServiceNotify
    {
        public static TimeSpan Attesa = TimeSpan.FromSeconds(20);
        readonly Archivio archivio;
        readonly object segnale = new object();

        public ServizioNotify(Archivio archivio) { this.archivio = archivio; }

        Tabella<NotifyBack> T(int codice, string tipo) => archivio.Tabella<NotifyBack>("notify", codice, tipo);

        List<NotifyBack> InCoda(int codice) => T(codice, "Coda").Valori.OrderBy(n => n.id).ToList();

        public RispostaMsg SignalNotifica(int codiceAzienda, NotifyBack notifica)
        {
            lock (segnale)
            {
                if (notifica.uid == Guid.Empty) notifica.uid = Guid.NewGuid();
                notifica.id = T(codiceAzienda, "Coda").Count + T(codiceAzienda, "Dispositivi").Count + T(codiceAzienda, "Conferme").Count + 1;
                notifica.IsNotify = true;
                T(codiceAzienda, string.IsNullOrEmpty(notifica.DipositivoDestinatario) ? "Coda" : "Dispositivi").Metti(notifica.uid, notifica);
                Monitor.PulseAll(segnale);
            }
            return new RispostaMsg { Ok = true, Description = notifica.uid.ToString() };
        }

        public NotifyBack WaitForNotify(int codiceAzienda)
        {
            DateTime fine = DateTime.Now + Attesa;
            lock (segnale)
            {
                while (true)
                {
                    var prima = InCoda(codiceAzienda).FirstOrDefault();
                    if (prima != null) return prima;
                    if (DateTime.Now >= fine) return new NotifyBack { IsNotify = false, IsTimeOut = true };
                    Monitor.Wait(segnale, fine - DateTime.Now);
                }
            }
        }

        public bool NotificaBackCheck2(int codiceAzienda, NotifyBack notificaRitorno)
        {
            lock (segnale)
            {
                if (notificaRitorno == null || !T(codiceAzienda, "Coda").Togli(notificaRitorno.uid)) return false;
                T(codiceAzienda, "Conferme").Metti(notificaRitorno.uid, notificaRitorno);
                return true;
            }
        }

        public List<NotifyBack> GetListaNotifyBackByComando(int codiceAzienda, TipoComando cmd) => InCoda(codiceAzienda).Where(n => n.Comando == cmd).ToList();

        public List<NotifyBack> GetListaNotifyBackByComandoESub(int codiceAzienda, TipoComando Comando, TipoSubComando SubComando)
            => InCoda(codiceAzienda).Where(n => n.Comando == Comando && n.SubComando == SubComando).ToList();
    }
}
