namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrattamentiAllSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrattamentiAllSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        public GetTrattamentiAllSQLRequest() {
        }
        
        public GetTrattamentiAllSQLRequest(int codiceCliente) {
            this.codiceCliente = codiceCliente;
        }
    }
}
