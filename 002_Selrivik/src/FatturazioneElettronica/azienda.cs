/*
 * Maps a block of data fields onto XML elements for System.Xml.Serialization.XmlSerializer. Each
 * field is a public property over a backing field, and Order values 74 through 129 fix the element
 * positions. Every setter stores the value first and then calls RaisePropertyChanged with the
 * property's own name as a string literal, so each assignment makes that call, even when the value
 * is unchanged. Most value-type members (int, long, double, bool, DateTime) have a paired
 * XmlIgnore bool property ending in Specified; the serializer reads it to decide whether to write
 * the element and sets it to true when it reads one. String and byte[] members have no such pair
 * and are left out when null. A value and its Specified flag live in separate fields and never
 * update each other, so code that fills a value must also set its flag for the value to reach the
 * XML.
 */
namespace Selrivik.FatturazioneElettronica {
    using System.Xml.Serialization;


    public partial class azienda : codeDescriptionEntity {
        /// <summary>
        /// XmlSerializer writes elements in ascending Order. Once any element member of a type
        /// carries Order, the serializer requires it on all of them, so a property added to this
        /// block needs its own Order value too. Unqualified means the element name is written
        /// without namespace qualification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=74)]
        public int crediti {
            get {
                return this.creditiField;
            }
            set {
                // Storing the count leaves creditiFieldSpecified untouched. After crediti = 5 with
                // creditiSpecified still false, XmlSerializer writes no crediti element at all, so
                // callers must also set creditiSpecified to true.
                this.creditiField = value;
                // The name is passed as a plain string literal, so renaming the property without
                // editing this text leaves the call carrying the old name.
                this.RaisePropertyChanged("crediti");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs it with crediti by
        /// the Specified suffix, checks it before writing, and sets it to true when it reads a
        /// crediti element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditiSpecified {
            get {
                // Reading the flag reports only its own stored state and never looks at
                // creditiField, so a nonzero count can sit beside a false flag.
                return this.creditiFieldSpecified;
            }
            set {
                // Setting the flag to false does not clear creditiField. The last stored number,
                // say 5, stays in place and appears in the output again as soon as the flag is set
                // back to true.
                this.creditiFieldSpecified = value;
                this.RaisePropertyChanged("creditiSpecified");
            }
        }
        
        /// <summary>
        /// The double is written through XmlConvert in culture-invariant form, so 12.5 appears as
        /// 12.5 whatever the thread culture. On reading, text such as 12,5 fails to parse and
        /// deserialization throws.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=75)]
        public double creditiValuta {
            get {
                return this.creditiValutaField;
            }
            set {
                // No comparison with the previous value comes before the call, so assigning 12.5
                // over 12.5 still reaches RaisePropertyChanged.
                this.creditiValutaField = value;
                this.RaisePropertyChanged("creditiValuta");
            }
        }
        
        /// <summary>
        /// When the XML has no creditiValuta element, the serializer neither sets this flag nor
        /// touches the field. Checking this flag is therefore how a reader tells an absent amount
        /// from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditiValutaSpecified {
            get {
                return this.creditiValutaFieldSpecified;
            }
            set {
                this.creditiValutaFieldSpecified = value;
                this.RaisePropertyChanged("creditiValutaSpecified");
            }
        }
        
        /// <summary>
        /// Read as xs:int. A value outside the Int32 range, such as 3000000000, makes
        /// deserialization throw instead of wrapping around.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=76)]
        public int creditoAssegnaPartner {
            get {
                return this.creditoAssegnaPartnerField;
            }
            set {
                this.creditoAssegnaPartnerField = value;
                this.RaisePropertyChanged("creditoAssegnaPartner");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creditoAssegnaPartnerSpecified {
            get {
                return this.creditoAssegnaPartnerFieldSpecified;
            }
            set {
                // Each Specified setter makes its own RaisePropertyChanged call under the
                // Specified name, so setting creditoAssegnaPartner and then this flag produces two
                // calls, one per name.
                this.creditoAssegnaPartnerFieldSpecified = value;
                this.RaisePropertyChanged("creditoAssegnaPartnerSpecified");
            }
        }
        
        /// <summary>
        /// Strings have no Specified partner. A null cro is left out of the XML, and any non-null
        /// text is written as the element's content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=77)]
        public string cro {
            get {
                return this.croField;
            }
            set {
                this.croField = value;
                this.RaisePropertyChanged("cro");
            }
        }
        
        /// <summary>
        /// base64Binary makes the array travel as base64 text, four characters for every three
        /// bytes, so a 3000-byte array becomes a 4000-character element. A null array writes no
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=78)]
        public byte[] css {
            get {
                // The getter returns the stored array itself. Changing its bytes in place alters
                // this object without going through the setter or RaisePropertyChanged; only
                // assigning a new array produces the call.
                return this.cssField;
            }
            set {
                this.cssField = value;
                this.RaisePropertyChanged("css");
            }
        }
        
        /// <summary>
        /// A bool is written as true or false; when reading, XmlSerializer also accepts 1 and 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=79)]
        public bool ctrlScadenzaEvasione {
            get {
                return this.ctrlScadenzaEvasioneField;
            }
            set {
                // With ctrlScadenzaEvasione false and ctrlScadenzaEvasioneSpecified true, an
                // explicit false element is written, which differs in the XML from leaving the
                // element out.
                this.ctrlScadenzaEvasioneField = value;
                this.RaisePropertyChanged("ctrlScadenzaEvasione");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ctrlScadenzaEvasioneSpecified {
            get {
                return this.ctrlScadenzaEvasioneFieldSpecified;
            }
            set {
                // Turning this flag on does not change ctrlScadenzaEvasioneField. A flag set
                // before any assignment therefore serializes whatever value the field currently
                // holds.
                this.ctrlScadenzaEvasioneFieldSpecified = value;
                this.RaisePropertyChanged("ctrlScadenzaEvasioneSpecified");
            }
        }
        
        /// <summary>
        /// Handled like css: base64 text in the XML and no element for null. Changing the bytes
        /// through the getter bypasses the setter in the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=80)]
        public byte[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("data");
            }
        }
        
        /// <summary>
        /// Written as xs:dateTime with the stored Kind kept. A Utc value ends in Z, a Local value
        /// carries its offset, and an Unspecified value has neither.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=81)]
        public System.DateTime dataAttivazioneAssistenza {
            get {
                return this.dataAttivazioneAssistenzaField;
            }
            set {
                this.dataAttivazioneAssistenzaField = value;
                this.RaisePropertyChanged("dataAttivazioneAssistenza");
            }
        }
        
        /// <summary>
        /// DateTime cannot be null, so this flag is the only way to keep dataAttivazioneAssistenza
        /// out of the XML. While it is false, a date assigned just before serializing is still not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataAttivazioneAssistenzaSpecified {
            get {
                return this.dataAttivazioneAssistenzaFieldSpecified;
            }
            set {
                this.dataAttivazioneAssistenzaFieldSpecified = value;
                this.RaisePropertyChanged("dataAttivazioneAssistenzaSpecified");
            }
        }
        
        /// <summary>
        /// Same pairing as dataAttivazioneAssistenza: a date stored here reaches the XML only once
        /// dataAttivazionePASpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=82)]
        public System.DateTime dataAttivazionePA {
            get {
                return this.dataAttivazionePAField;
            }
            set {
                this.dataAttivazionePAField = value;
                this.RaisePropertyChanged("dataAttivazionePA");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataAttivazionePASpecified {
            get {
                return this.dataAttivazionePAFieldSpecified;
            }
            set {
                this.dataAttivazionePAFieldSpecified = value;
                this.RaisePropertyChanged("dataAttivazionePASpecified");
            }
        }
        
        /// <summary>
        /// On reading, text ending in Z becomes a Utc value, and text with an offset is converted
        /// to local time with Kind Local. The stored clock time can therefore differ from the
        /// digits in the source element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=83)]
        public System.DateTime dataBonifico {
            get {
                return this.dataBonificoField;
            }
            set {
                this.dataBonificoField = value;
                this.RaisePropertyChanged("dataBonifico");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataBonificoSpecified {
            get {
                return this.dataBonificoFieldSpecified;
            }
            set {
                this.dataBonificoFieldSpecified = value;
                this.RaisePropertyChanged("dataBonificoSpecified");
            }
        }
        
        /// <summary>
        /// default(DateTime), the minimum value, is still written in full if the flag is true.
        /// Presence depends on the flag, not on whether the value looks empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=84)]
        public System.DateTime dataControlloConservazione {
            get {
                return this.dataControlloConservazioneField;
            }
            set {
                this.dataControlloConservazioneField = value;
                this.RaisePropertyChanged("dataControlloConservazione");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataControlloConservazioneSpecified {
            get {
                return this.dataControlloConservazioneFieldSpecified;
            }
            set {
                this.dataControlloConservazioneFieldSpecified = value;
                this.RaisePropertyChanged("dataControlloConservazioneSpecified");
            }
        }
        
        /// <summary>
        /// Nothing here compares this date with dataControlloConservazione or any other date; each
        /// DateTime is stored and written independently of the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public System.DateTime dataFineConservazioneManuale {
            get {
                return this.dataFineConservazioneManualeField;
            }
            set {
                this.dataFineConservazioneManualeField = value;
                this.RaisePropertyChanged("dataFineConservazioneManuale");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataFineConservazioneManualeSpecified {
            get {
                return this.dataFineConservazioneManualeFieldSpecified;
            }
            set {
                this.dataFineConservazioneManualeFieldSpecified = value;
                this.RaisePropertyChanged("dataFineConservazioneManualeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public System.DateTime dataIscrizione {
            get {
                return this.dataIscrizioneField;
            }
            set {
                this.dataIscrizioneField = value;
                this.RaisePropertyChanged("dataIscrizione");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataIscrizioneSpecified {
            get {
                return this.dataIscrizioneFieldSpecified;
            }
            set {
                this.dataIscrizioneFieldSpecified = value;
                this.RaisePropertyChanged("dataIscrizioneSpecified");
            }
        }
        
        /// <summary>
        /// dataIscrizione at Order 86 and this member at 87 are separate elements with separate
        /// flags, so filling one leaves the other absent from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public System.DateTime dataIscrizioneAlboProfessionale {
            get {
                return this.dataIscrizioneAlboProfessionaleField;
            }
            set {
                this.dataIscrizioneAlboProfessionaleField = value;
                this.RaisePropertyChanged("dataIscrizioneAlboProfessionale");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataIscrizioneAlboProfessionaleSpecified {
            get {
                return this.dataIscrizioneAlboProfessionaleFieldSpecified;
            }
            set {
                this.dataIscrizioneAlboProfessionaleFieldSpecified = value;
                this.RaisePropertyChanged("dataIscrizioneAlboProfessionaleSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public System.DateTime dataNascitaLR {
            get {
                return this.dataNascitaLRField;
            }
            set {
                // The setter accepts any DateTime, including the minimum and maximum values; no
                // range check happens before storing or before the call.
                this.dataNascitaLRField = value;
                this.RaisePropertyChanged("dataNascitaLR");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataNascitaLRSpecified {
            get {
                return this.dataNascitaLRFieldSpecified;
            }
            set {
                this.dataNascitaLRFieldSpecified = value;
                this.RaisePropertyChanged("dataNascitaLRSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public System.DateTime dataNascitaRCS {
            get {
                return this.dataNascitaRCSField;
            }
            set {
                this.dataNascitaRCSField = value;
                this.RaisePropertyChanged("dataNascitaRCS");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataNascitaRCSSpecified {
            get {
                return this.dataNascitaRCSFieldSpecified;
            }
            set {
                this.dataNascitaRCSFieldSpecified = value;
                this.RaisePropertyChanged("dataNascitaRCSSpecified");
            }
        }
        
        /// <summary>
        /// Order 90 puts dataPartenza after the two dates at 88 and 89 and before dataScadenza at
        /// 91 whenever all of them are written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public System.DateTime dataPartenza {
            get {
                return this.dataPartenzaField;
            }
            set {
                this.dataPartenzaField = value;
                this.RaisePropertyChanged("dataPartenza");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataPartenzaSpecified {
            get {
                return this.dataPartenzaFieldSpecified;
            }
            set {
                this.dataPartenzaFieldSpecified = value;
                this.RaisePropertyChanged("dataPartenzaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public System.DateTime dataScadenza {
            get {
                return this.dataScadenzaField;
            }
            set {
                // Setting dataScadenza does not consult dataScadenzaSpecified, so the two can be
                // set in either order; only their states at serialization time decide the output.
                this.dataScadenzaField = value;
                this.RaisePropertyChanged("dataScadenza");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataScadenzaSpecified {
            get {
                return this.dataScadenzaFieldSpecified;
            }
            set {
                this.dataScadenzaFieldSpecified = value;
                this.RaisePropertyChanged("dataScadenzaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public System.DateTime dataScadenzaAssistenza {
            get {
                return this.dataScadenzaAssistenzaField;
            }
            set {
                this.dataScadenzaAssistenzaField = value;
                this.RaisePropertyChanged("dataScadenzaAssistenza");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataScadenzaAssistenzaSpecified {
            get {
                return this.dataScadenzaAssistenzaFieldSpecified;
            }
            set {
                this.dataScadenzaAssistenzaFieldSpecified = value;
                this.RaisePropertyChanged("dataScadenzaAssistenzaSpecified");
            }
        }
        
        /// <summary>
        /// dataSource, dataSourceIp and dataSourceUrl are plain strings stored as given. These
        /// setters apply no format check, so any text is kept and serialized, and each string is
        /// omitted only when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string dataSource {
            get {
                return this.dataSourceField;
            }
            set {
                this.dataSourceField = value;
                this.RaisePropertyChanged("dataSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string dataSourceIp {
            get {
                return this.dataSourceIpField;
            }
            set {
                this.dataSourceIpField = value;
                this.RaisePropertyChanged("dataSourceIp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string dataSourceUrl {
            get {
                return this.dataSourceUrlField;
            }
            set {
                this.dataSourceUrlField = value;
                this.RaisePropertyChanged("dataSourceUrl");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public string descrizioneAnnotazioneSuFattNoPa {
            get {
                return this.descrizioneAnnotazioneSuFattNoPaField;
            }
            set {
                this.descrizioneAnnotazioneSuFattNoPaField = value;
                this.RaisePropertyChanged("descrizioneAnnotazioneSuFattNoPa");
            }
        }
        
        /// <summary>
        /// descrizioneBonifico at Order 97 and dataBonifico at Order 83 are independent; neither
        /// setter reads or changes the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string descrizioneBonifico {
            get {
                return this.descrizioneBonificoField;
            }
            set {
                this.descrizioneBonificoField = value;
                this.RaisePropertyChanged("descrizioneBonifico");
            }
        }
        
        /// <summary>
        /// The three descrizioneContributoIxverentivo members at Orders 98, 99 and 100 are
        /// independent elements. A null in the first does not stop the second or third from being
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string descrizioneContributoIxverentivo {
            get {
                return this.descrizioneContributoIxverentivoField;
            }
            set {
                this.descrizioneContributoIxverentivoField = value;
                this.RaisePropertyChanged("descrizioneContributoIxverentivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string descrizioneContributoIxverentivo2 {
            get {
                return this.descrizioneContributoIxverentivo2Field;
            }
            set {
                this.descrizioneContributoIxverentivo2Field = value;
                this.RaisePropertyChanged("descrizioneContributoIxverentivo2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string descrizioneContributoIxverentivo3 {
            get {
                return this.descrizioneContributoIxverentivo3Field;
            }
            set {
                this.descrizioneContributoIxverentivo3Field = value;
                this.RaisePropertyChanged("descrizioneContributoIxverentivo3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string descrizioneSpese {
            get {
                return this.descrizioneSpeseField;
            }
            set {
                this.descrizioneSpeseField = value;
                this.RaisePropertyChanged("descrizioneSpese");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string dichiarazioneConformitaSpecTec {
            get {
                return this.dichiarazioneConformitaSpecTecField;
            }
            set {
                this.dichiarazioneConformitaSpecTecField = value;
                this.RaisePropertyChanged("dichiarazioneConformitaSpecTec");
            }
        }
        
        /// <summary>
        /// documentoRappresentateLegaleByte and documentoRappresentateLegaleFile are separate
        /// members. Storing bytes here does not fill the string at Order 104, and either may be
        /// written without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=103)]
        public byte[] documentoRappresentateLegaleByte {
            get {
                return this.documentoRappresentateLegaleByteField;
            }
            set {
                this.documentoRappresentateLegaleByteField = value;
                this.RaisePropertyChanged("documentoRappresentateLegaleByte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string documentoRappresentateLegaleFile {
            get {
                return this.documentoRappresentateLegaleFileField;
            }
            set {
                this.documentoRappresentateLegaleFileField = value;
                this.RaisePropertyChanged("documentoRappresentateLegaleFile");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string ebayToken {
            get {
                return this.ebayTokenField;
            }
            set {
                this.ebayTokenField = value;
                this.RaisePropertyChanged("ebayToken");
            }
        }
        
        /// <summary>
        /// No format check is made on this text before it is stored and written; a null value omits
        /// the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string emailRCS {
            get {
                return this.emailRCSField;
            }
            set {
                this.emailRCSField = value;
                this.RaisePropertyChanged("emailRCS");
            }
        }
        
        /// <summary>
        /// Written like creditiValuta as a culture-invariant double; NaN and the infinities come
        /// out as NaN, INF and -INF.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public double enasarco {
            get {
                return this.enasarcoField;
            }
            set {
                this.enasarcoField = value;
                this.RaisePropertyChanged("enasarco");
            }
        }
        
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
        
        /// <summary>
        /// With entrataUscitaAvanzataSpecified false, a stored true is not written, so the XML
        /// looks the same as for an unset value. Only the flag distinguishes the two cases.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public bool entrataUscitaAvanzata {
            get {
                return this.entrataUscitaAvanzataField;
            }
            set {
                this.entrataUscitaAvanzataField = value;
                this.RaisePropertyChanged("entrataUscitaAvanzata");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entrataUscitaAvanzataSpecified {
            get {
                return this.entrataUscitaAvanzataFieldSpecified;
            }
            set {
                this.entrataUscitaAvanzataFieldSpecified = value;
                this.RaisePropertyChanged("entrataUscitaAvanzataSpecified");
            }
        }
        
        /// <summary>
        /// As a long, written as xs:long, so ids beyond the Int32 range, such as 5000000000,
        /// round-trip without loss.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public long fasciaCreditoId {
            get {
                return this.fasciaCreditoIdField;
            }
            set {
                this.fasciaCreditoIdField = value;
                this.RaisePropertyChanged("fasciaCreditoId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fasciaCreditoIdSpecified {
            get {
                return this.fasciaCreditoIdFieldSpecified;
            }
            set {
                this.fasciaCreditoIdFieldSpecified = value;
                this.RaisePropertyChanged("fasciaCreditoIdSpecified");
            }
        }
        
        /// <summary>
        /// fax and fax2 at Orders 110 and 111 are independent strings; setting fax2 while fax is
        /// null writes only fax2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
                this.RaisePropertyChanged("fax");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public string fax2 {
            get {
                return this.fax2Field;
            }
            set {
                this.fax2Field = value;
                this.RaisePropertyChanged("fax2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string firmaAutomaticaCredenziale {
            get {
                return this.firmaAutomaticaCredenzialeField;
            }
            set {
                this.firmaAutomaticaCredenzialeField = value;
                this.RaisePropertyChanged("firmaAutomaticaCredenziale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string firmaAutomaticaDominio {
            get {
                return this.firmaAutomaticaDominioField;
            }
            set {
                this.firmaAutomaticaDominioField = value;
                this.RaisePropertyChanged("firmaAutomaticaDominio");
            }
        }
        
        /// <summary>
        /// An id of 0 is written as 0 whenever the flag is true. The flag, not a zero check,
        /// separates an absent id from id 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public long firmaRemotaAziendaId {
            get {
                return this.firmaRemotaAziendaIdField;
            }
            set {
                this.firmaRemotaAziendaIdField = value;
                this.RaisePropertyChanged("firmaRemotaAziendaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool firmaRemotaAziendaIdSpecified {
            get {
                return this.firmaRemotaAziendaIdFieldSpecified;
            }
            set {
                this.firmaRemotaAziendaIdFieldSpecified = value;
                this.RaisePropertyChanged("firmaRemotaAziendaIdSpecified");
            }
        }
        
        /// <summary>
        /// Stored and written independently of descrizioneAnnotazioneSuFattNoPa at Order 96;
        /// neither setter reads or changes the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public bool flagAnnotazioneSuFattNoPa {
            get {
                return this.flagAnnotazioneSuFattNoPaField;
            }
            set {
                this.flagAnnotazioneSuFattNoPaField = value;
                this.RaisePropertyChanged("flagAnnotazioneSuFattNoPa");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagAnnotazioneSuFattNoPaSpecified {
            get {
                return this.flagAnnotazioneSuFattNoPaFieldSpecified;
            }
            set {
                this.flagAnnotazioneSuFattNoPaFieldSpecified = value;
                this.RaisePropertyChanged("flagAnnotazioneSuFattNoPaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public bool flagAutocertFirmata {
            get {
                return this.flagAutocertFirmataField;
            }
            set {
                this.flagAutocertFirmataField = value;
                this.RaisePropertyChanged("flagAutocertFirmata");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagAutocertFirmataSpecified {
            get {
                return this.flagAutocertFirmataFieldSpecified;
            }
            set {
                this.flagAutocertFirmataFieldSpecified = value;
                this.RaisePropertyChanged("flagAutocertFirmataSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public bool flagAziendaOperativa {
            get {
                return this.flagAziendaOperativaField;
            }
            set {
                this.flagAziendaOperativaField = value;
                this.RaisePropertyChanged("flagAziendaOperativa");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagAziendaOperativaSpecified {
            get {
                return this.flagAziendaOperativaFieldSpecified;
            }
            set {
                this.flagAziendaOperativaFieldSpecified = value;
                this.RaisePropertyChanged("flagAziendaOperativaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public bool flagAziendaTrasferimentoDoc {
            get {
                return this.flagAziendaTrasferimentoDocField;
            }
            set {
                this.flagAziendaTrasferimentoDocField = value;
                this.RaisePropertyChanged("flagAziendaTrasferimentoDoc");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagAziendaTrasferimentoDocSpecified {
            get {
                return this.flagAziendaTrasferimentoDocFieldSpecified;
            }
            set {
                this.flagAziendaTrasferimentoDocFieldSpecified = value;
                this.RaisePropertyChanged("flagAziendaTrasferimentoDocSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public bool flagBloccoConservazioneAutomatica {
            get {
                return this.flagBloccoConservazioneAutomaticaField;
            }
            set {
                this.flagBloccoConservazioneAutomaticaField = value;
                this.RaisePropertyChanged("flagBloccoConservazioneAutomatica");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagBloccoConservazioneAutomaticaSpecified {
            get {
                return this.flagBloccoConservazioneAutomaticaFieldSpecified;
            }
            set {
                this.flagBloccoConservazioneAutomaticaFieldSpecified = value;
                this.RaisePropertyChanged("flagBloccoConservazioneAutomaticaSpecified");
            }
        }
        
        /// <summary>
        /// flagBloccoPaFigliPartner and flagBloccoServizioPa are separate bools with separate
        /// flags. Setting one to true leaves the other's value and flag as they were.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public bool flagBloccoPaFigliPartner {
            get {
                return this.flagBloccoPaFigliPartnerField;
            }
            set {
                this.flagBloccoPaFigliPartnerField = value;
                this.RaisePropertyChanged("flagBloccoPaFigliPartner");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagBloccoPaFigliPartnerSpecified {
            get {
                return this.flagBloccoPaFigliPartnerFieldSpecified;
            }
            set {
                this.flagBloccoPaFigliPartnerFieldSpecified = value;
                this.RaisePropertyChanged("flagBloccoPaFigliPartnerSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public bool flagBloccoServizioPa {
            get {
                return this.flagBloccoServizioPaField;
            }
            set {
                this.flagBloccoServizioPaField = value;
                this.RaisePropertyChanged("flagBloccoServizioPa");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagBloccoServizioPaSpecified {
            get {
                return this.flagBloccoServizioPaFieldSpecified;
            }
            set {
                this.flagBloccoServizioPaFieldSpecified = value;
                this.RaisePropertyChanged("flagBloccoServizioPaSpecified");
            }
        }
        
        /// <summary>
        /// Setting this to true only stores the value and calls RaisePropertyChanged; nothing in
        /// the setter itself acts on the value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public bool flagCambiaPassword {
            get {
                return this.flagCambiaPasswordField;
            }
            set {
                this.flagCambiaPasswordField = value;
                this.RaisePropertyChanged("flagCambiaPassword");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagCambiaPasswordSpecified {
            get {
                return this.flagCambiaPasswordFieldSpecified;
            }
            set {
                this.flagCambiaPasswordFieldSpecified = value;
                this.RaisePropertyChanged("flagCambiaPasswordSpecified");
            }
        }
        
        /// <summary>
        /// The flagConservazioneFatture members at Orders 123 through 128 each pair a bool with its
        /// own Specified flag. None of these setters reads or changes another flag in the group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public bool flagConservazioneFattureAccettate {
            get {
                return this.flagConservazioneFattureAccettateField;
            }
            set {
                this.flagConservazioneFattureAccettateField = value;
                this.RaisePropertyChanged("flagConservazioneFattureAccettate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagConservazioneFattureAccettateSpecified {
            get {
                return this.flagConservazioneFattureAccettateFieldSpecified;
            }
            set {
                this.flagConservazioneFattureAccettateFieldSpecified = value;
                this.RaisePropertyChanged("flagConservazioneFattureAccettateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
        public bool flagConservazioneFattureConsegnateB2B {
            get {
                return this.flagConservazioneFattureConsegnateB2BField;
            }
            set {
                this.flagConservazioneFattureConsegnateB2BField = value;
                this.RaisePropertyChanged("flagConservazioneFattureConsegnateB2B");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagConservazioneFattureConsegnateB2BSpecified {
            get {
                return this.flagConservazioneFattureConsegnateB2BFieldSpecified;
            }
            set {
                this.flagConservazioneFattureConsegnateB2BFieldSpecified = value;
                this.RaisePropertyChanged("flagConservazioneFattureConsegnateB2BSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public bool flagConservazioneFattureDecorrenzaTermini {
            get {
                return this.flagConservazioneFattureDecorrenzaTerminiField;
            }
            set {
                this.flagConservazioneFattureDecorrenzaTerminiField = value;
                this.RaisePropertyChanged("flagConservazioneFattureDecorrenzaTermini");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagConservazioneFattureDecorrenzaTerminiSpecified {
            get {
                return this.flagConservazioneFattureDecorrenzaTerminiFieldSpecified;
            }
            set {
                this.flagConservazioneFattureDecorrenzaTerminiFieldSpecified = value;
                this.RaisePropertyChanged("flagConservazioneFattureDecorrenzaTerminiSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=126)]
        public bool flagConservazioneFattureImpossibilitaRecapito {
            get {
                return this.flagConservazioneFattureImpossibilitaRecapitoField;
            }
            set {
                this.flagConservazioneFattureImpossibilitaRecapitoField = value;
                this.RaisePropertyChanged("flagConservazioneFattureImpossibilitaRecapito");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagConservazioneFattureImpossibilitaRecapitoSpecified {
            get {
                return this.flagConservazioneFattureImpossibilitaRecapitoFieldSpecified;
            }
            set {
                this.flagConservazioneFattureImpossibilitaRecapitoFieldSpecified = value;
                this.RaisePropertyChanged("flagConservazioneFattureImpossibilitaRecapitoSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=127)]
        public bool flagConservazioneFattureImpossibilitaRecapitoB2B {
            get {
                return this.flagConservazioneFattureImpossibilitaRecapitoB2BField;
            }
            set {
                this.flagConservazioneFattureImpossibilitaRecapitoB2BField = value;
                this.RaisePropertyChanged("flagConservazioneFattureImpossibilitaRecapitoB2B");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagConservazioneFattureImpossibilitaRecapitoB2BSpecified {
            get {
                return this.flagConservazioneFattureImpossibilitaRecapitoB2BFieldSpecified;
            }
            set {
                this.flagConservazioneFattureImpossibilitaRecapitoB2BFieldSpecified = value;
                this.RaisePropertyChanged("flagConservazioneFattureImpossibilitaRecapitoB2BSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=128)]
        public bool flagConservazioneFattureRifiutate {
            get {
                return this.flagConservazioneFattureRifiutateField;
            }
            set {
                this.flagConservazioneFattureRifiutateField = value;
                this.RaisePropertyChanged("flagConservazioneFattureRifiutate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagConservazioneFattureRifiutateSpecified {
            get {
                return this.flagConservazioneFattureRifiutateFieldSpecified;
            }
            set {
                this.flagConservazioneFattureRifiutateFieldSpecified = value;
                this.RaisePropertyChanged("flagConservazioneFattureRifiutateSpecified");
            }
        }
        
        /// <summary>
        /// Order 129 is the highest position in this block, so when serialized this element follows
        /// every other one listed here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=129)]
        public bool flagContrattoDelegaFirmato {
            get {
                return this.flagContrattoDelegaFirmatoField;
            }
            set {
                this.flagContrattoDelegaFirmatoField = value;
                // Follows the same store-then-call sequence as every other setter here, passing
                // flagContrattoDelegaFirmato as the name.
                this.RaisePropertyChanged("flagContrattoDelegaFirmato");
            }
        }
    }
}
