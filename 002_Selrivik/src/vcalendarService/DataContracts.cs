/*
 * Defines the records that the message contracts in this namespace carry: a reply status record, a
 * settings record that most operations take first, and records named Cliente, User, Obiettivo,
 * Operatore, Trattamento and TrattamentoDipendente. Every class is serialized by the WCF
 * DataContractSerializer by property name with no explicit Order. Members therefore go on the wire
 * in ordinal alphabetical order. Renaming a property, or moving a class to another CLR namespace,
 * changes the element names or the default contract namespace the service expects.
 */
namespace Selrivik.vcalendarService
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Status record that every response message carries after its result element; with no Order
    /// set, its members travel as Description, ErrorMsg, ErrorStatus, Ok.
    /// </summary>
    [DataContract]
    public class RispostaMsg
    {
        [DataMember] public bool Ok { get; set; }
        [DataMember] public string ErrorStatus { get; set; }
        [DataMember] public string ErrorMsg { get; set; }
        [DataMember] public string Description { get; set; }
    }

    /// <summary>
    /// Online agenda of one centre: its folder name and company code identify it on the service.
    /// </summary>
    [DataContract]
    public class Impostazioni
    {
        /// <summary>
        /// Ordinal sorting puts uppercase before lowercase, so this member is serialized after
        /// CodiceCliente, IsAbilitaFeedback and IsOnlyAdmin, under the exact name nomeCartella.
        /// </summary>
        [DataMember] public string nomeCartella { get; set; }
        [DataMember] public int CodiceCliente { get; set; }
        [DataMember] public bool IsAbilitaFeedback { get; set; }
        [DataMember] public bool IsOnlyAdmin { get; set; }
    }

    /// <summary>
    /// Privacy consents a customer gave online.
    /// </summary>
    [DataContract]
    public class Cliente
    {
        [DataMember] public int id { get; set; }
        [DataMember] public int idSelrivik { get; set; }
        /// <summary>
        /// Non-nullable, so when unset it is sent as DateTime.MinValue instead of being left out.
        /// </summary>
        [DataMember] public DateTime DataInserimentoGdpr { get; set; }
        [DataMember] public bool ConsensoPrivacy { get; set; }
        [DataMember] public bool ConsensoPromozioni { get; set; }
        [DataMember] public bool ConsensoPromozioniTerzi { get; set; }
        [DataMember] public bool ConsensoFotoTrattamento { get; set; }
    }

    /// <summary>
    /// Pairs an int id with a Password string; several list operations reply with this shape.
    /// </summary>
    [DataContract]
    public class User
    {
        [DataMember] public int id { get; set; }
        [DataMember] public string Password { get; set; }
    }

    /// <summary>
    /// Refers to appointment, appointment detail, customer and treatment only by int ids; unset ids
    /// go out as 0 and unset dates as DateTime.MinValue, since none of them is nullable.
    /// </summary>
    [DataContract]
    public class Obiettivo
    {
        [DataMember] public int idObiettivoSelrivik { get; set; }
        [DataMember] public int Numero { get; set; }
        [DataMember] public DateTime Data { get; set; }
        [DataMember] public DateTime DataUltimaModifica { get; set; }
        [DataMember] public string Descrizione { get; set; }
        [DataMember] public string Nota { get; set; }
        [DataMember] public int idAppuntamento { get; set; }
        [DataMember] public int idDettaglioAppuntamento { get; set; }
        [DataMember] public int idCliente { get; set; }
        [DataMember] public int idTrattamento { get; set; }
        [DataMember] public bool IsRaggiunto { get; set; }
    }

    [DataContract]
    public class Operatore
    {
        [DataMember] public int IdOperatore { get; set; }
        [DataMember] public string Nome { get; set; }
        [DataMember] public string Cognome { get; set; }
        [DataMember] public string Sigla { get; set; }
        [DataMember] public string Cellulare { get; set; }
        [DataMember] public bool IsCabina { get; set; }
        [DataMember] public bool IsEliminato { get; set; }
        [DataMember] public bool IsVisualizzaInPlanning { get; set; }
        [DataMember] public bool IsVisualizzaSuWeb { get; set; }
        [DataMember] public int PosizioneNelPlanning { get; set; }
        /// <summary>
        /// The three percentage members are doubles, so they travel as floating-point text, unlike
        /// Trattamento.prezzo, which is a decimal.
        /// </summary>
        [DataMember] public double PercentualePacchetti { get; set; }
        [DataMember] public double PercentualeProdotti { get; set; }
        [DataMember] public double PercentualeTrattamenti { get; set; }
    }

    [DataContract]
    public class Trattamento
    {
        [DataMember] public int IdTrattamento { get; set; }
        [DataMember] public string nomeTrattamento { get; set; }
        [DataMember] public string tipologia { get; set; }
        [DataMember] public string descrizione { get; set; }
        [DataMember] public string categoria { get; set; }
        [DataMember] public int durata { get; set; }
        /// <summary>
        /// Declared as int rather than bool, so whatever number the service stores passes through
        /// unchanged.
        /// </summary>
        [DataMember] public int visualizzaInWeb { get; set; }
        [DataMember] public decimal prezzo { get; set; }
        [DataMember] public DateTime dataUltimaModifica { get; set; }
    }

    /// <summary>
    /// Carries three int ids and nothing else, with no nested records.
    /// </summary>
    [DataContract]
    public class TrattamentoDipendente
    {
        [DataMember] public int IdTrattamento { get; set; }
        [DataMember] public int idDipendente { get; set; }
        [DataMember] public int idDipAssoc { get; set; }
    }

    [DataContract] public class ImpostazioniAzienda { }
    [DataContract] public class GiornoChiusura { }
}
