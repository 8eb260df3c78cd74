namespace Selrivik.vcalendarService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="vcalendarService.IVcalendarService")]
    public interface IVcalendarService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetImpostazioni", ReplyAction="http://tempuri.org/IVcalendarService/SetImpostazioniResponse")]
        void SetImpostazioni(string cartellaVcalendar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetImpostazioni", ReplyAction="http://tempuri.org/IVcalendarService/SetImpostazioniResponse")]
        System.Threading.Tasks.Task SetImpostazioniAsync(string cartellaVcalendar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetImpostazioni", ReplyAction="http://tempuri.org/IVcalendarService/GetImpostazioniResponse")]
        Impostazioni GetImpostazioni(string cartellaVcalendar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetImpostazioni", ReplyAction="http://tempuri.org/IVcalendarService/GetImpostazioniResponse")]
        System.Threading.Tasks.Task<Impostazioni> GetImpostazioniAsync(string cartellaVcalendar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancellaCliente", ReplyAction="http://tempuri.org/IVcalendarService/CancellaClienteResponse")]
        bool CancellaCliente(Impostazioni impostazioni, int idCliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancellaCliente", ReplyAction="http://tempuri.org/IVcalendarService/CancellaClienteResponse")]
        System.Threading.Tasks.Task<bool> CancellaClienteAsync(Impostazioni impostazioni, int idCliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SalvaCliente", ReplyAction="http://tempuri.org/IVcalendarService/SalvaClienteResponse")]
        bool SalvaCliente(Impostazioni impostazioni, Selrivik.serviceGen.ClienteVc cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SalvaCliente", ReplyAction="http://tempuri.org/IVcalendarService/SalvaClienteResponse")]
        System.Threading.Tasks.Task<bool> SalvaClienteAsync(Impostazioni impostazioni, Selrivik.serviceGen.ClienteVc cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/ModificaCliente", ReplyAction="http://tempuri.org/IVcalendarService/ModificaClienteResponse")]
        bool ModificaCliente(Impostazioni impostazioni, Selrivik.serviceGen.ClienteVc cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/ModificaCliente", ReplyAction="http://tempuri.org/IVcalendarService/ModificaClienteResponse")]
        System.Threading.Tasks.Task<bool> ModificaClienteAsync(Impostazioni impostazioni, Selrivik.serviceGen.ClienteVc cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/Prova", ReplyAction="http://tempuri.org/IVcalendarService/ProvaResponse")]
        string Prova();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/Prova", ReplyAction="http://tempuri.org/IVcalendarService/ProvaResponse")]
        System.Threading.Tasks.Task<string> ProvaAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/StatisticheVCalendar", ReplyAction="http://tempuri.org/IVcalendarService/StatisticheVCalendarResponse")]
        System.Collections.Generic.List<string> StatisticheVCalendar(string nomeCartella, System.Nullable<System.DateTime> dataDa, System.Nullable<System.DateTime> dataA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/StatisticheVCalendar", ReplyAction="http://tempuri.org/IVcalendarService/StatisticheVCalendarResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<string>> StatisticheVCalendarAsync(string nomeCartella, System.Nullable<System.DateTime> dataDa, System.Nullable<System.DateTime> dataA);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrari", ReplyAction="http://tempuri.org/IVcalendarService/SetOrariResponse")]
        SetOrariResponse SetOrari(SetOrariRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrari", ReplyAction="http://tempuri.org/IVcalendarService/SetOrariResponse")]
        System.Threading.Tasks.Task<SetOrariResponse> SetOrariAsync(SetOrariRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrari2", ReplyAction="http://tempuri.org/IVcalendarService/SetOrari2Response")]
        SetOrari2Response SetOrari2(SetOrari2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrari2", ReplyAction="http://tempuri.org/IVcalendarService/SetOrari2Response")]
        System.Threading.Tasks.Task<SetOrari2Response> SetOrari2Async(SetOrari2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetOrari2", ReplyAction="http://tempuri.org/IVcalendarService/GetOrari2Response")]
        GetOrari2Response GetOrari2(GetOrari2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetOrari2", ReplyAction="http://tempuri.org/IVcalendarService/GetOrari2Response")]
        System.Threading.Tasks.Task<GetOrari2Response> GetOrari2Async(GetOrari2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetOrari", ReplyAction="http://tempuri.org/IVcalendarService/GetOrariResponse")]
        GetOrariResponse GetOrari(GetOrariRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetOrari", ReplyAction="http://tempuri.org/IVcalendarService/GetOrariResponse")]
        System.Threading.Tasks.Task<GetOrariResponse> GetOrariAsync(GetOrariRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAdminSito", ReplyAction="http://tempuri.org/IVcalendarService/GetAdminSitoResponse")]
        GetAdminSitoResponse GetAdminSito(GetAdminSitoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAdminSito", ReplyAction="http://tempuri.org/IVcalendarService/GetAdminSitoResponse")]
        System.Threading.Tasks.Task<GetAdminSitoResponse> GetAdminSitoAsync(GetAdminSitoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetImpostazioniVC", ReplyAction="http://tempuri.org/IVcalendarService/SetImpostazioniVCResponse")]
        SetImpostazioniVCResponse SetImpostazioniVC(SetImpostazioniVCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetImpostazioniVC", ReplyAction="http://tempuri.org/IVcalendarService/SetImpostazioniVCResponse")]
        System.Threading.Tasks.Task<SetImpostazioniVCResponse> SetImpostazioniVCAsync(SetImpostazioniVCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetImpostazioniVC", ReplyAction="http://tempuri.org/IVcalendarService/GetImpostazioniVCResponse")]
        GetImpostazioniVCResponse GetImpostazioniVC(GetImpostazioniVCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetImpostazioniVC", ReplyAction="http://tempuri.org/IVcalendarService/GetImpostazioniVCResponse")]
        System.Threading.Tasks.Task<GetImpostazioniVCResponse> GetImpostazioniVCAsync(GetImpostazioniVCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetUtenteAdmin", ReplyAction="http://tempuri.org/IVcalendarService/GetUtenteAdminResponse")]
        GetUtenteAdminResponse GetUtenteAdmin(GetUtenteAdminRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetUtenteAdmin", ReplyAction="http://tempuri.org/IVcalendarService/GetUtenteAdminResponse")]
        System.Threading.Tasks.Task<GetUtenteAdminResponse> GetUtenteAdminAsync(GetUtenteAdminRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetAdminSito", ReplyAction="http://tempuri.org/IVcalendarService/SetAdminSitoResponse")]
        SetAdminSitoResponse SetAdminSito(SetAdminSitoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetAdminSito", ReplyAction="http://tempuri.org/IVcalendarService/SetAdminSitoResponse")]
        System.Threading.Tasks.Task<SetAdminSitoResponse> SetAdminSitoAsync(SetAdminSitoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetAdminSito2", ReplyAction="http://tempuri.org/IVcalendarService/SetAdminSito2Response")]
        SetAdminSito2Response SetAdminSito2(SetAdminSito2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetAdminSito2", ReplyAction="http://tempuri.org/IVcalendarService/SetAdminSito2Response")]
        System.Threading.Tasks.Task<SetAdminSito2Response> SetAdminSito2Async(SetAdminSito2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetObiettivo", ReplyAction="http://tempuri.org/IVcalendarService/SetObiettivoResponse")]
        SetObiettivoResponse SetObiettivo(SetObiettivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetObiettivo", ReplyAction="http://tempuri.org/IVcalendarService/SetObiettivoResponse")]
        System.Threading.Tasks.Task<SetObiettivoResponse> SetObiettivoAsync(SetObiettivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetObiettivi", ReplyAction="http://tempuri.org/IVcalendarService/GetObiettiviResponse")]
        GetObiettiviResponse GetObiettivi(GetObiettiviRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetObiettivi", ReplyAction="http://tempuri.org/IVcalendarService/GetObiettiviResponse")]
        System.Threading.Tasks.Task<GetObiettiviResponse> GetObiettiviAsync(GetObiettiviRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancObiettivo", ReplyAction="http://tempuri.org/IVcalendarService/CancObiettivoResponse")]
        CancObiettivoResponse CancObiettivo(CancObiettivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancObiettivo", ReplyAction="http://tempuri.org/IVcalendarService/CancObiettivoResponse")]
        System.Threading.Tasks.Task<CancObiettivoResponse> CancObiettivoAsync(CancObiettivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetAllObiettivi", ReplyAction="http://tempuri.org/IVcalendarService/SetAllObiettiviResponse")]
        SetAllObiettiviResponse SetAllObiettivi(SetAllObiettiviRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetAllObiettivi", ReplyAction="http://tempuri.org/IVcalendarService/SetAllObiettiviResponse")]
        System.Threading.Tasks.Task<SetAllObiettiviResponse> SetAllObiettiviAsync(SetAllObiettiviRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetSitoScaduto", ReplyAction="http://tempuri.org/IVcalendarService/SetSitoScadutoResponse")]
        SetSitoScadutoResponse SetSitoScaduto(SetSitoScadutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetSitoScaduto", ReplyAction="http://tempuri.org/IVcalendarService/SetSitoScadutoResponse")]
        System.Threading.Tasks.Task<SetSitoScadutoResponse> SetSitoScadutoAsync(SetSitoScadutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetSitoChiuso", ReplyAction="http://tempuri.org/IVcalendarService/SetSitoChiusoResponse")]
        SetSitoChiusoResponse SetSitoChiuso(SetSitoChiusoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetSitoChiuso", ReplyAction="http://tempuri.org/IVcalendarService/SetSitoChiusoResponse")]
        System.Threading.Tasks.Task<SetSitoChiusoResponse> SetSitoChiusoAsync(SetSitoChiusoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAdminSitoByCod", ReplyAction="http://tempuri.org/IVcalendarService/GetAdminSitoByCodResponse")]
        GetAdminSitoByCodResponse GetAdminSitoByCod(GetAdminSitoByCodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAdminSitoByCod", ReplyAction="http://tempuri.org/IVcalendarService/GetAdminSitoByCodResponse")]
        System.Threading.Tasks.Task<GetAdminSitoByCodResponse> GetAdminSitoByCodAsync(GetAdminSitoByCodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetAdmiSitoScadenzeByCod", ReplyAction="http://tempuri.org/IVcalendarService/SetAdmiSitoScadenzeByCodResponse")]
        SetAdmiSitoScadenzeByCodResponse SetAdmiSitoScadenzeByCod(SetAdmiSitoScadenzeByCodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetAdmiSitoScadenzeByCod", ReplyAction="http://tempuri.org/IVcalendarService/SetAdmiSitoScadenzeByCodResponse")]
        System.Threading.Tasks.Task<SetAdmiSitoScadenzeByCodResponse> SetAdmiSitoScadenzeByCodAsync(SetAdmiSitoScadenzeByCodRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/ExistMsDb", ReplyAction="http://tempuri.org/IVcalendarService/ExistMsDbResponse")]
        bool ExistMsDb(string nomeDb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/ExistMsDb", ReplyAction="http://tempuri.org/IVcalendarService/ExistMsDbResponse")]
        System.Threading.Tasks.Task<bool> ExistMsDbAsync(string nomeDb);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAppuntamenti", ReplyAction="http://tempuri.org/IVcalendarService/GetAppuntamentiResponse")]
        GetAppuntamentiResponse GetAppuntamenti(GetAppuntamentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAppuntamenti", ReplyAction="http://tempuri.org/IVcalendarService/GetAppuntamentiResponse")]
        System.Threading.Tasks.Task<GetAppuntamentiResponse> GetAppuntamentiAsync(GetAppuntamentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAppuntamentiJoinClienti", ReplyAction="http://tempuri.org/IVcalendarService/GetAppuntamentiJoinClientiResponse")]
        GetAppuntamentiJoinClientiResponse GetAppuntamentiJoinClienti(GetAppuntamentiJoinClientiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAppuntamentiJoinClienti", ReplyAction="http://tempuri.org/IVcalendarService/GetAppuntamentiJoinClientiResponse")]
        System.Threading.Tasks.Task<GetAppuntamentiJoinClientiResponse> GetAppuntamentiJoinClientiAsync(GetAppuntamentiJoinClientiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAppuntamentiDettagli", ReplyAction="http://tempuri.org/IVcalendarService/GetAppuntamentiDettagliResponse")]
        GetAppuntamentiDettagliResponse GetAppuntamentiDettagli(GetAppuntamentiDettagliRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAppuntamentiDettagli", ReplyAction="http://tempuri.org/IVcalendarService/GetAppuntamentiDettagliResponse")]
        System.Threading.Tasks.Task<GetAppuntamentiDettagliResponse> GetAppuntamentiDettagliAsync(GetAppuntamentiDettagliRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetCliente", ReplyAction="http://tempuri.org/IVcalendarService/GetClienteResponse")]
        GetClienteResponse GetCliente(GetClienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetCliente", ReplyAction="http://tempuri.org/IVcalendarService/GetClienteResponse")]
        System.Threading.Tasks.Task<GetClienteResponse> GetClienteAsync(GetClienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetClientiAll", ReplyAction="http://tempuri.org/IVcalendarService/GetClientiAllResponse")]
        GetClientiAllResponse GetClientiAll(GetClientiAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetClientiAll", ReplyAction="http://tempuri.org/IVcalendarService/GetClientiAllResponse")]
        System.Threading.Tasks.Task<GetClientiAllResponse> GetClientiAllAsync(GetClientiAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetClientiByGdpr", ReplyAction="http://tempuri.org/IVcalendarService/GetClientiByGdprResponse")]
        GetClientiByGdprResponse GetClientiByGdpr(GetClientiByGdprRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetClientiByGdpr", ReplyAction="http://tempuri.org/IVcalendarService/GetClientiByGdprResponse")]
        System.Threading.Tasks.Task<GetClientiByGdprResponse> GetClientiByGdprAsync(GetClientiByGdprRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetGiorniChiusura", ReplyAction="http://tempuri.org/IVcalendarService/SetGiorniChiusuraResponse")]
        SetGiorniChiusuraResponse SetGiorniChiusura(SetGiorniChiusuraRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetGiorniChiusura", ReplyAction="http://tempuri.org/IVcalendarService/SetGiorniChiusuraResponse")]
        System.Threading.Tasks.Task<SetGiorniChiusuraResponse> SetGiorniChiusuraAsync(SetGiorniChiusuraRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetGiorniChiusura", ReplyAction="http://tempuri.org/IVcalendarService/GetGiorniChiusuraResponse")]
        GetGiorniChiusuraResponse GetGiorniChiusura(GetGiorniChiusuraRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetGiorniChiusura", ReplyAction="http://tempuri.org/IVcalendarService/GetGiorniChiusuraResponse")]
        System.Threading.Tasks.Task<GetGiorniChiusuraResponse> GetGiorniChiusuraAsync(GetGiorniChiusuraRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancGiornoChiusura", ReplyAction="http://tempuri.org/IVcalendarService/CancGiornoChiusuraResponse")]
        CancGiornoChiusuraResponse CancGiornoChiusura(CancGiornoChiusuraRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancGiornoChiusura", ReplyAction="http://tempuri.org/IVcalendarService/CancGiornoChiusuraResponse")]
        System.Threading.Tasks.Task<CancGiornoChiusuraResponse> CancGiornoChiusuraAsync(CancGiornoChiusuraRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/InviaEmail", ReplyAction="http://tempuri.org/IVcalendarService/InviaEmailResponse")]
        InviaEmailResponse InviaEmail(InviaEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/InviaEmail", ReplyAction="http://tempuri.org/IVcalendarService/InviaEmailResponse")]
        System.Threading.Tasks.Task<InviaEmailResponse> InviaEmailAsync(InviaEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetClientiByPrivacy", ReplyAction="http://tempuri.org/IVcalendarService/GetClientiByPrivacyResponse")]
        GetClientiByPrivacyResponse GetClientiByPrivacy(GetClientiByPrivacyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetClientiByPrivacy", ReplyAction="http://tempuri.org/IVcalendarService/GetClientiByPrivacyResponse")]
        System.Threading.Tasks.Task<GetClientiByPrivacyResponse> GetClientiByPrivacyAsync(GetClientiByPrivacyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAppuntamentoByUid", ReplyAction="http://tempuri.org/IVcalendarService/GetAppuntamentoByUidResponse")]
        GetAppuntamentoByUidResponse GetAppuntamentoByUid(GetAppuntamentoByUidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetAppuntamentoByUid", ReplyAction="http://tempuri.org/IVcalendarService/GetAppuntamentoByUidResponse")]
        System.Threading.Tasks.Task<GetAppuntamentoByUidResponse> GetAppuntamentoByUidAsync(GetAppuntamentoByUidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrModOperatori", ReplyAction="http://tempuri.org/IVcalendarService/SetOrModOperatoriResponse")]
        SetOrModOperatoriResponse SetOrModOperatori(SetOrModOperatoriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrModOperatori", ReplyAction="http://tempuri.org/IVcalendarService/SetOrModOperatoriResponse")]
        System.Threading.Tasks.Task<SetOrModOperatoriResponse> SetOrModOperatoriAsync(SetOrModOperatoriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetOperatoreByIdSelrivik", ReplyAction="http://tempuri.org/IVcalendarService/GetOperatoreByIdSelrivikResponse")]
        GetOperatoreByIdSelrivikResponse GetOperatoreByIdSelrivik(GetOperatoreByIdSelrivikRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetOperatoreByIdSelrivik", ReplyAction="http://tempuri.org/IVcalendarService/GetOperatoreByIdSelrivikResponse")]
        System.Threading.Tasks.Task<GetOperatoreByIdSelrivikResponse> GetOperatoreByIdSelrivikAsync(GetOperatoreByIdSelrivikRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetOperatoriAll", ReplyAction="http://tempuri.org/IVcalendarService/GetOperatoriAllResponse")]
        GetOperatoriAllResponse GetOperatoriAll(GetOperatoriAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetOperatoriAll", ReplyAction="http://tempuri.org/IVcalendarService/GetOperatoriAllResponse")]
        System.Threading.Tasks.Task<GetOperatoriAllResponse> GetOperatoriAllAsync(GetOperatoriAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/UploadFotoOperatore", ReplyAction="http://tempuri.org/IVcalendarService/UploadFotoOperatoreResponse")]
        UploadFotoOperatoreResponse UploadFotoOperatore(UploadFotoOperatoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/UploadFotoOperatore", ReplyAction="http://tempuri.org/IVcalendarService/UploadFotoOperatoreResponse")]
        System.Threading.Tasks.Task<UploadFotoOperatoreResponse> UploadFotoOperatoreAsync(UploadFotoOperatoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancOperatoreByIdSelrivik", ReplyAction="http://tempuri.org/IVcalendarService/CancOperatoreByIdSelrivikResponse")]
        CancOperatoreByIdSelrivikResponse CancOperatoreByIdSelrivik(CancOperatoreByIdSelrivikRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancOperatoreByIdSelrivik", ReplyAction="http://tempuri.org/IVcalendarService/CancOperatoreByIdSelrivikResponse")]
        System.Threading.Tasks.Task<CancOperatoreByIdSelrivikResponse> CancOperatoreByIdSelrivikAsync(CancOperatoreByIdSelrivikRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancFotoOperatore", ReplyAction="http://tempuri.org/IVcalendarService/CancFotoOperatoreResponse")]
        CancFotoOperatoreResponse CancFotoOperatore(CancFotoOperatoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancFotoOperatore", ReplyAction="http://tempuri.org/IVcalendarService/CancFotoOperatoreResponse")]
        System.Threading.Tasks.Task<CancFotoOperatoreResponse> CancFotoOperatoreAsync(CancFotoOperatoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/Conteggi", ReplyAction="http://tempuri.org/IVcalendarService/ConteggiResponse")]
        ConteggiResponse Conteggi(ConteggiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/Conteggi", ReplyAction="http://tempuri.org/IVcalendarService/ConteggiResponse")]
        System.Threading.Tasks.Task<ConteggiResponse> ConteggiAsync(ConteggiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetTrattamentiAll", ReplyAction="http://tempuri.org/IVcalendarService/GetTrattamentiAllResponse")]
        GetTrattamentiAllResponse GetTrattamentiAll(GetTrattamentiAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetTrattamentiAll", ReplyAction="http://tempuri.org/IVcalendarService/GetTrattamentiAllResponse")]
        System.Threading.Tasks.Task<GetTrattamentiAllResponse> GetTrattamentiAllAsync(GetTrattamentiAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetTrattamentiVisibiliSulWeb", ReplyAction="http://tempuri.org/IVcalendarService/GetTrattamentiVisibiliSulWebResponse")]
        GetTrattamentiVisibiliSulWebResponse GetTrattamentiVisibiliSulWeb(GetTrattamentiVisibiliSulWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetTrattamentiVisibiliSulWeb", ReplyAction="http://tempuri.org/IVcalendarService/GetTrattamentiVisibiliSulWebResponse")]
        System.Threading.Tasks.Task<GetTrattamentiVisibiliSulWebResponse> GetTrattamentiVisibiliSulWebAsync(GetTrattamentiVisibiliSulWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetTrattamentiVisibiliSulWebByID", ReplyAction="http://tempuri.org/IVcalendarService/GetTrattamentiVisibiliSulWebByIDResponse")]
        GetTrattamentiVisibiliSulWebByIDResponse GetTrattamentiVisibiliSulWebByID(GetTrattamentiVisibiliSulWebByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetTrattamentiVisibiliSulWebByID", ReplyAction="http://tempuri.org/IVcalendarService/GetTrattamentiVisibiliSulWebByIDResponse")]
        System.Threading.Tasks.Task<GetTrattamentiVisibiliSulWebByIDResponse> GetTrattamentiVisibiliSulWebByIDAsync(GetTrattamentiVisibiliSulWebByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/updateScontoTrattamenti", ReplyAction="http://tempuri.org/IVcalendarService/updateScontoTrattamentiResponse")]
        updateScontoTrattamentiResponse updateScontoTrattamenti(updateScontoTrattamentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/updateScontoTrattamenti", ReplyAction="http://tempuri.org/IVcalendarService/updateScontoTrattamentiResponse")]
        System.Threading.Tasks.Task<updateScontoTrattamentiResponse> updateScontoTrattamentiAsync(updateScontoTrattamentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancTrattamento", ReplyAction="http://tempuri.org/IVcalendarService/CancTrattamentoResponse")]
        CancTrattamentoResponse CancTrattamento(CancTrattamentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancTrattamento", ReplyAction="http://tempuri.org/IVcalendarService/CancTrattamentoResponse")]
        System.Threading.Tasks.Task<CancTrattamentoResponse> CancTrattamentoAsync(CancTrattamentoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrModTrattamenti", ReplyAction="http://tempuri.org/IVcalendarService/SetOrModTrattamentiResponse")]
        SetOrModTrattamentiResponse SetOrModTrattamenti(SetOrModTrattamentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrModTrattamenti", ReplyAction="http://tempuri.org/IVcalendarService/SetOrModTrattamentiResponse")]
        System.Threading.Tasks.Task<SetOrModTrattamentiResponse> SetOrModTrattamentiAsync(SetOrModTrattamentiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetMaxId", ReplyAction="http://tempuri.org/IVcalendarService/GetMaxIdResponse")]
        GetMaxIdResponse GetMaxId(GetMaxIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/GetMaxId", ReplyAction="http://tempuri.org/IVcalendarService/GetMaxIdResponse")]
        System.Threading.Tasks.Task<GetMaxIdResponse> GetMaxIdAsync(GetMaxIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrModTrattamentoDipendente", ReplyAction="http://tempuri.org/IVcalendarService/SetOrModTrattamentoDipendenteResponse")]
        SetOrModTrattamentoDipendenteResponse SetOrModTrattamentoDipendente(SetOrModTrattamentoDipendenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/SetOrModTrattamentoDipendente", ReplyAction="http://tempuri.org/IVcalendarService/SetOrModTrattamentoDipendenteResponse")]
        System.Threading.Tasks.Task<SetOrModTrattamentoDipendenteResponse> SetOrModTrattamentoDipendenteAsync(SetOrModTrattamentoDipendenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancTrattamentoDipendente", ReplyAction="http://tempuri.org/IVcalendarService/CancTrattamentoDipendenteResponse")]
        CancTrattamentoDipendenteResponse CancTrattamentoDipendente(CancTrattamentoDipendenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/CancTrattamentoDipendente", ReplyAction="http://tempuri.org/IVcalendarService/CancTrattamentoDipendenteResponse")]
        System.Threading.Tasks.Task<CancTrattamentoDipendenteResponse> CancTrattamentoDipendenteAsync(CancTrattamentoDipendenteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/resetSconto", ReplyAction="http://tempuri.org/IVcalendarService/resetScontoResponse")]
        resetScontoResponse resetSconto(resetScontoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/resetSconto", ReplyAction="http://tempuri.org/IVcalendarService/resetScontoResponse")]
        System.Threading.Tasks.Task<resetScontoResponse> resetScontoAsync(resetScontoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/eseguiModificaPassword", ReplyAction="http://tempuri.org/IVcalendarService/eseguiModificaPasswordResponse")]
        bool eseguiModificaPassword(string nomeCentro, System.Nullable<int> ruoloSelezionato, System.Nullable<int> idOperatoreSelezionato, string passwordInseritaMD5, int idUtenteLoggato);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IVcalendarService/eseguiModificaPassword", ReplyAction="http://tempuri.org/IVcalendarService/eseguiModificaPasswordResponse")]
        System.Threading.Tasks.Task<bool> eseguiModificaPasswordAsync(string nomeCentro, System.Nullable<int> ruoloSelezionato, System.Nullable<int> idOperatoreSelezionato, string passwordInseritaMD5, int idUtenteLoggato);
    }
}
