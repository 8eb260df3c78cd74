namespace Selrivik.FatturazioneElettronica {
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Selrivik;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ws.mysond.it/", ConfigurationName="FatturazioneElettronica.FatturaElettronicaService")]
    public interface FatturaElettronicaService {
        
        // CODEGEN: Generating message contract since the wrapper method name (getNotificheList) does not match the default value (getNotificheList1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getNotificheListResponse getNotificheList(Selrivik.FatturazioneElettronica.getNotificheList1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getNotificheListResponse> getNotificheListAsync(Selrivik.FatturazioneElettronica.getNotificheList1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (importFatturaPaSigned) does not match the default value (importFatturaPaSigned1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        importFatturaPaSignedResponse1 importFatturaPaSigned(Selrivik.FatturazioneElettronica.importFatturaPaSigned1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<importFatturaPaSignedResponse1> importFatturaPaSignedAsync(Selrivik.FatturazioneElettronica.importFatturaPaSigned1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (importFatturaPaCredential) does not match the default value (importFatturaPaCredential1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        importFatturaPaCredentialResponse1 importFatturaPaCredential(Selrivik.FatturazioneElettronica.importFatturaPaCredential1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<importFatturaPaCredentialResponse1> importFatturaPaCredentialAsync(Selrivik.FatturazioneElettronica.importFatturaPaCredential1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (importFePassivo) does not match the default value (importFePassivo1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        importFePassivoResponse1 importFePassivo(Selrivik.FatturazioneElettronica.importFePassivo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<importFePassivoResponse1> importFePassivoAsync(Selrivik.FatturazioneElettronica.importFePassivo1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (checkFe) does not match the default value (checkFe1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        checkFeResponse1 checkFe(Selrivik.FatturazioneElettronica.checkFe1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<checkFeResponse1> checkFeAsync(Selrivik.FatturazioneElettronica.checkFe1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (importFatturaTelecomCredential) does not match the default value (importFatturaTelecomCredential1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        importFatturaTelecomCredentialResponse1 importFatturaTelecomCredential(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<importFatturaTelecomCredentialResponse1> importFatturaTelecomCredentialAsync(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (importFeAttivo) does not match the default value (importFeAttivo1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        importFeAttivoResponse1 importFeAttivo(Selrivik.FatturazioneElettronica.importFeAttivo1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<importFeAttivoResponse1> importFeAttivoAsync(Selrivik.FatturazioneElettronica.importFeAttivo1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (conservaFe) does not match the default value (conservaFe1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        conservaFeResponse1 conservaFe(Selrivik.FatturazioneElettronica.conservaFe1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<conservaFeResponse1> conservaFeAsync(Selrivik.FatturazioneElettronica.conservaFe1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (getAzienda) does not match the default value (getAzienda1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getAziendaResponse1 getAzienda(Selrivik.FatturazioneElettronica.getAzienda1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getAziendaResponse1> getAziendaAsync(Selrivik.FatturazioneElettronica.getAzienda1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (getFeRicevute) does not match the default value (getFeRicevute1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        getFeRicevuteResponse getFeRicevute(Selrivik.FatturazioneElettronica.getFeRicevute1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<getFeRicevuteResponse> getFeRicevuteAsync(Selrivik.FatturazioneElettronica.getFeRicevute1 request);
        
        // CODEGEN: Generating message contract since the wrapper method name (importFatturaPa) does not match the default value (importFatturaPa1)
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPa))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getFeRicevute))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAziendaResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getAzienda))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.conservaFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFeAttivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaTelecomCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFeResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.checkFe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivoResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFePassivo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredentialResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaCredential))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSignedResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.importFatturaPaSigned))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Selrivik.FatturazioneElettronica.getNotificheList))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="return")]
        importFatturaPaResponse1 importFatturaPa(Selrivik.FatturazioneElettronica.importFatturaPa1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<importFatturaPaResponse1> importFatturaPaAsync(Selrivik.FatturazioneElettronica.importFatturaPa1 request);
    }
}
