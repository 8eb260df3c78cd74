namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancMorfologicaByClienteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancMorfologicaByClienteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancMorfologicaByClienteResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancMorfologicaByClienteResponse() {
        }
        
        public CancMorfologicaByClienteResponse(bool CancMorfologicaByClienteResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancMorfologicaByClienteResult = CancMorfologicaByClienteResult;
            this.risposta = risposta;
        }
    }
}
