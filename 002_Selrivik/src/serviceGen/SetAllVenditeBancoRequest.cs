namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAllVenditeBanco", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAllVenditeBancoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.VenditaBanco[] listaVendite;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Selrivik.serviceGen.VenditaBancoDettaglio[] listaDettagliVendite;
        
        public SetAllVenditeBancoRequest() {
        }
        
        public SetAllVenditeBancoRequest(int codiceAzienda, Selrivik.serviceGen.VenditaBanco[] listaVendite, Selrivik.serviceGen.VenditaBancoDettaglio[] listaDettagliVendite) {
            this.codiceAzienda = codiceAzienda;
            this.listaVendite = listaVendite;
            this.listaDettagliVendite = listaDettagliVendite;
        }
    }
}
