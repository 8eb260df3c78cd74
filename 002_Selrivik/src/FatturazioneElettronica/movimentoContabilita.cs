using System.Xml.Serialization;

namespace Selrivik.FatturazioneElettronica {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.mysond.it/")]
    public partial class movimentoContabilita : entityItem {
        
        private sbyte tipoField;
        
        private bool tipoFieldSpecified;
        
        private sbyte attivitaField;
        
        private bool attivitaFieldSpecified;
        
        private string registroField;
        
        private string sezionaleField;
        
        private string codiceSezionaleField;
        
        private System.DateTime dataOperazioneField;
        
        private bool dataOperazioneFieldSpecified;
        
        private int numeroRegistrazioneField;
        
        private bool numeroRegistrazioneFieldSpecified;
        
        private System.DateTime dataDocumentoField;
        
        private bool dataDocumentoFieldSpecified;
        
        private string docNumeroField;
        
        private int protocolloNumeroField;
        
        private bool protocolloNumeroFieldSpecified;
        
        private System.DateTime protocolloDataField;
        
        private bool protocolloDataFieldSpecified;
        
        private string protocolloCodiceField;
        
        private long documentoTipoIdField;
        
        private bool documentoTipoIdFieldSpecified;
        
        private sbyte documentoFatturaField;
        
        private bool documentoFatturaFieldSpecified;
        
        private long documentoIdField;
        
        private bool documentoIdFieldSpecified;
        
        private string codiceCliforField;
        
        private string descrizioneCliforField;
        
        private long cliForIdField;
        
        private bool cliForIdFieldSpecified;
        
        private string funzField;
        
        private string noteField;
        
        private bool inviatoField;
        
        private bool inviatoFieldSpecified;
        
        private sbyte tipoIncassoField;
        
        private bool tipoIncassoFieldSpecified;
        
        private double totaleField;
        
        private bool totaleFieldSpecified;
        
        private sbyte statoField;
        
        private bool statoFieldSpecified;
        
        private sbyte scadenzaNumeroRataField;
        
        private bool scadenzaNumeroRataFieldSpecified;
        
        private movimentoIvaRiga[] movimentoIvaRigaListField;
        
        private movimentoContabilitaRiga[] movimentoContabilitaRigaListField;
        
        private movimentoIvaRiga[] movimentoIvaRigaList_jsonField;
        
        private movimentoContabilitaRiga[] movimentoContabilitaRigaList_jsonField;
        
        private movimentoIvaRiga[] movimentoIvaRigaVisualizzataList_jsonField;
        
        private double totaleDareAvereField;
        
        private bool totaleDareAvereFieldSpecified;
        
        private double totaleDareField;
        
        private bool totaleDareFieldSpecified;
        
        private double totaleAvereField;
        
        private bool totaleAvereFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public sbyte tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSpecified {
            get {
                return this.tipoFieldSpecified;
            }
            set {
                this.tipoFieldSpecified = value;
                this.RaisePropertyChanged("tipoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public sbyte attivita {
            get {
                return this.attivitaField;
            }
            set {
                this.attivitaField = value;
                this.RaisePropertyChanged("attivita");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attivitaSpecified {
            get {
                return this.attivitaFieldSpecified;
            }
            set {
                this.attivitaFieldSpecified = value;
                this.RaisePropertyChanged("attivitaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string registro {
            get {
                return this.registroField;
            }
            set {
                this.registroField = value;
                this.RaisePropertyChanged("registro");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string sezionale {
            get {
                return this.sezionaleField;
            }
            set {
                this.sezionaleField = value;
                this.RaisePropertyChanged("sezionale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string codiceSezionale {
            get {
                return this.codiceSezionaleField;
            }
            set {
                this.codiceSezionaleField = value;
                this.RaisePropertyChanged("codiceSezionale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public System.DateTime dataOperazione {
            get {
                return this.dataOperazioneField;
            }
            set {
                this.dataOperazioneField = value;
                this.RaisePropertyChanged("dataOperazione");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataOperazioneSpecified {
            get {
                return this.dataOperazioneFieldSpecified;
            }
            set {
                this.dataOperazioneFieldSpecified = value;
                this.RaisePropertyChanged("dataOperazioneSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public int numeroRegistrazione {
            get {
                return this.numeroRegistrazioneField;
            }
            set {
                this.numeroRegistrazioneField = value;
                this.RaisePropertyChanged("numeroRegistrazione");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroRegistrazioneSpecified {
            get {
                return this.numeroRegistrazioneFieldSpecified;
            }
            set {
                this.numeroRegistrazioneFieldSpecified = value;
                this.RaisePropertyChanged("numeroRegistrazioneSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public System.DateTime dataDocumento {
            get {
                return this.dataDocumentoField;
            }
            set {
                this.dataDocumentoField = value;
                this.RaisePropertyChanged("dataDocumento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataDocumentoSpecified {
            get {
                return this.dataDocumentoFieldSpecified;
            }
            set {
                this.dataDocumentoFieldSpecified = value;
                this.RaisePropertyChanged("dataDocumentoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string docNumero {
            get {
                return this.docNumeroField;
            }
            set {
                this.docNumeroField = value;
                this.RaisePropertyChanged("docNumero");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public int protocolloNumero {
            get {
                return this.protocolloNumeroField;
            }
            set {
                this.protocolloNumeroField = value;
                this.RaisePropertyChanged("protocolloNumero");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protocolloNumeroSpecified {
            get {
                return this.protocolloNumeroFieldSpecified;
            }
            set {
                this.protocolloNumeroFieldSpecified = value;
                this.RaisePropertyChanged("protocolloNumeroSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public System.DateTime protocolloData {
            get {
                return this.protocolloDataField;
            }
            set {
                this.protocolloDataField = value;
                this.RaisePropertyChanged("protocolloData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protocolloDataSpecified {
            get {
                return this.protocolloDataFieldSpecified;
            }
            set {
                this.protocolloDataFieldSpecified = value;
                this.RaisePropertyChanged("protocolloDataSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string protocolloCodice {
            get {
                return this.protocolloCodiceField;
            }
            set {
                this.protocolloCodiceField = value;
                this.RaisePropertyChanged("protocolloCodice");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public long documentoTipoId {
            get {
                return this.documentoTipoIdField;
            }
            set {
                this.documentoTipoIdField = value;
                this.RaisePropertyChanged("documentoTipoId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoTipoIdSpecified {
            get {
                return this.documentoTipoIdFieldSpecified;
            }
            set {
                this.documentoTipoIdFieldSpecified = value;
                this.RaisePropertyChanged("documentoTipoIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public sbyte documentoFattura {
            get {
                return this.documentoFatturaField;
            }
            set {
                this.documentoFatturaField = value;
                this.RaisePropertyChanged("documentoFattura");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoFatturaSpecified {
            get {
                return this.documentoFatturaFieldSpecified;
            }
            set {
                this.documentoFatturaFieldSpecified = value;
                this.RaisePropertyChanged("documentoFatturaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public long documentoId {
            get {
                return this.documentoIdField;
            }
            set {
                this.documentoIdField = value;
                this.RaisePropertyChanged("documentoId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoIdSpecified {
            get {
                return this.documentoIdFieldSpecified;
            }
            set {
                this.documentoIdFieldSpecified = value;
                this.RaisePropertyChanged("documentoIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string codiceClifor {
            get {
                return this.codiceCliforField;
            }
            set {
                this.codiceCliforField = value;
                this.RaisePropertyChanged("codiceClifor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string descrizioneClifor {
            get {
                return this.descrizioneCliforField;
            }
            set {
                this.descrizioneCliforField = value;
                this.RaisePropertyChanged("descrizioneClifor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public long cliForId {
            get {
                return this.cliForIdField;
            }
            set {
                this.cliForIdField = value;
                this.RaisePropertyChanged("cliForId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cliForIdSpecified {
            get {
                return this.cliForIdFieldSpecified;
            }
            set {
                this.cliForIdFieldSpecified = value;
                this.RaisePropertyChanged("cliForIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string funz {
            get {
                return this.funzField;
            }
            set {
                this.funzField = value;
                this.RaisePropertyChanged("funz");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public bool inviato {
            get {
                return this.inviatoField;
            }
            set {
                this.inviatoField = value;
                this.RaisePropertyChanged("inviato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inviatoSpecified {
            get {
                return this.inviatoFieldSpecified;
            }
            set {
                this.inviatoFieldSpecified = value;
                this.RaisePropertyChanged("inviatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public sbyte tipoIncasso {
            get {
                return this.tipoIncassoField;
            }
            set {
                this.tipoIncassoField = value;
                this.RaisePropertyChanged("tipoIncasso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoIncassoSpecified {
            get {
                return this.tipoIncassoFieldSpecified;
            }
            set {
                this.tipoIncassoFieldSpecified = value;
                this.RaisePropertyChanged("tipoIncassoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public double totale {
            get {
                return this.totaleField;
            }
            set {
                this.totaleField = value;
                this.RaisePropertyChanged("totale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totaleSpecified {
            get {
                return this.totaleFieldSpecified;
            }
            set {
                this.totaleFieldSpecified = value;
                this.RaisePropertyChanged("totaleSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public sbyte stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
                this.RaisePropertyChanged("stato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoSpecified {
            get {
                return this.statoFieldSpecified;
            }
            set {
                this.statoFieldSpecified = value;
                this.RaisePropertyChanged("statoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public sbyte scadenzaNumeroRata {
            get {
                return this.scadenzaNumeroRataField;
            }
            set {
                this.scadenzaNumeroRataField = value;
                this.RaisePropertyChanged("scadenzaNumeroRata");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scadenzaNumeroRataSpecified {
            get {
                return this.scadenzaNumeroRataFieldSpecified;
            }
            set {
                this.scadenzaNumeroRataFieldSpecified = value;
                this.RaisePropertyChanged("scadenzaNumeroRataSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("movimentoIvaRigaList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=25)]
        public movimentoIvaRiga[] movimentoIvaRigaList {
            get {
                return this.movimentoIvaRigaListField;
            }
            set {
                this.movimentoIvaRigaListField = value;
                this.RaisePropertyChanged("movimentoIvaRigaList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("movimentoContabilitaRigaList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=26)]
        public movimentoContabilitaRiga[] movimentoContabilitaRigaList {
            get {
                return this.movimentoContabilitaRigaListField;
            }
            set {
                this.movimentoContabilitaRigaListField = value;
                this.RaisePropertyChanged("movimentoContabilitaRigaList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("movimentoIvaRigaList_json", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=27)]
        public movimentoIvaRiga[] movimentoIvaRigaList_json {
            get {
                return this.movimentoIvaRigaList_jsonField;
            }
            set {
                this.movimentoIvaRigaList_jsonField = value;
                this.RaisePropertyChanged("movimentoIvaRigaList_json");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("movimentoContabilitaRigaList_json", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=28)]
        public movimentoContabilitaRiga[] movimentoContabilitaRigaList_json {
            get {
                return this.movimentoContabilitaRigaList_jsonField;
            }
            set {
                this.movimentoContabilitaRigaList_jsonField = value;
                this.RaisePropertyChanged("movimentoContabilitaRigaList_json");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("movimentoIvaRigaVisualizzataList_json", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=29)]
        public movimentoIvaRiga[] movimentoIvaRigaVisualizzataList_json {
            get {
                return this.movimentoIvaRigaVisualizzataList_jsonField;
            }
            set {
                this.movimentoIvaRigaVisualizzataList_jsonField = value;
                this.RaisePropertyChanged("movimentoIvaRigaVisualizzataList_json");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public double totaleDareAvere {
            get {
                return this.totaleDareAvereField;
            }
            set {
                this.totaleDareAvereField = value;
                this.RaisePropertyChanged("totaleDareAvere");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totaleDareAvereSpecified {
            get {
                return this.totaleDareAvereFieldSpecified;
            }
            set {
                this.totaleDareAvereFieldSpecified = value;
                this.RaisePropertyChanged("totaleDareAvereSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public double totaleDare {
            get {
                return this.totaleDareField;
            }
            set {
                this.totaleDareField = value;
                this.RaisePropertyChanged("totaleDare");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totaleDareSpecified {
            get {
                return this.totaleDareFieldSpecified;
            }
            set {
                this.totaleDareFieldSpecified = value;
                this.RaisePropertyChanged("totaleDareSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public double totaleAvere {
            get {
                return this.totaleAvereField;
            }
            set {
                this.totaleAvereField = value;
                this.RaisePropertyChanged("totaleAvere");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totaleAvereSpecified {
            get {
                return this.totaleAvereFieldSpecified;
            }
            set {
                this.totaleAvereFieldSpecified = value;
                this.RaisePropertyChanged("totaleAvereSpecified");
            }
        }
    }
}
