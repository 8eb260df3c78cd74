namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFlagVisualizzaWeb", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetFlagVisualizzaWebRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool flagVisualizzaWeb;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int idIntervento;
        
        public SetFlagVisualizzaWebRequest() {
        }
        
        public SetFlagVisualizzaWebRequest(int codiceAzienda, bool flagVisualizzaWeb, int idIntervento) {
            this.codiceAzienda = codiceAzienda;
            this.flagVisualizzaWeb = flagVisualizzaWeb;
            this.idIntervento = idIntervento;
        }
    }
}
