namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancMorfologicaByIntervento", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancMorfologicaByInterventoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idIntervento;
        
        public CancMorfologicaByInterventoRequest() {
        }
        
        public CancMorfologicaByInterventoRequest(int codiceAzienda, int idIntervento) {
            this.codiceAzienda = codiceAzienda;
            this.idIntervento = idIntervento;
        }
    }
}
