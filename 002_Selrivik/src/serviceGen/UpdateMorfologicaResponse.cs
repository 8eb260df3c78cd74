namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateMorfologicaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateMorfologicaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UpdateMorfologicaResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public UpdateMorfologicaResponse() {
        }
        
        public UpdateMorfologicaResponse(bool UpdateMorfologicaResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.UpdateMorfologicaResult = UpdateMorfologicaResult;
            this.risposta = risposta;
        }
    }
}
