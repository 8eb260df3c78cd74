namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrattamentiAllSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrattamentiAllSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Trattamento[] GetTrattamentiAllSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetTrattamentiAllSQLResponse() {
        }
        
        public GetTrattamentiAllSQLResponse(Selrivik.serviceGen.Trattamento[] GetTrattamentiAllSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetTrattamentiAllSQLResult = GetTrattamentiAllSQLResult;
            this.risposta = risposta;
        }
    }
}
