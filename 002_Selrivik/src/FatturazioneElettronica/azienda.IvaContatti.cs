/*
 * Holds company data for the azienda entity as XML-serializable properties: VAT settings, places,
 * mailboxes, registry numbers, partner and payment details, and chart-of-accounts references. Each
 * property is a plain get/set over a backing field. Each setter stores the value and then calls
 * RaisePropertyChanged with the property's own name, without validating or comparing the value
 * first. XmlSerializer reads and writes each value as an unqualified child element, positioned by
 * its Order value (180 through 254 here). Each value-typed member has an XmlIgnore'd ...Specified
 * flag that decides whether its element is written, and that is set when the element is read.
 */
namespace Selrivik.FatturazioneElettronica {
    using System.Xml.Serialization;
    
    
    public partial class azienda : codeDescriptionEntity {
        
        /// <summary>
        /// Form=Unqualified writes the element name without a namespace. Order=180 is the lowest
        /// position used here, and each later property takes the next number, so elements come out
        /// in declaration order. Strings have no Specified partner: a null value is not written,
        /// and a missing element leaves the property null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=180)]
        public string iva {
            get {
                // Returns the backing field as stored. Nothing is computed or defaulted on read.
                return this.ivaField;
            }
            set {
                this.ivaField = value;
                // The string passed here is the property name written out by hand. If the property
                // is renamed, this literal must be changed too, or the notification will carry the
                // old name. The call runs on every assignment, even when the new value equals the
                // old one.
                this.RaisePropertyChanged("iva");
            }
        }
        
        /// <summary>
        /// A double always holds some value, so the serializer cannot tell 0 from "not given" on
        /// its own. ivaContrInt is written only while ivaContrIntSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=181)]
        public double ivaContrInt {
            get {
                // Returns 0 on a new object until something assigns the value or deserialization
                // reads it.
                return this.ivaContrIntField;
            }
            set {
                this.ivaContrIntField = value;
                this.RaisePropertyChanged("ivaContrInt");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. XmlSerializer pairs it with ivaContrInt
        /// because the name is the member name plus "Specified". Assigning ivaContrInt does not
        /// touch this flag, so callers must set both. For example, ivaContrInt = 22 with the flag
        /// still false writes no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ivaContrIntSpecified {
            get {
                return this.ivaContrIntFieldSpecified;
            }
            set {
                this.ivaContrIntFieldSpecified = value;
                this.RaisePropertyChanged("ivaContrIntSpecified");
            }
        }
        
        /// <summary>
        /// This is the second of three parallel slots (ivaContrInt, ivaContrInt2, ivaContrInt3).
        /// Each slot has its own flag and a matching text member at Orders 217 to 219. Nothing here
        /// links a slot to its text, so callers must keep the two aligned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=182)]
        public double ivaContrInt2 {
            get {
                return this.ivaContrInt2Field;
            }
            set {
                this.ivaContrInt2Field = value;
                this.RaisePropertyChanged("ivaContrInt2");
            }
        }
        
        /// <summary>
        /// Follows the same suffix convention as ivaContrIntSpecified. Reading XML that contains
        /// ivaContrInt2 sets this to true. On a freshly created object whose XML lacks the element,
        /// it stays false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ivaContrInt2Specified {
            get {
                return this.ivaContrInt2FieldSpecified;
            }
            set {
                this.ivaContrInt2FieldSpecified = value;
                this.RaisePropertyChanged("ivaContrInt2Specified");
            }
        }
        
        /// <summary>
        /// Without its flag, the default 0 of this third slot is never emitted, so an unset slot
        /// and a slot deliberately left out look the same in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=183)]
        public double ivaContrInt3 {
            get {
                return this.ivaContrInt3Field;
            }
            set {
                this.ivaContrInt3Field = value;
                this.RaisePropertyChanged("ivaContrInt3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ivaContrInt3Specified {
            get {
                return this.ivaContrInt3FieldSpecified;
            }
            set {
                this.ivaContrInt3FieldSpecified = value;
                this.RaisePropertyChanged("ivaContrInt3Specified");
            }
        }
        
        /// <summary>
        /// Unlike the three ivaContrInt doubles, this value is text, so it needs no Specified flag.
        /// A null reference alone is enough to omit the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=184)]
        public string ivaInternazionale {
            get {
                return this.ivaInternazionaleField;
            }
            set {
                this.ivaInternazionaleField = value;
                this.RaisePropertyChanged("ivaInternazionale");
            }
        }
        
        /// <summary>
        /// A bool defaults to false, which would otherwise look the same as "not sent".
        /// ivaPerCassaSpecified must be true for an explicit false to be written. Reading an
        /// element with value false sets the flag to true and the property to false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=185)]
        public bool ivaPerCassa {
            get {
                return this.ivaPerCassaField;
            }
            set {
                this.ivaPerCassaField = value;
                this.RaisePropertyChanged("ivaPerCassa");
            }
        }
        
        /// <summary>
        /// Must be set apart from ivaPerCassa. Toggling ivaPerCassa alone changes nothing in the
        /// output while this stays false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ivaPerCassaSpecified {
            get {
                return this.ivaPerCassaFieldSpecified;
            }
            set {
                this.ivaPerCassaFieldSpecified = value;
                this.RaisePropertyChanged("ivaPerCassaSpecified");
            }
        }
        
        /// <summary>
        /// localita and localita2 are independent strings at consecutive Orders 186 and 187.
        /// Setting one never fills in, copies to, or clears the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=186)]
        public string localita {
            get {
                return this.localitaField;
            }
            set {
                this.localitaField = value;
                this.RaisePropertyChanged("localita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=187)]
        public string localita2 {
            get {
                return this.localita2Field;
            }
            set {
                this.localita2Field = value;
                this.RaisePropertyChanged("localita2");
            }
        }
        
        /// <summary>
        /// The LR and RCS variants of birth place and residence (Orders 188 to 191) are four
        /// separate strings. None of them is derived from another, and each is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=188)]
        public string luogoNascitaLR {
            get {
                return this.luogoNascitaLRField;
            }
            set {
                this.luogoNascitaLRField = value;
                this.RaisePropertyChanged("luogoNascitaLR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=189)]
        public string luogoNascitaRCS {
            get {
                return this.luogoNascitaRCSField;
            }
            set {
                this.luogoNascitaRCSField = value;
                this.RaisePropertyChanged("luogoNascitaRCS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=190)]
        public string luogoResidenzaLR {
            get {
                return this.luogoResidenzaLRField;
            }
            set {
                this.luogoResidenzaLRField = value;
                this.RaisePropertyChanged("luogoResidenzaLR");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=191)]
        public string luogoResidenzaRCS {
            get {
                return this.luogoResidenzaRCSField;
            }
            set {
                this.luogoResidenzaRCSField = value;
                this.RaisePropertyChanged("luogoResidenzaRCS");
            }
        }
        
        /// <summary>
        /// mail starts a run of mailbox strings (Orders 192 to 201). None is checked for format on
        /// assignment, so any text is stored and serialized exactly as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=192)]
        public string mail {
            get {
                return this.mailField;
            }
            set {
                this.mailField = value;
                this.RaisePropertyChanged("mail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=193)]
        public string mailConsulenteFiscale {
            get {
                return this.mailConsulenteFiscaleField;
            }
            set {
                this.mailConsulenteFiscaleField = value;
                this.RaisePropertyChanged("mailConsulenteFiscale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=194)]
        public string mailLR {
            get {
                return this.mailLRField;
            }
            set {
                this.mailLRField = value;
                this.RaisePropertyChanged("mailLR");
            }
        }
        
        /// <summary>
        /// mailNotifica through mailNotifica5 are five fixed slots, not a collection. Adding
        /// another slot needs a new property, a new backing field, and an Order value that puts the
        /// element where readers expect it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=195)]
        public string mailNotifica {
            get {
                return this.mailNotificaField;
            }
            set {
                this.mailNotificaField = value;
                this.RaisePropertyChanged("mailNotifica");
            }
        }
        
        /// <summary>
        /// Set on its own, without regard to mailNotifica. A value here is written even when the
        /// first slot is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=196)]
        public string mailNotifica2 {
            get {
                return this.mailNotifica2Field;
            }
            set {
                this.mailNotifica2Field = value;
                this.RaisePropertyChanged("mailNotifica2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=197)]
        public string mailNotifica3 {
            get {
                return this.mailNotifica3Field;
            }
            set {
                this.mailNotifica3Field = value;
                this.RaisePropertyChanged("mailNotifica3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=198)]
        public string mailNotifica4 {
            get {
                return this.mailNotifica4Field;
            }
            set {
                this.mailNotifica4Field = value;
                this.RaisePropertyChanged("mailNotifica4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=199)]
        public string mailNotifica5 {
            get {
                return this.mailNotifica5Field;
            }
            set {
                this.mailNotifica5Field = value;
                this.RaisePropertyChanged("mailNotifica5");
            }
        }
        
        /// <summary>
        /// Ordinary string element at Order 200, serialized on the same terms as the other
        /// mailboxes, with no extra handling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=200)]
        public string mailPec {
            get {
                return this.mailPecField;
            }
            set {
                this.mailPecField = value;
                this.RaisePropertyChanged("mailPec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=201)]
        public string mailPerShop {
            get {
                return this.mailPerShopField;
            }
            set {
                this.mailPerShopField = value;
                this.RaisePropertyChanged("mailPerShop");
            }
        }
        
        /// <summary>
        /// An int counter with a Specified flag. For example, movimentiTotali = 0 with
        /// movimentiTotaliSpecified = true writes an element containing 0. With the flag false,
        /// nothing is written, whatever the value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=202)]
        public int movimentiTotali {
            get {
                return this.movimentiTotaliField;
            }
            set {
                this.movimentiTotaliField = value;
                this.RaisePropertyChanged("movimentiTotali");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool movimentiTotaliSpecified {
            get {
                return this.movimentiTotaliFieldSpecified;
            }
            set {
                this.movimentiTotaliFieldSpecified = value;
                this.RaisePropertyChanged("movimentiTotaliSpecified");
            }
        }
        
        /// <summary>
        /// Kept apart from movimentiTotali. The setter does not add to, subtract from, or compare
        /// against the overall count, so keeping the two consistent is up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=203)]
        public int movimentiTotaliPa {
            get {
                return this.movimentiTotaliPaField;
            }
            set {
                this.movimentiTotaliPaField = value;
                this.RaisePropertyChanged("movimentiTotaliPa");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool movimentiTotaliPaSpecified {
            get {
                return this.movimentiTotaliPaFieldSpecified;
            }
            set {
                this.movimentiTotaliPaFieldSpecified = value;
                this.RaisePropertyChanged("movimentiTotaliPaSpecified");
            }
        }
        
        /// <summary>
        /// name (Order 204) and nome (Order 211) are distinct elements with distinct backing
        /// fields. A value set on one is never copied to the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=204)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <summary>
        /// Plain text next to name. Like every string here, it is omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=205)]
        public string nameNotifica {
            get {
                return this.nameNotificaField;
            }
            set {
                this.nameNotificaField = value;
                this.RaisePropertyChanged("nameNotifica");
            }
        }
        
        /// <summary>
        /// Stored as sbyte, so only -128 to 127 fit. Converting a wider integer needs an explicit
        /// cast, which throws in a checked context and wraps in an unchecked one: 200 becomes 200 -
        /// 256 = -56. An element whose text is outside the range makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=206)]
        public sbyte naturaIvaCassa {
            get {
                return this.naturaIvaCassaField;
            }
            set {
                this.naturaIvaCassaField = value;
                this.RaisePropertyChanged("naturaIvaCassa");
            }
        }
        
        /// <summary>
        /// Gates naturaIvaCassa. Without it the default 0 would be impossible to tell apart from a
        /// deliberately sent 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool naturaIvaCassaSpecified {
            get {
                return this.naturaIvaCassaFieldSpecified;
            }
            set {
                this.naturaIvaCassaFieldSpecified = value;
                this.RaisePropertyChanged("naturaIvaCassaSpecified");
            }
        }
        
        /// <summary>
        /// Second of three sbyte slots, each with its own flag. They match the three ivaContrInt
        /// slots only by suffix number, and no code here links them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=207)]
        public sbyte naturaIvaCassa2 {
            get {
                return this.naturaIvaCassa2Field;
            }
            set {
                this.naturaIvaCassa2Field = value;
                this.RaisePropertyChanged("naturaIvaCassa2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool naturaIvaCassa2Specified {
            get {
                return this.naturaIvaCassa2FieldSpecified;
            }
            set {
                this.naturaIvaCassa2FieldSpecified = value;
                this.RaisePropertyChanged("naturaIvaCassa2Specified");
            }
        }
        
        /// <summary>
        /// Third sbyte slot. It has the same -128 to 127 range and must be flagged separately
        /// before it appears in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=208)]
        public sbyte naturaIvaCassa3 {
            get {
                return this.naturaIvaCassa3Field;
            }
            set {
                this.naturaIvaCassa3Field = value;
                this.RaisePropertyChanged("naturaIvaCassa3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool naturaIvaCassa3Specified {
            get {
                return this.naturaIvaCassa3FieldSpecified;
            }
            set {
                this.naturaIvaCassa3FieldSpecified = value;
                this.RaisePropertyChanged("naturaIvaCassa3Specified");
            }
        }
        
        /// <summary>
        /// nazione and nazione2 repeat the localita pattern: two unrelated strings distinguished
        /// only by suffix.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=209)]
        public string nazione {
            get {
                return this.nazioneField;
            }
            set {
                this.nazioneField = value;
                this.RaisePropertyChanged("nazione");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=210)]
        public string nazione2 {
            get {
                return this.nazione2Field;
            }
            set {
                this.nazione2Field = value;
                this.RaisePropertyChanged("nazione2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=211)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
                this.RaisePropertyChanged("nome");
            }
        }
        
        /// <summary>
        /// Text for a register name. Its number is held separately in
        /// numeroIscrizioneAlboProfessionale at Order 222, and the two are assigned independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=212)]
        public string nomeAlboProfessionale {
            get {
                return this.nomeAlboProfessionaleField;
            }
            set {
                this.nomeAlboProfessionaleField = value;
                this.RaisePropertyChanged("nomeAlboProfessionale");
            }
        }
        
        /// <summary>
        /// Combined name text stored as one string. Nothing splits it into parts or checks it
        /// against nome.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=213)]
        public string nomeCognomeRCS {
            get {
                return this.nomeCognomeRCSField;
            }
            set {
                this.nomeCognomeRCSField = value;
                this.RaisePropertyChanged("nomeCognomeRCS");
            }
        }
        
        /// <summary>
        /// Pairs with normaDichiarazioneConformita at Order 216 only by convention. Each can be
        /// written or omitted without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=214)]
        public string nomeFirmaDichConformita {
            get {
                return this.nomeFirmaDichConformitaField;
            }
            set {
                this.nomeFirmaDichConformitaField = value;
                this.RaisePropertyChanged("nomeFirmaDichConformita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=215)]
        public string nomeLegaleRappresentante {
            get {
                return this.nomeLegaleRappresentanteField;
            }
            set {
                this.nomeLegaleRappresentanteField = value;
                this.RaisePropertyChanged("nomeLegaleRappresentante");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=216)]
        public string normaDichiarazioneConformita {
            get {
                return this.normaDichiarazioneConformitaField;
            }
            set {
                this.normaDichiarazioneConformitaField = value;
                this.RaisePropertyChanged("normaDichiarazioneConformita");
            }
        }
        
        /// <summary>
        /// Text counterpart to ivaContrInt. Strings have no flag, so this can still be written
        /// while ivaContrInt is left out, or the reverse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=217)]
        public string normaIvaContrInt {
            get {
                return this.normaIvaContrIntField;
            }
            set {
                this.normaIvaContrIntField = value;
                this.RaisePropertyChanged("normaIvaContrInt");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=218)]
        public string normaIvaContrInt2 {
            get {
                return this.normaIvaContrInt2Field;
            }
            set {
                this.normaIvaContrInt2Field = value;
                this.RaisePropertyChanged("normaIvaContrInt2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=219)]
        public string normaIvaContrInt3 {
            get {
                return this.normaIvaContrInt3Field;
            }
            set {
                this.normaIvaContrInt3Field = value;
                this.RaisePropertyChanged("normaIvaContrInt3");
            }
        }
        
        /// <summary>
        /// Free-form text, stored and serialized exactly as assigned, with no length limit enforced
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=220)]
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
                this.RaisePropertyChanged("note");
            }
        }
        
        /// <summary>
        /// DataType base64Binary makes XmlSerializer write the bytes as base64 text and decode them
        /// on read. For example, three bytes become four characters. A null array omits the
        /// element. Changing bytes inside the array raises no notification, because only the setter
        /// calls RaisePropertyChanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=221)]
        public byte[] notifica {
            get {
                return this.notificaField;
            }
            set {
                this.notificaField = value;
                this.RaisePropertyChanged("notifica");
            }
        }
        
        /// <summary>
        /// Registration numbers are held as strings, so leading zeros and non-digit characters
        /// survive a round trip unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=222)]
        public string numeroIscrizioneAlboProfessionale {
            get {
                return this.numeroIscrizioneAlboProfessionaleField;
            }
            set {
                this.numeroIscrizioneAlboProfessionaleField = value;
                this.RaisePropertyChanged("numeroIscrizioneAlboProfessionale");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=223)]
        public string numeroIscrizioneRea {
            get {
                return this.numeroIscrizioneReaField;
            }
            set {
                this.numeroIscrizioneReaField = value;
                this.RaisePropertyChanged("numeroIscrizioneRea");
            }
        }
        
        /// <summary>
        /// numeroIscrizioneRegistroImprese and numeroRegistroImprese (Order 225) are two separate
        /// elements. Neither is derived from or checked against the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=224)]
        public string numeroIscrizioneRegistroImprese {
            get {
                return this.numeroIscrizioneRegistroImpreseField;
            }
            set {
                this.numeroIscrizioneRegistroImpreseField = value;
                this.RaisePropertyChanged("numeroIscrizioneRegistroImprese");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=225)]
        public string numeroRegistroImprese {
            get {
                return this.numeroRegistroImpreseField;
            }
            set {
                this.numeroRegistroImpreseField = value;
                this.RaisePropertyChanged("numeroRegistroImprese");
            }
        }
        
        /// <summary>
        /// Serialized as a nested element whose inner layout comes from the
        /// opzioniAziendaIntervento type. The notification fires only when the property itself is
        /// reassigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=226)]
        public opzioniAziendaIntervento opzioniIntervento {
            get {
                return this.opzioniInterventoField;
            }
            set {
                this.opzioniInterventoField = value;
                this.RaisePropertyChanged("opzioniIntervento");
            }
        }
        
        /// <summary>
        /// XmlElement on an array writes each item as its own sibling pacchettoList element, with
        /// no wrapping element, and reading gathers them back into the array. IsNullable=true
        /// writes a null item as an element marked xsi:nil instead of skipping it. Only replacing
        /// the whole array raises a notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pacchettoList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=227)]
        public pacchetto[] pacchettoList {
            get {
                return this.pacchettoListField;
            }
            set {
                this.pacchettoListField = value;
                this.RaisePropertyChanged("pacchettoList");
            }
        }
        
        /// <summary>
        /// A bool with a Specified flag, so a deliberate false can be sent instead of being treated
        /// as absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=228)]
        public bool partnerFatturaTerzoIntermediario {
            get {
                return this.partnerFatturaTerzoIntermediarioField;
            }
            set {
                this.partnerFatturaTerzoIntermediarioField = value;
                this.RaisePropertyChanged("partnerFatturaTerzoIntermediario");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partnerFatturaTerzoIntermediarioSpecified {
            get {
                return this.partnerFatturaTerzoIntermediarioFieldSpecified;
            }
            set {
                this.partnerFatturaTerzoIntermediarioFieldSpecified = value;
                this.RaisePropertyChanged("partnerFatturaTerzoIntermediarioSpecified");
            }
        }
        
        /// <summary>
        /// An sbyte level limited to -128 to 127, and written only while partnerLivelloSpecified is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=229)]
        public sbyte partnerLivello {
            get {
                return this.partnerLivelloField;
            }
            set {
                this.partnerLivelloField = value;
                this.RaisePropertyChanged("partnerLivello");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partnerLivelloSpecified {
            get {
                return this.partnerLivelloFieldSpecified;
            }
            set {
                this.partnerLivelloFieldSpecified = value;
                this.RaisePropertyChanged("partnerLivelloSpecified");
            }
        }
        
        /// <summary>
        /// A long id with a Specified flag, so even an id of 0 can be sent when the flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=230)]
        public long partnerSubFasciaCreditoId {
            get {
                return this.partnerSubFasciaCreditoIdField;
            }
            set {
                this.partnerSubFasciaCreditoIdField = value;
                this.RaisePropertyChanged("partnerSubFasciaCreditoId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool partnerSubFasciaCreditoIdSpecified {
            get {
                return this.partnerSubFasciaCreditoIdFieldSpecified;
            }
            set {
                this.partnerSubFasciaCreditoIdFieldSpecified = value;
                this.RaisePropertyChanged("partnerSubFasciaCreditoIdSpecified");
            }
        }
        
        /// <summary>
        /// The four paypal strings (Orders 231 to 234) are ordinary elements, like the rest of this
        /// class. Each one is written whenever it is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=231)]
        public string paypalEmailID {
            get {
                return this.paypalEmailIDField;
            }
            set {
                this.paypalEmailIDField = value;
                this.RaisePropertyChanged("paypalEmailID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=232)]
        public string paypalPwd {
            get {
                return this.paypalPwdField;
            }
            set {
                this.paypalPwdField = value;
                this.RaisePropertyChanged("paypalPwd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=233)]
        public string paypalSignature {
            get {
                return this.paypalSignatureField;
            }
            set {
                this.paypalSignatureField = value;
                this.RaisePropertyChanged("paypalSignature");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=234)]
        public string paypalUser {
            get {
                return this.paypalUserField;
            }
            set {
                this.paypalUserField = value;
                this.RaisePropertyChanged("paypalUser");
            }
        }
        
        /// <summary>
        /// pdcBilancioAperturaCodice, pdcBilancioAperturaDescrizione and pdcBilancioAperturaId form
        /// a triple: two strings and a flagged long id. The setters keep them independent, so
        /// updating the Id alone leaves the code and description as they were.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=235)]
        public string pdcBilancioAperturaCodice {
            get {
                return this.pdcBilancioAperturaCodiceField;
            }
            set {
                this.pdcBilancioAperturaCodiceField = value;
                this.RaisePropertyChanged("pdcBilancioAperturaCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=236)]
        public string pdcBilancioAperturaDescrizione {
            get {
                return this.pdcBilancioAperturaDescrizioneField;
            }
            set {
                this.pdcBilancioAperturaDescrizioneField = value;
                this.RaisePropertyChanged("pdcBilancioAperturaDescrizione");
            }
        }
        
        /// <summary>
        /// The id of the triple. Only this member needs a Specified flag, because the code and
        /// description are strings that can be null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=237)]
        public long pdcBilancioAperturaId {
            get {
                return this.pdcBilancioAperturaIdField;
            }
            set {
                this.pdcBilancioAperturaIdField = value;
                this.RaisePropertyChanged("pdcBilancioAperturaId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcBilancioAperturaIdSpecified {
            get {
                return this.pdcBilancioAperturaIdFieldSpecified;
            }
            set {
                this.pdcBilancioAperturaIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcBilancioAperturaIdSpecified");
            }
        }
        
        /// <summary>
        /// Same triple layout as the opening-balance members, at Orders 238 to 240, with no link
        /// between the two triples.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=238)]
        public string pdcBilancioChiusuraCodice {
            get {
                return this.pdcBilancioChiusuraCodiceField;
            }
            set {
                this.pdcBilancioChiusuraCodiceField = value;
                this.RaisePropertyChanged("pdcBilancioChiusuraCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=239)]
        public string pdcBilancioChiusuraDescrizione {
            get {
                return this.pdcBilancioChiusuraDescrizioneField;
            }
            set {
                this.pdcBilancioChiusuraDescrizioneField = value;
                this.RaisePropertyChanged("pdcBilancioChiusuraDescrizione");
            }
        }
        
        /// <summary>
        /// The closing triple's id is gated by pdcBilancioChiusuraIdSpecified, just as the opening
        /// id is gated by its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=240)]
        public long pdcBilancioChiusuraId {
            get {
                return this.pdcBilancioChiusuraIdField;
            }
            set {
                this.pdcBilancioChiusuraIdField = value;
                this.RaisePropertyChanged("pdcBilancioChiusuraId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcBilancioChiusuraIdSpecified {
            get {
                return this.pdcBilancioChiusuraIdFieldSpecified;
            }
            set {
                this.pdcBilancioChiusuraIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcBilancioChiusuraIdSpecified");
            }
        }
        
        /// <summary>
        /// pdcCassa1 holds a whole pianoConti object, while pdcCassa1Codice holds only a code
        /// string. Both are serialized, and assigning one never fills in or clears the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=241)]
        public pianoConti pdcCassa1 {
            get {
                return this.pdcCassa1Field;
            }
            set {
                this.pdcCassa1Field = value;
                this.RaisePropertyChanged("pdcCassa1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=242)]
        public string pdcCassa1Codice {
            get {
                return this.pdcCassa1CodiceField;
            }
            set {
                this.pdcCassa1CodiceField = value;
                this.RaisePropertyChanged("pdcCassa1Codice");
            }
        }
        
        /// <summary>
        /// Second object-plus-code pair, following the same rules as pdcCassa1 and pdcCassa1Codice.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=243)]
        public pianoConti pdcCassa2 {
            get {
                return this.pdcCassa2Field;
            }
            set {
                this.pdcCassa2Field = value;
                this.RaisePropertyChanged("pdcCassa2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=244)]
        public string pdcCassa2Codice {
            get {
                return this.pdcCassa2CodiceField;
            }
            set {
                this.pdcCassa2CodiceField = value;
                this.RaisePropertyChanged("pdcCassa2Codice");
            }
        }
        
        /// <summary>
        /// Third and last pair in the series. Any value of pdcCassa3Codice is written regardless of
        /// what pdcCassa3 holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=245)]
        public pianoConti pdcCassa3 {
            get {
                return this.pdcCassa3Field;
            }
            set {
                this.pdcCassa3Field = value;
                this.RaisePropertyChanged("pdcCassa3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=246)]
        public string pdcCassa3Codice {
            get {
                return this.pdcCassa3CodiceField;
            }
            set {
                this.pdcCassa3CodiceField = value;
                this.RaisePropertyChanged("pdcCassa3Codice");
            }
        }
        
        /// <summary>
        /// The commissione insoluto members repeat the code, description and flagged id triple at
        /// Orders 247 to 249.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=247)]
        public string pdcCommissioneInsolutoCodice {
            get {
                return this.pdcCommissioneInsolutoCodiceField;
            }
            set {
                this.pdcCommissioneInsolutoCodiceField = value;
                this.RaisePropertyChanged("pdcCommissioneInsolutoCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=248)]
        public string pdcCommissioneInsolutoDescrizione {
            get {
                return this.pdcCommissioneInsolutoDescrizioneField;
            }
            set {
                this.pdcCommissioneInsolutoDescrizioneField = value;
                this.RaisePropertyChanged("pdcCommissioneInsolutoDescrizione");
            }
        }
        
        /// <summary>
        /// Written only while pdcCommissioneInsolutoIdSpecified is true. A parsed id sets the flag
        /// on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=249)]
        public long pdcCommissioneInsolutoId {
            get {
                return this.pdcCommissioneInsolutoIdField;
            }
            set {
                this.pdcCommissioneInsolutoIdField = value;
                this.RaisePropertyChanged("pdcCommissioneInsolutoId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcCommissioneInsolutoIdSpecified {
            get {
                return this.pdcCommissioneInsolutoIdFieldSpecified;
            }
            set {
                this.pdcCommissioneInsolutoIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcCommissioneInsolutoIdSpecified");
            }
        }
        
        /// <summary>
        /// The conto economico members form the same triple at Orders 250 to 252, with each member
        /// settable on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=250)]
        public string pdcContoEconomicoCodice {
            get {
                return this.pdcContoEconomicoCodiceField;
            }
            set {
                this.pdcContoEconomicoCodiceField = value;
                this.RaisePropertyChanged("pdcContoEconomicoCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=251)]
        public string pdcContoEconomicoDescrizione {
            get {
                return this.pdcContoEconomicoDescrizioneField;
            }
            set {
                this.pdcContoEconomicoDescrizioneField = value;
                this.RaisePropertyChanged("pdcContoEconomicoDescrizione");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=252)]
        public long pdcContoEconomicoId {
            get {
                return this.pdcContoEconomicoIdField;
            }
            set {
                this.pdcContoEconomicoIdField = value;
                this.RaisePropertyChanged("pdcContoEconomicoId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcContoEconomicoIdSpecified {
            get {
                return this.pdcContoEconomicoIdFieldSpecified;
            }
            set {
                this.pdcContoEconomicoIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcContoEconomicoIdSpecified");
            }
        }
        
        /// <summary>
        /// A bool gated by pdcCostiRicaviStdSpecified. Setting it to true alone still writes
        /// nothing until the flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=253)]
        public bool pdcCostiRicaviStd {
            get {
                return this.pdcCostiRicaviStdField;
            }
            set {
                this.pdcCostiRicaviStdField = value;
                this.RaisePropertyChanged("pdcCostiRicaviStd");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcCostiRicaviStdSpecified {
            get {
                return this.pdcCostiRicaviStdFieldSpecified;
            }
            set {
                this.pdcCostiRicaviStdFieldSpecified = value;
                this.RaisePropertyChanged("pdcCostiRicaviStdSpecified");
            }
        }
        
        /// <summary>
        /// The highest Order used here, 254. A long id with no code or description beside it, gated
        /// by its own Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=254)]
        public long pdcDocTipoAcqId {
            get {
                return this.pdcDocTipoAcqIdField;
            }
            set {
                this.pdcDocTipoAcqIdField = value;
                this.RaisePropertyChanged("pdcDocTipoAcqId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcDocTipoAcqIdSpecified {
            get {
                return this.pdcDocTipoAcqIdFieldSpecified;
            }
            set {
                this.pdcDocTipoAcqIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcDocTipoAcqIdSpecified");
            }
        }
    }
}
