using Selrivik.Entity;
using Selrivik.Properties;

namespace Selrivik.UI
{
    /// <summary>
    /// Notice of a customer the sync found new (or newly linked to Facebook).
    /// </summary>
    public static class PopUp
    {
        public static void ShowPopUps(Cliente cliente)
        {
            PopUpGenerico.ShowPopUps(new PopUpGenerico.AvvisoPopUp
            {
                Titolo = "Nuovo cliente",
                Descrizione = cliente.ToString(),
                Immagine = cliente.Sesso == Sesso.Uomo ? Resources.profilo_uomo : Resources.profilo_donna,
                ImmaginePath = cliente.FotoProfiloFBPath
            });
        }
    }
}
