namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModVendita", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModVenditaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.VenditaBanco vendita;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Selrivik.serviceGen.VenditaBancoDettaglio[] venditaDettagli;
        
        public SetOrModVenditaRequest() {
        }
        
        public SetOrModVenditaRequest(int codiceAzienda, Selrivik.serviceGen.VenditaBanco vendita, Selrivik.serviceGen.VenditaBancoDettaglio[] venditaDettagli) {
            this.codiceAzienda = codiceAzienda;
            this.vendita = vendita;
            this.venditaDettagli = venditaDettagli;
        }
    }
}
