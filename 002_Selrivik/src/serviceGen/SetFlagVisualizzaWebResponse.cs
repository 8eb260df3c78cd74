namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFlagVisualizzaWebResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetFlagVisualizzaWebResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetFlagVisualizzaWebResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetFlagVisualizzaWebResponse() {
        }
        
        public SetFlagVisualizzaWebResponse(bool SetFlagVisualizzaWebResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetFlagVisualizzaWebResult = SetFlagVisualizzaWebResult;
            this.risposta = risposta;
        }
    }
}
