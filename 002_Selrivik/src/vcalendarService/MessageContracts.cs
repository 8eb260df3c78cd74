/*
 * Declares the wrapped SOAP request and response messages, one pair per service operation. Each
 * request wrapper is named after the operation and each reply wrapper after the operation plus
 * Response. Every body element is qualified by the single namespace in Ns and written in its Order
 * value, so names, namespace and order must stay exactly as the service expects. Requests carry
 * either the Impostazioni settings record or a bare folder name, plus the operation's arguments.
 * Each reply holds the operation's result at Order 0 and a RispostaMsg status at Order 1. Payload
 * types come from DataContracts and from the Selrivik.serviceGen and Selrivik.serviceIxveren
 * namespaces.
 */
namespace Selrivik.vcalendarService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Single source of the namespace used by every wrapper and body member below; changing it
    /// moves the whole message set at once, so it must equal the namespace of the service's
    /// operations.
    /// </summary>
    static class Ns { internal const string Tempuri = "http://tempuri.org/"; }

    /// <summary>
    /// The two DateTime members are written as DataContractSerializer dates whose text carries the
    /// DateTimeKind (an offset for Local, Z for Utc, nothing for Unspecified), so the Kind the
    /// caller sets changes what the service reads.
    /// </summary>
    [MessageContract(WrapperName = "SetOrari", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrariRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime orario_apertura;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime orario_chiusura;
    }
    /// <summary>
    /// Result flag at Order 0, status at Order 1; every response class below repeats this
    /// two-member layout, and only the type of the result element varies.
    /// </summary>
    [MessageContract(WrapperName = "SetOrariResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrariResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetOrariResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Keeps SetOrari's first three elements at Orders 0 to 2 and appends four members at Orders 3
    /// to 6, each string immediately followed by an int, so the element sequence is fixed as
    /// written here.
    /// </summary>
    [MessageContract(WrapperName = "SetOrari2", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrari2Request {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime orario_apertura;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime orario_chiusura;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 3)] public string stempMinimo;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 4)] public int tempoMinimo;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 5)] public string stempMassimo;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 6)] public int tempoMassimo;
    }
    [MessageContract(WrapperName = "SetOrari2Response", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrari2Response {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetOrari2Result;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetOrari2", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetOrari2Request {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
    }
    /// <summary>
    /// DataContractSerializer writes the dictionary as a sequence of key/value entries. Because the
    /// values are typed object, each value must be of a type the serializer already knows, or
    /// reading the reply fails.
    /// </summary>
    [MessageContract(WrapperName = "GetOrari2Response", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetOrari2Response {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Dictionary<string, object> GetOrari2Result;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetOrari", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetOrariRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
    }
    [MessageContract(WrapperName = "GetOrariResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetOrariResponse {
        /// <summary>
        /// A null list is written as a nil element and an empty list as an element with no
        /// children, so a caller can tell the two apart.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<string> GetOrariResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetAdminSito", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAdminSitoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
    }
    /// <summary>
    /// Replies with the same Impostazioni type the request sends, so the settings read back fill
    /// the same four members.
    /// </summary>
    [MessageContract(WrapperName = "GetAdminSitoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAdminSitoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni GetAdminSitoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Sends the usual settings record plus an ImpostazioniAzienda; GetImpostazioniVC below replies
    /// with that same type.
    /// </summary>
    [MessageContract(WrapperName = "SetImpostazioniVC", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetImpostazioniVCRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public ImpostazioniAzienda impAzienda;
    }
    [MessageContract(WrapperName = "SetImpostazioniVCResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetImpostazioniVCResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetImpostazioniVCResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetImpostazioniVC", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniVCRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
    }
    [MessageContract(WrapperName = "GetImpostazioniVCResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniVCResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniAzienda GetImpostazioniVCResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetUtenteAdmin", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetUtenteAdminRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
    }
    /// <summary>
    /// Replies with a list of User records, the same shape GetClientiAll and GetClientiByPrivacy
    /// return.
    /// </summary>
    [MessageContract(WrapperName = "GetUtenteAdminResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetUtenteAdminResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<User> GetUtenteAdminResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Takes only the settings record; the outcome is the bool result plus the status.
    /// </summary>
    [MessageContract(WrapperName = "SetAdminSito", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAdminSitoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
    }
    [MessageContract(WrapperName = "SetAdminSitoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAdminSitoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetAdminSitoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Sends the site flags as eleven separate body members instead of an Impostazioni record.
    /// nomeCartella, CodiceCliente, IsOnlyAdmin and IsAbilitaFeedback reuse Impostazioni member
    /// names, but here they follow the Order numbers, not alphabetical order.
    /// </summary>
    [MessageContract(WrapperName = "SetAdminSito2", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAdminSito2Request {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int CodiceCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public bool IsOnlyAdmin;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 3)] public bool IsSmssuPrenotazione;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 4)] public bool IsAbilitaFeedback;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 5)] public bool IsSyncOff;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 6)] public bool IsScaduto;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 7)] public bool IsClosed;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 8)] public bool IsInManutenzione;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 9)] public bool IsAbilitaSmsFeedback;
        /// <summary>
        /// The leading underscore is part of the element name on the wire, since no Name overrides
        /// the field name.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 10)] public string _NoteAggiuntive;
    }
    [MessageContract(WrapperName = "SetAdminSito2Response", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAdminSito2Response {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetAdminSito2Result;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Sends one Obiettivo together with the settings record; SetAllObiettivi below sends a whole
    /// list in one message instead.
    /// </summary>
    [MessageContract(WrapperName = "SetObiettivo", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetObiettivoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Obiettivo obiettivo;
    }
    [MessageContract(WrapperName = "SetObiettivoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetObiettivoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetObiettivoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetObiettivi", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetObiettiviRequest {
        /// <summary>
        /// Settings first, then two nullable filters that the caller may leave unset.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        /// <summary>
        /// A null nullable member is written as a nil element rather than omitted, so the service
        /// always receives both elements.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int? idOperatore;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public bool? isRaggiunto;
    }
    [MessageContract(WrapperName = "GetObiettiviResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetObiettiviResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Obiettivo> GetObiettiviResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Identifies the goal to remove by a plain int, which is sent as 0 when unset.
    /// </summary>
    [MessageContract(WrapperName = "CancObiettivo", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancObiettivoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idObiettivo;
    }
    [MessageContract(WrapperName = "CancObiettivoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancObiettivoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool CancObiettivoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// The whole list goes in a single message body, so its size counts against the binding's
    /// maximum message size.
    /// </summary>
    [MessageContract(WrapperName = "SetAllObiettivi", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAllObiettiviRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public List<Obiettivo> listaObiettivi;
    }
    [MessageContract(WrapperName = "SetAllObiettiviResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAllObiettiviResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetAllObiettiviResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Takes only a path string, with no settings record or folder name.
    /// </summary>
    [MessageContract(WrapperName = "SetSitoScaduto", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetSitoScadutoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string path;
    }
    [MessageContract(WrapperName = "SetSitoScadutoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetSitoScadutoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetSitoScadutoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Same single-string request shape as SetSitoScaduto, differing only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SetSitoChiuso", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetSitoChiusoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string path;
    }
    [MessageContract(WrapperName = "SetSitoChiusoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetSitoChiusoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetSitoChiusoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Looked up by an int code alone, with no folder name or settings record.
    /// </summary>
    [MessageContract(WrapperName = "GetAdminSitoByCod", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAdminSitoByCodRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codice;
    }
    [MessageContract(WrapperName = "GetAdminSitoByCodResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAdminSitoByCodResponse {
        /// <summary>
        /// The reply is a list, so zero, one or several Impostazioni records can come back for one
        /// code.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Impostazioni> GetAdminSitoByCodResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// An int code followed by four nullable flags; each flag can be sent as nil independently of
    /// the others.
    /// </summary>
    [MessageContract(WrapperName = "SetAdmiSitoScadenzeByCod", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAdmiSitoScadenzeByCodRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int cod;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public bool? scaduto;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public bool? chiuso;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 3)] public bool? visualizzaServizi;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 4)] public bool? syncOff;
    }
    [MessageContract(WrapperName = "SetAdmiSitoScadenzeByCodResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAdmiSitoScadenzeByCodResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetAdmiSitoScadenzeByCodResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Identifies the centre by folder name rather than by an Impostazioni record; the date range
    /// and flag are nullable, so any of them may go as nil.
    /// </summary>
    [MessageContract(WrapperName = "GetAppuntamenti", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAppuntamentiRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime? inizio;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime? fine;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 3)] public bool? eseguito;
    }
    [MessageContract(WrapperName = "GetAppuntamentiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAppuntamentiResponse {
        /// <summary>
        /// The appointment type comes from Selrivik.serviceGen, so the content of each list entry
        /// is governed by that type's own contract, not by this file.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Selrivik.serviceGen.Appuntamento> GetAppuntamentiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Same four request members in the same order as GetAppuntamenti; only the wrapper name
    /// differs.
    /// </summary>
    [MessageContract(WrapperName = "GetAppuntamentiJoinClienti", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAppuntamentiJoinClientiRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime? inizio;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime? fine;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 3)] public bool? eseguito;
    }
    [MessageContract(WrapperName = "GetAppuntamentiJoinClientiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAppuntamentiJoinClientiResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Selrivik.serviceGen.Appuntamento> GetAppuntamentiJoinClientiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetAppuntamentiDettagli", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAppuntamentiDettagliRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        /// <summary>
        /// Non-nullable int, so it is always sent, as 0 if the caller never sets it.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idAppuntamentoSelrivik;
    }
    [MessageContract(WrapperName = "GetAppuntamentiDettagliResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAppuntamentiDettagliResponse {
        /// <summary>
        /// Replies with detail records, also from Selrivik.serviceGen.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Selrivik.serviceGen.AppuntamentoDettaglio> GetAppuntamentiDettagliResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Takes the settings record plus an int id whose element name is exactly idclientevenere.
    /// </summary>
    [MessageContract(WrapperName = "GetCliente", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClienteRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idclientevenere;
    }
    [MessageContract(WrapperName = "GetClienteResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClienteResponse {
        /// <summary>
        /// The reply is a single User record, not a list.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public User GetClienteResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetClientiAll", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClientiAllRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
    }
    [MessageContract(WrapperName = "GetClientiAllResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClientiAllResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<User> GetClientiAllResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Names the centre through a directory string and two nullable dates rather than an
    /// Impostazioni record.
    /// </summary>
    [MessageContract(WrapperName = "GetClientiByGdpr", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClientiByGdprRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string directory;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime? dataDa;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime? dataA;
    }
    [MessageContract(WrapperName = "GetClientiByGdprResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClientiByGdprResponse {
        /// <summary>
        /// The only reply in this file that carries Cliente records with their consent flags and
        /// consent date.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Cliente> GetClientiByGdprResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "SetGiorniChiusura", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetGiorniChiusuraRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public GiornoChiusura giorniChiusura;
    }
    [MessageContract(WrapperName = "SetGiorniChiusuraResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetGiorniChiusuraResponse {
        /// <summary>
        /// The result is a long, unlike the bool results of most write operations here.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public long SetGiorniChiusuraResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetGiorniChiusura", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetGiorniChiusuraRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
    }
    [MessageContract(WrapperName = "GetGiorniChiusuraResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetGiorniChiusuraResponse {
        /// <summary>
        /// Replies with a list of GiornoChiusura records; CancGiornoChiusura below removes one by
        /// an int id.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<GiornoChiusura> GetGiorniChiusuraResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "CancGiornoChiusura", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancGiornoChiusuraRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idGiorno;
    }
    [MessageContract(WrapperName = "CancGiornoChiusuraResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancGiornoChiusuraResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool CancGiornoChiusuraResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Takes a directory string and an email control object; the order of the two is fixed by Order
    /// 0 and 1.
    /// </summary>
    [MessageContract(WrapperName = "InviaEmail", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class InviaEmailRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string directory;
        /// <summary>
        /// The email type comes from Selrivik.serviceIxveren, so its own contract decides the
        /// content of this element.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Selrivik.serviceIxveren.EmailCtrl email;
    }
    [MessageContract(WrapperName = "InviaEmailResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class InviaEmailResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool InviaEmailResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetClientiByPrivacy", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClientiByPrivacyRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        /// <summary>
        /// Non-nullable bool, so the request always carries an explicit true or false.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public bool isConsensoPrivacy;
    }
    [MessageContract(WrapperName = "GetClientiByPrivacyResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClientiByPrivacyResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<User> GetClientiByPrivacyResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetAppuntamentoByUid", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAppuntamentoByUidRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        /// <summary>
        /// Guid is non-nullable and is serialized as its standard hyphenated text form.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Guid uid;
    }
    [MessageContract(WrapperName = "GetAppuntamentoByUidResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAppuntamentoByUidResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Selrivik.serviceGen.Appuntamento GetAppuntamentoByUidResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Sends the folder name, a list of Operatore records and a reset flag, in that fixed order.
    /// </summary>
    [MessageContract(WrapperName = "SetOrModOperatori", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrModOperatoriRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public List<Operatore> listaOperatori;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public bool reset;
    }
    [MessageContract(WrapperName = "SetOrModOperatoriResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrModOperatoriResponse {
        /// <summary>
        /// The reply is again a list of Operatore, so the caller gets back records of the same type
        /// it sent.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Operatore> SetOrModOperatoriResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Looks up one operator by folder name and an int id.
    /// </summary>
    [MessageContract(WrapperName = "GetOperatoreByIdSelrivik", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetOperatoreByIdSelrivikRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idOperatoreSelrivik;
    }
    [MessageContract(WrapperName = "GetOperatoreByIdSelrivikResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetOperatoreByIdSelrivikResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Operatore GetOperatoreByIdSelrivikResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Only the folder name is sent, and the reply is the full operator list.
    /// </summary>
    [MessageContract(WrapperName = "GetOperatoriAll", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetOperatoriAllRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
    }
    [MessageContract(WrapperName = "GetOperatoriAllResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetOperatoriAllResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Operatore> GetOperatoriAllResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Sends the folder name, an int operator id and the image bytes, in that order.
    /// </summary>
    [MessageContract(WrapperName = "UploadFotoOperatore", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class UploadFotoOperatoreRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idOperatore;
        /// <summary>
        /// A byte array is written as base64 text inside the body, so the binding's reader quotas
        /// and maximum message size limit how large a photo can be.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public byte[] imgOperatore;
    }
    [MessageContract(WrapperName = "UploadFotoOperatoreResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class UploadFotoOperatoreResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool UploadFotoOperatoreResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Same two-member request shape as GetOperatoreByIdSelrivik; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "CancOperatoreByIdSelrivik", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancOperatoreByIdSelrivikRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idOperatoreSelrivik;
    }
    [MessageContract(WrapperName = "CancOperatoreByIdSelrivikResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancOperatoreByIdSelrivikResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool CancOperatoreByIdSelrivikResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Removes by folder name and operator id; it has the same two members as UploadFotoOperatore
    /// minus the image.
    /// </summary>
    [MessageContract(WrapperName = "CancFotoOperatore", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancFotoOperatoreRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idOperatore;
    }
    [MessageContract(WrapperName = "CancFotoOperatoreResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancFotoOperatoreResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool CancFotoOperatoreResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "Conteggi", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class ConteggiRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
    }
    [MessageContract(WrapperName = "ConteggiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class ConteggiResponse {
        /// <summary>
        /// Written as a sequence of string/int key/value entries; values need no extra known types,
        /// since int is a primitive.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Dictionary<string, int> ConteggiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Only the folder name is sent; the reply lists Trattamento records.
    /// </summary>
    [MessageContract(WrapperName = "GetTrattamentiAll", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetTrattamentiAllRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
    }
    [MessageContract(WrapperName = "GetTrattamentiAllResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetTrattamentiAllResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Trattamento> GetTrattamentiAllResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetTrattamentiVisibiliSulWeb", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetTrattamentiVisibiliSulWebRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        /// <summary>
        /// A plain int passed through as sent; its values are interpreted only by the service.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int tipoOrdinamento;
    }
    [MessageContract(WrapperName = "GetTrattamentiVisibiliSulWebResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetTrattamentiVisibiliSulWebResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public List<Trattamento> GetTrattamentiVisibiliSulWebResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Requests by folder name and an int treatment id.
    /// </summary>
    [MessageContract(WrapperName = "GetTrattamentiVisibiliSulWebByID", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetTrattamentiVisibiliSulWebByIDRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idTrattamento;
    }
    [MessageContract(WrapperName = "GetTrattamentiVisibiliSulWebByIDResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetTrattamentiVisibiliSulWebByIDResponse {
        /// <summary>
        /// The reply is a single Trattamento, not a list.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Trattamento GetTrattamentiVisibiliSulWebByIDResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// XML names are case-sensitive, so the lowercase first letter of this wrapper name and of its
    /// reply wrapper must stay as written.
    /// </summary>
    [MessageContract(WrapperName = "updateScontoTrattamenti", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class updateScontoTrattamentiRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeCartella;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Trattamento trattamento;
    }
    [MessageContract(WrapperName = "updateScontoTrattamentiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class updateScontoTrattamentiResponse {
        /// <summary>
        /// The result is an int rather than a bool.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int updateScontoTrattamentiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Unlike the other treatment operations, which send only a folder name, this one sends the
    /// settings record, followed by the int treatment id.
    /// </summary>
    [MessageContract(WrapperName = "CancTrattamento", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancTrattamentoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni impostazioni;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int idTrattamento;
    }
}
