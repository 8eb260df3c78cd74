namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModTrattamentiSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModTrattamentiSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModTrattamentiSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModTrattamentiSQLResponse() {
        }
        
        public SetOrModTrattamentiSQLResponse(bool SetOrModTrattamentiSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModTrattamentiSQLResult = SetOrModTrattamentiSQLResult;
            this.risposta = risposta;
        }
    }
}
