#pragma warning disable 1591

namespace Selrivik.serviceGen {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [MessageContract(WrapperName="SetIncassiRaggruppato", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetIncassiRaggruppatoRequest {
        
        /// <remarks/>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public string codiceDb;
        
        /// <remarks/>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public IncassiGG incassiGiorno;
        
        /// <remarks/>
        public SetIncassiRaggruppatoRequest() {
        }
        
        /// <remarks/>
        public SetIncassiRaggruppatoRequest(string codiceDb, IncassiGG incassiGiorno) {
            this.codiceDb = codiceDb;
            this.incassiGiorno = incassiGiorno;
        }
    }

    /// <remarks/>
    [MessageContract(WrapperName="SetIncassiRaggruppatoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetIncassiRaggruppatoResponse {
        
        /// <remarks/>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=0)]
        public bool SetIncassiRaggruppatoResult;
        
        /// <remarks/>
        [MessageBodyMember(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        /// <remarks/>
        public SetIncassiRaggruppatoResponse() {
        }
        
        /// <remarks/>
        public SetIncassiRaggruppatoResponse(bool SetIncassiRaggruppatoResult, RispostaMsg risposta) {
            this.SetIncassiRaggruppatoResult = SetIncassiRaggruppatoResult;
            this.risposta = risposta;
        }
    }
}

#pragma warning restore 1591
