namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAllProdottiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAllProdottiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Prodotto[] SetAllProdottiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetAllProdottiResponse() {
        }
        
        public SetAllProdottiResponse(Selrivik.serviceGen.Prodotto[] SetAllProdottiResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetAllProdottiResult = SetAllProdottiResult;
            this.risposta = risposta;
        }
    }
}
