namespace Selrivik.FatturazioneElettronica {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.mysond.it/")]
    public class pacchetto : codeDescriptionEntity {
        
        private bool acquistatoField;
        
        private bool acquistatoFieldSpecified;
        
        private bool assistenzaField;
        
        private bool assistenzaFieldSpecified;
        
        private System.DateTime attivazionePacchettoField;
        
        private bool attivazionePacchettoFieldSpecified;
        
        private dashboard[] bottoniDashboardField;
        
        private dashboard[] bottoniDashboard_jsonField;
        
        private string codiceCouponField;
        
        private string[] codiciDashboardListField;
        
        private string colorePacchettoField;
        
        private System.DateTime dataAttivazioneTrialField;
        
        private bool dataAttivazioneTrialFieldSpecified;
        
        private string descrizioneCouponField;
        
        private bool disabledField;
        
        private bool disabledFieldSpecified;
        
        private int durataMesiField;
        
        private bool durataMesiFieldSpecified;
        
        private int durataMesiTrialField;
        
        private bool durataMesiTrialFieldSpecified;
        
        private sbyte durataPacchettoField;
        
        private bool durataPacchettoFieldSpecified;
        
        private bool flagCreaFatturaField;
        
        private bool flagCreaFatturaFieldSpecified;
        
        private bool flagSoloPerPartnerField;
        
        private bool flagSoloPerPartnerFieldSpecified;
        
        private bool flagTrialField;
        
        private bool flagTrialFieldSpecified;
        
        private int giorniDurataField;
        
        private long idCommessaField;
        
        private bool idCommessaFieldSpecified;
        
        private long idProdottoField;
        
        private bool idProdottoFieldSpecified;
        
        private long idVoceField;
        
        private bool idVoceFieldSpecified;
        
        private string immaginePacchettoField;
        
        private int inviiField;
        
        private bool inviiFieldSpecified;
        
        private int inviiTrialField;
        
        private bool inviiTrialFieldSpecified;
        
        private string linkPacchettoField;
        
        private sbyte nuovaCampagnaField;
        
        private bool nuovaCampagnaFieldSpecified;
        
        private bool pacchettoInviiField;
        
        private bool pacchettoInviiFieldSpecified;
        
        private long pacchettoMysond_idField;
        
        private bool pacchettoMysond_idFieldSpecified;
        
        private int posizioneField;
        
        private bool posizioneFieldSpecified;
        
        private double prezzoField;
        
        private bool prezzoFieldSpecified;
        
        private double prezzo1Field;
        
        private bool prezzo1FieldSpecified;
        
        private double prezzo12Field;
        
        private bool prezzo12FieldSpecified;
        
        private double prezzo3Field;
        
        private bool prezzo3FieldSpecified;
        
        private double prezzo6Field;
        
        private bool prezzo6FieldSpecified;
        
        private double prezzoCreditiField;
        
        private bool prezzoCreditiFieldSpecified;
        
        private int quantitaCreditiField;
        
        private bool quantitaCreditiFieldSpecified;
        
        private int quantitaPacchettoField;
        
        private bool quantitaPacchettoFieldSpecified;
        
        private int quantitaPacchettoDisponibileField;
        
        private bool quantitaPacchettoDisponibileFieldSpecified;
        
        private System.DateTime scadenzaAssistenzaField;
        
        private bool scadenzaAssistenzaFieldSpecified;
        
        private bool scadenzaFineAnnoField;
        
        private bool scadenzaFineAnnoFieldSpecified;
        
        private System.DateTime scadenzaPacchettoField;
        
        private bool scadenzaPacchettoFieldSpecified;
        
        private System.DateTime scadenzaTrialField;
        
        private bool scadenzaTrialFieldSpecified;
        
        private sbyte tipoField;
        
        private bool tipoFieldSpecified;
        
        private int trialField;
        
        private bool visibileField;
        
        private bool visibileFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool acquistato {
            get {
                return this.acquistatoField;
            }
            set {
                this.acquistatoField = value;
                this.RaisePropertyChanged("acquistato");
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
                this.RaisePropertyChanged("acquistatoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public bool assistenza {
            get {
                return this.assistenzaField;
            }
            set {
                this.assistenzaField = value;
                this.RaisePropertyChanged("assistenza");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assistenzaSpecified {
            get {
                return this.assistenzaFieldSpecified;
            }
            set {
                this.assistenzaFieldSpecified = value;
                this.RaisePropertyChanged("assistenzaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime attivazionePacchetto {
            get {
                return this.attivazionePacchettoField;
            }
            set {
                this.attivazionePacchettoField = value;
                this.RaisePropertyChanged("attivazionePacchetto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool attivazionePacchettoSpecified {
            get {
                return this.attivazionePacchettoFieldSpecified;
            }
            set {
                this.attivazionePacchettoFieldSpecified = value;
                this.RaisePropertyChanged("attivazionePacchettoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bottoniDashboard", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public dashboard[] bottoniDashboard {
            get {
                return this.bottoniDashboardField;
            }
            set {
                this.bottoniDashboardField = value;
                this.RaisePropertyChanged("bottoniDashboard");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bottoniDashboard_json", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public dashboard[] bottoniDashboard_json {
            get {
                return this.bottoniDashboard_jsonField;
            }
            set {
                this.bottoniDashboard_jsonField = value;
                this.RaisePropertyChanged("bottoniDashboard_json");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string codiceCoupon {
            get {
                return this.codiceCouponField;
            }
            set {
                this.codiceCouponField = value;
                this.RaisePropertyChanged("codiceCoupon");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("codiciDashboardList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string[] codiciDashboardList {
            get {
                return this.codiciDashboardListField;
            }
            set {
                this.codiciDashboardListField = value;
                this.RaisePropertyChanged("codiciDashboardList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string colorePacchetto {
            get {
                return this.colorePacchettoField;
            }
            set {
                this.colorePacchettoField = value;
                this.RaisePropertyChanged("colorePacchetto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public System.DateTime dataAttivazioneTrial {
            get {
                return this.dataAttivazioneTrialField;
            }
            set {
                this.dataAttivazioneTrialField = value;
                this.RaisePropertyChanged("dataAttivazioneTrial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataAttivazioneTrialSpecified {
            get {
                return this.dataAttivazioneTrialFieldSpecified;
            }
            set {
                this.dataAttivazioneTrialFieldSpecified = value;
                this.RaisePropertyChanged("dataAttivazioneTrialSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string descrizioneCoupon {
            get {
                return this.descrizioneCouponField;
            }
            set {
                this.descrizioneCouponField = value;
                this.RaisePropertyChanged("descrizioneCoupon");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public bool disabled {
            get {
                return this.disabledField;
            }
            set {
                this.disabledField = value;
                this.RaisePropertyChanged("disabled");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool disabledSpecified {
            get {
                return this.disabledFieldSpecified;
            }
            set {
                this.disabledFieldSpecified = value;
                this.RaisePropertyChanged("disabledSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public int durataMesi {
            get {
                return this.durataMesiField;
            }
            set {
                this.durataMesiField = value;
                this.RaisePropertyChanged("durataMesi");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durataMesiSpecified {
            get {
                return this.durataMesiFieldSpecified;
            }
            set {
                this.durataMesiFieldSpecified = value;
                this.RaisePropertyChanged("durataMesiSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public int durataMesiTrial {
            get {
                return this.durataMesiTrialField;
            }
            set {
                this.durataMesiTrialField = value;
                this.RaisePropertyChanged("durataMesiTrial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durataMesiTrialSpecified {
            get {
                return this.durataMesiTrialFieldSpecified;
            }
            set {
                this.durataMesiTrialFieldSpecified = value;
                this.RaisePropertyChanged("durataMesiTrialSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public sbyte durataPacchetto {
            get {
                return this.durataPacchettoField;
            }
            set {
                this.durataPacchettoField = value;
                this.RaisePropertyChanged("durataPacchetto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool durataPacchettoSpecified {
            get {
                return this.durataPacchettoFieldSpecified;
            }
            set {
                this.durataPacchettoFieldSpecified = value;
                this.RaisePropertyChanged("durataPacchettoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public bool flagCreaFattura {
            get {
                return this.flagCreaFatturaField;
            }
            set {
                this.flagCreaFatturaField = value;
                this.RaisePropertyChanged("flagCreaFattura");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagCreaFatturaSpecified {
            get {
                return this.flagCreaFatturaFieldSpecified;
            }
            set {
                this.flagCreaFatturaFieldSpecified = value;
                this.RaisePropertyChanged("flagCreaFatturaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public bool flagSoloPerPartner {
            get {
                return this.flagSoloPerPartnerField;
            }
            set {
                this.flagSoloPerPartnerField = value;
                this.RaisePropertyChanged("flagSoloPerPartner");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSoloPerPartnerSpecified {
            get {
                return this.flagSoloPerPartnerFieldSpecified;
            }
            set {
                this.flagSoloPerPartnerFieldSpecified = value;
                this.RaisePropertyChanged("flagSoloPerPartnerSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public bool flagTrial {
            get {
                return this.flagTrialField;
            }
            set {
                this.flagTrialField = value;
                this.RaisePropertyChanged("flagTrial");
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
                this.RaisePropertyChanged("flagTrialSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public int giorniDurata {
            get {
                return this.giorniDurataField;
            }
            set {
                this.giorniDurataField = value;
                this.RaisePropertyChanged("giorniDurata");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public long idCommessa {
            get {
                return this.idCommessaField;
            }
            set {
                this.idCommessaField = value;
                this.RaisePropertyChanged("idCommessa");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idCommessaSpecified {
            get {
                return this.idCommessaFieldSpecified;
            }
            set {
                this.idCommessaFieldSpecified = value;
                this.RaisePropertyChanged("idCommessaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public long idProdotto {
            get {
                return this.idProdottoField;
            }
            set {
                this.idProdottoField = value;
                this.RaisePropertyChanged("idProdotto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idProdottoSpecified {
            get {
                return this.idProdottoFieldSpecified;
            }
            set {
                this.idProdottoFieldSpecified = value;
                this.RaisePropertyChanged("idProdottoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public long idVoce {
            get {
                return this.idVoceField;
            }
            set {
                this.idVoceField = value;
                this.RaisePropertyChanged("idVoce");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idVoceSpecified {
            get {
                return this.idVoceFieldSpecified;
            }
            set {
                this.idVoceFieldSpecified = value;
                this.RaisePropertyChanged("idVoceSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public string immaginePacchetto {
            get {
                return this.immaginePacchettoField;
            }
            set {
                this.immaginePacchettoField = value;
                this.RaisePropertyChanged("immaginePacchetto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public int invii {
            get {
                return this.inviiField;
            }
            set {
                this.inviiField = value;
                this.RaisePropertyChanged("invii");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inviiSpecified {
            get {
                return this.inviiFieldSpecified;
            }
            set {
                this.inviiFieldSpecified = value;
                this.RaisePropertyChanged("inviiSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public int inviiTrial {
            get {
                return this.inviiTrialField;
            }
            set {
                this.inviiTrialField = value;
                this.RaisePropertyChanged("inviiTrial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inviiTrialSpecified {
            get {
                return this.inviiTrialFieldSpecified;
            }
            set {
                this.inviiTrialFieldSpecified = value;
                this.RaisePropertyChanged("inviiTrialSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public string linkPacchetto {
            get {
                return this.linkPacchettoField;
            }
            set {
                this.linkPacchettoField = value;
                this.RaisePropertyChanged("linkPacchetto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public sbyte nuovaCampagna {
            get {
                return this.nuovaCampagnaField;
            }
            set {
                this.nuovaCampagnaField = value;
                this.RaisePropertyChanged("nuovaCampagna");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nuovaCampagnaSpecified {
            get {
                return this.nuovaCampagnaFieldSpecified;
            }
            set {
                this.nuovaCampagnaFieldSpecified = value;
                this.RaisePropertyChanged("nuovaCampagnaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public bool pacchettoInvii {
            get {
                return this.pacchettoInviiField;
            }
            set {
                this.pacchettoInviiField = value;
                this.RaisePropertyChanged("pacchettoInvii");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pacchettoInviiSpecified {
            get {
                return this.pacchettoInviiFieldSpecified;
            }
            set {
                this.pacchettoInviiFieldSpecified = value;
                this.RaisePropertyChanged("pacchettoInviiSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public long pacchettoMysond_id {
            get {
                return this.pacchettoMysond_idField;
            }
            set {
                this.pacchettoMysond_idField = value;
                this.RaisePropertyChanged("pacchettoMysond_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pacchettoMysond_idSpecified {
            get {
                return this.pacchettoMysond_idFieldSpecified;
            }
            set {
                this.pacchettoMysond_idFieldSpecified = value;
                this.RaisePropertyChanged("pacchettoMysond_idSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public int posizione {
            get {
                return this.posizioneField;
            }
            set {
                this.posizioneField = value;
                this.RaisePropertyChanged("posizione");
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
                this.RaisePropertyChanged("posizioneSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public double prezzo {
            get {
                return this.prezzoField;
            }
            set {
                this.prezzoField = value;
                this.RaisePropertyChanged("prezzo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoSpecified {
            get {
                return this.prezzoFieldSpecified;
            }
            set {
                this.prezzoFieldSpecified = value;
                this.RaisePropertyChanged("prezzoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public double prezzo1 {
            get {
                return this.prezzo1Field;
            }
            set {
                this.prezzo1Field = value;
                this.RaisePropertyChanged("prezzo1");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzo1Specified {
            get {
                return this.prezzo1FieldSpecified;
            }
            set {
                this.prezzo1FieldSpecified = value;
                this.RaisePropertyChanged("prezzo1Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public double prezzo12 {
            get {
                return this.prezzo12Field;
            }
            set {
                this.prezzo12Field = value;
                this.RaisePropertyChanged("prezzo12");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzo12Specified {
            get {
                return this.prezzo12FieldSpecified;
            }
            set {
                this.prezzo12FieldSpecified = value;
                this.RaisePropertyChanged("prezzo12Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public double prezzo3 {
            get {
                return this.prezzo3Field;
            }
            set {
                this.prezzo3Field = value;
                this.RaisePropertyChanged("prezzo3");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzo3Specified {
            get {
                return this.prezzo3FieldSpecified;
            }
            set {
                this.prezzo3FieldSpecified = value;
                this.RaisePropertyChanged("prezzo3Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public double prezzo6 {
            get {
                return this.prezzo6Field;
            }
            set {
                this.prezzo6Field = value;
                this.RaisePropertyChanged("prezzo6");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzo6Specified {
            get {
                return this.prezzo6FieldSpecified;
            }
            set {
                this.prezzo6FieldSpecified = value;
                this.RaisePropertyChanged("prezzo6Specified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public double prezzoCrediti {
            get {
                return this.prezzoCreditiField;
            }
            set {
                this.prezzoCreditiField = value;
                this.RaisePropertyChanged("prezzoCrediti");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoCreditiSpecified {
            get {
                return this.prezzoCreditiFieldSpecified;
            }
            set {
                this.prezzoCreditiFieldSpecified = value;
                this.RaisePropertyChanged("prezzoCreditiSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public int quantitaCrediti {
            get {
                return this.quantitaCreditiField;
            }
            set {
                this.quantitaCreditiField = value;
                this.RaisePropertyChanged("quantitaCrediti");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitaCreditiSpecified {
            get {
                return this.quantitaCreditiFieldSpecified;
            }
            set {
                this.quantitaCreditiFieldSpecified = value;
                this.RaisePropertyChanged("quantitaCreditiSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=36)]
        public int quantitaPacchetto {
            get {
                return this.quantitaPacchettoField;
            }
            set {
                this.quantitaPacchettoField = value;
                this.RaisePropertyChanged("quantitaPacchetto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitaPacchettoSpecified {
            get {
                return this.quantitaPacchettoFieldSpecified;
            }
            set {
                this.quantitaPacchettoFieldSpecified = value;
                this.RaisePropertyChanged("quantitaPacchettoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public int quantitaPacchettoDisponibile {
            get {
                return this.quantitaPacchettoDisponibileField;
            }
            set {
                this.quantitaPacchettoDisponibileField = value;
                this.RaisePropertyChanged("quantitaPacchettoDisponibile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitaPacchettoDisponibileSpecified {
            get {
                return this.quantitaPacchettoDisponibileFieldSpecified;
            }
            set {
                this.quantitaPacchettoDisponibileFieldSpecified = value;
                this.RaisePropertyChanged("quantitaPacchettoDisponibileSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public System.DateTime scadenzaAssistenza {
            get {
                return this.scadenzaAssistenzaField;
            }
            set {
                this.scadenzaAssistenzaField = value;
                this.RaisePropertyChanged("scadenzaAssistenza");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scadenzaAssistenzaSpecified {
            get {
                return this.scadenzaAssistenzaFieldSpecified;
            }
            set {
                this.scadenzaAssistenzaFieldSpecified = value;
                this.RaisePropertyChanged("scadenzaAssistenzaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public bool scadenzaFineAnno {
            get {
                return this.scadenzaFineAnnoField;
            }
            set {
                this.scadenzaFineAnnoField = value;
                this.RaisePropertyChanged("scadenzaFineAnno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scadenzaFineAnnoSpecified {
            get {
                return this.scadenzaFineAnnoFieldSpecified;
            }
            set {
                this.scadenzaFineAnnoFieldSpecified = value;
                this.RaisePropertyChanged("scadenzaFineAnnoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public System.DateTime scadenzaPacchetto {
            get {
                return this.scadenzaPacchettoField;
            }
            set {
                this.scadenzaPacchettoField = value;
                this.RaisePropertyChanged("scadenzaPacchetto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scadenzaPacchettoSpecified {
            get {
                return this.scadenzaPacchettoFieldSpecified;
            }
            set {
                this.scadenzaPacchettoFieldSpecified = value;
                this.RaisePropertyChanged("scadenzaPacchettoSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public System.DateTime scadenzaTrial {
            get {
                return this.scadenzaTrialField;
            }
            set {
                this.scadenzaTrialField = value;
                this.RaisePropertyChanged("scadenzaTrial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scadenzaTrialSpecified {
            get {
                return this.scadenzaTrialFieldSpecified;
            }
            set {
                this.scadenzaTrialFieldSpecified = value;
                this.RaisePropertyChanged("scadenzaTrialSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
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
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public int trial {
            get {
                return this.trialField;
            }
            set {
                this.trialField = value;
                this.RaisePropertyChanged("trial");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public bool visibile {
            get {
                return this.visibileField;
            }
            set {
                this.visibileField = value;
                this.RaisePropertyChanged("visibile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool visibileSpecified {
            get {
                return this.visibileFieldSpecified;
            }
            set {
                this.visibileFieldSpecified = value;
                this.RaisePropertyChanged("visibileSpecified");
            }
        }

        public pacchetto() {
        }
    }
}
