using System;
using System.Web;
using System.Windows.Forms;
using DbManager;
using Selrivik.UI;

namespace Selrivik.IPC
{
    #region Enum

    /// <summary>
    /// Elenco comandi principale da utilizzare per le chiamate IPC
    /// </summary>
    public enum Comando : int
    {
        /// <summary>
        /// Null
        /// </summary>
        Null,
        /// <summary>
        /// Messaggio inviato a un'altra applicazione
        /// </summary>
        Invio,
        /// <summary>
        /// Messaggio di ritorno
        /// </summary>
        Ritorno,
        /// <summary>
        /// Apre un determinato form
        /// </summary>
        ApriForm,
        /// <summary>
        /// Richiede informazioni
        /// </summary>
        RichiestaInfo,
        /// <summary>
        /// Riceve le informazioni richieste
        /// </summary>
        RiceviInfo
    }

    /// <summary>
    /// Elenco comandi di post da utilizzare per i messaggi
    /// </summary>
    public enum PostComando : int
    {
        /// <summary>
        /// Null
        /// </summary>
        Null,
        /// <summary>
        /// Semplice echo per controllare se il processo è attivo
        /// </summary>
        Echo,
        /// <summary>
        /// Qualsiasi messaggio contestuale al processo ricevente
        /// </summary>
        Messaggio,
        /// <summary>
        /// Aggiorna le preferenze/configurazione di un processo
        /// </summary>
        AggiornaAzienda,
        /// <summary>
        /// Avvia la sincronizzazione con il server
        /// </summary>
        Sync
    }
    #endregion

}
