using System.Xml.Serialization;

namespace Selrivik.FatturazioneElettronica {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.mysond.it/")]
    public partial class pianoConti : codeDescriptionEntity {
        
        private sbyte cfaField;
        
        private bool cfaFieldSpecified;
        
        private long codiceNumericoField;
        
        private bool codiceNumericoFieldSpecified;
        
        private string codiceParzialeField;
        
        private sbyte contoTipoField;
        
        private bool contoTipoFieldSpecified;
        
        private bool enasarcoField;
        
        private bool enasarcoFieldSpecified;
        
        private bool flagAbbinatoField;
        
        private bool flagAbbinatoFieldSpecified;
        
        private sbyte livelloField;
        
        private bool livelloFieldSpecified;
        
        private long padreIdField;
        
        private bool padreIdFieldSpecified;
        
        private pianoConti[] pdcFiglioListField;
        
        private double saldoAvereField;
        
        private bool saldoAvereFieldSpecified;
        
        private double saldoDareField;
        
        private bool saldoDareFieldSpecified;
        
        private sbyte statoPatrimonialeField;
        
        private bool statoPatrimonialeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public sbyte cfa {
            get {
                return this.cfaField;
            }
            set {
                this.cfaField = value;
                this.RaisePropertyChanged("cfa");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cfaSpecified {
            get {
                return this.cfaFieldSpecified;
            }
            set {
                this.cfaFieldSpecified = value;
                this.RaisePropertyChanged("cfaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public long codiceNumerico {
            get {
                return this.codiceNumericoField;
            }
            set {
                this.codiceNumericoField = value;
                this.RaisePropertyChanged("codiceNumerico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceNumericoSpecified {
            get {
                return this.codiceNumericoFieldSpecified;
            }
            set {
                this.codiceNumericoFieldSpecified = value;
                this.RaisePropertyChanged("codiceNumericoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string codiceParziale {
            get {
                return this.codiceParzialeField;
            }
            set {
                this.codiceParzialeField = value;
                this.RaisePropertyChanged("codiceParziale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public sbyte contoTipo {
            get {
                return this.contoTipoField;
            }
            set {
                this.contoTipoField = value;
                this.RaisePropertyChanged("contoTipo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contoTipoSpecified {
            get {
                return this.contoTipoFieldSpecified;
            }
            set {
                this.contoTipoFieldSpecified = value;
                this.RaisePropertyChanged("contoTipoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public bool enasarco {
            get {
                return this.enasarcoField;
            }
            set {
                this.enasarcoField = value;
                this.RaisePropertyChanged("enasarco");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enasarcoSpecified {
            get {
                return this.enasarcoFieldSpecified;
            }
            set {
                this.enasarcoFieldSpecified = value;
                this.RaisePropertyChanged("enasarcoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public bool flagAbbinato {
            get {
                return this.flagAbbinatoField;
            }
            set {
                this.flagAbbinatoField = value;
                this.RaisePropertyChanged("flagAbbinato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagAbbinatoSpecified {
            get {
                return this.flagAbbinatoFieldSpecified;
            }
            set {
                this.flagAbbinatoFieldSpecified = value;
                this.RaisePropertyChanged("flagAbbinatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public sbyte livello {
            get {
                return this.livelloField;
            }
            set {
                this.livelloField = value;
                this.RaisePropertyChanged("livello");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool livelloSpecified {
            get {
                return this.livelloFieldSpecified;
            }
            set {
                this.livelloFieldSpecified = value;
                this.RaisePropertyChanged("livelloSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public long padreId {
            get {
                return this.padreIdField;
            }
            set {
                this.padreIdField = value;
                this.RaisePropertyChanged("padreId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool padreIdSpecified {
            get {
                return this.padreIdFieldSpecified;
            }
            set {
                this.padreIdFieldSpecified = value;
                this.RaisePropertyChanged("padreIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pdcFiglioList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public pianoConti[] pdcFiglioList {
            get {
                return this.pdcFiglioListField;
            }
            set {
                this.pdcFiglioListField = value;
                this.RaisePropertyChanged("pdcFiglioList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public double saldoAvere {
            get {
                return this.saldoAvereField;
            }
            set {
                this.saldoAvereField = value;
                this.RaisePropertyChanged("saldoAvere");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool saldoAvereSpecified {
            get {
                return this.saldoAvereFieldSpecified;
            }
            set {
                this.saldoAvereFieldSpecified = value;
                this.RaisePropertyChanged("saldoAvereSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public double saldoDare {
            get {
                return this.saldoDareField;
            }
            set {
                this.saldoDareField = value;
                this.RaisePropertyChanged("saldoDare");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool saldoDareSpecified {
            get {
                return this.saldoDareFieldSpecified;
            }
            set {
                this.saldoDareFieldSpecified = value;
                this.RaisePropertyChanged("saldoDareSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public sbyte statoPatrimoniale {
            get {
                return this.statoPatrimonialeField;
            }
            set {
                this.statoPatrimonialeField = value;
                this.RaisePropertyChanged("statoPatrimoniale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoPatrimonialeSpecified {
            get {
                return this.statoPatrimonialeFieldSpecified;
            }
            set {
                this.statoPatrimonialeFieldSpecified = value;
                this.RaisePropertyChanged("statoPatrimonialeSpecified");
            }
        }
    }
}
