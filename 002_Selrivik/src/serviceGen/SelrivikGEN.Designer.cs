#pragma warning disable 1591

namespace Selrivik.serviceGen {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrattamentiVisibiliSulWebByIDSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrattamentiVisibiliSulWebByIDSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Trattamento GetTrattamentiVisibiliSulWebByIDSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetTrattamentiVisibiliSulWebByIDSQLResponse() {
        }
        
        public GetTrattamentiVisibiliSulWebByIDSQLResponse(Selrivik.serviceGen.Trattamento GetTrattamentiVisibiliSulWebByIDSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetTrattamentiVisibiliSulWebByIDSQLResult = GetTrattamentiVisibiliSulWebByIDSQLResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateScontoTrattamentiSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateScontoTrattamentiSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Trattamento trattamento;
        
        public updateScontoTrattamentiSQLRequest() {
        }
        
        public updateScontoTrattamentiSQLRequest(int codiceCliente, Selrivik.serviceGen.Trattamento trattamento) {
            this.codiceCliente = codiceCliente;
            this.trattamento = trattamento;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateScontoTrattamentiSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class updateScontoTrattamentiSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int updateScontoTrattamentiSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public updateScontoTrattamentiSQLResponse() {
        }
        
        public updateScontoTrattamentiSQLResponse(int updateScontoTrattamentiSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.updateScontoTrattamentiSQLResult = updateScontoTrattamentiSQLResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrattamentiVisibiliSulWebSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrattamentiVisibiliSulWebSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int tipoOrdinamento;
        
        public GetTrattamentiVisibiliSulWebSQLRequest() {
        }
        
        public GetTrattamentiVisibiliSulWebSQLRequest(int codiceCliente, int tipoOrdinamento) {
            this.codiceCliente = codiceCliente;
            this.tipoOrdinamento = tipoOrdinamento;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTrattamentiVisibiliSulWebSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTrattamentiVisibiliSulWebSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Trattamento[] GetTrattamentiVisibiliSulWebSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetTrattamentiVisibiliSulWebSQLResponse() {
        }
        
        public GetTrattamentiVisibiliSulWebSQLResponse(Selrivik.serviceGen.Trattamento[] GetTrattamentiVisibiliSulWebSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetTrattamentiVisibiliSulWebSQLResult = GetTrattamentiVisibiliSulWebSQLResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModTrattamentoDipendenteSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModTrattamentoDipendenteSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.TrattamentoDipendente[] lista;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool ResetAll;
        
        public SetOrModTrattamentoDipendenteSQLRequest() {
        }
        
        public SetOrModTrattamentoDipendenteSQLRequest(int codiceAzienda, Selrivik.serviceGen.TrattamentoDipendente[] lista, bool ResetAll) {
            this.codiceAzienda = codiceAzienda;
            this.lista = lista;
            this.ResetAll = ResetAll;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModTrattamentoDipendenteSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModTrattamentoDipendenteSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModTrattamentoDipendenteSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModTrattamentoDipendenteSQLResponse() {
        }
        
        public SetOrModTrattamentoDipendenteSQLResponse(bool SetOrModTrattamentoDipendenteSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModTrattamentoDipendenteSQLResult = SetOrModTrattamentoDipendenteSQLResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetScontoSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class resetScontoSQLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Trattamento trattamento;
        
        public resetScontoSQLRequest() {
        }
        
        public resetScontoSQLRequest(int codiceAzienda, Selrivik.serviceGen.Trattamento trattamento) {
            this.codiceAzienda = codiceAzienda;
            this.trattamento = trattamento;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="resetScontoSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class resetScontoSQLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int resetScontoSQLResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public resetScontoSQLResponse() {
        }
        
        public resetScontoSQLResponse(int resetScontoSQLResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.resetScontoSQLResult = resetScontoSQLResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModPacchetti", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModPacchettiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Pacchetto[] lista;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool resetAll;
        
        public SetOrModPacchettiRequest() {
        }
        
        public SetOrModPacchettiRequest(int codiceAzienda, Selrivik.serviceGen.Pacchetto[] lista, bool resetAll) {
            this.codiceAzienda = codiceAzienda;
            this.lista = lista;
            this.resetAll = resetAll;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModPacchettiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModPacchettiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Pacchetto[] SetOrModPacchettiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetOrModPacchettiResponse() {
        }
        
        public SetOrModPacchettiResponse(Selrivik.serviceGen.Pacchetto[] SetOrModPacchettiResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetOrModPacchettiResult = SetOrModPacchettiResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancPacchetto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancPacchettoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idPreventivoSelrivik;
        
        public CancPacchettoRequest() {
        }
        
        public CancPacchettoRequest(int codiceAzienda, int idPreventivoSelrivik) {
            this.codiceAzienda = codiceAzienda;
            this.idPreventivoSelrivik = idPreventivoSelrivik;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancPacchettoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancPacchettoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancPacchettoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public CancPacchettoResponse() {
        }
        
        public CancPacchettoResponse(bool CancPacchettoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.CancPacchettoResult = CancPacchettoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPacchetto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPacchettoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idPreventivoSelrivik;
        
        public GetPacchettoRequest() {
        }
        
        public GetPacchettoRequest(int codiceAzienda, int idPreventivoSelrivik) {
            this.codiceAzienda = codiceAzienda;
            this.idPreventivoSelrivik = idPreventivoSelrivik;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPacchettoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPacchettoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Pacchetto[] GetPacchettoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetPacchettoResponse() {
        }
        
        public GetPacchettoResponse(Selrivik.serviceGen.Pacchetto[] GetPacchettoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetPacchettoResult = GetPacchettoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTipoIncasso", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTipoIncassoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string codiceDb;
        
        public GetTipoIncassoRequest() {
        }
        
        public GetTipoIncassoRequest(string codiceDb) {
            this.codiceDb = codiceDb;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTipoIncassoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTipoIncassoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.TipoIncasso[] GetTipoIncassoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetTipoIncassoResponse() {
        }
        
        public GetTipoIncassoResponse(Selrivik.serviceGen.TipoIncasso[] GetTipoIncassoResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetTipoIncassoResult = GetTipoIncassoResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAllTipiPagamenti", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAllTipiPagamentiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.TipologiaPagamento[] lista;
        
        public SetAllTipiPagamentiRequest() {
        }
        
        public SetAllTipiPagamentiRequest(int codiceAzienda, Selrivik.serviceGen.TipologiaPagamento[] lista) {
            this.codiceAzienda = codiceAzienda;
            this.lista = lista;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAllTipiPagamentiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAllTipiPagamentiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetAllTipiPagamentiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetAllTipiPagamentiResponse() {
        }
        
        public SetAllTipiPagamentiResponse(bool SetAllTipiPagamentiResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetAllTipiPagamentiResult = SetAllTipiPagamentiResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFeedback", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFeedbackRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> data;
        
        public GetFeedbackRequest() {
        }
        
        public GetFeedbackRequest(int codiceAzienda, System.Nullable<System.DateTime> data) {
            this.codiceAzienda = codiceAzienda;
            this.data = data;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFeedbackResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFeedbackResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Feedback[] GetFeedbackResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetFeedbackResponse() {
        }
        
        public GetFeedbackResponse(Selrivik.serviceGen.Feedback[] GetFeedbackResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetFeedbackResult = GetFeedbackResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemFeedback", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetItemFeedbackRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int IDFeedback;
        
        public GetItemFeedbackRequest() {
        }
        
        public GetItemFeedbackRequest(int codiceAzienda, int IDFeedback) {
            this.codiceAzienda = codiceAzienda;
            this.IDFeedback = IDFeedback;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemFeedbackResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetItemFeedbackResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Feedback GetItemFeedbackResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetItemFeedbackResponse() {
        }
        
        public GetItemFeedbackResponse(Selrivik.serviceGen.Feedback GetItemFeedbackResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetItemFeedbackResult = GetItemFeedbackResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNewFeedback", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetNewFeedbackRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<int> codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Feedback feed;
        
        public SetNewFeedbackRequest() {
        }
        
        public SetNewFeedbackRequest(System.Nullable<int> codiceAzienda, Selrivik.serviceGen.Feedback feed) {
            this.codiceAzienda = codiceAzienda;
            this.feed = feed;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetNewFeedbackResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetNewFeedbackResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetNewFeedbackResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetNewFeedbackResponse() {
        }
        
        public SetNewFeedbackResponse(bool SetNewFeedbackResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetNewFeedbackResult = SetNewFeedbackResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSentFeedback", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetSentFeedbackRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int IdFeedback;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool IsSentEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool IsSentSms;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string result;
        
        public SetSentFeedbackRequest() {
        }
        
        public SetSentFeedbackRequest(int codiceCliente, int IdFeedback, bool IsSentEmail, bool IsSentSms, string result) {
            this.codiceCliente = codiceCliente;
            this.IdFeedback = IdFeedback;
            this.IsSentEmail = IsSentEmail;
            this.IsSentSms = IsSentSms;
            this.result = result;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSentFeedbackResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetSentFeedbackResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetSentFeedbackResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public SetSentFeedbackResponse() {
        }
        
        public SetSentFeedbackResponse(bool SetSentFeedbackResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.SetSentFeedbackResult = SetSentFeedbackResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppuntamentiJoinClienti", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAppuntamentiJoinClientiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string nomeCartella;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> inizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> fine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Nullable<bool> eseguito;
        
        public GetAppuntamentiJoinClientiRequest() {
        }
        
        public GetAppuntamentiJoinClientiRequest(string nomeCartella, System.Nullable<System.DateTime> inizio, System.Nullable<System.DateTime> fine, System.Nullable<bool> eseguito) {
            this.nomeCartella = nomeCartella;
            this.inizio = inizio;
            this.fine = fine;
            this.eseguito = eseguito;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppuntamentiJoinClientiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAppuntamentiJoinClientiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Appuntamento[] GetAppuntamentiJoinClientiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetAppuntamentiJoinClientiResponse() {
        }
        
        public GetAppuntamentiJoinClientiResponse(Selrivik.serviceGen.Appuntamento[] GetAppuntamentiJoinClientiResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetAppuntamentiJoinClientiResult = GetAppuntamentiJoinClientiResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPagamenti", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPagamentiRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> inizio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> fine;
        
        public GetPagamentiRequest() {
        }
        
        public GetPagamentiRequest(int codiceAzienda, System.Nullable<System.DateTime> inizio, System.Nullable<System.DateTime> fine) {
            this.codiceAzienda = codiceAzienda;
            this.inizio = inizio;
            this.fine = fine;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPagamentiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPagamentiResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Selrivik.serviceGen.Pagamento[] GetPagamentiResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.RispostaMsg risposta;
        
        public GetPagamentiResponse() {
        }
        
        public GetPagamentiResponse(Selrivik.serviceGen.Pagamento[] GetPagamentiResult, Selrivik.serviceGen.RispostaMsg risposta) {
            this.GetPagamentiResult = GetPagamentiResult;
            this.risposta = risposta;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOrModPagamento", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOrModPagamentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Selrivik.serviceGen.Pagamento pagamento;
        
        public SetOrModPagamentoRequest() {
        }
        
        public SetOrModPagamentoRequest(int codiceAzienda, Selrivik.serviceGen.Pagamento pagamento) {
            this.codiceAzienda = codiceAzienda;
            this.pagamento = pagamento;
        }
    }
}
#pragma warning restore 1591
