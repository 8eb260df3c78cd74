using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Selrivik.serviceIxveren
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class ServiceIxverenClient : ClientBase<IServiceIxveren>, IServiceIxveren
    {
        protected override IServiceIxveren CreateChannel() { return Selrivik.Utility.CanaleSenzaContesto<IServiceIxveren>.Avvolgi(base.CreateChannel()); }
        public ServiceIxverenClient()
        {
        }

        public ServiceIxverenClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public ServiceIxverenClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceIxverenClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceIxverenClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLicenzaClientResponse IServiceIxveren.GetLicenzaClient(GetLicenzaClientRequest request)
        {
            return Channel.GetLicenzaClient(request);
        }

        public Licenza GetLicenzaClient(int codiceCliente, Prodotto prodIxveren, string seriale, string versVB6, string versVdot, string versDb, string nomePc, out RispostaMsg risposta)
        {
            GetLicenzaClientRequest request = new GetLicenzaClientRequest();
            request.codiceCliente = codiceCliente;
            request.prodIxveren = prodIxveren;
            request.seriale = seriale;
            request.versVB6 = versVB6;
            request.versVdot = versVdot;
            request.versDb = versDb;
            request.nomePc = nomePc;
            GetLicenzaClientResponse response = ((IServiceIxveren)this).GetLicenzaClient(request);
            risposta = response.risposta;
            return response.GetLicenzaClientResult;
        }

        public Task<GetLicenzaClientResponse> GetLicenzaClientAsync(GetLicenzaClientRequest request)
        {
            return Channel.GetLicenzaClientAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLicenzaClient2Response IServiceIxveren.GetLicenzaClient2(GetLicenzaClient2Request request)
        {
            return Channel.GetLicenzaClient2(request);
        }

        public Licenza GetLicenzaClient2(int codiceCliente, Prodotto prodIxveren, string seriale, string hwSerial, string versVB6, string versVdot, string versDb, string nomePc, out RispostaMsg risposta)
        {
            GetLicenzaClient2Request request = new GetLicenzaClient2Request();
            request.codiceCliente = codiceCliente;
            request.prodIxveren = prodIxveren;
            request.seriale = seriale;
            request.hwSerial = hwSerial;
            request.versVB6 = versVB6;
            request.versVdot = versVdot;
            request.versDb = versDb;
            request.nomePc = nomePc;
            GetLicenzaClient2Response response = ((IServiceIxveren)this).GetLicenzaClient2(request);
            risposta = response.risposta;
            return response.GetLicenzaClient2Result;
        }

        public Task<GetLicenzaClient2Response> GetLicenzaClient2Async(GetLicenzaClient2Request request)
        {
            return Channel.GetLicenzaClient2Async(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetClienteResponse IServiceIxveren.SetCliente(SetClienteRequest request)
        {
            return Channel.SetCliente(request);
        }

        public int SetCliente(ClienteIxveren clienteIxveren, string seriale, out RispostaMsg risposta)
        {
            SetClienteRequest request = new SetClienteRequest();
            request.clienteIxveren = clienteIxveren;
            request.seriale = seriale;
            SetClienteResponse response = ((IServiceIxveren)this).SetCliente(request);
            risposta = response.risposta;
            return response.SetClienteResult;
        }

        public Task<SetClienteResponse> SetClienteAsync(SetClienteRequest request)
        {
            return Channel.SetClienteAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetAggiornamentoForzatoResponse IServiceIxveren.SetAggiornamentoForzato(SetAggiornamentoForzatoRequest request)
        {
            return Channel.SetAggiornamentoForzato(request);
        }

        public bool SetAggiornamentoForzato(bool flag, string seriale, Prodotto prodIxveren, out RispostaMsg risposta)
        {
            SetAggiornamentoForzatoRequest request = new SetAggiornamentoForzatoRequest();
            request.flag = flag;
            request.seriale = seriale;
            request.prodIxveren = prodIxveren;
            SetAggiornamentoForzatoResponse response = ((IServiceIxveren)this).SetAggiornamentoForzato(request);
            risposta = response.risposta;
            return response.SetAggiornamentoForzatoResult;
        }

        public Task<SetAggiornamentoForzatoResponse> SetAggiornamentoForzatoAsync(SetAggiornamentoForzatoRequest request)
        {
            return Channel.SetAggiornamentoForzatoAsync(request);
        }

        public string[] StatisticheSelrivik()
        {
            return Channel.StatisticheSelrivik();
        }

        public Task<string[]> StatisticheSelrivikAsync()
        {
            return Channel.StatisticheSelrivikAsync();
        }

        public Dictionary<int, int[]> StatisticheAccessoVCalendar(int codiceAzienda, DateTime dal, DateTime al)
        {
            return Channel.StatisticheAccessoVCalendar(codiceAzienda, dal, al);
        }

        public Task<Dictionary<int, int[]>> StatisticheAccessoVCalendarAsync(int codiceAzienda, DateTime dal, DateTime al)
        {
            return Channel.StatisticheAccessoVCalendarAsync(codiceAzienda, dal, al);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        StatisticheAppuntamentiResponse IServiceIxveren.StatisticheAppuntamenti(StatisticheAppuntamentiRequest request)
        {
            return Channel.StatisticheAppuntamenti(request);
        }

        public string[] StatisticheAppuntamenti(string nomeDirectory, DateTime? dataInizio, DateTime? datafine, out RispostaMsg risposta)
        {
            StatisticheAppuntamentiRequest request = new StatisticheAppuntamentiRequest();
            request.nomeDirectory = nomeDirectory;
            request.dataInizio = dataInizio;
            request.datafine = datafine;
            StatisticheAppuntamentiResponse response = ((IServiceIxveren)this).StatisticheAppuntamenti(request);
            risposta = response.risposta;
            return response.StatisticheAppuntamentiResult;
        }

        public Task<StatisticheAppuntamentiResponse> StatisticheAppuntamentiAsync(StatisticheAppuntamentiRequest request)
        {
            return Channel.StatisticheAppuntamentiAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        StatisticheVCalendarResponse IServiceIxveren.StatisticheVCalendar(StatisticheVCalendarRequest request)
        {
            return Channel.StatisticheVCalendar(request);
        }

        public string[] StatisticheVCalendar(string nomeDirectory, DateTime? dataInizio, DateTime? datafine, out RispostaMsg risposta)
        {
            StatisticheVCalendarRequest request = new StatisticheVCalendarRequest();
            request.nomeDirectory = nomeDirectory;
            request.dataInizio = dataInizio;
            request.datafine = datafine;
            StatisticheVCalendarResponse response = ((IServiceIxveren)this).StatisticheVCalendar(request);
            risposta = response.risposta;
            return response.StatisticheVCalendarResult;
        }

        public Task<StatisticheVCalendarResponse> StatisticheVCalendarAsync(StatisticheVCalendarRequest request)
        {
            return Channel.StatisticheVCalendarAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        StatisticheGenerali2Response IServiceIxveren.StatisticheGenerali2(StatisticheGenerali2Request request)
        {
            return Channel.StatisticheGenerali2(request);
        }

        public string[] StatisticheGenerali2(int codiceCliente, DateTime? dataDa, DateTime? dataA, out RispostaMsg risposta)
        {
            StatisticheGenerali2Request request = new StatisticheGenerali2Request();
            request.codiceCliente = codiceCliente;
            request.dataDa = dataDa;
            request.dataA = dataA;
            StatisticheGenerali2Response response = ((IServiceIxveren)this).StatisticheGenerali2(request);
            risposta = response.risposta;
            return response.StatisticheGenerali2Result;
        }

        public Task<StatisticheGenerali2Response> StatisticheGenerali2Async(StatisticheGenerali2Request request)
        {
            return Channel.StatisticheGenerali2Async(request);
        }

        public string[] StatisticheGenerali(int codiceCliente, DateTime? dataDa, DateTime? dataA)
        {
            return Channel.StatisticheGenerali(codiceCliente, dataDa, dataA);
        }

        public Task<string[]> StatisticheGeneraliAsync(int codiceCliente, DateTime? dataDa, DateTime? dataA)
        {
            return Channel.StatisticheGeneraliAsync(codiceCliente, dataDa, dataA);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetClientiResponse IServiceIxveren.GetClienti(GetClientiRequest request)
        {
            return Channel.GetClienti(request);
        }

        public ClienteIxveren[] GetClienti(out RispostaMsg risposta)
        {
            GetClientiRequest request = new GetClientiRequest();
            GetClientiResponse response = ((IServiceIxveren)this).GetClienti(request);
            risposta = response.risposta;
            return response.GetClientiResult;
        }

        public Task<GetClientiResponse> GetClientiAsync(GetClientiRequest request)
        {
            return Channel.GetClientiAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLicenzeMasterResponse IServiceIxveren.GetLicenzeMaster(GetLicenzeMasterRequest request)
        {
            return Channel.GetLicenzeMaster(request);
        }

        public Licenza[] GetLicenzeMaster(int codiceAzienda, out RispostaMsg risposta)
        {
            GetLicenzeMasterRequest request = new GetLicenzeMasterRequest();
            request.codiceAzienda = codiceAzienda;
            GetLicenzeMasterResponse response = ((IServiceIxveren)this).GetLicenzeMaster(request);
            risposta = response.risposta;
            return response.GetLicenzeMasterResult;
        }

        public Task<GetLicenzeMasterResponse> GetLicenzeMasterAsync(GetLicenzeMasterRequest request)
        {
            return Channel.GetLicenzeMasterAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLicenzeMaster2Response IServiceIxveren.GetLicenzeMaster2(GetLicenzeMaster2Request request)
        {
            return Channel.GetLicenzeMaster2(request);
        }

        public LicenzaMaster[] GetLicenzeMaster2(int codiceAzienda, Prodotto[] prodottiFiltro, out RispostaMsg risposta)
        {
            GetLicenzeMaster2Request request = new GetLicenzeMaster2Request();
            request.codiceAzienda = codiceAzienda;
            request.prodottiFiltro = prodottiFiltro;
            GetLicenzeMaster2Response response = ((IServiceIxveren)this).GetLicenzeMaster2(request);
            risposta = response.risposta;
            return response.GetLicenzeMaster2Result;
        }

        public Task<GetLicenzeMaster2Response> GetLicenzeMaster2Async(GetLicenzeMaster2Request request)
        {
            return Channel.GetLicenzeMaster2Async(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetOrModLicenzaMasterResponse IServiceIxveren.SetOrModLicenzaMaster(SetOrModLicenzaMasterRequest request)
        {
            return Channel.SetOrModLicenzaMaster(request);
        }

        public bool SetOrModLicenzaMaster(LicenzaMaster licenzaMaster, out RispostaMsg risposta)
        {
            SetOrModLicenzaMasterRequest request = new SetOrModLicenzaMasterRequest();
            request.licenzaMaster = licenzaMaster;
            SetOrModLicenzaMasterResponse response = ((IServiceIxveren)this).SetOrModLicenzaMaster(request);
            risposta = response.risposta;
            return response.SetOrModLicenzaMasterResult;
        }

        public Task<SetOrModLicenzaMasterResponse> SetOrModLicenzaMasterAsync(SetOrModLicenzaMasterRequest request)
        {
            return Channel.SetOrModLicenzaMasterAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLicenzeResponse IServiceIxveren.GetLicenze(GetLicenzeRequest request)
        {
            return Channel.GetLicenze(request);
        }

        public Licenza[] GetLicenze(int codiceAzienda, out RispostaMsg risposta)
        {
            GetLicenzeRequest request = new GetLicenzeRequest();
            request.codiceAzienda = codiceAzienda;
            GetLicenzeResponse response = ((IServiceIxveren)this).GetLicenze(request);
            risposta = response.risposta;
            return response.GetLicenzeResult;
        }

        public Task<GetLicenzeResponse> GetLicenzeAsync(GetLicenzeRequest request)
        {
            return Channel.GetLicenzeAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLicenzeClientResponse IServiceIxveren.GetLicenzeClient(GetLicenzeClientRequest request)
        {
            return Channel.GetLicenzeClient(request);
        }

        public Licenza[] GetLicenzeClient(int codiceAzienda, Prodotto[] prodottiFiltro, out RispostaMsg risposta)
        {
            GetLicenzeClientRequest request = new GetLicenzeClientRequest();
            request.codiceAzienda = codiceAzienda;
            request.prodottiFiltro = prodottiFiltro;
            GetLicenzeClientResponse response = ((IServiceIxveren)this).GetLicenzeClient(request);
            risposta = response.risposta;
            return response.GetLicenzeClientResult;
        }

        public Task<GetLicenzeClientResponse> GetLicenzeClientAsync(GetLicenzeClientRequest request)
        {
            return Channel.GetLicenzeClientAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetVersioniLicenzaClientResponse IServiceIxveren.SetVersioniLicenzaClient(SetVersioniLicenzaClientRequest request)
        {
            return Channel.SetVersioniLicenzaClient(request);
        }

        public bool SetVersioniLicenzaClient(int codiceCliente, string versioneVb6, string versioneVdot, string versioneDb, string nomePc, Prodotto prodotto, out RispostaMsg risposta)
        {
            SetVersioniLicenzaClientRequest request = new SetVersioniLicenzaClientRequest();
            request.codiceCliente = codiceCliente;
            request.versioneVb6 = versioneVb6;
            request.versioneVdot = versioneVdot;
            request.versioneDb = versioneDb;
            request.nomePc = nomePc;
            request.prodotto = prodotto;
            SetVersioniLicenzaClientResponse response = ((IServiceIxveren)this).SetVersioniLicenzaClient(request);
            risposta = response.risposta;
            return response.SetVersioniLicenzaClientResult;
        }

        public Task<SetVersioniLicenzaClientResponse> SetVersioniLicenzaClientAsync(SetVersioniLicenzaClientRequest request)
        {
            return Channel.SetVersioniLicenzaClientAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetImpostazioniAppResponse IServiceIxveren.GetImpostazioniApp(GetImpostazioniAppRequest request)
        {
            return Channel.GetImpostazioniApp(request);
        }

        public ImpostazioniApp GetImpostazioniApp(int codiceAzienda, out RispostaMsg risposta)
        {
            GetImpostazioniAppRequest request = new GetImpostazioniAppRequest();
            request.codiceAzienda = codiceAzienda;
            GetImpostazioniAppResponse response = ((IServiceIxveren)this).GetImpostazioniApp(request);
            risposta = response.risposta;
            return response.GetImpostazioniAppResult;
        }

        public Task<GetImpostazioniAppResponse> GetImpostazioniAppAsync(GetImpostazioniAppRequest request)
        {
            return Channel.GetImpostazioniAppAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetImpostazioniVCalendarResponse IServiceIxveren.GetImpostazioniVCalendar(GetImpostazioniVCalendarRequest request)
        {
            return Channel.GetImpostazioniVCalendar(request);
        }

        public ImpostazioniVCalendar GetImpostazioniVCalendar(int codiceAzienda, out RispostaMsg risposta)
        {
            GetImpostazioniVCalendarRequest request = new GetImpostazioniVCalendarRequest();
            request.codiceAzienda = codiceAzienda;
            GetImpostazioniVCalendarResponse response = ((IServiceIxveren)this).GetImpostazioniVCalendar(request);
            risposta = response.risposta;
            return response.GetImpostazioniVCalendarResult;
        }

        public Task<GetImpostazioniVCalendarResponse> GetImpostazioniVCalendarAsync(GetImpostazioniVCalendarRequest request)
        {
            return Channel.GetImpostazioniVCalendarAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetImpostazioniVCalendarByDirResponse IServiceIxveren.GetImpostazioniVCalendarByDir(GetImpostazioniVCalendarByDirRequest request)
        {
            return Channel.GetImpostazioniVCalendarByDir(request);
        }

        public ImpostazioniVCalendar GetImpostazioniVCalendarByDir(string path, out RispostaMsg risposta)
        {
            GetImpostazioniVCalendarByDirRequest request = new GetImpostazioniVCalendarByDirRequest();
            request.path = path;
            GetImpostazioniVCalendarByDirResponse response = ((IServiceIxveren)this).GetImpostazioniVCalendarByDir(request);
            risposta = response.risposta;
            return response.GetImpostazioniVCalendarByDirResult;
        }

        public Task<GetImpostazioniVCalendarByDirResponse> GetImpostazioniVCalendarByDirAsync(GetImpostazioniVCalendarByDirRequest request)
        {
            return Channel.GetImpostazioniVCalendarByDirAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetImpostazioniVCalendarResponse IServiceIxveren.SetImpostazioniVCalendar(SetImpostazioniVCalendarRequest request)
        {
            return Channel.SetImpostazioniVCalendar(request);
        }

        public bool SetImpostazioniVCalendar(ImpostazioniVCalendar impostazioniVcalendar, out RispostaMsg risposta)
        {
            SetImpostazioniVCalendarRequest request = new SetImpostazioniVCalendarRequest();
            request.impostazioniVcalendar = impostazioniVcalendar;
            SetImpostazioniVCalendarResponse response = ((IServiceIxveren)this).SetImpostazioniVCalendar(request);
            risposta = response.risposta;
            return response.SetImpostazioniVCalendarResult;
        }

        public Task<SetImpostazioniVCalendarResponse> SetImpostazioniVCalendarAsync(SetImpostazioniVCalendarRequest request)
        {
            return Channel.SetImpostazioniVCalendarAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ModSerialeLicenzeResponse IServiceIxveren.ModSerialeLicenze(ModSerialeLicenzeRequest request)
        {
            return Channel.ModSerialeLicenze(request);
        }

        public bool ModSerialeLicenze(int codCliente, string serialeNuovo, string serialeVecchio, out RispostaMsg risposta)
        {
            ModSerialeLicenzeRequest request = new ModSerialeLicenzeRequest();
            request.codCliente = codCliente;
            request.serialeNuovo = serialeNuovo;
            request.serialeVecchio = serialeVecchio;
            ModSerialeLicenzeResponse response = ((IServiceIxveren)this).ModSerialeLicenze(request);
            risposta = response.risposta;
            return response.ModSerialeLicenzeResult;
        }

        public Task<ModSerialeLicenzeResponse> ModSerialeLicenzeAsync(ModSerialeLicenzeRequest request)
        {
            return Channel.ModSerialeLicenzeAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetNotificaStoricoResponse IServiceIxveren.SetNotificaStorico(SetNotificaStoricoRequest request)
        {
            return Channel.SetNotificaStorico(request);
        }

        public bool SetNotificaStorico(int codiceCliente, Notifica notifica, out RispostaMsg risposta)
        {
            SetNotificaStoricoRequest request = new SetNotificaStoricoRequest();
            request.codiceCliente = codiceCliente;
            request.notifica = notifica;
            SetNotificaStoricoResponse response = ((IServiceIxveren)this).SetNotificaStorico(request);
            risposta = response.risposta;
            return response.SetNotificaStoricoResult;
        }

        public Task<SetNotificaStoricoResponse> SetNotificaStoricoAsync(SetNotificaStoricoRequest request)
        {
            return Channel.SetNotificaStoricoAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SetNotificaStorico2Response IServiceIxveren.SetNotificaStorico2(SetNotificaStorico2Request request)
        {
            return Channel.SetNotificaStorico2(request);
        }

        public bool SetNotificaStorico2(int codiceCliente, Notifica notifica, out RispostaMsg risposta)
        {
            SetNotificaStorico2Request request = new SetNotificaStorico2Request();
            request.codiceCliente = codiceCliente;
            request.notifica = notifica;
            SetNotificaStorico2Response response = ((IServiceIxveren)this).SetNotificaStorico2(request);
            risposta = response.risposta;
            return response.SetNotificaStorico2Result;
        }

        public Task<SetNotificaStorico2Response> SetNotificaStorico2Async(SetNotificaStorico2Request request)
        {
            return Channel.SetNotificaStorico2Async(request);
        }

        public Impostazioni[] GetCartelleInfo()
        {
            return Channel.GetCartelleInfo();
        }

        public Task<Impostazioni[]> GetCartelleInfoAsync()
        {
            return Channel.GetCartelleInfoAsync();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAllImpostazioniVCalendarResponse IServiceIxveren.GetAllImpostazioniVCalendar(GetAllImpostazioniVCalendarRequest request)
        {
            return Channel.GetAllImpostazioniVCalendar(request);
        }

        public ImpostazioniVCalendar[] GetAllImpostazioniVCalendar(out RispostaMsg risposta)
        {
            GetAllImpostazioniVCalendarRequest request = new GetAllImpostazioniVCalendarRequest();
            GetAllImpostazioniVCalendarResponse response = ((IServiceIxveren)this).GetAllImpostazioniVCalendar(request);
            risposta = response.risposta;
            return response.GetAllImpostazioniVCalendarResult;
        }

        public Task<GetAllImpostazioniVCalendarResponse> GetAllImpostazioniVCalendarAsync(GetAllImpostazioniVCalendarRequest request)
        {
            return Channel.GetAllImpostazioniVCalendarAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAllImpostazioniVCalendarAttiviResponse IServiceIxveren.GetAllImpostazioniVCalendarAttivi(GetAllImpostazioniVCalendarAttiviRequest request)
        {
            return Channel.GetAllImpostazioniVCalendarAttivi(request);
        }

        public ImpostazioniVCalendar[] GetAllImpostazioniVCalendarAttivi(out RispostaMsg risposta)
        {
            GetAllImpostazioniVCalendarAttiviRequest request = new GetAllImpostazioniVCalendarAttiviRequest();
            GetAllImpostazioniVCalendarAttiviResponse response = ((IServiceIxveren)this).GetAllImpostazioniVCalendarAttivi(request);
            risposta = response.risposta;
            return response.GetAllImpostazioniVCalendarAttiviResult;
        }

        public Task<GetAllImpostazioniVCalendarAttiviResponse> GetAllImpostazioniVCalendarAttiviAsync(GetAllImpostazioniVCalendarAttiviRequest request)
        {
            return Channel.GetAllImpostazioniVCalendarAttiviAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetImpostazioniAppAllResponse IServiceIxveren.GetImpostazioniAppAll(GetImpostazioniAppAllRequest request)
        {
            return Channel.GetImpostazioniAppAll(request);
        }

        public ImpostazioniApp[] GetImpostazioniAppAll(out RispostaMsg risposta)
        {
            GetImpostazioniAppAllRequest request = new GetImpostazioniAppAllRequest();
            GetImpostazioniAppAllResponse response = ((IServiceIxveren)this).GetImpostazioniAppAll(request);
            risposta = response.risposta;
            return response.GetImpostazioniAppAllResult;
        }

        public Task<GetImpostazioniAppAllResponse> GetImpostazioniAppAllAsync(GetImpostazioniAppAllRequest request)
        {
            return Channel.GetImpostazioniAppAllAsync(request);
        }

        public RispostaMsg CloneCartella(string sorgente, string destinatario)
        {
            return Channel.CloneCartella(sorgente, destinatario);
        }

        public Task<RispostaMsg> CloneCartellaAsync(string sorgente, string destinatario)
        {
            return Channel.CloneCartellaAsync(sorgente, destinatario);
        }

        public RispostaMsg creaConfigurationSessionFile(string pathcliente, string nomeCliente, string smsUser, string smsPassword, string emailCentro, bool[] days, string titoloFacebook, string messaggioFacebook, string messaggioPromozioneFB, bool debug, bool prezziMobile, bool debugNewFunction)
        {
            return Channel.creaConfigurationSessionFile(pathcliente, nomeCliente, smsUser, smsPassword, emailCentro, days, titoloFacebook, messaggioFacebook, messaggioPromozioneFB, debug, prezziMobile, debugNewFunction);
        }

        public Task<RispostaMsg> creaConfigurationSessionFileAsync(string pathcliente, string nomeCliente, string smsUser, string smsPassword, string emailCentro, bool[] days, string titoloFacebook, string messaggioFacebook, string messaggioPromozioneFB, bool debug, bool prezziMobile, bool debugNewFunction)
        {
            return Channel.creaConfigurationSessionFileAsync(pathcliente, nomeCliente, smsUser, smsPassword, emailCentro, days, titoloFacebook, messaggioFacebook, messaggioPromozioneFB, debug, prezziMobile, debugNewFunction);
        }

        public RispostaMsg creaConfigurationFile(string pathcliente, string MySQLDB)
        {
            return Channel.creaConfigurationFile(pathcliente, MySQLDB);
        }

        public Task<RispostaMsg> creaConfigurationFileAsync(string pathcliente, string MySQLDB)
        {
            return Channel.creaConfigurationFileAsync(pathcliente, MySQLDB);
        }

        public RispostaMsg creaFooter(string pathcliente, string testoFooter)
        {
            return Channel.creaFooter(pathcliente, testoFooter);
        }

        public Task<RispostaMsg> creaFooterAsync(string pathcliente, string testoFooter)
        {
            return Channel.creaFooterAsync(pathcliente, testoFooter);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetStoricoNotificheResponse IServiceIxveren.GetStoricoNotifiche(GetStoricoNotificheRequest request)
        {
            return Channel.GetStoricoNotifiche(request);
        }

        public NotificaStorico[] GetStoricoNotifiche(int codiceAzienda, DateTime? inizio, DateTime? fine, out RispostaMsg risposta)
        {
            GetStoricoNotificheRequest request = new GetStoricoNotificheRequest();
            request.codiceAzienda = codiceAzienda;
            request.inizio = inizio;
            request.fine = fine;
            GetStoricoNotificheResponse response = ((IServiceIxveren)this).GetStoricoNotifiche(request);
            risposta = response.risposta;
            return response.GetStoricoNotificheResult;
        }

        public Task<GetStoricoNotificheResponse> GetStoricoNotificheAsync(GetStoricoNotificheRequest request)
        {
            return Channel.GetStoricoNotificheAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetClienteByCodiceResponse IServiceIxveren.GetClienteByCodice(GetClienteByCodiceRequest request)
        {
            return Channel.GetClienteByCodice(request);
        }

        public ClienteIxveren GetClienteByCodice(int codice, out RispostaMsg risposta)
        {
            GetClienteByCodiceRequest request = new GetClienteByCodiceRequest();
            request.codice = codice;
            GetClienteByCodiceResponse response = ((IServiceIxveren)this).GetClienteByCodice(request);
            risposta = response.risposta;
            return response.GetClienteByCodiceResult;
        }

        public Task<GetClienteByCodiceResponse> GetClienteByCodiceAsync(GetClienteByCodiceRequest request)
        {
            return Channel.GetClienteByCodiceAsync(request);
        }

        public RispostaMsg EseguiMySqlNQ(string pathcliente, string nonQuery)
        {
            return Channel.EseguiMySqlNQ(pathcliente, nonQuery);
        }

        public Task<RispostaMsg> EseguiMySqlNQAsync(string pathcliente, string nonQuery)
        {
            return Channel.EseguiMySqlNQAsync(pathcliente, nonQuery);
        }

        public RispostaMsg EseguiMySqlNQsu(string pathcliente, string nonQuery, bool su)
        {
            return Channel.EseguiMySqlNQsu(pathcliente, nonQuery, su);
        }

        public Task<RispostaMsg> EseguiMySqlNQsuAsync(string pathcliente, string nonQuery, bool su)
        {
            return Channel.EseguiMySqlNQsuAsync(pathcliente, nonQuery, su);
        }

        public RispostaMsg EseguiMySqlScript(string pathcliente, string pathScript)
        {
            return Channel.EseguiMySqlScript(pathcliente, pathScript);
        }

        public Task<RispostaMsg> EseguiMySqlScriptAsync(string pathcliente, string pathScript)
        {
            return Channel.EseguiMySqlScriptAsync(pathcliente, pathScript);
        }

        public bool SetPermissionDir(string pathDir)
        {
            return Channel.SetPermissionDir(pathDir);
        }

        public Task<bool> SetPermissionDirAsync(string pathDir)
        {
            return Channel.SetPermissionDirAsync(pathDir);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetLicenzeByProdottiResponse IServiceIxveren.GetLicenzeByProdotti(GetLicenzeByProdottiRequest request)
        {
            return Channel.GetLicenzeByProdotti(request);
        }

        public Licenza[] GetLicenzeByProdotti(Prodotto[] prodotti, out RispostaMsg risposta)
        {
            GetLicenzeByProdottiRequest request = new GetLicenzeByProdottiRequest();
            request.prodotti = prodotti;
            GetLicenzeByProdottiResponse response = ((IServiceIxveren)this).GetLicenzeByProdotti(request);
            risposta = response.risposta;
            return response.GetLicenzeByProdottiResult;
        }

        public Task<GetLicenzeByProdottiResponse> GetLicenzeByProdottiAsync(GetLicenzeByProdottiRequest request)
        {
            return Channel.GetLicenzeByProdottiAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetImpostazioniVCalendarAllByCodResponse IServiceIxveren.GetImpostazioniVCalendarAllByCod(GetImpostazioniVCalendarAllByCodRequest request)
        {
            return Channel.GetImpostazioniVCalendarAllByCod(request);
        }

        public ImpostazioniVCalendar[] GetImpostazioniVCalendarAllByCod(int codiceAzienda, out RispostaMsg risposta)
        {
            GetImpostazioniVCalendarAllByCodRequest request = new GetImpostazioniVCalendarAllByCodRequest();
            request.codiceAzienda = codiceAzienda;
            GetImpostazioniVCalendarAllByCodResponse response = ((IServiceIxveren)this).GetImpostazioniVCalendarAllByCod(request);
            risposta = response.risposta;
            return response.GetImpostazioniVCalendarAllByCodResult;
        }

        public Task<GetImpostazioniVCalendarAllByCodResponse> GetImpostazioniVCalendarAllByCodAsync(GetImpostazioniVCalendarAllByCodRequest request)
        {
            return Channel.GetImpostazioniVCalendarAllByCodAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAllImpostazioniVcLicenzeByProdottiResponse IServiceIxveren.GetAllImpostazioniVcLicenzeByProdotti(GetAllImpostazioniVcLicenzeByProdottiRequest request)
        {
            return Channel.GetAllImpostazioniVcLicenzeByProdotti(request);
        }

        public ImpostazioniVCalendar[] GetAllImpostazioniVcLicenzeByProdotti(Prodotto[] prodotti, out RispostaMsg risposta)
        {
            GetAllImpostazioniVcLicenzeByProdottiRequest request = new GetAllImpostazioniVcLicenzeByProdottiRequest();
            request.prodotti = prodotti;
            GetAllImpostazioniVcLicenzeByProdottiResponse response = ((IServiceIxveren)this).GetAllImpostazioniVcLicenzeByProdotti(request);
            risposta = response.risposta;
            return response.GetAllImpostazioniVcLicenzeByProdottiResult;
        }

        public Task<GetAllImpostazioniVcLicenzeByProdottiResponse> GetAllImpostazioniVcLicenzeByProdottiAsync(GetAllImpostazioniVcLicenzeByProdottiRequest request)
        {
            return Channel.GetAllImpostazioniVcLicenzeByProdottiAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetAllImpostazioniVcLicenzeByCodEProdottiResponse IServiceIxveren.GetAllImpostazioniVcLicenzeByCodEProdotti(GetAllImpostazioniVcLicenzeByCodEProdottiRequest request)
        {
            return Channel.GetAllImpostazioniVcLicenzeByCodEProdotti(request);
        }

        public ImpostazioniVCalendar[] GetAllImpostazioniVcLicenzeByCodEProdotti(int codice, Prodotto[] prodotti, out RispostaMsg risposta)
        {
            GetAllImpostazioniVcLicenzeByCodEProdottiRequest request = new GetAllImpostazioniVcLicenzeByCodEProdottiRequest();
            request.codice = codice;
            request.prodotti = prodotti;
            GetAllImpostazioniVcLicenzeByCodEProdottiResponse response = ((IServiceIxveren)this).GetAllImpostazioniVcLicenzeByCodEProdotti(request);
            risposta = response.risposta;
            return response.GetAllImpostazioniVcLicenzeByCodEProdottiResult;
        }

        public Task<GetAllImpostazioniVcLicenzeByCodEProdottiResponse> GetAllImpostazioniVcLicenzeByCodEProdottiAsync(GetAllImpostazioniVcLicenzeByCodEProdottiRequest request)
        {
            return Channel.GetAllImpostazioniVcLicenzeByCodEProdottiAsync(request);
        }

        public DbMySqlHelperParametriMySql GetInfoDb(string pathcliente)
        {
            return Channel.GetInfoDb(pathcliente);
        }

        public Task<DbMySqlHelperParametriMySql> GetInfoDbAsync(string pathcliente)
        {
            return Channel.GetInfoDbAsync(pathcliente);
        }

        public bool CreateDbMsClient(string nomeDbCliente)
        {
            return Channel.CreateDbMsClient(nomeDbCliente);
        }

        public Task<bool> CreateDbMsClientAsync(string nomeDbCliente)
        {
            return Channel.CreateDbMsClientAsync(nomeDbCliente);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetFeedbackNotSentResponse IServiceIxveren.GetFeedbackNotSent(GetFeedbackNotSentRequest request)
        {
            return Channel.GetFeedbackNotSent(request);
        }

        public Feedback[] GetFeedbackNotSent(int codiceAzienda, out RispostaMsg risposta)
        {
            GetFeedbackNotSentRequest request = new GetFeedbackNotSentRequest();
            request.codiceAzienda = codiceAzienda;
            GetFeedbackNotSentResponse response = ((IServiceIxveren)this).GetFeedbackNotSent(request);
            risposta = response.risposta;
            return response.GetFeedbackNotSentResult;
        }

        public Task<GetFeedbackNotSentResponse> GetFeedbackNotSentAsync(GetFeedbackNotSentRequest request)
        {
            return Channel.GetFeedbackNotSentAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetCodiceClienteByDirectoryNameResponse IServiceIxveren.GetCodiceClienteByDirectoryName(GetCodiceClienteByDirectoryNameRequest request)
        {
            return Channel.GetCodiceClienteByDirectoryName(request);
        }

        public string GetCodiceClienteByDirectoryName(string directory, out RispostaMsg risposta)
        {
            GetCodiceClienteByDirectoryNameRequest request = new GetCodiceClienteByDirectoryNameRequest();
            request.directory = directory;
            GetCodiceClienteByDirectoryNameResponse response = ((IServiceIxveren)this).GetCodiceClienteByDirectoryName(request);
            risposta = response.risposta;
            return response.GetCodiceClienteByDirectoryNameResult;
        }

        public Task<GetCodiceClienteByDirectoryNameResponse> GetCodiceClienteByDirectoryNameAsync(GetCodiceClienteByDirectoryNameRequest request)
        {
            return Channel.GetCodiceClienteByDirectoryNameAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetCodiceClienteByDirectoryName2Response IServiceIxveren.GetCodiceClienteByDirectoryName2(GetCodiceClienteByDirectoryName2Request request)
        {
            return Channel.GetCodiceClienteByDirectoryName2(request);
        }

        public int GetCodiceClienteByDirectoryName2(string directory, out RispostaMsg risposta)
        {
            GetCodiceClienteByDirectoryName2Request request = new GetCodiceClienteByDirectoryName2Request();
            request.directory = directory;
            GetCodiceClienteByDirectoryName2Response response = ((IServiceIxveren)this).GetCodiceClienteByDirectoryName2(request);
            risposta = response.risposta;
            return response.GetCodiceClienteByDirectoryName2Result;
        }

        public Task<GetCodiceClienteByDirectoryName2Response> GetCodiceClienteByDirectoryName2Async(GetCodiceClienteByDirectoryName2Request request)
        {
            return Channel.GetCodiceClienteByDirectoryName2Async(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        IsFeedbackConsentitoResponse IServiceIxveren.IsFeedbackConsentito(IsFeedbackConsentitoRequest request)
        {
            return Channel.IsFeedbackConsentito(request);
        }

        public bool IsFeedbackConsentito(string cartellaVc, out RispostaMsg risposta)
        {
            IsFeedbackConsentitoRequest request = new IsFeedbackConsentitoRequest();
            request.cartellaVc = cartellaVc;
            IsFeedbackConsentitoResponse response = ((IServiceIxveren)this).IsFeedbackConsentito(request);
            risposta = response.risposta;
            return response.IsFeedbackConsentitoResult;
        }

        public Task<IsFeedbackConsentitoResponse> IsFeedbackConsentitoAsync(IsFeedbackConsentitoRequest request)
        {
            return Channel.IsFeedbackConsentitoAsync(request);
        }

        public string InviaEmailByAmazon(EmailCtrl email)
        {
            return Channel.InviaEmailByAmazon(email);
        }

        public Task<string> InviaEmailByAmazonAsync(EmailCtrl email)
        {
            return Channel.InviaEmailByAmazonAsync(email);
        }

        public string inviaEmailByGoogle(EmailCtrl email)
        {
            return Channel.inviaEmailByGoogle(email);
        }

        public Task<string> inviaEmailByGoogleAsync(EmailCtrl email)
        {
            return Channel.inviaEmailByGoogleAsync(email);
        }

        public string EmailInvicaAlert(EmailCtrl email)
        {
            return Channel.EmailInvicaAlert(email);
        }

        public Task<string> EmailInvicaAlertAsync(EmailCtrl email)
        {
            return Channel.EmailInvicaAlertAsync(email);
        }

        public string EmailInvicaNotify(EmailCtrl email)
        {
            return Channel.EmailInvicaNotify(email);
        }

        public Task<string> EmailInvicaNotifyAsync(EmailCtrl email)
        {
            return Channel.EmailInvicaNotifyAsync(email);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AddStoricoFeedbackResponse IServiceIxveren.AddStoricoFeedback(AddStoricoFeedbackRequest request)
        {
            return Channel.AddStoricoFeedback(request);
        }

        public bool AddStoricoFeedback(StoricoFeedback StoricoFeedback, out RispostaMsg risposta)
        {
            AddStoricoFeedbackRequest request = new AddStoricoFeedbackRequest();
            request.StoricoFeedback = StoricoFeedback;
            AddStoricoFeedbackResponse response = ((IServiceIxveren)this).AddStoricoFeedback(request);
            risposta = response.risposta;
            return response.AddStoricoFeedbackResult;
        }

        public Task<AddStoricoFeedbackResponse> AddStoricoFeedbackAsync(AddStoricoFeedbackRequest request)
        {
            return Channel.AddStoricoFeedbackAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetStatusVCalendarResponse IServiceIxveren.GetStatusVCalendar(GetStatusVCalendarRequest request)
        {
            return Channel.GetStatusVCalendar(request);
        }

        public bool GetStatusVCalendar(int codiceCliente, int codiceProdotto, out RispostaMsg risposta)
        {
            GetStatusVCalendarRequest request = new GetStatusVCalendarRequest();
            request.codiceCliente = codiceCliente;
            request.codiceProdotto = codiceProdotto;
            GetStatusVCalendarResponse response = ((IServiceIxveren)this).GetStatusVCalendar(request);
            risposta = response.risposta;
            return response.GetStatusVCalendarResult;
        }

        public Task<GetStatusVCalendarResponse> GetStatusVCalendarAsync(GetStatusVCalendarRequest request)
        {
            return Channel.GetStatusVCalendarAsync(request);
        }

        public bool ExistDb(string nomeDb)
        {
            return Channel.ExistDb(nomeDb);
        }

        public Task<bool> ExistDbAsync(string nomeDb)
        {
            return Channel.ExistDbAsync(nomeDb);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        QueryALLMySQLResponse IServiceIxveren.QueryALLMySQL(QueryALLMySQLRequest request)
        {
            return Channel.QueryALLMySQL(request);
        }

        public bool QueryALLMySQL(Impostazioni singolo, string query, out RispostaMsg risposta)
        {
            QueryALLMySQLRequest request = new QueryALLMySQLRequest();
            request.singolo = singolo;
            request.query = query;
            QueryALLMySQLResponse response = ((IServiceIxveren)this).QueryALLMySQL(request);
            risposta = response.risposta;
            return response.QueryALLMySQLResult;
        }

        public Task<QueryALLMySQLResponse> QueryALLMySQLAsync(QueryALLMySQLRequest request)
        {
            return Channel.QueryALLMySQLAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        listDatabasesResponse IServiceIxveren.listDatabases(listDatabasesRequest request)
        {
            return Channel.listDatabases(request);
        }

        public Impostazioni[] listDatabases(int tipo, out RispostaMsg risposta)
        {
            listDatabasesRequest request = new listDatabasesRequest();
            request.tipo = tipo;
            listDatabasesResponse response = ((IServiceIxveren)this).listDatabases(request);
            risposta = response.risposta;
            return response.listDatabasesResult;
        }

        public Task<listDatabasesResponse> listDatabasesAsync(listDatabasesRequest request)
        {
            return Channel.listDatabasesAsync(request);
        }

        public bool ExistTableDb(string nomeDb, string table)
        {
            return Channel.ExistTableDb(nomeDb, table);
        }

        public Task<bool> ExistTableDbAsync(string nomeDb, string table)
        {
            return Channel.ExistTableDbAsync(nomeDb, table);
        }

        public bool CreateTableFeed(string nomeDbCliente)
        {
            return Channel.CreateTableFeed(nomeDbCliente);
        }

        public Task<bool> CreateTableFeedAsync(string nomeDbCliente)
        {
            return Channel.CreateTableFeedAsync(nomeDbCliente);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetClienteByDirectoryResponse IServiceIxveren.GetClienteByDirectory(GetClienteByDirectoryRequest request)
        {
            return Channel.GetClienteByDirectory(request);
        }

        public ClienteIxveren GetClienteByDirectory(string directory, out RispostaMsg risposta)
        {
            GetClienteByDirectoryRequest request = new GetClienteByDirectoryRequest();
            request.directory = directory;
            GetClienteByDirectoryResponse response = ((IServiceIxveren)this).GetClienteByDirectory(request);
            risposta = response.risposta;
            return response.GetClienteByDirectoryResult;
        }

        public Task<GetClienteByDirectoryResponse> GetClienteByDirectoryAsync(GetClienteByDirectoryRequest request)
        {
            return Channel.GetClienteByDirectoryAsync(request);
        }

        public string encrypt(string message)
        {
            return Channel.encrypt(message);
        }

        public Task<string> encryptAsync(string message)
        {
            return Channel.encryptAsync(message);
        }

        public string decrypt(string message)
        {
            return Channel.decrypt(message);
        }

        public Task<string> decryptAsync(string message)
        {
            return Channel.decryptAsync(message);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        GetStatoProdottoResponse IServiceIxveren.GetStatoProdotto(GetStatoProdottoRequest request)
        {
            return Channel.GetStatoProdotto(request);
        }

        public ProdottoIxveren GetStatoProdotto(int idProdotto, out RispostaMsg risposta)
        {
            GetStatoProdottoRequest request = new GetStatoProdottoRequest();
            request.idProdotto = idProdotto;
            GetStatoProdottoResponse response = ((IServiceIxveren)this).GetStatoProdotto(request);
            risposta = response.risposta;
            return response.GetStatoProdottoResult;
        }

        public Task<GetStatoProdottoResponse> GetStatoProdottoAsync(GetStatoProdottoRequest request)
        {
            return Channel.GetStatoProdottoAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        validateDBResponse IServiceIxveren.validateDB(validateDBRequest request)
        {
            return Channel.validateDB(request);
        }

        public bool validateDB(int provenienza, int codiceCliente, string nomeCartella, out RispostaMsg rispostaMsg)
        {
            validateDBRequest request = new validateDBRequest();
            request.provenienza = provenienza;
            request.codiceCliente = codiceCliente;
            request.nomeCartella = nomeCartella;
            validateDBResponse response = ((IServiceIxveren)this).validateDB(request);
            rispostaMsg = response.rispostaMsg;
            return response.validateDBResult;
        }

        public Task<validateDBResponse> validateDBAsync(validateDBRequest request)
        {
            return Channel.validateDBAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        repairDbSQLResponse IServiceIxveren.repairDbSQL(repairDbSQLRequest request)
        {
            return Channel.repairDbSQL(request);
        }

        public bool repairDbSQL(int codiceCliente, out RispostaMsg rispostaMsg)
        {
            repairDbSQLRequest request = new repairDbSQLRequest();
            request.codiceCliente = codiceCliente;
            repairDbSQLResponse response = ((IServiceIxveren)this).repairDbSQL(request);
            rispostaMsg = response.rispostaMsg;
            return response.repairDbSQLResult;
        }

        public Task<repairDbSQLResponse> repairDbSQLAsync(repairDbSQLRequest request)
        {
            return Channel.repairDbSQLAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        setEmailConfigurationMarketingResponse IServiceIxveren.setEmailConfigurationMarketing(setEmailConfigurationMarketingRequest request)
        {
            return Channel.setEmailConfigurationMarketing(request);
        }

        public bool setEmailConfigurationMarketing(ImpostazioniVCalendar impostazioniVcalendar, out RispostaMsg risposta)
        {
            setEmailConfigurationMarketingRequest request = new setEmailConfigurationMarketingRequest();
            request.impostazioniVcalendar = impostazioniVcalendar;
            setEmailConfigurationMarketingResponse response = ((IServiceIxveren)this).setEmailConfigurationMarketing(request);
            risposta = response.risposta;
            return response.setEmailConfigurationMarketingResult;
        }

        public Task<setEmailConfigurationMarketingResponse> setEmailConfigurationMarketingAsync(setEmailConfigurationMarketingRequest request)
        {
            return Channel.setEmailConfigurationMarketingAsync(request);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        DeleteVcalendarResponse IServiceIxveren.DeleteVcalendar(DeleteVcalendarRequest request)
        {
            return Channel.DeleteVcalendar(request);
        }

        public bool DeleteVcalendar(int codiceAzienda, string nomeCartella, out RispostaMsg risposta)
        {
            DeleteVcalendarRequest request = new DeleteVcalendarRequest();
            request.codiceAzienda = codiceAzienda;
            request.nomeCartella = nomeCartella;
            DeleteVcalendarResponse response = ((IServiceIxveren)this).DeleteVcalendar(request);
            risposta = response.risposta;
            return response.DeleteVcalendarResult;
        }

        public Task<DeleteVcalendarResponse> DeleteVcalendarAsync(DeleteVcalendarRequest request)
        {
            return Channel.DeleteVcalendarAsync(request);
        }
    }
}
