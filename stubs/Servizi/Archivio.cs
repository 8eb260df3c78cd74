// Store shared by the stand-ins of the four web services (ServizioGen, ServizioVcalendar, ServizioNotify, ServizioIxveren)
// and their hosting. Records are kept per service, owner (company code or online-agenda folder) and kind, by key,
// in memory and as DataContract XML in <data folder>/<service>/<owner>/<kind>.xml (rewritten at each change, read back
// at first use). Tests reach a running store in-process: Archivio.Di(<data folder>).Tabella<T>(service, owner, kind).
// Online-agenda folders and company codes: <data folder>/cartelle.txt, one "folder=code" line each. The first ask
// for an unknown folder (GetCodiceClienteByDirectoryName2) registers it with the lowest code from 100 not yet taken
// (so the first folder, e.g. the program's "demo", gets 100, the customer code of a database made by Selrivik6 init),
// together with its site settings (vcal/<folder>/Impostazioni.xml) and one admin user (vcal/<folder>/UtentiAdmin.xml).
// A tester may write cartelle.txt beforehand to choose the pairs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using Selrivik.vcalendarService;

namespace Servizi
{
    public class Archivio
    {
        static readonly Dictionary<string, Archivio> aperti = new Dictionary<string, Archivio>();
        readonly Dictionary<string, object> tabelle = new Dictionary<string, object>();
        public readonly string Cartella;

        Archivio(string cartellaDati) { Cartella = cartellaDati; }

        /// <summary>The store of the stand-ins started on cartellaDati.</summary>
        public static Archivio Di(string cartellaDati)
        {
            string chiave = Path.GetFullPath(cartellaDati);
            lock (aperti)
            {
                if (!aperti.ContainsKey(chiave)) aperti[chiave] = new Archivio(chiave);
                return aperti[chiave];
            }
        }

        public Tabella<T> Tabella<T>(string servizio, object proprietario, string tipo)
        {
            string chiave = servizio + "/" + proprietario + "/" + tipo;
            lock (tabelle)
            {
                if (!tabelle.ContainsKey(chiave)) tabelle[chiave] = new Tabella<T>(Path.Combine(Cartella, servizio, proprietario.ToString(), tipo + ".xml"));
                return (Tabella<T>)tabelle[chiave];
            }
        }

        /// <summary>Empties the whole store, in memory and on disk (with the files sent, the alert mails and the commands).</summary>
        public void Svuota()
        {
            lock (tabelle)
            {
                tabelle.Clear();
                foreach (var d in new[] { "gen", "vcal", "notify", "ixveren", "file", "avvisi" }.Select(s => Path.Combine(Cartella, s)).Where(Directory.Exists)) Directory.Delete(d, true);
                File.Delete(FileCartelle);
                File.Delete(Path.Combine(Cartella, "comandi.txt"));
            }
        }

        string FileCartelle => Path.Combine(Cartella, "cartelle.txt");

        Dictionary<string, int> Cartelle()
        {
            return File.Exists(FileCartelle) ? File.ReadAllLines(FileCartelle).Select(r => r.Split('=')).Where(c => c.Length == 2)
                .ToDictionary(c => c[0].Trim(), c => int.Parse(c[1])) : new Dictionary<string, int>();
        }

        /// <summary>The company code of an online-agenda folder; an unknown folder is registered (see the top of the file).</summary>
        public int Codice(string cartella)
        {
            lock (tabelle)
            {
                var cartelle = Cartelle();
                if (cartelle.ContainsKey(cartella)) return cartelle[cartella];
                int codice = 100;
                while (cartelle.ContainsValue(codice)) codice++;
                File.AppendAllText(FileCartelle, cartella + "=" + codice + Environment.NewLine);
                Tabella<Impostazioni>("vcal", cartella, "Impostazioni").Metti("sito", new Impostazioni { nomeCartella = cartella, CodiceCliente = codice });
                Tabella<User>("vcal", cartella, "UtentiAdmin").Metti("1", new User { id = 1, Password = Guid.NewGuid().ToString("N").Substring(0, 8) });
                return codice;
            }
        }

        /// <summary>The online-agenda folder registered for a company code, or null.</summary>
        public string CartellaDi(int codice)
        {
            lock (tabelle) return Cartelle().Where(c => c.Value == codice).Select(c => c.Key).FirstOrDefault();
        }

        /// <summary>Hosts servizio as a BasicHttpBinding service on indirizzo; the result stops it.</summary>
        public static Action Ospita(object servizio, Type contratto, string indirizzo)
        {
            var binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact, MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, ReceiveTimeout = TimeSpan.FromMinutes(5), SendTimeout = TimeSpan.FromMinutes(5) };
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            var host = new ServiceHost(servizio);
            host.AddServiceEndpoint(contratto, binding, indirizzo);
            host.Open();
            return () => { try { host.Close(TimeSpan.FromSeconds(1)); } catch (Exception) { host.Abort(); } };
        }
    }

    /// <summary>Records of one kind by key; every change is written to the file at once.</summary>
    public class Tabella<T>
    {
        readonly string file;
        readonly Dictionary<string, T> righe;

        internal Tabella(string file)
        {
            this.file = file;
            righe = new Dictionary<string, T>();
            if (File.Exists(file))
                using (var s = File.OpenRead(file)) righe = (Dictionary<string, T>)new DataContractSerializer(typeof(Dictionary<string, T>)).ReadObject(s);
        }

        public int Count { get { lock (righe) return righe.Count; } }
        public List<T> Valori { get { lock (righe) return righe.Values.ToList(); } }
        public List<string> Chiavi { get { lock (righe) return righe.Keys.ToList(); } }
        public bool Contiene(object chiave) { lock (righe) return righe.ContainsKey(chiave.ToString()); }
        public T this[object chiave] { get { lock (righe) return righe.TryGetValue(chiave.ToString(), out T v) ? v : default(T); } }

        public void Metti(object chiave, T valore) { lock (righe) { righe[chiave.ToString()] = valore; Salva(); } }

        /// <summary>Stores every item, replacing all that was there when tutto.</summary>
        public void MettiTutti(IEnumerable<T> valori, Func<T, object> chiave, bool tutto)
        {
            lock (righe)
            {
                if (tutto) righe.Clear();
                foreach (var v in valori) righe[chiave(v).ToString()] = v;
                Salva();
            }
        }

        public bool Togli(object chiave) { lock (righe) { bool c = righe.Remove(chiave.ToString()); Salva(); return c; } }

        /// <summary>Removes the records that match and gives how many.</summary>
        public int TogliSe(Func<T, bool> condizione)
        {
            lock (righe)
            {
                var via = righe.Where(r => condizione(r.Value)).Select(r => r.Key).ToList();
                via.ForEach(k => righe.Remove(k));
                Salva();
                return via.Count;
            }
        }

        void Salva()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (var s = File.Create(file)) new DataContractSerializer(typeof(Dictionary<string, T>)).WriteObject(s, righe);
        }
    }
}
