namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModProdottiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModProdottiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Prodotto[] SetOrModProdottiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModProdottiResponse() {
        }
        
        public SetOrModProdottiResponse(Selrivik.serviceGen.Prodotto[] SetOrModProdottiResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModProdottiResult = SetOrModProdottiResult;
            this.risposta = risposta;
        }
    }
}
