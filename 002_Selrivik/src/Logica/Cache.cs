/*
 * Holds process-wide static state: settings such as versions, paths, language and currency, the
 * company record, and dictionaries of entities keyed by int. No data is loaded here; callers set
 * the values, and DataRowToFattura reads Azienda from this class. PulisciCache empties the entity
 * dictionaries, so later reads must fill them again.
 */
using System;
using System.Collections.Generic;
using Selrivik.Entity;

namespace Selrivik.DataAccess
{
    public static class Cache
    {

        internal static TipoPagamento TipoPagamentoOmaggio;

        internal static TipoPagamento TipoPagamentoFidelity;
        public static string versioneFileExeDot;
        public static string versioneFileExeVb6;
        public static string versioneDb;
        public static string authCode;
        public static DateTime DataScadenzaAssistenza;
        public static string LinguaImpostata;
        public static string ValutaImpostata;
        public static string DataFormatoDb;
        public static string NomePc;
        public static string PathCompletoV6;
        public static string PathCompletoDb;
        public static string PathDb;
        public static string PathV6;//cartella di installazione di selrivik6
        public static bool IsVersioneDemo;
        public static string EmailReportGiornaliero;

        public static string Path_FotoPrimaDopo;

        /// <summary>
        /// Clears only the listed dictionaries. cacheTrattamentiDipendenteSQL, Azienda, the two
        /// TipoPagamento fields, vCalendarCtrl and every scalar setting keep their values. The
        /// dictionary objects stay the same, so references held elsewhere see them emptied.
        /// </summary>
        public static void PulisciCache()
        {
            cachePagamenti.Clear();
            cachePacchetti.Clear();
            cacheTrattamenti.Clear();
            cacheTrattamentiDipendente.Clear();
            cacheProdotti.Clear();
            cacheTipoPagamenti.Clear();
            cacheMotivi.Clear();
            cacheOperatori.Clear();
            cacheCatTrattamenti.Clear();
            cacheCatProdotti.Clear();
            cacheColoriX.Clear();
            cacheCampagnaPunti.Clear();
            cacheCliente.Clear();
            cacheFonte.Clear();
            cacheFattureElettroniche.Clear();
        }

        public static Azienda Azienda { get; set; }

        public static bool AbilitaVissualizzaErrori { get; set; }

        /// <summary>
        /// Each dictionary is created once by its field initializer, which is why PulisciCache can
        /// call Clear without null checks.
        /// </summary>
        public static Dictionary<int, Pagamento> cachePagamenti = new Dictionary<int, Pagamento>();

        public static Dictionary<int, Pacchetto> cachePacchetti = new Dictionary<int, Pacchetto>();

        public static Dictionary<int, Trattamento> cacheTrattamenti = new Dictionary<int, Trattamento>();

        public static Dictionary<int, FatturaPA> cacheFattureElettroniche = new Dictionary<int, FatturaPA>();

        /// <summary>
        /// Separate caches for the two TrattamentoDipendente types built by DataRowToTrattamento
        /// and DataRowToTrattamentoSQL.
        /// </summary>
        public static Dictionary<int, vcalendarService.TrattamentoDipendente> cacheTrattamentiDipendente = new Dictionary<int, vcalendarService.TrattamentoDipendente>();
        public static Dictionary<int, serviceGen.TrattamentoDipendente> cacheTrattamentiDipendenteSQL = new Dictionary<int, serviceGen.TrattamentoDipendente>();

        public static Dictionary<int, Prodotto> cacheProdotti = new Dictionary<int, Prodotto>();

        public static Dictionary<int, TipoPagamento> cacheTipoPagamenti = new Dictionary<int, TipoPagamento>();

        public static Dictionary<int, Motivo> cacheMotivi = new Dictionary<int, Motivo>();

        public static Dictionary<int, Operatore> cacheOperatori = new Dictionary<int, Operatore>();

        public static Dictionary<int, CategoriaTrattamenti> cacheCatTrattamenti = new Dictionary<int, CategoriaTrattamenti>();

        public static Dictionary<int, CategoriaProdotti> cacheCatProdotti = new Dictionary<int, CategoriaProdotti>();

        public static Dictionary<int, ColoreX> cacheColoriX = new Dictionary<int, ColoreX>();

        public static Dictionary<int, CampagnaPunti> cacheCampagnaPunti = new Dictionary<int, CampagnaPunti>();

        public static Dictionary<int, Cliente> cacheCliente = new Dictionary<int, Cliente>();

        public static Dictionary<int, Fonte> cacheFonte = new Dictionary<int, Fonte>();

        public static Logica.VcalendarCtrl vCalendarCtrl;

        
    }
}
