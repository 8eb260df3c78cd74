namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetMorfologicaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetMorfologicaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetMorfologicaResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetMorfologicaResponse() {
        }
        
        public SetMorfologicaResponse(bool SetMorfologicaResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetMorfologicaResult = SetMorfologicaResult;
            this.risposta = risposta;
        }
    }
}
