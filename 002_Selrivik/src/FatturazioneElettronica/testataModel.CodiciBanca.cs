/*
 * Holds a set of header values as plain properties that XmlSerializer maps to unqualified XML
 * elements. The elements follow the sequence fixed by each Order number, from
 * fatturazioneProvincia at 85 up to codicePagamento at 148. Every property reads and writes one
 * private field, and every setter then calls RaisePropertyChanged with the property's own name, so
 * a value moves from the caller or deserializer into the field and out as a notification. Each
 * value-type property has an XmlIgnore'd ...Specified companion: XmlSerializer writes the element
 * only when that flag is true and sets the flag when it reads the element, so callers must set
 * both. No setter checks, rounds or derives anything, and related values are stored independently
 * of one another.
 */
namespace Selrivik.FatturazioneElettronica {
    public abstract partial class testataModel : entityItem {
        
        /// <summary>
        /// Backing store for fatturazioneProvincia. Like every field here, it is meant to be
        /// touched only through its property, because writing the field directly skips the
        /// RaisePropertyChanged call the setter makes. String fields start as null, and
        /// XmlSerializer leaves a null string element out of the output entirely rather than
        /// writing an empty one.
        /// </summary>
        private string fatturazioneProvinciaField;
        
        /// <summary>
        /// A null here means no fatturazioneNazione element is written, while an empty string still
        /// produces an empty element, so null and "" are not interchangeable in the output.
        /// </summary>
        private string fatturazioneNazioneField;
        
        /// <summary>
        /// fatturazionePartitaIvaField and fatturazionePartitaIvaInternazionaleField have no link:
        /// assigning one never fills, clears or checks the other, so any agreement between them is
        /// left to the caller.
        /// </summary>
        private string fatturazionePartitaIvaField;
        
        private string fatturazionePartitaIvaInternazionaleField;
        
        private string fatturazioneCodiceFiscaleField;
        
        private string agenteNomeField;
        
        /// <summary>
        /// The bancaIban and bancaSwiftBic pair is kept apart from the bancaTerziIban and
        /// bancaTerziSwiftBic pair. The class holds all four side by side and prefers none of them,
        /// so whoever reads the object decides which pair applies.
        /// </summary>
        private string bancaIbanField;
        
        private string bancaSwiftBicField;
        
        private string bancaTerziIbanField;
        
        private string bancaTerziSwiftBicField;
        
        private string valutaSimboloField;
        
        /// <summary>
        /// Defaults to 0.0 until assigned. Because its flag below starts false, a new object
        /// serializes with no valutaCambio element at all, not with a value of 0.
        /// </summary>
        private double valutaCambioField;
        
        /// <summary>
        /// Presence flag for valutaCambioField. Assigning valutaCambio does not change it, so the
        /// value and the flag must be set together.
        /// </summary>
        private bool valutaCambioFieldSpecified;
        
        private string dipendenteCognomeField;
        
        private string dipendenteNomeField;
        
        private string dipendenteTelefonoPubblicoField;
        
        private string dipendenteEmailPubblicaField;
        
        private string aziendaImmagineField;
        
        /// <summary>
        /// A DateTime field cannot be null, so it starts at DateTime.MinValue. The paired flag
        /// below is the only thing that tells an unset date apart from a real minimum value.
        /// </summary>
        private System.DateTime dataConsegnaField;
        
        private bool dataConsegnaFieldSpecified;
        
        private System.DateTime dataSpedizioneField;
        
        private bool dataSpedizioneFieldSpecified;
        
        private System.DateTime vettoreDataRitiroField;
        
        private bool vettoreDataRitiroFieldSpecified;
        
        /// <summary>
        /// vettoreOraRitiroField is a full DateTime like the date fields, so whatever date part it
        /// holds is stored and serialized along with the time.
        /// </summary>
        private System.DateTime vettoreOraRitiroField;
        
        private bool vettoreOraRitiroFieldSpecified;
        
        private string noteField;
        
        private string aspettoColloField;
        
        /// <summary>
        /// Starts at 0 with its flag false, so the element is omitted. Writing a deliberate count
        /// of 0 needs colliFieldSpecified set to true as well.
        /// </summary>
        private int colliField;
        
        private bool colliFieldSpecified;
        
        private double pesoField;
        
        private bool pesoFieldSpecified;
        
        /// <summary>
        /// Unlike pesoField, which is a double, volumeField is a string with no presence flag. Its
        /// text is written as given, with no numeric parsing or formatting.
        /// </summary>
        private string volumeField;
        
        private double scontoPercentualeField;
        
        private bool scontoPercentualeFieldSpecified;
        
        /// <summary>
        /// From here to the flag fields, each double has its own presence flag. No field is
        /// computed from another, so a change to one value leaves the others untouched.
        /// </summary>
        private double imponibileField;
        
        private bool imponibileFieldSpecified;
        
        private double imponibileValutaField;
        
        private bool imponibileValutaFieldSpecified;
        
        private double impostaField;
        
        private bool impostaFieldSpecified;
        
        private double impostaValutaField;
        
        private bool impostaValutaFieldSpecified;
        
        /// <summary>
        /// Stores its own value. Nothing in the class recomputes it from imponibileValutaField and
        /// impostaValutaField.
        /// </summary>
        private double imponibileImpostaValutaSumField;
        
        private bool imponibileImpostaValutaSumFieldSpecified;
        
        private double speseField;
        
        private bool speseFieldSpecified;
        
        private double speseValutaField;
        
        private bool speseValutaFieldSpecified;
        
        private double codiceRivalsaImponibileField;
        
        private bool codiceRivalsaImponibileFieldSpecified;
        
        private double codiceRivalsaImponibileValutaField;
        
        private bool codiceRivalsaImponibileValutaFieldSpecified;
        
        private double codiceRaImponibileField;
        
        private bool codiceRaImponibileFieldSpecified;
        
        private double codiceRaImponibileValutaField;
        
        private bool codiceRaImponibileValutaFieldSpecified;
        
        private double enasarcoValoreField;
        
        private bool enasarcoValoreFieldSpecified;
        
        private double enasarcoValoreValutaField;
        
        private bool enasarcoValoreValutaFieldSpecified;
        
        private double contrIntValoreField;
        
        private bool contrIntValoreFieldSpecified;
        
        private double contrIntValoreValutaField;
        
        private bool contrIntValoreValutaFieldSpecified;
        
        private double contrIntIvaValoreField;
        
        private bool contrIntIvaValoreFieldSpecified;
        
        private double contrIntIvaValoreValutaField;
        
        private bool contrIntIvaValoreValutaFieldSpecified;
        
        /// <summary>
        /// Flag fields are bools that also carry a bool Specified companion. This gives three
        /// outcomes in the XML: element absent, written as false, or written as true.
        /// </summary>
        private bool flagScadenzeField;
        
        private bool flagScadenzeFieldSpecified;
        
        private bool flagPagatoField;
        
        private bool flagPagatoFieldSpecified;
        
        private bool flagEvasoParzialeField;
        
        private bool flagEvasoParzialeFieldSpecified;
        
        private bool flagEvasoField;
        
        private bool flagEvasoFieldSpecified;
        
        private bool flagSospesoField;
        
        private bool flagSospesoFieldSpecified;
        
        private bool flagIntraStatField;
        
        private bool flagIntraStatFieldSpecified;
        
        private bool flagProvvigioniField;
        
        private bool flagProvvigioniFieldSpecified;
        
        /// <summary>
        /// An sbyte holds -128 through 127. Reading an element whose number falls outside that
        /// range makes deserialization fail instead of storing a clipped value.
        /// </summary>
        private sbyte statoInviatoField;
        
        private bool statoInviatoFieldSpecified;
        
        private sbyte statoRegistratoField;
        
        private bool statoRegistratoFieldSpecified;
        
        /// <summary>
        /// cambioUSDField is kept apart from valutaCambioField. Neither is used to compute the
        /// other or any stored amount.
        /// </summary>
        private double cambioUSDField;
        
        private bool cambioUSDFieldSpecified;
        
        /// <summary>
        /// From here to the end, every field is a string with no presence flag, so null is the only
        /// way to leave an element out.
        /// </summary>
        private string nomeProgettoField;
        
        private string codiceAnagraficaField;
        
        private string codiceSpedizioneField;
        
        private string codiceFatturazioneField;
        
        private string codiceCommittenteField;
        
        private string codiceMagazzinoCausaleField;
        
        private string codiceCodiceCausaleTrasportoField;
        
        private string codiceBancaField;
        
        private string codiceBancaTerziField;
        
        private string codicePagamentoField;

        /// <summary>
        /// Form Unqualified writes &lt;fatturazioneProvincia&gt; without a namespace prefix.
        /// Order=85 places it before every element with a higher Order, such as fatturazioneNazione
        /// at 86. The element name comes from the property name, so renaming the property renames
        /// the XML element and breaks documents that were already written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=85)]
        public string fatturazioneProvincia {
            get {
                return this.fatturazioneProvinciaField;
            }
            // The setter stores the value first and notifies second, so anything reacting to the
            // notification reads the new value. It never compares with the old value, so assigning
            // the same string again still raises the notification.
            set {
                this.fatturazioneProvinciaField = value;
                // The name is a string literal kept in step with the property by hand. Renaming
                // the property without changing this literal would send a stale name.
                this.RaisePropertyChanged("fatturazioneProvincia");
            }
        }
        
        /// <summary>
        /// Order=86 places this element directly after fatturazioneProvincia. It is written only
        /// when the string is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=86)]
        public string fatturazioneNazione {
            get {
                return this.fatturazioneNazioneField;
            }
            set {
                this.fatturazioneNazioneField = value;
                this.RaisePropertyChanged("fatturazioneNazione");
            }
        }
        
        /// <summary>
        /// Stored as given, with no trimming, case change or format check, so leading spaces or
        /// lowercase letters reach the XML unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=87)]
        public string fatturazionePartitaIva {
            get {
                return this.fatturazionePartitaIvaField;
            }
            set {
                this.fatturazionePartitaIvaField = value;
                this.RaisePropertyChanged("fatturazionePartitaIva");
            }
        }
        
        /// <summary>
        /// Order 88 sits between fatturazionePartitaIva at 87 and fatturazioneCodiceFiscale at 89.
        /// Changing any Order number moves the element within the written document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=88)]
        public string fatturazionePartitaIvaInternazionale {
            get {
                return this.fatturazionePartitaIvaInternazionaleField;
            }
            set {
                this.fatturazionePartitaIvaInternazionaleField = value;
                this.RaisePropertyChanged("fatturazionePartitaIvaInternazionale");
            }
        }
        
        /// <summary>
        /// Kept independent of both fatturazionePartitaIva values. An empty string still yields an
        /// empty &lt;fatturazioneCodiceFiscale/&gt; element, while null yields none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=89)]
        public string fatturazioneCodiceFiscale {
            get {
                return this.fatturazioneCodiceFiscaleField;
            }
            set {
                this.fatturazioneCodiceFiscaleField = value;
                this.RaisePropertyChanged("fatturazioneCodiceFiscale");
            }
        }
        
        /// <summary>
        /// Plain string property with Order=90. Its setter notifies under "agenteNome" after
        /// storing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=90)]
        public string agenteNome {
            get {
                return this.agenteNomeField;
            }
            set {
                this.agenteNomeField = value;
                this.RaisePropertyChanged("agenteNome");
            }
        }
        
        /// <summary>
        /// The setter stores the text exactly as received. Spaces, letter case and length are not
        /// normalised or checked here, so whatever the caller assigns is what gets serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=91)]
        public string bancaIban {
            get {
                return this.bancaIbanField;
            }
            set {
                this.bancaIbanField = value;
                this.RaisePropertyChanged("bancaIban");
            }
        }
        
        /// <summary>
        /// Stored without any link to bancaIban. Setting one leaves the other as it was, including
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=92)]
        public string bancaSwiftBic {
            get {
                return this.bancaSwiftBicField;
            }
            set {
                this.bancaSwiftBicField = value;
                this.RaisePropertyChanged("bancaSwiftBic");
            }
        }
        
        /// <summary>
        /// Belongs with bancaTerziSwiftBic rather than with bancaIban. Assigning it does not touch
        /// the non-Terzi pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=93)]
        public string bancaTerziIban {
            get {
                return this.bancaTerziIbanField;
            }
            set {
                this.bancaTerziIbanField = value;
                this.RaisePropertyChanged("bancaTerziIban");
            }
        }
        
        /// <summary>
        /// Order=94 places this element after bancaTerziIban and before valutaSimbolo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=94)]
        public string bancaTerziSwiftBic {
            get {
                return this.bancaTerziSwiftBicField;
            }
            set {
                this.bancaTerziSwiftBicField = value;
                this.RaisePropertyChanged("bancaTerziSwiftBic");
            }
        }
        
        /// <summary>
        /// Free text. Nothing here ties it to valutaCambio, so changing the symbol leaves the
        /// stored rate as it was.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=95)]
        public string valutaSimbolo {
            get {
                return this.valutaSimboloField;
            }
            set {
                this.valutaSimboloField = value;
                this.RaisePropertyChanged("valutaSimbolo");
            }
        }
        
        /// <summary>
        /// Setting this to 1.5 leaves valutaCambioSpecified unchanged. If that flag is still false,
        /// no element is written, and the 1.5 comes back as 0 after a serialize-and-deserialize
        /// round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=96)]
        public double valutaCambio {
            get {
                return this.valutaCambioField;
            }
            set {
                this.valutaCambioField = value;
                this.RaisePropertyChanged("valutaCambio");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer matches the "Specified"
        /// suffix to valutaCambio, writes that element only when this is true, and sets it true
        /// when the element is read. Setting it true while valutaCambio is still 0 writes
        /// &lt;valutaCambio&gt;0&lt;/valutaCambio&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool valutaCambioSpecified {
            get {
                return this.valutaCambioFieldSpecified;
            }
            // This setter raises its own notification named "valutaCambioSpecified", so a caller
            // that sets both the value and the flag produces two notifications.
            set {
                this.valutaCambioFieldSpecified = value;
                this.RaisePropertyChanged("valutaCambioSpecified");
            }
        }
        
        /// <summary>
        /// The strings from here to aziendaImmagine are independent text values. None is validated
        /// or combined with another by this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=97)]
        public string dipendenteCognome {
            get {
                return this.dipendenteCognomeField;
            }
            set {
                this.dipendenteCognomeField = value;
                this.RaisePropertyChanged("dipendenteCognome");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=98)]
        public string dipendenteNome {
            get {
                return this.dipendenteNomeField;
            }
            set {
                this.dipendenteNomeField = value;
                this.RaisePropertyChanged("dipendenteNome");
            }
        }
        
        /// <summary>
        /// Kept as a string, so no phone-number format is enforced. Digits, spaces and symbols pass
        /// through as assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=99)]
        public string dipendenteTelefonoPubblico {
            get {
                return this.dipendenteTelefonoPubblicoField;
            }
            set {
                this.dipendenteTelefonoPubblicoField = value;
                this.RaisePropertyChanged("dipendenteTelefonoPubblico");
            }
        }
        
        /// <summary>
        /// Stored as given, with no address syntax check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string dipendenteEmailPubblica {
            get {
                return this.dipendenteEmailPubblicaField;
            }
            set {
                this.dipendenteEmailPubblicaField = value;
                this.RaisePropertyChanged("dipendenteEmailPubblica");
            }
        }
        
        /// <summary>
        /// Only the string is held. The class does not load, check or convert whatever the text
        /// refers to.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string aziendaImmagine {
            get {
                return this.aziendaImmagineField;
            }
            set {
                this.aziendaImmagineField = value;
                this.RaisePropertyChanged("aziendaImmagine");
            }
        }
        
        /// <summary>
        /// Serialized as xs:dateTime. The Kind of the assigned value decides the zone marker: Utc
        /// gives a trailing Z, Local an offset, and Unspecified no marker.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public System.DateTime dataConsegna {
            get {
                return this.dataConsegnaField;
            }
            set {
                this.dataConsegnaField = value;
                this.RaisePropertyChanged("dataConsegna");
            }
        }
        
        /// <summary>
        /// False on a new object, so DateTime.MinValue is never written unless the caller sets this
        /// flag. It becomes true after reading a document that contains dataConsegna.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataConsegnaSpecified {
            get {
                return this.dataConsegnaFieldSpecified;
            }
            set {
                this.dataConsegnaFieldSpecified = value;
                this.RaisePropertyChanged("dataConsegnaSpecified");
            }
        }
        
        /// <summary>
        /// Follows the same date-plus-flag rule as dataConsegna, at Order=103. The two dates are
        /// not compared, so either may be earlier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public System.DateTime dataSpedizione {
            get {
                return this.dataSpedizioneField;
            }
            set {
                this.dataSpedizioneField = value;
                this.RaisePropertyChanged("dataSpedizione");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataSpedizioneSpecified {
            get {
                return this.dataSpedizioneFieldSpecified;
            }
            set {
                this.dataSpedizioneFieldSpecified = value;
                this.RaisePropertyChanged("dataSpedizioneSpecified");
            }
        }
        
        /// <summary>
        /// Stored as a full DateTime. Assigning it does not affect vettoreOraRitiro, even though
        /// both carry date and time parts.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public System.DateTime vettoreDataRitiro {
            get {
                return this.vettoreDataRitiroField;
            }
            set {
                this.vettoreDataRitiroField = value;
                this.RaisePropertyChanged("vettoreDataRitiro");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vettoreDataRitiroSpecified {
            get {
                return this.vettoreDataRitiroFieldSpecified;
            }
            set {
                this.vettoreDataRitiroFieldSpecified = value;
                this.RaisePropertyChanged("vettoreDataRitiroSpecified");
            }
        }
        
        /// <summary>
        /// Because the type is DateTime and no DataType is given, the element is written as a full
        /// xs:dateTime, date included, not as a bare time.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public System.DateTime vettoreOraRitiro {
            get {
                return this.vettoreOraRitiroField;
            }
            set {
                this.vettoreOraRitiroField = value;
                this.RaisePropertyChanged("vettoreOraRitiro");
            }
        }
        
        /// <summary>
        /// Must be set true for the vettoreOraRitiro element to appear. Reading a document that
        /// contains the element sets it back to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vettoreOraRitiroSpecified {
            get {
                return this.vettoreOraRitiroFieldSpecified;
            }
            set {
                this.vettoreOraRitiroFieldSpecified = value;
                this.RaisePropertyChanged("vettoreOraRitiroSpecified");
            }
        }
        
        /// <summary>
        /// Free text written as element content. XmlSerializer escapes characters such as &lt; and
        /// &amp;, so they round-trip without breaking the document.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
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
        /// String with no presence flag. Null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string aspettoCollo {
            get {
                return this.aspettoColloField;
            }
            set {
                this.aspettoColloField = value;
                this.RaisePropertyChanged("aspettoCollo");
            }
        }
        
        /// <summary>
        /// With colli = 3 and colliSpecified true, &lt;colli&gt;3&lt;/colli&gt; is written. With
        /// the flag false, nothing is written, and a later read leaves colli at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public int colli {
            get {
                return this.colliField;
            }
            set {
                this.colliField = value;
                this.RaisePropertyChanged("colli");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colliSpecified {
            get {
                return this.colliFieldSpecified;
            }
            set {
                this.colliFieldSpecified = value;
                this.RaisePropertyChanged("colliSpecified");
            }
        }
        
        /// <summary>
        /// The double is formatted in the invariant culture, so 2.5 is written as "2.5" even on a
        /// machine that uses a decimal comma.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public double peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
                this.RaisePropertyChanged("peso");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pesoSpecified {
            get {
                return this.pesoFieldSpecified;
            }
            set {
                this.pesoFieldSpecified = value;
                this.RaisePropertyChanged("pesoSpecified");
            }
        }
        
        /// <summary>
        /// Text, not a number. "1,2" and "1.2" are both kept exactly as typed, with no conversion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string volume {
            get {
                return this.volumeField;
            }
            set {
                this.volumeField = value;
                this.RaisePropertyChanged("volume");
            }
        }
        
        /// <summary>
        /// The setter places no limits, so 150 or -10 are stored as given. Nothing here applies the
        /// percentage to imponibile or to any other amount.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public double scontoPercentuale {
            get {
                return this.scontoPercentualeField;
            }
            set {
                this.scontoPercentualeField = value;
                this.RaisePropertyChanged("scontoPercentuale");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scontoPercentualeSpecified {
            get {
                return this.scontoPercentualeFieldSpecified;
            }
            set {
                this.scontoPercentualeFieldSpecified = value;
                this.RaisePropertyChanged("scontoPercentualeSpecified");
            }
        }
        
        /// <summary>
        /// Stored independently of imponibileValuta. With imponibile = 100 and valutaCambio = 1.1,
        /// this class does not set imponibileValuta to 110, so the caller must assign it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public double imponibile {
            get {
                return this.imponibileField;
            }
            set {
                this.imponibileField = value;
                this.RaisePropertyChanged("imponibile");
            }
        }
        
        /// <summary>
        /// Must be true for imponibile to be written, including when the value is 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileSpecified {
            get {
                return this.imponibileFieldSpecified;
            }
            set {
                this.imponibileFieldSpecified = value;
                this.RaisePropertyChanged("imponibileSpecified");
            }
        }
        
        /// <summary>
        /// Has its own flag, separate from imponibileSpecified, so either value can appear in the
        /// XML without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public double imponibileValuta {
            get {
                return this.imponibileValutaField;
            }
            set {
                this.imponibileValutaField = value;
                this.RaisePropertyChanged("imponibileValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileValutaSpecified {
            get {
                return this.imponibileValutaFieldSpecified;
            }
            set {
                this.imponibileValutaFieldSpecified = value;
                this.RaisePropertyChanged("imponibileValutaSpecified");
            }
        }
        
        /// <summary>
        /// Not derived from imponibile or from any rate. The caller supplies the figure and sets
        /// impostaSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public double imposta {
            get {
                return this.impostaField;
            }
            set {
                this.impostaField = value;
                this.RaisePropertyChanged("imposta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool impostaSpecified {
            get {
                return this.impostaFieldSpecified;
            }
            set {
                this.impostaFieldSpecified = value;
                this.RaisePropertyChanged("impostaSpecified");
            }
        }
        
        /// <summary>
        /// Independent of imposta and of valutaCambio. Each needs its own assignment and flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public double impostaValuta {
            get {
                return this.impostaValutaField;
            }
            set {
                this.impostaValutaField = value;
                this.RaisePropertyChanged("impostaValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool impostaValutaSpecified {
            get {
                return this.impostaValutaFieldSpecified;
            }
            set {
                this.impostaValutaFieldSpecified = value;
                this.RaisePropertyChanged("impostaValutaSpecified");
            }
        }
        
        /// <summary>
        /// Nothing sums values into this property. With imponibileValuta = 100 and impostaValuta =
        /// 22, it stays at its last assigned value, 0 on a new object, until a caller stores 122
        /// and sets imponibileImpostaValutaSumSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public double imponibileImpostaValutaSum {
            get {
                return this.imponibileImpostaValutaSumField;
            }
            set {
                this.imponibileImpostaValutaSumField = value;
                this.RaisePropertyChanged("imponibileImpostaValutaSum");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileImpostaValutaSumSpecified {
            get {
                return this.imponibileImpostaValutaSumFieldSpecified;
            }
            set {
                this.imponibileImpostaValutaSumFieldSpecified = value;
                this.RaisePropertyChanged("imponibileImpostaValutaSumSpecified");
            }
        }
        
        /// <summary>
        /// Stored as given, including negative values. Its flag decides whether the element is
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public double spese {
            get {
                return this.speseField;
            }
            set {
                this.speseField = value;
                this.RaisePropertyChanged("spese");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseSpecified {
            get {
                return this.speseFieldSpecified;
            }
            set {
                this.speseFieldSpecified = value;
                this.RaisePropertyChanged("speseSpecified");
            }
        }
        
        /// <summary>
        /// Kept separate from spese. Converting one into the other is up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public double speseValuta {
            get {
                return this.speseValutaField;
            }
            set {
                this.speseValutaField = value;
                this.RaisePropertyChanged("speseValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseValutaSpecified {
            get {
                return this.speseValutaFieldSpecified;
            }
            set {
                this.speseValutaFieldSpecified = value;
                this.RaisePropertyChanged("speseValutaSpecified");
            }
        }
        
        /// <summary>
        /// Despite the codice prefix, this is a double, not a string like codiceBanca, and its
        /// element text is a number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public double codiceRivalsaImponibile {
            get {
                return this.codiceRivalsaImponibileField;
            }
            set {
                this.codiceRivalsaImponibileField = value;
                this.RaisePropertyChanged("codiceRivalsaImponibile");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRivalsaImponibileSpecified {
            get {
                return this.codiceRivalsaImponibileFieldSpecified;
            }
            set {
                this.codiceRivalsaImponibileFieldSpecified = value;
                this.RaisePropertyChanged("codiceRivalsaImponibileSpecified");
            }
        }
        
        /// <summary>
        /// Has its own presence flag, separate from codiceRivalsaImponibile, so setting one flag
        /// does not make the other value appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public double codiceRivalsaImponibileValuta {
            get {
                return this.codiceRivalsaImponibileValutaField;
            }
            set {
                this.codiceRivalsaImponibileValutaField = value;
                this.RaisePropertyChanged("codiceRivalsaImponibileValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRivalsaImponibileValutaSpecified {
            get {
                return this.codiceRivalsaImponibileValutaFieldSpecified;
            }
            set {
                this.codiceRivalsaImponibileValutaFieldSpecified = value;
                this.RaisePropertyChanged("codiceRivalsaImponibileValutaSpecified");
            }
        }
        
        /// <summary>
        /// Another double with a codice prefix. Values pass through without rounding, so 0.1 + 0.2
        /// stored here is written as the double's round-trip text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public double codiceRaImponibile {
            get {
                return this.codiceRaImponibileField;
            }
            set {
                this.codiceRaImponibileField = value;
                this.RaisePropertyChanged("codiceRaImponibile");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRaImponibileSpecified {
            get {
                return this.codiceRaImponibileFieldSpecified;
            }
            set {
                this.codiceRaImponibileFieldSpecified = value;
                this.RaisePropertyChanged("codiceRaImponibileSpecified");
            }
        }
        
        /// <summary>
        /// Written at Order=122, right after codiceRaImponibile. It is written only when
        /// codiceRaImponibileValutaSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public double codiceRaImponibileValuta {
            get {
                return this.codiceRaImponibileValutaField;
            }
            set {
                this.codiceRaImponibileValutaField = value;
                this.RaisePropertyChanged("codiceRaImponibileValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRaImponibileValutaSpecified {
            get {
                return this.codiceRaImponibileValutaFieldSpecified;
            }
            set {
                this.codiceRaImponibileValutaFieldSpecified = value;
                this.RaisePropertyChanged("codiceRaImponibileValutaSpecified");
            }
        }
        
        /// <summary>
        /// Stored independently of every other amount. Nothing in this class calculates it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public double enasarcoValore {
            get {
                return this.enasarcoValoreField;
            }
            set {
                this.enasarcoValoreField = value;
                this.RaisePropertyChanged("enasarcoValore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enasarcoValoreSpecified {
            get {
                return this.enasarcoValoreFieldSpecified;
            }
            set {
                this.enasarcoValoreFieldSpecified = value;
                this.RaisePropertyChanged("enasarcoValoreSpecified");
            }
        }
        
        /// <summary>
        /// Paired by name with enasarcoValore, but the two are not converted into each other here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
        public double enasarcoValoreValuta {
            get {
                return this.enasarcoValoreValutaField;
            }
            set {
                this.enasarcoValoreValutaField = value;
                this.RaisePropertyChanged("enasarcoValoreValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enasarcoValoreValutaSpecified {
            get {
                return this.enasarcoValoreValutaFieldSpecified;
            }
            set {
                this.enasarcoValoreValutaFieldSpecified = value;
                this.RaisePropertyChanged("enasarcoValoreValutaSpecified");
            }
        }
        
        /// <summary>
        /// Independent of contrIntIvaValore. Changing this value does not update that one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public double contrIntValore {
            get {
                return this.contrIntValoreField;
            }
            set {
                this.contrIntValoreField = value;
                this.RaisePropertyChanged("contrIntValore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrIntValoreSpecified {
            get {
                return this.contrIntValoreFieldSpecified;
            }
            set {
                this.contrIntValoreFieldSpecified = value;
                this.RaisePropertyChanged("contrIntValoreSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=126)]
        public double contrIntValoreValuta {
            get {
                return this.contrIntValoreValutaField;
            }
            set {
                this.contrIntValoreValutaField = value;
                this.RaisePropertyChanged("contrIntValoreValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrIntValoreValutaSpecified {
            get {
                return this.contrIntValoreValutaFieldSpecified;
            }
            set {
                this.contrIntValoreValutaFieldSpecified = value;
                this.RaisePropertyChanged("contrIntValoreValutaSpecified");
            }
        }
        
        /// <summary>
        /// Not computed from contrIntValore. Both must be assigned explicitly, each with its own
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=127)]
        public double contrIntIvaValore {
            get {
                return this.contrIntIvaValoreField;
            }
            set {
                this.contrIntIvaValoreField = value;
                this.RaisePropertyChanged("contrIntIvaValore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrIntIvaValoreSpecified {
            get {
                return this.contrIntIvaValoreFieldSpecified;
            }
            set {
                this.contrIntIvaValoreFieldSpecified = value;
                this.RaisePropertyChanged("contrIntIvaValoreSpecified");
            }
        }
        
        /// <summary>
        /// The last amount in the sequence, at Order=128. The bool flags follow from Order=129.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=128)]
        public double contrIntIvaValoreValuta {
            get {
                return this.contrIntIvaValoreValutaField;
            }
            set {
                this.contrIntIvaValoreValutaField = value;
                this.RaisePropertyChanged("contrIntIvaValoreValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrIntIvaValoreValutaSpecified {
            get {
                return this.contrIntIvaValoreValutaFieldSpecified;
            }
            set {
                this.contrIntIvaValoreValutaFieldSpecified = value;
                this.RaisePropertyChanged("contrIntIvaValoreValutaSpecified");
            }
        }
        
        /// <summary>
        /// Written as "true" or "false". On reading, xs:boolean also accepts "1" and "0".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=129)]
        public bool flagScadenze {
            get {
                return this.flagScadenzeField;
            }
            set {
                this.flagScadenzeField = value;
                this.RaisePropertyChanged("flagScadenze");
            }
        }
        
        /// <summary>
        /// Setting flagScadenze = false alone writes nothing. This flag must be true for an
        /// explicit false to appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagScadenzeSpecified {
            get {
                return this.flagScadenzeFieldSpecified;
            }
            set {
                this.flagScadenzeFieldSpecified = value;
                this.RaisePropertyChanged("flagScadenzeSpecified");
            }
        }
        
        /// <summary>
        /// Stored without regard to any amount, so it may be true while every value above is 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=130)]
        public bool flagPagato {
            get {
                return this.flagPagatoField;
            }
            set {
                this.flagPagatoField = value;
                this.RaisePropertyChanged("flagPagato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagPagatoSpecified {
            get {
                return this.flagPagatoFieldSpecified;
            }
            set {
                this.flagPagatoFieldSpecified = value;
                this.RaisePropertyChanged("flagPagatoSpecified");
            }
        }
        
        /// <summary>
        /// flagEvasoParziale and flagEvaso are independent. Both may be true at once, because no
        /// setter clears the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=131)]
        public bool flagEvasoParziale {
            get {
                return this.flagEvasoParzialeField;
            }
            set {
                this.flagEvasoParzialeField = value;
                this.RaisePropertyChanged("flagEvasoParziale");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagEvasoParzialeSpecified {
            get {
                return this.flagEvasoParzialeFieldSpecified;
            }
            set {
                this.flagEvasoParzialeFieldSpecified = value;
                this.RaisePropertyChanged("flagEvasoParzialeSpecified");
            }
        }
        
        /// <summary>
        /// Setting this to true leaves flagEvasoParziale as it was.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=132)]
        public bool flagEvaso {
            get {
                return this.flagEvasoField;
            }
            set {
                this.flagEvasoField = value;
                this.RaisePropertyChanged("flagEvaso");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagEvasoSpecified {
            get {
                return this.flagEvasoFieldSpecified;
            }
            set {
                this.flagEvasoFieldSpecified = value;
                this.RaisePropertyChanged("flagEvasoSpecified");
            }
        }
        
        /// <summary>
        /// A plain bool with its own presence flag, at Order=133.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=133)]
        public bool flagSospeso {
            get {
                return this.flagSospesoField;
            }
            set {
                this.flagSospesoField = value;
                this.RaisePropertyChanged("flagSospeso");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSospesoSpecified {
            get {
                return this.flagSospesoFieldSpecified;
            }
            set {
                this.flagSospesoFieldSpecified = value;
                this.RaisePropertyChanged("flagSospesoSpecified");
            }
        }
        
        /// <summary>
        /// Serialized only when flagIntraStatSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=134)]
        public bool flagIntraStat {
            get {
                return this.flagIntraStatField;
            }
            set {
                this.flagIntraStatField = value;
                this.RaisePropertyChanged("flagIntraStat");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagIntraStatSpecified {
            get {
                return this.flagIntraStatFieldSpecified;
            }
            set {
                this.flagIntraStatFieldSpecified = value;
                this.RaisePropertyChanged("flagIntraStatSpecified");
            }
        }
        
        /// <summary>
        /// The last of the bool flags. statoInviato follows at Order=136.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=135)]
        public bool flagProvvigioni {
            get {
                return this.flagProvvigioniField;
            }
            set {
                this.flagProvvigioniField = value;
                this.RaisePropertyChanged("flagProvvigioni");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagProvvigioniSpecified {
            get {
                return this.flagProvvigioniFieldSpecified;
            }
            set {
                this.flagProvvigioniFieldSpecified = value;
                this.RaisePropertyChanged("flagProvvigioniSpecified");
            }
        }
        
        /// <summary>
        /// Written as integer text: 1 becomes "1" and -1 becomes "-1". The class attaches no
        /// meaning to particular values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=136)]
        public sbyte statoInviato {
            get {
                return this.statoInviatoField;
            }
            set {
                this.statoInviatoField = value;
                this.RaisePropertyChanged("statoInviato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoInviatoSpecified {
            get {
                return this.statoInviatoFieldSpecified;
            }
            set {
                this.statoInviatoFieldSpecified = value;
                this.RaisePropertyChanged("statoInviatoSpecified");
            }
        }
        
        /// <summary>
        /// Independent of statoInviato. The two states can hold any combination of values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=137)]
        public sbyte statoRegistrato {
            get {
                return this.statoRegistratoField;
            }
            set {
                this.statoRegistratoField = value;
                this.RaisePropertyChanged("statoRegistrato");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoRegistratoSpecified {
            get {
                return this.statoRegistratoFieldSpecified;
            }
            set {
                this.statoRegistratoFieldSpecified = value;
                this.RaisePropertyChanged("statoRegistratoSpecified");
            }
        }
        
        /// <summary>
        /// Stored as given. It is not used to convert any amount in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=138)]
        public double cambioUSD {
            get {
                return this.cambioUSDField;
            }
            set {
                this.cambioUSDField = value;
                this.RaisePropertyChanged("cambioUSD");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cambioUSDSpecified {
            get {
                return this.cambioUSDFieldSpecified;
            }
            set {
                this.cambioUSDFieldSpecified = value;
                this.RaisePropertyChanged("cambioUSDSpecified");
            }
        }
        
        /// <summary>
        /// Free text with no presence flag. Null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=139)]
        public string nomeProgetto {
            get {
                return this.nomeProgettoField;
            }
            set {
                this.nomeProgettoField = value;
                this.RaisePropertyChanged("nomeProgetto");
            }
        }
        
        /// <summary>
        /// A string code. The class does not look it up or check it against other data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=140)]
        public string codiceAnagrafica {
            get {
                return this.codiceAnagraficaField;
            }
            set {
                this.codiceAnagraficaField = value;
                this.RaisePropertyChanged("codiceAnagrafica");
            }
        }
        
        /// <summary>
        /// Independent of codiceFatturazione, even when both hold the same text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=141)]
        public string codiceSpedizione {
            get {
                return this.codiceSpedizioneField;
            }
            set {
                this.codiceSpedizioneField = value;
                this.RaisePropertyChanged("codiceSpedizione");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=142)]
        public string codiceFatturazione {
            get {
                return this.codiceFatturazioneField;
            }
            set {
                this.codiceFatturazioneField = value;
                this.RaisePropertyChanged("codiceFatturazione");
            }
        }
        
        /// <summary>
        /// Stored as given, at Order=143.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=143)]
        public string codiceCommittente {
            get {
                return this.codiceCommittenteField;
            }
            set {
                this.codiceCommittenteField = value;
                this.RaisePropertyChanged("codiceCommittente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=144)]
        public string codiceMagazzinoCausale {
            get {
                return this.codiceMagazzinoCausaleField;
            }
            set {
                this.codiceMagazzinoCausaleField = value;
                this.RaisePropertyChanged("codiceMagazzinoCausale");
            }
        }
        
        /// <summary>
        /// The name repeats "codice" and is used as it stands. It is also the XML element name, so
        /// it cannot be changed without changing the document format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=145)]
        public string codiceCodiceCausaleTrasporto {
            get {
                return this.codiceCodiceCausaleTrasportoField;
            }
            set {
                this.codiceCodiceCausaleTrasportoField = value;
                this.RaisePropertyChanged("codiceCodiceCausaleTrasporto");
            }
        }
        
        /// <summary>
        /// Kept apart from bancaIban and bancaSwiftBic. Setting this code does not fill or clear
        /// those values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=146)]
        public string codiceBanca {
            get {
                return this.codiceBancaField;
            }
            set {
                this.codiceBancaField = value;
                this.RaisePropertyChanged("codiceBanca");
            }
        }
        
        /// <summary>
        /// Independent of codiceBanca and of the bancaTerzi values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=147)]
        public string codiceBancaTerzi {
            get {
                return this.codiceBancaTerziField;
            }
            set {
                this.codiceBancaTerziField = value;
                this.RaisePropertyChanged("codiceBancaTerzi");
            }
        }
        
        /// <summary>
        /// Order=148 is the highest Order here, so this element is written after all the others
        /// declared in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=148)]
        public string codicePagamento {
            get {
                return this.codicePagamentoField;
            }
            set {
                this.codicePagamentoField = value;
                this.RaisePropertyChanged("codicePagamento");
            }
        }
    }
}
