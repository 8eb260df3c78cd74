namespace Selrivik.FatturazioneElettronica {
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.prilalor.it/documento")]
    public abstract class codeDescriptionEntity : entityItem {
        
        private string autocompleteViewField;
        
        private string codiceField;
        
        private string descrizioneField;
        
        private long numeratoreField;
        
        private bool numeratoreFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string autocompleteView {
            get {
                return this.autocompleteViewField;
            }
            set {
                this.autocompleteViewField = value;
                RaisePropertyChanged("autocompleteView");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
                RaisePropertyChanged("codice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
                RaisePropertyChanged("descrizione");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public long numeratore {
            get {
                return this.numeratoreField;
            }
            set {
                this.numeratoreField = value;
                RaisePropertyChanged("numeratore");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeratoreSpecified {
            get {
                return this.numeratoreFieldSpecified;
            }
            set {
                this.numeratoreFieldSpecified = value;
                RaisePropertyChanged("numeratoreSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.prilalor.it/")]
    public class dashboard : codeDescriptionEntity {
        
        private bool acquistatoField;
        
        private bool acquistatoFieldSpecified;
        
        private string coloreIconaField;
        
        private string coloreTestoField;
        
        private bool flagTrialField;
        
        private bool flagTrialFieldSpecified;
        
        private string funzioneNomeField;
        
        private string funzioneParametroField;
        
        private string iconaField;
        
        private int posizioneField;
        
        private bool posizioneFieldSpecified;
        
        private bool scadutoField;
        
        private bool scadutoFieldSpecified;
        
        private sbyte tipoDashboardField;
        
        private bool tipoDashboardFieldSpecified;
        
        private sbyte tipoIconaField;
        
        private bool tipoIconaFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool acquistato {
            get {
                return this.acquistatoField;
            }
            set {
                this.acquistatoField = value;
                RaisePropertyChanged("acquistato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquistatoSpecified {
            get {
                return this.acquistatoFieldSpecified;
            }
            set {
                this.acquistatoFieldSpecified = value;
                RaisePropertyChanged("acquistatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string coloreIcona {
            get {
                return this.coloreIconaField;
            }
            set {
                this.coloreIconaField = value;
                RaisePropertyChanged("coloreIcona");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string coloreTesto {
            get {
                return this.coloreTestoField;
            }
            set {
                this.coloreTestoField = value;
                RaisePropertyChanged("coloreTesto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool flagTrial {
            get {
                return this.flagTrialField;
            }
            set {
                this.flagTrialField = value;
                RaisePropertyChanged("flagTrial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagTrialSpecified {
            get {
                return this.flagTrialFieldSpecified;
            }
            set {
                this.flagTrialFieldSpecified = value;
                RaisePropertyChanged("flagTrialSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string funzioneNome {
            get {
                return this.funzioneNomeField;
            }
            set {
                this.funzioneNomeField = value;
                RaisePropertyChanged("funzioneNome");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string funzioneParametro {
            get {
                return this.funzioneParametroField;
            }
            set {
                this.funzioneParametroField = value;
                RaisePropertyChanged("funzioneParametro");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string icona {
            get {
                return this.iconaField;
            }
            set {
                this.iconaField = value;
                RaisePropertyChanged("icona");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public int posizione {
            get {
                return this.posizioneField;
            }
            set {
                this.posizioneField = value;
                RaisePropertyChanged("posizione");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool posizioneSpecified {
            get {
                return this.posizioneFieldSpecified;
            }
            set {
                this.posizioneFieldSpecified = value;
                RaisePropertyChanged("posizioneSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public bool scaduto {
            get {
                return this.scadutoField;
            }
            set {
                this.scadutoField = value;
                RaisePropertyChanged("scaduto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scadutoSpecified {
            get {
                return this.scadutoFieldSpecified;
            }
            set {
                this.scadutoFieldSpecified = value;
                RaisePropertyChanged("scadutoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public sbyte tipoDashboard {
            get {
                return this.tipoDashboardField;
            }
            set {
                this.tipoDashboardField = value;
                RaisePropertyChanged("tipoDashboard");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoDashboardSpecified {
            get {
                return this.tipoDashboardFieldSpecified;
            }
            set {
                this.tipoDashboardFieldSpecified = value;
                RaisePropertyChanged("tipoDashboardSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public sbyte tipoIcona {
            get {
                return this.tipoIconaField;
            }
            set {
                this.tipoIconaField = value;
                RaisePropertyChanged("tipoIcona");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoIconaSpecified {
            get {
                return this.tipoIconaFieldSpecified;
            }
            set {
                this.tipoIconaFieldSpecified = value;
                RaisePropertyChanged("tipoIconaSpecified");
            }
        }
    }
}
