namespace Selrivik.serviceGen {
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UF", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UFRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] file;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filePath;
        
        public UFRequest() {
        }
        
        public UFRequest(byte[] file, string filePath) {
            this.file = file;
            this.filePath = filePath;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UFResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UFResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UFResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public UFResponse() {
        }
        
        public UFResponse(bool UFResult, RispostaMsg risposta) {
            this.UFResult = UFResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UploadFile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadFileRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public byte[] file;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string filePath;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool createIfNotexist;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool overwrite;
        
        public UploadFileRequest() {
        }
        
        public UploadFileRequest(byte[] file, string filePath, bool createIfNotexist, bool overwrite) {
            this.file = file;
            this.filePath = filePath;
            this.createIfNotexist = createIfNotexist;
            this.overwrite = overwrite;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UploadFileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadFileResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UploadFileResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public UploadFileResponse() {
        }
        
        public UploadFileResponse(bool UploadFileResult, RispostaMsg risposta) {
            this.UploadFileResult = UploadFileResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="Conteggi", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ConteggiRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        public ConteggiRequest() {
        }
        
        public ConteggiRequest(int codiceAzienda) {
            this.codiceAzienda = codiceAzienda;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ConteggiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ConteggiResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.Dictionary<string, int> ConteggiResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public ConteggiResponse() {
        }
        
        public ConteggiResponse(System.Collections.Generic.Dictionary<string, int> ConteggiResult, RispostaMsg risposta) {
            this.ConteggiResult = ConteggiResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ConteggiSQL", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ConteggiSQLRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        public ConteggiSQLRequest() {
        }
        
        public ConteggiSQLRequest(int codiceAzienda) {
            this.codiceAzienda = codiceAzienda;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ConteggiSQLResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ConteggiSQLResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.Dictionary<string, int> ConteggiSQLResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public ConteggiSQLResponse() {
        }
        
        public ConteggiSQLResponse(System.Collections.Generic.Dictionary<string, int> ConteggiSQLResult, RispostaMsg risposta) {
            this.ConteggiSQLResult = ConteggiSQLResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetEffettuati", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetEffettuatiRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string codiceDb;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public EffettuatiEVend effettuato;
        
        public SetEffettuatiRequest() {
        }
        
        public SetEffettuatiRequest(string codiceDb, EffettuatiEVend effettuato) {
            this.codiceDb = codiceDb;
            this.effettuato = effettuato;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetEffettuatiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetEffettuatiResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetEffettuatiResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public SetEffettuatiResponse() {
        }
        
        public SetEffettuatiResponse(bool SetEffettuatiResult, RispostaMsg risposta) {
            this.SetEffettuatiResult = SetEffettuatiResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetAllEffettuati", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetAllEffettuatiRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public EffettuatiEVend[] listaEffettuati;
        
        public SetAllEffettuatiRequest() {
        }
        
        public SetAllEffettuatiRequest(int codiceAzienda, EffettuatiEVend[] listaEffettuati) {
            this.codiceAzienda = codiceAzienda;
            this.listaEffettuati = listaEffettuati;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetAllEffettuatiResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetAllEffettuatiResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetAllEffettuatiResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public SetAllEffettuatiResponse() {
        }
        
        public SetAllEffettuatiResponse(bool SetAllEffettuatiResult, RispostaMsg risposta) {
            this.SetAllEffettuatiResult = SetAllEffettuatiResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetAllProdottiVendutiInEff", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetAllProdottiVendutiInEffRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public EffettuatiEVend[] listaEffettuatiVenduti;
        
        public SetAllProdottiVendutiInEffRequest() {
        }
        
        public SetAllProdottiVendutiInEffRequest(int codiceAzienda, EffettuatiEVend[] listaEffettuatiVenduti) {
            this.codiceAzienda = codiceAzienda;
            this.listaEffettuatiVenduti = listaEffettuatiVenduti;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetAllProdottiVendutiInEffResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetAllProdottiVendutiInEffResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetAllProdottiVendutiInEffResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public SetAllProdottiVendutiInEffResponse() {
        }
        
        public SetAllProdottiVendutiInEffResponse(bool SetAllProdottiVendutiInEffResult, RispostaMsg risposta) {
            this.SetAllProdottiVendutiInEffResult = SetAllProdottiVendutiInEffResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetOrModProdottiVendutiInEff", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModProdottiVendutiInEffRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string codiceDb;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public EffettuatiEVend effettuato;
        
        public SetOrModProdottiVendutiInEffRequest() {
        }
        
        public SetOrModProdottiVendutiInEffRequest(string codiceDb, EffettuatiEVend effettuato) {
            this.codiceDb = codiceDb;
            this.effettuato = effettuato;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetOrModProdottiVendutiInEffResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetOrModProdottiVendutiInEffResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetOrModProdottiVendutiInEffResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public SetOrModProdottiVendutiInEffResponse() {
        }
        
        public SetOrModProdottiVendutiInEffResponse(bool SetOrModProdottiVendutiInEffResult, RispostaMsg risposta) {
            this.SetOrModProdottiVendutiInEffResult = SetOrModProdottiVendutiInEffResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CancEffettuatoByIntervento", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancEffettuatoByInterventoRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idIntervento;
        
        public CancEffettuatoByInterventoRequest() {
        }
        
        public CancEffettuatoByInterventoRequest(int codiceAzienda, int idIntervento) {
            this.codiceAzienda = codiceAzienda;
            this.idIntervento = idIntervento;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CancEffettuatoByInterventoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancEffettuatoByInterventoResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancEffettuatoByInterventoResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public CancEffettuatoByInterventoResponse() {
        }
        
        public CancEffettuatoByInterventoResponse(bool CancEffettuatoByInterventoResult, RispostaMsg risposta) {
            this.CancEffettuatoByInterventoResult = CancEffettuatoByInterventoResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CancEffettuato", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancEffettuatoRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idEffettuato;
        
        public CancEffettuatoRequest() {
        }
        
        public CancEffettuatoRequest(int codiceAzienda, int idEffettuato) {
            this.codiceAzienda = codiceAzienda;
            this.idEffettuato = idEffettuato;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CancEffettuatoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancEffettuatoResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancEffettuatoResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public CancEffettuatoResponse() {
        }
        
        public CancEffettuatoResponse(bool CancEffettuatoResult, RispostaMsg risposta) {
            this.CancEffettuatoResult = CancEffettuatoResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DownloadFotoPrimaEDopo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DownloadFotoPrimaEDopoRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idClienteSelrivik;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string nomeFile;
        
        public DownloadFotoPrimaEDopoRequest() {
        }
        
        public DownloadFotoPrimaEDopoRequest(int codiceAzienda, int idClienteSelrivik, string nomeFile) {
            this.codiceAzienda = codiceAzienda;
            this.idClienteSelrivik = idClienteSelrivik;
            this.nomeFile = nomeFile;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="DownloadFotoPrimaEDopoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DownloadFotoPrimaEDopoResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Foto DownloadFotoPrimaEDopoResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public DownloadFotoPrimaEDopoResponse() {
        }
        
        public DownloadFotoPrimaEDopoResponse(Foto DownloadFotoPrimaEDopoResult, RispostaMsg risposta) {
            this.DownloadFotoPrimaEDopoResult = DownloadFotoPrimaEDopoResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UploadFotoPrimaEDopo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadFotoPrimaEDopoRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idClienteSelrivik;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public Foto fotoCliente;
        
        public UploadFotoPrimaEDopoRequest() {
        }
        
        public UploadFotoPrimaEDopoRequest(int codiceAzienda, int idClienteSelrivik, Foto fotoCliente) {
            this.codiceAzienda = codiceAzienda;
            this.idClienteSelrivik = idClienteSelrivik;
            this.fotoCliente = fotoCliente;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="UploadFotoPrimaEDopoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UploadFotoPrimaEDopoResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UploadFotoPrimaEDopoResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public UploadFotoPrimaEDopoResponse() {
        }
        
        public UploadFotoPrimaEDopoResponse(bool UploadFotoPrimaEDopoResult, RispostaMsg risposta) {
            this.UploadFotoPrimaEDopoResult = UploadFotoPrimaEDopoResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetNotifiche", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetNotificheRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<int> codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Notifica notifica;
        
        public SetNotificheRequest() {
        }
        
        public SetNotificheRequest(System.Nullable<int> codiceAzienda, Notifica notifica) {
            this.codiceAzienda = codiceAzienda;
            this.notifica = notifica;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="SetNotificheResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class SetNotificheResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool SetNotificheResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public SetNotificheResponse() {
        }
        
        public SetNotificheResponse(bool SetNotificheResult, RispostaMsg risposta) {
            this.SetNotificheResult = SetNotificheResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetNotifiche", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetNotificheRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<int> codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> inizio;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> fine;
        
        public GetNotificheRequest() {
        }
        
        public GetNotificheRequest(System.Nullable<int> codiceAzienda, System.Nullable<System.DateTime> inizio, System.Nullable<System.DateTime> fine) {
            this.codiceAzienda = codiceAzienda;
            this.inizio = inizio;
            this.fine = fine;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetNotificheResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetNotificheResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public Notifica[] GetNotificheResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public GetNotificheResponse() {
        }
        
        public GetNotificheResponse(Notifica[] GetNotificheResult, RispostaMsg risposta) {
            this.GetNotificheResult = GetNotificheResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CancNotifiche", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancNotificheRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<int> codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idNotifica;
        
        public CancNotificheRequest() {
        }
        
        public CancNotificheRequest(System.Nullable<int> codiceAzienda, int idNotifica) {
            this.codiceAzienda = codiceAzienda;
            this.idNotifica = idNotifica;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="CancNotificheResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CancNotificheResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CancNotificheResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public CancNotificheResponse() {
        }
        
        public CancNotificheResponse(bool CancNotificheResult, RispostaMsg risposta) {
            this.CancNotificheResult = CancNotificheResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ModNotifiche", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ModNotificheRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<int> codiceAzienda;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Notifica notifica;
        
        public ModNotificheRequest() {
        }
        
        public ModNotificheRequest(System.Nullable<int> codiceAzienda, Notifica notifica) {
            this.codiceAzienda = codiceAzienda;
            this.notifica = notifica;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="ModNotificheResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ModNotificheResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool ModNotificheResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public ModNotificheResponse() {
        }
        
        public ModNotificheResponse(bool ModNotificheResult, RispostaMsg risposta) {
            this.ModNotificheResult = ModNotificheResult;
            this.risposta = risposta;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetSchedaMorfologicaByIdIntervento", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSchedaMorfologicaByIdInterventoRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int codiceCliente;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int idCliente;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int idIntervento;
        
        public GetSchedaMorfologicaByIdInterventoRequest() {
        }
        
        public GetSchedaMorfologicaByIdInterventoRequest(int codiceCliente, int idCliente, int idIntervento) {
            this.codiceCliente = codiceCliente;
            this.idCliente = idCliente;
            this.idIntervento = idIntervento;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="GetSchedaMorfologicaByIdInterventoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetSchedaMorfologicaByIdInterventoResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SchedaMorfologica[] GetSchedaMorfologicaByIdInterventoResult;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public RispostaMsg risposta;
        
        public GetSchedaMorfologicaByIdInterventoResponse() {
        }
        
        public GetSchedaMorfologicaByIdInterventoResponse(SchedaMorfologica[] GetSchedaMorfologicaByIdInterventoResult, RispostaMsg risposta) {
            this.GetSchedaMorfologicaByIdInterventoResult = GetSchedaMorfologicaByIdInterventoResult;
            this.risposta = risposta;
        }
    }
}
