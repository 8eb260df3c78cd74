namespace Selrivik.serviceNotify {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="serviceNotify.IServiceNotify")]
    public interface IServiceNotify {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/WaitForNotify", ReplyAction="http://tempuri.org/IServiceNotify/WaitForNotifyResponse")]
        Selrivik.serviceNotify.NotifyBack WaitForNotify(int codiceAzienda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/WaitForNotify", ReplyAction="http://tempuri.org/IServiceNotify/WaitForNotifyResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceNotify.NotifyBack> WaitForNotifyAsync(int codiceAzienda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/SignalNotifica", ReplyAction="http://tempuri.org/IServiceNotify/SignalNotificaResponse")]
        Selrivik.serviceNotify.RispostaMsg SignalNotifica(int codiceAzienda, Selrivik.serviceNotify.NotifyBack notifica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/SignalNotifica", ReplyAction="http://tempuri.org/IServiceNotify/SignalNotificaResponse")]
        System.Threading.Tasks.Task<Selrivik.serviceNotify.RispostaMsg> SignalNotificaAsync(int codiceAzienda, Selrivik.serviceNotify.NotifyBack notifica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/GetListaClientConnessi", ReplyAction="http://tempuri.org/IServiceNotify/GetListaClientConnessiResponse")]
        System.Collections.Generic.List<Selrivik.serviceNotify.ServiceNotifySessione> GetListaClientConnessi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/GetListaClientConnessi", ReplyAction="http://tempuri.org/IServiceNotify/GetListaClientConnessiResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.ServiceNotifySessione>> GetListaClientConnessiAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/SignalGroupNotifica", ReplyAction="http://tempuri.org/IServiceNotify/SignalGroupNotificaResponse")]
        System.Collections.Generic.List<Selrivik.serviceNotify.ServiceNotifySessione> SignalGroupNotifica(
                    System.Collections.Generic.List<int> codici, 
                    Selrivik.serviceNotify.NotifyBack notifica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/SignalGroupNotifica", ReplyAction="http://tempuri.org/IServiceNotify/SignalGroupNotificaResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.ServiceNotifySessione>> SignalGroupNotificaAsync(
                    System.Collections.Generic.List<int> codici, 
                    Selrivik.serviceNotify.NotifyBack notifica);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/ResetListaClientConnessi", ReplyAction="http://tempuri.org/IServiceNotify/ResetListaClientConnessiResponse")]
        int ResetListaClientConnessi();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/ResetListaClientConnessi", ReplyAction="http://tempuri.org/IServiceNotify/ResetListaClientConnessiResponse")]
        System.Threading.Tasks.Task<int> ResetListaClientConnessiAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/StopSession", ReplyAction="http://tempuri.org/IServiceNotify/StopSessionResponse")]
        bool StopSession(int codiceAzienda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/StopSession", ReplyAction="http://tempuri.org/IServiceNotify/StopSessionResponse")]
        System.Threading.Tasks.Task<bool> StopSessionAsync(int codiceAzienda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/NotificaBackCheck", ReplyAction="http://tempuri.org/IServiceNotify/NotificaBackCheckResponse")]
        bool NotificaBackCheck(int codiceAzienda, System.Guid uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/NotificaBackCheck", ReplyAction="http://tempuri.org/IServiceNotify/NotificaBackCheckResponse")]
        System.Threading.Tasks.Task<bool> NotificaBackCheckAsync(int codiceAzienda, System.Guid uid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/NotificaBackCheck2", ReplyAction="http://tempuri.org/IServiceNotify/NotificaBackCheck2Response")]
        bool NotificaBackCheck2(int codiceAzienda, Selrivik.serviceNotify.NotifyBack notificaRitorno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/NotificaBackCheck2", ReplyAction="http://tempuri.org/IServiceNotify/NotificaBackCheck2Response")]
        System.Threading.Tasks.Task<bool> NotificaBackCheck2Async(int codiceAzienda, Selrivik.serviceNotify.NotifyBack notificaRitorno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/GetListaNotifyBack", ReplyAction="http://tempuri.org/IServiceNotify/GetListaNotifyBackResponse")]
        System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack> GetListaNotifyBack(int codiceAzienda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/GetListaNotifyBack", ReplyAction="http://tempuri.org/IServiceNotify/GetListaNotifyBackResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack>> GetListaNotifyBackAsync(int codiceAzienda);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/GetListaNotifyBackByComando", ReplyAction="http://tempuri.org/IServiceNotify/GetListaNotifyBackByComandoResponse")]
        System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack> GetListaNotifyBackByComando(int codiceAzienda, Selrivik.serviceNotify.TipoComando cmd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/GetListaNotifyBackByComando", ReplyAction="http://tempuri.org/IServiceNotify/GetListaNotifyBackByComandoResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack>> GetListaNotifyBackByComandoAsync(int codiceAzienda, Selrivik.serviceNotify.TipoComando cmd);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/GetListaNotifyBackByComandoESub", ReplyAction="http://tempuri.org/IServiceNotify/GetListaNotifyBackByComandoESubResponse")]
        System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack> GetListaNotifyBackByComandoESub(
                    int codiceAzienda, 
                    Selrivik.serviceNotify.TipoComando Comando, 
                    Selrivik.serviceNotify.TipoSubComando SubComando);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServiceNotify/GetListaNotifyBackByComandoESub", ReplyAction="http://tempuri.org/IServiceNotify/GetListaNotifyBackByComandoESubResponse")]
        System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack>> GetListaNotifyBackByComandoESubAsync(
                    int codiceAzienda, 
                    Selrivik.serviceNotify.TipoComando Comando, 
                    Selrivik.serviceNotify.TipoSubComando SubComando);
    }
}
