namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancVb", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancVbRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idVendita;
        
        public CancVbRequest() {
        }
        
        public CancVbRequest(int codiceAzienda, int idVendita) {
            this.codiceAzienda = codiceAzienda;
            this.idVendita = idVendita;
        }
    }
}
