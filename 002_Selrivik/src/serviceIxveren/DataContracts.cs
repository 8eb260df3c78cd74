/*
 * Defines the data contracts that WCF's DataContractSerializer writes and reads inside the service
 * messages of this namespace. Each class is a property bag marked [DataContract], with
 * [DataMember] on each property it exchanges. Property names become element names, and with no
 * Order given the elements are written in alphabetical order. The message contracts below carry
 * these types as body members, such as LicenzaMaster in the master-license calls, Notifica in the
 * notification-history calls and ImpostazioniApp in the app-settings replies.
 */
namespace Selrivik.serviceIxveren
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// A mail the service sends on the program's behalf (alerts and notices).
    /// </summary>
    [DataContract]
    public class EmailCtrl
    {
        /// <summary>
        /// Recipient is an array, so one mail can carry several addresses; the serializer writes
        /// each entry as a child element and writes a null array as a nil element.
        /// </summary>
        [DataMember] public string[] Recipient { get; set; }
        [DataMember] public string Sender { get; set; }
        [DataMember] public string Subject { get; set; }
        [DataMember] public string Body { get; set; }
        /// <summary>
        /// No default is set, and the serializer does not run constructors when reading, so an
        /// absent IsHtml element leaves false.
        /// </summary>
        [DataMember] public bool IsHtml { get; set; }
    }

    /// <summary>
    /// Push-notification settings of a company's app; null when the add-on is not enabled.
    /// </summary>
    [DataContract]
    public class ImpostazioniApp
    {
        [DataMember] public int CodiceCliente { get; set; }
        [DataMember] public string HubConnection { get; set; }
        [DataMember] public string HubPath { get; set; }
        [DataMember] public bool IsIos { get; set; }
        [DataMember] public bool IsAndroid { get; set; }
        [DataMember] public int MaxInvioGiornaliero { get; set; }
        [DataMember] public int MaxInvioSettimanale { get; set; }
    }

    /// <summary>
    /// No member sets IsRequired, so a reply that leaves an element out yields the type default: 0
    /// for IdProdotto or NumeroLicenze, false for the two flags, and DateTime.MinValue for the
    /// three dates.
    /// </summary>
    [DataContract]
    public class LicenzaMaster
    {
        [DataMember] public int IdProdotto { get; set; }
        [DataMember] public int NumeroLicenze { get; set; }
        [DataMember] public DateTime DataAcquisto { get; set; }
        [DataMember] public DateTime DataScadenza { get; set; }
        [DataMember] public DateTime UltimaModifica { get; set; }
        [DataMember] public bool BetaTester { get; set; }
        [DataMember] public bool Abilitata { get; set; }
    }

    [DataContract]
    public class Notifica
    {
        /// <summary>
        /// The element name is the lowercase id, taken from the property name as written; renaming
        /// it to Id would change the name sent and expected on the wire.
        /// </summary>
        [DataMember] public int id { get; set; }
        [DataMember] public string Titolo { get; set; }
        [DataMember] public string Descrizione { get; set; }
        [DataMember] public string Tag { get; set; }
        [DataMember] public string NomeImg { get; set; }
        [DataMember] public string JNotifica { get; set; }
        [DataMember] public string SendResult { get; set; }
        [DataMember] public string Sistema { get; set; }
        [DataMember] public DateTime DataInserimento { get; set; }
        [DataMember] public DateTime DataModifica { get; set; }
        [DataMember] public DateTime DataUltimoInvio { get; set; }
    }

    [DataContract]
    public class NotificaStorico
    {
        /// <summary>
        /// With no Order, DataInvio is written before Sistema by alphabetical order, which here
        /// matches the declaration order.
        /// </summary>
        [DataMember] public DateTime DataInvio { get; set; }
        [DataMember] public string Sistema { get; set; }
    }

    /// <summary>
    /// These contracts declare no members, so each is written as an empty element and any child
    /// elements received for it are not kept.
    /// </summary>
    [DataContract] public class ClienteIxveren { }
    [DataContract] public class DbMySqlHelperParametriMySql { }
    [DataContract] public class Feedback { }
    [DataContract] public class Impostazioni { }
    [DataContract] public class ImpostazioniVCalendar { }
    [DataContract] public class ProdottoIxveren { }
    [DataContract] public class StoricoFeedback { }
}
