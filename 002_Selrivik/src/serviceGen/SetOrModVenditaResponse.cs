namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModVenditaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModVenditaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModVenditaResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModVenditaResponse() {
        }
        
        public SetOrModVenditaResponse(bool SetOrModVenditaResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModVenditaResult = SetOrModVenditaResult;
            this.risposta = risposta;
        }
    }
}
