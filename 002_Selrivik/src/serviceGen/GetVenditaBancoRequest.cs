namespace Selrivik.serviceGen {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVenditaBanco", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetVenditaBancoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> inizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> fine;
        
        public GetVenditaBancoRequest() {
        }
        
        public GetVenditaBancoRequest(int codiceAzienda, System.Nullable<System.DateTime> inizio, System.Nullable<System.DateTime> fine) {
            this.codiceAzienda = codiceAzienda;
            this.inizio = inizio;
            this.fine = fine;
        }
    }
}
