namespace Selrivik.serviceGen {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModPagamentoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModPagamentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModPagamentoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModPagamentoResponse() {
        }
        
        public SetOrModPagamentoResponse(bool SetOrModPagamentoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModPagamentoResult = SetOrModPagamentoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAllPagamenti", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetAllPagamentiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Pagamento[] listaPagamenti;
        
        public SetAllPagamentiRequest() {
        }
        
        public SetAllPagamentiRequest(int codiceAzienda, Selrivik.serviceGen.Pagamento[] listaPagamenti) {
            this.codiceAzienda = codiceAzienda;
            this.listaPagamenti = listaPagamenti;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAllPagamentiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetAllPagamentiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetAllPagamentiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetAllPagamentiResponse() {
        }
        
        public SetAllPagamentiResponse(bool SetAllPagamentiResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetAllPagamentiResult = SetAllPagamentiResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancPagamento", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancPagamentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idPagamento;
        
        public CancPagamentoRequest() {
        }
        
        public CancPagamentoRequest(int codiceAzienda, int idPagamento) {
            this.codiceAzienda = codiceAzienda;
            this.idPagamento = idPagamento;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancPagamentoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancPagamentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancPagamentoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancPagamentoResponse() {
        }
        
        public CancPagamentoResponse(bool CancPagamentoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancPagamentoResult = CancPagamentoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancPagamentoByIntervento", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancPagamentoByInterventoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idIntervento;
        
        public CancPagamentoByInterventoRequest() {
        }
        
        public CancPagamentoByInterventoRequest(int codiceAzienda, int idIntervento) {
            this.codiceAzienda = codiceAzienda;
            this.idIntervento = idIntervento;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancPagamentoByInterventoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancPagamentoByInterventoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancPagamentoByInterventoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancPagamentoByInterventoResponse() {
        }
        
        public CancPagamentoByInterventoResponse(bool CancPagamentoByInterventoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancPagamentoByInterventoResult = CancPagamentoByInterventoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModIncassiGG", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModIncassiGGRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.IncassiGG incasso;
        
        public SetOrModIncassiGGRequest() {
        }
        
        public SetOrModIncassiGGRequest(int codiceAzienda, Selrivik.serviceGen.IncassiGG incasso) {
            this.codiceAzienda = codiceAzienda;
            this.incasso = incasso;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModIncassiGGResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModIncassiGGResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModIncassiGGResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModIncassiGGResponse() {
        }
        
        public SetOrModIncassiGGResponse(bool SetOrModIncassiGGResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModIncassiGGResult = SetOrModIncassiGGResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModIncassiGGList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModIncassiGGListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.IncassiGG[] listaIncasso;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool reset;
        
        public SetOrModIncassiGGListRequest() {
        }
        
        public SetOrModIncassiGGListRequest(int codiceAzienda, Selrivik.serviceGen.IncassiGG[] listaIncasso, bool reset) {
            this.codiceAzienda = codiceAzienda;
            this.listaIncasso = listaIncasso;
            this.reset = reset;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModIncassiGGListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModIncassiGGListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.IncassiGG[] SetOrModIncassiGGListResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModIncassiGGListResponse() {
        }
        
        public SetOrModIncassiGGListResponse(Selrivik.serviceGen.IncassiGG[] SetOrModIncassiGGListResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModIncassiGGListResult = SetOrModIncassiGGListResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InvioSms", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class InvioSmsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] cellulariDestinatari;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string messaggio;
        
        public InvioSmsRequest() {
        }
        
        public InvioSmsRequest(int codiceAzienda, string[] cellulariDestinatari, string messaggio) {
            this.codiceAzienda = codiceAzienda;
            this.cellulariDestinatari = cellulariDestinatari;
            this.messaggio = messaggio;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InvioSmsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class InvioSmsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool InvioSmsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public InvioSmsResponse() {
        }
        
        public InvioSmsResponse(bool InvioSmsResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.InvioSmsResult = InvioSmsResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InvioSmsLinkFoto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class InvioSmsLinkFotoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string[] cellulariDestinatari;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string messaggio;
        
        public InvioSmsLinkFotoRequest() {
        }
        
        public InvioSmsLinkFotoRequest(int codiceAzienda, string[] cellulariDestinatari, string messaggio) {
            this.codiceAzienda = codiceAzienda;
            this.cellulariDestinatari = cellulariDestinatari;
            this.messaggio = messaggio;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InvioSmsLinkFotoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class InvioSmsLinkFotoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool InvioSmsLinkFotoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public InvioSmsLinkFotoResponse() {
        }
        
        public InvioSmsLinkFotoResponse(bool InvioSmsLinkFotoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.InvioSmsLinkFotoResult = InvioSmsLinkFotoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModPermesso", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModPermessoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Permesso permesso;
        
        public SetOrModPermessoRequest() {
        }
        
        public SetOrModPermessoRequest(int codiceAzienda, Selrivik.serviceGen.Permesso permesso) {
            this.codiceAzienda = codiceAzienda;
            this.permesso = permesso;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModPermessoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModPermessoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModPermessoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModPermessoResponse() {
        }
        
        public SetOrModPermessoResponse(bool SetOrModPermessoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModPermessoResult = SetOrModPermessoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModAllPermessi", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModAllPermessiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Permesso[] listaPermessi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool reset;
        
        public SetOrModAllPermessiRequest() {
        }
        
        public SetOrModAllPermessiRequest(int codiceAzienda, Selrivik.serviceGen.Permesso[] listaPermessi, bool reset) {
            this.codiceAzienda = codiceAzienda;
            this.listaPermessi = listaPermessi;
            this.reset = reset;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModAllPermessiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModAllPermessiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Permesso[] SetOrModAllPermessiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModAllPermessiResponse() {
        }
        
        public SetOrModAllPermessiResponse(Selrivik.serviceGen.Permesso[] SetOrModAllPermessiResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModAllPermessiResult = SetOrModAllPermessiResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancPermesso", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancPermessoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idPermesso;
        
        public CancPermessoRequest() {
        }
        
        public CancPermessoRequest(int codiceAzienda, int idPermesso) {
            this.codiceAzienda = codiceAzienda;
            this.idPermesso = idPermesso;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancPermessoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancPermessoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancPermessoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancPermessoResponse() {
        }
        
        public CancPermessoResponse(bool CancPermessoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancPermessoResult = CancPermessoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModSchede", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModSchedeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Scheda[] listaSchede;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool reset;
        
        public SetOrModSchedeRequest() {
        }
        
        public SetOrModSchedeRequest(int codiceCliente, Selrivik.serviceGen.Scheda[] listaSchede, bool reset) {
            this.codiceCliente = codiceCliente;
            this.listaSchede = listaSchede;
            this.reset = reset;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModSchedeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModSchedeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Scheda[] SetOrModSchedeResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModSchedeResponse() {
        }
        
        public SetOrModSchedeResponse(Selrivik.serviceGen.Scheda[] SetOrModSchedeResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModSchedeResult = SetOrModSchedeResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedaByIdSchedaSelrivik", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSchedaByIdSchedaSelrivikRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idSchedaSelrivik;
        
        public GetSchedaByIdSchedaSelrivikRequest() {
        }
        
        public GetSchedaByIdSchedaSelrivikRequest(int codiceCliente, int idSchedaSelrivik) {
            this.codiceCliente = codiceCliente;
            this.idSchedaSelrivik = idSchedaSelrivik;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedaByIdSchedaSelrivikResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSchedaByIdSchedaSelrivikResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Scheda GetSchedaByIdSchedaSelrivikResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetSchedaByIdSchedaSelrivikResponse() {
        }
        
        public GetSchedaByIdSchedaSelrivikResponse(Selrivik.serviceGen.Scheda GetSchedaByIdSchedaSelrivikResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetSchedaByIdSchedaSelrivikResult = GetSchedaByIdSchedaSelrivikResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedaByIdCliente", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSchedaByIdClienteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idCliente;
        
        public GetSchedaByIdClienteRequest() {
        }
        
        public GetSchedaByIdClienteRequest(int codiceCliente, int idCliente) {
            this.codiceCliente = codiceCliente;
            this.idCliente = idCliente;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedaByIdClienteResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSchedaByIdClienteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Scheda[] GetSchedaByIdClienteResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetSchedaByIdClienteResponse() {
        }
        
        public GetSchedaByIdClienteResponse(Selrivik.serviceGen.Scheda[] GetSchedaByIdClienteResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetSchedaByIdClienteResult = GetSchedaByIdClienteResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedeAll", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSchedeAllRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        public GetSchedeAllRequest() {
        }
        
        public GetSchedeAllRequest(int codiceCliente) {
            this.codiceCliente = codiceCliente;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSchedeAllResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSchedeAllResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Scheda[] GetSchedeAllResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetSchedeAllResponse() {
        }
        
        public GetSchedeAllResponse(Selrivik.serviceGen.Scheda[] GetSchedeAllResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetSchedeAllResult = GetSchedeAllResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancScheda", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancSchedaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idSchedaSelrivik;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int idCliente;
        
        public CancSchedaRequest() {
        }
        
        public CancSchedaRequest(int codiceCliente, int idSchedaSelrivik, int idCliente) {
            this.codiceCliente = codiceCliente;
            this.idSchedaSelrivik = idSchedaSelrivik;
            this.idCliente = idCliente;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancSchedaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancSchedaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancSchedaResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancSchedaResponse() {
        }
        
        public CancSchedaResponse(bool CancSchedaResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancSchedaResult = CancSchedaResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModSettingVCalendar", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModSettingVCalendarRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.SettingVCalendar[] listaSetting;
        
        public SetOrModSettingVCalendarRequest() {
        }
        
        public SetOrModSettingVCalendarRequest(int codiceCliente, Selrivik.serviceGen.SettingVCalendar[] listaSetting) {
            this.codiceCliente = codiceCliente;
            this.listaSetting = listaSetting;
        }
    }
}
