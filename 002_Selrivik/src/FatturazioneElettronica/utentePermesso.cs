namespace Selrivik.FatturazioneElettronica {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.prilalor.it/")]
    public class utentePermesso : codeDescriptionEntity {
        
        private bool eliminaField;

        private bool eliminaFieldSpecified;

        private bool letturaField;

        private bool letturaFieldSpecified;

        private bool modificaField;

        private bool modificaFieldSpecified;

        private bool nuovoField;

        private bool nuovoFieldSpecified;

        private bool stampaField;

        private bool stampaFieldSpecified;

        private bool visualizzatoField;

        private bool visualizzatoFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool elimina {
            get {
                return this.eliminaField;
            }
            set {
                this.eliminaField = value;
                this.RaisePropertyChanged("elimina");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eliminaSpecified {
            get {
                return this.eliminaFieldSpecified;
            }
            set {
                this.eliminaFieldSpecified = value;
                this.RaisePropertyChanged("eliminaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool lettura {
            get {
                return this.letturaField;
            }
            set {
                this.letturaField = value;
                this.RaisePropertyChanged("lettura");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool letturaSpecified {
            get {
                return this.letturaFieldSpecified;
            }
            set {
                this.letturaFieldSpecified = value;
                this.RaisePropertyChanged("letturaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public bool modifica {
            get {
                return this.modificaField;
            }
            set {
                this.modificaField = value;
                this.RaisePropertyChanged("modifica");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modificaSpecified {
            get {
                return this.modificaFieldSpecified;
            }
            set {
                this.modificaFieldSpecified = value;
                this.RaisePropertyChanged("modificaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool nuovo {
            get {
                return this.nuovoField;
            }
            set {
                this.nuovoField = value;
                this.RaisePropertyChanged("nuovo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nuovoSpecified {
            get {
                return this.nuovoFieldSpecified;
            }
            set {
                this.nuovoFieldSpecified = value;
                this.RaisePropertyChanged("nuovoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool stampa {
            get {
                return this.stampaField;
            }
            set {
                this.stampaField = value;
                this.RaisePropertyChanged("stampa");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stampaSpecified {
            get {
                return this.stampaFieldSpecified;
            }
            set {
                this.stampaFieldSpecified = value;
                this.RaisePropertyChanged("stampaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public bool visualizzato {
            get {
                return this.visualizzatoField;
            }
            set {
                this.visualizzatoField = value;
                this.RaisePropertyChanged("visualizzato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visualizzatoSpecified {
            get {
                return this.visualizzatoFieldSpecified;
            }
            set {
                this.visualizzatoFieldSpecified = value;
                this.RaisePropertyChanged("visualizzatoSpecified");
            }
        }
    }
}
