namespace Selrivik.Sync
{
    /// <summary>
    /// Tipo and Azione values of the TSync rows, written and compared as text (ToString()).
    /// </summary>
    public static class enumTSync
    {
        public enum TIPO_SYNC { Permessi, Schede }

        public enum TIPO_AZIONE { ADD_MOD, Aggiornamento, CANC }
    }

    /// <summary>
    /// Scope of a deletion on the service: SOLO_QUESTO deletes only the record named, no client.
    /// </summary>
    public enum AZIONI_RICERCA { SOLO_QUESTO }
}
