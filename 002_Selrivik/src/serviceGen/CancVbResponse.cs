namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancVbResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancVbResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancVbResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancVbResponse() {
        }
        
        public CancVbResponse(bool CancVbResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancVbResult = CancVbResult;
            this.risposta = risposta;
        }
    }
}
