namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancTrattamentoSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancTrattamentoSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancTrattamentoSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancTrattamentoSQLResponse() {
        }
        
        public CancTrattamentoSQLResponse(bool CancTrattamentoSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancTrattamentoSQLResult = CancTrattamentoSQLResult;
            this.risposta = risposta;
        }
    }
}
