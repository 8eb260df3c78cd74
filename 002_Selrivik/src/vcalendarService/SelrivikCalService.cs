#pragma warning disable 1591

namespace Selrivik.vcalendarService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancTrattamentoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancTrattamentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancTrattamentoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.vcalendarService.RispostaMsg risposta;
        
        public CancTrattamentoResponse() {
        }
        
        public CancTrattamentoResponse(bool CancTrattamentoResult, Selrivik.vcalendarService.RispostaMsg risposta) {
            this.CancTrattamentoResult = CancTrattamentoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModTrattamenti", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModTrattamentiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.vcalendarService.Impostazioni impostazioni;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<Selrivik.vcalendarService.Trattamento> lista;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool ResetAll;
        
        public SetOrModTrattamentiRequest() {
        }
        
        public SetOrModTrattamentiRequest(Selrivik.vcalendarService.Impostazioni impostazioni, System.Collections.Generic.List<Selrivik.vcalendarService.Trattamento> lista, bool ResetAll) {
            this.impostazioni = impostazioni;
            this.lista = lista;
            this.ResetAll = ResetAll;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModTrattamentiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModTrattamentiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModTrattamentiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.vcalendarService.RispostaMsg risposta;
        
        public SetOrModTrattamentiResponse() {
        }
        
        public SetOrModTrattamentiResponse(bool SetOrModTrattamentiResult, Selrivik.vcalendarService.RispostaMsg risposta) {
            this.SetOrModTrattamentiResult = SetOrModTrattamentiResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxId", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMaxIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.vcalendarService.Impostazioni impostazioni;
        
        public GetMaxIdRequest() {
        }
        
        public GetMaxIdRequest(Selrivik.vcalendarService.Impostazioni impostazioni) {
            this.impostazioni = impostazioni;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMaxIdResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetMaxIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int GetMaxIdResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.vcalendarService.RispostaMsg risposta;
        
        public GetMaxIdResponse() {
        }
        
        public GetMaxIdResponse(int GetMaxIdResult, Selrivik.vcalendarService.RispostaMsg risposta) {
            this.GetMaxIdResult = GetMaxIdResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModTrattamentoDipendente", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModTrattamentoDipendenteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.vcalendarService.Impostazioni impostazioni;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<Selrivik.vcalendarService.TrattamentoDipendente> trattamentodipendente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool ResetAll;
        
        public SetOrModTrattamentoDipendenteRequest() {
        }
        
        public SetOrModTrattamentoDipendenteRequest(Selrivik.vcalendarService.Impostazioni impostazioni, System.Collections.Generic.List<Selrivik.vcalendarService.TrattamentoDipendente> trattamentodipendente, bool ResetAll) {
            this.impostazioni = impostazioni;
            this.trattamentodipendente = trattamentodipendente;
            this.ResetAll = ResetAll;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModTrattamentoDipendenteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModTrattamentoDipendenteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModTrattamentoDipendenteResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.vcalendarService.RispostaMsg risposta;
        
        public SetOrModTrattamentoDipendenteResponse() {
        }
        
        public SetOrModTrattamentoDipendenteResponse(bool SetOrModTrattamentoDipendenteResult, Selrivik.vcalendarService.RispostaMsg risposta) {
            this.SetOrModTrattamentoDipendenteResult = SetOrModTrattamentoDipendenteResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancTrattamentoDipendente", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancTrattamentoDipendenteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.vcalendarService.Impostazioni impostazioni;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idTrattamento;
        
        public CancTrattamentoDipendenteRequest() {
        }
        
        public CancTrattamentoDipendenteRequest(Selrivik.vcalendarService.Impostazioni impostazioni, int idTrattamento) {
            this.impostazioni = impostazioni;
            this.idTrattamento = idTrattamento;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancTrattamentoDipendenteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancTrattamentoDipendenteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancTrattamentoDipendenteResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.vcalendarService.RispostaMsg risposta;
        
        public CancTrattamentoDipendenteResponse() {
        }
        
        public CancTrattamentoDipendenteResponse(bool CancTrattamentoDipendenteResult, Selrivik.vcalendarService.RispostaMsg risposta) {
            this.CancTrattamentoDipendenteResult = CancTrattamentoDipendenteResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetSconto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class resetScontoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string nomeCartella;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.vcalendarService.Trattamento trattamento;
        
        public resetScontoRequest() {
        }
        
        public resetScontoRequest(string nomeCartella, Selrivik.vcalendarService.Trattamento trattamento) {
            this.nomeCartella = nomeCartella;
            this.trattamento = trattamento;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetScontoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class resetScontoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int resetScontoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.vcalendarService.RispostaMsg risposta;
        
        public resetScontoResponse() {
        }
        
        public resetScontoResponse(int resetScontoResult, Selrivik.vcalendarService.RispostaMsg risposta) {
            this.resetScontoResult = resetScontoResult;
            this.risposta = risposta;
        }
    }
}

#pragma warning restore 1591
