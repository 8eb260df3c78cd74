namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMorfologica", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetMorfologicaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.SchedaMorfologica morfologica;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Selrivik.serviceGen.RiferimentoMisure[] listaRifMisure;
        
        public SetMorfologicaRequest() {
        }
        
        public SetMorfologicaRequest(int codiceAzienda, Selrivik.serviceGen.SchedaMorfologica morfologica, Selrivik.serviceGen.RiferimentoMisure[] listaRifMisure) {
            this.codiceAzienda = codiceAzienda;
            this.morfologica = morfologica;
            this.listaRifMisure = listaRifMisure;
        }
    }
}
