// Server side of the four web services the program calls (stand-ins: ServizioGen, ServizioVcalendar, ServizioNotify,
// ServizioIxveren). Copies of the program's contracts (002_Selrivik/src/service*/I*.cs) holding only the operations
// the program calls, without the Task twins that Mono's WCF can't serve; same contract names and namespace
// (http://tempuri.org/), so the Actions are those of the program's contracts; same message and data-contract classes.
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Servizi
{
    using Selrivik.serviceGen;

    [ServiceContract(ConfigurationName = "serviceGen.IServiceGen")]
    public interface IServiceGen
    {
        [OperationContract] string[] InfoCommand();
        [OperationContract] bool SetStatisticheSelrivik(DateTime data, int codiceCliente, string nomeFunzionalita, string infoAggiuntive, string utente, string nomePc);
        [OperationContract] UFResponse UF(UFRequest request);
        [OperationContract] UploadFileResponse UploadFile(UploadFileRequest request);
        [OperationContract] ConteggiResponse Conteggi(ConteggiRequest request);
        [OperationContract] ConteggiSQLResponse ConteggiSQL(ConteggiSQLRequest request);
        [OperationContract] SetEffettuatiResponse SetEffettuati(SetEffettuatiRequest request);
        [OperationContract] SetAllEffettuatiResponse SetAllEffettuati(SetAllEffettuatiRequest request);
        [OperationContract] SetAllProdottiVendutiInEffResponse SetAllProdottiVendutiInEff(SetAllProdottiVendutiInEffRequest request);
        [OperationContract] SetOrModProdottiVendutiInEffResponse SetOrModProdottiVendutiInEff(SetOrModProdottiVendutiInEffRequest request);
        [OperationContract] CancEffettuatoByInterventoResponse CancEffettuatoByIntervento(CancEffettuatoByInterventoRequest request);
        [OperationContract] CancEffettuatoResponse CancEffettuato(CancEffettuatoRequest request);
        [OperationContract] DownloadFotoPrimaEDopoResponse DownloadFotoPrimaEDopo(DownloadFotoPrimaEDopoRequest request);
        [OperationContract] bool SetCmdResult(int codiceAzienda, string result);
        [OperationContract] SetNotificheResponse SetNotifiche(SetNotificheRequest request);
        [OperationContract] GetNotificheResponse GetNotifiche(GetNotificheRequest request);
        [OperationContract] CancNotificheResponse CancNotifiche(CancNotificheRequest request);
        [OperationContract] ModNotificheResponse ModNotifiche(ModNotificheRequest request);
        [OperationContract] SetMorfologicaResponse SetMorfologica(SetMorfologicaRequest request);
        [OperationContract] UpdateMorfologicaResponse UpdateMorfologica(UpdateMorfologicaRequest request);
        [OperationContract] CancMorfologicaByInterventoResponse CancMorfologicaByIntervento(CancMorfologicaByInterventoRequest request);
        [OperationContract] SetFlagVisualizzaWebResponse SetFlagVisualizzaWeb(SetFlagVisualizzaWebRequest request);
        [OperationContract] SetAllVenditeBancoResponse SetAllVenditeBanco(SetAllVenditeBancoRequest request);
        [OperationContract] SetOrModVenditaResponse SetOrModVendita(SetOrModVenditaRequest request);
        [OperationContract] CancVbResponse CancVb(CancVbRequest request);
        [OperationContract] SetAllProdottiResponse SetAllProdotti(SetAllProdottiRequest request);
        [OperationContract] SetOrModProdottiResponse SetOrModProdotti(SetOrModProdottiRequest request);
        [OperationContract] CancProdottoResponse CancProdotto(CancProdottoRequest request);
        [OperationContract] SetOrModTrattamentiSQLResponse SetOrModTrattamentiSQL(SetOrModTrattamentiSQLRequest request);
        [OperationContract] CancTrattamentoSQLResponse CancTrattamentoSQL(CancTrattamentoSQLRequest request);
        [OperationContract] SetOrModTrattamentoDipendenteSQLResponse SetOrModTrattamentoDipendenteSQL(SetOrModTrattamentoDipendenteSQLRequest request);
        [OperationContract] SetOrModPacchettiResponse SetOrModPacchetti(SetOrModPacchettiRequest request);
        [OperationContract] CancPacchettoResponse CancPacchetto(CancPacchettoRequest request);
        [OperationContract] SetAllTipiPagamentiResponse SetAllTipiPagamenti(SetAllTipiPagamentiRequest request);
        [OperationContract] SetOrModPagamentoResponse SetOrModPagamento(SetOrModPagamentoRequest request);
        [OperationContract] SetAllPagamentiResponse SetAllPagamenti(SetAllPagamentiRequest request);
        [OperationContract] CancPagamentoResponse CancPagamento(CancPagamentoRequest request);
        [OperationContract] CancPagamentoByInterventoResponse CancPagamentoByIntervento(CancPagamentoByInterventoRequest request);
        [OperationContract] SetOrModIncassiGGResponse SetOrModIncassiGG(SetOrModIncassiGGRequest request);
        [OperationContract] SetOrModIncassiGGListResponse SetOrModIncassiGGList(SetOrModIncassiGGListRequest request);
        [OperationContract] SetOrModAllPermessiResponse SetOrModAllPermessi(SetOrModAllPermessiRequest request);
        [OperationContract] CancPermessoResponse CancPermesso(CancPermessoRequest request);
        [OperationContract] SetOrModSchedeResponse SetOrModSchede(SetOrModSchedeRequest request);
        [OperationContract] CancSchedaResponse CancScheda(CancSchedaRequest request);
        [OperationContract] string CreaShortLink(string link);
    }
}

namespace Servizi
{
    using Selrivik.vcalendarService;
    using Appuntamento = Selrivik.serviceGen.Appuntamento;

    [ServiceContract(ConfigurationName = "vcalendarService.IVcalendarService")]
    public interface IVcalendarService
    {
        [OperationContract] bool CancellaCliente(Impostazioni impostazioni, int idCliente);
        [OperationContract] GetAdminSitoResponse GetAdminSito(GetAdminSitoRequest request);
        [OperationContract] GetUtenteAdminResponse GetUtenteAdmin(GetUtenteAdminRequest request);
        [OperationContract] SetObiettivoResponse SetObiettivo(SetObiettivoRequest request);
        [OperationContract] CancObiettivoResponse CancObiettivo(CancObiettivoRequest request);
        [OperationContract] SetAllObiettiviResponse SetAllObiettivi(SetAllObiettiviRequest request);
        [OperationContract] bool ExistMsDb(string nomeDb);
        [OperationContract] GetClientiByGdprResponse GetClientiByGdpr(GetClientiByGdprRequest request);
        [OperationContract] GetAppuntamentoByUidResponse GetAppuntamentoByUid(GetAppuntamentoByUidRequest request);
        [OperationContract] SetOrModOperatoriResponse SetOrModOperatori(SetOrModOperatoriRequest request);
        [OperationContract] UploadFotoOperatoreResponse UploadFotoOperatore(UploadFotoOperatoreRequest request);
        [OperationContract] CancOperatoreByIdSelrivikResponse CancOperatoreByIdSelrivik(CancOperatoreByIdSelrivikRequest request);
        [OperationContract] CancFotoOperatoreResponse CancFotoOperatore(CancFotoOperatoreRequest request);
        [OperationContract] CancTrattamentoResponse CancTrattamento(CancTrattamentoRequest request);
        [OperationContract] SetOrModTrattamentiResponse SetOrModTrattamenti(SetOrModTrattamentiRequest request);
        [OperationContract] SetOrModTrattamentoDipendenteResponse SetOrModTrattamentoDipendente(SetOrModTrattamentoDipendenteRequest request);
    }
}

namespace Servizi
{
    using Selrivik.serviceNotify;

    [ServiceContract(ConfigurationName = "serviceNotify.IServiceNotify")]
    public interface IServiceNotify
    {
        [OperationContract] NotifyBack WaitForNotify(int codiceAzienda);
        [OperationContract] RispostaMsg SignalNotifica(int codiceAzienda, NotifyBack notifica);
        [OperationContract] bool NotificaBackCheck2(int codiceAzienda, NotifyBack notificaRitorno);
        [OperationContract] List<NotifyBack> GetListaNotifyBackByComando(int codiceAzienda, TipoComando cmd);
        [OperationContract] List<NotifyBack> GetListaNotifyBackByComandoESub(int codiceAzienda, TipoComando Comando, TipoSubComando SubComando);
    }
}

namespace Servizi
{
    using Selrivik.serviceIxveren;

    [ServiceContract(ConfigurationName = "serviceIxveren.IServiceIxveren")]
    public interface IServiceIxveren
    {
        [OperationContract] GetLicenzeMaster2Response GetLicenzeMaster2(GetLicenzeMaster2Request request);
        [OperationContract] GetLicenzeResponse GetLicenze(GetLicenzeRequest request);
        [OperationContract] GetLicenzeClientResponse GetLicenzeClient(GetLicenzeClientRequest request);
        [OperationContract] SetVersioniLicenzaClientResponse SetVersioniLicenzaClient(SetVersioniLicenzaClientRequest request);
        [OperationContract] GetImpostazioniAppResponse GetImpostazioniApp(GetImpostazioniAppRequest request);
        [OperationContract] SetNotificaStorico2Response SetNotificaStorico2(SetNotificaStorico2Request request);
        [OperationContract] GetImpostazioniAppAllResponse GetImpostazioniAppAll(GetImpostazioniAppAllRequest request);
        [OperationContract] GetStoricoNotificheResponse GetStoricoNotifiche(GetStoricoNotificheRequest request);
        [OperationContract] bool CreateDbMsClient(string nomeDbCliente);
        [OperationContract] GetCodiceClienteByDirectoryName2Response GetCodiceClienteByDirectoryName2(GetCodiceClienteByDirectoryName2Request request);
        [OperationContract] string EmailInvicaAlert(EmailCtrl email);
        [OperationContract] bool ExistDb(string nomeDb);
        [OperationContract] bool ExistTableDb(string nomeDb, string table);
        [OperationContract] bool CreateTableFeed(string nomeDbCliente);
    }
}
