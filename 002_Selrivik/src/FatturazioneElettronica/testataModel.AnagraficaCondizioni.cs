/*
 * Stores a long run of header values as get/set properties, which XmlSerializer writes and reads
 * as unqualified child elements in the sequence fixed by their Order numbers, 149 through 235.
 * Every setter first stores the incoming value in its backing field and then calls
 * RaisePropertyChanged with the property's own name, so any bound listener hears about each
 * assignment. Most values are strings, and a null string is left out of the XML. Each of the five
 * value-typed properties (a long, a DateTime, an sbyte, a double and a bool) has an XmlIgnore'd
 * Specified flag that decides whether its element is written. No property validates, trims,
 * converts or cross-checks its input, so keeping related values consistent is up to the caller.
 */
using System;

namespace Selrivik.FatturazioneElettronica {
    
    public abstract partial class testataModel : entityItem {

        /// <summary>
        /// XmlSerializer writes elements in ascending Order. Once any serialized member of a type
        /// carries an Order, all of them must, or the serializer throws when it is built. So a new
        /// property here needs its own unused Order number placed where its element should appear.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=149)]
        public string codiceValuta {
            get {
                return this.codiceValutaField;
            }
            // The value is stored before the notification is raised, so a handler that reads
            // codiceValuta while handling the event already sees the new value. There is no
            // equality check, so assigning the same string twice raises the notification twice.
            set {
                this.codiceValutaField = value;
                // The name is passed as a literal, not with nameof. Renaming the property without
                // editing this string would announce a name that no longer exists, and bindings on
                // the new name would never refresh.
                this.RaisePropertyChanged("codiceValuta");
            }
        }
        
        /// <summary>
        /// codiceVettore and vettoreCodice (Order 191) are two independent backing fields.
        /// Assigning one leaves the other unchanged, and both are written to the XML when both are
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=150)]
        public string codiceVettore {
            get {
                return this.codiceVettoreField;
            }
            set {
                this.codiceVettoreField = value;
                this.RaisePropertyChanged("codiceVettore");
            }
        }
        
        /// <summary>
        /// Kept apart from linguaCodice at Order 181 in the same way: the two can hold different
        /// values, and nothing here reconciles them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=151)]
        public string codiceLingua {
            get {
                return this.codiceLinguaField;
            }
            set {
                this.codiceLinguaField = value;
                this.RaisePropertyChanged("codiceLingua");
            }
        }
        
        /// <summary>
        /// Free text. The XML writer escapes markup characters such as &amp; and &lt;, so a value
        /// containing them comes back unchanged after a write and read. A null value produces no
        /// annotazioni element, and on reading, a missing element leaves the property null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=152)]
        public string annotazioni {
            get {
                return this.annotazioniField;
            }
            set {
                this.annotazioniField = value;
                this.RaisePropertyChanged("annotazioni");
            }
        }
        
        /// <summary>
        /// A plain string with no lookup. Assigning it does not fill or clear any related
        /// description field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=153)]
        public string codiceDipendente {
            get {
                return this.codiceDipendenteField;
            }
            set {
                this.codiceDipendenteField = value;
                this.RaisePropertyChanged("codiceDipendente");
            }
        }
        
        /// <summary>
        /// Independent of ivaCodice at Order 203. Setting codiceCodiceIva does not update ivaCodice
        /// or ivaDescrizione.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=154)]
        public string codiceCodiceIva {
            get {
                return this.codiceCodiceIvaField;
            }
            set {
                this.codiceCodiceIvaField = value;
                this.RaisePropertyChanged("codiceCodiceIva");
            }
        }
        
        /// <summary>
        /// Independent of utenteFinaleCodice at Order 205; the two are serialized as separate
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=155)]
        public string codiceUtenteFinale {
            get {
                return this.codiceUtenteFinaleField;
            }
            set {
                this.codiceUtenteFinaleField = value;
                this.RaisePropertyChanged("codiceUtenteFinale");
            }
        }
        
        /// <summary>
        /// First of nine customer fields, Orders 156 to 164, from name through website. Each is a
        /// bare string stored as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=156)]
        public string anagraficaCommittenteNome {
            get {
                return this.anagraficaCommittenteNomeField;
            }
            set {
                this.anagraficaCommittenteNomeField = value;
                this.RaisePropertyChanged("anagraficaCommittenteNome");
            }
        }
        
        /// <summary>
        /// Address is one string, so multi-line content is carried as-is inside a single element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=157)]
        public string anagraficaCommittenteIndirizzo {
            get {
                return this.anagraficaCommittenteIndirizzoField;
            }
            set {
                this.anagraficaCommittenteIndirizzoField = value;
                this.RaisePropertyChanged("anagraficaCommittenteIndirizzo");
            }
        }
        
        /// <summary>
        /// A string rather than a number, so leading zeros survive. For example "00184" is written
        /// and read back as "00184", whereas a numeric type would turn it into 184.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=158)]
        public string anagraficaCommittenteCap {
            get {
                return this.anagraficaCommittenteCapField;
            }
            set {
                this.anagraficaCommittenteCapField = value;
                this.RaisePropertyChanged("anagraficaCommittenteCap");
            }
        }
        
        /// <summary>
        /// Locality is a free string with no link to the postal code in the previous property; a
        /// mismatched pair is stored without complaint.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=159)]
        public string anagraficaCommittenteLocalita {
            get {
                return this.anagraficaCommittenteLocalitaField;
            }
            set {
                this.anagraficaCommittenteLocalitaField = value;
                this.RaisePropertyChanged("anagraficaCommittenteLocalita");
            }
        }
        
        /// <summary>
        /// Stored exactly as assigned. No length, digit or checksum test happens here, so a
        /// malformed value reaches the XML unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=160)]
        public string anagraficaCommittentePartitaIva {
            get {
                return this.anagraficaCommittentePartitaIvaField;
            }
            set {
                this.anagraficaCommittentePartitaIvaField = value;
                this.RaisePropertyChanged("anagraficaCommittentePartitaIva");
            }
        }
        
        /// <summary>
        /// Like the preceding property, kept as an unvalidated string. Letters, digits and whatever
        /// case the caller used are preserved.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=161)]
        public string anagraficaCommittenteCodiceFiscale {
            get {
                return this.anagraficaCommittenteCodiceFiscaleField;
            }
            set {
                this.anagraficaCommittenteCodiceFiscaleField = value;
                this.RaisePropertyChanged("anagraficaCommittenteCodiceFiscale");
            }
        }
        
        /// <summary>
        /// Free description of the customer, separate from anagraficaCommittenteNome. Neither is
        /// derived from the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=162)]
        public string anagraficaCommittenteDescrizione {
            get {
                return this.anagraficaCommittenteDescrizioneField;
            }
            set {
                this.anagraficaCommittenteDescrizioneField = value;
                this.RaisePropertyChanged("anagraficaCommittenteDescrizione");
            }
        }
        
        /// <summary>
        /// No address-format check. An empty string still produces an empty element, while only
        /// null suppresses it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=163)]
        public string anagraficaCommittenteMail {
            get {
                return this.anagraficaCommittenteMailField;
            }
            set {
                this.anagraficaCommittenteMailField = value;
                this.RaisePropertyChanged("anagraficaCommittenteMail");
            }
        }
        
        /// <summary>
        /// Last of the customer block, at Order 164. The shipping block starts right after at 165.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=164)]
        public string anagraficaCommittenteSito {
            get {
                return this.anagraficaCommittenteSitoField;
            }
            set {
                this.anagraficaCommittenteSitoField = value;
                this.RaisePropertyChanged("anagraficaCommittenteSito");
            }
        }
        
        /// <summary>
        /// Starts the five shipping fields, Orders 165 to 169. They are stored separately from the
        /// customer fields, and nothing here copies the customer address into them when they are
        /// empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=165)]
        public string spedizioneCodice {
            get {
                return this.spedizioneCodiceField;
            }
            set {
                this.spedizioneCodiceField = value;
                this.RaisePropertyChanged("spedizioneCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=166)]
        public string spedizioneNome {
            get {
                return this.spedizioneNomeField;
            }
            set {
                this.spedizioneNomeField = value;
                this.RaisePropertyChanged("spedizioneNome");
            }
        }
        
        /// <summary>
        /// Shipping address, serialized independently of anagraficaCommittenteIndirizzo; the two
        /// may differ or be identical.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=167)]
        public string spedizioneIndirizzo {
            get {
                return this.spedizioneIndirizzoField;
            }
            set {
                this.spedizioneIndirizzoField = value;
                this.RaisePropertyChanged("spedizioneIndirizzo");
            }
        }
        
        /// <summary>
        /// A string for the same reason as anagraficaCommittenteCap: leading zeros in a postal code
        /// must not be lost.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=168)]
        public string spedizioneCap {
            get {
                return this.spedizioneCapField;
            }
            set {
                this.spedizioneCapField = value;
                this.RaisePropertyChanged("spedizioneCap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=169)]
        public string spedizioneLocalita {
            get {
                return this.spedizioneLocalitaField;
            }
            set {
                this.spedizioneLocalitaField = value;
                this.RaisePropertyChanged("spedizioneLocalita");
            }
        }
        
        /// <summary>
        /// Starts the five billing fields, Orders 170 to 174. They mirror the shipping block in
        /// shape but hold their own values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=170)]
        public string fatturazioneCodice {
            get {
                return this.fatturazioneCodiceField;
            }
            set {
                this.fatturazioneCodiceField = value;
                this.RaisePropertyChanged("fatturazioneCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=171)]
        public string fatturazioneNome {
            get {
                return this.fatturazioneNomeField;
            }
            set {
                this.fatturazioneNomeField = value;
                this.RaisePropertyChanged("fatturazioneNome");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=172)]
        public string fatturazioneIndirizzo {
            get {
                return this.fatturazioneIndirizzoField;
            }
            set {
                this.fatturazioneIndirizzoField = value;
                this.RaisePropertyChanged("fatturazioneIndirizzo");
            }
        }
        
        /// <summary>
        /// Billing postal code, a string so that leading zeros are kept.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=173)]
        public string fatturazioneCap {
            get {
                return this.fatturazioneCapField;
            }
            set {
                this.fatturazioneCapField = value;
                this.RaisePropertyChanged("fatturazioneCap");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=174)]
        public string fatturazioneLocalita {
            get {
                return this.fatturazioneLocalitaField;
            }
            set {
                this.fatturazioneLocalitaField = value;
                this.RaisePropertyChanged("fatturazioneLocalita");
            }
        }
        
        /// <summary>
        /// Three bank fields follow at Orders 175 to 177, and a separate set of three for the
        /// third-party bank at 178 to 180. The two sets never share or copy values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=175)]
        public string bancaNome {
            get {
                return this.bancaNomeField;
            }
            set {
                this.bancaNomeField = value;
                this.RaisePropertyChanged("bancaNome");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=176)]
        public string bancaCodice {
            get {
                return this.bancaCodiceField;
            }
            set {
                this.bancaCodiceField = value;
                this.RaisePropertyChanged("bancaCodice");
            }
        }
        
        /// <summary>
        /// A description kept alongside bancaNome and bancaCodice, not computed from them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=177)]
        public string bancaDescrizione {
            get {
                return this.bancaDescrizioneField;
            }
            set {
                this.bancaDescrizioneField = value;
                this.RaisePropertyChanged("bancaDescrizione");
            }
        }

        /// <summary>
        /// Third-party bank name, stored apart from bancaNome. Leaving it null omits only this
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=178)]
        public string bancaTerziNome {
            get {
                return this.bancaTerziNomeField;
            }
            set {
                this.bancaTerziNomeField = value;
                this.RaisePropertyChanged("bancaTerziNome");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=179)]
        public string bancaTerziCodice {
            get {
                return this.bancaTerziCodiceField;
            }
            set {
                this.bancaTerziCodiceField = value;
                this.RaisePropertyChanged("bancaTerziCodice");
            }
        }

        /// <summary>
        /// Closes the bank fields at Order 180. The code/description pairs begin at 181.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=180)]
        public string bancaTerziDescrizione {
            get {
                return this.bancaTerziDescrizioneField;
            }
            set {
                this.bancaTerziDescrizioneField = value;
                this.RaisePropertyChanged("bancaTerziDescrizione");
            }
        }

        /// <summary>
        /// Starts thirteen code/description pairs, Orders 181 to 206, for language, currency,
        /// payment, warehouse, warehouse reason, carrier, transport mode, agent, recourse,
        /// transport reason, document type, VAT and end user. Within each pair the code and the
        /// description are stored independently. Setting a code neither looks up nor clears its
        /// description, so the caller must assign both to keep them in step.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=181)]
        public string linguaCodice {
            get {
                return this.linguaCodiceField;
            }
            set {
                this.linguaCodiceField = value;
                this.RaisePropertyChanged("linguaCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=182)]
        public string linguaDescrizione {
            get {
                return this.linguaDescrizioneField;
            }
            set {
                this.linguaDescrizioneField = value;
                this.RaisePropertyChanged("linguaDescrizione");
            }
        }
        
        /// <summary>
        /// This pair holds a second currency code alongside codiceValuta at Order 149. Both are
        /// serialized, and they may disagree.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=183)]
        public string valutaCodice {
            get {
                return this.valutaCodiceField;
            }
            set {
                this.valutaCodiceField = value;
                this.RaisePropertyChanged("valutaCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=184)]
        public string valutaDescrizione {
            get {
                return this.valutaDescrizioneField;
            }
            set {
                this.valutaDescrizioneField = value;
                this.RaisePropertyChanged("valutaDescrizione");
            }
        }
        
        /// <summary>
        /// Payment code and description. The description is whatever text was assigned, not a
        /// translation of the code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=185)]
        public string pagamentoCodice {
            get {
                return this.pagamentoCodiceField;
            }
            set {
                this.pagamentoCodiceField = value;
                this.RaisePropertyChanged("pagamentoCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=186)]
        public string pagamentoDescrizione {
            get {
                return this.pagamentoDescrizioneField;
            }
            set {
                this.pagamentoDescrizioneField = value;
                this.RaisePropertyChanged("pagamentoDescrizione");
            }
        }
        
        /// <summary>
        /// Warehouse code, followed by its description and then the warehouse reason pair at 189
        /// and 190.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=187)]
        public string magazzinoCodice {
            get {
                return this.magazzinoCodiceField;
            }
            set {
                this.magazzinoCodiceField = value;
                this.RaisePropertyChanged("magazzinoCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=188)]
        public string magazzinoDescrizione {
            get {
                return this.magazzinoDescrizioneField;
            }
            set {
                this.magazzinoDescrizioneField = value;
                this.RaisePropertyChanged("magazzinoDescrizione");
            }
        }
        
        /// <summary>
        /// Reason code nested under the warehouse pair by name only. It is a separate field with
        /// its own element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=189)]
        public string magazzinoCausaleCodice {
            get {
                return this.magazzinoCausaleCodiceField;
            }
            set {
                this.magazzinoCausaleCodiceField = value;
                this.RaisePropertyChanged("magazzinoCausaleCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=190)]
        public string magazzinoCausaleDescrizione {
            get {
                return this.magazzinoCausaleDescrizioneField;
            }
            set {
                this.magazzinoCausaleDescrizioneField = value;
                this.RaisePropertyChanged("magazzinoCausaleDescrizione");
            }
        }
        
        /// <summary>
        /// Carrier code. It can differ from codiceVettore at Order 150 because the two fields are
        /// never synchronized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=191)]
        public string vettoreCodice {
            get {
                return this.vettoreCodiceField;
            }
            set {
                this.vettoreCodiceField = value;
                this.RaisePropertyChanged("vettoreCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=192)]
        public string vettoreDescrizione {
            get {
                return this.vettoreDescrizioneField;
            }
            set {
                this.vettoreDescrizioneField = value;
                this.RaisePropertyChanged("vettoreDescrizione");
            }
        }
        
        /// <summary>
        /// Transport mode pair. Null in either property removes only that property's element, not
        /// its partner's.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=193)]
        public string modalitaTrasportoCodice {
            get {
                return this.modalitaTrasportoCodiceField;
            }
            set {
                this.modalitaTrasportoCodiceField = value;
                this.RaisePropertyChanged("modalitaTrasportoCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=194)]
        public string modalitaTrasportoDescrizione {
            get {
                return this.modalitaTrasportoDescrizioneField;
            }
            set {
                this.modalitaTrasportoDescrizioneField = value;
                this.RaisePropertyChanged("modalitaTrasportoDescrizione");
            }
        }
        
        /// <summary>
        /// Agent code and, at 196, its description, both plain strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=195)]
        public string agenteCodice {
            get {
                return this.agenteCodiceField;
            }
            set {
                this.agenteCodiceField = value;
                this.RaisePropertyChanged("agenteCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=196)]
        public string agenteDescrizione {
            get {
                return this.agenteDescrizioneField;
            }
            set {
                this.agenteDescrizioneField = value;
                this.RaisePropertyChanged("agenteDescrizione");
            }
        }

        /// <summary>
        /// Recourse pair at Orders 197 and 198. Like the others, the description is not derived
        /// from the code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=197)]
        public string rivalsaCodice {
            get {
                return this.rivalsaCodiceField;
            }
            set {
                this.rivalsaCodiceField = value;
                this.RaisePropertyChanged("rivalsaCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=198)]
        public string rivalsaDescrizione {
            get {
                return this.rivalsaDescrizioneField;
            }
            set {
                this.rivalsaDescrizioneField = value;
                this.RaisePropertyChanged("rivalsaDescrizione");
            }
        }
        
        /// <summary>
        /// Transport reason pair, written at 199 and 200 between the recourse pair and the document
        /// type pair.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=199)]
        public string causaleTrasportoCodice {
            get {
                return this.causaleTrasportoCodiceField;
            }
            set {
                this.causaleTrasportoCodiceField = value;
                this.RaisePropertyChanged("causaleTrasportoCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=200)]
        public string causaleTrasportoDescrizione {
            get {
                return this.causaleTrasportoDescrizioneField;
            }
            set {
                this.causaleTrasportoDescrizioneField = value;
                this.RaisePropertyChanged("causaleTrasportoDescrizione");
            }
        }
        
        /// <summary>
        /// Document type code. Nothing here restricts it to a set of allowed values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=201)]
        public string documentoTipoCodice {
            get {
                return this.documentoTipoCodiceField;
            }
            set {
                this.documentoTipoCodiceField = value;
                this.RaisePropertyChanged("documentoTipoCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=202)]
        public string documentoTipoDescrizione {
            get {
                return this.documentoTipoDescrizioneField;
            }
            set {
                this.documentoTipoDescrizioneField = value;
                this.RaisePropertyChanged("documentoTipoDescrizione");
            }
        }
        
        /// <summary>
        /// VAT code, separate from codiceCodiceIva at Order 154; both elements appear when both are
        /// set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=203)]
        public string ivaCodice {
            get {
                return this.ivaCodiceField;
            }
            set {
                this.ivaCodiceField = value;
                this.RaisePropertyChanged("ivaCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=204)]
        public string ivaDescrizione {
            get {
                return this.ivaDescrizioneField;
            }
            set {
                this.ivaDescrizioneField = value;
                this.RaisePropertyChanged("ivaDescrizione");
            }
        }
        
        /// <summary>
        /// End-user code, separate from codiceUtenteFinale at Order 155. It closes the
        /// code/description pairs together with its description at 206.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=205)]
        public string utenteFinaleCodice {
            get {
                return this.utenteFinaleCodiceField;
            }
            set {
                this.utenteFinaleCodiceField = value;
                this.RaisePropertyChanged("utenteFinaleCodice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=206)]
        public string utenteFinaleDescrizione {
            get {
                return this.utenteFinaleDescrizioneField;
            }
            set {
                this.utenteFinaleDescrizioneField = value;
                this.RaisePropertyChanged("utenteFinaleDescrizione");
            }
        }
        
        /// <summary>
        /// A long cannot be null, so without the companion flag an unset id would always be written
        /// as 0. XmlSerializer checks condizioneIdSpecified to decide whether this element is
        /// emitted.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=207)]
        public long condizioneId {
            get {
                return this.condizioneIdField;
            }
            // Assigning the id does not turn on condizioneIdSpecified. For example, condizioneId =
            // 42 with the flag still false writes no condizioneId element at all; the caller must
            // also set condizioneIdSpecified = true.
            set {
                this.condizioneIdField = value;
                this.RaisePropertyChanged("condizioneId");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs it with condizioneId
        /// by the "Specified" suffix and sets it to true when reading a document that contains the
        /// element. It raises its own change notification under the name condizioneIdSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool condizioneIdSpecified {
            get {
                return this.condizioneIdFieldSpecified;
            }
            set {
                this.condizioneIdFieldSpecified = value;
                this.RaisePropertyChanged("condizioneIdSpecified");
            }
        }
        
        /// <summary>
        /// Starts seven free-text conditions, Orders 208 to 214: warranty, delivery terms, packing,
        /// shipping, payment, delivery and validity. Each one is independent of the
        /// code/description pairs above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=208)]
        public string condizioneGaranzia {
            get {
                return this.condizioneGaranziaField;
            }
            set {
                this.condizioneGaranziaField = value;
                this.RaisePropertyChanged("condizioneGaranzia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=209)]
        public string condizioneResa {
            get {
                return this.condizioneResaField;
            }
            set {
                this.condizioneResaField = value;
                this.RaisePropertyChanged("condizioneResa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=210)]
        public string condizioneImballo {
            get {
                return this.condizioneImballoField;
            }
            set {
                this.condizioneImballoField = value;
                this.RaisePropertyChanged("condizioneImballo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=211)]
        public string condizioneSpedizione {
            get {
                return this.condizioneSpedizioneField;
            }
            set {
                this.condizioneSpedizioneField = value;
                this.RaisePropertyChanged("condizioneSpedizione");
            }
        }
        
        /// <summary>
        /// Payment condition text, separate from pagamentoCodice and pagamentoDescrizione; the
        /// three are never compared or merged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=212)]
        public string condizionePagamento {
            get {
                return this.condizionePagamentoField;
            }
            set {
                this.condizionePagamentoField = value;
                this.RaisePropertyChanged("condizionePagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=213)]
        public string condizioneConsegna {
            get {
                return this.condizioneConsegnaField;
            }
            set {
                this.condizioneConsegnaField = value;
                this.RaisePropertyChanged("condizioneConsegna");
            }
        }
        
        /// <summary>
        /// Validity is free text, not a date, so it is written exactly as assigned with no date
        /// formatting or parsing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=214)]
        public string condizioneValidita {
            get {
                return this.condizioneValiditaField;
            }
            set {
                this.condizioneValiditaField = value;
                this.RaisePropertyChanged("condizioneValidita");
            }
        }

        /// <summary>
        /// Starts four contact person fields, Orders 215 to 218: first name, surname, phone and
        /// email.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=215)]
        public string referenteNome {
            get {
                return this.referenteNomeField;
            }
            set {
                this.referenteNomeField = value;
                this.RaisePropertyChanged("referenteNome");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=216)]
        public string referenteCognome {
            get {
                return this.referenteCognomeField;
            }
            set {
                this.referenteCognomeField = value;
                this.RaisePropertyChanged("referenteCognome");
            }
        }

        /// <summary>
        /// Phone number as a string, so a leading '+' and leading zeros are kept verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=217)]
        public string referenteTel {
            get {
                return this.referenteTelField;
            }
            set {
                this.referenteTelField = value;
                this.RaisePropertyChanged("referenteTel");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=218)]
        public string referenteEmail {
            get {
                return this.referenteEmailField;
            }
            set {
                this.referenteEmailField = value;
                this.RaisePropertyChanged("referenteEmail");
            }
        }

        /// <summary>
        /// Starts four fields describing the customer's own document, Orders 219 to 222: code,
        /// date, text and type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=219)]
        public string vsDocCodice {
            get {
                return this.vsDocCodiceField;
            }
            set {
                this.vsDocCodiceField = value;
                this.RaisePropertyChanged("vsDocCodice");
            }
        }
        
        /// <summary>
        /// DateTime is written as xs:dateTime. Its Kind affects the text: Utc adds a Z suffix,
        /// Local adds the local offset and Unspecified adds no zone. An unassigned value is
        /// DateTime.MinValue, which is written only if vsDocDataSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=220)]
        public System.DateTime vsDocData {
            get {
                return this.vsDocDataField;
            }
            set {
                // As with condizioneId, storing a date does not switch on vsDocDataSpecified, so
                // setting only this property leaves the date out of the XML.
                this.vsDocDataField = value;
                this.RaisePropertyChanged("vsDocData");
            }
        }
        
        /// <summary>
        /// Excluded from the XML by XmlIgnore. It is true after reading a document that contains
        /// vsDocData and false when the element was absent, which lets a reader tell a missing date
        /// from a real one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsDocDataSpecified {
            get {
                return this.vsDocDataFieldSpecified;
            }
            set {
                this.vsDocDataFieldSpecified = value;
                this.RaisePropertyChanged("vsDocDataSpecified");
            }
        }
        
        /// <summary>
        /// A separate string, not built from vsDocCodice or vsDocData here; all three can be set
        /// independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=221)]
        public string vsDocStr {
            get {
                return this.vsDocStrField;
            }
            set {
                this.vsDocStrField = value;
                this.RaisePropertyChanged("vsDocStr");
            }
        }
        
        /// <summary>
        /// sbyte maps to xs:byte, range -128 to 127. An incoming value outside that range, such as
        /// 200, cannot be read into this property and makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=222)]
        public sbyte vsDocTipo {
            get {
                return this.vsDocTipoField;
            }
            set {
                this.vsDocTipoField = value;
                this.RaisePropertyChanged("vsDocTipo");
            }
        }
        
        /// <summary>
        /// Controls emission of vsDocTipo. While false, even a non-zero vsDocTipo is not written,
        /// and after reading, false means the element was missing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsDocTipoSpecified {
            get {
                return this.vsDocTipoFieldSpecified;
            }
            set {
                this.vsDocTipoFieldSpecified = value;
                this.RaisePropertyChanged("vsDocTipoSpecified");
            }
        }
        
        /// <summary>
        /// A binary double with no decimal rounding. For example, a total computed as 0.1 + 0.2 is
        /// stored as 0.30000000000000004, so any rounding to cents has to be applied by whoever
        /// sets or reads it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=223)]
        public double nettoPagare {
            get {
                return this.nettoPagareField;
            }
            set {
                this.nettoPagareField = value;
                this.RaisePropertyChanged("nettoPagare");
            }
        }
        
        /// <summary>
        /// Separates a missing amount from a real zero. With the flag false nothing is written, and
        /// with it true a value of 0 is written as an element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nettoPagareSpecified {
            get {
                return this.nettoPagareFieldSpecified;
            }
            set {
                this.nettoPagareFieldSpecified = value;
                this.RaisePropertyChanged("nettoPagareSpecified");
            }
        }
        
        /// <summary>
        /// Subject text, a plain string with no length limit here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=224)]
        public string oggetto {
            get {
                return this.oggettoField;
            }
            set {
                this.oggettoField = value;
                this.RaisePropertyChanged("oggetto");
            }
        }
        
        /// <summary>
        /// Stored as a string, so the declaration reference keeps whatever format and characters
        /// the caller assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=225)]
        public string dichiarazioneIntento {
            get {
                return this.dichiarazioneIntentoField;
            }
            set {
                this.dichiarazioneIntentoField = value;
                this.RaisePropertyChanged("dichiarazioneIntento");
            }
        }

        /// <summary>
        /// Written as "true" or "false". On reading, xs:boolean also accepts "1" and "0".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=226)]
        public bool dichiarazioneConformita {
            get {
                return this.dichiarazioneConformitaField;
            }
            set {
                this.dichiarazioneConformitaField = value;
                this.RaisePropertyChanged("dichiarazioneConformita");
            }
        }

        /// <summary>
        /// With this flag false the element is omitted, and a reader then gets false for both
        /// dichiarazioneConformita and its flag. An explicit false therefore survives a round trip
        /// only if the flag was set to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dichiarazioneConformitaSpecified {
            get {
                return this.dichiarazioneConformitaFieldSpecified;
            }
            set {
                this.dichiarazioneConformitaFieldSpecified = value;
                this.RaisePropertyChanged("dichiarazioneConformitaSpecified");
            }
        }
        
        /// <summary>
        /// Starts nine conformity declaration strings, Orders 227 to 235. They are written whenever
        /// non-null, whatever the value of dichiarazioneConformita or its Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=227)]
        public string numeroDichiarazioneConformita {
            get {
                return this.numeroDichiarazioneConformitaField;
            }
            set {
                this.numeroDichiarazioneConformitaField = value;
                this.RaisePropertyChanged("numeroDichiarazioneConformita");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=228)]
        public string dichiarazioneConformitaSpecTec {
            get {
                return this.dichiarazioneConformitaSpecTecField;
            }
            set {
                this.dichiarazioneConformitaSpecTecField = value;
                this.RaisePropertyChanged("dichiarazioneConformitaSpecTec");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=229)]
        public string siglaFabbricaDichiarazioneConformita {
            get {
                return this.siglaFabbricaDichiarazioneConformitaField;
            }
            set {
                this.siglaFabbricaDichiarazioneConformitaField = value;
                this.RaisePropertyChanged("siglaFabbricaDichiarazioneConformita");
            }
        }

        /// <summary>
        /// Top and bottom texts are separate elements at Orders 230 and 231. Neither is derived
        /// from the other or from the declaration number.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=230)]
        public string testoDichiarazioneConformitaTop {
            get {
                return this.testoDichiarazioneConformitaTopField;
            }
            set {
                this.testoDichiarazioneConformitaTopField = value;
                this.RaisePropertyChanged("testoDichiarazioneConformitaTop");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=231)]
        public string testoDichiarazioneConformitaBottom {
            get {
                return this.testoDichiarazioneConformitaBottomField;
            }
            set {
                this.testoDichiarazioneConformitaBottomField = value;
                this.RaisePropertyChanged("testoDichiarazioneConformitaBottom");
            }
        }

        /// <summary>
        /// Signer name, kept apart from the two signature image fields that follow.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=232)]
        public string nomeFirmaDichConformita {
            get {
                return this.nomeFirmaDichConformitaField;
            }
            set {
                this.nomeFirmaDichConformitaField = value;
                this.RaisePropertyChanged("nomeFirmaDichConformita");
            }
        }

        /// <summary>
        /// The signature image is held as a plain string. Nothing here loads, checks or converts
        /// it, and because its length is unbounded, a large value enlarges every serialized header
        /// that carries it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=233)]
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
        /// The thumbnail is a separate string. Assigning imgFirmaDichConformita does not regenerate
        /// or clear it, so the two can fall out of step unless both are set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=234)]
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
        /// Last element, at Order 235. A property added after it should take a higher Order so that
        /// existing element positions in produced XML stay the same.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=235)]
        public string normaDichiarazioneConformita {
            get {
                return this.normaDichiarazioneConformitaField;
            }
            set {
                this.normaDichiarazioneConformitaField = value;
                this.RaisePropertyChanged("normaDichiarazioneConformita");
            }
        }
    }
}
