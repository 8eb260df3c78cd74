namespace Selrivik.serviceGen {
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IncassiGiornalieri", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class IncassiGG : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataIncassoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescrizioneTipoPagamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdTipoPagamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ImportoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TipoIncassoField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataIncasso {
            get {
                return this.DataIncassoField;
            }
            set {
                if ((this.DataIncassoField.Equals(value) != true)) {
                    this.DataIncassoField = value;
                    this.RaisePropertyChanged("DataIncasso");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescrizioneTipoPagamento {
            get {
                return this.DescrizioneTipoPagamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.DescrizioneTipoPagamentoField, value) != true)) {
                    this.DescrizioneTipoPagamentoField = value;
                    this.RaisePropertyChanged("DescrizioneTipoPagamento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdTipoPagamento {
            get {
                return this.IdTipoPagamentoField;
            }
            set {
                if ((this.IdTipoPagamentoField.Equals(value) != true)) {
                    this.IdTipoPagamentoField = value;
                    this.RaisePropertyChanged("IdTipoPagamento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Importo {
            get {
                return this.ImportoField;
            }
            set {
                if ((this.ImportoField.Equals(value) != true)) {
                    this.ImportoField = value;
                    this.RaisePropertyChanged("Importo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TipoIncasso {
            get {
                return this.TipoIncassoField;
            }
            set {
                if ((this.TipoIncassoField.Equals(value) != true)) {
                    this.TipoIncassoField = value;
                    this.RaisePropertyChanged("TipoIncasso");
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
