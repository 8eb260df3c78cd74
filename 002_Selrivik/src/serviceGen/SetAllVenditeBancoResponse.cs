namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAllVenditeBancoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAllVenditeBancoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetAllVenditeBancoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetAllVenditeBancoResponse() {
        }
        
        public SetAllVenditeBancoResponse(bool SetAllVenditeBancoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetAllVenditeBancoResult = SetAllVenditeBancoResult;
            this.risposta = risposta;
        }
    }
}
