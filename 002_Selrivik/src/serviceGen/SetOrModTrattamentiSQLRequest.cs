namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModTrattamentiSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModTrattamentiSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Trattamento[] lista;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool ResetAll;
        
        public SetOrModTrattamentiSQLRequest() {
        }
        
        public SetOrModTrattamentiSQLRequest(int codiceAzienda, Selrivik.serviceGen.Trattamento[] lista, bool ResetAll) {
            this.codiceAzienda = codiceAzienda;
            this.lista = lista;
            this.ResetAll = ResetAll;
        }
    }
}
