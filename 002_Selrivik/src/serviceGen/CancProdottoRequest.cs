namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancProdotto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancProdottoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idProdotto;
        
        public CancProdottoRequest() {
        }
        
        public CancProdottoRequest(int codiceAzienda, int idProdotto) {
            this.codiceAzienda = codiceAzienda;
            this.idProdotto = idProdotto;
        }
    }
}
