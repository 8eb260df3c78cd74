namespace Selrivik.serviceNotify {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Classe con tutte le informazioni per comunicare il ritorno di una notifica avvenuta
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotifyBack", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService.Entity")]
    [System.SerializableAttribute()]
    public class NotifyBack : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Selrivik.serviceNotify.TipoComando ComandoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DipositivoDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DipositivoMittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdOggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNotifyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsOfflineQueueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTimeOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessaggioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NotaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RispostaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Selrivik.serviceNotify.TipoSubComando SubComandoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid UidOggettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid uidField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Selrivik.serviceNotify.TipoComando Comando {
            get {
                return this.ComandoField;
            }
            set {
                if ((this.ComandoField.Equals(value) != true)) {
                    this.ComandoField = value;
                    this.RaisePropertyChanged("Comando");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DipositivoDestinatario {
            get {
                return this.DipositivoDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.DipositivoDestinatarioField, value) != true)) {
                    this.DipositivoDestinatarioField = value;
                    this.RaisePropertyChanged("DipositivoDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DipositivoMittente {
            get {
                return this.DipositivoMittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DipositivoMittenteField, value) != true)) {
                    this.DipositivoMittenteField = value;
                    this.RaisePropertyChanged("DipositivoMittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdOggetto {
            get {
                return this.IdOggettoField;
            }
            set {
                if ((this.IdOggettoField.Equals(value) != true)) {
                    this.IdOggettoField = value;
                    this.RaisePropertyChanged("IdOggetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNotify {
            get {
                return this.IsNotifyField;
            }
            set {
                if ((this.IsNotifyField.Equals(value) != true)) {
                    this.IsNotifyField = value;
                    this.RaisePropertyChanged("IsNotify");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOfflineQueue {
            get {
                return this.IsOfflineQueueField;
            }
            set {
                if ((this.IsOfflineQueueField.Equals(value) != true)) {
                    this.IsOfflineQueueField = value;
                    this.RaisePropertyChanged("IsOfflineQueue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTimeOut {
            get {
                return this.IsTimeOutField;
            }
            set {
                if ((this.IsTimeOutField.Equals(value) != true)) {
                    this.IsTimeOutField = value;
                    this.RaisePropertyChanged("IsTimeOut");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Messaggio {
            get {
                return this.MessaggioField;
            }
            set {
                if ((object.ReferenceEquals(this.MessaggioField, value) != true)) {
                    this.MessaggioField = value;
                    this.RaisePropertyChanged("Messaggio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota {
            get {
                return this.NotaField;
            }
            set {
                if ((object.ReferenceEquals(this.NotaField, value) != true)) {
                    this.NotaField = value;
                    this.RaisePropertyChanged("Nota");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Risposta {
            get {
                return this.RispostaField;
            }
            set {
                if ((object.ReferenceEquals(this.RispostaField, value) != true)) {
                    this.RispostaField = value;
                    this.RaisePropertyChanged("Risposta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Selrivik.serviceNotify.TipoSubComando SubComando {
            get {
                return this.SubComandoField;
            }
            set {
                if ((this.SubComandoField.Equals(value) != true)) {
                    this.SubComandoField = value;
                    this.RaisePropertyChanged("SubComando");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UidOggetto {
            get {
                return this.UidOggettoField;
            }
            set {
                if ((this.UidOggettoField.Equals(value) != true)) {
                    this.UidOggettoField = value;
                    this.RaisePropertyChanged("UidOggetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid uid {
            get {
                return this.uidField;
            }
            set {
                if ((this.uidField.Equals(value) != true)) {
                    this.uidField = value;
                    this.RaisePropertyChanged("uid");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Risposta generica per i messaggi ricevuti
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RispostaMsg", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService")]
    [System.SerializableAttribute()]
    public class RispostaMsg : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMsgField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorStatus {
            get {
                return this.ErrorStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorStatusField, value) != true)) {
                    this.ErrorStatusField = value;
                    this.RaisePropertyChanged("ErrorStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string ErrorMsg {
            get {
                return this.ErrorMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMsgField, value) != true)) {
                    this.ErrorMsgField = value;
                    this.RaisePropertyChanged("ErrorMsg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool Ok {
            get {
                return this.OkField;
            }
            set {
                if ((this.OkField.Equals(value) != true)) {
                    this.OkField = value;
                    this.RaisePropertyChanged("Ok");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceNotify.Sessione", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService")]
    [System.SerializableAttribute()]
    public class ServiceNotifySessione : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.Queue<Selrivik.serviceNotify.NotifyBack> CodaNotificheField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodiceAziendaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InizioSessioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool StopNowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool StoppedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UltimaAttivitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Selrivik.serviceNotify.NotifyBack UltimaNotificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Queue<Selrivik.serviceNotify.NotifyBack> CodaNotifiche {
            get {
                return this.CodaNotificheField;
            }
            set {
                if ((object.ReferenceEquals(this.CodaNotificheField, value) != true)) {
                    this.CodaNotificheField = value;
                    this.RaisePropertyChanged("CodaNotifiche");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodiceAzienda {
            get {
                return this.CodiceAziendaField;
            }
            set {
                if ((this.CodiceAziendaField.Equals(value) != true)) {
                    this.CodiceAziendaField = value;
                    this.RaisePropertyChanged("CodiceAzienda");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InizioSessione {
            get {
                return this.InizioSessioneField;
            }
            set {
                if ((this.InizioSessioneField.Equals(value) != true)) {
                    this.InizioSessioneField = value;
                    this.RaisePropertyChanged("InizioSessione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StopNow {
            get {
                return this.StopNowField;
            }
            set {
                if ((this.StopNowField.Equals(value) != true)) {
                    this.StopNowField = value;
                    this.RaisePropertyChanged("StopNow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Stopped {
            get {
                return this.StoppedField;
            }
            set {
                if ((this.StoppedField.Equals(value) != true)) {
                    this.StoppedField = value;
                    this.RaisePropertyChanged("Stopped");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UltimaAttivita {
            get {
                return this.UltimaAttivitaField;
            }
            set {
                if ((this.UltimaAttivitaField.Equals(value) != true)) {
                    this.UltimaAttivitaField = value;
                    this.RaisePropertyChanged("UltimaAttivita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Selrivik.serviceNotify.NotifyBack UltimaNotifica {
            get {
                return this.UltimaNotificaField;
            }
            set {
                if ((object.ReferenceEquals(this.UltimaNotificaField, value) != true)) {
                    this.UltimaNotificaField = value;
                    this.RaisePropertyChanged("UltimaNotifica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                if ((object.ReferenceEquals(this.idField, value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace Selrivik.serviceNotify {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceNotifyClient : System.ServiceModel.ClientBase<Selrivik.serviceNotify.IServiceNotify>, Selrivik.serviceNotify.IServiceNotify {
        protected override IServiceNotify CreateChannel() { return Selrivik.Utility.CanaleSenzaContesto<IServiceNotify>.Avvolgi(base.CreateChannel()); }
        
        public ServiceNotifyClient() {
        }
        
        public ServiceNotifyClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceNotifyClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNotifyClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNotifyClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Selrivik.serviceNotify.NotifyBack WaitForNotify(int codiceAzienda) {
            return base.Channel.WaitForNotify(codiceAzienda);
        }
        
        public System.Threading.Tasks.Task<Selrivik.serviceNotify.NotifyBack> WaitForNotifyAsync(int codiceAzienda) {
            return base.Channel.WaitForNotifyAsync(codiceAzienda);
        }
        
        public Selrivik.serviceNotify.RispostaMsg SignalNotifica(int codiceAzienda, Selrivik.serviceNotify.NotifyBack notifica) {
            return base.Channel.SignalNotifica(codiceAzienda, notifica);
        }
        
        public System.Threading.Tasks.Task<Selrivik.serviceNotify.RispostaMsg> SignalNotificaAsync(int codiceAzienda, Selrivik.serviceNotify.NotifyBack notifica) {
            return base.Channel.SignalNotificaAsync(codiceAzienda, notifica);
        }
        
        public System.Collections.Generic.List<Selrivik.serviceNotify.ServiceNotifySessione> GetListaClientConnessi() {
            return base.Channel.GetListaClientConnessi();
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.ServiceNotifySessione>> GetListaClientConnessiAsync() {
            return base.Channel.GetListaClientConnessiAsync();
        }
        
        public System.Collections.Generic.List<Selrivik.serviceNotify.ServiceNotifySessione> SignalGroupNotifica(System.Collections.Generic.List<int> codici, Selrivik.serviceNotify.NotifyBack notifica) {
            return base.Channel.SignalGroupNotifica(codici, notifica);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.ServiceNotifySessione>> SignalGroupNotificaAsync(System.Collections.Generic.List<int> codici, Selrivik.serviceNotify.NotifyBack notifica) {
            return base.Channel.SignalGroupNotificaAsync(codici, notifica);
        }
        
        public int ResetListaClientConnessi() {
            return base.Channel.ResetListaClientConnessi();
        }
        
        public System.Threading.Tasks.Task<int> ResetListaClientConnessiAsync() {
            return base.Channel.ResetListaClientConnessiAsync();
        }
        
        public bool StopSession(int codiceAzienda) {
            return base.Channel.StopSession(codiceAzienda);
        }
        
        public System.Threading.Tasks.Task<bool> StopSessionAsync(int codiceAzienda) {
            return base.Channel.StopSessionAsync(codiceAzienda);
        }
        
        public bool NotificaBackCheck(int codiceAzienda, System.Guid uid) {
            return base.Channel.NotificaBackCheck(codiceAzienda, uid);
        }
        
        public System.Threading.Tasks.Task<bool> NotificaBackCheckAsync(int codiceAzienda, System.Guid uid) {
            return base.Channel.NotificaBackCheckAsync(codiceAzienda, uid);
        }
        
        public bool NotificaBackCheck2(int codiceAzienda, Selrivik.serviceNotify.NotifyBack notificaRitorno) {
            return base.Channel.NotificaBackCheck2(codiceAzienda, notificaRitorno);
        }
        
        public System.Threading.Tasks.Task<bool> NotificaBackCheck2Async(int codiceAzienda, Selrivik.serviceNotify.NotifyBack notificaRitorno) {
            return base.Channel.NotificaBackCheck2Async(codiceAzienda, notificaRitorno);
        }
        
        public System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack> GetListaNotifyBack(int codiceAzienda) {
            return base.Channel.GetListaNotifyBack(codiceAzienda);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack>> GetListaNotifyBackAsync(int codiceAzienda) {
            return base.Channel.GetListaNotifyBackAsync(codiceAzienda);
        }
        
        public System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack> GetListaNotifyBackByComando(int codiceAzienda, Selrivik.serviceNotify.TipoComando cmd) {
            return base.Channel.GetListaNotifyBackByComando(codiceAzienda, cmd);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack>> GetListaNotifyBackByComandoAsync(int codiceAzienda, Selrivik.serviceNotify.TipoComando cmd) {
            return base.Channel.GetListaNotifyBackByComandoAsync(codiceAzienda, cmd);
        }
        
        public System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack> GetListaNotifyBackByComandoESub(int codiceAzienda, Selrivik.serviceNotify.TipoComando Comando, Selrivik.serviceNotify.TipoSubComando SubComando) {
            return base.Channel.GetListaNotifyBackByComandoESub(codiceAzienda, Comando, SubComando);
        }
        
        public System.Threading.Tasks.Task<System.Collections.Generic.List<Selrivik.serviceNotify.NotifyBack>> GetListaNotifyBackByComandoESubAsync(int codiceAzienda, Selrivik.serviceNotify.TipoComando Comando, Selrivik.serviceNotify.TipoSubComando SubComando) {
            return base.Channel.GetListaNotifyBackByComandoESubAsync(codiceAzienda, Comando, SubComando);
        }
    }
}
