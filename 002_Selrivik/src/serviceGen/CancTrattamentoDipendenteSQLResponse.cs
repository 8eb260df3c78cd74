namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancTrattamentoDipendenteSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancTrattamentoDipendenteSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancTrattamentoDipendenteSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancTrattamentoDipendenteSQLResponse() {
        }
        
        public CancTrattamentoDipendenteSQLResponse(bool CancTrattamentoDipendenteSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancTrattamentoDipendenteSQLResult = CancTrattamentoDipendenteSQLResult;
            this.risposta = risposta;
        }
    }
}
