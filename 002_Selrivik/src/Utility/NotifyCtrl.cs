/*
 * Shows a popup that stays open until dismissed, for two service error codes, naming the service
 * in the title and text. Any other code shows nothing.
 */
namespace Selrivik.Utility
{
    using System.Reflection;
    using System.Windows.Forms;
    using Selrivik.DataAccess;
    using Selrivik.Entity;
    using Selrivik.Logica;
    using Selrivik.Properties;
    using Selrivik.UI;

    public class NotifyCtrl
    {
        private static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Only "ERRORESTARTSERVIZIO" (authentication trouble, retry later) and "ERRORESERVIZIO"
        /// (processing problem, contact support) produce a popup. idOggetto is not read.
        /// </summary>
        public static void NotificaCambi(int idOggetto, string descrizioneErrore, string nomeServizio)
        {
            string str = "";
            PopUpGenerico.AvvisoPopUp popup = new PopUpGenerico.AvvisoPopUp();
            if ((descrizioneErrore == "ERRORESTARTSERVIZIO") || (descrizioneErrore == "ERRORESERVIZIO"))
            {
                if (descrizioneErrore == "ERRORESTARTSERVIZIO")
                {
                    str = nomeServizio;
                    popup.Descrizione = "C'è stato un problema con l'autenticazione per il servizio di " + str + ", ciò deriva dall'elevato traffico ";
                    popup.Descrizione = popup.Descrizione + "dei canali di trasmissione della pubblica amministrazione, riprovare più tardi";
                    // The title reads "service - code", for example "X - ERRORESERVIZIO" for
                    // service X.
                    popup.Titolo = str + " - " + descrizioneErrore;
                    popup.Immagine = Resources.V;
                    // AutoClose false keeps the popup on screen until the user closes it.
                    popup.AutoClose = false;
                    PopUpGenerico.ShowPopUps(popup);
                }
                else
                {
                    if (descrizioneErrore == "ERRORESERVIZIO")
                    {
                        str = nomeServizio;
                        popup.Descrizione = "C'è stato un problema con l'elaborazione della " + str + "contattare l'assistenza";
                        popup.Titolo = str + " - " + descrizioneErrore;
                        popup.Immagine = Resources.V;
                        popup.AutoClose = false;
                        PopUpGenerico.ShowPopUps(popup);
                    }
                }
            }
        }
    }
}
