namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancProdottoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancProdottoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancProdottoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancProdottoResponse() {
        }
        
        public CancProdottoResponse(bool CancProdottoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancProdottoResult = CancProdottoResult;
            this.risposta = risposta;
        }
    }
}
