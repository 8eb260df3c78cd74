/*
 * Declares one request and one response message contract for each service operation, which WCF
 * uses to build and read the SOAP body of each call. Every contract is wrapped: the body is a
 * single element named by WrapperName in the Ns.Tempuri namespace, and its children are the public
 * fields, each named after its field and written in Order sequence. A request carries the
 * operation's arguments. The matching response carries the result at Order 0, in a field named
 * after the operation plus Result, and a RispostaMsg at Order 1. Wrapper names, field names and
 * Order values therefore make up the wire format and must stay in step with the service.
 */
namespace Selrivik.serviceIxveren
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Shared namespace for every wrapper and body member below, so changing it moves all messages
    /// at once; it is a const because attribute arguments accept only constant values.
    /// </summary>
    static class Ns { internal const string Tempuri = "http://tempuri.org/"; }

    /// <summary>
    /// Order 0 through 6 fixes the child sequence inside the GetLicenzaClient wrapper, so adding a
    /// field means choosing where it falls in that sequence and keeping the other side in step.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenzaClient", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzaClientRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Prodotto prodIxveren;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public string seriale;
        /// <summary>
        /// The three version strings travel as separate elements in the order VB6, Vdot, Db, which
        /// is the same order SetVersioniLicenzaClientRequest uses for its versione fields.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 3)] public string versVB6;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 4)] public string versVdot;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 5)] public string versDb;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 6)] public string nomePc;
    }
    /// <summary>
    /// Two body members come back in one reply: the Licenza result at Order 0 and the RispostaMsg
    /// at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenzaClientResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzaClientResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Licenza GetLicenzaClientResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Same layout as GetLicenzaClientRequest, but hwSerial is inserted at Order 3, so each version
    /// field and nomePc moves down one place, for example versVB6 goes from 3 to 4.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenzaClient2", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzaClient2Request {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Prodotto prodIxveren;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public string seriale;
        /// <summary>
        /// hwSerial sits between seriale and the version strings, and all are strings, so a wrong
        /// Order here would still serialize but would put values under the wrong element.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 3)] public string hwSerial;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 4)] public string versVB6;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 5)] public string versVdot;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 6)] public string versDb;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 7)] public string nomePc;
    }
    /// <summary>
    /// Same shape as GetLicenzaClientResponse; only the wrapper name and the result element name,
    /// GetLicenzaClient2Result, tell the two replies apart.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenzaClient2Response", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzaClient2Response {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Licenza GetLicenzaClient2Result;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// The ClienteIxveren sent at Order 0 has no data members, so its element goes out empty and
    /// seriale at Order 1 is the only populated value.
    /// </summary>
    [MessageContract(WrapperName = "SetCliente", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetClienteRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ClienteIxveren clienteIxveren;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public string seriale;
    }
    [MessageContract(WrapperName = "SetClienteResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetClienteResponse {
        /// <summary>
        /// The result is an int, unlike the bool results returned by most of the other Set
        /// operations in this file.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int SetClienteResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Here flag comes first and the product last, whereas GetLicenzaClientRequest puts the product
    /// before seriale, so the same kinds of argument follow no shared order across operations.
    /// </summary>
    [MessageContract(WrapperName = "SetAggiornamentoForzato", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAggiornamentoForzatoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool flag;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public string seriale;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public Prodotto prodIxveren;
    }
    [MessageContract(WrapperName = "SetAggiornamentoForzatoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetAggiornamentoForzatoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetAggiornamentoForzatoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Both dates are nullable DateTime, so either bound may be sent as null; the second element
    /// name is datafine with a lowercase f, exactly as the field is spelled.
    /// </summary>
    [MessageContract(WrapperName = "StatisticheAppuntamenti", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class StatisticheAppuntamentiRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeDirectory;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime? dataInizio;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime? datafine;
    }
    [MessageContract(WrapperName = "StatisticheAppuntamentiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class StatisticheAppuntamentiResponse {
        /// <summary>
        /// A string array comes back as one child element per entry; a null array and an empty
        /// array are written differently.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string[] StatisticheAppuntamentiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Same body as StatisticheAppuntamentiRequest; the wrapper element name alone decides which
    /// operation handles the call.
    /// </summary>
    [MessageContract(WrapperName = "StatisticheVCalendar", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class StatisticheVCalendarRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string nomeDirectory;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime? dataInizio;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime? datafine;
    }
    [MessageContract(WrapperName = "StatisticheVCalendarResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class StatisticheVCalendarResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string[] StatisticheVCalendarResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Unlike the two Statistiche requests above, this one identifies the client by an int code
    /// rather than a directory string, and names its nullable bounds dataDa and dataA.
    /// </summary>
    [MessageContract(WrapperName = "StatisticheGenerali2", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class StatisticheGenerali2Request {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime? dataDa;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime? dataA;
    }
    [MessageContract(WrapperName = "StatisticheGenerali2Response", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class StatisticheGenerali2Response {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string[] StatisticheGenerali2Result;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Empty request: the body is only the GetClienti wrapper element, with no children.
    /// </summary>
    [MessageContract(WrapperName = "GetClienti", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClientiRequest { }
    [MessageContract(WrapperName = "GetClientiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClientiResponse {
        /// <summary>
        /// Each ClienteIxveren in the returned array has no data members, so the array conveys only
        /// the count of clients.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ClienteIxveren[] GetClientiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Takes only the company code; GetLicenzeMaster2Request extends it with a product filter.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenzeMaster", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeMasterRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
    }
    [MessageContract(WrapperName = "GetLicenzeMasterResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeMasterResponse {
        /// <summary>
        /// This variant answers with Licenza items, while GetLicenzeMaster2Response answers with
        /// LicenzaMaster items.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Licenza[] GetLicenzeMasterResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetLicenzeMaster2", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeMaster2Request {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
        /// <summary>
        /// The product filter is an array at Order 1 and may be sent as null.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Prodotto[] prodottiFiltro;
    }
    [MessageContract(WrapperName = "GetLicenzeMaster2Response", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeMaster2Response {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public LicenzaMaster[] GetLicenzeMaster2Result;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "SetOrModLicenzaMaster", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrModLicenzaMasterRequest {
        /// <summary>
        /// Sends a single LicenzaMaster; its members have no Order, so inside this element they
        /// appear alphabetically: Abilitata, BetaTester, DataAcquisto, DataScadenza, IdProdotto,
        /// NumeroLicenze, UltimaModifica.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public LicenzaMaster licenzaMaster;
    }
    [MessageContract(WrapperName = "SetOrModLicenzaMasterResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrModLicenzaMasterResponse {
        /// <summary>
        /// The bool result comes at Order 0 and the RispostaMsg follows at Order 1, the same
        /// two-part pattern as every other response here.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetOrModLicenzaMasterResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Same single-argument body as GetLicenzeMasterRequest; the two differ only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenze", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
    }
    [MessageContract(WrapperName = "GetLicenzeResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Licenza[] GetLicenzeResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Pairs the company code with a Prodotto array filter, the same body as
    /// GetLicenzeMaster2Request, but the reply carries Licenza items rather than LicenzaMaster
    /// items.
    /// </summary>
    [MessageContract(WrapperName = "GetLicenzeClient", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeClientRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Prodotto[] prodottiFiltro;
    }
    [MessageContract(WrapperName = "GetLicenzeClientResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeClientResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Licenza[] GetLicenzeClientResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// The client code is at Order 0 and the Prodotto at Order 5, at the opposite end from
    /// GetLicenzaClientRequest, where the product comes second.
    /// </summary>
    [MessageContract(WrapperName = "SetVersioniLicenzaClient", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetVersioniLicenzaClientRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public string versioneVb6;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public string versioneVdot;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 3)] public string versioneDb;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 4)] public string nomePc;
        /// <summary>
        /// This field is named prodotto, not prodIxveren as in the licence requests, so its element
        /// name differs even though the type is the same.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 5)] public Prodotto prodotto;
    }
    [MessageContract(WrapperName = "SetVersioniLicenzaClientResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetVersioniLicenzaClientResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetVersioniLicenzaClientResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// The company code is an int, so a missing value reads as 0.
    /// </summary>
    [MessageContract(WrapperName = "GetImpostazioniApp", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniAppRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
    }
    [MessageContract(WrapperName = "GetImpostazioniAppResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniAppResponse {
        /// <summary>
        /// The reply holds one ImpostazioniApp at Order 0, which may be null, followed by the
        /// RispostaMsg.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniApp GetImpostazioniAppResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetImpostazioniVCalendar", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniVCalendarRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
    }
    [MessageContract(WrapperName = "GetImpostazioniVCalendarResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniVCalendarResponse {
        /// <summary>
        /// Returns one ImpostazioniVCalendar, which has no data members, so only its presence or
        /// nil comes through.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar GetImpostazioniVCalendarResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Looks the settings up by a path string instead of a company code; the reply has the same
    /// shape as GetImpostazioniVCalendarResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetImpostazioniVCalendarByDir", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniVCalendarByDirRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string path;
    }
    [MessageContract(WrapperName = "GetImpostazioniVCalendarByDirResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniVCalendarByDirResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar GetImpostazioniVCalendarByDirResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "SetImpostazioniVCalendar", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetImpostazioniVCalendarRequest {
        /// <summary>
        /// The field is named impostazioniVcalendar with a lowercase c, and that spelling is the
        /// element name; setEmailConfigurationMarketingRequest uses the same name.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar impostazioniVcalendar;
    }
    [MessageContract(WrapperName = "SetImpostazioniVCalendarResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetImpostazioniVCalendarResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetImpostazioniVCalendarResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// serialeNuovo precedes serialeVecchio; both are strings, so swapping their Order values would
    /// still compile but would exchange the two serials on the wire.
    /// </summary>
    [MessageContract(WrapperName = "ModSerialeLicenze", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class ModSerialeLicenzeRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public string serialeNuovo;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public string serialeVecchio;
    }
    [MessageContract(WrapperName = "ModSerialeLicenzeResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class ModSerialeLicenzeResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool ModSerialeLicenzeResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// SetNotificaStoricoRequest and SetNotificaStorico2Request have identical bodies, a client
    /// code and a Notifica, and differ only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SetNotificaStorico", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetNotificaStoricoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceCliente;
        /// <summary>
        /// The Notifica members are written alphabetically inside this element, from
        /// DataInserimento first to id last, because the sort is ordinal and uppercase letters come
        /// before lowercase.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Notifica notifica;
    }
    [MessageContract(WrapperName = "SetNotificaStoricoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetNotificaStoricoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetNotificaStoricoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "SetNotificaStorico2", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetNotificaStorico2Request {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Notifica notifica;
    }
    [MessageContract(WrapperName = "SetNotificaStorico2Response", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetNotificaStorico2Response {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool SetNotificaStorico2Result;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Empty request; the wrapper element alone selects the operation.
    /// </summary>
    [MessageContract(WrapperName = "GetAllImpostazioniVCalendar", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAllImpostazioniVCalendarRequest { }
    [MessageContract(WrapperName = "GetAllImpostazioniVCalendarResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAllImpostazioniVCalendarResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar[] GetAllImpostazioniVCalendarResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Empty request like GetAllImpostazioniVCalendarRequest, distinguished only by the Attivi
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetAllImpostazioniVCalendarAttivi", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAllImpostazioniVCalendarAttiviRequest { }
    [MessageContract(WrapperName = "GetAllImpostazioniVCalendarAttiviResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAllImpostazioniVCalendarAttiviResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar[] GetAllImpostazioniVCalendarAttiviResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Empty request whose reply returns an array of ImpostazioniApp rather than a single one.
    /// </summary>
    [MessageContract(WrapperName = "GetImpostazioniAppAll", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniAppAllRequest { }
    [MessageContract(WrapperName = "GetImpostazioniAppAllResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniAppAllResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniApp[] GetImpostazioniAppAllResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// The company code is required as an int, while inizio and fine are nullable, so either end of
    /// the range may be left null.
    /// </summary>
    [MessageContract(WrapperName = "GetStoricoNotifiche", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetStoricoNotificheRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public DateTime? inizio;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public DateTime? fine;
    }
    [MessageContract(WrapperName = "GetStoricoNotificheResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetStoricoNotificheResponse {
        /// <summary>
        /// Each NotificaStorico entry carries only DataInvio and Sistema.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public NotificaStorico[] GetStoricoNotificheResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetClienteByCodice", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClienteByCodiceRequest {
        /// <summary>
        /// The argument element is named codice, not codiceCliente or codiceAzienda as elsewhere.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codice;
    }
    [MessageContract(WrapperName = "GetClienteByCodiceResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClienteByCodiceResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ClienteIxveren GetClienteByCodiceResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetLicenzeByProdotti", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeByProdottiRequest {
        /// <summary>
        /// A Prodotto array is the only argument; no client or company code narrows the search.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Prodotto[] prodotti;
    }
    [MessageContract(WrapperName = "GetLicenzeByProdottiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLicenzeByProdottiResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Licenza[] GetLicenzeByProdottiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetImpostazioniVCalendarAllByCod", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniVCalendarAllByCodRequest {
        /// <summary>
        /// Same single company code as GetImpostazioniVCalendarRequest, but the reply is an array
        /// instead of one item.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
    }
    [MessageContract(WrapperName = "GetImpostazioniVCalendarAllByCodResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetImpostazioniVCalendarAllByCodResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar[] GetImpostazioniVCalendarAllByCodResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetAllImpostazioniVcLicenzeByProdotti", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAllImpostazioniVcLicenzeByProdottiRequest {
        /// <summary>
        /// Takes the same product array as GetLicenzeByProdottiRequest but returns
        /// ImpostazioniVCalendar items.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Prodotto[] prodotti;
    }
    [MessageContract(WrapperName = "GetAllImpostazioniVcLicenzeByProdottiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAllImpostazioniVcLicenzeByProdottiResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar[] GetAllImpostazioniVcLicenzeByProdottiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetAllImpostazioniVcLicenzeByCodEProdotti", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAllImpostazioniVcLicenzeByCodEProdottiRequest {
        /// <summary>
        /// Combines an int code at Order 0 with a product array at Order 1; the code element is
        /// named codice.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codice;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public Prodotto[] prodotti;
    }
    [MessageContract(WrapperName = "GetAllImpostazioniVcLicenzeByCodEProdottiResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetAllImpostazioniVcLicenzeByCodEProdottiResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar[] GetAllImpostazioniVcLicenzeByCodEProdottiResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetFeedbackNotSent", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetFeedbackNotSentRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
    }
    [MessageContract(WrapperName = "GetFeedbackNotSentResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetFeedbackNotSentResponse {
        /// <summary>
        /// Feedback has no data members, so each returned entry is an empty element and only the
        /// count is carried.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Feedback[] GetFeedbackNotSentResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Takes a directory string and returns the client code as a string.
    /// </summary>
    [MessageContract(WrapperName = "GetCodiceClienteByDirectoryName", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetCodiceClienteByDirectoryNameRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string directory;
    }
    [MessageContract(WrapperName = "GetCodiceClienteByDirectoryNameResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetCodiceClienteByDirectoryNameResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string GetCodiceClienteByDirectoryNameResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Same directory argument as GetCodiceClienteByDirectoryNameRequest, but the reply carries the
    /// code as an int, so a value that is not a number can only come back through the first
    /// variant.
    /// </summary>
    [MessageContract(WrapperName = "GetCodiceClienteByDirectoryName2", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetCodiceClienteByDirectoryName2Request {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string directory;
    }
    [MessageContract(WrapperName = "GetCodiceClienteByDirectoryName2Response", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetCodiceClienteByDirectoryName2Response {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int GetCodiceClienteByDirectoryName2Result;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "IsFeedbackConsentito", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class IsFeedbackConsentitoRequest {
        /// <summary>
        /// The folder is passed as the string cartellaVc, which is the element name the service
        /// reads.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string cartellaVc;
    }
    [MessageContract(WrapperName = "IsFeedbackConsentitoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class IsFeedbackConsentitoResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool IsFeedbackConsentitoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "AddStoricoFeedback", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class AddStoricoFeedbackRequest {
        /// <summary>
        /// The field shares its name with its type, so the element is StoricoFeedback with a
        /// capital S, unlike the camel-case fields elsewhere.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public StoricoFeedback StoricoFeedback;
    }
    [MessageContract(WrapperName = "AddStoricoFeedbackResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class AddStoricoFeedbackResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool AddStoricoFeedbackResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetStatusVCalendar", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetStatusVCalendarRequest {
        /// <summary>
        /// Both codes are int and adjacent, so swapping their Order values would compile and
        /// silently exchange client and product.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int codiceProdotto;
    }
    [MessageContract(WrapperName = "GetStatusVCalendarResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetStatusVCalendarResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool GetStatusVCalendarResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "QueryALLMySQL", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class QueryALLMySQLRequest {
        /// <summary>
        /// The Impostazioni at Order 0 has no data members and goes out empty; the query string
        /// follows at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni singolo;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public string query;
    }
    [MessageContract(WrapperName = "QueryALLMySQLResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class QueryALLMySQLResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool QueryALLMySQLResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    /// <summary>
    /// Wrapper and class names start lowercase; XML element names are case-sensitive, so
    /// listDatabases must match exactly.
    /// </summary>
    [MessageContract(WrapperName = "listDatabases", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class listDatabasesRequest {
        /// <summary>
        /// tipo is a plain int that selects among result sets; its range is not checked in this
        /// contract.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int tipo;
    }
    [MessageContract(WrapperName = "listDatabasesResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class listDatabasesResponse {
        /// <summary>
        /// The reply is an array of Impostazioni, each of which is written as an empty element.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public Impostazioni[] listDatabasesResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetClienteByDirectory", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClienteByDirectoryRequest {
        /// <summary>
        /// Same directory argument as GetCodiceClienteByDirectoryNameRequest, but the reply is a
        /// whole ClienteIxveren instead of a code.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public string directory;
    }
    [MessageContract(WrapperName = "GetClienteByDirectoryResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetClienteByDirectoryResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ClienteIxveren GetClienteByDirectoryResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "GetStatoProdotto", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetStatoProdottoRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int idProdotto;
    }
    [MessageContract(WrapperName = "GetStatoProdottoResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetStatoProdottoResponse {
        /// <summary>
        /// Returns one ProdottoIxveren, which has no data members.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ProdottoIxveren GetStatoProdottoResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "validateDB", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class validateDBRequest {
        /// <summary>
        /// provenienza and codiceCliente are both ints at Order 0 and 1, so they must stay in this
        /// sequence to keep their meaning.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int provenienza;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public int codiceCliente;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 2)] public string nomeCartella;
    }
    [MessageContract(WrapperName = "validateDBResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class validateDBResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool validateDBResult;
        /// <summary>
        /// The second element here is named rispostaMsg, unlike the risposta used by most
        /// responses; a reader expecting risposta will not find it.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg rispostaMsg;
    }
    [MessageContract(WrapperName = "repairDbSQL", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class repairDbSQLRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceCliente;
    }
    [MessageContract(WrapperName = "repairDbSQLResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class repairDbSQLResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool repairDbSQLResult;
        /// <summary>
        /// repairDbSQLResponse also names its second element rispostaMsg, matching
        /// validateDBResponse.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg rispostaMsg;
    }
    /// <summary>
    /// The wrapper name starts with a lowercase s and must be matched exactly.
    /// </summary>
    [MessageContract(WrapperName = "setEmailConfigurationMarketing", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class setEmailConfigurationMarketingRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public ImpostazioniVCalendar impostazioniVcalendar;
    }
    [MessageContract(WrapperName = "setEmailConfigurationMarketingResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class setEmailConfigurationMarketingResponse {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool setEmailConfigurationMarketingResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
    [MessageContract(WrapperName = "DeleteVcalendar", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class DeleteVcalendarRequest {
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public int codiceAzienda;
        /// <summary>
        /// The company code and folder name are sent together at Order 0 and 1.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public string nomeCartella;
    }
    [MessageContract(WrapperName = "DeleteVcalendarResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class DeleteVcalendarResponse {
        /// <summary>
        /// The bool result is followed by the RispostaMsg element named risposta, the usual
        /// pattern.
        /// </summary>
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 0)] public bool DeleteVcalendarResult;
        [MessageBodyMember(Namespace = Ns.Tempuri, Order = 1)] public RispostaMsg risposta;
    }
}
