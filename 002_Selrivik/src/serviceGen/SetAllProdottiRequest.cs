namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAllProdotti", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAllProdottiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Prodotto[] lista;
        
        public SetAllProdottiRequest() {
        }
        
        public SetAllProdottiRequest(int codiceAzienda, Selrivik.serviceGen.Prodotto[] lista) {
            this.codiceAzienda = codiceAzienda;
            this.lista = lista;
        }
    }
}
