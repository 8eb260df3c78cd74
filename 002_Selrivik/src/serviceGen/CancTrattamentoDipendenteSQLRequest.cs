namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancTrattamentoDipendenteSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancTrattamentoDipendenteSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idTrattamento;
        
        public CancTrattamentoDipendenteSQLRequest() {
        }
        
        public CancTrattamentoDipendenteSQLRequest(int codiceCliente, int idTrattamento) {
            this.codiceCliente = codiceCliente;
            this.idTrattamento = idTrattamento;
        }
    }
}
