/*
 * Holds part of the azienda class's XML-serialized state: a run of properties with element Order
 * 319 through 365, laid out in alphabetical order, each a thin wrapper over a backing field. Every
 * setter stores the value and then calls RaisePropertyChanged with the property's own name. For
 * value-type members, a companion Specified flag tells XmlSerializer whether to write the element
 * at all. Reference-typed members (strings and byte arrays) have no flag, because the serializer
 * leaves out a null. Nothing here validates, converts or links one property to another, so callers
 * must set both a value and, where one exists, its Specified flag.
 */
namespace Selrivik.FatturazioneElettronica {
    using System.Xml.Serialization;

    public partial class azienda : codeDescriptionEntity {
        
        /// <summary>
        /// Order fixes this element's position in the XML sequence. XmlSerializer rejects a type in
        /// which some serialized members carry an Order and others do not, so any member added to
        /// this class needs its own unused number. The next free one after this run is 366.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=319)]
        public double ritenutaAcconto {
            // The getter returns the stored number even while ritenutaAccontoSpecified is false. A
            // reader that skips the flag sees the field's default 0.0 and cannot tell it from an
            // explicit zero.
            get {
                return this.ritenutaAccontoField;
            }
            // Assigning a value does not turn on ritenutaAccontoSpecified. For example, setting
            // ritenutaAcconto = 20 and then serializing still writes no ritenutaAcconto element
            // until ritenutaAccontoSpecified = true is also set.
            set {
                this.ritenutaAccontoField = value;
                // The notification fires on every assignment, even when the new value equals the
                // old one, because the setter has no equality check. The name is a string literal,
                // so renaming the property means editing this literal as well.
                this.RaisePropertyChanged("ritenutaAcconto");
            }
        }
        
        /// <summary>
        /// XmlSerializer pairs a public bool named &lt;member&gt;Specified with that member. When
        /// it is false, the element is skipped on write; when the element is present on read, the
        /// serializer sets it to true. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ritenutaAccontoSpecified {
            get {
                return this.ritenutaAccontoFieldSpecified;
            }
            set {
                // Clearing the flag leaves the stored number untouched. A value of 20 stays in the
                // field and is only omitted from the next serialization, so setting the flag back
                // to true restores it without another assignment.
                this.ritenutaAccontoFieldSpecified = value;
                this.RaisePropertyChanged("ritenutaAccontoSpecified");
            }
        }

        /// <summary>
        /// As a double, this is written through XmlConvert. Special values appear as NaN, INF or
        /// -INF rather than as a number, and a document carrying them only reads back into a double
        /// field like this one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=320)]
        public double ritenutaAccontoApplicabilita {
            get {
                return this.ritenutaAccontoApplicabilitaField;
            }
            set {
                this.ritenutaAccontoApplicabilitaField = value;
                this.RaisePropertyChanged("ritenutaAccontoApplicabilita");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ritenutaAccontoApplicabilitaSpecified {
            get {
                return this.ritenutaAccontoApplicabilitaFieldSpecified;
            }
            set {
                this.ritenutaAccontoApplicabilitaFieldSpecified = value;
                this.RaisePropertyChanged("ritenutaAccontoApplicabilitaSpecified");
            }
        }
        
        /// <summary>
        /// A bool element is written as true or false. On read, the serializer also accepts 1 and
        /// 0. With the Specified flag, the element has three states: absent, present and false, or
        /// present and true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=321)]
        public bool ritenutaContributoCassa {
            get {
                return this.ritenutaContributoCassaField;
            }
            set {
                this.ritenutaContributoCassaField = value;
                this.RaisePropertyChanged("ritenutaContributoCassa");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ritenutaContributoCassaSpecified {
            get {
                return this.ritenutaContributoCassaFieldSpecified;
            }
            set {
                this.ritenutaContributoCassaFieldSpecified = value;
                this.RaisePropertyChanged("ritenutaContributoCassaSpecified");
            }
        }
        
        /// <summary>
        /// This flag and its neighbours are independent. Writing only the third variant means
        /// setting ritenutaContributoCassa3 and ritenutaContributoCassa3Specified while leaving the
        /// other two flags false, which yields a single element at Order 323.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=322)]
        public bool ritenutaContributoCassa2 {
            get {
                return this.ritenutaContributoCassa2Field;
            }
            set {
                this.ritenutaContributoCassa2Field = value;
                this.RaisePropertyChanged("ritenutaContributoCassa2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ritenutaContributoCassa2Specified {
            get {
                return this.ritenutaContributoCassa2FieldSpecified;
            }
            set {
                this.ritenutaContributoCassa2FieldSpecified = value;
                this.RaisePropertyChanged("ritenutaContributoCassa2Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=323)]
        public bool ritenutaContributoCassa3 {
            get {
                return this.ritenutaContributoCassa3Field;
            }
            set {
                this.ritenutaContributoCassa3Field = value;
                this.RaisePropertyChanged("ritenutaContributoCassa3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ritenutaContributoCassa3Specified {
            get {
                return this.ritenutaContributoCassa3FieldSpecified;
            }
            set {
                this.ritenutaContributoCassa3FieldSpecified = value;
                this.RaisePropertyChanged("ritenutaContributoCassa3Specified");
            }
        }

        /// <summary>
        /// XmlSerializer writes a DateTime as xs:dateTime and carries its Kind. A Utc value gets a
        /// Z suffix, a Local value gets an offset, and an Unspecified value gets neither, so the
        /// same instant can appear differently depending on how it was built.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=324)]
        public System.DateTime scadenzaToken {
            get {
                return this.scadenzaTokenField;
            }
            set {
                this.scadenzaTokenField = value;
                this.RaisePropertyChanged("scadenzaToken");
            }
        }

        /// <summary>
        /// Without this flag set, the element is omitted. With it set and no date ever assigned,
        /// the field's default DateTime, the year 0001, is what gets written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scadenzaTokenSpecified {
            get {
                return this.scadenzaTokenFieldSpecified;
            }
            set {
                this.scadenzaTokenFieldSpecified = value;
                this.RaisePropertyChanged("scadenzaTokenSpecified");
            }
        }

        /// <summary>
        /// DataType base64Binary makes the array travel as base64 text inside the element. A null
        /// array is omitted, and an empty array is written as an empty element, so the two come
        /// back differently after a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=325)]
        public byte[] schedaConservazioneSostitutivaByte {
            get {
                // The getter hands out the stored array itself. Changing its bytes in place alters
                // what will be serialized without going through the setter, so no change
                // notification is raised for such edits.
                return this.schedaConservazioneSostitutivaByteField;
            }
            set {
                this.schedaConservazioneSostitutivaByteField = value;
                this.RaisePropertyChanged("schedaConservazioneSostitutivaByte");
            }
        }
        
        /// <summary>
        /// The string properties have no Specified flag. A null string is left out of the XML,
        /// while an empty string produces an empty element, which reads back as an empty string
        /// rather than null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=326)]
        public string sellaCodice {
            get {
                return this.sellaCodiceField;
            }
            set {
                this.sellaCodiceField = value;
                this.RaisePropertyChanged("sellaCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=327)]
        public string sellaEsercente {
            get {
                return this.sellaEsercenteField;
            }
            set {
                this.sellaEsercenteField = value;
                this.RaisePropertyChanged("sellaEsercente");
            }
        }
        
        /// <summary>
        /// Like the other sella strings, the setter stores this text exactly as given, and the
        /// serializer writes it verbatim as element text, escaping only XML-special characters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=328)]
        public string sellaPin {
            get {
                return this.sellaPinField;
            }
            set {
                this.sellaPinField = value;
                this.RaisePropertyChanged("sellaPin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=329)]
        public string sellaStabilimento {
            get {
                return this.sellaStabilimentoField;
            }
            set {
                this.sellaStabilimentoField = value;
                this.RaisePropertyChanged("sellaStabilimento");
            }
        }
        
        /// <summary>
        /// The address is kept as a plain string. The setter does not parse or check it, so a
        /// malformed value is only noticed by whatever later uses it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=330)]
        public string serverRicezioneSDIUrl {
            get {
                return this.serverRicezioneSDIUrlField;
            }
            set {
                this.serverRicezioneSDIUrlField = value;
                this.RaisePropertyChanged("serverRicezioneSDIUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=331)]
        public string siglaFabbricaDichiarazioneConformita {
            get {
                return this.siglaFabbricaDichiarazioneConformitaField;
            }
            set {
                this.siglaFabbricaDichiarazioneConformitaField = value;
                this.RaisePropertyChanged("siglaFabbricaDichiarazioneConformita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=332)]
        public string sito {
            get {
                return this.sitoField;
            }
            set {
                this.sitoField = value;
                this.RaisePropertyChanged("sito");
            }
        }
        
        /// <summary>
        /// Unlike the other value-type members here, size has no Specified companion. The element
        /// is therefore always written, carrying 0 when it was never assigned, and a reader cannot
        /// tell an unset size from a real zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=333)]
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
                this.RaisePropertyChanged("size");
            }
        }
        
        /// <summary>
        /// An sbyte maps to xs:byte, which covers −128 to 127. Deserializing a document whose
        /// socioUnico text is outside that range, such as 200, makes the serializer throw instead
        /// of storing a value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=334)]
        public sbyte socioUnico {
            get {
                return this.socioUnicoField;
            }
            set {
                this.socioUnicoField = value;
                this.RaisePropertyChanged("socioUnico");
            }
        }
        
        /// <summary>
        /// Same contract as the other flags. Assigning socioUnico alone leaves the element out, and
        /// setting this flag to true is what makes even a zero value appear in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool socioUnicoSpecified {
            get {
                return this.socioUnicoFieldSpecified;
            }
            set {
                this.socioUnicoFieldSpecified = value;
                this.RaisePropertyChanged("socioUnicoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=335)]
        public string soggetto {
            get {
                return this.soggettoField;
            }
            set {
                this.soggettoField = value;
                this.RaisePropertyChanged("soggetto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=336)]
        public bool statoLiquidazione {
            get {
                return this.statoLiquidazioneField;
            }
            set {
                this.statoLiquidazioneField = value;
                this.RaisePropertyChanged("statoLiquidazione");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoLiquidazioneSpecified {
            get {
                return this.statoLiquidazioneFieldSpecified;
            }
            set {
                this.statoLiquidazioneFieldSpecified = value;
                this.RaisePropertyChanged("statoLiquidazioneSpecified");
            }
        }
        
        /// <summary>
        /// Stored as a 64-bit long and written as xs:long. Its flag is separate from the one for
        /// size, which has none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=337)]
        public long superUserId {
            get {
                return this.superUserIdField;
            }
            set {
                this.superUserIdField = value;
                this.RaisePropertyChanged("superUserId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool superUserIdSpecified {
            get {
                return this.superUserIdFieldSpecified;
            }
            set {
                this.superUserIdFieldSpecified = value;
                this.RaisePropertyChanged("superUserIdSpecified");
            }
        }
        
        /// <summary>
        /// The four telefono strings are independent elements at Orders 338 to 341. The setters
        /// apply no format, trimming or length rule to any of them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=338)]
        public string telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
                this.RaisePropertyChanged("telefono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=339)]
        public string telefono2 {
            get {
                return this.telefono2Field;
            }
            set {
                this.telefono2Field = value;
                this.RaisePropertyChanged("telefono2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=340)]
        public string telefonoLR {
            get {
                return this.telefonoLRField;
            }
            set {
                this.telefonoLRField = value;
                this.RaisePropertyChanged("telefonoLR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=341)]
        public string telefonoRCS {
            get {
                return this.telefonoRCSField;
            }
            set {
                this.telefonoRCSField = value;
                this.RaisePropertyChanged("telefonoRCS");
            }
        }
        
        /// <summary>
        /// Bottom is ordered before Top because of its Order value, 342 against 343, not because of
        /// any layout meaning. The output lists testoDichiarazioneConformitaBottom first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=342)]
        public string testoDichiarazioneConformitaBottom {
            get {
                return this.testoDichiarazioneConformitaBottomField;
            }
            set {
                this.testoDichiarazioneConformitaBottomField = value;
                this.RaisePropertyChanged("testoDichiarazioneConformitaBottom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=343)]
        public string testoDichiarazioneConformitaTop {
            get {
                return this.testoDichiarazioneConformitaTopField;
            }
            set {
                this.testoDichiarazioneConformitaTopField = value;
                this.RaisePropertyChanged("testoDichiarazioneConformitaTop");
            }
        }
        
        /// <summary>
        /// The tipo properties that follow are mostly sbyte codes with their own Specified flags.
        /// The setters accept any value in the sbyte range, and no code here restricts which codes
        /// are meaningful.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=344)]
        public sbyte tipoAnagrafica {
            get {
                return this.tipoAnagraficaField;
            }
            set {
                this.tipoAnagraficaField = value;
                this.RaisePropertyChanged("tipoAnagrafica");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoAnagraficaSpecified {
            get {
                return this.tipoAnagraficaFieldSpecified;
            }
            set {
                this.tipoAnagraficaFieldSpecified = value;
                this.RaisePropertyChanged("tipoAnagraficaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=345)]
        public sbyte tipoCartellaCaricamento {
            get {
                return this.tipoCartellaCaricamentoField;
            }
            set {
                this.tipoCartellaCaricamentoField = value;
                this.RaisePropertyChanged("tipoCartellaCaricamento");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoCartellaCaricamentoSpecified {
            get {
                return this.tipoCartellaCaricamentoFieldSpecified;
            }
            set {
                this.tipoCartellaCaricamentoFieldSpecified = value;
                this.RaisePropertyChanged("tipoCartellaCaricamentoSpecified");
            }
        }
        
        /// <summary>
        /// The three tipoCassaPrevidenziale variants mirror the three ritenutaContributoCassa flags
        /// above in having numbered copies. Each copy has its own value and Specified flag, and
        /// nothing here keeps them consistent with each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=346)]
        public sbyte tipoCassaPrevidenziale {
            get {
                return this.tipoCassaPrevidenzialeField;
            }
            set {
                this.tipoCassaPrevidenzialeField = value;
                this.RaisePropertyChanged("tipoCassaPrevidenziale");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoCassaPrevidenzialeSpecified {
            get {
                return this.tipoCassaPrevidenzialeFieldSpecified;
            }
            set {
                this.tipoCassaPrevidenzialeFieldSpecified = value;
                this.RaisePropertyChanged("tipoCassaPrevidenzialeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=347)]
        public sbyte tipoCassaPrevidenziale2 {
            get {
                return this.tipoCassaPrevidenziale2Field;
            }
            set {
                this.tipoCassaPrevidenziale2Field = value;
                this.RaisePropertyChanged("tipoCassaPrevidenziale2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoCassaPrevidenziale2Specified {
            get {
                return this.tipoCassaPrevidenziale2FieldSpecified;
            }
            set {
                this.tipoCassaPrevidenziale2FieldSpecified = value;
                this.RaisePropertyChanged("tipoCassaPrevidenziale2Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=348)]
        public sbyte tipoCassaPrevidenziale3 {
            get {
                return this.tipoCassaPrevidenziale3Field;
            }
            set {
                this.tipoCassaPrevidenziale3Field = value;
                this.RaisePropertyChanged("tipoCassaPrevidenziale3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoCassaPrevidenziale3Specified {
            get {
                return this.tipoCassaPrevidenziale3FieldSpecified;
            }
            set {
                this.tipoCassaPrevidenziale3FieldSpecified = value;
                this.RaisePropertyChanged("tipoCassaPrevidenziale3Specified");
            }
        }
        
        /// <summary>
        /// tipoCliente is a string, unlike the sbyte codes around it. It therefore has no Specified
        /// flag, and a null value is simply omitted from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=349)]
        public string tipoCliente {
            get {
                return this.tipoClienteField;
            }
            set {
                this.tipoClienteField = value;
                this.RaisePropertyChanged("tipoCliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=350)]
        public sbyte tipoCreazione {
            get {
                return this.tipoCreazioneField;
            }
            set {
                this.tipoCreazioneField = value;
                this.RaisePropertyChanged("tipoCreazione");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoCreazioneSpecified {
            get {
                return this.tipoCreazioneFieldSpecified;
            }
            set {
                this.tipoCreazioneFieldSpecified = value;
                this.RaisePropertyChanged("tipoCreazioneSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=351)]
        public sbyte tipoFirma {
            get {
                return this.tipoFirmaField;
            }
            set {
                this.tipoFirmaField = value;
                this.RaisePropertyChanged("tipoFirma");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoFirmaSpecified {
            get {
                return this.tipoFirmaFieldSpecified;
            }
            set {
                this.tipoFirmaFieldSpecified = value;
                this.RaisePropertyChanged("tipoFirmaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=352)]
        public sbyte tipoPagamentoAccettato {
            get {
                return this.tipoPagamentoAccettatoField;
            }
            set {
                this.tipoPagamentoAccettatoField = value;
                this.RaisePropertyChanged("tipoPagamentoAccettato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoPagamentoAccettatoSpecified {
            get {
                return this.tipoPagamentoAccettatoFieldSpecified;
            }
            set {
                this.tipoPagamentoAccettatoFieldSpecified = value;
                this.RaisePropertyChanged("tipoPagamentoAccettatoSpecified");
            }
        }
        
        /// <summary>
        /// tipoPartner is a bool, while tipologiaPartner further down is an sbyte code. They are
        /// separate elements with separate flags, and setting one does not affect the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=353)]
        public bool tipoPartner {
            get {
                return this.tipoPartnerField;
            }
            set {
                this.tipoPartnerField = value;
                this.RaisePropertyChanged("tipoPartner");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoPartnerSpecified {
            get {
                return this.tipoPartnerFieldSpecified;
            }
            set {
                this.tipoPartnerFieldSpecified = value;
                this.RaisePropertyChanged("tipoPartnerSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=354)]
        public sbyte tipoPersonaFisica {
            get {
                return this.tipoPersonaFisicaField;
            }
            set {
                this.tipoPersonaFisicaField = value;
                this.RaisePropertyChanged("tipoPersonaFisica");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoPersonaFisicaSpecified {
            get {
                return this.tipoPersonaFisicaFieldSpecified;
            }
            set {
                this.tipoPersonaFisicaFieldSpecified = value;
                this.RaisePropertyChanged("tipoPersonaFisicaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=355)]
        public sbyte tipoProfilo {
            get {
                return this.tipoProfiloField;
            }
            set {
                this.tipoProfiloField = value;
                this.RaisePropertyChanged("tipoProfilo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoProfiloSpecified {
            get {
                return this.tipoProfiloFieldSpecified;
            }
            set {
                this.tipoProfiloFieldSpecified = value;
                this.RaisePropertyChanged("tipoProfiloSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=356)]
        public sbyte tipoRitenutaProfessionista {
            get {
                return this.tipoRitenutaProfessionistaField;
            }
            set {
                this.tipoRitenutaProfessionistaField = value;
                this.RaisePropertyChanged("tipoRitenutaProfessionista");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoRitenutaProfessionistaSpecified {
            get {
                return this.tipoRitenutaProfessionistaFieldSpecified;
            }
            set {
                this.tipoRitenutaProfessionistaFieldSpecified = value;
                this.RaisePropertyChanged("tipoRitenutaProfessionistaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=357)]
        public sbyte tipoTravaso {
            get {
                return this.tipoTravasoField;
            }
            set {
                this.tipoTravasoField = value;
                this.RaisePropertyChanged("tipoTravaso");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoTravasoSpecified {
            get {
                return this.tipoTravasoFieldSpecified;
            }
            set {
                this.tipoTravasoFieldSpecified = value;
                this.RaisePropertyChanged("tipoTravasoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=358)]
        public sbyte tipologiaPartner {
            get {
                return this.tipologiaPartnerField;
            }
            set {
                this.tipologiaPartnerField = value;
                this.RaisePropertyChanged("tipologiaPartner");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipologiaPartnerSpecified {
            get {
                return this.tipologiaPartnerFieldSpecified;
            }
            set {
                this.tipologiaPartnerFieldSpecified = value;
                this.RaisePropertyChanged("tipologiaPartnerSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=359)]
        public string titoloOnorifico {
            get {
                return this.titoloOnorificoField;
            }
            set {
                this.titoloOnorificoField = value;
                this.RaisePropertyChanged("titoloOnorifico");
            }
        }
        
        /// <summary>
        /// The three tmp members are base64 byte arrays that follow the same rules as
        /// schedaConservazioneSostitutivaByte. Null omits the element, empty writes an empty one,
        /// and in-place edits to the returned array raise no notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=360)]
        public byte[] tmpCss {
            get {
                return this.tmpCssField;
            }
            set {
                this.tmpCssField = value;
                this.RaisePropertyChanged("tmpCss");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=361)]
        public byte[] tmpData {
            get {
                return this.tmpDataField;
            }
            set {
                this.tmpDataField = value;
                this.RaisePropertyChanged("tmpData");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=362)]
        public byte[] tmpNotifica {
            get {
                return this.tmpNotificaField;
            }
            set {
                this.tmpNotificaField = value;
                this.RaisePropertyChanged("tmpNotifica");
            }
        }
        
        /// <summary>
        /// Although named like an object, this is a plain string element, and it is serialized as
        /// text like the other string members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=363)]
        public string trasmittenteObject {
            get {
                return this.trasmittenteObjectField;
            }
            set {
                this.trasmittenteObjectField = value;
                this.RaisePropertyChanged("trasmittenteObject");
            }
        }
        
        /// <summary>
        /// Like every bool here, this needs updateDatabaseSpecified set to true before its value,
        /// including false, is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=364)]
        public bool updateDatabase {
            get {
                return this.updateDatabaseField;
            }
            set {
                this.updateDatabaseField = value;
                this.RaisePropertyChanged("updateDatabase");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateDatabaseSpecified {
            get {
                return this.updateDatabaseFieldSpecified;
            }
            set {
                this.updateDatabaseFieldSpecified = value;
                this.RaisePropertyChanged("updateDatabaseSpecified");
            }
        }
        
        /// <summary>
        /// This is the last element in the run, at Order 365. A new member added after it takes
        /// Order 366 or higher, and the number must stay unique across every declaration of
        /// azienda.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=365)]
        public string visuraCameraleFile {
            get {
                return this.visuraCameraleFileField;
            }
            set {
                this.visuraCameraleFileField = value;
                this.RaisePropertyChanged("visuraCameraleFile");
            }
        }
    }
}
