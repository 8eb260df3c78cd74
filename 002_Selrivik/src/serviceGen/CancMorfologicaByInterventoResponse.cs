namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancMorfologicaByInterventoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancMorfologicaByInterventoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancMorfologicaByInterventoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancMorfologicaByInterventoResponse() {
        }
        
        public CancMorfologicaByInterventoResponse(bool CancMorfologicaByInterventoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancMorfologicaByInterventoResult = CancMorfologicaByInterventoResult;
            this.risposta = risposta;
        }
    }
}
