/*
 * Declares the SOAP service contract that this program calls a remote WCF service through. A
 * client proxy or channel built over this interface turns each method call into one request
 * message and then waits for the reply. Every operation appears twice, once as a blocking method
 * and once as a Task-returning method, and both carry the same Action and ReplyAction, so WCF
 * treats each pair as a single wire operation. Most operations take one request object and return
 * one response object. The others send plain parameters and get back a primitive, an array, a
 * dictionary or a result object directly.
 */
namespace Selrivik.serviceIxveren {
    using System;
    
    
    /// <summary>
    /// ConfigurationName is the contract name the client's endpoint configuration must give for
    /// this interface; if they differ, building the client from configuration finds no matching
    /// endpoint. No Namespace is set, so WCF's default namespace applies, and it forms the prefix
    /// of every Action string below, followed by the contract name and the operation name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="serviceIxveren.IServiceIxveren")]
    public interface IServiceIxveren {
        
        /// <summary>
        /// Each Action must equal the action the server dispatches on, compared exactly and with
        /// case kept. A mismatch gets an action-not-supported fault back instead of running the
        /// operation. GetLicenzaClient sends its whole input as one GetLicenzaClientRequest and
        /// blocks the calling thread until the GetLicenzaClientResponse arrives, or until a fault,
        /// timeout or communication error is thrown as an exception.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzaClient", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzaClientResponse")]
        Selrivik.serviceIxveren.GetLicenzaClientResponse GetLicenzaClient(Selrivik.serviceIxveren.GetLicenzaClientRequest request);
        
        /// <summary>
        /// WCF takes a Task-returning method whose name ends in Async and which carries the same
        /// Action as its sync twin to be the asynchronous form of that one operation, so the two
        /// strings must stay identical. Awaiting the Task frees the caller's thread while the reply
        /// is pending; faults and timeouts surface when the Task is awaited.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzaClient", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzaClientResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetLicenzaClientResponse> GetLicenzaClientAsync(Selrivik.serviceIxveren.GetLicenzaClientRequest request);
        
        /// <summary>
        /// GetLicenzaClient2 is its own wire operation with its own action and its own request and
        /// response types, not an overload of GetLicenzaClient. Switching between the two therefore
        /// changes which server operation runs, as well as which object shape is sent.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzaClient2", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzaClient2Response")]
        Selrivik.serviceIxveren.GetLicenzaClient2Response GetLicenzaClient2(Selrivik.serviceIxveren.GetLicenzaClient2Request request);
        
        /// <summary>
        /// Same action pair as the blocking GetLicenzaClient2, so the server cannot tell which of
        /// the two client forms made the call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzaClient2", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzaClient2Response")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetLicenzaClient2Response> GetLicenzaClient2Async(Selrivik.serviceIxveren.GetLicenzaClient2Request request);
        
        /// <summary>
        /// SetCliente follows the request-object pattern: callers fill a SetClienteRequest, and
        /// whatever the server sends back arrives wrapped in a SetClienteResponse that must be
        /// unpacked to reach the result.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetCliente", ReplyAction="http://tempuri.org/IServiceIxveren/SetClienteResponse")]
        Selrivik.serviceIxveren.SetClienteResponse SetCliente(Selrivik.serviceIxveren.SetClienteRequest request);
        
        /// <summary>
        /// The Task form of SetCliente; only the client's threading differs, and the message on the
        /// wire matches the blocking call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetCliente", ReplyAction="http://tempuri.org/IServiceIxveren/SetClienteResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.SetClienteResponse> SetClienteAsync(Selrivik.serviceIxveren.SetClienteRequest request);
        
        /// <summary>
        /// SetAggiornamentoForzato is request-reply like every operation here, so even when the
        /// response carries nothing the caller needs, the call still waits for the reply and still
        /// throws if a fault comes back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetAggiornamentoForzato", ReplyAction="http://tempuri.org/IServiceIxveren/SetAggiornamentoForzatoResponse")]
        Selrivik.serviceIxveren.SetAggiornamentoForzatoResponse SetAggiornamentoForzato(Selrivik.serviceIxveren.SetAggiornamentoForzatoRequest request);
        
        /// <summary>
        /// Shares the action pair of SetAggiornamentoForzato; keep them in step if either string
        /// changes.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetAggiornamentoForzato", ReplyAction="http://tempuri.org/IServiceIxveren/SetAggiornamentoForzatoResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.SetAggiornamentoForzatoResponse> SetAggiornamentoForzatoAsync(Selrivik.serviceIxveren.SetAggiornamentoForzatoRequest request);
        
        /// <summary>
        /// StatisticheSelrivik takes no parameters, so the request body holds only the empty
        /// operation wrapper. The string array comes back directly rather than inside a response
        /// object. The contract fixes neither its length nor its order, so it can arrive empty or
        /// null.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheSelrivik", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheSelrivikResponse")]
        string[] StatisticheSelrivik();
        
        /// <summary>
        /// Async twin of StatisticheSelrivik; the awaited Task yields the same string array the
        /// blocking call returns.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheSelrivik", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheSelrivikResponse")]
        System.Threading.Tasks.Task<string[]> StatisticheSelrivikAsync();
        
        /// <summary>
        /// Plain parameters travel as named parts of the request body, so renaming codiceAzienda,
        /// dal or al, or reordering them, changes what the server receives. DateTime values are
        /// written together with their Kind: a Utc value with a Z suffix, a Local one with the
        /// machine's offset, and an Unspecified one with neither. The reply dictionary is
        /// serialized as a list of key and value entries, and any integer key and any array length
        /// can come back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheAccessoVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheAccessoVCalendarResponse")]
        System.Collections.Generic.Dictionary<int, int[]> StatisticheAccessoVCalendar(int codiceAzienda, System.DateTime dal, System.DateTime al);
        
        /// <summary>
        /// Async twin of StatisticheAccessoVCalendar; it takes the same three parameters, which
        /// must keep the same names and order for the wire format to match.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheAccessoVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheAccessoVCalendarResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.Dictionary<int, int[]>> StatisticheAccessoVCalendarAsync(int codiceAzienda, System.DateTime dal, System.DateTime al);
        
        /// <summary>
        /// StatisticheAppuntamenti goes through request and response objects. The shape of the body
        /// is therefore set by those types rather than by a parameter list on this method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheAppuntamenti", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheAppuntamentiResponse")]
        Selrivik.serviceIxveren.StatisticheAppuntamentiResponse StatisticheAppuntamenti(Selrivik.serviceIxveren.StatisticheAppuntamentiRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheAppuntamenti", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheAppuntamentiResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.StatisticheAppuntamentiResponse> StatisticheAppuntamentiAsync(Selrivik.serviceIxveren.StatisticheAppuntamentiRequest request);
        
        /// <summary>
        /// StatisticheVCalendar is a separate action from StatisticheAccessoVCalendar even though
        /// both names end alike; one takes a request object and the other takes three plain
        /// parameters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheVCalendarResponse")]
        Selrivik.serviceIxveren.StatisticheVCalendarResponse StatisticheVCalendar(Selrivik.serviceIxveren.StatisticheVCalendarRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheVCalendarResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.StatisticheVCalendarResponse> StatisticheVCalendarAsync(Selrivik.serviceIxveren.StatisticheVCalendarRequest request);
        
        /// <summary>
        /// StatisticheGenerali2 and StatisticheGenerali are distinct operations. This one wraps its
        /// input in StatisticheGenerali2Request, while the other sends its arguments as plain
        /// parameters and returns a bare string array.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheGenerali2", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheGenerali2Response")]
        Selrivik.serviceIxveren.StatisticheGenerali2Response StatisticheGenerali2(Selrivik.serviceIxveren.StatisticheGenerali2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheGenerali2", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheGenerali2Response")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.StatisticheGenerali2Response> StatisticheGenerali2Async(Selrivik.serviceIxveren.StatisticheGenerali2Request request);
        
        /// <summary>
        /// dataDa and dataA are nullable DateTime values, so either or both can be sent as a nil
        /// element instead of a date. codiceCliente is a plain int and always carries a value, zero
        /// included. The reply is a bare string array with no fixed length.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheGenerali", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheGeneraliResponse")]
        string[] StatisticheGenerali(int codiceCliente, System.Nullable<System.DateTime> dataDa, System.Nullable<System.DateTime> dataA);
        
        /// <summary>
        /// Async twin of StatisticheGenerali; null dates are sent the same way as in the blocking
        /// call.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/StatisticheGenerali", ReplyAction="http://tempuri.org/IServiceIxveren/StatisticheGeneraliResponse")]
        System.Threading.Tasks.Task<string[]> StatisticheGeneraliAsync(int codiceCliente, System.Nullable<System.DateTime> dataDa, System.Nullable<System.DateTime> dataA);
        
        /// <summary>
        /// GetClienti uses the request-object form, so it is called with a GetClientiRequest
        /// instance even when that request carries no data of its own.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetClienti", ReplyAction="http://tempuri.org/IServiceIxveren/GetClientiResponse")]
        Selrivik.serviceIxveren.GetClientiResponse GetClienti(Selrivik.serviceIxveren.GetClientiRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetClienti", ReplyAction="http://tempuri.org/IServiceIxveren/GetClientiResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetClientiResponse> GetClientiAsync(Selrivik.serviceIxveren.GetClientiRequest request);
        
        /// <summary>
        /// GetLicenzeMaster and GetLicenzeMaster2 each have their own action and message types; a
        /// caller moving from one to the other must change both the request it builds and the way
        /// it reads the response.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzeMaster", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeMasterResponse")]
        Selrivik.serviceIxveren.GetLicenzeMasterResponse GetLicenzeMaster(Selrivik.serviceIxveren.GetLicenzeMasterRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzeMaster", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeMasterResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetLicenzeMasterResponse> GetLicenzeMasterAsync(Selrivik.serviceIxveren.GetLicenzeMasterRequest request);
        
        /// <summary>
        /// Second master-licence query operation; its action string ends in 2 and is matched
        /// exactly on the server.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzeMaster2", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeMaster2Response")]
        Selrivik.serviceIxveren.GetLicenzeMaster2Response GetLicenzeMaster2(Selrivik.serviceIxveren.GetLicenzeMaster2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzeMaster2", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeMaster2Response")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetLicenzeMaster2Response> GetLicenzeMaster2Async(Selrivik.serviceIxveren.GetLicenzeMaster2Request request);
        
        /// <summary>
        /// SetOrModLicenzaMaster is a single operation, so whatever choice its name implies is made
        /// inside the request object or on the server, not by picking a different client method.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetOrModLicenzaMaster", ReplyAction="http://tempuri.org/IServiceIxveren/SetOrModLicenzaMasterResponse")]
        Selrivik.serviceIxveren.SetOrModLicenzaMasterResponse SetOrModLicenzaMaster(Selrivik.serviceIxveren.SetOrModLicenzaMasterRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetOrModLicenzaMaster", ReplyAction="http://tempuri.org/IServiceIxveren/SetOrModLicenzaMasterResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.SetOrModLicenzaMasterResponse> SetOrModLicenzaMasterAsync(Selrivik.serviceIxveren.SetOrModLicenzaMasterRequest request);
        
        /// <summary>
        /// GetLicenze, GetLicenzeClient, GetLicenzeByProdotti and GetLicenzeMaster all differ in
        /// action, so each reaches its own server operation even though their names share a stem.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenze", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeResponse")]
        Selrivik.serviceIxveren.GetLicenzeResponse GetLicenze(Selrivik.serviceIxveren.GetLicenzeRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenze", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetLicenzeResponse> GetLicenzeAsync(Selrivik.serviceIxveren.GetLicenzeRequest request);
        
        /// <summary>
        /// GetLicenzeClient is not the same operation as GetLicenzaClient above; the names differ
        /// in one letter and so do their action strings.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzeClient", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeClientResponse")]
        Selrivik.serviceIxveren.GetLicenzeClientResponse GetLicenzeClient(Selrivik.serviceIxveren.GetLicenzeClientRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzeClient", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeClientResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetLicenzeClientResponse> GetLicenzeClientAsync(Selrivik.serviceIxveren.GetLicenzeClientRequest request);
        
        /// <summary>
        /// SetVersioniLicenzaClient sends a request object and waits for its response like the
        /// other set operations; the reply must come back before the blocking call returns.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetVersioniLicenzaClient", ReplyAction="http://tempuri.org/IServiceIxveren/SetVersioniLicenzaClientResponse")]
        Selrivik.serviceIxveren.SetVersioniLicenzaClientResponse SetVersioniLicenzaClient(Selrivik.serviceIxveren.SetVersioniLicenzaClientRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetVersioniLicenzaClient", ReplyAction="http://tempuri.org/IServiceIxveren/SetVersioniLicenzaClientResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.SetVersioniLicenzaClientResponse> SetVersioniLicenzaClientAsync(Selrivik.serviceIxveren.SetVersioniLicenzaClientRequest request);
        
        /// <summary>
        /// GetImpostazioniApp returns a single response object; GetImpostazioniAppAll further down
        /// is a separate action with its own message types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniApp", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniAppResponse")]
        Selrivik.serviceIxveren.GetImpostazioniAppResponse GetImpostazioniApp(Selrivik.serviceIxveren.GetImpostazioniAppRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniApp", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniAppResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetImpostazioniAppResponse> GetImpostazioniAppAsync(Selrivik.serviceIxveren.GetImpostazioniAppRequest request);
        
        /// <summary>
        /// Six operations read VCalendar settings, each under its own action and with its own
        /// request type: this one, ByDir, AllByCod, GetAllImpostazioniVCalendar, its Attivi variant
        /// and GetAllImpostazioniVcLicenzeByProdotti. The method called therefore decides which
        /// lookup the server runs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarResponse")]
        Selrivik.serviceIxveren.GetImpostazioniVCalendarResponse GetImpostazioniVCalendar(Selrivik.serviceIxveren.GetImpostazioniVCalendarRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetImpostazioniVCalendarResponse> GetImpostazioniVCalendarAsync(Selrivik.serviceIxveren.GetImpostazioniVCalendarRequest request);
        
        /// <summary>
        /// GetImpostazioniVCalendarByDir is a separate action from GetImpostazioniVCalendar; its
        /// request type decides what the lookup is keyed on.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarByDir", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarByDirResponse")]
        Selrivik.serviceIxveren.GetImpostazioniVCalendarByDirResponse GetImpostazioniVCalendarByDir(Selrivik.serviceIxveren.GetImpostazioniVCalendarByDirRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarByDir", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarByDirResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetImpostazioniVCalendarByDirResponse> GetImpostazioniVCalendarByDirAsync(Selrivik.serviceIxveren.GetImpostazioniVCalendarByDirRequest request);
        
        /// <summary>
        /// SetImpostazioniVCalendar is the writing counterpart among the VCalendar settings
        /// operations and, like them, wraps input and output in its own message types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetImpostazioniVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/SetImpostazioniVCalendarResponse")]
        Selrivik.serviceIxveren.SetImpostazioniVCalendarResponse SetImpostazioniVCalendar(Selrivik.serviceIxveren.SetImpostazioniVCalendarRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetImpostazioniVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/SetImpostazioniVCalendarResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.SetImpostazioniVCalendarResponse> SetImpostazioniVCalendarAsync(Selrivik.serviceIxveren.SetImpostazioniVCalendarRequest request);
        
        /// <summary>
        /// ModSerialeLicenze takes a request object and returns a response object; no fields are
        /// visible on this interface, so any checking of inputs happens only through those types or
        /// on the server.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/ModSerialeLicenze", ReplyAction="http://tempuri.org/IServiceIxveren/ModSerialeLicenzeResponse")]
        Selrivik.serviceIxveren.ModSerialeLicenzeResponse ModSerialeLicenze(Selrivik.serviceIxveren.ModSerialeLicenzeRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/ModSerialeLicenze", ReplyAction="http://tempuri.org/IServiceIxveren/ModSerialeLicenzeResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.ModSerialeLicenzeResponse> ModSerialeLicenzeAsync(Selrivik.serviceIxveren.ModSerialeLicenzeRequest request);
        
        /// <summary>
        /// SetNotificaStorico and SetNotificaStorico2 are two wire operations; sending a
        /// SetNotificaStoricoRequest to the 2 variant is not possible because each method takes
        /// only its own request type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetNotificaStorico", ReplyAction="http://tempuri.org/IServiceIxveren/SetNotificaStoricoResponse")]
        Selrivik.serviceIxveren.SetNotificaStoricoResponse SetNotificaStorico(Selrivik.serviceIxveren.SetNotificaStoricoRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetNotificaStorico", ReplyAction="http://tempuri.org/IServiceIxveren/SetNotificaStoricoResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.SetNotificaStoricoResponse> SetNotificaStoricoAsync(Selrivik.serviceIxveren.SetNotificaStoricoRequest request);
        
        /// <summary>
        /// The 2 variant of SetNotificaStorico, dispatched on its own action string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetNotificaStorico2", ReplyAction="http://tempuri.org/IServiceIxveren/SetNotificaStorico2Response")]
        Selrivik.serviceIxveren.SetNotificaStorico2Response SetNotificaStorico2(Selrivik.serviceIxveren.SetNotificaStorico2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetNotificaStorico2", ReplyAction="http://tempuri.org/IServiceIxveren/SetNotificaStorico2Response")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.SetNotificaStorico2Response> SetNotificaStorico2Async(Selrivik.serviceIxveren.SetNotificaStorico2Request request);
        
        /// <summary>
        /// GetCartelleInfo takes no parameters and returns an array of Impostazioni directly, with
        /// no response wrapper; the array can be empty or null, since the contract does not require
        /// any element.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetCartelleInfo", ReplyAction="http://tempuri.org/IServiceIxveren/GetCartelleInfoResponse")]
        Selrivik.serviceIxveren.Impostazioni[] GetCartelleInfo();
        
        /// <summary>
        /// Async twin of GetCartelleInfo; the Task result is the same Impostazioni array.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetCartelleInfo", ReplyAction="http://tempuri.org/IServiceIxveren/GetCartelleInfoResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.Impostazioni[]> GetCartelleInfoAsync();
        
        /// <summary>
        /// GetAllImpostazioniVCalendar and GetAllImpostazioniVCalendarAttivi are separate actions,
        /// so any filtering implied by the second is applied wherever that operation runs and not
        /// by this client interface.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVCalendarResponse")]
        Selrivik.serviceIxveren.GetAllImpostazioniVCalendarResponse GetAllImpostazioniVCalendar(Selrivik.serviceIxveren.GetAllImpostazioniVCalendarRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVCalendarResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetAllImpostazioniVCalendarResponse> GetAllImpostazioniVCalendarAsync(Selrivik.serviceIxveren.GetAllImpostazioniVCalendarRequest request);
        
        /// <summary>
        /// Attivi variant of the all-settings query; it has its own request and response types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVCalendarAttivi", ReplyAction="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVCalendarAttiviResponse")]
        Selrivik.serviceIxveren.GetAllImpostazioniVCalendarAttiviResponse GetAllImpostazioniVCalendarAttivi(Selrivik.serviceIxveren.GetAllImpostazioniVCalendarAttiviRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVCalendarAttivi", ReplyAction="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVCalendarAttiviResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetAllImpostazioniVCalendarAttiviResponse> GetAllImpostazioniVCalendarAttiviAsync(Selrivik.serviceIxveren.GetAllImpostazioniVCalendarAttiviRequest request);
        
        /// <summary>
        /// GetImpostazioniAppAll is distinct from GetImpostazioniApp in action and message types;
        /// callers switching between them must build a different request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniAppAll", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniAppAllResponse")]
        Selrivik.serviceIxveren.GetImpostazioniAppAllResponse GetImpostazioniAppAll(Selrivik.serviceIxveren.GetImpostazioniAppAllRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniAppAll", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniAppAllResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetImpostazioniAppAllResponse> GetImpostazioniAppAllAsync(Selrivik.serviceIxveren.GetImpostazioniAppAllRequest request);
        
        /// <summary>
        /// CloneCartella takes two strings, sorgente then destinatario, and returns a RispostaMsg
        /// directly. Both have the same type, so swapping the arguments compiles without error but
        /// reverses their meaning for the server.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/CloneCartella", ReplyAction="http://tempuri.org/IServiceIxveren/CloneCartellaResponse")]
        Selrivik.serviceIxveren.RispostaMsg CloneCartella(string sorgente, string destinatario);
        
        /// <summary>
        /// Async twin of CloneCartella; the argument order carries the same risk here.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/CloneCartella", ReplyAction="http://tempuri.org/IServiceIxveren/CloneCartellaResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.RispostaMsg> CloneCartellaAsync(string sorgente, string destinatario);
        
        /// <summary>
        /// creaConfigurationSessionFile takes twelve plain parameters: eight strings, one bool
        /// array and three bools. The server reads them as named parts in this order, so adding,
        /// dropping, renaming or reordering one here without the same change on the service breaks
        /// the call. Null strings go out as nil elements, and days may hold any number of entries
        /// because the contract sets no length.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/creaConfigurationSessionFile", ReplyAction="http://tempuri.org/IServiceIxveren/creaConfigurationSessionFileResponse")]
        Selrivik.serviceIxveren.RispostaMsg creaConfigurationSessionFile(string pathcliente, string nomeCliente, string smsUser, string smsPassword, string emailCentro, bool[] days, string titoloFacebook, string messaggioFacebook, string messaggioPromozioneFB, bool debug, bool prezziMobile, bool debugNewFunction);
        
        /// <summary>
        /// Async twin of creaConfigurationSessionFile, with the same twelve parameters in the same
        /// order; keep both signatures identical.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/creaConfigurationSessionFile", ReplyAction="http://tempuri.org/IServiceIxveren/creaConfigurationSessionFileResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.RispostaMsg> creaConfigurationSessionFileAsync(string pathcliente, string nomeCliente, string smsUser, string smsPassword, string emailCentro, bool[] days, string titoloFacebook, string messaggioFacebook, string messaggioPromozioneFB, bool debug, bool prezziMobile, bool debugNewFunction);
        
        /// <summary>
        /// creaConfigurationFile sends two strings and gets a RispostaMsg back directly; it is a
        /// different action from creaConfigurationSessionFile despite the shared prefix and
        /// lower-case start.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/creaConfigurationFile", ReplyAction="http://tempuri.org/IServiceIxveren/creaConfigurationFileResponse")]
        Selrivik.serviceIxveren.RispostaMsg creaConfigurationFile(string pathcliente, string MySQLDB);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/creaConfigurationFile", ReplyAction="http://tempuri.org/IServiceIxveren/creaConfigurationFileResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.RispostaMsg> creaConfigurationFileAsync(string pathcliente, string MySQLDB);
        
        /// <summary>
        /// creaFooter follows the same two-string, RispostaMsg-returning shape as
        /// creaConfigurationFile; pathcliente comes first in several operations here.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/creaFooter", ReplyAction="http://tempuri.org/IServiceIxveren/creaFooterResponse")]
        Selrivik.serviceIxveren.RispostaMsg creaFooter(string pathcliente, string testoFooter);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/creaFooter", ReplyAction="http://tempuri.org/IServiceIxveren/creaFooterResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.RispostaMsg> creaFooterAsync(string pathcliente, string testoFooter);
        
        /// <summary>
        /// GetStoricoNotifiche reads back through request and response objects, while the
        /// SetNotificaStorico operations above write through their own types; the two sides share
        /// no message type on this interface.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetStoricoNotifiche", ReplyAction="http://tempuri.org/IServiceIxveren/GetStoricoNotificheResponse")]
        Selrivik.serviceIxveren.GetStoricoNotificheResponse GetStoricoNotifiche(Selrivik.serviceIxveren.GetStoricoNotificheRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetStoricoNotifiche", ReplyAction="http://tempuri.org/IServiceIxveren/GetStoricoNotificheResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetStoricoNotificheResponse> GetStoricoNotificheAsync(Selrivik.serviceIxveren.GetStoricoNotificheRequest request);
        
        /// <summary>
        /// GetClienteByCodice, GetClienteByDirectory and the two GetCodiceClienteByDirectoryName
        /// operations each have their own action and message types; the method called decides which
        /// one the server runs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetClienteByCodice", ReplyAction="http://tempuri.org/IServiceIxveren/GetClienteByCodiceResponse")]
        Selrivik.serviceIxveren.GetClienteByCodiceResponse GetClienteByCodice(Selrivik.serviceIxveren.GetClienteByCodiceRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetClienteByCodice", ReplyAction="http://tempuri.org/IServiceIxveren/GetClienteByCodiceResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetClienteByCodiceResponse> GetClienteByCodiceAsync(Selrivik.serviceIxveren.GetClienteByCodiceRequest request);
        
        /// <summary>
        /// EseguiMySqlNQ sends pathcliente and nonQuery as plain strings and returns a RispostaMsg.
        /// Whatever the reply reports reaches the caller only through that object, not as an
        /// exception, unless the server raises a fault.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EseguiMySqlNQ", ReplyAction="http://tempuri.org/IServiceIxveren/EseguiMySqlNQResponse")]
        Selrivik.serviceIxveren.RispostaMsg EseguiMySqlNQ(string pathcliente, string nonQuery);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EseguiMySqlNQ", ReplyAction="http://tempuri.org/IServiceIxveren/EseguiMySqlNQResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.RispostaMsg> EseguiMySqlNQAsync(string pathcliente, string nonQuery);
        
        /// <summary>
        /// EseguiMySqlNQsu has its own action and an extra bool su; it is not an overload of
        /// EseguiMySqlNQ, because SOAP dispatch goes by action and not by parameter list.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EseguiMySqlNQsu", ReplyAction="http://tempuri.org/IServiceIxveren/EseguiMySqlNQsuResponse")]
        Selrivik.serviceIxveren.RispostaMsg EseguiMySqlNQsu(string pathcliente, string nonQuery, bool su);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EseguiMySqlNQsu", ReplyAction="http://tempuri.org/IServiceIxveren/EseguiMySqlNQsuResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.RispostaMsg> EseguiMySqlNQsuAsync(string pathcliente, string nonQuery, bool su);
        
        /// <summary>
        /// EseguiMySqlScript takes two strings; the second, pathScript, is sent as text, and
        /// whatever it names is resolved by the server rather than on this client.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EseguiMySqlScript", ReplyAction="http://tempuri.org/IServiceIxveren/EseguiMySqlScriptResponse")]
        Selrivik.serviceIxveren.RispostaMsg EseguiMySqlScript(string pathcliente, string pathScript);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EseguiMySqlScript", ReplyAction="http://tempuri.org/IServiceIxveren/EseguiMySqlScriptResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.RispostaMsg> EseguiMySqlScriptAsync(string pathcliente, string pathScript);
        
        /// <summary>
        /// SetPermissionDir returns a bare bool, so the server cannot pass a reason back through
        /// the return value. A fault, though, still reaches the caller as an exception rather than
        /// as false.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetPermissionDir", ReplyAction="http://tempuri.org/IServiceIxveren/SetPermissionDirResponse")]
        bool SetPermissionDir(string pathDir);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/SetPermissionDir", ReplyAction="http://tempuri.org/IServiceIxveren/SetPermissionDirResponse")]
        System.Threading.Tasks.Task<bool> SetPermissionDirAsync(string pathDir);
        
        /// <summary>
        /// GetLicenzeByProdotti is one of three by-products queries, together with the two
        /// GetAllImpostazioniVcLicenze operations further down, each with its own action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzeByProdotti", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeByProdottiResponse")]
        Selrivik.serviceIxveren.GetLicenzeByProdottiResponse GetLicenzeByProdotti(Selrivik.serviceIxveren.GetLicenzeByProdottiRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetLicenzeByProdotti", ReplyAction="http://tempuri.org/IServiceIxveren/GetLicenzeByProdottiResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetLicenzeByProdottiResponse> GetLicenzeByProdottiAsync(Selrivik.serviceIxveren.GetLicenzeByProdottiRequest request);
        
        /// <summary>
        /// AllByCod variant of the VCalendar settings lookup, dispatched on its own action string.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarAllByCod", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarAllByCodResponse")]
        Selrivik.serviceIxveren.GetImpostazioniVCalendarAllByCodResponse GetImpostazioniVCalendarAllByCod(Selrivik.serviceIxveren.GetImpostazioniVCalendarAllByCodRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarAllByCod", ReplyAction="http://tempuri.org/IServiceIxveren/GetImpostazioniVCalendarAllByCodResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetImpostazioniVCalendarAllByCodResponse> GetImpostazioniVCalendarAllByCodAsync(Selrivik.serviceIxveren.GetImpostazioniVCalendarAllByCodRequest request);
        
        /// <summary>
        /// GetAllImpostazioniVcLicenzeByProdotti uses a lower-case c after V, unlike the VCalendar
        /// names above; the action string keeps that spelling exactly.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVcLicenzeByProdotti", ReplyAction="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVcLicenzeByProdottiResponse")]
        Selrivik.serviceIxveren.GetAllImpostazioniVcLicenzeByProdottiResponse GetAllImpostazioniVcLicenzeByProdotti(Selrivik.serviceIxveren.GetAllImpostazioniVcLicenzeByProdottiRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVcLicenzeByProdotti", ReplyAction="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVcLicenzeByProdottiResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetAllImpostazioniVcLicenzeByProdottiResponse> GetAllImpostazioniVcLicenzeByProdottiAsync(Selrivik.serviceIxveren.GetAllImpostazioniVcLicenzeByProdottiRequest request);
        
        /// <summary>
        /// ByCodEProdotti extends the previous lookup with its own request type and action; the two
        /// cannot share a request object.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVcLicenzeByCodEProdotti", ReplyAction="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVcLicenzeByCodEProdottiResponse")]
        Selrivik.serviceIxveren.GetAllImpostazioniVcLicenzeByCodEProdottiResponse GetAllImpostazioniVcLicenzeByCodEProdotti(Selrivik.serviceIxveren.GetAllImpostazioniVcLicenzeByCodEProdottiRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVcLicenzeByCodEProdotti", ReplyAction="http://tempuri.org/IServiceIxveren/GetAllImpostazioniVcLicenzeByCodEProdottiResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetAllImpostazioniVcLicenzeByCodEProdottiResponse> GetAllImpostazioniVcLicenzeByCodEProdottiAsync(Selrivik.serviceIxveren.GetAllImpostazioniVcLicenzeByCodEProdottiRequest request);
        
        /// <summary>
        /// GetInfoDb takes one string and returns a DbMySqlHelperParametriMySql object directly,
        /// not inside a response wrapper.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetInfoDb", ReplyAction="http://tempuri.org/IServiceIxveren/GetInfoDbResponse")]
        Selrivik.serviceIxveren.DbMySqlHelperParametriMySql GetInfoDb(string pathcliente);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetInfoDb", ReplyAction="http://tempuri.org/IServiceIxveren/GetInfoDbResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.DbMySqlHelperParametriMySql> GetInfoDbAsync(string pathcliente);
        
        /// <summary>
        /// CreateDbMsClient returns a bare bool; a failure the server reports as a fault surfaces
        /// as an exception, not as false.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/CreateDbMsClient", ReplyAction="http://tempuri.org/IServiceIxveren/CreateDbMsClientResponse")]
        bool CreateDbMsClient(string nomeDbCliente);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/CreateDbMsClient", ReplyAction="http://tempuri.org/IServiceIxveren/CreateDbMsClientResponse")]
        System.Threading.Tasks.Task<bool> CreateDbMsClientAsync(string nomeDbCliente);
        
        /// <summary>
        /// GetFeedbackNotSent wraps its query in GetFeedbackNotSentRequest; IsFeedbackConsentito
        /// and AddStoricoFeedback are separate actions with their own types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetFeedbackNotSent", ReplyAction="http://tempuri.org/IServiceIxveren/GetFeedbackNotSentResponse")]
        Selrivik.serviceIxveren.GetFeedbackNotSentResponse GetFeedbackNotSent(Selrivik.serviceIxveren.GetFeedbackNotSentRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetFeedbackNotSent", ReplyAction="http://tempuri.org/IServiceIxveren/GetFeedbackNotSentResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetFeedbackNotSentResponse> GetFeedbackNotSentAsync(Selrivik.serviceIxveren.GetFeedbackNotSentRequest request);
        
        /// <summary>
        /// GetCodiceClienteByDirectoryName and its 2 variant share everything but the trailing 2 in
        /// name, action and message types, and each reaches its own server operation.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetCodiceClienteByDirectoryName", ReplyAction="http://tempuri.org/IServiceIxveren/GetCodiceClienteByDirectoryNameResponse")]
        Selrivik.serviceIxveren.GetCodiceClienteByDirectoryNameResponse GetCodiceClienteByDirectoryName(Selrivik.serviceIxveren.GetCodiceClienteByDirectoryNameRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetCodiceClienteByDirectoryName", ReplyAction="http://tempuri.org/IServiceIxveren/GetCodiceClienteByDirectoryNameResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetCodiceClienteByDirectoryNameResponse> GetCodiceClienteByDirectoryNameAsync(Selrivik.serviceIxveren.GetCodiceClienteByDirectoryNameRequest request);
        
        /// <summary>
        /// Variant 2 of the directory-name lookup, matched on its own action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetCodiceClienteByDirectoryName2", ReplyAction="http://tempuri.org/IServiceIxveren/GetCodiceClienteByDirectoryName2Response")]
        Selrivik.serviceIxveren.GetCodiceClienteByDirectoryName2Response GetCodiceClienteByDirectoryName2(Selrivik.serviceIxveren.GetCodiceClienteByDirectoryName2Request request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetCodiceClienteByDirectoryName2", ReplyAction="http://tempuri.org/IServiceIxveren/GetCodiceClienteByDirectoryName2Response")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetCodiceClienteByDirectoryName2Response> GetCodiceClienteByDirectoryName2Async(Selrivik.serviceIxveren.GetCodiceClienteByDirectoryName2Request request);
        
        /// <summary>
        /// IsFeedbackConsentito returns its answer inside IsFeedbackConsentitoResponse rather than
        /// as a bare bool like ExistDb, so callers read the result from the response object.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/IsFeedbackConsentito", ReplyAction="http://tempuri.org/IServiceIxveren/IsFeedbackConsentitoResponse")]
        Selrivik.serviceIxveren.IsFeedbackConsentitoResponse IsFeedbackConsentito(Selrivik.serviceIxveren.IsFeedbackConsentitoRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/IsFeedbackConsentito", ReplyAction="http://tempuri.org/IServiceIxveren/IsFeedbackConsentitoResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.IsFeedbackConsentitoResponse> IsFeedbackConsentitoAsync(Selrivik.serviceIxveren.IsFeedbackConsentitoRequest request);
        
        /// <summary>
        /// InviaEmailByAmazon, inviaEmailByGoogle, EmailInvicaAlert and EmailInvicaNotify all take
        /// an EmailCtrl and return a string, so the same EmailCtrl object can be passed to any of
        /// them. Which method is called sets the action header and so decides which server
        /// operation runs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/InviaEmailByAmazon", ReplyAction="http://tempuri.org/IServiceIxveren/InviaEmailByAmazonResponse")]
        string InviaEmailByAmazon(Selrivik.serviceIxveren.EmailCtrl email);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/InviaEmailByAmazon", ReplyAction="http://tempuri.org/IServiceIxveren/InviaEmailByAmazonResponse")]
        System.Threading.Tasks.Task<string> InviaEmailByAmazonAsync(Selrivik.serviceIxveren.EmailCtrl email);
        
        /// <summary>
        /// inviaEmailByGoogle starts with a lower-case letter, and its action string keeps that
        /// case; action matching is exact, so correcting the case on one side alone breaks
        /// dispatch.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/inviaEmailByGoogle", ReplyAction="http://tempuri.org/IServiceIxveren/inviaEmailByGoogleResponse")]
        string inviaEmailByGoogle(Selrivik.serviceIxveren.EmailCtrl email);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/inviaEmailByGoogle", ReplyAction="http://tempuri.org/IServiceIxveren/inviaEmailByGoogleResponse")]
        System.Threading.Tasks.Task<string> inviaEmailByGoogleAsync(Selrivik.serviceIxveren.EmailCtrl email);
        
        /// <summary>
        /// EmailInvicaAlert has the same signature as the other email operations; only its action
        /// differs.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EmailInvicaAlert", ReplyAction="http://tempuri.org/IServiceIxveren/EmailInvicaAlertResponse")]
        string EmailInvicaAlert(Selrivik.serviceIxveren.EmailCtrl email);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EmailInvicaAlert", ReplyAction="http://tempuri.org/IServiceIxveren/EmailInvicaAlertResponse")]
        System.Threading.Tasks.Task<string> EmailInvicaAlertAsync(Selrivik.serviceIxveren.EmailCtrl email);
        
        /// <summary>
        /// EmailInvicaNotify returns a string like the other three email operations; the contract
        /// gives that string no fixed format.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EmailInvicaNotify", ReplyAction="http://tempuri.org/IServiceIxveren/EmailInvicaNotifyResponse")]
        string EmailInvicaNotify(Selrivik.serviceIxveren.EmailCtrl email);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/EmailInvicaNotify", ReplyAction="http://tempuri.org/IServiceIxveren/EmailInvicaNotifyResponse")]
        System.Threading.Tasks.Task<string> EmailInvicaNotifyAsync(Selrivik.serviceIxveren.EmailCtrl email);
        
        /// <summary>
        /// AddStoricoFeedback writes through its own request type and waits for
        /// AddStoricoFeedbackResponse even when no data comes back.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/AddStoricoFeedback", ReplyAction="http://tempuri.org/IServiceIxveren/AddStoricoFeedbackResponse")]
        Selrivik.serviceIxveren.AddStoricoFeedbackResponse AddStoricoFeedback(Selrivik.serviceIxveren.AddStoricoFeedbackRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/AddStoricoFeedback", ReplyAction="http://tempuri.org/IServiceIxveren/AddStoricoFeedbackResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.AddStoricoFeedbackResponse> AddStoricoFeedbackAsync(Selrivik.serviceIxveren.AddStoricoFeedbackRequest request);
        
        /// <summary>
        /// GetStatusVCalendar is a request-object operation and separate from the VCalendar
        /// settings lookups, with its own action and types.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetStatusVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/GetStatusVCalendarResponse")]
        Selrivik.serviceIxveren.GetStatusVCalendarResponse GetStatusVCalendar(Selrivik.serviceIxveren.GetStatusVCalendarRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetStatusVCalendar", ReplyAction="http://tempuri.org/IServiceIxveren/GetStatusVCalendarResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetStatusVCalendarResponse> GetStatusVCalendarAsync(Selrivik.serviceIxveren.GetStatusVCalendarRequest request);
        
        /// <summary>
        /// ExistDb takes one string and returns a bare bool; the blocking form waits for the reply
        /// before returning.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/ExistDb", ReplyAction="http://tempuri.org/IServiceIxveren/ExistDbResponse")]
        bool ExistDb(string nomeDb);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/ExistDb", ReplyAction="http://tempuri.org/IServiceIxveren/ExistDbResponse")]
        System.Threading.Tasks.Task<bool> ExistDbAsync(string nomeDb);
        
        /// <summary>
        /// QueryALLMySQL carries its input and output in QueryALLMySQLRequest and
        /// QueryALLMySQLResponse, so the shape of any returned rows is set by the response type.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/QueryALLMySQL", ReplyAction="http://tempuri.org/IServiceIxveren/QueryALLMySQLResponse")]
        Selrivik.serviceIxveren.QueryALLMySQLResponse QueryALLMySQL(Selrivik.serviceIxveren.QueryALLMySQLRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/QueryALLMySQL", ReplyAction="http://tempuri.org/IServiceIxveren/QueryALLMySQLResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.QueryALLMySQLResponse> QueryALLMySQLAsync(Selrivik.serviceIxveren.QueryALLMySQLRequest request);
        
        /// <summary>
        /// listDatabases starts with a lower-case letter, as do its request and response type
        /// names; the action string keeps that case exactly.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/listDatabases", ReplyAction="http://tempuri.org/IServiceIxveren/listDatabasesResponse")]
        Selrivik.serviceIxveren.listDatabasesResponse listDatabases(Selrivik.serviceIxveren.listDatabasesRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/listDatabases", ReplyAction="http://tempuri.org/IServiceIxveren/listDatabasesResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.listDatabasesResponse> listDatabasesAsync(Selrivik.serviceIxveren.listDatabasesRequest request);
        
        /// <summary>
        /// ExistTableDb sends nomeDb then table as two plain strings; both are strings, so swapping
        /// them compiles but asks the server about the wrong pair.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/ExistTableDb", ReplyAction="http://tempuri.org/IServiceIxveren/ExistTableDbResponse")]
        bool ExistTableDb(string nomeDb, string table);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/ExistTableDb", ReplyAction="http://tempuri.org/IServiceIxveren/ExistTableDbResponse")]
        System.Threading.Tasks.Task<bool> ExistTableDbAsync(string nomeDb, string table);
        
        /// <summary>
        /// CreateTableFeed returns a bare bool and takes one string named nomeDbCliente, the same
        /// parameter name CreateDbMsClient uses.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/CreateTableFeed", ReplyAction="http://tempuri.org/IServiceIxveren/CreateTableFeedResponse")]
        bool CreateTableFeed(string nomeDbCliente);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/CreateTableFeed", ReplyAction="http://tempuri.org/IServiceIxveren/CreateTableFeedResponse")]
        System.Threading.Tasks.Task<bool> CreateTableFeedAsync(string nomeDbCliente);
        
        /// <summary>
        /// GetClienteByDirectory differs from GetCodiceClienteByDirectoryName in action and
        /// response type; one is named for a client record and the other for a code, as the two
        /// response type names show.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetClienteByDirectory", ReplyAction="http://tempuri.org/IServiceIxveren/GetClienteByDirectoryResponse")]
        Selrivik.serviceIxveren.GetClienteByDirectoryResponse GetClienteByDirectory(Selrivik.serviceIxveren.GetClienteByDirectoryRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetClienteByDirectory", ReplyAction="http://tempuri.org/IServiceIxveren/GetClienteByDirectoryResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetClienteByDirectoryResponse> GetClienteByDirectoryAsync(Selrivik.serviceIxveren.GetClienteByDirectoryRequest request);
        
        /// <summary>
        /// encrypt takes one string and returns one string; the contract does not say whether the
        /// output can be passed back into decrypt.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/encrypt", ReplyAction="http://tempuri.org/IServiceIxveren/encryptResponse")]
        string encrypt(string message);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/encrypt", ReplyAction="http://tempuri.org/IServiceIxveren/encryptResponse")]
        System.Threading.Tasks.Task<string> encryptAsync(string message);
        
        /// <summary>
        /// decrypt has the same string-in, string-out shape as encrypt and its own action; a null
        /// message goes out as a nil element.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/decrypt", ReplyAction="http://tempuri.org/IServiceIxveren/decryptResponse")]
        string decrypt(string message);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/decrypt", ReplyAction="http://tempuri.org/IServiceIxveren/decryptResponse")]
        System.Threading.Tasks.Task<string> decryptAsync(string message);
        
        /// <summary>
        /// GetStatoProdotto goes through its own request and response objects; the status it
        /// returns is read from GetStatoProdottoResponse.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetStatoProdotto", ReplyAction="http://tempuri.org/IServiceIxveren/GetStatoProdottoResponse")]
        Selrivik.serviceIxveren.GetStatoProdottoResponse GetStatoProdotto(Selrivik.serviceIxveren.GetStatoProdottoRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/GetStatoProdotto", ReplyAction="http://tempuri.org/IServiceIxveren/GetStatoProdottoResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.GetStatoProdottoResponse> GetStatoProdottoAsync(Selrivik.serviceIxveren.GetStatoProdottoRequest request);
        
        /// <summary>
        /// validateDB and repairDbSQL are separate actions, each with its own request and response
        /// types, so the result of one cannot be passed to the other without building a new
        /// request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/validateDB", ReplyAction="http://tempuri.org/IServiceIxveren/validateDBResponse")]
        Selrivik.serviceIxveren.validateDBResponse validateDB(Selrivik.serviceIxveren.validateDBRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/validateDB", ReplyAction="http://tempuri.org/IServiceIxveren/validateDBResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.validateDBResponse> validateDBAsync(Selrivik.serviceIxveren.validateDBRequest request);
        
        /// <summary>
        /// repairDbSQL keeps its mixed-case name in both the method and its action string, and
        /// dispatch depends on that exact spelling.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/repairDbSQL", ReplyAction="http://tempuri.org/IServiceIxveren/repairDbSQLResponse")]
        Selrivik.serviceIxveren.repairDbSQLResponse repairDbSQL(Selrivik.serviceIxveren.repairDbSQLRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/repairDbSQL", ReplyAction="http://tempuri.org/IServiceIxveren/repairDbSQLResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.repairDbSQLResponse> repairDbSQLAsync(Selrivik.serviceIxveren.repairDbSQLRequest request);
        
        /// <summary>
        /// setEmailConfigurationMarketing starts with a lower-case letter like listDatabases, and
        /// its message types follow the same casing.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/setEmailConfigurationMarketing", ReplyAction="http://tempuri.org/IServiceIxveren/setEmailConfigurationMarketingResponse")]
        Selrivik.serviceIxveren.setEmailConfigurationMarketingResponse setEmailConfigurationMarketing(Selrivik.serviceIxveren.setEmailConfigurationMarketingRequest request);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/setEmailConfigurationMarketing", ReplyAction="http://tempuri.org/IServiceIxveren/setEmailConfigurationMarketingResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.setEmailConfigurationMarketingResponse> setEmailConfigurationMarketingAsync(Selrivik.serviceIxveren.setEmailConfigurationMarketingRequest request);
        
        /// <summary>
        /// DeleteVcalendar writes Vcalendar with a lower-case c, unlike the VCalendar operations
        /// above; the action string matches that spelling, so it must not be aligned with the
        /// others on one side only.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/DeleteVcalendar", ReplyAction="http://tempuri.org/IServiceIxveren/DeleteVcalendarResponse")]
        Selrivik.serviceIxveren.DeleteVcalendarResponse DeleteVcalendar(Selrivik.serviceIxveren.DeleteVcalendarRequest request);
        
        /// <summary>
        /// Async twin of DeleteVcalendar, ending the paired operation list; every operation here
        /// has a blocking form and a Task form that share one action.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceIxveren/DeleteVcalendar", ReplyAction="http://tempuri.org/IServiceIxveren/DeleteVcalendarResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceIxveren.DeleteVcalendarResponse> DeleteVcalendarAsync(Selrivik.serviceIxveren.DeleteVcalendarRequest request);
    }
}
