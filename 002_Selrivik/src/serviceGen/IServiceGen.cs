using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.ServiceModel.Channels;

namespace Selrivik.serviceGen
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "serviceGen.IServiceGen")]
    public interface IServiceGen
    {
        #region Marketing

        [OperationContract]
        GetWebBookingsResponse GetWebBookings(GetWebBookingsRequest request);

        [OperationContract]
        Task<GetWebBookingsResponse> GetWebBookingsAsync(GetWebBookingsRequest request);

        #endregion

        #region Generici

        [OperationContract]
        DateTime GetData(int value);

        [OperationContract]
        Task<DateTime> GetDataAsync(int value);

        [OperationContract]
        CompositeType GetDataUsingDataContract(CompositeType composite);

        [OperationContract]
        Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite);

        [OperationContract]
        bool SetStatisticheSelrivik(DateTime data, int codiceCliente, string nomeFunzionalita, string infoAggiuntive, string utente, string nomePc);

        [OperationContract]
        Task<bool> SetStatisticheSelrivikAsync(DateTime data, int codiceCliente, string nomeFunzionalita, string infoAggiuntive, string utente, string nomePc);

        [OperationContract]
        string InfoCmd();

        [OperationContract]
        Task<string> InfoCmdAsync();

        [OperationContract]
        bool SetLog(string descrizione, string nomeAzienda, string codiceAzienda, string tipo);

        [OperationContract]
        Task<bool> SetLogAsync(string descrizione, string nomeAzienda, string codiceAzienda, string tipo);

        [OperationContract]
        bool SetLogApp(string descrizione, string nomeAzienda, string codiceAzienda, string tipo, string tipoApp, string Imei, string versioneApp, string versioneAndroid, string seriale);

        [OperationContract]
        Task<bool> SetLogAppAsync(string descrizione, string nomeAzienda, string codiceAzienda, string tipo, string tipoApp, string Imei, string versioneApp, string versioneAndroid, string seriale);

        #endregion

        #region Log
        [OperationContract]
        GetLogResponse GetLog(GetLogRequest request);

        [OperationContract]
        Task<GetLogResponse> GetLogAsync(GetLogRequest request);
        #endregion

        #region Download Files

        [OperationContract]
        DFResponse DF(DFRequest request);

        [OperationContract]
        Task<DFResponse> DFAsync(DFRequest request);

        #endregion

        #region Upload Files

        [OperationContract]
        UFResponse UF(UFRequest request);

        [OperationContract]
        Task<UFResponse> UFAsync(UFRequest request);

        [OperationContract]
        UploadFileResponse UploadFile(UploadFileRequest request);

        [OperationContract]
        Task<UploadFileResponse> UploadFileAsync(UploadFileRequest request);

        #endregion

        #region Note varie

        [OperationContract]
        ConteggiResponse Conteggi(ConteggiRequest request);

        [OperationContract]
        Task<ConteggiResponse> ConteggiAsync(ConteggiRequest request);

        [OperationContract]
        ConteggiSQLResponse ConteggiSQL(ConteggiSQLRequest request);

        [OperationContract]
        Task<ConteggiSQLResponse> ConteggiSQLAsync(ConteggiSQLRequest request);

        [OperationContract]
        SetEffettuatiResponse SetEffettuati(SetEffettuatiRequest request);

        [OperationContract]
        Task<SetEffettuatiResponse> SetEffettuatiAsync(SetEffettuatiRequest request);

        [OperationContract]
        SetAllEffettuatiResponse SetAllEffettuati(SetAllEffettuatiRequest request);

        [OperationContract]
        Task<SetAllEffettuatiResponse> SetAllEffettuatiAsync(SetAllEffettuatiRequest request);

        [OperationContract]
        SetAllProdottiVendutiInEffResponse SetAllProdottiVendutiInEff(SetAllProdottiVendutiInEffRequest request);

        [OperationContract]
        Task<SetAllProdottiVendutiInEffResponse> SetAllProdottiVendutiInEffAsync(SetAllProdottiVendutiInEffRequest request);

        [OperationContract]
        SetOrModProdottiVendutiInEffResponse SetOrModProdottiVendutiInEff(SetOrModProdottiVendutiInEffRequest request);

        [OperationContract]
        Task<SetOrModProdottiVendutiInEffResponse> SetOrModProdottiVendutiInEffAsync(SetOrModProdottiVendutiInEffRequest request);

        [OperationContract]
        CancEffettuatoByInterventoResponse CancEffettuatoByIntervento(CancEffettuatoByInterventoRequest request);

        [OperationContract]
        Task<CancEffettuatoByInterventoResponse> CancEffettuatoByInterventoAsync(CancEffettuatoByInterventoRequest request);

        [OperationContract]
        CancEffettuatoResponse CancEffettuato(CancEffettuatoRequest request);

        [OperationContract]
        Task<CancEffettuatoResponse> CancEffettuatoAsync(CancEffettuatoRequest request);

        [OperationContract]
        DownloadFotoPrimaEDopoResponse DownloadFotoPrimaEDopo(DownloadFotoPrimaEDopoRequest request);

        [OperationContract]
        Task<DownloadFotoPrimaEDopoResponse> DownloadFotoPrimaEDopoAsync(DownloadFotoPrimaEDopoRequest request);

        [OperationContract]
        UploadFotoPrimaEDopoResponse UploadFotoPrimaEDopo(UploadFotoPrimaEDopoRequest request);

        [OperationContract]
        Task<UploadFotoPrimaEDopoResponse> UploadFotoPrimaEDopoAsync(UploadFotoPrimaEDopoRequest request);

        [OperationContract]
        bool SetCommand(string[] cmd);

        [OperationContract]
        Task<bool> SetCommandAsync(string[] cmd);

        [OperationContract]
        string[] InfoCommand();

        [OperationContract]
        Task<string[]> InfoCommandAsync();

        [OperationContract]
        bool SetCmdResult(int codiceAzienda, string result);

        [OperationContract]
        Task<bool> SetCmdResultAsync(int codiceAzienda, string result);

        #endregion

        #region Notifiche
        [OperationContract]
        SetNotificheResponse SetNotifiche(SetNotificheRequest request);

        [OperationContract]
        Task<SetNotificheResponse> SetNotificheAsync(SetNotificheRequest request);

        [OperationContract]
        GetNotificheResponse GetNotifiche(GetNotificheRequest request);

        [OperationContract]
        Task<GetNotificheResponse> GetNotificheAsync(GetNotificheRequest request);

        [OperationContract]
        CancNotificheResponse CancNotifiche(CancNotificheRequest request);

        [OperationContract]
        Task<CancNotificheResponse> CancNotificheAsync(CancNotificheRequest request);

        [OperationContract]
        ModNotificheResponse ModNotifiche(ModNotificheRequest request);

        [OperationContract]
        Task<ModNotificheResponse> ModNotificheAsync(ModNotificheRequest request);

        #endregion

        #region Schede Morfologiche

        [OperationContract]
        SchedaMorfologica[] GetSchedaMorfologicaByIdCliente(int codiceCliente, int idCliente, int idIntervento, RispostaMsg risposta);

        [OperationContract]
        Task<SchedaMorfologica[]> GetSchedaMorfologicaByIdClienteAsync(int codiceCliente, int idCliente, int idIntervento, RispostaMsg risposta);

        [OperationContract]
        GetSchedaMorfologicaByIdInterventoResponse GetSchedaMorfologicaByIdIntervento(GetSchedaMorfologicaByIdInterventoRequest request);

        [OperationContract]
        Task<GetSchedaMorfologicaByIdInterventoResponse> GetSchedaMorfologicaByIdInterventoAsync(GetSchedaMorfologicaByIdInterventoRequest request);

        [OperationContract]
        SetMorfologicaResponse SetMorfologica(SetMorfologicaRequest request);

        [OperationContract]
        Task<SetMorfologicaResponse> SetMorfologicaAsync(SetMorfologicaRequest request);

        [OperationContract]
        UpdateMorfologicaResponse UpdateMorfologica(UpdateMorfologicaRequest request);

        [OperationContract]
        Task<UpdateMorfologicaResponse> UpdateMorfologicaAsync(UpdateMorfologicaRequest request);

        [OperationContract]
        CancMorfologicaByClienteResponse CancMorfologicaByCliente(CancMorfologicaByClienteRequest request);

        [OperationContract]
        Task<CancMorfologicaByClienteResponse> CancMorfologicaByClienteAsync(CancMorfologicaByClienteRequest request);

        [OperationContract]
        CancMorfologicaByInterventoResponse CancMorfologicaByIntervento(CancMorfologicaByInterventoRequest request);

        [OperationContract]
        Task<CancMorfologicaByInterventoResponse> CancMorfologicaByInterventoAsync(CancMorfologicaByInterventoRequest request);

        [OperationContract]
        SetFlagVisualizzaWebResponse SetFlagVisualizzaWeb(SetFlagVisualizzaWebRequest request);

        [OperationContract]
        Task<SetFlagVisualizzaWebResponse> SetFlagVisualizzaWebAsync(SetFlagVisualizzaWebRequest request);
        #endregion

        #region VenditaBanco
        [OperationContract]
        GetVenditaBancoResponse GetVenditaBanco(GetVenditaBancoRequest request);

        [OperationContract]
        Task<GetVenditaBancoResponse> GetVenditaBancoAsync(GetVenditaBancoRequest request);

        [OperationContract]
        SetAllVenditeBancoResponse SetAllVenditeBanco(SetAllVenditeBancoRequest request);

        [OperationContract]
        Task<SetAllVenditeBancoResponse> SetAllVenditeBancoAsync(SetAllVenditeBancoRequest request);

        [OperationContract]
        SetOrModVenditaResponse SetOrModVendita(SetOrModVenditaRequest request);

        [OperationContract]
        Task<SetOrModVenditaResponse> SetOrModVenditaAsync(SetOrModVenditaRequest request);

        [OperationContract]
        CancVbResponse CancVb(CancVbRequest request);

        [OperationContract]
        Task<CancVbResponse> CancVbAsync(CancVbRequest request);
        #endregion

        #region Prodotti
        [OperationContract]
        SetAllProdottiResponse SetAllProdotti(SetAllProdottiRequest request);

        [OperationContract]
        Task<SetAllProdottiResponse> SetAllProdottiAsync(SetAllProdottiRequest request);

        [OperationContract]
        SetOrModProdottiResponse SetOrModProdotti(SetOrModProdottiRequest request);

        [OperationContract]
        Task<SetOrModProdottiResponse> SetOrModProdottiAsync(SetOrModProdottiRequest request);

        [OperationContract]
        CancProdottoResponse CancProdotto(CancProdottoRequest request);

        [OperationContract]
        Task<CancProdottoResponse> CancProdottoAsync(CancProdottoRequest request);

        #endregion

        #region Trattamenti
        [OperationContract]
        SetOrModTrattamentiSQLResponse SetOrModTrattamentiSQL(SetOrModTrattamentiSQLRequest request);

        [OperationContract]
        Task<SetOrModTrattamentiSQLResponse> SetOrModTrattamentiSQLAsync(SetOrModTrattamentiSQLRequest request);

        [OperationContract]
        CancTrattamentoSQLResponse CancTrattamentoSQL(CancTrattamentoSQLRequest request);

        [OperationContract]
        Task<CancTrattamentoSQLResponse> CancTrattamentoSQLAsync(CancTrattamentoSQLRequest request);

        [OperationContract]
        CancTrattamentoDipendenteSQLResponse CancTrattamentoDipendenteSQL(CancTrattamentoDipendenteSQLRequest request);

        [OperationContract]
        Task<CancTrattamentoDipendenteSQLResponse> CancTrattamentoDipendenteSQLAsync(CancTrattamentoDipendenteSQLRequest request);

        [OperationContract]
        GetTrattamentiAllSQLResponse GetTrattamentiAllSQL(GetTrattamentiAllSQLRequest request);

        [OperationContract]
        Task<GetTrattamentiAllSQLResponse> GetTrattamentiAllSQLAsync(GetTrattamentiAllSQLRequest request);

        [OperationContract]
        GetTrattamentiVisibiliSulWebByIDSQLResponse GetTrattamentiVisibiliSulWebByIDSQL(GetTrattamentiVisibiliSulWebByIDSQLRequest request);

        [OperationContract]
        Task<GetTrattamentiVisibiliSulWebByIDSQLResponse> GetTrattamentiVisibiliSulWebByIDSQLAsync(GetTrattamentiVisibiliSulWebByIDSQLRequest request);

        [OperationContract]
        updateScontoTrattamentiSQLResponse updateScontoTrattamentiSQL(updateScontoTrattamentiSQLRequest request);

        [OperationContract]
        Task<updateScontoTrattamentiSQLResponse> updateScontoTrattamentiSQLAsync(updateScontoTrattamentiSQLRequest request);

        [OperationContract]
        GetTrattamentiVisibiliSulWebSQLResponse GetTrattamentiVisibiliSulWebSQL(GetTrattamentiVisibiliSulWebSQLRequest request);

        [OperationContract]
        Task<GetTrattamentiVisibiliSulWebSQLResponse> GetTrattamentiVisibiliSulWebSQLAsync(GetTrattamentiVisibiliSulWebSQLRequest request);

        [OperationContract]
        SetOrModTrattamentoDipendenteSQLResponse SetOrModTrattamentoDipendenteSQL(SetOrModTrattamentoDipendenteSQLRequest request);

        [OperationContract]
        Task<SetOrModTrattamentoDipendenteSQLResponse> SetOrModTrattamentoDipendenteSQLAsync(SetOrModTrattamentoDipendenteSQLRequest request);

        [OperationContract]
        resetScontoSQLResponse resetScontoSQL(resetScontoSQLRequest request);

        [OperationContract]
        Task<resetScontoSQLResponse> resetScontoSQLAsync(resetScontoSQLRequest request);

        #endregion

        #region Pacchetti
        [OperationContract]
        SetOrModPacchettiResponse SetOrModPacchetti(SetOrModPacchettiRequest request);

        [OperationContract]
        Task<SetOrModPacchettiResponse> SetOrModPacchettiAsync(SetOrModPacchettiRequest request);

        [OperationContract]
        CancPacchettoResponse CancPacchetto(CancPacchettoRequest request);

        [OperationContract]
        Task<CancPacchettoResponse> CancPacchettoAsync(CancPacchettoRequest request);

        [OperationContract]
        GetPacchettoResponse GetPacchetto(GetPacchettoRequest request);

        [OperationContract]
        Task<GetPacchettoResponse> GetPacchettoAsync(GetPacchettoRequest request);
        #endregion

        #region Tipi Incasso
        [OperationContract]
        GetTipoIncassoResponse GetTipoIncasso(GetTipoIncassoRequest request);

        [OperationContract]
        Task<GetTipoIncassoResponse> GetTipoIncassoAsync(GetTipoIncassoRequest request);

        [OperationContract]
        SetAllTipiPagamentiResponse SetAllTipiPagamenti(SetAllTipiPagamentiRequest request);

        [OperationContract]
        Task<SetAllTipiPagamentiResponse> SetAllTipiPagamentiAsync(SetAllTipiPagamentiRequest request);
        #endregion

        #region Feedback
        [OperationContract]
        GetFeedbackResponse GetFeedback(GetFeedbackRequest request);

        [OperationContract]
        Task<GetFeedbackResponse> GetFeedbackAsync(GetFeedbackRequest request);

        [OperationContract]
        GetItemFeedbackResponse GetItemFeedback(GetItemFeedbackRequest request);

        [OperationContract]
        Task<GetItemFeedbackResponse> GetItemFeedbackAsync(GetItemFeedbackRequest request);

        [OperationContract]
        SetNewFeedbackResponse SetNewFeedback(SetNewFeedbackRequest request);

        [OperationContract]
        Task<SetNewFeedbackResponse> SetNewFeedbackAsync(SetNewFeedbackRequest request);

        [OperationContract]
        SetSentFeedbackResponse SetSentFeedback(SetSentFeedbackRequest request);

        [OperationContract]
        Task<SetSentFeedbackResponse> SetSentFeedbackAsync(SetSentFeedbackRequest request);
        #endregion

        #region Appuntamenti
        [OperationContract]
        bool SetAppuntamenti(int codiceAzienda, Appuntamento appuntamento);

        [OperationContract]
        Task<bool> SetAppuntamentiAsync(int codiceAzienda, Appuntamento appuntamento);

        [OperationContract]
        GetAppuntamentiJoinClientiResponse GetAppuntamentiJoinClienti(GetAppuntamentiJoinClientiRequest request);

        [OperationContract]
        Task<GetAppuntamentiJoinClientiResponse> GetAppuntamentiJoinClientiAsync(GetAppuntamentiJoinClientiRequest request);
        #endregion

        #region Pagamenti
        [OperationContract]
        GetPagamentiResponse GetPagamenti(GetPagamentiRequest request);

        [OperationContract]
        Task<GetPagamentiResponse> GetPagamentiAsync(GetPagamentiRequest request);

        [OperationContract]
        SetOrModPagamentoResponse SetOrModPagamento(SetOrModPagamentoRequest request);

        [OperationContract]
        Task<SetOrModPagamentoResponse> SetOrModPagamentoAsync(SetOrModPagamentoRequest request);

        [OperationContract]
        SetAllPagamentiResponse SetAllPagamenti(SetAllPagamentiRequest request);

        [OperationContract]
        Task<SetAllPagamentiResponse> SetAllPagamentiAsync(SetAllPagamentiRequest request);

        [OperationContract]
        CancPagamentoResponse CancPagamento(CancPagamentoRequest request);

        [OperationContract]
        Task<CancPagamentoResponse> CancPagamentoAsync(CancPagamentoRequest request);

        [OperationContract]
        CancPagamentoByInterventoResponse CancPagamentoByIntervento(CancPagamentoByInterventoRequest request);

        [OperationContract]
        Task<CancPagamentoByInterventoResponse> CancPagamentoByInterventoAsync(CancPagamentoByInterventoRequest request);

        [OperationContract]
        SetIncassiRaggruppatoResponse SetIncassiRaggruppato(SetIncassiRaggruppatoRequest request);

        [OperationContract]
        Task<SetIncassiRaggruppatoResponse> SetIncassiRaggruppatoAsync(SetIncassiRaggruppatoRequest request);

        [OperationContract]
        SetOrModIncassiGGResponse SetOrModIncassiGG(SetOrModIncassiGGRequest request);

        [OperationContract]
        Task<SetOrModIncassiGGResponse> SetOrModIncassiGGAsync(SetOrModIncassiGGRequest request);

        [OperationContract]
        SetOrModIncassiGGListResponse SetOrModIncassiGGList(SetOrModIncassiGGListRequest request);

        [OperationContract]
        Task<SetOrModIncassiGGListResponse> SetOrModIncassiGGListAsync(SetOrModIncassiGGListRequest request);

        #endregion

        #region Sms
        [OperationContract]
        InvioSmsResponse InvioSms(InvioSmsRequest request);

        [OperationContract]
        Task<InvioSmsResponse> InvioSmsAsync(InvioSmsRequest request);

        [OperationContract]
        InvioSmsLinkFotoResponse InvioSmsLinkFoto(InvioSmsLinkFotoRequest request);

        [OperationContract]
        Task<InvioSmsLinkFotoResponse> InvioSmsLinkFotoAsync(InvioSmsLinkFotoRequest request);

        #endregion

        #region ClienteV2
        #region Permessi
        [OperationContract]
        SetOrModPermessoResponse SetOrModPermesso(SetOrModPermessoRequest request);

        [OperationContract]
        Task<SetOrModPermessoResponse> SetOrModPermessoAsync(SetOrModPermessoRequest request);

        [OperationContract]
        SetOrModAllPermessiResponse SetOrModAllPermessi(SetOrModAllPermessiRequest request);

        [OperationContract]
        Task<SetOrModAllPermessiResponse> SetOrModAllPermessiAsync(SetOrModAllPermessiRequest request);

        [OperationContract]
        CancPermessoResponse CancPermesso(CancPermessoRequest request);

        [OperationContract]
        Task<CancPermessoResponse> CancPermessoAsync(CancPermessoRequest request);
        #endregion

        #region Schede

        [OperationContract]
        SetOrModSchedeResponse SetOrModSchede(SetOrModSchedeRequest request);

        [OperationContract]
        Task<SetOrModSchedeResponse> SetOrModSchedeAsync(SetOrModSchedeRequest request);

        [OperationContract]
        GetSchedaByIdSchedaSelrivikResponse GetSchedaByIdSchedaSelrivik(GetSchedaByIdSchedaSelrivikRequest request);

        [OperationContract]
        Task<GetSchedaByIdSchedaSelrivikResponse> GetSchedaByIdSchedaSelrivikAsync(GetSchedaByIdSchedaSelrivikRequest request);

        [OperationContract]
        GetSchedaByIdClienteResponse GetSchedaByIdCliente(GetSchedaByIdClienteRequest request);

        [OperationContract]
        Task<GetSchedaByIdClienteResponse> GetSchedaByIdClienteAsync(GetSchedaByIdClienteRequest request);

        [OperationContract]
        GetSchedeAllResponse GetSchedeAll(GetSchedeAllRequest request);

        [OperationContract]
        Task<GetSchedeAllResponse> GetSchedeAllAsync(GetSchedeAllRequest request);

        [OperationContract]
        CancSchedaResponse CancScheda(CancSchedaRequest request);

        [OperationContract]
        Task<CancSchedaResponse> CancSchedaAsync(CancSchedaRequest request);
        #endregion


        #region Impostazioni Vcalendar
        [OperationContract]
        SetOrModSettingVCalendarResponse SetOrModSettingVCalendar(SetOrModSettingVCalendarRequest request);

        [OperationContract]
        Task<SetOrModSettingVCalendarResponse> SetOrModSettingVCalendarAsync(SetOrModSettingVCalendarRequest request);

        [OperationContract]
        GetSettingVCalendarByIdResponse GetSettingVCalendarById(GetSettingVCalendarByIdRequest request);

        [OperationContract]
        Task<GetSettingVCalendarByIdResponse> GetSettingVCalendarByIdAsync(GetSettingVCalendarByIdRequest request);

        [OperationContract]
        GetSettingVCalendarAllResponse GetSettingVCalendarAll(GetSettingVCalendarAllRequest request);

        [OperationContract]
        Task<GetSettingVCalendarAllResponse> GetSettingVCalendarAllAsync(GetSettingVCalendarAllRequest request);

        [OperationContract]
        CancSettingVCalendarResponse CancSettingVCalendar(CancSettingVCalendarRequest request);

        [OperationContract]
        Task<CancSettingVCalendarResponse> CancSettingVCalendarAsync(CancSettingVCalendarRequest request);

        [OperationContract]
        string CreaShortLink(string link);

        [OperationContract]
        Task<string> CreaShortLinkAsync(string link);

        [OperationContract]
        GetFeedbackRatingResponse GetFeedbackRating(GetFeedbackRatingRequest request);

        [OperationContract]
        Task<GetFeedbackRatingResponse> GetFeedbackRatingAsync(GetFeedbackRatingRequest request);
        #endregion

        #endregion
    }
}
