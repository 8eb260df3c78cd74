using System.Configuration;

namespace Selrivik
{
    /// <summary>
    /// Sync flags, read once from the appSettings of the same name; the sync changes EseguiSyncCloud at run time.
    /// </summary>
    public static class Settings
    {
        public static bool EseguiSync { get; set; } = Leggi("EseguiSync");
        public static bool EseguiSyncCloud { get; set; } = Leggi("EseguiSyncCloud");
        public static bool ARE_YOU_SQL { get; set; } = Leggi("ARE_YOU_SQL");

        private static bool Leggi(string chiave)
        {
            bool valore;
            return bool.TryParse(ConfigurationManager.AppSettings[chiave], out valore) && valore;
        }
    }
}
