namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrattamentiVisibiliSulWebByIDSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrattamentiVisibiliSulWebByIDSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idTrattamento;
        
        public GetTrattamentiVisibiliSulWebByIDSQLRequest() {
        }
        
        public GetTrattamentiVisibiliSulWebByIDSQLRequest(int codiceAzienda, int idTrattamento) {
            this.codiceAzienda = codiceAzienda;
            this.idTrattamento = idTrattamento;
        }
    }
}
