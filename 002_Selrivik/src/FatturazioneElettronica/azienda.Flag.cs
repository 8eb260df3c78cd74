/*
 * Stores one block of the azienda entity's values: bool flags, text fields, one double and one
 * int. Each is a public read/write property that XmlSerializer maps to an unqualified child
 * element, in a fixed sequence set by Order 130 to 179. Each property reads and writes a single
 * backing field. Each setter then calls RaisePropertyChanged with the property's own name, so
 * assignments made by the serializer while reading XML report changes just like assignments from
 * application code. Value-type properties are paired with an XmlIgnore'd bool ending in Specified,
 * which decides whether the element is written. String properties drop out of the output only when
 * null.
 */
namespace Selrivik.FatturazioneElettronica {
    
    
    public partial class azienda : codeDescriptionEntity {

        /// <summary>
        /// Companion of flagContrattoDelegaFirmato under the XmlSerializer naming convention. The
        /// serializer pairs a public bool named &lt;member&gt;Specified with &lt;member&gt;. It
        /// writes that element only while this flag is true, and sets the flag to true when it
        /// reads the element. XmlIgnore keeps this flag from becoming an element of its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContrattoDelegaFirmatoSpecified {
            get {
                // Returns the stored flag as is, without deriving it from the paired value. On a
                // new instance it is false until something assigns it, and while it is false the
                // paired element is left out of serialized output.
                return this.flagContrattoDelegaFirmatoFieldSpecified;
            }
            set {
                this.flagContrattoDelegaFirmatoFieldSpecified = value;
                // Raised after the store, so a handler that reads the property back sees the new
                // value. The literal must match the property name exactly: if a rename skips this
                // string, listeners keep watching a name that no longer changes.
                this.RaisePropertyChanged("flagContrattoDelegaFirmatoSpecified");
            }
        }

        /// <summary>
        /// Order=130 makes the serializer write this element after lower-numbered ones and before
        /// flagContrattoFirmaPersFirmato at 131. XmlSerializer requires Order on all of a type's
        /// serialized members or on none. Any element added to this class therefore needs an Order
        /// too, or building the serializer throws InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=130)]
        public bool flagContrattoFirmaAutFirmato {
            get {
                // The value alone does not reach the XML. While
                // flagContrattoFirmaAutFirmatoSpecified is false the element is skipped, so a true
                // stored here without the companion is lost on a serialize-and-read round trip.
                return this.flagContrattoFirmaAutFirmatoField;
            }
            set {
                // Assigning the value leaves flagContrattoFirmaAutFirmatoSpecified untouched. A
                // caller that wants the element written must set both properties, which raises two
                // separate notifications.
                this.flagContrattoFirmaAutFirmatoField = value;
                this.RaisePropertyChanged("flagContrattoFirmaAutFirmato");
            }
        }
        
        /// <summary>
        /// XmlSerializer sets this to true when the input contains the flagContrattoFirmaAutFirmato
        /// element. A missing element and an explicit false both leave the value false, so this
        /// flag is the only way to tell them apart after reading.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContrattoFirmaAutFirmatoSpecified {
            get {
                return this.flagContrattoFirmaAutFirmatoFieldSpecified;
            }
            set {
                this.flagContrattoFirmaAutFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagContrattoFirmaAutFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// Worked order: with 130 on flagContrattoFirmaAutFirmato and 131 here, the serializer
        /// writes the FirmaAut element first and this one immediately after it, because no member
        /// in this class takes an Order between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=131)]
        public bool flagContrattoFirmaPersFirmato {
            get {
                return this.flagContrattoFirmaPersFirmatoField;
            }
            set {
                // The setter does not compare old and new values. Assigning false to a property
                // that is already false still calls RaisePropertyChanged.
                this.flagContrattoFirmaPersFirmatoField = value;
                this.RaisePropertyChanged("flagContrattoFirmaPersFirmato");
            }
        }
        
        /// <summary>
        /// XmlSerializer assigns through this public setter while deserializing. Reading a
        /// flagContrattoFirmaPersFirmato element therefore also raises a notification under this
        /// Specified name, not just under the value's name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContrattoFirmaPersFirmatoSpecified {
            get {
                return this.flagContrattoFirmaPersFirmatoFieldSpecified;
            }
            set {
                this.flagContrattoFirmaPersFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagContrattoFirmaPersFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// The element name comes from the property name exactly as spelled, so the XML carries
        /// flagContrattoManulateFirmato. Renaming the property changes the element name unless
        /// ElementName is added to this attribute to keep the old one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=132)]
        public bool flagContrattoManulateFirmato {
            get {
                return this.flagContrattoManulateFirmatoField;
            }
            set {
                this.flagContrattoManulateFirmatoField = value;
                this.RaisePropertyChanged("flagContrattoManulateFirmato");
            }
        }
        
        /// <summary>
        /// Example: with the value true and this flag false, nothing is written for element 132.
        /// Setting this flag to true produces the element with text true, since XmlSerializer
        /// writes bool as the literals true or false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContrattoManulateFirmatoSpecified {
            get {
                return this.flagContrattoManulateFirmatoFieldSpecified;
            }
            set {
                this.flagContrattoManulateFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagContrattoManulateFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// Form=Unqualified writes the element name without a namespace, even when the enclosing
        /// type has one. Changing Form would change both the output and the element names the
        /// serializer recognises when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=133)]
        public bool flagContrattoMysondPaFirmato {
            get {
                return this.flagContrattoMysondPaFirmatoField;
            }
            set {
                this.flagContrattoMysondPaFirmatoField = value;
                this.RaisePropertyChanged("flagContrattoMysondPaFirmato");
            }
        }
        
        /// <summary>
        /// Clearing this flag after a read suppresses flagContrattoMysondPaFirmato on the next
        /// write, even though the value read from the XML is still held in the backing field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContrattoMysondPaFirmatoSpecified {
            get {
                return this.flagContrattoMysondPaFirmatoFieldSpecified;
            }
            set {
                this.flagContrattoMysondPaFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagContrattoMysondPaFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 134. The serializer emits this flag between flagContrattoMysondPaFirmato (133) and
        /// flagContrattoSemplFirmato (135).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=134)]
        public bool flagContrattoPartnerFirmato {
            get {
                return this.flagContrattoPartnerFirmatoField;
            }
            set {
                this.flagContrattoPartnerFirmatoField = value;
                this.RaisePropertyChanged("flagContrattoPartnerFirmato");
            }
        }
        
        /// <summary>
        /// Bound by name to flagContrattoPartnerFirmato. If one of the two is renamed without the
        /// other, the serializer stops pairing them and this bool no longer controls whether the
        /// element is emitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContrattoPartnerFirmatoSpecified {
            get {
                return this.flagContrattoPartnerFirmatoFieldSpecified;
            }
            set {
                this.flagContrattoPartnerFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagContrattoPartnerFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 135. Setting it only stores the value and notifies listeners; nothing here checks
        /// it against the other flagContratto values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=135)]
        public bool flagContrattoSemplFirmato {
            get {
                return this.flagContrattoSemplFirmatoField;
            }
            set {
                this.flagContrattoSemplFirmatoField = value;
                this.RaisePropertyChanged("flagContrattoSemplFirmato");
            }
        }
        
        /// <summary>
        /// Paired with Order 135. It must be true for flagContrattoSemplFirmato to appear in the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContrattoSemplFirmatoSpecified {
            get {
                return this.flagContrattoSemplFirmatoFieldSpecified;
            }
            set {
                this.flagContrattoSemplFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagContrattoSemplFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 136 closes the run of flagContratto elements, which starts at 130 in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=136)]
        public bool flagContrattoSostitutivaFirmato {
            get {
                return this.flagContrattoSostitutivaFirmatoField;
            }
            set {
                this.flagContrattoSostitutivaFirmatoField = value;
                this.RaisePropertyChanged("flagContrattoSostitutivaFirmato");
            }
        }
        
        /// <summary>
        /// Set by the serializer when a flagContrattoSostitutivaFirmato element is read. Code that
        /// builds the object by hand has to set it itself before writing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContrattoSostitutivaFirmatoSpecified {
            get {
                return this.flagContrattoSostitutivaFirmatoFieldSpecified;
            }
            set {
                this.flagContrattoSostitutivaFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagContrattoSostitutivaFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// First of three independent flags (Order 137, 138, 139). Each has its own field and its
        /// own Specified companion, so setting one leaves the other two and their companions
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=137)]
        public bool flagContributoIxverentivo {
            get {
                return this.flagContributoIxverentivoField;
            }
            set {
                this.flagContributoIxverentivoField = value;
                this.RaisePropertyChanged("flagContributoIxverentivo");
            }
        }
        
        /// <summary>
        /// Governs only flagContributoIxverentivo at 137. The numbered variants at 138 and 139 have
        /// their own companions below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoIxverentivoSpecified {
            get {
                return this.flagContributoIxverentivoFieldSpecified;
            }
            set {
                this.flagContributoIxverentivoFieldSpecified = value;
                this.RaisePropertyChanged("flagContributoIxverentivoSpecified");
            }
        }
        
        /// <summary>
        /// Order 138, written after flagContributoIxverentivo and before
        /// flagContributoIxverentivo3. The trailing digit is part of the element name as it appears
        /// in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=138)]
        public bool flagContributoIxverentivo2 {
            get {
                return this.flagContributoIxverentivo2Field;
            }
            set {
                this.flagContributoIxverentivo2Field = value;
                this.RaisePropertyChanged("flagContributoIxverentivo2");
            }
        }
        
        /// <summary>
        /// False by default. A fresh instance with flagContributoIxverentivo2 set to true still
        /// serializes without element 138 unless this is also set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoIxverentivo2Specified {
            get {
                return this.flagContributoIxverentivo2FieldSpecified;
            }
            set {
                this.flagContributoIxverentivo2FieldSpecified = value;
                this.RaisePropertyChanged("flagContributoIxverentivo2Specified");
            }
        }
        
        /// <summary>
        /// Order 139, the last of the three numbered variants. The serializer's element order
        /// follows these Order values, not the order of the declarations in the source.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=139)]
        public bool flagContributoIxverentivo3 {
            get {
                return this.flagContributoIxverentivo3Field;
            }
            set {
                this.flagContributoIxverentivo3Field = value;
                this.RaisePropertyChanged("flagContributoIxverentivo3");
            }
        }
        
        /// <summary>
        /// A notification for this name fires on every assignment, including the one XmlSerializer
        /// makes when it meets element 139 in the input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoIxverentivo3Specified {
            get {
                return this.flagContributoIxverentivo3FieldSpecified;
            }
            set {
                this.flagContributoIxverentivo3FieldSpecified = value;
                this.RaisePropertyChanged("flagContributoIxverentivo3Specified");
            }
        }
        
        /// <summary>
        /// Order 140. Like the other bool flags, it holds false until assigned, and that false is
        /// written only if the companion flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=140)]
        public bool flagControlloConservazione {
            get {
                return this.flagControlloConservazioneField;
            }
            set {
                this.flagControlloConservazioneField = value;
                this.RaisePropertyChanged("flagControlloConservazione");
            }
        }
        
        /// <summary>
        /// Companion of flagControlloConservazione. Only while it is true does the serializer emit
        /// element 140.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagControlloConservazioneSpecified {
            get {
                return this.flagControlloConservazioneFieldSpecified;
            }
            set {
                this.flagControlloConservazioneFieldSpecified = value;
                this.RaisePropertyChanged("flagControlloConservazioneSpecified");
            }
        }
        
        /// <summary>
        /// Order 141. The setter stores the flag as given and raises a notification with the full
        /// property name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=141)]
        public bool flagControlloGiorniPrecedentiIntervento {
            get {
                return this.flagControlloGiorniPrecedentiInterventoField;
            }
            set {
                this.flagControlloGiorniPrecedentiInterventoField = value;
                this.RaisePropertyChanged("flagControlloGiorniPrecedentiIntervento");
            }
        }
        
        /// <summary>
        /// The notification string repeats the long property name. A mismatch in spelling here
        /// would go unnoticed by the compiler but would break listeners that filter on the name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagControlloGiorniPrecedentiInterventoSpecified {
            get {
                return this.flagControlloGiorniPrecedentiInterventoFieldSpecified;
            }
            set {
                this.flagControlloGiorniPrecedentiInterventoFieldSpecified = value;
                this.RaisePropertyChanged("flagControlloGiorniPrecedentiInterventoSpecified");
            }
        }
        
        /// <summary>
        /// Order 142. This flag and flagCreaFatturaRicarica at 143 are stored in separate fields,
        /// and nothing in this code ties one to the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=142)]
        public bool flagCreaFattura {
            get {
                return this.flagCreaFatturaField;
            }
            set {
                this.flagCreaFatturaField = value;
                this.RaisePropertyChanged("flagCreaFattura");
            }
        }
        
        /// <summary>
        /// Round trip: read XML with &lt;flagCreaFattura&gt;false&lt;/flagCreaFattura&gt;, and this
        /// becomes true while the value stays false. Writing the object again reproduces the
        /// explicit false element.
        /// </summary>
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
        
        /// <summary>
        /// Order 143, written directly after flagCreaFattura.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=143)]
        public bool flagCreaFatturaRicarica {
            get {
                return this.flagCreaFatturaRicaricaField;
            }
            set {
                this.flagCreaFatturaRicaricaField = value;
                this.RaisePropertyChanged("flagCreaFatturaRicarica");
            }
        }
        
        /// <summary>
        /// Independent of flagCreaFatturaSpecified. Each of the two elements at 142 and 143 can be
        /// present or absent on its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagCreaFatturaRicaricaSpecified {
            get {
                return this.flagCreaFatturaRicaricaFieldSpecified;
            }
            set {
                this.flagCreaFatturaRicaricaFieldSpecified = value;
                this.RaisePropertyChanged("flagCreaFatturaRicaricaSpecified");
            }
        }
        
        /// <summary>
        /// Order 144. The element name takes the property's spelling exactly,
        /// flagDocumentoRappresentateLegale.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=144)]
        public bool flagDocumentoRappresentateLegale {
            get {
                return this.flagDocumentoRappresentateLegaleField;
            }
            set {
                this.flagDocumentoRappresentateLegaleField = value;
                this.RaisePropertyChanged("flagDocumentoRappresentateLegale");
            }
        }
        
        /// <summary>
        /// Only presence of element 144 is tracked here; its value lives in the paired property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagDocumentoRappresentateLegaleSpecified {
            get {
                return this.flagDocumentoRappresentateLegaleFieldSpecified;
            }
            set {
                this.flagDocumentoRappresentateLegaleFieldSpecified = value;
                this.RaisePropertyChanged("flagDocumentoRappresentateLegaleSpecified");
            }
        }
        
        /// <summary>
        /// Order 145, placed between flagDocumentoRappresentateLegale (144) and
        /// flagFirmaInviaAutomatico (146).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=145)]
        public bool flagFineRegistrazione {
            get {
                return this.flagFineRegistrazioneField;
            }
            set {
                this.flagFineRegistrazioneField = value;
                this.RaisePropertyChanged("flagFineRegistrazione");
            }
        }
        
        /// <summary>
        /// Listeners can tell a presence change from a value change by the name passed: this one
        /// reports the Specified suffix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagFineRegistrazioneSpecified {
            get {
                return this.flagFineRegistrazioneFieldSpecified;
            }
            set {
                this.flagFineRegistrazioneFieldSpecified = value;
                this.RaisePropertyChanged("flagFineRegistrazioneSpecified");
            }
        }
        
        /// <summary>
        /// Order 146. Storing true here does not by itself cause anything beyond the field
        /// assignment and the notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=146)]
        public bool flagFirmaInviaAutomatico {
            get {
                return this.flagFirmaInviaAutomaticoField;
            }
            set {
                this.flagFirmaInviaAutomaticoField = value;
                this.RaisePropertyChanged("flagFirmaInviaAutomatico");
            }
        }
        
        /// <summary>
        /// Companion of flagFirmaInviaAutomatico. If it is left false, element 146 is dropped even
        /// when the value is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagFirmaInviaAutomaticoSpecified {
            get {
                return this.flagFirmaInviaAutomaticoFieldSpecified;
            }
            set {
                this.flagFirmaInviaAutomaticoFieldSpecified = value;
                this.RaisePropertyChanged("flagFirmaInviaAutomaticoSpecified");
            }
        }
        
        /// <summary>
        /// Order 147, directly after flagFirmaInviaAutomatico.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=147)]
        public bool flagFirmaPersonale {
            get {
                return this.flagFirmaPersonaleField;
            }
            set {
                this.flagFirmaPersonaleField = value;
                this.RaisePropertyChanged("flagFirmaPersonale");
            }
        }
        
        /// <summary>
        /// Paired with flagFirmaPersonale by the naming convention. Keep the exact prefix if either
        /// property is renamed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagFirmaPersonaleSpecified {
            get {
                return this.flagFirmaPersonaleFieldSpecified;
            }
            set {
                this.flagFirmaPersonaleFieldSpecified = value;
                this.RaisePropertyChanged("flagFirmaPersonaleSpecified");
            }
        }
        
        /// <summary>
        /// Order 148. This flag is independent of flagControlloConservazione at 140; each is stored
        /// in its own field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=148)]
        public bool flagInfoConservazione {
            get {
                return this.flagInfoConservazioneField;
            }
            set {
                this.flagInfoConservazioneField = value;
                this.RaisePropertyChanged("flagInfoConservazione");
            }
        }
        
        /// <summary>
        /// Set to true during deserialization when element 148 is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagInfoConservazioneSpecified {
            get {
                return this.flagInfoConservazioneFieldSpecified;
            }
            set {
                this.flagInfoConservazioneFieldSpecified = value;
                this.RaisePropertyChanged("flagInfoConservazioneSpecified");
            }
        }
        
        /// <summary>
        /// Order 149. The element name includes the property name verbatim, digits and capitals
        /// alike, so any change to it changes the XML contract.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=149)]
        public bool flagManualeRCSDCMP2013Accettato {
            get {
                return this.flagManualeRCSDCMP2013AccettatoField;
            }
            set {
                this.flagManualeRCSDCMP2013AccettatoField = value;
                this.RaisePropertyChanged("flagManualeRCSDCMP2013Accettato");
            }
        }
        
        /// <summary>
        /// Presence flag for element 149. It is false on a new instance, so the element is omitted
        /// by default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagManualeRCSDCMP2013AccettatoSpecified {
            get {
                return this.flagManualeRCSDCMP2013AccettatoFieldSpecified;
            }
            set {
                this.flagManualeRCSDCMP2013AccettatoFieldSpecified = value;
                this.RaisePropertyChanged("flagManualeRCSDCMP2013AccettatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 150. The setter stores the flag and reports the change under the name
        /// flagMultiPartner.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=150)]
        public bool flagMultiPartner {
            get {
                return this.flagMultiPartnerField;
            }
            set {
                this.flagMultiPartnerField = value;
                this.RaisePropertyChanged("flagMultiPartner");
            }
        }
        
        /// <summary>
        /// Companion of flagMultiPartner. Assigning it raises its own notification, separate from
        /// the value's.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagMultiPartnerSpecified {
            get {
                return this.flagMultiPartnerFieldSpecified;
            }
            set {
                this.flagMultiPartnerFieldSpecified = value;
                this.RaisePropertyChanged("flagMultiPartnerSpecified");
            }
        }
        
        /// <summary>
        /// Order 151, written after flagMultiPartner and before flagNuovoServizioPaAccettato.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=151)]
        public bool flagNuovoManualeRCSAccettato {
            get {
                return this.flagNuovoManualeRCSAccettatoField;
            }
            set {
                this.flagNuovoManualeRCSAccettatoField = value;
                this.RaisePropertyChanged("flagNuovoManualeRCSAccettato");
            }
        }
        
        /// <summary>
        /// Controls emission of element 151 only. The other Accettato flags at 149 and 152 have
        /// their own companions.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagNuovoManualeRCSAccettatoSpecified {
            get {
                return this.flagNuovoManualeRCSAccettatoFieldSpecified;
            }
            set {
                this.flagNuovoManualeRCSAccettatoFieldSpecified = value;
                this.RaisePropertyChanged("flagNuovoManualeRCSAccettatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 152. It stores the flag without checking other properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=152)]
        public bool flagNuovoServizioPaAccettato {
            get {
                return this.flagNuovoServizioPaAccettatoField;
            }
            set {
                this.flagNuovoServizioPaAccettatoField = value;
                this.RaisePropertyChanged("flagNuovoServizioPaAccettato");
            }
        }
        
        /// <summary>
        /// Set by the serializer when element 152 is read. Otherwise it stays at its previous
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagNuovoServizioPaAccettatoSpecified {
            get {
                return this.flagNuovoServizioPaAccettatoFieldSpecified;
            }
            set {
                this.flagNuovoServizioPaAccettatoFieldSpecified = value;
                this.RaisePropertyChanged("flagNuovoServizioPaAccettatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 153. This flag and flagPaOperativa at 154 are separate fields, and setting one
        /// does not change the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=153)]
        public bool flagPaAbilitata {
            get {
                return this.flagPaAbilitataField;
            }
            set {
                this.flagPaAbilitataField = value;
                this.RaisePropertyChanged("flagPaAbilitata");
            }
        }
        
        /// <summary>
        /// Presence flag for flagPaAbilitata. Both it and the value must be true for the output to
        /// carry a true element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagPaAbilitataSpecified {
            get {
                return this.flagPaAbilitataFieldSpecified;
            }
            set {
                this.flagPaAbilitataFieldSpecified = value;
                this.RaisePropertyChanged("flagPaAbilitataSpecified");
            }
        }
        
        /// <summary>
        /// Order 154, written directly after flagPaAbilitata.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=154)]
        public bool flagPaOperativa {
            get {
                return this.flagPaOperativaField;
            }
            set {
                this.flagPaOperativaField = value;
                this.RaisePropertyChanged("flagPaOperativa");
            }
        }
        
        /// <summary>
        /// Companion of flagPaOperativa, matched to it by name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagPaOperativaSpecified {
            get {
                return this.flagPaOperativaFieldSpecified;
            }
            set {
                this.flagPaOperativaFieldSpecified = value;
                this.RaisePropertyChanged("flagPaOperativaSpecified");
            }
        }
        
        /// <summary>
        /// Order 155. Its element sits between flagPaOperativa and flagPersonaFisica in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=155)]
        public bool flagPartnerSpeciale {
            get {
                return this.flagPartnerSpecialeField;
            }
            set {
                this.flagPartnerSpecialeField = value;
                this.RaisePropertyChanged("flagPartnerSpeciale");
            }
        }
        
        /// <summary>
        /// Left false, it keeps element 155 out of the XML whatever flagPartnerSpeciale holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagPartnerSpecialeSpecified {
            get {
                return this.flagPartnerSpecialeFieldSpecified;
            }
            set {
                this.flagPartnerSpecialeFieldSpecified = value;
                this.RaisePropertyChanged("flagPartnerSpecialeSpecified");
            }
        }
        
        /// <summary>
        /// Order 156. It stores the flag as given; the setter enforces no rule tied to other
        /// fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=156)]
        public bool flagPersonaFisica {
            get {
                return this.flagPersonaFisicaField;
            }
            set {
                this.flagPersonaFisicaField = value;
                this.RaisePropertyChanged("flagPersonaFisica");
            }
        }
        
        /// <summary>
        /// Set to true by the serializer when element 156 appears in the input.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagPersonaFisicaSpecified {
            get {
                return this.flagPersonaFisicaFieldSpecified;
            }
            set {
                this.flagPersonaFisicaFieldSpecified = value;
                this.RaisePropertyChanged("flagPersonaFisicaSpecified");
            }
        }
        
        /// <summary>
        /// Order 157. The element name is flagRCSDivLR exactly as spelled, capitals included.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=157)]
        public bool flagRCSDivLR {
            get {
                return this.flagRCSDivLRField;
            }
            set {
                this.flagRCSDivLRField = value;
                this.RaisePropertyChanged("flagRCSDivLR");
            }
        }
        
        /// <summary>
        /// Companion of flagRCSDivLR. Its notification name carries the Specified suffix.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagRCSDivLRSpecified {
            get {
                return this.flagRCSDivLRFieldSpecified;
            }
            set {
                this.flagRCSDivLRFieldSpecified = value;
                this.RaisePropertyChanged("flagRCSDivLRSpecified");
            }
        }
        
        /// <summary>
        /// Order 158. Writing it only stores the flag and notifies listeners.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=158)]
        public bool flagRicaricaPrimaBlocco {
            get {
                return this.flagRicaricaPrimaBloccoField;
            }
            set {
                this.flagRicaricaPrimaBloccoField = value;
                this.RaisePropertyChanged("flagRicaricaPrimaBlocco");
            }
        }
        
        /// <summary>
        /// Presence flag for element 158, false until assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagRicaricaPrimaBloccoSpecified {
            get {
                return this.flagRicaricaPrimaBloccoFieldSpecified;
            }
            set {
                this.flagRicaricaPrimaBloccoFieldSpecified = value;
                this.RaisePropertyChanged("flagRicaricaPrimaBloccoSpecified");
            }
        }
        
        /// <summary>
        /// Order 159. Like the other flags, it serializes as true or false text, and only while its
        /// companion is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=159)]
        public bool flagRitenutaAcconto {
            get {
                return this.flagRitenutaAccontoField;
            }
            set {
                this.flagRitenutaAccontoField = value;
                this.RaisePropertyChanged("flagRitenutaAcconto");
            }
        }
        
        /// <summary>
        /// Clearing this after a read drops element 159 from the next write without changing the
        /// stored value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagRitenutaAccontoSpecified {
            get {
                return this.flagRitenutaAccontoFieldSpecified;
            }
            set {
                this.flagRitenutaAccontoFieldSpecified = value;
                this.RaisePropertyChanged("flagRitenutaAccontoSpecified");
            }
        }
        
        /// <summary>
        /// Order 160, written before flagSchedaConsSostFirmato at 161. The two are stored
        /// separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=160)]
        public bool flagSchedaConsIntegrSostFirmato {
            get {
                return this.flagSchedaConsIntegrSostFirmatoField;
            }
            set {
                this.flagSchedaConsIntegrSostFirmatoField = value;
                this.RaisePropertyChanged("flagSchedaConsIntegrSostFirmato");
            }
        }
        
        /// <summary>
        /// Companion of flagSchedaConsIntegrSostFirmato. The long shared prefix must stay identical
        /// for the pairing to hold.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSchedaConsIntegrSostFirmatoSpecified {
            get {
                return this.flagSchedaConsIntegrSostFirmatoFieldSpecified;
            }
            set {
                this.flagSchedaConsIntegrSostFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagSchedaConsIntegrSostFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 161, directly after flagSchedaConsIntegrSostFirmato.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=161)]
        public bool flagSchedaConsSostFirmato {
            get {
                return this.flagSchedaConsSostFirmatoField;
            }
            set {
                this.flagSchedaConsSostFirmatoField = value;
                this.RaisePropertyChanged("flagSchedaConsSostFirmato");
            }
        }
        
        /// <summary>
        /// Presence flag for element 161.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSchedaConsSostFirmatoSpecified {
            get {
                return this.flagSchedaConsSostFirmatoFieldSpecified;
            }
            set {
                this.flagSchedaConsSostFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagSchedaConsSostFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 162. It is set independently of indirizzo2 and the other address fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=162)]
        public bool flagSecondaIntestazione {
            get {
                return this.flagSecondaIntestazioneField;
            }
            set {
                this.flagSecondaIntestazioneField = value;
                this.RaisePropertyChanged("flagSecondaIntestazione");
            }
        }
        
        /// <summary>
        /// Companion of flagSecondaIntestazione. Element 162 is emitted only while this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSecondaIntestazioneSpecified {
            get {
                return this.flagSecondaIntestazioneFieldSpecified;
            }
            set {
                this.flagSecondaIntestazioneFieldSpecified = value;
                this.RaisePropertyChanged("flagSecondaIntestazioneSpecified");
            }
        }
        
        /// <summary>
        /// Order 163. It stores the flag and raises a notification under flagSedeLegaleDivAmm.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=163)]
        public bool flagSedeLegaleDivAmm {
            get {
                return this.flagSedeLegaleDivAmmField;
            }
            set {
                this.flagSedeLegaleDivAmmField = value;
                this.RaisePropertyChanged("flagSedeLegaleDivAmm");
            }
        }
        
        /// <summary>
        /// Set when element 163 is read, otherwise left as it was.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSedeLegaleDivAmmSpecified {
            get {
                return this.flagSedeLegaleDivAmmFieldSpecified;
            }
            set {
                this.flagSedeLegaleDivAmmFieldSpecified = value;
                this.RaisePropertyChanged("flagSedeLegaleDivAmmSpecified");
            }
        }
        
        /// <summary>
        /// Order 164. The setter stores the flag with no other side effect than the notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=164)]
        public bool flagShopPrimoAccesso {
            get {
                return this.flagShopPrimoAccessoField;
            }
            set {
                this.flagShopPrimoAccessoField = value;
                this.RaisePropertyChanged("flagShopPrimoAccesso");
            }
        }
        
        /// <summary>
        /// Companion of flagShopPrimoAccesso, governing element 164.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagShopPrimoAccessoSpecified {
            get {
                return this.flagShopPrimoAccessoFieldSpecified;
            }
            set {
                this.flagShopPrimoAccessoFieldSpecified = value;
                this.RaisePropertyChanged("flagShopPrimoAccessoSpecified");
            }
        }
        
        /// <summary>
        /// Order 165, placed between flagShopPrimoAccesso and flagVisuraCamerale.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=165)]
        public bool flagTariffeFirmato {
            get {
                return this.flagTariffeFirmatoField;
            }
            set {
                this.flagTariffeFirmatoField = value;
                this.RaisePropertyChanged("flagTariffeFirmato");
            }
        }
        
        /// <summary>
        /// Presence flag for element 165. It is false on a new instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagTariffeFirmatoSpecified {
            get {
                return this.flagTariffeFirmatoFieldSpecified;
            }
            set {
                this.flagTariffeFirmatoFieldSpecified = value;
                this.RaisePropertyChanged("flagTariffeFirmatoSpecified");
            }
        }
        
        /// <summary>
        /// Order 166, the last bool flag in this block. From 167 onward the members are strings and
        /// numbers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=166)]
        public bool flagVisuraCamerale {
            get {
                return this.flagVisuraCameraleField;
            }
            set {
                this.flagVisuraCameraleField = value;
                this.RaisePropertyChanged("flagVisuraCamerale");
            }
        }
        
        /// <summary>
        /// Last Specified companion among the flags. It controls element 166.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagVisuraCameraleSpecified {
            get {
                return this.flagVisuraCameraleFieldSpecified;
            }
            set {
                this.flagVisuraCameraleFieldSpecified = value;
                this.RaisePropertyChanged("flagVisuraCameraleSpecified");
            }
        }
        
        /// <summary>
        /// Order 167. Strings have no Specified companion here: XmlSerializer leaves out a null
        /// string, while an empty string is written as an empty &lt;footer/&gt; element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=167)]
        public string footer {
            get {
                return this.footerField;
            }
            set {
                this.footerField = value;
                this.RaisePropertyChanged("footer");
            }
        }
        
        /// <summary>
        /// Order 168. It is stored separately from footer, and setting one does not update the
        /// other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=168)]
        public string footerENG {
            get {
                return this.footerENGField;
            }
            set {
                this.footerENGField = value;
                this.RaisePropertyChanged("footerENG");
            }
        }
        
        /// <summary>
        /// Order 169. The text is stored exactly as assigned, with no trimming or validation in
        /// this setter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=169)]
        public string footerMail {
            get {
                return this.footerMailField;
            }
            set {
                this.footerMailField = value;
                this.RaisePropertyChanged("footerMail");
            }
        }
        
        /// <summary>
        /// Order 170. The setter stores the string exactly as given and does not check its format.
        /// A null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=170)]
        public string iban {
            get {
                return this.ibanField;
            }
            set {
                this.ibanField = value;
                this.RaisePropertyChanged("iban");
            }
        }
        
        /// <summary>
        /// Order 171. The string is kept as given; this code does not interpret or convert its
        /// contents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=171)]
        public string imgFirmaDichConformita {
            get {
                return this.imgFirmaDichConformitaField;
            }
            set {
                this.imgFirmaDichConformitaField = value;
                this.RaisePropertyChanged("imgFirmaDichConformita");
            }
        }
        
        /// <summary>
        /// Order 172, between imgFirmaDichConformita and immagineThumbFirmaDichConformita.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=172)]
        public string immagine {
            get {
                return this.immagineField;
            }
            set {
                this.immagineField = value;
                this.RaisePropertyChanged("immagine");
            }
        }
        
        /// <summary>
        /// Order 173. It is stored independently of imgFirmaDichConformita, so updating one leaves
        /// the other as it was.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=173)]
        public string immagineThumbFirmaDichConformita {
            get {
                return this.immagineThumbFirmaDichConformitaField;
            }
            set {
                this.immagineThumbFirmaDichConformitaField = value;
                this.RaisePropertyChanged("immagineThumbFirmaDichConformita");
            }
        }
        
        /// <summary>
        /// Order 174. XmlSerializer writes double in invariant xsd:double form, for example 12.5 as
        /// 12.5 whatever the current culture, and NaN as NaN. The element appears only while
        /// importoDaRicaricareSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=174)]
        public double importoDaRicaricare {
            get {
                return this.importoDaRicaricareField;
            }
            set {
                this.importoDaRicaricareField = value;
                this.RaisePropertyChanged("importoDaRicaricare");
            }
        }
        
        /// <summary>
        /// Companion of importoDaRicaricare. It separates an amount of 0 written explicitly from no
        /// amount at all, since both leave the value at 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importoDaRicaricareSpecified {
            get {
                return this.importoDaRicaricareFieldSpecified;
            }
            set {
                this.importoDaRicaricareFieldSpecified = value;
                this.RaisePropertyChanged("importoDaRicaricareSpecified");
            }
        }
        
        /// <summary>
        /// Order 175. As a string it needs no companion; null suppresses the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=175)]
        public string indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
                this.RaisePropertyChanged("indirizzo");
            }
        }
        
        /// <summary>
        /// Order 176, stored separately from indirizzo at 175.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=176)]
        public string indirizzo2 {
            get {
                return this.indirizzo2Field;
            }
            set {
                this.indirizzo2Field = value;
                this.RaisePropertyChanged("indirizzo2");
            }
        }
        
        /// <summary>
        /// Order 177. Its value is independent of indirizzo and indirizzo2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=177)]
        public string indirizzoLR {
            get {
                return this.indirizzoLRField;
            }
            set {
                this.indirizzoLRField = value;
                this.RaisePropertyChanged("indirizzoLR");
            }
        }
        
        /// <summary>
        /// Order 178. The text is held as given, and nothing in this code parses it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=178)]
        public string initProperties {
            get {
                return this.initPropertiesField;
            }
            set {
                this.initPropertiesField = value;
                this.RaisePropertyChanged("initProperties");
            }
        }
        
        /// <summary>
        /// Order 179, the highest in this block. When read, the element text must parse as an
        /// xsd:int within Int32 range. Text that does not parse makes XmlSerializer throw
        /// InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=179)]
        public int inviiValuta {
            get {
                return this.inviiValutaField;
            }
            set {
                this.inviiValutaField = value;
                this.RaisePropertyChanged("inviiValuta");
            }
        }
        
        /// <summary>
        /// Final companion in this block. Until it is true, inviiValuta is not written, even when
        /// it holds a non-zero count.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inviiValutaSpecified {
            get {
                return this.inviiValutaFieldSpecified;
            }
            set {
                this.inviiValutaFieldSpecified = value;
                this.RaisePropertyChanged("inviiValutaSpecified");
            }
        }
    }
}
