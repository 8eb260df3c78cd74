namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancMorfologicaByCliente", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancMorfologicaByClienteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idCliente;
        
        public CancMorfologicaByClienteRequest() {
        }
        
        public CancMorfologicaByClienteRequest(int codiceAzienda, int idCliente) {
            this.codiceAzienda = codiceAzienda;
            this.idCliente = idCliente;
        }
    }
}
