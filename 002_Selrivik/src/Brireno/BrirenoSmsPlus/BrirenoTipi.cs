/*
 * Data types used by the Brireno SMS code: an exception that carries an error code, a message with
 * its list of recipients, the delivery state of one recipient, a user profile and a sender. All of
 * them are plain holders with public fields or properties. The two structs are copied on
 * assignment, so changing a copy leaves the original as it was.
 */
using System;
using System.Collections;

namespace Brireno.BrirenoSmsPlus
{
    public class BrirenoException : Exception
    {
        /// <summary>
        /// Messaggio repeats the text passed to the base Exception. Codice lets a catch block
        /// branch on the kind of error without reading that text.
        /// </summary>
        public BrirenoException(string messaggio, BrirenoError codice) : base(messaggio)
        {
            Messaggio = messaggio;
            Codice = codice;
        }

        public string Messaggio { get; private set; }

        public BrirenoError Codice { get; private set; }
    }

    /// <summary>
    /// One message: its recipients (BrirenoMsdn), text, sender and date; cid is its place in the send list.
    /// </summary>
    public class BrirenoMessaggio
    {
        /// <summary>
        /// The list is untyped and starts empty for every message, so each item has to be cast back
        /// when it is read. Nothing checks the type of an item when it is added.
        /// </summary>
        public ArrayList listaDestinatari = new ArrayList();
        public string testo;
        public string mittente;
        public string dataora;
        public string key;
        public int cid;
        public string[] orderid;
    }

    public class BrirenoMsdn
    {
        public string gsm;
        public BrirenoMsdnStatus status;
        public string datatimestatus;
        public BrirenoMsdnReasonCode reasoncode;
    }

    public struct BrirenoProfiloUtente
    {
        public string profilo;
        public string CreditoSms;
        public string CreditoMms;
        public string LicenzaBrirenoOffice;
        public string MittentePredefinito;
        public bool ServizioNotificheUtente;
        public bool ServizioNotificheServer;
        public bool ServizioEstero;
        public string[] ChiaviRicezione;
        public string MittentiBrireno;
        public string MittentiDisabilitati;
        public string DataScadenzaCredito;
        public string ListaMittenti;
    }

    public struct BrirenoSender
    {
        public string mittente;
        public BrirenoTypeSender type;
    }
}
