namespace Selrivik.serviceIxveren {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Licenza", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService")]
    [System.SerializableAttribute()]
    public class Licenza : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AbilitataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BetaTesterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CodiceClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInserimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataScadenzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ForzaAggiornamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HWSerialField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdProdottoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomePcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroVersioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UltimaModificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersioneVb6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersioneVdotField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isAbilitatoVcField;
        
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
        public bool Abilitata {
            get {
                return this.AbilitataField;
            }
            set {
                if ((this.AbilitataField.Equals(value) != true)) {
                    this.AbilitataField = value;
                    this.RaisePropertyChanged("Abilitata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BetaTester {
            get {
                return this.BetaTesterField;
            }
            set {
                if ((this.BetaTesterField.Equals(value) != true)) {
                    this.BetaTesterField = value;
                    this.RaisePropertyChanged("BetaTester");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CodiceCliente {
            get {
                return this.CodiceClienteField;
            }
            set {
                if ((this.CodiceClienteField.Equals(value) != true)) {
                    this.CodiceClienteField = value;
                    this.RaisePropertyChanged("CodiceCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInserimento {
            get {
                return this.DataInserimentoField;
            }
            set {
                if ((this.DataInserimentoField.Equals(value) != true)) {
                    this.DataInserimentoField = value;
                    this.RaisePropertyChanged("DataInserimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataScadenza {
            get {
                return this.DataScadenzaField;
            }
            set {
                if ((this.DataScadenzaField.Equals(value) != true)) {
                    this.DataScadenzaField = value;
                    this.RaisePropertyChanged("DataScadenza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForzaAggiornamento {
            get {
                return this.ForzaAggiornamentoField;
            }
            set {
                if ((this.ForzaAggiornamentoField.Equals(value) != true)) {
                    this.ForzaAggiornamentoField = value;
                    this.RaisePropertyChanged("ForzaAggiornamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HWSerial {
            get {
                return this.HWSerialField;
            }
            set {
                if ((object.ReferenceEquals(this.HWSerialField, value) != true)) {
                    this.HWSerialField = value;
                    this.RaisePropertyChanged("HWSerial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdProdotto {
            get {
                return this.IdProdottoField;
            }
            set {
                if ((this.IdProdottoField.Equals(value) != true)) {
                    this.IdProdottoField = value;
                    this.RaisePropertyChanged("IdProdotto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomePc {
            get {
                return this.NomePcField;
            }
            set {
                if ((object.ReferenceEquals(this.NomePcField, value) != true)) {
                    this.NomePcField = value;
                    this.RaisePropertyChanged("NomePc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroVersione {
            get {
                return this.NumeroVersioneField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroVersioneField, value) != true)) {
                    this.NumeroVersioneField = value;
                    this.RaisePropertyChanged("NumeroVersione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Seriale {
            get {
                return this.SerialeField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialeField, value) != true)) {
                    this.SerialeField = value;
                    this.RaisePropertyChanged("Seriale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UltimaModifica {
            get {
                return this.UltimaModificaField;
            }
            set {
                if ((this.UltimaModificaField.Equals(value) != true)) {
                    this.UltimaModificaField = value;
                    this.RaisePropertyChanged("UltimaModifica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Versione {
            get {
                return this.VersioneField;
            }
            set {
                if ((object.ReferenceEquals(this.VersioneField, value) != true)) {
                    this.VersioneField = value;
                    this.RaisePropertyChanged("Versione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersioneVb6 {
            get {
                return this.VersioneVb6Field;
            }
            set {
                if ((object.ReferenceEquals(this.VersioneVb6Field, value) != true)) {
                    this.VersioneVb6Field = value;
                    this.RaisePropertyChanged("VersioneVb6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VersioneVdot {
            get {
                return this.VersioneVdotField;
            }
            set {
                if ((object.ReferenceEquals(this.VersioneVdotField, value) != true)) {
                    this.VersioneVdotField = value;
                    this.RaisePropertyChanged("VersioneVdot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isAbilitatoVc {
            get {
                return this.isAbilitatoVcField;
            }
            set {
                if ((this.isAbilitatoVcField.Equals(value) != true)) {
                    this.isAbilitatoVcField = value;
                    this.RaisePropertyChanged("isAbilitatoVc");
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
}
