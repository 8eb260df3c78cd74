namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModProdotti", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModProdottiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Prodotto[] lista;
        
        public SetOrModProdottiRequest() {
        }
        
        public SetOrModProdottiRequest(int codiceAzienda, Selrivik.serviceGen.Prodotto[] lista) {
            this.codiceAzienda = codiceAzienda;
            this.lista = lista;
        }
    }
}
