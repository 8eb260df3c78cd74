/*
 * Declares part of the azienda record's XML data contract: ledger account links, PDF colour
 * settings, province fields, counters and top-up settings, placed in the element sequence from
 * Order 255 to 318. Each property stores into a backing field kept elsewhere in the partial class
 * and then calls RaisePropertyChanged with its own name, so a bound listener hears about every
 * assignment. Every value-type element (long, int, sbyte, bool, double) has an XmlIgnore'd
 * companion ending in Specified, which XmlSerializer reads to decide whether to write the element
 * and sets to true when it reads one. String elements and the pianoConti reference have no such
 * flag; XmlSerializer leaves a null value out of the output. Several groups come as separate
 * Codice, Descrizione and Id elements, and the setters never keep them in step with one another.
 */
namespace Selrivik.FatturazioneElettronica {
    using System.Xml.Serialization;

    public partial class azienda : codeDescriptionEntity {

        /// <summary>
        /// Order 255 fixes where this element sits in the written sequence. Once any member uses
        /// Order, XmlSerializer requires it on every serialized member, so a new element in this
        /// class needs its own Order value. Form=Unqualified writes the element name, which is the
        /// property name here, without a namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=255)]
        public long pdcDocTipoVndId {
            get {
                return this.pdcDocTipoVndIdField;
            }
            // The value is stored before the notification is raised, so a handler that reads
            // pdcDocTipoVndId during the event already sees the new number. The old value is not
            // compared, so assigning the same id again still raises the event.
            set {
                this.pdcDocTipoVndIdField = value;
                this.RaisePropertyChanged("pdcDocTipoVndId");
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML, but XmlSerializer still pairs it with
        /// pdcDocTipoVndId by name. When the flag is false the long is not written, even if it is
        /// nonzero. When an incoming document contains the element, the serializer sets the flag to
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcDocTipoVndIdSpecified {
            get {
                return this.pdcDocTipoVndIdFieldSpecified;
            }
            // The pdcDocTipoVndId setter never changes this flag, so code that assigns an id must
            // also set the flag to true. Example: with the id at 12 and the flag false, the next
            // serialization writes no pdcDocTipoVndId element and the 12 is lost from the XML.
            set {
                this.pdcDocTipoVndIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcDocTipoVndIdSpecified");
            }
        }

        /// <summary>
        /// String members carry no Specified companion. XmlSerializer omits the element when the
        /// value is null and writes an empty element when it is an empty string, so null and ""
        /// give different XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=256)]
        public string pdcEffettiPortafoglioCodice {
            get {
                return this.pdcEffettiPortafoglioCodiceField;
            }
            set {
                this.pdcEffettiPortafoglioCodiceField = value;
                this.RaisePropertyChanged("pdcEffettiPortafoglioCodice");
            }
        }

        /// <summary>
        /// The Codice, Descrizione and Id of a group are three unrelated elements here. Setting one
        /// leaves the other two as they were, and each setter raises only its own notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=257)]
        public string pdcEffettiPortafoglioDescrizione {
            get {
                return this.pdcEffettiPortafoglioDescrizioneField;
            }
            set {
                this.pdcEffettiPortafoglioDescrizioneField = value;
                this.RaisePropertyChanged("pdcEffettiPortafoglioDescrizione");
            }
        }

        /// <summary>
        /// A long cannot be null, so an id of 0 and a missing id can be told apart only through
        /// pdcEffettiPortafoglioIdSpecified. When a document lacks this element, the serializer
        /// does not assign the property and the flag stays false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=258)]
        public long pdcEffettiPortafoglioId {
            get {
                return this.pdcEffettiPortafoglioIdField;
            }
            set {
                this.pdcEffettiPortafoglioIdField = value;
                this.RaisePropertyChanged("pdcEffettiPortafoglioId");
            }
        }

        /// <summary>
        /// The notification uses the name with the Specified suffix, separate from the id's own
        /// event. A listener watching only pdcEffettiPortafoglioId is not told when the element is
        /// switched on or off for serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcEffettiPortafoglioIdSpecified {
            get {
                return this.pdcEffettiPortafoglioIdFieldSpecified;
            }
            set {
                this.pdcEffettiPortafoglioIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcEffettiPortafoglioIdSpecified");
            }
        }

        /// <summary>
        /// Orders 259 to 261 keep this Codice, Descrizione and Id group together in the written
        /// XML. Renumbering any of them moves that element within the output sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=259)]
        public string pdcEffettiSBFCodice {
            get {
                return this.pdcEffettiSBFCodiceField;
            }
            set {
                this.pdcEffettiSBFCodiceField = value;
                this.RaisePropertyChanged("pdcEffettiSBFCodice");
            }
        }

        /// <summary>
        /// Like the other descriptions, this text is stored exactly as assigned; the setter does no
        /// trimming and no length check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=260)]
        public string pdcEffettiSBFDescrizione {
            get {
                return this.pdcEffettiSBFDescrizioneField;
            }
            set {
                this.pdcEffettiSBFDescrizioneField = value;
                this.RaisePropertyChanged("pdcEffettiSBFDescrizione");
            }
        }

        /// <summary>
        /// The id is written only while pdcEffettiSBFIdSpecified is true. Example: with the id at 7
        /// and the flag true, an element holding 7 is emitted; with the flag cleared, nothing is
        /// emitted for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=261)]
        public long pdcEffettiSBFId {
            get {
                return this.pdcEffettiSBFIdField;
            }
            set {
                this.pdcEffettiSBFIdField = value;
                this.RaisePropertyChanged("pdcEffettiSBFId");
            }
        }

        /// <summary>
        /// Clearing this flag removes the element from later output without resetting the stored
        /// id. The old number stays available in memory, and setting the flag to true again writes
        /// it back out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcEffettiSBFIdSpecified {
            get {
                return this.pdcEffettiSBFIdFieldSpecified;
            }
            set {
                this.pdcEffettiSBFIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcEffettiSBFIdSpecified");
            }
        }

        /// <summary>
        /// These Codice and Descrizione strings are serialized whenever they are non-null,
        /// regardless of whether the matching pdcErarioIVAId is flagged as specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=262)]
        public string pdcErarioIVACodice {
            get {
                return this.pdcErarioIVACodiceField;
            }
            set {
                this.pdcErarioIVACodiceField = value;
                this.RaisePropertyChanged("pdcErarioIVACodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=263)]
        public string pdcErarioIVADescrizione {
            get {
                return this.pdcErarioIVADescrizioneField;
            }
            set {
                this.pdcErarioIVADescrizioneField = value;
                this.RaisePropertyChanged("pdcErarioIVADescrizione");
            }
        }

        /// <summary>
        /// The getter returns the stored long whether or not pdcErarioIVAIdSpecified is set.
        /// Callers that need to know if the value came from the XML must check the flag, not test
        /// for zero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=264)]
        public long pdcErarioIVAId {
            get {
                return this.pdcErarioIVAIdField;
            }
            set {
                this.pdcErarioIVAIdField = value;
                this.RaisePropertyChanged("pdcErarioIVAId");
            }
        }

        /// <summary>
        /// During deserialization XmlSerializer assigns this flag through the setter, so reading a
        /// document that contains the element raises a pdcErarioIVAIdSpecified notification as well
        /// as one for the id.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcErarioIVAIdSpecified {
            get {
                return this.pdcErarioIVAIdFieldSpecified;
            }
            set {
                this.pdcErarioIVAIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcErarioIVAIdSpecified");
            }
        }

        /// <summary>
        /// The collection (Incasso) group follows the same three-element pattern at Orders 265 to
        /// 267. Only the Id member has a presence flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=265)]
        public string pdcIncassoCodice {
            get {
                return this.pdcIncassoCodiceField;
            }
            set {
                this.pdcIncassoCodiceField = value;
                this.RaisePropertyChanged("pdcIncassoCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=266)]
        public string pdcIncassoDescrizione {
            get {
                return this.pdcIncassoDescrizioneField;
            }
            set {
                this.pdcIncassoDescrizioneField = value;
                this.RaisePropertyChanged("pdcIncassoDescrizione");
            }
        }

        /// <summary>
        /// Assigning an id here raises "pdcIncassoId" only. pdcIncassoCodice and
        /// pdcIncassoDescrizione keep whatever they held, even if they described a different
        /// record.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=267)]
        public long pdcIncassoId {
            get {
                return this.pdcIncassoIdField;
            }
            set {
                this.pdcIncassoIdField = value;
                this.RaisePropertyChanged("pdcIncassoId");
            }
        }

        /// <summary>
        /// Set this together with pdcIncassoId when the id should reach the XML. Order does not
        /// matter, because each setter only stores its own field and raises its own event.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcIncassoIdSpecified {
            get {
                return this.pdcIncassoIdFieldSpecified;
            }
            set {
                this.pdcIncassoIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcIncassoIdSpecified");
            }
        }

        /// <summary>
        /// The purchase (Acquisto) and suspended purchase (AcquistoSospesa) groups are separate
        /// sets of elements, Orders 268 to 273, with no shared storage between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=268)]
        public string pdcIvaAcquistoCodice {
            get {
                return this.pdcIvaAcquistoCodiceField;
            }
            set {
                this.pdcIvaAcquistoCodiceField = value;
                this.RaisePropertyChanged("pdcIvaAcquistoCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=269)]
        public string pdcIvaAcquistoDescrizione {
            get {
                return this.pdcIvaAcquistoDescrizioneField;
            }
            set {
                this.pdcIvaAcquistoDescrizioneField = value;
                this.RaisePropertyChanged("pdcIvaAcquistoDescrizione");
            }
        }

        /// <summary>
        /// The long range is the only bound on this id. Any value, including negative ones, is
        /// stored and written as its decimal text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=270)]
        public long pdcIvaAcquistoId {
            get {
                return this.pdcIvaAcquistoIdField;
            }
            set {
                this.pdcIvaAcquistoIdField = value;
                this.RaisePropertyChanged("pdcIvaAcquistoId");
            }
        }

        /// <summary>
        /// The event name passed here must match the property name exactly, because listeners
        /// compare names as strings. A mismatch would make the change invisible to them without any
        /// compile error.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcIvaAcquistoIdSpecified {
            get {
                return this.pdcIvaAcquistoIdFieldSpecified;
            }
            set {
                this.pdcIvaAcquistoIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcIvaAcquistoIdSpecified");
            }
        }

        /// <summary>
        /// The suspended-purchase Codice sits at Order 271, directly after the plain purchase flag.
        /// That flag has no Order because XmlIgnore keeps it out of the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=271)]
        public string pdcIvaAcquistoSospesaCodice {
            get {
                return this.pdcIvaAcquistoSospesaCodiceField;
            }
            set {
                this.pdcIvaAcquistoSospesaCodiceField = value;
                this.RaisePropertyChanged("pdcIvaAcquistoSospesaCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=272)]
        public string pdcIvaAcquistoSospesaDescrizione {
            get {
                return this.pdcIvaAcquistoSospesaDescrizioneField;
            }
            set {
                this.pdcIvaAcquistoSospesaDescrizioneField = value;
                this.RaisePropertyChanged("pdcIvaAcquistoSospesaDescrizione");
            }
        }

        /// <summary>
        /// This id has its own presence flag, independent of pdcIvaAcquistoIdSpecified. Each id
        /// must be switched on separately to appear in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=273)]
        public long pdcIvaAcquistoSospesaId {
            get {
                return this.pdcIvaAcquistoSospesaIdField;
            }
            set {
                this.pdcIvaAcquistoSospesaIdField = value;
                this.RaisePropertyChanged("pdcIvaAcquistoSospesaId");
            }
        }

        /// <summary>
        /// When XmlSerializer writes the object it only reads this getter. It does not change the
        /// flag on write, so the flag keeps its value across repeated serializations.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcIvaAcquistoSospesaIdSpecified {
            get {
                return this.pdcIvaAcquistoSospesaIdFieldSpecified;
            }
            set {
                this.pdcIvaAcquistoSospesaIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcIvaAcquistoSospesaIdSpecified");
            }
        }

        /// <summary>
        /// The sales (Vendita) and suspended sales (VenditaSospesa) groups mirror the purchase ones
        /// at Orders 274 to 279, each with the same store-then-notify setters.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=274)]
        public string pdcIvaVenditaCodice {
            get {
                return this.pdcIvaVenditaCodiceField;
            }
            set {
                this.pdcIvaVenditaCodiceField = value;
                this.RaisePropertyChanged("pdcIvaVenditaCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=275)]
        public string pdcIvaVenditaDescrizione {
            get {
                return this.pdcIvaVenditaDescrizioneField;
            }
            set {
                this.pdcIvaVenditaDescrizioneField = value;
                this.RaisePropertyChanged("pdcIvaVenditaDescrizione");
            }
        }

        /// <summary>
        /// When the XML carries this element, XmlSerializer parses its text as a long. Text that is
        /// not a valid integer, or is out of range, makes deserialization fail instead of leaving a
        /// default value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=276)]
        public long pdcIvaVenditaId {
            get {
                return this.pdcIvaVenditaIdField;
            }
            set {
                this.pdcIvaVenditaIdField = value;
                this.RaisePropertyChanged("pdcIvaVenditaId");
            }
        }

        /// <summary>
        /// The flag must be true for pdcIvaVenditaId to be written, and it is set only by this
        /// setter or by the serializer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcIvaVenditaIdSpecified {
            get {
                return this.pdcIvaVenditaIdFieldSpecified;
            }
            set {
                this.pdcIvaVenditaIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcIvaVenditaIdSpecified");
            }
        }

        /// <summary>
        /// Strings in this group that are null are simply absent from the output. No placeholder
        /// element is produced for them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=277)]
        public string pdcIvaVenditaSospesaCodice {
            get {
                return this.pdcIvaVenditaSospesaCodiceField;
            }
            set {
                this.pdcIvaVenditaSospesaCodiceField = value;
                this.RaisePropertyChanged("pdcIvaVenditaSospesaCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=278)]
        public string pdcIvaVenditaSospesaDescrizione {
            get {
                return this.pdcIvaVenditaSospesaDescrizioneField;
            }
            set {
                this.pdcIvaVenditaSospesaDescrizioneField = value;
                this.RaisePropertyChanged("pdcIvaVenditaSospesaDescrizione");
            }
        }

        /// <summary>
        /// Example: setting this id to 3 and pdcIvaVenditaSospesaIdSpecified to true raises two
        /// notifications, one per property, and yields a single element holding 3 at Order 279.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=279)]
        public long pdcIvaVenditaSospesaId {
            get {
                return this.pdcIvaVenditaSospesaIdField;
            }
            set {
                this.pdcIvaVenditaSospesaIdField = value;
                this.RaisePropertyChanged("pdcIvaVenditaSospesaId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcIvaVenditaSospesaIdSpecified {
            get {
                return this.pdcIvaVenditaSospesaIdFieldSpecified;
            }
            set {
                this.pdcIvaVenditaSospesaIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcIvaVenditaSospesaIdSpecified");
            }
        }

        /// <summary>
        /// The payment (Pagamento) triple at Orders 280 to 282 follows the same rules: strings are
        /// omitted when null, and the id is omitted while its flag is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=280)]
        public string pdcPagamentoCodice {
            get {
                return this.pdcPagamentoCodiceField;
            }
            set {
                this.pdcPagamentoCodiceField = value;
                this.RaisePropertyChanged("pdcPagamentoCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=281)]
        public string pdcPagamentoDescrizione {
            get {
                return this.pdcPagamentoDescrizioneField;
            }
            set {
                this.pdcPagamentoDescrizioneField = value;
                this.RaisePropertyChanged("pdcPagamentoDescrizione");
            }
        }

        /// <summary>
        /// Reading returns the stored field only. Nothing is looked up from the matching Codice or
        /// Descrizione.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=282)]
        public long pdcPagamentoId {
            get {
                return this.pdcPagamentoIdField;
            }
            set {
                this.pdcPagamentoIdField = value;
                this.RaisePropertyChanged("pdcPagamentoId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcPagamentoIdSpecified {
            get {
                return this.pdcPagamentoIdFieldSpecified;
            }
            set {
                this.pdcPagamentoIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcPagamentoIdSpecified");
            }
        }

        /// <summary>
        /// The loss-for-the-year (PerditaEsercizio) group at Orders 283 to 285 is paired with the
        /// profit group further down at Orders 290 to 292. The code does not link the two in any
        /// way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=283)]
        public string pdcPerditaEsercizioCodice {
            get {
                return this.pdcPerditaEsercizioCodiceField;
            }
            set {
                this.pdcPerditaEsercizioCodiceField = value;
                this.RaisePropertyChanged("pdcPerditaEsercizioCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=284)]
        public string pdcPerditaEsercizioDescrizione {
            get {
                return this.pdcPerditaEsercizioDescrizioneField;
            }
            set {
                this.pdcPerditaEsercizioDescrizioneField = value;
                this.RaisePropertyChanged("pdcPerditaEsercizioDescrizione");
            }
        }

        /// <summary>
        /// Same rule as the other ids: zero is written whenever pdcPerditaEsercizioIdSpecified is
        /// true, so 0 is not treated as "no account".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=285)]
        public long pdcPerditaEsercizioId {
            get {
                return this.pdcPerditaEsercizioIdField;
            }
            set {
                this.pdcPerditaEsercizioIdField = value;
                this.RaisePropertyChanged("pdcPerditaEsercizioId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcPerditaEsercizioIdSpecified {
            get {
                return this.pdcPerditaEsercizioIdFieldSpecified;
            }
            set {
                this.pdcPerditaEsercizioIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcPerditaEsercizioIdSpecified");
            }
        }

        /// <summary>
        /// Unlike most of the pdc groups, this one is a lone id with no Codice or Descrizione
        /// element beside it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=286)]
        public long pdcProdottoId {
            get {
                return this.pdcProdottoIdField;
            }
            set {
                this.pdcProdottoIdField = value;
                this.RaisePropertyChanged("pdcProdottoId");
            }
        }

        /// <summary>
        /// Without this flag set to true the product id never leaves the object through
        /// XmlSerializer, whatever value it holds.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcProdottoIdSpecified {
            get {
                return this.pdcProdottoIdFieldSpecified;
            }
            set {
                this.pdcProdottoIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcProdottoIdSpecified");
            }
        }

        /// <summary>
        /// This member holds a nested pianoConti object, which is serialized as a child element
        /// built from that type's own members. A null reference leaves the element out. Changing a
        /// member inside the nested object does not raise "pdcRitenuta" here; only assigning a new
        /// object does.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=287)]
        public pianoConti pdcRitenuta {
            get {
                return this.pdcRitenutaField;
            }
            set {
                this.pdcRitenutaField = value;
                this.RaisePropertyChanged("pdcRitenuta");
            }
        }

        /// <summary>
        /// Stored independently of pdcRitenuta. Nothing in this setter reads or updates the nested
        /// object, so the two can hold values that do not match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=288)]
        public string pdcRitenutaCodice {
            get {
                return this.pdcRitenutaCodiceField;
            }
            set {
                this.pdcRitenutaCodiceField = value;
                this.RaisePropertyChanged("pdcRitenutaCodice");
            }
        }

        /// <summary>
        /// A lone id like pdcProdottoId, written only while pdcUnitaMisuraIdSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=289)]
        public long pdcUnitaMisuraId {
            get {
                return this.pdcUnitaMisuraIdField;
            }
            set {
                this.pdcUnitaMisuraIdField = value;
                this.RaisePropertyChanged("pdcUnitaMisuraId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcUnitaMisuraIdSpecified {
            get {
                return this.pdcUnitaMisuraIdFieldSpecified;
            }
            set {
                this.pdcUnitaMisuraIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcUnitaMisuraIdSpecified");
            }
        }

        /// <summary>
        /// The profit-for-the-year (UtileEsercizio) triple at Orders 290 to 292 closes the pdc
        /// groups. The PDF colour elements follow it in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=290)]
        public string pdcUtileEsercizioCodice {
            get {
                return this.pdcUtileEsercizioCodiceField;
            }
            set {
                this.pdcUtileEsercizioCodiceField = value;
                this.RaisePropertyChanged("pdcUtileEsercizioCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=291)]
        public string pdcUtileEsercizioDescrizione {
            get {
                return this.pdcUtileEsercizioDescrizioneField;
            }
            set {
                this.pdcUtileEsercizioDescrizioneField = value;
                this.RaisePropertyChanged("pdcUtileEsercizioDescrizione");
            }
        }

        /// <summary>
        /// The default long value and an absent element look the same through this getter. Use
        /// pdcUtileEsercizioIdSpecified to tell them apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=292)]
        public long pdcUtileEsercizioId {
            get {
                return this.pdcUtileEsercizioIdField;
            }
            set {
                this.pdcUtileEsercizioIdField = value;
                this.RaisePropertyChanged("pdcUtileEsercizioId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdcUtileEsercizioIdSpecified {
            get {
                return this.pdcUtileEsercizioIdFieldSpecified;
            }
            set {
                this.pdcUtileEsercizioIdFieldSpecified = value;
                this.RaisePropertyChanged("pdcUtileEsercizioIdSpecified");
            }
        }

        /// <summary>
        /// The colour settings are plain strings. The setters check no format, so any text is
        /// stored and serialized unchanged, and interpreting it is left to the code that reads
        /// these properties.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=293)]
        public string pdfCellBackgroundColor {
            get {
                return this.pdfCellBackgroundColorField;
            }
            set {
                this.pdfCellBackgroundColorField = value;
                this.RaisePropertyChanged("pdfCellBackgroundColor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=294)]
        public string pdfCellBorderColor {
            get {
                return this.pdfCellBorderColorField;
            }
            set {
                this.pdfCellBorderColorField = value;
                this.RaisePropertyChanged("pdfCellBorderColor");
            }
        }

        /// <summary>
        /// Each colour property raises only its own notification. Changing several colours fires
        /// one event per assignment, not one event for the whole set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=295)]
        public string pdfCellSeparatorColor {
            get {
                return this.pdfCellSeparatorColorField;
            }
            set {
                this.pdfCellSeparatorColorField = value;
                this.RaisePropertyChanged("pdfCellSeparatorColor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=296)]
        public string pdfContenutiFontColor {
            get {
                return this.pdfContenutiFontColorField;
            }
            set {
                this.pdfContenutiFontColorField = value;
                this.RaisePropertyChanged("pdfContenutiFontColor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=297)]
        public string pdfTitoliFontColor {
            get {
                return this.pdfTitoliFontColorField;
            }
            set {
                this.pdfTitoliFontColorField = value;
                this.RaisePropertyChanged("pdfTitoliFontColor");
            }
        }

        /// <summary>
        /// sbyte limits the stored value to -128 to 127. When deserializing, element text outside
        /// that range or not numeric causes the serializer to fail instead of clamping the value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=298)]
        public sbyte periodicita {
            get {
                return this.periodicitaField;
            }
            set {
                this.periodicitaField = value;
                this.RaisePropertyChanged("periodicita");
            }
        }

        /// <summary>
        /// Like every Specified flag here, it is true after reading a document that contains
        /// periodicita, and false otherwise unless code sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool periodicitaSpecified {
            get {
                return this.periodicitaFieldSpecified;
            }
            set {
                this.periodicitaFieldSpecified = value;
                this.RaisePropertyChanged("periodicitaSpecified");
            }
        }

        /// <summary>
        /// The setters store these three connection settings exactly as given, with no validation,
        /// trimming or transformation before they are serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=299)]
        public string prestashopCodiceBanca {
            get {
                return this.prestashopCodiceBancaField;
            }
            set {
                this.prestashopCodiceBancaField = value;
                this.RaisePropertyChanged("prestashopCodiceBanca");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=300)]
        public string prestashopWebServiceKey {
            get {
                return this.prestashopWebServiceKeyField;
            }
            set {
                this.prestashopWebServiceKeyField = value;
                this.RaisePropertyChanged("prestashopWebServiceKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=301)]
        public string prestashopWebServiceUrl {
            get {
                return this.prestashopWebServiceUrlField;
            }
            set {
                this.prestashopWebServiceUrlField = value;
                this.RaisePropertyChanged("prestashopWebServiceUrl");
            }
        }

        /// <summary>
        /// A bool cannot be null, so this flag is the only way to leave the answer out of the XML.
        /// With the flag false, even a true value is not written, and a reader of that XML cannot
        /// tell it from a missing answer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=302)]
        public bool privacyAccettata {
            get {
                return this.privacyAccettataField;
            }
            set {
                this.privacyAccettataField = value;
                this.RaisePropertyChanged("privacyAccettata");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool privacyAccettataSpecified {
            get {
                return this.privacyAccettataFieldSpecified;
            }
            set {
                this.privacyAccettataFieldSpecified = value;
                this.RaisePropertyChanged("privacyAccettataSpecified");
            }
        }

        /// <summary>
        /// The serializer writes this bool as the lowercase text "true" or "false". When reading,
        /// it accepts "true", "false", "1" or "0", and any other text makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=303)]
        public bool profiloCreatoDaAnagrafica {
            get {
                return this.profiloCreatoDaAnagraficaField;
            }
            set {
                this.profiloCreatoDaAnagraficaField = value;
                this.RaisePropertyChanged("profiloCreatoDaAnagrafica");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool profiloCreatoDaAnagraficaSpecified {
            get {
                return this.profiloCreatoDaAnagraficaFieldSpecified;
            }
            set {
                this.profiloCreatoDaAnagraficaFieldSpecified = value;
                this.RaisePropertyChanged("profiloCreatoDaAnagraficaSpecified");
            }
        }

        /// <summary>
        /// provincia and provincia2 are two distinct elements at Orders 304 and 305. No code here
        /// copies one into the other or falls back from one to the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=304)]
        public string provincia {
            get {
                return this.provinciaField;
            }
            set {
                this.provinciaField = value;
                this.RaisePropertyChanged("provincia");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=305)]
        public string provincia2 {
            get {
                return this.provincia2Field;
            }
            set {
                this.provincia2Field = value;
                this.RaisePropertyChanged("provincia2");
            }
        }

        /// <summary>
        /// The province strings from Order 306 to 311 are independent free-text elements. Their
        /// length and content are not checked when they are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=306)]
        public string provinciaAlboProfessionale {
            get {
                return this.provinciaAlboProfessionaleField;
            }
            set {
                this.provinciaAlboProfessionaleField = value;
                this.RaisePropertyChanged("provinciaAlboProfessionale");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=307)]
        public string provinciaNascitaLR {
            get {
                return this.provinciaNascitaLRField;
            }
            set {
                this.provinciaNascitaLRField = value;
                this.RaisePropertyChanged("provinciaNascitaLR");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=308)]
        public string provinciaNascitaRCS {
            get {
                return this.provinciaNascitaRCSField;
            }
            set {
                this.provinciaNascitaRCSField = value;
                this.RaisePropertyChanged("provinciaNascitaRCS");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=309)]
        public string provinciaResidenzaLR {
            get {
                return this.provinciaResidenzaLRField;
            }
            set {
                this.provinciaResidenzaLRField = value;
                this.RaisePropertyChanged("provinciaResidenzaLR");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=310)]
        public string provinciaResidenzaRCS {
            get {
                return this.provinciaResidenzaRCSField;
            }
            set {
                this.provinciaResidenzaRCSField = value;
                this.RaisePropertyChanged("provinciaResidenzaRCS");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=311)]
        public string provinciaUfficioRea {
            get {
                return this.provinciaUfficioReaField;
            }
            set {
                this.provinciaUfficioReaField = value;
                this.RaisePropertyChanged("provinciaUfficioRea");
            }
        }

        /// <summary>
        /// The purchased quantity and the requested quantity are separate ints. Nothing here
        /// compares them, keeps them in a range, or updates one when the other changes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=312)]
        public int qtaPacchettoInviiAcquistata {
            get {
                return this.qtaPacchettoInviiAcquistataField;
            }
            set {
                this.qtaPacchettoInviiAcquistataField = value;
                this.RaisePropertyChanged("qtaPacchettoInviiAcquistata");
            }
        }

        /// <summary>
        /// Example: with qtaPacchettoInviiAcquistata at 500 and this flag false, the output carries
        /// no purchased quantity, even though the requested quantity may still be written if its
        /// own flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaPacchettoInviiAcquistataSpecified {
            get {
                return this.qtaPacchettoInviiAcquistataFieldSpecified;
            }
            set {
                this.qtaPacchettoInviiAcquistataFieldSpecified = value;
                this.RaisePropertyChanged("qtaPacchettoInviiAcquistataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=313)]
        public int qtaPacchettoInviiRichiesta {
            get {
                return this.qtaPacchettoInviiRichiestaField;
            }
            set {
                this.qtaPacchettoInviiRichiestaField = value;
                this.RaisePropertyChanged("qtaPacchettoInviiRichiesta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaPacchettoInviiRichiestaSpecified {
            get {
                return this.qtaPacchettoInviiRichiestaFieldSpecified;
            }
            set {
                this.qtaPacchettoInviiRichiestaFieldSpecified = value;
                this.RaisePropertyChanged("qtaPacchettoInviiRichiestaSpecified");
            }
        }

        /// <summary>
        /// Stored as an sbyte, like periodicita and registrazioneCampagna. This code does no
        /// mapping from the number to a meaning and checks no allowed values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=314)]
        public sbyte regimeFiscale {
            get {
                return this.regimeFiscaleField;
            }
            set {
                this.regimeFiscaleField = value;
                this.RaisePropertyChanged("regimeFiscale");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool regimeFiscaleSpecified {
            get {
                return this.regimeFiscaleFieldSpecified;
            }
            set {
                this.regimeFiscaleFieldSpecified = value;
                this.RaisePropertyChanged("regimeFiscaleSpecified");
            }
        }

        /// <summary>
        /// As with the other sbyte members, a negative value is stored and written as is, since the
        /// setter has no range check.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=315)]
        public sbyte registrazioneCampagna {
            get {
                return this.registrazioneCampagnaField;
            }
            set {
                this.registrazioneCampagnaField = value;
                this.RaisePropertyChanged("registrazioneCampagna");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool registrazioneCampagnaSpecified {
            get {
                return this.registrazioneCampagnaFieldSpecified;
            }
            set {
                this.registrazioneCampagnaFieldSpecified = value;
                this.RaisePropertyChanged("registrazioneCampagnaSpecified");
            }
        }

        /// <summary>
        /// The top-up credit count and amount are separate elements. Setting the count does not
        /// change the amount, and the amount does not change the count.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=316)]
        public int ricaricaCrediti {
            get {
                return this.ricaricaCreditiField;
            }
            set {
                this.ricaricaCreditiField = value;
                this.RaisePropertyChanged("ricaricaCrediti");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ricaricaCreditiSpecified {
            get {
                return this.ricaricaCreditiFieldSpecified;
            }
            set {
                this.ricaricaCreditiFieldSpecified = value;
                this.RaisePropertyChanged("ricaricaCreditiSpecified");
            }
        }

        /// <summary>
        /// XmlSerializer writes a double through XmlConvert, so 10.5 appears as 10.5 whatever the
        /// thread culture, and infinities and NaN appear as INF, -INF and NaN.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=317)]
        public double ricaricaImporto {
            get {
                return this.ricaricaImportoField;
            }
            set {
                this.ricaricaImportoField = value;
                this.RaisePropertyChanged("ricaricaImporto");
            }
        }

        /// <summary>
        /// The amount is written only while this flag is true. A 0.0 amount with the flag true is
        /// still emitted as an element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ricaricaImportoSpecified {
            get {
                return this.ricaricaImportoFieldSpecified;
            }
            set {
                this.ricaricaImportoFieldSpecified = value;
                this.RaisePropertyChanged("ricaricaImportoSpecified");
            }
        }

        /// <summary>
        /// The last element of this part, at Order 318. Its presence in the XML depends on
        /// ricaricabileSpecified just as for the other bools.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=318)]
        public bool ricaricabile {
            get {
                return this.ricaricabileField;
            }
            set {
                this.ricaricabileField = value;
                this.RaisePropertyChanged("ricaricabile");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ricaricabileSpecified {
            get {
                return this.ricaricabileFieldSpecified;
            }
            // Setting the flag raises "ricaricabileSpecified" even when the value does not change,
            // because the setter does no equality check.
            set {
                this.ricaricabileFieldSpecified = value;
                this.RaisePropertyChanged("ricaricabileSpecified");
            }
        }
    }
}
