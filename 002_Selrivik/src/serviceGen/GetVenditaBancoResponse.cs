namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVenditaBancoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetVenditaBancoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.VenditaBanco[] GetVenditaBancoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetVenditaBancoResponse() {
        }
        
        public GetVenditaBancoResponse(Selrivik.serviceGen.VenditaBanco[] GetVenditaBancoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetVenditaBancoResult = GetVenditaBancoResult;
            this.risposta = risposta;
        }
    }
}
