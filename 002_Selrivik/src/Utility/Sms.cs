/*
 * Wraps the Brireno SMS client to send one text to a list of numbers using the account's default
 * sender. Send returns null on success or an error text otherwise, and can also show the error in
 * a message box. The constructor fetches the profile, which Send and IsGold need later.
 */
namespace Selrivik.Utility
{
    using System;
    using System.Windows.Forms;
    using Brireno.BrirenoSmsPlus;

    internal class Sms
    {
        /// <summary>
        /// Brireno client configured in the constructor and reused by every Send call.
        /// </summary>
        private BrirenoSmsPlus Volasms;
        private BrirenoProfiloUtente profilo;

        public string[] Destinatari { get; set; }
        public string Testo { get; set; }
        /// <summary>
        /// True when the profile code is "S" or "P". It reads the profile loaded in the
        /// constructor.
        /// </summary>
        public bool IsGold
        {
            get
            {
                return ((this.profilo.profilo.Equals("S") || this.profilo.profilo.Equals("P")));
            }
        }

        /// <summary>
        /// Sets up the Brireno client and loads the user profile right away, so bad credentials or
        /// network errors show up in the constructor rather than in Send.
        /// </summary>
        public Sms(string username, string password)
        {
            this.Volasms = new BrirenoSmsPlus();
            this.Volasms.UserName = username;
            this.Volasms.Password = password;
            // The client is set to pick the proxy automatically, use SSL and allow long messages.
            this.Volasms.VapCode = "";
            this.Volasms.AutomaticProxy = true;
            this.Volasms.EncryptSSL = true;
            this.Volasms.LongMessage = true;
            this.profilo = this.Volasms.GetProfile();
        }

        /// <summary>
        /// msg decides whether errors are also shown in a message box. The return value is null
        /// only when the reported recipient ended as sent. Library and other exceptions are caught
        /// and returned as text.
        /// </summary>
        public string Send(bool msg)
        {
            try
            {
                // Clears any queued messages, so each call sends only this one message.
                this.Volasms.ClearMessageToSend();
                string str;
                // Queues the message to every number in Destinatari, from the profile's default
                // sender, timed for now. A null result means it was not queued.
                BrirenoMessaggio message = this.Volasms.AddMessageToSend(this.Destinatari, this.Testo, this.profilo.MittentePredefinito, DateTime.Now);
                if (message == null)
                {
                    str = "Messaggio non inserito correttamente nella lista dei messaggi da inviare.";
                    if (msg)
                    {
                        MessageBox.Show(str, "Sample Sms", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return str;
                }
                // Only the first recipient's status is checked here; after sending, the first
                // recipient that was not sent is the one reported.
                BrirenoMsdn msdn = (BrirenoMsdn)message.listaDestinatari[0];
                if (msdn.status != BrirenoMsdnStatus.MSDN_INLIST)
                {
                    str = "Messaggio non inserito correttamente nella lista dei messaggi da inviare.";
                    if (msg)
                    {
                        MessageBox.Show(str, "Sample Sms", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return str;
                }
                // Stops if the queue is empty after adding, since sending would have nothing to
                // do.
                if (this.Volasms.CountMessageToSend() <= 0)
                {
                    str = "Impossibile continuare con l'invio di SMS perchè non sono presenti messaggi corretti nella lista.";
                    if (msg)
                    {
                        MessageBox.Show(str, "Sample BrirenoSmsPlus", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return str;
                }
                if (!this.Volasms.SendMessageToSend())
                {
                    str = "Messaggio non inviato correttamente";
                    if (msg)
                    {
                        MessageBox.Show(str, "Sample BrirenoSmsPlus", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return str;
                }
                // flag becomes true only in the sent case, and it stops a message box from being
                // shown for success.
                bool flag = false;
                // The msdn objects are read after sending, so their status now shows the delivery
                // result.
                foreach (BrirenoMsdn d in message.listaDestinatari)
                {
                    if (d.status != BrirenoMsdnStatus.MSDN_SENT)
                    {
                        msdn = d;
                        break;
                    }
                }
                // If every recipient was sent, msdn is still the first recipient, now marked sent,
                // so str ends up null.
                switch (msdn.status)
                {
                    case BrirenoMsdnStatus.MSDN_ERRPHONEGSM:
                        str = "Messaggio non inviato al numero: " + msdn.gsm + " perchè il destinatarrio non è corretto";
                        break;

                    case BrirenoMsdnStatus.MSDN_ERRDATETIME:
                        str = "Messaggio non inviato al numero: " + msdn.gsm + " perchè la data e ora erano nel formato non è corretto";
                        break;

                    case BrirenoMsdnStatus.MSDN_ERRGATEWAY:
                        str = "Messaggio non inviato al numero: " + msdn.gsm + " perchè scartato dal Gateway";
                        break;

                    case BrirenoMsdnStatus.MSDN_ERRSENDER:
                        str = "Messaggio non inviato al numero: " + msdn.gsm + " perchè il mittente è errato";
                        break;

                    case BrirenoMsdnStatus.MSDN_ERRTEXT:
                        str = "Messaggio non inviato al numero: " + msdn.gsm + " perchè incompleto";
                        break;

                    case BrirenoMsdnStatus.MSDN_SENT:
                        str = null;
                        flag = true;
                        break;

                    default:
                        str = "Messaggio non inviato al numero: " + msdn.gsm + " a causa di un errore nel protocollo";
                        break;
                }
                if (msg && !flag)
                {
                    MessageBox.Show(str, "Sample BrirenoSmsPlus", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return str;
            }
            catch (BrirenoException exception)
            {
                if (msg)
                {
                    MessageBox.Show("Errore libreria Brireno: " + exception.Codice + "\r\n\r\n" + exception.Messaggio, "Sample BrirenoSmsPlus", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The library error code follows the "§" sign at the end of the returned text.
                return ("Errore libreria: \r\n\r\n" + exception.Messaggio + " §" + exception.Codice);
            }
            catch (Exception exception2)
            {
                if (msg)
                {
                    MessageBox.Show(exception2.Message, "Sample BrirenoSmsPlus", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return exception2.Message;
            }
        }
    }
}
