namespace Selrivik.serviceGen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;

    /// <summary>
    /// Proxy for IServiceGen on ClientBase, in the shape of the other service clients: message
    /// operations are implemented explicitly, and those the program calls also get an overload that
    /// takes the plain arguments and returns risposta as an out parameter. Mono's WCF client cannot
    /// run Task-based contract methods, so every XxxAsync runs the synchronous operation on a pool
    /// thread; its Task faults with the exceptions the synchronous call throws.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class ServiceGenClient : ClientBase<IServiceGen>, IServiceGen
    {
        public ServiceGenClient() { }
        protected override IServiceGen CreateChannel() { return Selrivik.Utility.CanaleSenzaContesto<IServiceGen>.Avvolgi(base.CreateChannel()); }
        public ServiceGenClient(string endpointConfigurationName) : base(endpointConfigurationName) { }
        public ServiceGenClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public ServiceGenClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) { }
        public ServiceGenClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetWebBookingsResponse IServiceGen.GetWebBookings(GetWebBookingsRequest request) { return Channel.GetWebBookings(request); }
        public Task<GetWebBookingsResponse> GetWebBookingsAsync(GetWebBookingsRequest request) { return Task.Run(() => Channel.GetWebBookings(request)); }
        public DateTime GetData(int value) { return Channel.GetData(value); }
        public Task<DateTime> GetDataAsync(int value) { return Task.Run(() => Channel.GetData(value)); }
        public CompositeType GetDataUsingDataContract(CompositeType composite) { return Channel.GetDataUsingDataContract(composite); }
        public Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite) { return Task.Run(() => Channel.GetDataUsingDataContract(composite)); }
        public bool SetStatisticheSelrivik(DateTime data, int codiceCliente, string nomeFunzionalita, string infoAggiuntive, string utente, string nomePc) { return Channel.SetStatisticheSelrivik(data, codiceCliente, nomeFunzionalita, infoAggiuntive, utente, nomePc); }
        public Task<bool> SetStatisticheSelrivikAsync(DateTime data, int codiceCliente, string nomeFunzionalita, string infoAggiuntive, string utente, string nomePc) { return Task.Run(() => Channel.SetStatisticheSelrivik(data, codiceCliente, nomeFunzionalita, infoAggiuntive, utente, nomePc)); }
        public string InfoCmd() { return Channel.InfoCmd(); }
        public Task<string> InfoCmdAsync() { return Task.Run(() => Channel.InfoCmd()); }
        public bool SetLog(string descrizione, string nomeAzienda, string codiceAzienda, string tipo) { return Channel.SetLog(descrizione, nomeAzienda, codiceAzienda, tipo); }
        public Task<bool> SetLogAsync(string descrizione, string nomeAzienda, string codiceAzienda, string tipo) { return Task.Run(() => Channel.SetLog(descrizione, nomeAzienda, codiceAzienda, tipo)); }
        public bool SetLogApp(string descrizione, string nomeAzienda, string codiceAzienda, string tipo, string tipoApp, string Imei, string versioneApp, string versioneAndroid, string seriale) { return Channel.SetLogApp(descrizione, nomeAzienda, codiceAzienda, tipo, tipoApp, Imei, versioneApp, versioneAndroid, seriale); }
        public Task<bool> SetLogAppAsync(string descrizione, string nomeAzienda, string codiceAzienda, string tipo, string tipoApp, string Imei, string versioneApp, string versioneAndroid, string seriale) { return Task.Run(() => Channel.SetLogApp(descrizione, nomeAzienda, codiceAzienda, tipo, tipoApp, Imei, versioneApp, versioneAndroid, seriale)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLogResponse IServiceGen.GetLog(GetLogRequest request) { return Channel.GetLog(request); }
        public Task<GetLogResponse> GetLogAsync(GetLogRequest request) { return Task.Run(() => Channel.GetLog(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DFResponse IServiceGen.DF(DFRequest request) { return Channel.DF(request); }
        public Task<DFResponse> DFAsync(DFRequest request) { return Task.Run(() => Channel.DF(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UFResponse IServiceGen.UF(UFRequest request) { return Channel.UF(request); }
        public bool UF(byte[] file, string filePath, out RispostaMsg risposta) { var response = ((IServiceGen)this).UF(new UFRequest { file = file, filePath = filePath }); risposta = response.risposta; return response.UFResult; }
        public Task<UFResponse> UFAsync(UFRequest request) { return Task.Run(() => Channel.UF(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UploadFileResponse IServiceGen.UploadFile(UploadFileRequest request) { return Channel.UploadFile(request); }
        public bool UploadFile(byte[] file, string filePath, bool createIfNotexist, bool overwrite, out RispostaMsg risposta) { var response = ((IServiceGen)this).UploadFile(new UploadFileRequest { file = file, filePath = filePath, createIfNotexist = createIfNotexist, overwrite = overwrite }); risposta = response.risposta; return response.UploadFileResult; }
        public Task<UploadFileResponse> UploadFileAsync(UploadFileRequest request) { return Task.Run(() => Channel.UploadFile(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ConteggiResponse IServiceGen.Conteggi(ConteggiRequest request) { return Channel.Conteggi(request); }
        public Dictionary<string, int> Conteggi(int codiceAzienda, out RispostaMsg risposta) { var response = ((IServiceGen)this).Conteggi(new ConteggiRequest { codiceAzienda = codiceAzienda }); risposta = response.risposta; return response.ConteggiResult; }
        public Task<ConteggiResponse> ConteggiAsync(ConteggiRequest request) { return Task.Run(() => Channel.Conteggi(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ConteggiSQLResponse IServiceGen.ConteggiSQL(ConteggiSQLRequest request) { return Channel.ConteggiSQL(request); }
        public Dictionary<string, int> ConteggiSQL(int codiceAzienda, out RispostaMsg risposta) { var response = ((IServiceGen)this).ConteggiSQL(new ConteggiSQLRequest { codiceAzienda = codiceAzienda }); risposta = response.risposta; return response.ConteggiSQLResult; }
        public Task<ConteggiSQLResponse> ConteggiSQLAsync(ConteggiSQLRequest request) { return Task.Run(() => Channel.ConteggiSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetEffettuatiResponse IServiceGen.SetEffettuati(SetEffettuatiRequest request) { return Channel.SetEffettuati(request); }
        public bool SetEffettuati(string codiceDb, EffettuatiEVend effettuato, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetEffettuati(new SetEffettuatiRequest { codiceDb = codiceDb, effettuato = effettuato }); risposta = response.risposta; return response.SetEffettuatiResult; }
        public Task<SetEffettuatiResponse> SetEffettuatiAsync(SetEffettuatiRequest request) { return Task.Run(() => Channel.SetEffettuati(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetAllEffettuatiResponse IServiceGen.SetAllEffettuati(SetAllEffettuatiRequest request) { return Channel.SetAllEffettuati(request); }
        public Task<SetAllEffettuatiResponse> SetAllEffettuatiAsync(SetAllEffettuatiRequest request) { return Task.Run(() => Channel.SetAllEffettuati(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetAllProdottiVendutiInEffResponse IServiceGen.SetAllProdottiVendutiInEff(SetAllProdottiVendutiInEffRequest request) { return Channel.SetAllProdottiVendutiInEff(request); }
        public Task<SetAllProdottiVendutiInEffResponse> SetAllProdottiVendutiInEffAsync(SetAllProdottiVendutiInEffRequest request) { return Task.Run(() => Channel.SetAllProdottiVendutiInEff(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModProdottiVendutiInEffResponse IServiceGen.SetOrModProdottiVendutiInEff(SetOrModProdottiVendutiInEffRequest request) { return Channel.SetOrModProdottiVendutiInEff(request); }
        public bool SetOrModProdottiVendutiInEff(string codiceDb, EffettuatiEVend effettuato, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModProdottiVendutiInEff(new SetOrModProdottiVendutiInEffRequest { codiceDb = codiceDb, effettuato = effettuato }); risposta = response.risposta; return response.SetOrModProdottiVendutiInEffResult; }
        public Task<SetOrModProdottiVendutiInEffResponse> SetOrModProdottiVendutiInEffAsync(SetOrModProdottiVendutiInEffRequest request) { return Task.Run(() => Channel.SetOrModProdottiVendutiInEff(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancEffettuatoByInterventoResponse IServiceGen.CancEffettuatoByIntervento(CancEffettuatoByInterventoRequest request) { return Channel.CancEffettuatoByIntervento(request); }
        public bool CancEffettuatoByIntervento(int codiceAzienda, int idIntervento, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancEffettuatoByIntervento(new CancEffettuatoByInterventoRequest { codiceAzienda = codiceAzienda, idIntervento = idIntervento }); risposta = response.risposta; return response.CancEffettuatoByInterventoResult; }
        public Task<CancEffettuatoByInterventoResponse> CancEffettuatoByInterventoAsync(CancEffettuatoByInterventoRequest request) { return Task.Run(() => Channel.CancEffettuatoByIntervento(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancEffettuatoResponse IServiceGen.CancEffettuato(CancEffettuatoRequest request) { return Channel.CancEffettuato(request); }
        public bool CancEffettuato(int codiceAzienda, int idEffettuato, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancEffettuato(new CancEffettuatoRequest { codiceAzienda = codiceAzienda, idEffettuato = idEffettuato }); risposta = response.risposta; return response.CancEffettuatoResult; }
        public Task<CancEffettuatoResponse> CancEffettuatoAsync(CancEffettuatoRequest request) { return Task.Run(() => Channel.CancEffettuato(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DownloadFotoPrimaEDopoResponse IServiceGen.DownloadFotoPrimaEDopo(DownloadFotoPrimaEDopoRequest request) { return Channel.DownloadFotoPrimaEDopo(request); }
        public Foto DownloadFotoPrimaEDopo(int codiceAzienda, int idClienteSelrivik, string nomeFile, out RispostaMsg risposta) { var response = ((IServiceGen)this).DownloadFotoPrimaEDopo(new DownloadFotoPrimaEDopoRequest { codiceAzienda = codiceAzienda, idClienteSelrivik = idClienteSelrivik, nomeFile = nomeFile }); risposta = response.risposta; return response.DownloadFotoPrimaEDopoResult; }
        public Task<DownloadFotoPrimaEDopoResponse> DownloadFotoPrimaEDopoAsync(DownloadFotoPrimaEDopoRequest request) { return Task.Run(() => Channel.DownloadFotoPrimaEDopo(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UploadFotoPrimaEDopoResponse IServiceGen.UploadFotoPrimaEDopo(UploadFotoPrimaEDopoRequest request) { return Channel.UploadFotoPrimaEDopo(request); }
        public Task<UploadFotoPrimaEDopoResponse> UploadFotoPrimaEDopoAsync(UploadFotoPrimaEDopoRequest request) { return Task.Run(() => Channel.UploadFotoPrimaEDopo(request)); }
        public bool SetCommand(string[] cmd) { return Channel.SetCommand(cmd); }
        public Task<bool> SetCommandAsync(string[] cmd) { return Task.Run(() => Channel.SetCommand(cmd)); }
        public string[] InfoCommand() { return Channel.InfoCommand(); }
        public Task<string[]> InfoCommandAsync() { return Task.Run(() => Channel.InfoCommand()); }
        public bool SetCmdResult(int codiceAzienda, string result) { return Channel.SetCmdResult(codiceAzienda, result); }
        public Task<bool> SetCmdResultAsync(int codiceAzienda, string result) { return Task.Run(() => Channel.SetCmdResult(codiceAzienda, result)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetNotificheResponse IServiceGen.SetNotifiche(SetNotificheRequest request) { return Channel.SetNotifiche(request); }
        public bool SetNotifiche(int? codiceAzienda, Notifica notifica, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetNotifiche(new SetNotificheRequest { codiceAzienda = codiceAzienda, notifica = notifica }); risposta = response.risposta; return response.SetNotificheResult; }
        public Task<SetNotificheResponse> SetNotificheAsync(SetNotificheRequest request) { return Task.Run(() => Channel.SetNotifiche(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetNotificheResponse IServiceGen.GetNotifiche(GetNotificheRequest request) { return Channel.GetNotifiche(request); }
        public Notifica[] GetNotifiche(int? codiceAzienda, DateTime? inizio, DateTime? fine, out RispostaMsg risposta) { var response = ((IServiceGen)this).GetNotifiche(new GetNotificheRequest { codiceAzienda = codiceAzienda, inizio = inizio, fine = fine }); risposta = response.risposta; return response.GetNotificheResult; }
        public Task<GetNotificheResponse> GetNotificheAsync(GetNotificheRequest request) { return Task.Run(() => Channel.GetNotifiche(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancNotificheResponse IServiceGen.CancNotifiche(CancNotificheRequest request) { return Channel.CancNotifiche(request); }
        public bool CancNotifiche(int? codiceAzienda, int idNotifica, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancNotifiche(new CancNotificheRequest { codiceAzienda = codiceAzienda, idNotifica = idNotifica }); risposta = response.risposta; return response.CancNotificheResult; }
        public Task<CancNotificheResponse> CancNotificheAsync(CancNotificheRequest request) { return Task.Run(() => Channel.CancNotifiche(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ModNotificheResponse IServiceGen.ModNotifiche(ModNotificheRequest request) { return Channel.ModNotifiche(request); }
        public bool ModNotifiche(int? codiceAzienda, Notifica notifica, out RispostaMsg risposta) { var response = ((IServiceGen)this).ModNotifiche(new ModNotificheRequest { codiceAzienda = codiceAzienda, notifica = notifica }); risposta = response.risposta; return response.ModNotificheResult; }
        public Task<ModNotificheResponse> ModNotificheAsync(ModNotificheRequest request) { return Task.Run(() => Channel.ModNotifiche(request)); }
        public SchedaMorfologica[] GetSchedaMorfologicaByIdCliente(int codiceCliente, int idCliente, int idIntervento, RispostaMsg risposta) { return Channel.GetSchedaMorfologicaByIdCliente(codiceCliente, idCliente, idIntervento, risposta); }
        public Task<SchedaMorfologica[]> GetSchedaMorfologicaByIdClienteAsync(int codiceCliente, int idCliente, int idIntervento, RispostaMsg risposta) { return Task.Run(() => Channel.GetSchedaMorfologicaByIdCliente(codiceCliente, idCliente, idIntervento, risposta)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetSchedaMorfologicaByIdInterventoResponse IServiceGen.GetSchedaMorfologicaByIdIntervento(GetSchedaMorfologicaByIdInterventoRequest request) { return Channel.GetSchedaMorfologicaByIdIntervento(request); }
        public Task<GetSchedaMorfologicaByIdInterventoResponse> GetSchedaMorfologicaByIdInterventoAsync(GetSchedaMorfologicaByIdInterventoRequest request) { return Task.Run(() => Channel.GetSchedaMorfologicaByIdIntervento(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetMorfologicaResponse IServiceGen.SetMorfologica(SetMorfologicaRequest request) { return Channel.SetMorfologica(request); }
        public bool SetMorfologica(int codiceAzienda, SchedaMorfologica morfologica, RiferimentoMisure[] listaRifMisure, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetMorfologica(new SetMorfologicaRequest { codiceAzienda = codiceAzienda, morfologica = morfologica, listaRifMisure = listaRifMisure }); risposta = response.risposta; return response.SetMorfologicaResult; }
        public Task<SetMorfologicaResponse> SetMorfologicaAsync(SetMorfologicaRequest request) { return Task.Run(() => Channel.SetMorfologica(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        UpdateMorfologicaResponse IServiceGen.UpdateMorfologica(UpdateMorfologicaRequest request) { return Channel.UpdateMorfologica(request); }
        public bool UpdateMorfologica(int codiceAzienda, SchedaMorfologica morfologica, RiferimentoMisure[] listaRifMisure, out RispostaMsg risposta) { var response = ((IServiceGen)this).UpdateMorfologica(new UpdateMorfologicaRequest { codiceAzienda = codiceAzienda, morfologica = morfologica, listaRifMisure = listaRifMisure }); risposta = response.risposta; return response.UpdateMorfologicaResult; }
        public Task<UpdateMorfologicaResponse> UpdateMorfologicaAsync(UpdateMorfologicaRequest request) { return Task.Run(() => Channel.UpdateMorfologica(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancMorfologicaByClienteResponse IServiceGen.CancMorfologicaByCliente(CancMorfologicaByClienteRequest request) { return Channel.CancMorfologicaByCliente(request); }
        public Task<CancMorfologicaByClienteResponse> CancMorfologicaByClienteAsync(CancMorfologicaByClienteRequest request) { return Task.Run(() => Channel.CancMorfologicaByCliente(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancMorfologicaByInterventoResponse IServiceGen.CancMorfologicaByIntervento(CancMorfologicaByInterventoRequest request) { return Channel.CancMorfologicaByIntervento(request); }
        public bool CancMorfologicaByIntervento(int codiceAzienda, int idIntervento, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancMorfologicaByIntervento(new CancMorfologicaByInterventoRequest { codiceAzienda = codiceAzienda, idIntervento = idIntervento }); risposta = response.risposta; return response.CancMorfologicaByInterventoResult; }
        public Task<CancMorfologicaByInterventoResponse> CancMorfologicaByInterventoAsync(CancMorfologicaByInterventoRequest request) { return Task.Run(() => Channel.CancMorfologicaByIntervento(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetFlagVisualizzaWebResponse IServiceGen.SetFlagVisualizzaWeb(SetFlagVisualizzaWebRequest request) { return Channel.SetFlagVisualizzaWeb(request); }
        public bool SetFlagVisualizzaWeb(int codiceAzienda, bool flagVisualizzaWeb, int idIntervento, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetFlagVisualizzaWeb(new SetFlagVisualizzaWebRequest { codiceAzienda = codiceAzienda, flagVisualizzaWeb = flagVisualizzaWeb, idIntervento = idIntervento }); risposta = response.risposta; return response.SetFlagVisualizzaWebResult; }
        public Task<SetFlagVisualizzaWebResponse> SetFlagVisualizzaWebAsync(SetFlagVisualizzaWebRequest request) { return Task.Run(() => Channel.SetFlagVisualizzaWeb(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetVenditaBancoResponse IServiceGen.GetVenditaBanco(GetVenditaBancoRequest request) { return Channel.GetVenditaBanco(request); }
        public Task<GetVenditaBancoResponse> GetVenditaBancoAsync(GetVenditaBancoRequest request) { return Task.Run(() => Channel.GetVenditaBanco(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetAllVenditeBancoResponse IServiceGen.SetAllVenditeBanco(SetAllVenditeBancoRequest request) { return Channel.SetAllVenditeBanco(request); }
        public Task<SetAllVenditeBancoResponse> SetAllVenditeBancoAsync(SetAllVenditeBancoRequest request) { return Task.Run(() => Channel.SetAllVenditeBanco(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModVenditaResponse IServiceGen.SetOrModVendita(SetOrModVenditaRequest request) { return Channel.SetOrModVendita(request); }
        public bool SetOrModVendita(int codiceAzienda, VenditaBanco vendita, VenditaBancoDettaglio[] venditaDettagli, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModVendita(new SetOrModVenditaRequest { codiceAzienda = codiceAzienda, vendita = vendita, venditaDettagli = venditaDettagli }); risposta = response.risposta; return response.SetOrModVenditaResult; }
        public Task<SetOrModVenditaResponse> SetOrModVenditaAsync(SetOrModVenditaRequest request) { return Task.Run(() => Channel.SetOrModVendita(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancVbResponse IServiceGen.CancVb(CancVbRequest request) { return Channel.CancVb(request); }
        public bool CancVb(int codiceAzienda, int idVendita, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancVb(new CancVbRequest { codiceAzienda = codiceAzienda, idVendita = idVendita }); risposta = response.risposta; return response.CancVbResult; }
        public Task<CancVbResponse> CancVbAsync(CancVbRequest request) { return Task.Run(() => Channel.CancVb(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetAllProdottiResponse IServiceGen.SetAllProdotti(SetAllProdottiRequest request) { return Channel.SetAllProdotti(request); }
        public Task<SetAllProdottiResponse> SetAllProdottiAsync(SetAllProdottiRequest request) { return Task.Run(() => Channel.SetAllProdotti(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModProdottiResponse IServiceGen.SetOrModProdotti(SetOrModProdottiRequest request) { return Channel.SetOrModProdotti(request); }
        public Prodotto[] SetOrModProdotti(int codiceAzienda, Prodotto[] lista, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModProdotti(new SetOrModProdottiRequest { codiceAzienda = codiceAzienda, lista = lista }); risposta = response.risposta; return response.SetOrModProdottiResult; }
        public Task<SetOrModProdottiResponse> SetOrModProdottiAsync(SetOrModProdottiRequest request) { return Task.Run(() => Channel.SetOrModProdotti(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancProdottoResponse IServiceGen.CancProdotto(CancProdottoRequest request) { return Channel.CancProdotto(request); }
        public bool CancProdotto(int codiceAzienda, int idProdotto, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancProdotto(new CancProdottoRequest { codiceAzienda = codiceAzienda, idProdotto = idProdotto }); risposta = response.risposta; return response.CancProdottoResult; }
        public Task<CancProdottoResponse> CancProdottoAsync(CancProdottoRequest request) { return Task.Run(() => Channel.CancProdotto(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModTrattamentiSQLResponse IServiceGen.SetOrModTrattamentiSQL(SetOrModTrattamentiSQLRequest request) { return Channel.SetOrModTrattamentiSQL(request); }
        public bool SetOrModTrattamentiSQL(int codiceAzienda, Trattamento[] lista, bool ResetAll, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModTrattamentiSQL(new SetOrModTrattamentiSQLRequest { codiceAzienda = codiceAzienda, lista = lista, ResetAll = ResetAll }); risposta = response.risposta; return response.SetOrModTrattamentiSQLResult; }
        public Task<SetOrModTrattamentiSQLResponse> SetOrModTrattamentiSQLAsync(SetOrModTrattamentiSQLRequest request) { return Task.Run(() => Channel.SetOrModTrattamentiSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancTrattamentoSQLResponse IServiceGen.CancTrattamentoSQL(CancTrattamentoSQLRequest request) { return Channel.CancTrattamentoSQL(request); }
        public bool CancTrattamentoSQL(int codiceCliente, int idTrattamento, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancTrattamentoSQL(new CancTrattamentoSQLRequest { codiceCliente = codiceCliente, idTrattamento = idTrattamento }); risposta = response.risposta; return response.CancTrattamentoSQLResult; }
        public Task<CancTrattamentoSQLResponse> CancTrattamentoSQLAsync(CancTrattamentoSQLRequest request) { return Task.Run(() => Channel.CancTrattamentoSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancTrattamentoDipendenteSQLResponse IServiceGen.CancTrattamentoDipendenteSQL(CancTrattamentoDipendenteSQLRequest request) { return Channel.CancTrattamentoDipendenteSQL(request); }
        public Task<CancTrattamentoDipendenteSQLResponse> CancTrattamentoDipendenteSQLAsync(CancTrattamentoDipendenteSQLRequest request) { return Task.Run(() => Channel.CancTrattamentoDipendenteSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetTrattamentiAllSQLResponse IServiceGen.GetTrattamentiAllSQL(GetTrattamentiAllSQLRequest request) { return Channel.GetTrattamentiAllSQL(request); }
        public Task<GetTrattamentiAllSQLResponse> GetTrattamentiAllSQLAsync(GetTrattamentiAllSQLRequest request) { return Task.Run(() => Channel.GetTrattamentiAllSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetTrattamentiVisibiliSulWebByIDSQLResponse IServiceGen.GetTrattamentiVisibiliSulWebByIDSQL(GetTrattamentiVisibiliSulWebByIDSQLRequest request) { return Channel.GetTrattamentiVisibiliSulWebByIDSQL(request); }
        public Task<GetTrattamentiVisibiliSulWebByIDSQLResponse> GetTrattamentiVisibiliSulWebByIDSQLAsync(GetTrattamentiVisibiliSulWebByIDSQLRequest request) { return Task.Run(() => Channel.GetTrattamentiVisibiliSulWebByIDSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        updateScontoTrattamentiSQLResponse IServiceGen.updateScontoTrattamentiSQL(updateScontoTrattamentiSQLRequest request) { return Channel.updateScontoTrattamentiSQL(request); }
        public Task<updateScontoTrattamentiSQLResponse> updateScontoTrattamentiSQLAsync(updateScontoTrattamentiSQLRequest request) { return Task.Run(() => Channel.updateScontoTrattamentiSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetTrattamentiVisibiliSulWebSQLResponse IServiceGen.GetTrattamentiVisibiliSulWebSQL(GetTrattamentiVisibiliSulWebSQLRequest request) { return Channel.GetTrattamentiVisibiliSulWebSQL(request); }
        public Task<GetTrattamentiVisibiliSulWebSQLResponse> GetTrattamentiVisibiliSulWebSQLAsync(GetTrattamentiVisibiliSulWebSQLRequest request) { return Task.Run(() => Channel.GetTrattamentiVisibiliSulWebSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModTrattamentoDipendenteSQLResponse IServiceGen.SetOrModTrattamentoDipendenteSQL(SetOrModTrattamentoDipendenteSQLRequest request) { return Channel.SetOrModTrattamentoDipendenteSQL(request); }
        public bool SetOrModTrattamentoDipendenteSQL(int codiceAzienda, TrattamentoDipendente[] lista, bool ResetAll, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModTrattamentoDipendenteSQL(new SetOrModTrattamentoDipendenteSQLRequest { codiceAzienda = codiceAzienda, lista = lista, ResetAll = ResetAll }); risposta = response.risposta; return response.SetOrModTrattamentoDipendenteSQLResult; }
        public Task<SetOrModTrattamentoDipendenteSQLResponse> SetOrModTrattamentoDipendenteSQLAsync(SetOrModTrattamentoDipendenteSQLRequest request) { return Task.Run(() => Channel.SetOrModTrattamentoDipendenteSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        resetScontoSQLResponse IServiceGen.resetScontoSQL(resetScontoSQLRequest request) { return Channel.resetScontoSQL(request); }
        public Task<resetScontoSQLResponse> resetScontoSQLAsync(resetScontoSQLRequest request) { return Task.Run(() => Channel.resetScontoSQL(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModPacchettiResponse IServiceGen.SetOrModPacchetti(SetOrModPacchettiRequest request) { return Channel.SetOrModPacchetti(request); }
        public Pacchetto[] SetOrModPacchetti(int codiceAzienda, Pacchetto[] lista, bool resetAll, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModPacchetti(new SetOrModPacchettiRequest { codiceAzienda = codiceAzienda, lista = lista, resetAll = resetAll }); risposta = response.risposta; return response.SetOrModPacchettiResult; }
        public Task<SetOrModPacchettiResponse> SetOrModPacchettiAsync(SetOrModPacchettiRequest request) { return Task.Run(() => Channel.SetOrModPacchetti(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancPacchettoResponse IServiceGen.CancPacchetto(CancPacchettoRequest request) { return Channel.CancPacchetto(request); }
        public Task<CancPacchettoResponse> CancPacchettoAsync(CancPacchettoRequest request) { return Task.Run(() => Channel.CancPacchetto(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetPacchettoResponse IServiceGen.GetPacchetto(GetPacchettoRequest request) { return Channel.GetPacchetto(request); }
        public Task<GetPacchettoResponse> GetPacchettoAsync(GetPacchettoRequest request) { return Task.Run(() => Channel.GetPacchetto(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetTipoIncassoResponse IServiceGen.GetTipoIncasso(GetTipoIncassoRequest request) { return Channel.GetTipoIncasso(request); }
        public Task<GetTipoIncassoResponse> GetTipoIncassoAsync(GetTipoIncassoRequest request) { return Task.Run(() => Channel.GetTipoIncasso(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetAllTipiPagamentiResponse IServiceGen.SetAllTipiPagamenti(SetAllTipiPagamentiRequest request) { return Channel.SetAllTipiPagamenti(request); }
        public bool SetAllTipiPagamenti(int codiceAzienda, TipologiaPagamento[] lista, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetAllTipiPagamenti(new SetAllTipiPagamentiRequest { codiceAzienda = codiceAzienda, lista = lista }); risposta = response.risposta; return response.SetAllTipiPagamentiResult; }
        public Task<SetAllTipiPagamentiResponse> SetAllTipiPagamentiAsync(SetAllTipiPagamentiRequest request) { return Task.Run(() => Channel.SetAllTipiPagamenti(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetFeedbackResponse IServiceGen.GetFeedback(GetFeedbackRequest request) { return Channel.GetFeedback(request); }
        public Task<GetFeedbackResponse> GetFeedbackAsync(GetFeedbackRequest request) { return Task.Run(() => Channel.GetFeedback(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetItemFeedbackResponse IServiceGen.GetItemFeedback(GetItemFeedbackRequest request) { return Channel.GetItemFeedback(request); }
        public Task<GetItemFeedbackResponse> GetItemFeedbackAsync(GetItemFeedbackRequest request) { return Task.Run(() => Channel.GetItemFeedback(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetNewFeedbackResponse IServiceGen.SetNewFeedback(SetNewFeedbackRequest request) { return Channel.SetNewFeedback(request); }
        public Task<SetNewFeedbackResponse> SetNewFeedbackAsync(SetNewFeedbackRequest request) { return Task.Run(() => Channel.SetNewFeedback(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetSentFeedbackResponse IServiceGen.SetSentFeedback(SetSentFeedbackRequest request) { return Channel.SetSentFeedback(request); }
        public Task<SetSentFeedbackResponse> SetSentFeedbackAsync(SetSentFeedbackRequest request) { return Task.Run(() => Channel.SetSentFeedback(request)); }
        public bool SetAppuntamenti(int codiceAzienda, Appuntamento appuntamento) { return Channel.SetAppuntamenti(codiceAzienda, appuntamento); }
        public Task<bool> SetAppuntamentiAsync(int codiceAzienda, Appuntamento appuntamento) { return Task.Run(() => Channel.SetAppuntamenti(codiceAzienda, appuntamento)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAppuntamentiJoinClientiResponse IServiceGen.GetAppuntamentiJoinClienti(GetAppuntamentiJoinClientiRequest request) { return Channel.GetAppuntamentiJoinClienti(request); }
        public Task<GetAppuntamentiJoinClientiResponse> GetAppuntamentiJoinClientiAsync(GetAppuntamentiJoinClientiRequest request) { return Task.Run(() => Channel.GetAppuntamentiJoinClienti(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetPagamentiResponse IServiceGen.GetPagamenti(GetPagamentiRequest request) { return Channel.GetPagamenti(request); }
        public Task<GetPagamentiResponse> GetPagamentiAsync(GetPagamentiRequest request) { return Task.Run(() => Channel.GetPagamenti(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModPagamentoResponse IServiceGen.SetOrModPagamento(SetOrModPagamentoRequest request) { return Channel.SetOrModPagamento(request); }
        public bool SetOrModPagamento(int codiceAzienda, Pagamento pagamento, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModPagamento(new SetOrModPagamentoRequest { codiceAzienda = codiceAzienda, pagamento = pagamento }); risposta = response.risposta; return response.SetOrModPagamentoResult; }
        public Task<SetOrModPagamentoResponse> SetOrModPagamentoAsync(SetOrModPagamentoRequest request) { return Task.Run(() => Channel.SetOrModPagamento(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetAllPagamentiResponse IServiceGen.SetAllPagamenti(SetAllPagamentiRequest request) { return Channel.SetAllPagamenti(request); }
        public Task<SetAllPagamentiResponse> SetAllPagamentiAsync(SetAllPagamentiRequest request) { return Task.Run(() => Channel.SetAllPagamenti(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancPagamentoResponse IServiceGen.CancPagamento(CancPagamentoRequest request) { return Channel.CancPagamento(request); }
        public bool CancPagamento(int codiceAzienda, int idPagamento, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancPagamento(new CancPagamentoRequest { codiceAzienda = codiceAzienda, idPagamento = idPagamento }); risposta = response.risposta; return response.CancPagamentoResult; }
        public Task<CancPagamentoResponse> CancPagamentoAsync(CancPagamentoRequest request) { return Task.Run(() => Channel.CancPagamento(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancPagamentoByInterventoResponse IServiceGen.CancPagamentoByIntervento(CancPagamentoByInterventoRequest request) { return Channel.CancPagamentoByIntervento(request); }
        public bool CancPagamentoByIntervento(int codiceAzienda, int idIntervento, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancPagamentoByIntervento(new CancPagamentoByInterventoRequest { codiceAzienda = codiceAzienda, idIntervento = idIntervento }); risposta = response.risposta; return response.CancPagamentoByInterventoResult; }
        public Task<CancPagamentoByInterventoResponse> CancPagamentoByInterventoAsync(CancPagamentoByInterventoRequest request) { return Task.Run(() => Channel.CancPagamentoByIntervento(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetIncassiRaggruppatoResponse IServiceGen.SetIncassiRaggruppato(SetIncassiRaggruppatoRequest request) { return Channel.SetIncassiRaggruppato(request); }
        public Task<SetIncassiRaggruppatoResponse> SetIncassiRaggruppatoAsync(SetIncassiRaggruppatoRequest request) { return Task.Run(() => Channel.SetIncassiRaggruppato(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModIncassiGGResponse IServiceGen.SetOrModIncassiGG(SetOrModIncassiGGRequest request) { return Channel.SetOrModIncassiGG(request); }
        public bool SetOrModIncassiGG(int codiceAzienda, IncassiGG incasso, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModIncassiGG(new SetOrModIncassiGGRequest { codiceAzienda = codiceAzienda, incasso = incasso }); risposta = response.risposta; return response.SetOrModIncassiGGResult; }
        public Task<SetOrModIncassiGGResponse> SetOrModIncassiGGAsync(SetOrModIncassiGGRequest request) { return Task.Run(() => Channel.SetOrModIncassiGG(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModIncassiGGListResponse IServiceGen.SetOrModIncassiGGList(SetOrModIncassiGGListRequest request) { return Channel.SetOrModIncassiGGList(request); }
        public IncassiGG[] SetOrModIncassiGGList(int codiceAzienda, IncassiGG[] listaIncasso, bool reset, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModIncassiGGList(new SetOrModIncassiGGListRequest { codiceAzienda = codiceAzienda, listaIncasso = listaIncasso, reset = reset }); risposta = response.risposta; return response.SetOrModIncassiGGListResult; }
        public Task<SetOrModIncassiGGListResponse> SetOrModIncassiGGListAsync(SetOrModIncassiGGListRequest request) { return Task.Run(() => Channel.SetOrModIncassiGGList(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        InvioSmsResponse IServiceGen.InvioSms(InvioSmsRequest request) { return Channel.InvioSms(request); }
        public Task<InvioSmsResponse> InvioSmsAsync(InvioSmsRequest request) { return Task.Run(() => Channel.InvioSms(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        InvioSmsLinkFotoResponse IServiceGen.InvioSmsLinkFoto(InvioSmsLinkFotoRequest request) { return Channel.InvioSmsLinkFoto(request); }
        public Task<InvioSmsLinkFotoResponse> InvioSmsLinkFotoAsync(InvioSmsLinkFotoRequest request) { return Task.Run(() => Channel.InvioSmsLinkFoto(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModPermessoResponse IServiceGen.SetOrModPermesso(SetOrModPermessoRequest request) { return Channel.SetOrModPermesso(request); }
        public Task<SetOrModPermessoResponse> SetOrModPermessoAsync(SetOrModPermessoRequest request) { return Task.Run(() => Channel.SetOrModPermesso(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModAllPermessiResponse IServiceGen.SetOrModAllPermessi(SetOrModAllPermessiRequest request) { return Channel.SetOrModAllPermessi(request); }
        public Permesso[] SetOrModAllPermessi(int codiceAzienda, Permesso[] listaPermessi, bool reset, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModAllPermessi(new SetOrModAllPermessiRequest { codiceAzienda = codiceAzienda, listaPermessi = listaPermessi, reset = reset }); risposta = response.risposta; return response.SetOrModAllPermessiResult; }
        public Task<SetOrModAllPermessiResponse> SetOrModAllPermessiAsync(SetOrModAllPermessiRequest request) { return Task.Run(() => Channel.SetOrModAllPermessi(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancPermessoResponse IServiceGen.CancPermesso(CancPermessoRequest request) { return Channel.CancPermesso(request); }
        public bool CancPermesso(int codiceAzienda, int idPermesso, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancPermesso(new CancPermessoRequest { codiceAzienda = codiceAzienda, idPermesso = idPermesso }); risposta = response.risposta; return response.CancPermessoResult; }
        public Task<CancPermessoResponse> CancPermessoAsync(CancPermessoRequest request) { return Task.Run(() => Channel.CancPermesso(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModSchedeResponse IServiceGen.SetOrModSchede(SetOrModSchedeRequest request) { return Channel.SetOrModSchede(request); }
        public Scheda[] SetOrModSchede(int codiceCliente, Scheda[] listaSchede, bool reset, out RispostaMsg risposta) { var response = ((IServiceGen)this).SetOrModSchede(new SetOrModSchedeRequest { codiceCliente = codiceCliente, listaSchede = listaSchede, reset = reset }); risposta = response.risposta; return response.SetOrModSchedeResult; }
        public Task<SetOrModSchedeResponse> SetOrModSchedeAsync(SetOrModSchedeRequest request) { return Task.Run(() => Channel.SetOrModSchede(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetSchedaByIdSchedaSelrivikResponse IServiceGen.GetSchedaByIdSchedaSelrivik(GetSchedaByIdSchedaSelrivikRequest request) { return Channel.GetSchedaByIdSchedaSelrivik(request); }
        public Task<GetSchedaByIdSchedaSelrivikResponse> GetSchedaByIdSchedaSelrivikAsync(GetSchedaByIdSchedaSelrivikRequest request) { return Task.Run(() => Channel.GetSchedaByIdSchedaSelrivik(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetSchedaByIdClienteResponse IServiceGen.GetSchedaByIdCliente(GetSchedaByIdClienteRequest request) { return Channel.GetSchedaByIdCliente(request); }
        public Task<GetSchedaByIdClienteResponse> GetSchedaByIdClienteAsync(GetSchedaByIdClienteRequest request) { return Task.Run(() => Channel.GetSchedaByIdCliente(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetSchedeAllResponse IServiceGen.GetSchedeAll(GetSchedeAllRequest request) { return Channel.GetSchedeAll(request); }
        public Task<GetSchedeAllResponse> GetSchedeAllAsync(GetSchedeAllRequest request) { return Task.Run(() => Channel.GetSchedeAll(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancSchedaResponse IServiceGen.CancScheda(CancSchedaRequest request) { return Channel.CancScheda(request); }
        public bool CancScheda(int codiceCliente, int idSchedaSelrivik, int idCliente, out RispostaMsg risposta) { var response = ((IServiceGen)this).CancScheda(new CancSchedaRequest { codiceCliente = codiceCliente, idSchedaSelrivik = idSchedaSelrivik, idCliente = idCliente }); risposta = response.risposta; return response.CancSchedaResult; }
        public Task<CancSchedaResponse> CancSchedaAsync(CancSchedaRequest request) { return Task.Run(() => Channel.CancScheda(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModSettingVCalendarResponse IServiceGen.SetOrModSettingVCalendar(SetOrModSettingVCalendarRequest request) { return Channel.SetOrModSettingVCalendar(request); }
        public Task<SetOrModSettingVCalendarResponse> SetOrModSettingVCalendarAsync(SetOrModSettingVCalendarRequest request) { return Task.Run(() => Channel.SetOrModSettingVCalendar(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetSettingVCalendarByIdResponse IServiceGen.GetSettingVCalendarById(GetSettingVCalendarByIdRequest request) { return Channel.GetSettingVCalendarById(request); }
        public Task<GetSettingVCalendarByIdResponse> GetSettingVCalendarByIdAsync(GetSettingVCalendarByIdRequest request) { return Task.Run(() => Channel.GetSettingVCalendarById(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetSettingVCalendarAllResponse IServiceGen.GetSettingVCalendarAll(GetSettingVCalendarAllRequest request) { return Channel.GetSettingVCalendarAll(request); }
        public Task<GetSettingVCalendarAllResponse> GetSettingVCalendarAllAsync(GetSettingVCalendarAllRequest request) { return Task.Run(() => Channel.GetSettingVCalendarAll(request)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CancSettingVCalendarResponse IServiceGen.CancSettingVCalendar(CancSettingVCalendarRequest request) { return Channel.CancSettingVCalendar(request); }
        public Task<CancSettingVCalendarResponse> CancSettingVCalendarAsync(CancSettingVCalendarRequest request) { return Task.Run(() => Channel.CancSettingVCalendar(request)); }
        public string CreaShortLink(string link) { return Channel.CreaShortLink(link); }
        public Task<string> CreaShortLinkAsync(string link) { return Task.Run(() => Channel.CreaShortLink(link)); }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetFeedbackRatingResponse IServiceGen.GetFeedbackRating(GetFeedbackRatingRequest request) { return Channel.GetFeedbackRating(request); }
        public Task<GetFeedbackRatingResponse> GetFeedbackRatingAsync(GetFeedbackRatingRequest request) { return Task.Run(() => Channel.GetFeedbackRating(request)); }
    }
}
