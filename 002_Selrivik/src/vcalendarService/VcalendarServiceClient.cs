/*
 * Client proxy for the IVcalendarService WCF contract. Each public method forwards one call over
 * the channel that ClientBase builds, after CreateChannel has passed that channel through
 * CanaleSenzaContesto.Avvolgi. Operations with plain parameters hand them straight to
 * base.Channel. Operations that also report a RispostaMsg use request/response message types: the
 * synchronous wrapper packs its arguments into the Request, calls the explicit interface member,
 * and splits the Response into an out risposta and a return value. The matching Async variants
 * skip that packing, taking the Request and returning the whole Response task. The class holds no
 * state of its own beyond what ClientBase keeps.
 */
namespace Selrivik.vcalendarService {
    
    
    /// <summary>
    /// DebuggerStepThrough makes step-into in the debugger pass over these members, so stepping
    /// from calling code lands past the proxy instead of inside it. The class derives from
    /// ClientBase&lt;IVcalendarService&gt; and also implements IVcalendarService, so an instance
    /// can be passed to code that expects the contract. Through that interface, the
    /// request/response members below are the ones callers see.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VcalendarServiceClient : System.ServiceModel.ClientBase<Selrivik.vcalendarService.IVcalendarService>, Selrivik.vcalendarService.IVcalendarService {
        /// <summary>
        /// ClientBase calls this to get the channel that base.Channel returns. The default channel
        /// from base.CreateChannel() is handed to
        /// CanaleSenzaContesto&lt;IVcalendarService&gt;.Avvolgi, and whatever that returns is what
        /// every base.Channel call in this class uses. Without this override, calls would go to the
        /// channel base.CreateChannel() builds, without passing through Avvolgi.
        /// </summary>
        protected override IVcalendarService CreateChannel() { return Selrivik.Utility.CanaleSenzaContesto<IVcalendarService>.Avvolgi(base.CreateChannel()); }
        
        /// <summary>
        /// Parameterless form: ClientBase looks up the client endpoint for IVcalendarService in the
        /// application configuration, so a matching endpoint entry must exist before the first call
        /// reaches the channel.
        /// </summary>
        public VcalendarServiceClient() {
        }
        
        /// <summary>
        /// Selects the client endpoint by its configured name, which is needed when several
        /// endpoints in configuration target the same contract.
        /// </summary>
        public VcalendarServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes binding and behaviours from the named endpoint but replaces its address with
        /// remoteAddress, given here as a URI string.
        /// </summary>
        public VcalendarServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, except the address arrives already built as an
        /// EndpointAddress, which can also carry identity and address headers.
        /// </summary>
        public VcalendarServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client with no configuration lookup. Binding and address both come from the
        /// caller, so config file entries do not shape this instance's binding.
        /// </summary>
        public VcalendarServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Plain operation: cartellaVcalendar goes to the service with no message wrapper and no
        /// return value, so the only signal of failure is an exception raised by the channel.
        /// </summary>
        public void SetImpostazioni(string cartellaVcalendar) {
            base.Channel.SetImpostazioni(cartellaVcalendar);
        }
        
        /// <summary>
        /// Returns the channel's task directly without awaiting it, so any fault surfaces only when
        /// the caller awaits or inspects the task.
        /// </summary>
        public System.Threading.Tasks.Task SetImpostazioniAsync(string cartellaVcalendar) {
            return base.Channel.SetImpostazioniAsync(cartellaVcalendar);
        }
        
        /// <summary>
        /// Uses the same cartellaVcalendar key as SetImpostazioni and returns an Impostazioni, the
        /// type most message-based operations below take as their first argument.
        /// </summary>
        public Selrivik.vcalendarService.Impostazioni GetImpostazioni(string cartellaVcalendar) {
            return base.Channel.GetImpostazioni(cartellaVcalendar);
        }
        
        /// <summary>
        /// Task form of GetImpostazioni; the Impostazioni becomes available only once the returned
        /// task completes.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.Impostazioni> GetImpostazioniAsync(string cartellaVcalendar) {
            return base.Channel.GetImpostazioniAsync(cartellaVcalendar);
        }
        
        /// <summary>
        /// CancellaCliente, SalvaCliente and ModificaCliente share one shape: an Impostazioni, a
        /// client target and a bool result, with no RispostaMsg. CancellaCliente names the client
        /// by int idCliente, while the other two send a whole ClienteVc.
        /// </summary>
        public bool CancellaCliente(Selrivik.vcalendarService.Impostazioni impostazioni, int idCliente) {
            return base.Channel.CancellaCliente(impostazioni, idCliente);
        }
        
        /// <summary>
        /// Passes both arguments unchanged to the channel's task-based method; the bool result is
        /// read from the completed task.
        /// </summary>
        public System.Threading.Tasks.Task<bool> CancellaClienteAsync(Selrivik.vcalendarService.Impostazioni impostazioni, int idCliente) {
            return base.Channel.CancellaClienteAsync(impostazioni, idCliente);
        }
        
        /// <summary>
        /// The ClienteVc is sent as given. This proxy applies no check to cliente before the
        /// channel serializes it.
        /// </summary>
        public bool SalvaCliente(Selrivik.vcalendarService.Impostazioni impostazioni, Selrivik.serviceGen.ClienteVc cliente) {
            return base.Channel.SalvaCliente(impostazioni, cliente);
        }
        
        /// <summary>
        /// Task form of SalvaCliente, with the same two arguments forwarded in the same order.
        /// </summary>
        public System.Threading.Tasks.Task<bool> SalvaClienteAsync(Selrivik.vcalendarService.Impostazioni impostazioni, Selrivik.serviceGen.ClienteVc cliente) {
            return base.Channel.SalvaClienteAsync(impostazioni, cliente);
        }
        
        /// <summary>
        /// Takes the same argument types as SalvaCliente; only the invoked operation differs, so
        /// calling one in place of the other still compiles.
        /// </summary>
        public bool ModificaCliente(Selrivik.vcalendarService.Impostazioni impostazioni, Selrivik.serviceGen.ClienteVc cliente) {
            return base.Channel.ModificaCliente(impostazioni, cliente);
        }
        
        /// <summary>
        /// Task form of ModificaCliente; the bool arrives in the task result.
        /// </summary>
        public System.Threading.Tasks.Task<bool> ModificaClienteAsync(Selrivik.vcalendarService.Impostazioni impostazioni, Selrivik.serviceGen.ClienteVc cliente) {
            return base.Channel.ModificaClienteAsync(impostazioni, cliente);
        }
        
        /// <summary>
        /// Takes no input and returns the service's string reply, so a call here goes through the
        /// channel, binding and Avvolgi wrapper with no payload to build.
        /// </summary>
        public string Prova() {
            return base.Channel.Prova();
        }
        
        /// <summary>
        /// Task form of Prova with no arguments; the string arrives in the task result.
        /// </summary>
        public System.Threading.Tasks.Task<string> ProvaAsync() {
            return base.Channel.ProvaAsync();
        }
        
        /// <summary>
        /// dataDa and dataA are nullable and forwarded as is, so null goes to the service as a
        /// missing value rather than being replaced by a default date. The List&lt;string&gt; is
        /// returned as received.
        /// </summary>
        public System.Collections.Generic.List<string> StatisticheVCalendar(string nomeCartella, System.Nullable<System.DateTime> dataDa, System.Nullable<System.DateTime> dataA) {
            return base.Channel.StatisticheVCalendar(nomeCartella, dataDa, dataA);
        }
        
        /// <summary>
        /// Task form of StatisticheVCalendar with the same three arguments, nullable dates
        /// included.
        /// </summary>
        public System.Threading.Tasks.Task<System.Collections.Generic.List<string>> StatisticheVCalendarAsync(string nomeCartella, System.Nullable<System.DateTime> dataDa, System.Nullable<System.DateTime> dataA) {
            return base.Channel.StatisticheVCalendarAsync(nomeCartella, dataDa, dataA);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an IVcalendarService reference, which
        /// is why the SetOrari wrapper casts this. EditorBrowsable(Advanced) keeps it out of
        /// ordinary IntelliSense listings. It is the single route from the synchronous wrapper to
        /// the channel, so logic added here affects that wrapper too.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetOrariResponse Selrivik.vcalendarService.IVcalendarService.SetOrari(Selrivik.vcalendarService.SetOrariRequest request) {
            return base.Channel.SetOrari(request);
        }
        
        /// <summary>
        /// Worked trace: SetOrari(imp, 09:00, 19:00, out r) builds SetOrariRequest with
        /// impostazioni = imp, orario_apertura = 09:00 and orario_chiusura = 19:00, sends it, then
        /// sets r from the response's risposta and returns its SetOrariResult.
        /// </summary>
        public bool SetOrari(Selrivik.vcalendarService.Impostazioni impostazioni, System.DateTime orario_apertura, System.DateTime orario_chiusura, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetOrariRequest inValue = new Selrivik.vcalendarService.SetOrariRequest();
            inValue.impostazioni = impostazioni;
            inValue.orario_apertura = orario_apertura;
            inValue.orario_chiusura = orario_chiusura;
            // The cast is required because the request-taking SetOrari is implemented explicitly;
            // without it, this call would not bind to that member, since the class exposes no
            // public SetOrari that takes a single SetOrariRequest.
            Selrivik.vcalendarService.SetOrariResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetOrari(inValue);
            // risposta is assigned only after the call returns. If the channel throws, the
            // exception propagates out of the method and no result reaches the caller.
            risposta = retVal.risposta;
            return retVal.SetOrariResult;
        }
        
        /// <summary>
        /// Unlike the synchronous wrapper, this takes a prebuilt SetOrariRequest and yields the
        /// whole SetOrariResponse, so the caller reads risposta and SetOrariResult from it. It
        /// calls base.Channel directly and does not pass through the explicit member above.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetOrariResponse> SetOrariAsync(Selrivik.vcalendarService.SetOrariRequest request) {
            return base.Channel.SetOrariAsync(request);
        }
        
        /// <summary>
        /// A separate contract operation from SetOrari, with its own request and response types;
        /// the two explicit members are independent, so changing one leaves the other untouched.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetOrari2Response Selrivik.vcalendarService.IVcalendarService.SetOrari2(Selrivik.vcalendarService.SetOrari2Request request) {
            return base.Channel.SetOrari2(request);
        }
        
        /// <summary>
        /// Adds two string/int pairs to SetOrari's fields: stempMinimo/tempoMinimo and
        /// stempMassimo/tempoMassimo. Each value is copied to the request field of the same name,
        /// so swapping positional arguments at the call site silently swaps the values sent.
        /// </summary>
        public bool SetOrari2(Selrivik.vcalendarService.Impostazioni impostazioni, System.DateTime orario_apertura, System.DateTime orario_chiusura, string stempMinimo, int tempoMinimo, string stempMassimo, int tempoMassimo, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetOrari2Request inValue = new Selrivik.vcalendarService.SetOrari2Request();
            inValue.impostazioni = impostazioni;
            inValue.orario_apertura = orario_apertura;
            inValue.orario_chiusura = orario_chiusura;
            inValue.stempMinimo = stempMinimo;
            inValue.tempoMinimo = tempoMinimo;
            inValue.stempMassimo = stempMassimo;
            inValue.tempoMassimo = tempoMassimo;
            // The whole eight-field request goes out in a single call; the bool and risposta both
            // come from this one SetOrari2Response.
            Selrivik.vcalendarService.SetOrari2Response retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetOrari2(inValue);
            risposta = retVal.risposta;
            return retVal.SetOrari2Result;
        }
        
        /// <summary>
        /// Caller builds SetOrari2Request, all seven fields included, and reads SetOrari2Result and
        /// risposta from the returned response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetOrari2Response> SetOrari2Async(Selrivik.vcalendarService.SetOrari2Request request) {
            return base.Channel.SetOrari2Async(request);
        }
        
        /// <summary>
        /// Explicit member for GetOrari2, reached by the wrapper below through the
        /// IVcalendarService cast.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetOrari2Response Selrivik.vcalendarService.IVcalendarService.GetOrari2(Selrivik.vcalendarService.GetOrari2Request request) {
            return base.Channel.GetOrari2(request);
        }
        
        /// <summary>
        /// Returns Dictionary&lt;string, object&gt;, so values arrive untyped and each must be cast
        /// by the caller. GetOrari, by contrast, returns a List&lt;string&gt; for the same
        /// Impostazioni input.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> GetOrari2(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetOrari2Request inValue = new Selrivik.vcalendarService.GetOrari2Request();
            inValue.impostazioni = impostazioni;
            // Only impostazioni is set on the request; the dictionary and risposta are both taken
            // from GetOrari2Response.
            Selrivik.vcalendarService.GetOrari2Response retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetOrari2(inValue);
            risposta = retVal.risposta;
            return retVal.GetOrari2Result;
        }
        
        /// <summary>
        /// Returns GetOrari2Response as a whole; the dictionary sits in its GetOrari2Result field.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetOrari2Response> GetOrari2Async(Selrivik.vcalendarService.GetOrari2Request request) {
            return base.Channel.GetOrari2Async(request);
        }
        
        /// <summary>
        /// Explicit member behind the GetOrari wrapper; the Async variant below calls the channel
        /// on its own path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetOrariResponse Selrivik.vcalendarService.IVcalendarService.GetOrari(Selrivik.vcalendarService.GetOrariRequest request) {
            return base.Channel.GetOrari(request);
        }
        
        /// <summary>
        /// Sends only impostazioni. The List&lt;string&gt; and risposta both come from one
        /// GetOrariResponse and are handed back without inspection.
        /// </summary>
        public System.Collections.Generic.List<string> GetOrari(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetOrariRequest inValue = new Selrivik.vcalendarService.GetOrariRequest();
            inValue.impostazioni = impostazioni;
            Selrivik.vcalendarService.GetOrariResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetOrari(inValue);
            risposta = retVal.risposta;
            return retVal.GetOrariResult;
        }
        
        /// <summary>
        /// Task form of GetOrari; the list is in GetOrariResult of the completed response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetOrariResponse> GetOrariAsync(Selrivik.vcalendarService.GetOrariRequest request) {
            return base.Channel.GetOrariAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetAdminSito; callers holding the class type reach it only by
        /// casting to IVcalendarService.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetAdminSitoResponse Selrivik.vcalendarService.IVcalendarService.GetAdminSito(Selrivik.vcalendarService.GetAdminSitoRequest request) {
            return base.Channel.GetAdminSito(request);
        }
        
        /// <summary>
        /// Sends an Impostazioni and returns the Impostazioni found in GetAdminSitoResult. This
        /// method does not change the argument, so the caller holds two separate objects
        /// afterwards.
        /// </summary>
        public Selrivik.vcalendarService.Impostazioni GetAdminSito(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetAdminSitoRequest inValue = new Selrivik.vcalendarService.GetAdminSitoRequest();
            inValue.impostazioni = impostazioni;
            Selrivik.vcalendarService.GetAdminSitoResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetAdminSito(inValue);
            risposta = retVal.risposta;
            return retVal.GetAdminSitoResult;
        }
        
        /// <summary>
        /// Caller builds GetAdminSitoRequest and reads both GetAdminSitoResult and risposta from
        /// the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetAdminSitoResponse> GetAdminSitoAsync(Selrivik.vcalendarService.GetAdminSitoRequest request) {
            return base.Channel.GetAdminSitoAsync(request);
        }
        
        /// <summary>
        /// Explicit member for SetImpostazioniVC; its request carries two settings objects, not
        /// one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetImpostazioniVCResponse Selrivik.vcalendarService.IVcalendarService.SetImpostazioniVC(Selrivik.vcalendarService.SetImpostazioniVCRequest request) {
            return base.Channel.SetImpostazioniVC(request);
        }
        
        /// <summary>
        /// Pairs an Impostazioni with an ImpostazioniAzienda. GetImpostazioniVC returns that same
        /// ImpostazioniAzienda type, so at the type level the two form a write/read pair.
        /// </summary>
        public bool SetImpostazioniVC(Selrivik.vcalendarService.Impostazioni impostazioni, Selrivik.vcalendarService.ImpostazioniAzienda impAzienda, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetImpostazioniVCRequest inValue = new Selrivik.vcalendarService.SetImpostazioniVCRequest();
            inValue.impostazioni = impostazioni;
            inValue.impAzienda = impAzienda;
            Selrivik.vcalendarService.SetImpostazioniVCResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetImpostazioniVC(inValue);
            risposta = retVal.risposta;
            return retVal.SetImpostazioniVCResult;
        }
        
        /// <summary>
        /// Task form taking a prebuilt SetImpostazioniVCRequest, with impostazioni and impAzienda
        /// both set by the caller.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetImpostazioniVCResponse> SetImpostazioniVCAsync(Selrivik.vcalendarService.SetImpostazioniVCRequest request) {
            return base.Channel.SetImpostazioniVCAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetImpostazioniVC.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetImpostazioniVCResponse Selrivik.vcalendarService.IVcalendarService.GetImpostazioniVC(Selrivik.vcalendarService.GetImpostazioniVCRequest request) {
            return base.Channel.GetImpostazioniVC(request);
        }
        
        /// <summary>
        /// Only impostazioni is sent; the ImpostazioniAzienda returned is read from
        /// GetImpostazioniVCResult.
        /// </summary>
        public Selrivik.vcalendarService.ImpostazioniAzienda GetImpostazioniVC(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetImpostazioniVCRequest inValue = new Selrivik.vcalendarService.GetImpostazioniVCRequest();
            inValue.impostazioni = impostazioni;
            Selrivik.vcalendarService.GetImpostazioniVCResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetImpostazioniVC(inValue);
            risposta = retVal.risposta;
            return retVal.GetImpostazioniVCResult;
        }
        
        /// <summary>
        /// Returns the full GetImpostazioniVCResponse rather than unpacking it.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetImpostazioniVCResponse> GetImpostazioniVCAsync(Selrivik.vcalendarService.GetImpostazioniVCRequest request) {
            return base.Channel.GetImpostazioniVCAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetUtenteAdmin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetUtenteAdminResponse Selrivik.vcalendarService.IVcalendarService.GetUtenteAdmin(Selrivik.vcalendarService.GetUtenteAdminRequest request) {
            return base.Channel.GetUtenteAdmin(request);
        }
        
        /// <summary>
        /// Returns a List&lt;User&gt;. GetClientiAll and GetClientiByPrivacy return the same
        /// element type, and GetCliente returns a single User.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.User> GetUtenteAdmin(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetUtenteAdminRequest inValue = new Selrivik.vcalendarService.GetUtenteAdminRequest();
            inValue.impostazioni = impostazioni;
            Selrivik.vcalendarService.GetUtenteAdminResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetUtenteAdmin(inValue);
            risposta = retVal.risposta;
            return retVal.GetUtenteAdminResult;
        }
        
        /// <summary>
        /// Task form of GetUtenteAdmin; the list is in GetUtenteAdminResult of the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetUtenteAdminResponse> GetUtenteAdminAsync(Selrivik.vcalendarService.GetUtenteAdminRequest request) {
            return base.Channel.GetUtenteAdminAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind SetAdminSito, separate from the SetAdminSito2 member below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetAdminSitoResponse Selrivik.vcalendarService.IVcalendarService.SetAdminSito(Selrivik.vcalendarService.SetAdminSitoRequest request) {
            return base.Channel.SetAdminSito(request);
        }
        
        /// <summary>
        /// Sends only the Impostazioni. SetAdminSito2, by contrast, sends nomeCartella,
        /// CodiceCliente and its flags as separate parameters.
        /// </summary>
        public bool SetAdminSito(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetAdminSitoRequest inValue = new Selrivik.vcalendarService.SetAdminSitoRequest();
            inValue.impostazioni = impostazioni;
            Selrivik.vcalendarService.SetAdminSitoResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetAdminSito(inValue);
            risposta = retVal.risposta;
            return retVal.SetAdminSitoResult;
        }
        
        /// <summary>
        /// Caller supplies the SetAdminSitoRequest and reads SetAdminSitoResult and risposta from
        /// the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetAdminSitoResponse> SetAdminSitoAsync(Selrivik.vcalendarService.SetAdminSitoRequest request) {
            return base.Channel.SetAdminSitoAsync(request);
        }
        
        /// <summary>
        /// Explicit member for SetAdminSito2; its request has eleven settable fields.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetAdminSito2Response Selrivik.vcalendarService.IVcalendarService.SetAdminSito2(Selrivik.vcalendarService.SetAdminSito2Request request) {
            return base.Channel.SetAdminSito2(request);
        }
        
        /// <summary>
        /// Nine bool flags sit between CodiceCliente and _NoteAggiuntive, with no type grouping
        /// them, so argument order at the call site decides which request field each value lands
        /// in. Named arguments guard against transposing two flags.
        /// </summary>
        public bool SetAdminSito2(string nomeCartella, int CodiceCliente, bool IsOnlyAdmin, bool IsSmssuPrenotazione, bool IsAbilitaFeedback, bool IsSyncOff, bool IsScaduto, bool IsClosed, bool IsInManutenzione, bool IsAbilitaSmsFeedback, string _NoteAggiuntive, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetAdminSito2Request inValue = new Selrivik.vcalendarService.SetAdminSito2Request();
            inValue.nomeCartella = nomeCartella;
            inValue.CodiceCliente = CodiceCliente;
            inValue.IsOnlyAdmin = IsOnlyAdmin;
            inValue.IsSmssuPrenotazione = IsSmssuPrenotazione;
            inValue.IsAbilitaFeedback = IsAbilitaFeedback;
            inValue.IsSyncOff = IsSyncOff;
            inValue.IsScaduto = IsScaduto;
            inValue.IsClosed = IsClosed;
            inValue.IsInManutenzione = IsInManutenzione;
            inValue.IsAbilitaSmsFeedback = IsAbilitaSmsFeedback;
            inValue._NoteAggiuntive = _NoteAggiuntive;
            // Every field, all nine flags included, is set before this call; an unset flag would
            // go out as false.
            Selrivik.vcalendarService.SetAdminSito2Response retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetAdminSito2(inValue);
            risposta = retVal.risposta;
            return retVal.SetAdminSito2Result;
        }
        
        /// <summary>
        /// With this form the caller fills SetAdminSito2Request field by field and reads
        /// SetAdminSito2Result and risposta.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetAdminSito2Response> SetAdminSito2Async(Selrivik.vcalendarService.SetAdminSito2Request request) {
            return base.Channel.SetAdminSito2Async(request);
        }
        
        /// <summary>
        /// Explicit member behind SetObiettivo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetObiettivoResponse Selrivik.vcalendarService.IVcalendarService.SetObiettivo(Selrivik.vcalendarService.SetObiettivoRequest request) {
            return base.Channel.SetObiettivo(request);
        }
        
        /// <summary>
        /// Sends one Obiettivo. SetAllObiettivi sends a List&lt;Obiettivo&gt; in a single request,
        /// and CancObiettivo removes one by int idObiettivo.
        /// </summary>
        public bool SetObiettivo(Selrivik.vcalendarService.Impostazioni impostazioni, Selrivik.vcalendarService.Obiettivo obiettivo, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetObiettivoRequest inValue = new Selrivik.vcalendarService.SetObiettivoRequest();
            inValue.impostazioni = impostazioni;
            inValue.obiettivo = obiettivo;
            Selrivik.vcalendarService.SetObiettivoResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetObiettivo(inValue);
            risposta = retVal.risposta;
            return retVal.SetObiettivoResult;
        }
        
        /// <summary>
        /// Task form of SetObiettivo via the channel's own Async method.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetObiettivoResponse> SetObiettivoAsync(Selrivik.vcalendarService.SetObiettivoRequest request) {
            return base.Channel.SetObiettivoAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetObiettivi.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetObiettiviResponse Selrivik.vcalendarService.IVcalendarService.GetObiettivi(Selrivik.vcalendarService.GetObiettiviRequest request) {
            return base.Channel.GetObiettivi(request);
        }
        
        /// <summary>
        /// idOperatore and isRaggiunto are nullable filters passed through unchanged. Null is sent
        /// as null, distinct from 0 or false, and what null selects is decided by the service.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.Obiettivo> GetObiettivi(Selrivik.vcalendarService.Impostazioni impostazioni, System.Nullable<int> idOperatore, System.Nullable<bool> isRaggiunto, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetObiettiviRequest inValue = new Selrivik.vcalendarService.GetObiettiviRequest();
            inValue.impostazioni = impostazioni;
            inValue.idOperatore = idOperatore;
            inValue.isRaggiunto = isRaggiunto;
            Selrivik.vcalendarService.GetObiettiviResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetObiettivi(inValue);
            risposta = retVal.risposta;
            return retVal.GetObiettiviResult;
        }
        
        /// <summary>
        /// Caller builds GetObiettiviRequest, including the two nullable filters, and reads
        /// GetObiettiviResult from the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetObiettiviResponse> GetObiettiviAsync(Selrivik.vcalendarService.GetObiettiviRequest request) {
            return base.Channel.GetObiettiviAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind CancObiettivo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.CancObiettivoResponse Selrivik.vcalendarService.IVcalendarService.CancObiettivo(Selrivik.vcalendarService.CancObiettivoRequest request) {
            return base.Channel.CancObiettivo(request);
        }
        
        /// <summary>
        /// Removes by int idObiettivo within the Impostazioni scope; the bool comes from
        /// CancObiettivoResult.
        /// </summary>
        public bool CancObiettivo(Selrivik.vcalendarService.Impostazioni impostazioni, int idObiettivo, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.CancObiettivoRequest inValue = new Selrivik.vcalendarService.CancObiettivoRequest();
            inValue.impostazioni = impostazioni;
            inValue.idObiettivo = idObiettivo;
            Selrivik.vcalendarService.CancObiettivoResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).CancObiettivo(inValue);
            risposta = retVal.risposta;
            return retVal.CancObiettivoResult;
        }
        
        /// <summary>
        /// Task form of CancObiettivo; risposta and the bool are both fields of the returned
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.CancObiettivoResponse> CancObiettivoAsync(Selrivik.vcalendarService.CancObiettivoRequest request) {
            return base.Channel.CancObiettivoAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind SetAllObiettivi; the Async variant below calls the channel's
        /// synchronous SetAllObiettivi, not this member.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetAllObiettiviResponse Selrivik.vcalendarService.IVcalendarService.SetAllObiettivi(Selrivik.vcalendarService.SetAllObiettiviRequest request) {
            return base.Channel.SetAllObiettivi(request);
        }
        
        /// <summary>
        /// The whole list travels in one SetAllObiettiviRequest, so the single bool and risposta
        /// come back once for the entire call, not once per entry.
        /// </summary>
        public bool SetAllObiettivi(Selrivik.vcalendarService.Impostazioni impostazioni, System.Collections.Generic.List<Selrivik.vcalendarService.Obiettivo> listaObiettivi, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetAllObiettiviRequest inValue = new Selrivik.vcalendarService.SetAllObiettiviRequest();
            inValue.impostazioni = impostazioni;
            inValue.listaObiettivi = listaObiettivi;
            Selrivik.vcalendarService.SetAllObiettiviResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetAllObiettivi(inValue);
            risposta = retVal.risposta;
            return retVal.SetAllObiettiviResult;
        }
        
        /// <summary>
        /// Runs the synchronous base.Channel.SetAllObiettivi on a thread-pool thread via Task.Run
        /// instead of a channel Async method. The returned task holds a pool thread until the
        /// blocking call returns, and any exception from the call is stored in the task and
        /// rethrown on await.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetAllObiettiviResponse> SetAllObiettiviAsync(Selrivik.vcalendarService.SetAllObiettiviRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetAllObiettivi(request));
        }
        
        /// <summary>
        /// Explicit member behind SetSitoScaduto.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetSitoScadutoResponse Selrivik.vcalendarService.IVcalendarService.SetSitoScaduto(Selrivik.vcalendarService.SetSitoScadutoRequest request) {
            return base.Channel.SetSitoScaduto(request);
        }
        
        /// <summary>
        /// Targets the site by a string path instead of Impostazioni or nomeCartella; SetSitoChiuso
        /// takes the same kind of argument.
        /// </summary>
        public bool SetSitoScaduto(string path, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetSitoScadutoRequest inValue = new Selrivik.vcalendarService.SetSitoScadutoRequest();
            inValue.path = path;
            Selrivik.vcalendarService.SetSitoScadutoResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetSitoScaduto(inValue);
            risposta = retVal.risposta;
            return retVal.SetSitoScadutoResult;
        }
        
        /// <summary>
        /// Task form of SetSitoScaduto taking a prebuilt request with path set.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetSitoScadutoResponse> SetSitoScadutoAsync(Selrivik.vcalendarService.SetSitoScadutoRequest request) {
            return base.Channel.SetSitoScadutoAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind SetSitoChiuso.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetSitoChiusoResponse Selrivik.vcalendarService.IVcalendarService.SetSitoChiuso(Selrivik.vcalendarService.SetSitoChiusoRequest request) {
            return base.Channel.SetSitoChiuso(request);
        }
        
        /// <summary>
        /// Same shape as SetSitoScaduto, with one path in and a bool plus risposta out, but it
        /// invokes a separate operation.
        /// </summary>
        public bool SetSitoChiuso(string path, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetSitoChiusoRequest inValue = new Selrivik.vcalendarService.SetSitoChiusoRequest();
            inValue.path = path;
            Selrivik.vcalendarService.SetSitoChiusoResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetSitoChiuso(inValue);
            risposta = retVal.risposta;
            return retVal.SetSitoChiusoResult;
        }
        
        /// <summary>
        /// Returns the whole SetSitoChiusoResponse for the caller to unpack.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetSitoChiusoResponse> SetSitoChiusoAsync(Selrivik.vcalendarService.SetSitoChiusoRequest request) {
            return base.Channel.SetSitoChiusoAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetAdminSitoByCod.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetAdminSitoByCodResponse Selrivik.vcalendarService.IVcalendarService.GetAdminSitoByCod(Selrivik.vcalendarService.GetAdminSitoByCodRequest request) {
            return base.Channel.GetAdminSitoByCod(request);
        }
        
        /// <summary>
        /// Looks up by int codice and returns a List&lt;Impostazioni&gt;, so one code can yield
        /// several entries. The list is returned as received, whether empty or null.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.Impostazioni> GetAdminSitoByCod(int codice, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetAdminSitoByCodRequest inValue = new Selrivik.vcalendarService.GetAdminSitoByCodRequest();
            inValue.codice = codice;
            Selrivik.vcalendarService.GetAdminSitoByCodResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetAdminSitoByCod(inValue);
            risposta = retVal.risposta;
            return retVal.GetAdminSitoByCodResult;
        }
        
        /// <summary>
        /// Task form of GetAdminSitoByCod; the list is in GetAdminSitoByCodResult.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetAdminSitoByCodResponse> GetAdminSitoByCodAsync(Selrivik.vcalendarService.GetAdminSitoByCodRequest request) {
            return base.Channel.GetAdminSitoByCodAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind SetAdmiSitoScadenzeByCod; it passes the request through
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetAdmiSitoScadenzeByCodResponse Selrivik.vcalendarService.IVcalendarService.SetAdmiSitoScadenzeByCod(Selrivik.vcalendarService.SetAdmiSitoScadenzeByCodRequest request) {
            return base.Channel.SetAdmiSitoScadenzeByCod(request);
        }
        
        /// <summary>
        /// Four nullable flags, each copied into the request as is, so null stays distinct from
        /// false in what is sent. cod is a plain int and always carries a value.
        /// </summary>
        public bool SetAdmiSitoScadenzeByCod(int cod, System.Nullable<bool> scaduto, System.Nullable<bool> chiuso, System.Nullable<bool> visualizzaServizi, System.Nullable<bool> syncOff, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetAdmiSitoScadenzeByCodRequest inValue = new Selrivik.vcalendarService.SetAdmiSitoScadenzeByCodRequest();
            inValue.cod = cod;
            inValue.scaduto = scaduto;
            inValue.chiuso = chiuso;
            inValue.visualizzaServizi = visualizzaServizi;
            inValue.syncOff = syncOff;
            Selrivik.vcalendarService.SetAdmiSitoScadenzeByCodResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetAdmiSitoScadenzeByCod(inValue);
            risposta = retVal.risposta;
            return retVal.SetAdmiSitoScadenzeByCodResult;
        }
        
        /// <summary>
        /// Caller builds the request with cod and the four nullable flags, then reads
        /// SetAdmiSitoScadenzeByCodResult and risposta from the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetAdmiSitoScadenzeByCodResponse> SetAdmiSitoScadenzeByCodAsync(Selrivik.vcalendarService.SetAdmiSitoScadenzeByCodRequest request) {
            return base.Channel.SetAdmiSitoScadenzeByCodAsync(request);
        }
        
        /// <summary>
        /// Plain operation taking only nomeDb and returning bool; with no RispostaMsg, the result
        /// is the only information returned.
        /// </summary>
        public bool ExistMsDb(string nomeDb) {
            return base.Channel.ExistMsDb(nomeDb);
        }
        
        /// <summary>
        /// Task form of ExistMsDb; the bool is available once the task completes.
        /// </summary>
        public System.Threading.Tasks.Task<bool> ExistMsDbAsync(string nomeDb) {
            return base.Channel.ExistMsDbAsync(nomeDb);
        }
        
        /// <summary>
        /// Explicit member behind GetAppuntamenti.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetAppuntamentiResponse Selrivik.vcalendarService.IVcalendarService.GetAppuntamenti(Selrivik.vcalendarService.GetAppuntamentiRequest request) {
            return base.Channel.GetAppuntamenti(request);
        }
        
        /// <summary>
        /// inizio, fine and eseguito are nullable and forwarded unchanged.
        /// GetAppuntamentiJoinClienti takes identical parameters and returns the same
        /// List&lt;Appuntamento&gt; type, differing only in the operation called.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.serviceGen.Appuntamento> GetAppuntamenti(string nomeCartella, System.Nullable<System.DateTime> inizio, System.Nullable<System.DateTime> fine, System.Nullable<bool> eseguito, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetAppuntamentiRequest inValue = new Selrivik.vcalendarService.GetAppuntamentiRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.inizio = inizio;
            inValue.fine = fine;
            inValue.eseguito = eseguito;
            Selrivik.vcalendarService.GetAppuntamentiResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetAppuntamenti(inValue);
            risposta = retVal.risposta;
            return retVal.GetAppuntamentiResult;
        }
        
        /// <summary>
        /// Caller builds GetAppuntamentiRequest and reads GetAppuntamentiResult from the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetAppuntamentiResponse> GetAppuntamentiAsync(Selrivik.vcalendarService.GetAppuntamentiRequest request) {
            return base.Channel.GetAppuntamentiAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetAppuntamentiJoinClienti.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetAppuntamentiJoinClientiResponse Selrivik.vcalendarService.IVcalendarService.GetAppuntamentiJoinClienti(Selrivik.vcalendarService.GetAppuntamentiJoinClientiRequest request) {
            return base.Channel.GetAppuntamentiJoinClienti(request);
        }
        
        /// <summary>
        /// Request fields and their order match GetAppuntamenti, so swapping one call for the other
        /// changes only which operation the service runs.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.serviceGen.Appuntamento> GetAppuntamentiJoinClienti(string nomeCartella, System.Nullable<System.DateTime> inizio, System.Nullable<System.DateTime> fine, System.Nullable<bool> eseguito, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetAppuntamentiJoinClientiRequest inValue = new Selrivik.vcalendarService.GetAppuntamentiJoinClientiRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.inizio = inizio;
            inValue.fine = fine;
            inValue.eseguito = eseguito;
            Selrivik.vcalendarService.GetAppuntamentiJoinClientiResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetAppuntamentiJoinClienti(inValue);
            risposta = retVal.risposta;
            return retVal.GetAppuntamentiJoinClientiResult;
        }
        
        /// <summary>
        /// Task form of GetAppuntamentiJoinClienti, with the full response returned.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetAppuntamentiJoinClientiResponse> GetAppuntamentiJoinClientiAsync(Selrivik.vcalendarService.GetAppuntamentiJoinClientiRequest request) {
            return base.Channel.GetAppuntamentiJoinClientiAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetAppuntamentiDettagli.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetAppuntamentiDettagliResponse Selrivik.vcalendarService.IVcalendarService.GetAppuntamentiDettagli(Selrivik.vcalendarService.GetAppuntamentiDettagliRequest request) {
            return base.Channel.GetAppuntamentiDettagli(request);
        }
        
        /// <summary>
        /// A single idAppuntamentoSelrivik is sent, yet the reply is a list of AppuntamentoDettaglio.
        /// The list is returned as received, without a null check.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.serviceGen.AppuntamentoDettaglio> GetAppuntamentiDettagli(string nomeCartella, int idAppuntamentoSelrivik, out Selrivik.vcalendarService.RispostaMsg risposta) {
            // The scope is nomeCartella plus the int idAppuntamentoSelrivik, whereas
            // GetAppuntamentoByUid finds an appointment by a Guid uid.
            Selrivik.vcalendarService.GetAppuntamentiDettagliRequest inValue = new Selrivik.vcalendarService.GetAppuntamentiDettagliRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.idAppuntamentoSelrivik = idAppuntamentoSelrivik;
            Selrivik.vcalendarService.GetAppuntamentiDettagliResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetAppuntamentiDettagli(inValue);
            risposta = retVal.risposta;
            return retVal.GetAppuntamentiDettagliResult;
        }
        
        /// <summary>
        /// Task form of GetAppuntamentiDettagli; the list is in GetAppuntamentiDettagliResult.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetAppuntamentiDettagliResponse> GetAppuntamentiDettagliAsync(Selrivik.vcalendarService.GetAppuntamentiDettagliRequest request) {
            return base.Channel.GetAppuntamentiDettagliAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetCliente.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetClienteResponse Selrivik.vcalendarService.IVcalendarService.GetCliente(Selrivik.vcalendarService.GetClienteRequest request) {
            return base.Channel.GetCliente(request);
        }
        
        /// <summary>
        /// Names the client by int idclientevenere within the Impostazioni scope and returns a
        /// single User from GetClienteResult.
        /// </summary>
        public Selrivik.vcalendarService.User GetCliente(Selrivik.vcalendarService.Impostazioni impostazioni, int idclientevenere, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetClienteRequest inValue = new Selrivik.vcalendarService.GetClienteRequest();
            inValue.impostazioni = impostazioni;
            inValue.idclientevenere = idclientevenere;
            Selrivik.vcalendarService.GetClienteResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetCliente(inValue);
            risposta = retVal.risposta;
            return retVal.GetClienteResult;
        }
        
        /// <summary>
        /// Caller builds GetClienteRequest with both fields and reads GetClienteResult and
        /// risposta.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetClienteResponse> GetClienteAsync(Selrivik.vcalendarService.GetClienteRequest request) {
            return base.Channel.GetClienteAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetClientiAll.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetClientiAllResponse Selrivik.vcalendarService.IVcalendarService.GetClientiAll(Selrivik.vcalendarService.GetClientiAllRequest request) {
            return base.Channel.GetClientiAll(request);
        }
        
        /// <summary>
        /// Sends only impostazioni; the list comes back unfiltered by this proxy.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.User> GetClientiAll(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetClientiAllRequest inValue = new Selrivik.vcalendarService.GetClientiAllRequest();
            inValue.impostazioni = impostazioni;
            Selrivik.vcalendarService.GetClientiAllResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetClientiAll(inValue);
            risposta = retVal.risposta;
            return retVal.GetClientiAllResult;
        }
        
        /// <summary>
        /// Task form of GetClientiAll returning the whole response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetClientiAllResponse> GetClientiAllAsync(Selrivik.vcalendarService.GetClientiAllRequest request) {
            return base.Channel.GetClientiAllAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetClientiByGdpr.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetClientiByGdprResponse Selrivik.vcalendarService.IVcalendarService.GetClientiByGdpr(Selrivik.vcalendarService.GetClientiByGdprRequest request) {
            return base.Channel.GetClientiByGdpr(request);
        }
        
        /// <summary>
        /// Uses a string directory and an optional dataDa/dataA range, and returns Cliente items
        /// instead of the User type that the other client queries return.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.Cliente> GetClientiByGdpr(string directory, System.Nullable<System.DateTime> dataDa, System.Nullable<System.DateTime> dataA, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetClientiByGdprRequest inValue = new Selrivik.vcalendarService.GetClientiByGdprRequest();
            inValue.directory = directory;
            inValue.dataDa = dataDa;
            inValue.dataA = dataA;
            Selrivik.vcalendarService.GetClientiByGdprResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetClientiByGdpr(inValue);
            risposta = retVal.risposta;
            return retVal.GetClientiByGdprResult;
        }
        
        /// <summary>
        /// Caller builds GetClientiByGdprRequest, nullable dates included, and reads
        /// GetClientiByGdprResult from the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetClientiByGdprResponse> GetClientiByGdprAsync(Selrivik.vcalendarService.GetClientiByGdprRequest request) {
            return base.Channel.GetClientiByGdprAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind SetGiorniChiusura.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetGiorniChiusuraResponse Selrivik.vcalendarService.IVcalendarService.SetGiorniChiusura(Selrivik.vcalendarService.SetGiorniChiusuraRequest request) {
            return base.Channel.SetGiorniChiusura(request);
        }
        
        /// <summary>
        /// Sends one GiornoChiusura and returns a long from SetGiorniChiusuraResult.
        /// GetGiorniChiusura returns a list of the same type, and CancGiornoChiusura removes one by
        /// int idGiorno.
        /// </summary>
        public long SetGiorniChiusura(Selrivik.vcalendarService.Impostazioni impostazioni, Selrivik.vcalendarService.GiornoChiusura giorniChiusura, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetGiorniChiusuraRequest inValue = new Selrivik.vcalendarService.SetGiorniChiusuraRequest();
            inValue.impostazioni = impostazioni;
            inValue.giorniChiusura = giorniChiusura;
            Selrivik.vcalendarService.SetGiorniChiusuraResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetGiorniChiusura(inValue);
            risposta = retVal.risposta;
            return retVal.SetGiorniChiusuraResult;
        }
        
        /// <summary>
        /// Task form of SetGiorniChiusura; the long is in SetGiorniChiusuraResult.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetGiorniChiusuraResponse> SetGiorniChiusuraAsync(Selrivik.vcalendarService.SetGiorniChiusuraRequest request) {
            return base.Channel.SetGiorniChiusuraAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetGiorniChiusura.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetGiorniChiusuraResponse Selrivik.vcalendarService.IVcalendarService.GetGiorniChiusura(Selrivik.vcalendarService.GetGiorniChiusuraRequest request) {
            return base.Channel.GetGiorniChiusura(request);
        }
        
        /// <summary>
        /// Only impostazioni is sent; the List&lt;GiornoChiusura&gt; is returned as received.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.GiornoChiusura> GetGiorniChiusura(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetGiorniChiusuraRequest inValue = new Selrivik.vcalendarService.GetGiorniChiusuraRequest();
            inValue.impostazioni = impostazioni;
            Selrivik.vcalendarService.GetGiorniChiusuraResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetGiorniChiusura(inValue);
            risposta = retVal.risposta;
            return retVal.GetGiorniChiusuraResult;
        }
        
        /// <summary>
        /// Task form of GetGiorniChiusura, with the response returned unopened.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetGiorniChiusuraResponse> GetGiorniChiusuraAsync(Selrivik.vcalendarService.GetGiorniChiusuraRequest request) {
            return base.Channel.GetGiorniChiusuraAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind CancGiornoChiusura.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.CancGiornoChiusuraResponse Selrivik.vcalendarService.IVcalendarService.CancGiornoChiusura(Selrivik.vcalendarService.CancGiornoChiusuraRequest request) {
            return base.Channel.CancGiornoChiusura(request);
        }
        
        /// <summary>
        /// Removes by int idGiorno within the Impostazioni scope; the bool and risposta come from
        /// one response.
        /// </summary>
        public bool CancGiornoChiusura(Selrivik.vcalendarService.Impostazioni impostazioni, int idGiorno, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.CancGiornoChiusuraRequest inValue = new Selrivik.vcalendarService.CancGiornoChiusuraRequest();
            inValue.impostazioni = impostazioni;
            inValue.idGiorno = idGiorno;
            Selrivik.vcalendarService.CancGiornoChiusuraResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).CancGiornoChiusura(inValue);
            risposta = retVal.risposta;
            return retVal.CancGiornoChiusuraResult;
        }
        
        /// <summary>
        /// Caller builds CancGiornoChiusuraRequest and reads CancGiornoChiusuraResult.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.CancGiornoChiusuraResponse> CancGiornoChiusuraAsync(Selrivik.vcalendarService.CancGiornoChiusuraRequest request) {
            return base.Channel.CancGiornoChiusuraAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind InviaEmail.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.InviaEmailResponse Selrivik.vcalendarService.IVcalendarService.InviaEmail(Selrivik.vcalendarService.InviaEmailRequest request) {
            return base.Channel.InviaEmail(request);
        }
        
        /// <summary>
        /// The EmailCtrl argument comes from the Selrivik.serviceIxveren namespace, not this one.
        /// The string directory selects the target, as it does in GetClientiByGdpr.
        /// </summary>
        public bool InviaEmail(string directory, Selrivik.serviceIxveren.EmailCtrl email, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.InviaEmailRequest inValue = new Selrivik.vcalendarService.InviaEmailRequest();
            inValue.directory = directory;
            inValue.email = email;
            Selrivik.vcalendarService.InviaEmailResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).InviaEmail(inValue);
            risposta = retVal.risposta;
            return retVal.InviaEmailResult;
        }
        
        /// <summary>
        /// Task form of InviaEmail; the bool and risposta are both in the returned response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.InviaEmailResponse> InviaEmailAsync(Selrivik.vcalendarService.InviaEmailRequest request) {
            return base.Channel.InviaEmailAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetClientiByPrivacy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetClientiByPrivacyResponse Selrivik.vcalendarService.IVcalendarService.GetClientiByPrivacy(Selrivik.vcalendarService.GetClientiByPrivacyRequest request) {
            return base.Channel.GetClientiByPrivacy(request);
        }
        
        /// <summary>
        /// isConsensoPrivacy is a plain bool, not nullable, so each call sends exactly one of the
        /// two values; getting both sets takes two calls.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.User> GetClientiByPrivacy(Selrivik.vcalendarService.Impostazioni impostazioni, bool isConsensoPrivacy, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetClientiByPrivacyRequest inValue = new Selrivik.vcalendarService.GetClientiByPrivacyRequest();
            inValue.impostazioni = impostazioni;
            inValue.isConsensoPrivacy = isConsensoPrivacy;
            Selrivik.vcalendarService.GetClientiByPrivacyResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetClientiByPrivacy(inValue);
            risposta = retVal.risposta;
            return retVal.GetClientiByPrivacyResult;
        }
        
        /// <summary>
        /// Caller builds GetClientiByPrivacyRequest and reads GetClientiByPrivacyResult from the
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetClientiByPrivacyResponse> GetClientiByPrivacyAsync(Selrivik.vcalendarService.GetClientiByPrivacyRequest request) {
            return base.Channel.GetClientiByPrivacyAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetAppuntamentoByUid.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetAppuntamentoByUidResponse Selrivik.vcalendarService.IVcalendarService.GetAppuntamentoByUid(Selrivik.vcalendarService.GetAppuntamentoByUidRequest request) {
            return base.Channel.GetAppuntamentoByUid(request);
        }
        
        /// <summary>
        /// Finds a single Appuntamento by Guid uid within nomeCartella; this proxy applies no check
        /// to uid before sending it.
        /// </summary>
        public Selrivik.serviceGen.Appuntamento GetAppuntamentoByUid(string nomeCartella, System.Guid uid, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetAppuntamentoByUidRequest inValue = new Selrivik.vcalendarService.GetAppuntamentoByUidRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.uid = uid;
            Selrivik.vcalendarService.GetAppuntamentoByUidResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetAppuntamentoByUid(inValue);
            risposta = retVal.risposta;
            return retVal.GetAppuntamentoByUidResult;
        }
        
        /// <summary>
        /// Task form of GetAppuntamentoByUid; the Appuntamento is in GetAppuntamentoByUidResult.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetAppuntamentoByUidResponse> GetAppuntamentoByUidAsync(Selrivik.vcalendarService.GetAppuntamentoByUidRequest request) {
            return base.Channel.GetAppuntamentoByUidAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind SetOrModOperatori.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetOrModOperatoriResponse Selrivik.vcalendarService.IVcalendarService.SetOrModOperatori(Selrivik.vcalendarService.SetOrModOperatoriRequest request) {
            return base.Channel.SetOrModOperatori(request);
        }
        
        /// <summary>
        /// Sends the operator list together with a reset flag and returns a List&lt;Operatore&gt;
        /// from SetOrModOperatoriResult instead of a bool.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.Operatore> SetOrModOperatori(string nomeCartella, System.Collections.Generic.List<Selrivik.vcalendarService.Operatore> listaOperatori, bool reset, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetOrModOperatoriRequest inValue = new Selrivik.vcalendarService.SetOrModOperatoriRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.listaOperatori = listaOperatori;
            inValue.reset = reset;
            Selrivik.vcalendarService.SetOrModOperatoriResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetOrModOperatori(inValue);
            risposta = retVal.risposta;
            return retVal.SetOrModOperatoriResult;
        }
        
        /// <summary>
        /// Caller builds SetOrModOperatoriRequest with list and reset flag, and reads the returned
        /// list from the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetOrModOperatoriResponse> SetOrModOperatoriAsync(Selrivik.vcalendarService.SetOrModOperatoriRequest request) {
            return base.Channel.SetOrModOperatoriAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetOperatoreByIdSelrivik.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetOperatoreByIdSelrivikResponse Selrivik.vcalendarService.IVcalendarService.GetOperatoreByIdSelrivik(Selrivik.vcalendarService.GetOperatoreByIdSelrivikRequest request) {
            return base.Channel.GetOperatoreByIdSelrivik(request);
        }
        
        /// <summary>
        /// Looks up the operator by idOperatoreSelrivik and returns the Operatore without a null
        /// check.
        /// </summary>
        public Selrivik.vcalendarService.Operatore GetOperatoreByIdSelrivik(string nomeCartella, int idOperatoreSelrivik, out Selrivik.vcalendarService.RispostaMsg risposta) {
            // The key field here is idOperatoreSelrivik, while UploadFotoOperatore and
            // CancFotoOperatore send a field named idOperatore. They are separate request fields,
            // and nothing in this class converts between them.
            Selrivik.vcalendarService.GetOperatoreByIdSelrivikRequest inValue = new Selrivik.vcalendarService.GetOperatoreByIdSelrivikRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.idOperatoreSelrivik = idOperatoreSelrivik;
            Selrivik.vcalendarService.GetOperatoreByIdSelrivikResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetOperatoreByIdSelrivik(inValue);
            risposta = retVal.risposta;
            return retVal.GetOperatoreByIdSelrivikResult;
        }
        
        /// <summary>
        /// Task form of GetOperatoreByIdSelrivik, with the whole response returned.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetOperatoreByIdSelrivikResponse> GetOperatoreByIdSelrivikAsync(Selrivik.vcalendarService.GetOperatoreByIdSelrivikRequest request) {
            return base.Channel.GetOperatoreByIdSelrivikAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetOperatoriAll.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetOperatoriAllResponse Selrivik.vcalendarService.IVcalendarService.GetOperatoriAll(Selrivik.vcalendarService.GetOperatoriAllRequest request) {
            return base.Channel.GetOperatoriAll(request);
        }
        
        /// <summary>
        /// Sends only nomeCartella; the List&lt;Operatore&gt; and risposta come from
        /// GetOperatoriAllResponse.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.Operatore> GetOperatoriAll(string nomeCartella, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetOperatoriAllRequest inValue = new Selrivik.vcalendarService.GetOperatoriAllRequest();
            inValue.nomeCartella = nomeCartella;
            Selrivik.vcalendarService.GetOperatoriAllResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetOperatoriAll(inValue);
            risposta = retVal.risposta;
            return retVal.GetOperatoriAllResult;
        }
        
        /// <summary>
        /// Caller builds GetOperatoriAllRequest and reads GetOperatoriAllResult.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetOperatoriAllResponse> GetOperatoriAllAsync(Selrivik.vcalendarService.GetOperatoriAllRequest request) {
            return base.Channel.GetOperatoriAllAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind UploadFotoOperatore.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.UploadFotoOperatoreResponse Selrivik.vcalendarService.IVcalendarService.UploadFotoOperatore(Selrivik.vcalendarService.UploadFotoOperatoreRequest request) {
            return base.Channel.UploadFotoOperatore(request);
        }
        
        /// <summary>
        /// imgOperatore is placed in the request as the caller's array. The bytes travel inside the
        /// message, so message size limits configured for the binding can reject large images.
        /// </summary>
        public bool UploadFotoOperatore(string nomeCartella, int idOperatore, byte[] imgOperatore, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.UploadFotoOperatoreRequest inValue = new Selrivik.vcalendarService.UploadFotoOperatoreRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.idOperatore = idOperatore;
            inValue.imgOperatore = imgOperatore;
            Selrivik.vcalendarService.UploadFotoOperatoreResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).UploadFotoOperatore(inValue);
            risposta = retVal.risposta;
            return retVal.UploadFotoOperatoreResult;
        }
        
        /// <summary>
        /// Task form of UploadFotoOperatore; the caller sets all three request fields, the image
        /// bytes included.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.UploadFotoOperatoreResponse> UploadFotoOperatoreAsync(Selrivik.vcalendarService.UploadFotoOperatoreRequest request) {
            return base.Channel.UploadFotoOperatoreAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind CancOperatoreByIdSelrivik.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.CancOperatoreByIdSelrivikResponse Selrivik.vcalendarService.IVcalendarService.CancOperatoreByIdSelrivik(Selrivik.vcalendarService.CancOperatoreByIdSelrivikRequest request) {
            return base.Channel.CancOperatoreByIdSelrivik(request);
        }
        
        /// <summary>
        /// Removes by idOperatoreSelrivik, the same key GetOperatoreByIdSelrivik reads by.
        /// </summary>
        public bool CancOperatoreByIdSelrivik(string nomeCartella, int idOperatoreSelrivik, out Selrivik.vcalendarService.RispostaMsg risposta) {
            // The bool and risposta are read from the same CancOperatoreByIdSelrivikResponse, so
            // both describe this one removal call.
            Selrivik.vcalendarService.CancOperatoreByIdSelrivikRequest inValue = new Selrivik.vcalendarService.CancOperatoreByIdSelrivikRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.idOperatoreSelrivik = idOperatoreSelrivik;
            Selrivik.vcalendarService.CancOperatoreByIdSelrivikResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).CancOperatoreByIdSelrivik(inValue);
            risposta = retVal.risposta;
            return retVal.CancOperatoreByIdSelrivikResult;
        }
        
        /// <summary>
        /// Task form of CancOperatoreByIdSelrivik, with the response returned unopened.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.CancOperatoreByIdSelrivikResponse> CancOperatoreByIdSelrivikAsync(Selrivik.vcalendarService.CancOperatoreByIdSelrivikRequest request) {
            return base.Channel.CancOperatoreByIdSelrivikAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind CancFotoOperatore.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.CancFotoOperatoreResponse Selrivik.vcalendarService.IVcalendarService.CancFotoOperatore(Selrivik.vcalendarService.CancFotoOperatoreRequest request) {
            return base.Channel.CancFotoOperatore(request);
        }
        
        /// <summary>
        /// Takes idOperatore, the same field name UploadFotoOperatore uses, so the two act on the
        /// operator photo through the same key field.
        /// </summary>
        public bool CancFotoOperatore(string nomeCartella, int idOperatore, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.CancFotoOperatoreRequest inValue = new Selrivik.vcalendarService.CancFotoOperatoreRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.idOperatore = idOperatore;
            Selrivik.vcalendarService.CancFotoOperatoreResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).CancFotoOperatore(inValue);
            risposta = retVal.risposta;
            return retVal.CancFotoOperatoreResult;
        }
        
        /// <summary>
        /// Caller builds CancFotoOperatoreRequest and reads CancFotoOperatoreResult and risposta.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.CancFotoOperatoreResponse> CancFotoOperatoreAsync(Selrivik.vcalendarService.CancFotoOperatoreRequest request) {
            return base.Channel.CancFotoOperatoreAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind Conteggi.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.ConteggiResponse Selrivik.vcalendarService.IVcalendarService.Conteggi(Selrivik.vcalendarService.ConteggiRequest request) {
            return base.Channel.Conteggi(request);
        }
        
        /// <summary>
        /// Returns Dictionary&lt;string, int&gt; whose keys are whatever strings the service sends,
        /// so reading it with TryGetValue avoids a KeyNotFoundException when a key is absent.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, int> Conteggi(string nomeCartella, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.ConteggiRequest inValue = new Selrivik.vcalendarService.ConteggiRequest();
            inValue.nomeCartella = nomeCartella;
            Selrivik.vcalendarService.ConteggiResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).Conteggi(inValue);
            risposta = retVal.risposta;
            return retVal.ConteggiResult;
        }
        
        /// <summary>
        /// Task form of Conteggi; the dictionary is in ConteggiResult.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.ConteggiResponse> ConteggiAsync(Selrivik.vcalendarService.ConteggiRequest request) {
            return base.Channel.ConteggiAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetTrattamentiAll.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetTrattamentiAllResponse Selrivik.vcalendarService.IVcalendarService.GetTrattamentiAll(Selrivik.vcalendarService.GetTrattamentiAllRequest request) {
            return base.Channel.GetTrattamentiAll(request);
        }
        
        /// <summary>
        /// Sends only nomeCartella. GetTrattamentiVisibiliSulWeb returns the same
        /// List&lt;Trattamento&gt; type but adds an ordering argument.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.Trattamento> GetTrattamentiAll(string nomeCartella, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetTrattamentiAllRequest inValue = new Selrivik.vcalendarService.GetTrattamentiAllRequest();
            inValue.nomeCartella = nomeCartella;
            Selrivik.vcalendarService.GetTrattamentiAllResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetTrattamentiAll(inValue);
            risposta = retVal.risposta;
            return retVal.GetTrattamentiAllResult;
        }
        
        /// <summary>
        /// Task form of GetTrattamentiAll, with the full response returned.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetTrattamentiAllResponse> GetTrattamentiAllAsync(Selrivik.vcalendarService.GetTrattamentiAllRequest request) {
            return base.Channel.GetTrattamentiAllAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetTrattamentiVisibiliSulWeb.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebResponse Selrivik.vcalendarService.IVcalendarService.GetTrattamentiVisibiliSulWeb(Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebRequest request) {
            return base.Channel.GetTrattamentiVisibiliSulWeb(request);
        }
        
        /// <summary>
        /// tipoOrdinamento is an int passed as is; this class defines no constants or checks for
        /// its values.
        /// </summary>
        public System.Collections.Generic.List<Selrivik.vcalendarService.Trattamento> GetTrattamentiVisibiliSulWeb(string nomeCartella, int tipoOrdinamento, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebRequest inValue = new Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.tipoOrdinamento = tipoOrdinamento;
            Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetTrattamentiVisibiliSulWeb(inValue);
            risposta = retVal.risposta;
            return retVal.GetTrattamentiVisibiliSulWebResult;
        }
        
        /// <summary>
        /// Caller sets nomeCartella and tipoOrdinamento on the request and reads
        /// GetTrattamentiVisibiliSulWebResult.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebResponse> GetTrattamentiVisibiliSulWebAsync(Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebRequest request) {
            return base.Channel.GetTrattamentiVisibiliSulWebAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind GetTrattamentiVisibiliSulWebByID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebByIDResponse Selrivik.vcalendarService.IVcalendarService.GetTrattamentiVisibiliSulWebByID(Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebByIDRequest request) {
            return base.Channel.GetTrattamentiVisibiliSulWebByID(request);
        }
        
        /// <summary>
        /// Returns one Trattamento for idTrattamento, read from
        /// GetTrattamentiVisibiliSulWebByIDResult; risposta comes from the same response.
        /// </summary>
        public Selrivik.vcalendarService.Trattamento GetTrattamentiVisibiliSulWebByID(string nomeCartella, int idTrattamento, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebByIDRequest inValue = new Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebByIDRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.idTrattamento = idTrattamento;
            Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebByIDResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetTrattamentiVisibiliSulWebByID(inValue);
            risposta = retVal.risposta;
            return retVal.GetTrattamentiVisibiliSulWebByIDResult;
        }
        
        /// <summary>
        /// Task form of the single-item lookup, with the response returned unopened.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebByIDResponse> GetTrattamentiVisibiliSulWebByIDAsync(Selrivik.vcalendarService.GetTrattamentiVisibiliSulWebByIDRequest request) {
            return base.Channel.GetTrattamentiVisibiliSulWebByIDAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind updateScontoTrattamenti.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.updateScontoTrattamentiResponse Selrivik.vcalendarService.IVcalendarService.updateScontoTrattamenti(Selrivik.vcalendarService.updateScontoTrattamentiRequest request) {
            return base.Channel.updateScontoTrattamenti(request);
        }
        
        /// <summary>
        /// Returns an int, not a bool, from updateScontoTrattamentiResult. resetSconto takes the
        /// same two parameters and also returns an int.
        /// </summary>
        public int updateScontoTrattamenti(string nomeCartella, Selrivik.vcalendarService.Trattamento trattamento, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.updateScontoTrattamentiRequest inValue = new Selrivik.vcalendarService.updateScontoTrattamentiRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.trattamento = trattamento;
            Selrivik.vcalendarService.updateScontoTrattamentiResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).updateScontoTrattamenti(inValue);
            risposta = retVal.risposta;
            return retVal.updateScontoTrattamentiResult;
        }
        
        /// <summary>
        /// Caller builds updateScontoTrattamentiRequest with nomeCartella and trattamento and reads
        /// the int result from the response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.updateScontoTrattamentiResponse> updateScontoTrattamentiAsync(Selrivik.vcalendarService.updateScontoTrattamentiRequest request) {
            return base.Channel.updateScontoTrattamentiAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind CancTrattamento.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.CancTrattamentoResponse Selrivik.vcalendarService.IVcalendarService.CancTrattamento(Selrivik.vcalendarService.CancTrattamentoRequest request) {
            return base.Channel.CancTrattamento(request);
        }
        
        /// <summary>
        /// Scoped by Impostazioni, like SetOrModTrattamenti, whereas the Trattamento reads and the
        /// sconto operations take nomeCartella. It removes by int idTrattamento.
        /// </summary>
        public bool CancTrattamento(Selrivik.vcalendarService.Impostazioni impostazioni, int idTrattamento, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.CancTrattamentoRequest inValue = new Selrivik.vcalendarService.CancTrattamentoRequest();
            inValue.impostazioni = impostazioni;
            inValue.idTrattamento = idTrattamento;
            Selrivik.vcalendarService.CancTrattamentoResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).CancTrattamento(inValue);
            risposta = retVal.risposta;
            return retVal.CancTrattamentoResult;
        }
        
        /// <summary>
        /// Task form of CancTrattamento via the channel's own Async method.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.CancTrattamentoResponse> CancTrattamentoAsync(Selrivik.vcalendarService.CancTrattamentoRequest request) {
            return base.Channel.CancTrattamentoAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind SetOrModTrattamenti; the Async variant below bypasses it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetOrModTrattamentiResponse Selrivik.vcalendarService.IVcalendarService.SetOrModTrattamenti(Selrivik.vcalendarService.SetOrModTrattamentiRequest request) {
            return base.Channel.SetOrModTrattamenti(request);
        }
        
        /// <summary>
        /// ResetAll travels alongside the list in one request. SetOrModTrattamentoDipendente has
        /// the same list-plus-ResetAll shape for TrattamentoDipendente items.
        /// </summary>
        public bool SetOrModTrattamenti(Selrivik.vcalendarService.Impostazioni impostazioni, System.Collections.Generic.List<Selrivik.vcalendarService.Trattamento> lista, bool ResetAll, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetOrModTrattamentiRequest inValue = new Selrivik.vcalendarService.SetOrModTrattamentiRequest();
            inValue.impostazioni = impostazioni;
            inValue.lista = lista;
            inValue.ResetAll = ResetAll;
            Selrivik.vcalendarService.SetOrModTrattamentiResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetOrModTrattamenti(inValue);
            risposta = retVal.risposta;
            return retVal.SetOrModTrattamentiResult;
        }
        
        /// <summary>
        /// Wraps the blocking base.Channel.SetOrModTrattamenti in Task.Run, so a thread-pool thread
        /// waits for the service reply, and an exception from the call surfaces when the task is
        /// awaited.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetOrModTrattamentiResponse> SetOrModTrattamentiAsync(Selrivik.vcalendarService.SetOrModTrattamentiRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetOrModTrattamenti(request));
        }
        
        /// <summary>
        /// Explicit member behind GetMaxId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.GetMaxIdResponse Selrivik.vcalendarService.IVcalendarService.GetMaxId(Selrivik.vcalendarService.GetMaxIdRequest request) {
            return base.Channel.GetMaxId(request);
        }
        
        /// <summary>
        /// Sends only impostazioni and returns the int from GetMaxIdResult; the proxy places no
        /// bound on the value.
        /// </summary>
        public int GetMaxId(Selrivik.vcalendarService.Impostazioni impostazioni, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.GetMaxIdRequest inValue = new Selrivik.vcalendarService.GetMaxIdRequest();
            inValue.impostazioni = impostazioni;
            Selrivik.vcalendarService.GetMaxIdResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).GetMaxId(inValue);
            risposta = retVal.risposta;
            return retVal.GetMaxIdResult;
        }
        
        /// <summary>
        /// Task form of GetMaxId, with the whole response returned.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.GetMaxIdResponse> GetMaxIdAsync(Selrivik.vcalendarService.GetMaxIdRequest request) {
            return base.Channel.GetMaxIdAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind SetOrModTrattamentoDipendente.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.SetOrModTrattamentoDipendenteResponse Selrivik.vcalendarService.IVcalendarService.SetOrModTrattamentoDipendente(Selrivik.vcalendarService.SetOrModTrattamentoDipendenteRequest request) {
            return base.Channel.SetOrModTrattamentoDipendente(request);
        }
        
        /// <summary>
        /// The list of TrattamentoDipendente and ResetAll go in one request, so a single bool and
        /// risposta come back for the whole batch.
        /// </summary>
        public bool SetOrModTrattamentoDipendente(Selrivik.vcalendarService.Impostazioni impostazioni, System.Collections.Generic.List<Selrivik.vcalendarService.TrattamentoDipendente> trattamentodipendente, bool ResetAll, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.SetOrModTrattamentoDipendenteRequest inValue = new Selrivik.vcalendarService.SetOrModTrattamentoDipendenteRequest();
            inValue.impostazioni = impostazioni;
            inValue.trattamentodipendente = trattamentodipendente;
            inValue.ResetAll = ResetAll;
            Selrivik.vcalendarService.SetOrModTrattamentoDipendenteResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).SetOrModTrattamentoDipendente(inValue);
            risposta = retVal.risposta;
            return retVal.SetOrModTrattamentoDipendenteResult;
        }
        
        /// <summary>
        /// Same Task.Run pattern as SetOrModTrattamentiAsync: the synchronous channel call runs on
        /// a pool thread, and that thread is held until the reply arrives.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.SetOrModTrattamentoDipendenteResponse> SetOrModTrattamentoDipendenteAsync(Selrivik.vcalendarService.SetOrModTrattamentoDipendenteRequest request) {
            return System.Threading.Tasks.Task.Run(() => base.Channel.SetOrModTrattamentoDipendente(request));
        }
        
        /// <summary>
        /// Explicit member behind CancTrattamentoDipendente.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.CancTrattamentoDipendenteResponse Selrivik.vcalendarService.IVcalendarService.CancTrattamentoDipendente(Selrivik.vcalendarService.CancTrattamentoDipendenteRequest request) {
            return base.Channel.CancTrattamentoDipendente(request);
        }
        
        /// <summary>
        /// The parameter is named idTrattamento, as in CancTrattamento, but it is sent in
        /// CancTrattamentoDipendenteRequest, a separate operation.
        /// </summary>
        public bool CancTrattamentoDipendente(Selrivik.vcalendarService.Impostazioni impostazioni, int idTrattamento, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.CancTrattamentoDipendenteRequest inValue = new Selrivik.vcalendarService.CancTrattamentoDipendenteRequest();
            inValue.impostazioni = impostazioni;
            inValue.idTrattamento = idTrattamento;
            Selrivik.vcalendarService.CancTrattamentoDipendenteResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).CancTrattamentoDipendente(inValue);
            risposta = retVal.risposta;
            return retVal.CancTrattamentoDipendenteResult;
        }
        
        /// <summary>
        /// Unlike SetOrModTrattamentoDipendenteAsync above, this uses the channel's own Async
        /// method rather than Task.Run.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.CancTrattamentoDipendenteResponse> CancTrattamentoDipendenteAsync(Selrivik.vcalendarService.CancTrattamentoDipendenteRequest request) {
            return base.Channel.CancTrattamentoDipendenteAsync(request);
        }
        
        /// <summary>
        /// Explicit member behind resetSconto.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Selrivik.vcalendarService.resetScontoResponse Selrivik.vcalendarService.IVcalendarService.resetSconto(Selrivik.vcalendarService.resetScontoRequest request) {
            return base.Channel.resetSconto(request);
        }
        
        /// <summary>
        /// Same argument and return types as updateScontoTrattamenti; only the invoked operation
        /// differs, so mixing the two up still compiles.
        /// </summary>
        public int resetSconto(string nomeCartella, Selrivik.vcalendarService.Trattamento trattamento, out Selrivik.vcalendarService.RispostaMsg risposta) {
            Selrivik.vcalendarService.resetScontoRequest inValue = new Selrivik.vcalendarService.resetScontoRequest();
            inValue.nomeCartella = nomeCartella;
            inValue.trattamento = trattamento;
            Selrivik.vcalendarService.resetScontoResponse retVal = ((Selrivik.vcalendarService.IVcalendarService)(this)).resetSconto(inValue);
            risposta = retVal.risposta;
            return retVal.resetScontoResult;
        }
        
        /// <summary>
        /// Caller builds resetScontoRequest and reads resetScontoResult and risposta from the
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<Selrivik.vcalendarService.resetScontoResponse> resetScontoAsync(Selrivik.vcalendarService.resetScontoRequest request) {
            return base.Channel.resetScontoAsync(request);
        }
        
        /// <summary>
        /// Plain operation with five positional arguments. ruoloSelezionato and
        /// idOperatoreSelezionato are nullable and passed through, and passwordInseritaMD5 is
        /// forwarded exactly as the caller supplies it, with no transformation in this class.
        /// </summary>
        public bool eseguiModificaPassword(string nomeCentro, System.Nullable<int> ruoloSelezionato, System.Nullable<int> idOperatoreSelezionato, string passwordInseritaMD5, int idUtenteLoggato) {
            return base.Channel.eseguiModificaPassword(nomeCentro, ruoloSelezionato, idOperatoreSelezionato, passwordInseritaMD5, idUtenteLoggato);
        }
        
        /// <summary>
        /// Task form of eseguiModificaPassword, with the arguments in the same order; the bool is
        /// read from the completed task.
        /// </summary>
        public System.Threading.Tasks.Task<bool> eseguiModificaPasswordAsync(string nomeCentro, System.Nullable<int> ruoloSelezionato, System.Nullable<int> idOperatoreSelezionato, string passwordInseritaMD5, int idUtenteLoggato) {
            return base.Channel.eseguiModificaPasswordAsync(nomeCentro, ruoloSelezionato, idOperatoreSelezionato, passwordInseritaMD5, idUtenteLoggato);
        }
    }
}
