namespace Selrivik.FatturazioneElettronica {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(opzioniIntervento))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(opzioniDipendenteIntervento))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(opzioniAziendaIntervento))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dipendenteCostoOrario))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(codeDescriptionEntity))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(azienda))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(utentePermesso))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(modalitaTrasporto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(magazzinoCausale))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(documentoTipo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(lingua))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(gruppoLavoro))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dipendente))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pianoConti))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(dashboard))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(pacchetto))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(utente))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.prilalor.it/")]
    public abstract class entityItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long idField;

        private bool idFieldSpecified;

        private bool selField;

        private bool selFieldSpecified;

        private long utenteLog_idField;

        private bool utenteLog_idFieldSpecified;

        private System.DateTime lastUpdateField;

        private bool lastUpdateFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public long id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
                this.RaisePropertyChanged("idSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool sel {
            get {
                return this.selField;
            }
            set {
                this.selField = value;
                this.RaisePropertyChanged("sel");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selSpecified {
            get {
                return this.selFieldSpecified;
            }
            set {
                this.selFieldSpecified = value;
                this.RaisePropertyChanged("selSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public long utenteLog_id {
            get {
                return this.utenteLog_idField;
            }
            set {
                this.utenteLog_idField = value;
                this.RaisePropertyChanged("utenteLog_id");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool utenteLog_idSpecified {
            get {
                return this.utenteLog_idFieldSpecified;
            }
            set {
                this.utenteLog_idFieldSpecified = value;
                this.RaisePropertyChanged("utenteLog_idSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public System.DateTime lastUpdate {
            get {
                return this.lastUpdateField;
            }
            set {
                this.lastUpdateField = value;
                this.RaisePropertyChanged("lastUpdate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdateSpecified {
            get {
                return this.lastUpdateFieldSpecified;
            }
            set {
                this.lastUpdateFieldSpecified = value;
                this.RaisePropertyChanged("lastUpdateSpecified");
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
