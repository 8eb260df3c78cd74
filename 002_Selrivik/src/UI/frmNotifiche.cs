/*
 * Lets a user write a push notification with a title, a text and a type tag, send it through Azure
 * Notification Hubs to iOS and/or Android, and store it through serviceGen. The constructor calls
 * CaricaInfoAzienda, which loads the company's app settings into impostazioniApp. Every send path
 * depends on those settings: ControlloRegoleInvio applies the daily and weekly limits, and
 * SendNotificationAsync reads the hub connection and the platform flags. The list is fetched on a
 * pool thread by CaricaLista and set on the form's thread. It is refreshed after each save, send
 * and delete, and on every timer tick. codiceAzienda is the one piece of company state, and every
 * service call passes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selrivik.Properties;
using System.Runtime.InteropServices;
using Selrivik.serviceGen;
using Notifica = Selrivik.serviceGen.Notifica;
using System.Threading.Tasks;

using Microsoft.Azure.NotificationHubs.Messaging;
using Microsoft.Azure.NotificationHubs;
using Newtonsoft.Json.Linq;
using Selrivik.DataAccess;
using BrightIdeasSoftware;

namespace Selrivik.UI
{
    public partial class frmNotifiche : Form
    {
        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int Y, int cx, int cy, int wFlags);

        /// <summary>
        /// Win32 calls that the constructor uses to restore a minimized window and bring the form
        /// to the front.
        /// </summary>
        [DllImport("user32", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32", EntryPoint = "IsIconic")]
        private static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(IntPtr hWnd, int swCommand);

        /// <summary>
        /// The log name is the declaring type's name, which is frmNotifiche.
        /// </summary>
        private static Utility.Logger logger = Utility.Logger.GetLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Per-company settings from GetImpostazioniApp: the hub connection and path, the IsIos and
        /// IsAndroid flags, and the send limits. A null value means the function is not enabled,
        /// and then ControlloRegoleInvio refuses every send.
        /// </summary>
        private serviceIxveren.ImpostazioniApp impostazioniApp;
        /// <summary>
        /// Starts from Cache.Azienda.Codice and is replaced by button2_Click. Every service call in
        /// this form uses it.
        /// </summary>
        private int codiceAzienda;

        /// <summary>
        /// Only the rows not marked Eliminata. This is the list bound to notificheOListView, and it
        /// is rebuilt on every CaricaLista.
        /// </summary>
        private List<serviceGen.Notifica> listaNotifiche = null;
        /// <summary>
        /// The full array from GetNotifiche, deleted rows included.
        /// </summary>
        private serviceGen.Notifica[] listaNotificheAll = null;
        public frmNotifiche()
        {
            // Must run first, because the following lines touch controls that it creates.
            InitializeComponent();
            codiceAzienda = Cache.Azienda.Codice;

            // The company-switch controls are hidden in the designer and are shown only when the
            // machine name matches one of these names.
            if (Cache.NomePc == "PC-SVILUPPO-1" || Cache.NomePc == "PC-SVILUPPO-2" || Cache.NomePc == "Asus-PC" || Cache.NomePc == "PC-SVILUPPO-3")
            {
                codiceAziendaTextBox.Visible = true;
                cambioAziendaButton.Visible = true;
            }

            // Reading Handle forces the window handle to be created, so the Win32 calls below get
            // a real window before the form is shown.
            IntPtr mainWindowHandle = this.Handle;
            if (IsIconic(mainWindowHandle))
            {
                // Command 9 is SW_RESTORE, which brings an iconic window back to its normal size.
                ShowWindow(mainWindowHandle, 9);
            }
            // If the foreground request is refused, the window is minimized, shown and then
            // restored, so that it comes to the front.
            if (!SetForegroundWindow(mainWindowHandle))
            {
                WindowState = FormWindowState.Minimized;
                Show();
                WindowState = FormWindowState.Normal;
            }
            CaricaInfoAzienda();
        }

        /// <summary>
        /// When the service is offline, it disables both group boxes and warns the user. When
        /// online, it checks the Testo type, sets the column getters, starts the background list
        /// load and then fetches the settings on the UI thread. The timer is enabled in both
        /// branches, so the list keeps refreshing even when offline. button2_Click calls this again
        /// for another company code.
        /// </summary>
        private void CaricaInfoAzienda()
        {
            if (Utility.Network.IsConnectedService() == false)
            {
                notificheGroupBox.Enabled = false;
                listaGroupBox.Enabled = false;
                MessageBox.Show("Connessione assente, connettersi prima di riprovare", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Checks a default type so that inviaButton_Click always finds a checked radio
                // button and sets a Tag.
                testoRadioButton.Checked = true;
                // The aspect getters and renderers must be in place before the list receives
                // objects.
                InizializzaOLista();
                // Not awaited, so the list loads on a pool thread while the settings below are
                // fetched.
                CaricaListaAway();

                serviceIxveren.ServiceIxverenClient service = new serviceIxveren.ServiceIxverenClient();
                serviceIxveren.RispostaMsg msgResponse;
                service.GetLicenze(codiceAzienda, out msgResponse);

                // A null result turns off and disables the popup option and disables both group
                // boxes. ControlloRegoleInvio then returns false, so nothing can be sent.
                impostazioniApp = service.GetImpostazioniApp(codiceAzienda, out msgResponse);
                if (impostazioniApp == null)
                {
                    notificaPopupCheckBox.Checked = false;
                    notificaPopupCheckBox.Enabled = false;
                    notificheGroupBox.Enabled = false;
                    listaGroupBox.Enabled = false;

                    MessageBox.Show("Funzione non abilitata" + Environment.NewLine + "Chiama il numero 800123456 per scoprire come abilitare questa nuova funzione", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // The timer interval is 20000 ms, set in the designer, so the list refreshes about
            // every 20 seconds.
            timer1.Enabled = true;
            // Adds the company code to the caption; for example, code 123 gives "Notifiche 123".
            this.Text = this.Text + ' ' + codiceAzienda;
        }
        /// <summary>
        /// Runs CaricaLista on a pool thread and swallows any exception, from the service or from
        /// Invoke. On failure the list keeps its previous contents. Callers in this file start it
        /// without awaiting it.
        /// </summary>
        private async Task CaricaListaAway()
        {
            try
            {

                await Task.Run(() =>
                               {
                                   CaricaLista();
                               });
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// Asks for every notification of the company with both filters null and keeps those not
        /// marked Eliminata. It then hands them to the list and sorts them. If the service returns
        /// null, the foreach throws, and CaricaListaAway swallows the exception.
        /// </summary>
        private void CaricaLista()
        {
            serviceGen.ServiceGenClient client = new serviceGen.ServiceGenClient();
            serviceGen.RispostaMsg msgResponse = new serviceGen.RispostaMsg();
            listaNotifiche = new List<Notifica>();
            listaNotificheAll = client.GetNotifiche(codiceAzienda, null, null, out msgResponse);
            foreach (Notifica n in listaNotificheAll)
            {
                if (!n.Eliminata)
                {
                    listaNotifiche.Add(n);
                }
            }

            // Called on a pool thread: the list is filled on the form's thread.
            notificheOListView.Invoke((MethodInvoker)delegate
            {
                notificheOListView.SetObjects(listaNotifiche);
                // Newest send first. Rows never sent have a null aspect, because of the
                // DataUltimoInvio getter.
                notificheOListView.Sort(DataUltimoInvioColumn, SortOrder.Descending);
            });
        }

        #region Notifiche   
        /// <summary>
        /// Returns false with no message when there are no settings. Otherwise it counts the
        /// history rows for today and for the current week and compares them with
        /// MaxInvioGiornaliero and MaxInvioSettimanale, where 0 means no limit. The weekly limit is
        /// checked first, so when both are exceeded only the weekly warning appears. For example,
        /// with a daily limit of 2 and two counted rows today, countG is 2; the test 2 &lt; 2
        /// fails, so the daily warning is shown and the method returns false.
        /// </summary>
        private bool ControlloRegoleInvio()
        {
            if (impostazioniApp == null)
            {
                return false;
            }
            // countG counts today's counted sends; countW counts this week's.
            int countG = 0; 
            int countW = 0;
            // il primo giorno della settimana corrente
            DateTime first = Utility.utility.FirstDayOfWeek(DateTime.Now);
            // l'ultimo giorno della settimana corrente
            DateTime last = Utility.utility.LastDayOfWeek(DateTime.Now);

            List<serviceIxveren.NotificaStorico> storicoOggi = new List<serviceIxveren.NotificaStorico>();

            serviceIxveren.ServiceIxverenClient serviceIxverenInstr = new serviceIxveren.ServiceIxverenClient();
            serviceIxveren.RispostaMsg msgResponse;
            // Asks for the history from the start of the week's first day onward, with no upper
            // bound.
            var storicoOggiAll = serviceIxverenInstr.GetStoricoNotifiche(codiceAzienda, first.Date, null, out msgResponse);

            
            foreach (var item in storicoOggiAll)
            {
                storicoOggi.Add(item);
            }


            if (storicoOggi != null)
            {
                foreach (var item in storicoOggi)
                {
                    // A send to both platforms writes one history row tagged "iOS" and one tagged
                    // "Android". Counting only iOS or untagged rows counts such a send once; with iOS
                    // off, each send writes only its "Android" row, which is counted.
                    if (item.Sistema == null || item.Sistema == "iOS" || (!impostazioniApp.IsIos && item.Sistema == "Android"))
                    {
                        if (item.DataInvio.Date == DateTime.Now.Date) // conta le notifiche di oggi
                            countG++;
                        // AddDays(1).Date.AddSeconds(-1) gives the last second of the send day; it
                        // is compared with the last second of the week's last day. For example, a
                        // row sent at 10:00 on that last day maps to 23:59:59 of the same day,
                        // which equals the bound, so it is counted; a row from the following day
                        // exceeds the bound.
                        if (item.DataInvio.Date >= first.Date && item.DataInvio.AddDays(1).Date.AddSeconds(-1) <= (last.AddDays(1).Date).AddSeconds(-1))  // conta le notifiche della settimana
                            countW++;
                    }
                }
            }

            bool saveOk = false;
            // A limit of 0 skips its check. For example, MaxInvioSettimanale 0 passes every week
            // count.
            if (countW < impostazioniApp.MaxInvioSettimanale || impostazioniApp.MaxInvioSettimanale == 0)
            {
                if (countG < impostazioniApp.MaxInvioGiornaliero || impostazioniApp.MaxInvioGiornaliero == 0)
                {
                    saveOk = true;
                }
                else
                {
                    // The word is singular, "notifica", when the limit is 1, and plural otherwise.
                    MessageBox.Show($"Attenzione non è possibile inviare più di {impostazioniApp.MaxInvioGiornaliero} {((impostazioniApp.MaxInvioGiornaliero > 1) ? "notifiche" : "notifica")} al giorno", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    saveOk = false;
                }
            }
            else
            {
                MessageBox.Show($"Attenzione non è possibile inviare più di {impostazioniApp.MaxInvioSettimanale} {((impostazioniApp.MaxInvioSettimanale > 1) ? "notifiche" : "notifica")} alla settimana", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                saveOk = false;
            }
            return saveOk;
        }

        /// <summary>
        /// Sets what each column shows. A DataUltimoInvio equal to DateTime.MinValue is shown as
        /// blank. The send and delete columns return a key only when the notification has an id
        /// greater than 0, and the renderers turn those keys into icons, so a row without a stored
        /// id shows no icons.
        /// </summary>
        private void InizializzaOLista()
        {
            titoloColumn.AspectGetter = delegate (object x) { return ((Notifica)x).Titolo; };
            DataUltimoInvioColumn.AspectGetter = delegate (object x)
            {
                if (((Notifica)x).DataUltimoInvio == DateTime.MinValue)
                    return null;
                else
                    return ((Notifica)x).DataUltimoInvio;
            };

            inviaColumn.AspectGetter = delegate (object x)
            {
                if ((x is Notifica) && (((Notifica)x).id > 0))
                    return "InviaPopup";
                else
                    return null;
            };
            cancellaColumn.AspectGetter = delegate (object x)
            {
                if ((x is Notifica) && (((Notifica)x).id > 0))
                    return "Cancella";
                else
                    return null;
            };

            // MappedImageRenderer maps each key string to the image that follows it in the array.
            inviaColumn.Renderer = new MappedImageRenderer(new object[] { "InviaPopup", Resources.smsInviato });
            cancellaColumn.Renderer = new MappedImageRenderer(new object[] { "Cancella", Resources.trash });
        }

        /// <summary>
        /// Turns each group of 4 hex digits into one UTF-16 char; for example, "00410042" gives
        /// "AB". A length that is not a multiple of 4 makes Substring throw on the last group.
        /// </summary>
        private string ParseUnicodeHex(string hex)
        {
            var result = new System.Text.StringBuilder();

            // Loop through each 4 chars in the hex
            for (int i = 0; i < hex.Length; i += 4)
            {
                // Convert that 4 chars into a decimal number and cast it to a char
                char c = (char)Convert.ToInt16(hex.Substring(i, 4), 16);

                // Append the char onto the output.
                result.Append(c);
            }

            return result.ToString();
        }

        /// <summary>
        /// The send limits are checked first, then the title, then the description. When the popup
        /// option is checked, the notification is sent before it is saved, and SetNotifiche runs
        /// whatever the send outcome. The text boxes are cleared only after a successful save, and
        /// the list is reloaded at the end.
        /// </summary>
        private async void inviaButton_Click(object sender, EventArgs e)
        {

            if (!ControlloRegoleInvio())
            {
                return;
            }
            if (string.IsNullOrWhiteSpace(titoloTextBox.Text))
            {
                MessageBox.Show("Indicare il titolo della notifica", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(descrizioneTextBox.Text))
                {
                    MessageBox.Show("Indicare la descrizione", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Both dates are set to now. The id keeps its default, so the history copy written
                // during the send carries that default and not the id that the save will assign.
                Notifica notifica = new Notifica();
                notifica.DataInserimento = DateTime.Now;
                notifica.DataModifica = DateTime.Now;
                notifica.Descrizione = descrizioneTextBox.Text;
                notifica.Titolo = titoloTextBox.Text;
                // If no button is checked, Tag stays unset. webRadioButton is hidden in the
                // designer, so WEB can only come from code that checks it.
                if (testoRadioButton.Checked)
                {
                    
                    notifica.Tag = "TESTO";
                }
                else if (listinoRadioButton.Checked)
                {
                    
                    notifica.Tag = "LISTINO";
                }
                else if (webRadioButton.Checked)
                {
                    
                    notifica.Tag = "WEB";
                }
                else if (couponRadioButton.Checked)
                {
                    
                    notifica.Tag = "COUPON";
                }
                else if (galleryRadioButton.Checked)
                {
                    
                    notifica.Tag = "GALLERY";
                }
                if (notificaPopupCheckBox.Checked)
                    await SendNotificationAsync(notifica, false);
                if (SalvaNotifica(notifica))
                {
                    titoloTextBox.Text = "";
                    descrizioneTextBox.Text = "";
                    // The popup path has already shown its own send-result message, so the save
                    // confirmation is shown only when no send took place.
                    if (!notificaPopupCheckBox.Checked)
                        MessageBox.Show("Notifica Memorizzata con successo", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Notifica non memorizzata, ritentare", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                CaricaListaAway();
            }

        }

        /// <summary>
        /// Builds the hub client and one payload per platform, then sends to each enabled platform
        /// in turn. A failure on one platform is logged and does not stop the other. After each
        /// send it writes a history row through SetNotificaStorico2. A platform counts as
        /// successful when it is disabled or when its outcome is neither Abandoned nor Unknown. It
        /// returns true whenever the hub client exists, whatever the outcome, and false only when
        /// the client is null.
        /// </summary>
        private async Task<bool> SendNotificationAsync(serviceGen.Notifica notifica, bool salva)
        {
            // The third argument turns on test-send mode when Push Test is checked.
            NotificationHubClient hub = NotificationHubClient.CreateClientFromConnectionString(impostazioniApp.HubConnection, impostazioniApp.HubPath, pushTestCheckBox.Checked);

            if (pushTestCheckBox.Checked)
                logger.Debug("Test push " + this.codiceAzienda, "SendNotificationAsync");
            else
                logger.Debug("Invio a tutti" + this.codiceAzienda, "SendNotificationAsync");

            // iOS payload: an "aps" block with the alert title and body, the default sound and
            // badge 1.
            JObject oIos = JObject.FromObject(
                new
                {
                    aps = new
                    {
                       alert = new { title = notifica.Titolo, body = notifica.Descrizione },
                       sound = "default",
                       badge = 1
                    }
                });
            // Android payload: a "notification" block sent as a GCM/FCM native message.
            JObject oAndroid = JObject.FromObject(
                new
                {
                    notification = new
                    {
                        body = notifica.Descrizione,
                        title = notifica.Titolo,
                        sound = "default",
                        badge = 1
                    },
                });

            if (hub != null)
            {
                NotificationOutcome outcomeIos = null;
                NotificationOutcome outcomeAnd = null;

                // The history service uses its own Notifica type, so the fields are copied one by
                // one.
                serviceIxveren.ServiceIxverenClient serviceInt = new serviceIxveren.ServiceIxverenClient();
                serviceIxveren.Notifica notificaSer = new serviceIxveren.Notifica();
                notificaSer.id = notifica.id;
                notificaSer.DataInserimento = notifica.DataInserimento;
                notificaSer.DataModifica = notifica.DataModifica;
                notificaSer.Descrizione = notifica.Descrizione;
                notificaSer.NomeImg = notifica.NomeImg;
                notificaSer.Tag = notifica.Tag;
                notificaSer.Titolo = notifica.Titolo;
                serviceIxveren.RispostaMsg msg;

                try
                {
                    if (impostazioniApp.IsIos)
                    {
                        outcomeIos = await hub.SendAppleNativeNotificationAsync(oIos.ToString());
                        // With both platforms enabled, JNotifica and SendResult build up "[i]..."
                        // and then "[A]..." through the += further down, and Sistema ends as
                        // "Android". Each history row carries only its own platform's values.
                        notifica.JNotifica = "[i]" + oIos.ToString();
                        notifica.SendResult = "[i]State:" + outcomeIos.State + " - " + "TrackingId:" + outcomeIos.TrackingId;
                        notifica.Sistema = "iOS";

                        notificaSer.DataUltimoInvio = DateTime.Now;
                        notificaSer.JNotifica = oIos.ToString();
                        notificaSer.SendResult = outcomeIos.State + " - " + "TrackingId:" + outcomeIos.TrackingId;
                        notificaSer.Sistema = notifica.Sistema;

                        // DataUltimoInvio is held at MinValue while the history row is written and
                        // set to now only after that call returns. If SetNotificaStorico2 throws,
                        // the date stays MinValue and the list shows it as blank.
                        notifica.DataUltimoInvio = DateTime.MinValue;
                        serviceInt.SetNotificaStorico2(codiceAzienda, notificaSer, out msg);
                        notifica.DataUltimoInvio = DateTime.Now;
                    }
                }
                catch (Exception ex)
                {
                    // outcomeIos stays null here if the send itself threw, and the check below
                    // then counts iOS as failed.
                    logger.Error("iOS", ex, "SendNotificationAsync");
                }
                try
                {
                    if (impostazioniApp.IsAndroid)
                    {
                        outcomeAnd = await hub.SendGcmNativeNotificationAsync(oAndroid.ToString());
                        notifica.JNotifica += "[A]" + oAndroid.ToString();
                        notifica.SendResult += "[A]State:" + outcomeAnd.State + " - " + "TrackingId:" + outcomeAnd.TrackingId;
                        notifica.Sistema = "Android";

                        notificaSer.DataUltimoInvio = DateTime.Now;
                        notificaSer.JNotifica = oAndroid.ToString();
                        notificaSer.SendResult = outcomeAnd.State + " - " + "TrackingId:" + outcomeAnd.TrackingId;
                        notificaSer.Sistema = notifica.Sistema;

                        notifica.DataUltimoInvio = DateTime.MinValue;
                        serviceInt.SetNotificaStorico2(codiceAzienda, notificaSer, out msg);
                        notifica.DataUltimoInvio = DateTime.Now;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error("Android", ex, "SendNotificationAsync");
                }

                bool isSucceded = false;
                // A disabled platform counts as successful. For example, with IsIos false and
                // Android returning State Enqueued, both flags are true and "Notifica inviata" is
                // shown.
                if (impostazioniApp.IsIos)
                {
                    if (outcomeIos != null)
                    {
                        if (!(outcomeIos.State == NotificationOutcomeState.Abandoned || outcomeIos.State == NotificationOutcomeState.Unknown))
                            isSucceded = true;
                        else
                            logger.Warn("Outcome Ios: " + outcomeIos.State, "SendNotificationAsync");
                    }
                    else
                    {
                        logger.Warn("Outcome Ios null", "SendNotificationAsync");
                    }
                }
                else
                {
                    isSucceded = true;
                }

                bool isSucceded2 = false; 
                if (impostazioniApp.IsAndroid)
                {
                    if (outcomeAnd != null)
                    {
                        if (!(outcomeAnd.State == NotificationOutcomeState.Abandoned || outcomeAnd.State == NotificationOutcomeState.Unknown))
                            isSucceded2 = true;
                        else
                            logger.Warn("Outcome Android: " + outcomeAnd.State, "SendNotificationAsync");
                    }
                    else
                    {
                        logger.Warn("Outcome android null", "SendNotificationAsync");
                    }
                }
                else
                {
                    isSucceded2 = true;
                }
                

                // Only a resend from the list (salva true) updates the stored row here. A new
                // notification is saved by inviaButton_Click afterward.
                if (salva == true && isSucceded == true && isSucceded2 == true)
                {
                    ModificaNotifica(notifica);
                }
                CaricaListaAway();
                if (isSucceded == true && isSucceded2 == true)
                {
                    MessageBox.Show("Notifica inviata", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else 
                {
                    // With salva false the message reads "Notifica memorizzata ma Non inviata",
                    // because the caller still saves it; for a resend it reads "Notifica Non
                    // inviata".
                    MessageBox.Show("Notifica " +(salva?"": "memorizzata ma ") +"Non inviata", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// A click in the delete column deletes the selected notification by id. A click in the
        /// send column checks the limits and resends the notification with salva true. Both paths
        /// act on SelectedObject rather than e.Model. With MultiSelect off, at most one row is
        /// selected.
        /// </summary>
        private void notificheOListView_CellClick(object sender, CellClickEventArgs e)
        {
            if ((e.Column == cancellaColumn) && (e.Model is serviceGen.Notifica))
            {
                serviceGen.Notifica notifica = (serviceGen.Notifica)notificheOListView.SelectedObject;
                if (notifica != null)
                {
                    CancellaNotifica(notifica.id);
                    CaricaListaAway();
                }
            }
            if ((e.Column == inviaColumn) && (e.Model is serviceGen.Notifica))
            {
                serviceGen.Notifica notifica = (serviceGen.Notifica)notificheOListView.SelectedObject;
                if (ControlloRegoleInvio())
                {
                    // Not awaited: the lines below run as soon as the method reaches its first
                    // await. SendNotificationAsync reloads the list again when it finishes.
                    SendNotificationAsync(notifica, true);

                    CaricaListaAway();
                    // Reselects the row by object reference so that the resent notification stays
                    // highlighted.
                    notificheOListView.SelectObject(notifica);
                }
            }
        }

        /// <summary>
        /// Updates the stored notification through ModNotifiche and logs the service's status and
        /// message when Ok is false. It returns the service's result, and any exception is logged
        /// and gives false.
        /// </summary>
        private bool ModificaNotifica(serviceGen.Notifica notifica)
        {
            serviceGen.ServiceGenClient client = new serviceGen.ServiceGenClient();
            serviceGen.RispostaMsg msgResponse = new serviceGen.RispostaMsg();
            try
            {
                bool result = false;

                result = client.ModNotifiche(codiceAzienda, notifica, out msgResponse);

                if (msgResponse.Ok == false)
                {
                    logger.Error("modifica non riuscita in notifica " + msgResponse.ErrorStatus + ": " + msgResponse.ErrorMsg);
                }
                return result;
            }
            catch (Exception e)
            {
                logger.Error(e);
                return false;
            }
        }
        /// <summary>
        /// Inserts the notification through SetNotifiche and follows the same rules as
        /// ModificaNotifica: the error is logged when Ok is false, and an exception gives false.
        /// </summary>
        private bool SalvaNotifica(serviceGen.Notifica notifica)
        {
            serviceGen.ServiceGenClient client = new serviceGen.ServiceGenClient();
            serviceGen.RispostaMsg msgResponse = new serviceGen.RispostaMsg();
            try
            {
                bool result = false;

                result = client.SetNotifiche(codiceAzienda, notifica, out msgResponse);

                if (msgResponse.Ok == false)
                {
                    logger.Error("inserimento non riuscito in notifica " + msgResponse.ErrorStatus + ": " + msgResponse.ErrorMsg);
                }
                return result;
            }
            catch (Exception e)
            {
                logger.Error(e);
                return false;
            }



        }
        /// <summary>
        /// There is no try/catch here, so a service exception propagates to
        /// notificheOListView_CellClick.
        /// </summary>
        private bool CancellaNotifica(int idNotifica)
        {
            serviceGen.ServiceGenClient client = new serviceGen.ServiceGenClient();
            serviceGen.RispostaMsg msgResponse = new serviceGen.RispostaMsg();

            return client.CancNotifiche(codiceAzienda, idNotifica, out msgResponse);
        }
        #endregion

        /// <summary>
        /// The timer is stopped while the handler runs and restarted at the end. Going offline
        /// disables both group boxes, and nothing in this handler enables them again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            CaricaListaAway();
            if (Utility.Network.IsConnectedService() == false)
            {
                notificheGroupBox.Enabled = false;
                listaGroupBox.Enabled = false;
            }
            timer1.Enabled = true;
        }

        /// <summary>
        /// Sends a fixed test iOS notification in test-send mode to every configured hub and lists
        /// the successes and failures. Each hub's settings stay local, so the company's
        /// impostazioniApp is left as it was.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            // ok and ko collect "code-path" entries for the final summary.
            string ok = "";
            string ko = "";
            serviceIxveren.ServiceIxverenClient serviceItnegra = new serviceIxveren.ServiceIxverenClient();
            serviceIxveren.RispostaMsg msgResp;

            var listaApp = serviceItnegra.GetImpostazioniAppAll(out msgResp);

            foreach (var item in listaApp)
            {
                try
                {
                    // The settings are fetched again for each company code; a null result throws
                    // inside the try, so that company is listed in KO.
                    var impostazioniHub = serviceItnegra.GetImpostazioniApp(item.CodiceCliente, out msgResp);

                    NotificationHubClient hub = NotificationHubClient.CreateClientFromConnectionString(impostazioniHub.HubConnection, impostazioniHub.HubPath, true);
                    
                    JObject oIos = JObject.FromObject(
                    new
                    {
                        aps = new
                        {
                            alert = new { title = "Titolo", body = "Body" },
                            sound = "default",
                            badge = 1
                        }
                    });
                    var outcomeIos = await hub.SendAppleNativeNotificationAsync(oIos.ToString());
                    // Listed as ok once the send call returns, whatever outcome state it reports.
                    ok += item.CodiceCliente + "-" + item.HubPath + ", ";

                }
                catch (Exception)
                {
                    ko += item.CodiceCliente + "-" + item.HubPath + " ";
                }

            }
            MessageBox.Show("ok: " + ok + Environment.NewLine + Environment.NewLine + "KO: " + ko);
        }
        /// <summary>
        /// Fills in a sample title and text when Push Test is checked. Unchecking it leaves the
        /// text boxes as they are.
        /// </summary>
        private void pushTestCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (pushTestCheckBox.Checked)
            {
                titoloTextBox.Text = "La bellezza ti chiama...";
                descrizioneTextBox.Text = "Gentile cliente ti ricordiamo che tramite l'app del tuo istituto puoi prenotare i trattamenti estetici";
            }
        }

        /// <summary>
        /// On the listed machines, it replaces codiceAzienda with the number typed in the box and
        /// reloads the settings and the list for that company. Later sends, limit checks and timer
        /// refreshes all use the new code.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (Cache.NomePc == "PC-SVILUPPO-1" || Cache.NomePc == "PC-SVILUPPO-2" || Cache.NomePc == "Asus-PC")
            {
                if (!int.TryParse(codiceAziendaTextBox.Text, out codiceAzienda))
                {
                    MessageBox.Show("Solo numeri!!!!!");
                    return;
                }
                // Runs the whole load again, settings included, so impostazioniApp now belongs to
                // the new company.
                CaricaInfoAzienda();
                MessageBox.Show("Ok", "Cambio azienda", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
