/*
 * Defines the XML data model for a product and three related types (category, bill-of-materials
 * line and unit of measure), mapped for XmlSerializer through attributes on each property. The
 * classes only store data: every setter assigns its backing field and then passes the property
 * name to the inherited RaisePropertyChanged, and no code here derives, validates or cross-checks
 * one value from another. Value-type elements are paired with an XmlIgnore'd bool XxxSpecified
 * flag that decides whether the element is written at all, and setting the value never sets its
 * flag. prodotto refers to itself and to prodottoDistinta, whose items point back to prodotto, so
 * an instance graph can nest products inside products.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Selrivik.FatturazioneElettronica
{
    /// <summary>
    /// Informazioni sul Prodotto
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mysond.it/documento")]
    public class prodotto : codeDescriptionEntity {

        /// <summary>
        /// Backing store for codice2; it starts as null, and because its XmlElement sets no
        /// IsNullable, a null value is left out of the XML rather than written as an empty or nil
        /// element.
        /// </summary>
        private string codice2Field;
        
        /// <summary>
        /// Same storage and null handling as codice2Field, for the element at Order 1.
        /// </summary>
        private string codice3Field;
        
        /// <summary>
        /// Same storage and null handling as codice2Field, for the element at Order 2.
        /// </summary>
        private string codice4Field;
        
        /// <summary>
        /// Same storage and null handling as codice2Field, for the element at Order 3.
        /// </summary>
        private string codice5Field;
        
        /// <summary>
        /// Plain string stored as given; nothing here ties it to the fornitore reference, so the
        /// two can disagree.
        /// </summary>
        private string codiceFornitoreProdottoField;

        /// <summary>
        /// Rappresenta l'IVA di Acquisto del Prodotto in questione
        /// </summary>
        private codiceIva codiceIvaAcquistoField;
        
        /// <summary>
        /// Rappresenta l'IVA di Vendita del Prodotto in questione
        /// </summary>
        private codiceIva codiceIvaVenditaField;
        
        /// <summary>
        /// Holds colliPezzo; a double defaults to 0, so a product never assigned still carries 0
        /// here, and only colliPezzoFieldSpecified tells a real 0 from "not set".
        /// </summary>
        private double colliPezzoField;
        
        /// <summary>
        /// Presence flag for colliPezzo: XmlSerializer writes the colliPezzo element only while
        /// this is true, and sets it to true when it reads that element back.
        /// </summary>
        private bool colliPezzoFieldSpecified;
        
        private string coloreField;
        
        /// <summary>
        /// Holds conversioneAcquistoMagazzino; the value is only stored, and no code in these
        /// classes multiplies or divides quantities by it.
        /// </summary>
        private double conversioneAcquistoMagazzinoField;
        
        /// <summary>
        /// Presence flag for conversioneAcquistoMagazzino; false by default, so the element is
        /// omitted until a caller sets it to true.
        /// </summary>
        private bool conversioneAcquistoMagazzinoFieldSpecified;
        
        /// <summary>
        /// Holds conversioneVenditaMagazzino; stored independently of the purchase factor above,
        /// with no consistency check between them.
        /// </summary>
        private double conversioneVenditaMagazzinoField;
        
        /// <summary>
        /// Presence flag for conversioneVenditaMagazzino, with the same write and read behaviour as
        /// colliPezzoFieldSpecified.
        /// </summary>
        private bool conversioneVenditaMagazzinoFieldSpecified;
        
        /// <summary>
        /// Free text stored as given; like the other strings, null means the element is not
        /// written.
        /// </summary>
        private string descrizioneFornitoreProdottoField;
        
        /// <summary>
        /// Separate from any short description the base type may carry; this class never fills one
        /// from the other.
        /// </summary>
        private string descrizioneLungaField;
        
        /// <summary>
        /// Holds flagDismesso; defaults to false, which is indistinguishable from an explicit false
        /// unless flagDismessoFieldSpecified is checked.
        /// </summary>
        private bool flagDismessoField;
        
        /// <summary>
        /// Presence flag for flagDismesso; while false, even a true flagDismesso is not written to
        /// the XML.
        /// </summary>
        private bool flagDismessoFieldSpecified;

        /// <summary>
        /// Reference to an anagrafica object; serialized as a nested element, and a null reference
        /// produces no element.
        /// </summary>
        private anagrafica fornitoreField;
        
        /// <summary>
        /// Holds giacenza as a double; nothing in these classes updates it from quantities or the
        /// magazzino reference.
        /// </summary>
        private double giacenzaField;
        
        /// <summary>
        /// Presence flag for giacenza; a stock of 0 with this flag false and a missing element look
        /// the same to a reader of the XML.
        /// </summary>
        private bool giacenzaFieldSpecified;
        
        /// <summary>
        /// Raw bytes of the first image slot; written as base64 text inside the element, and null
        /// leaves the element out.
        /// </summary>
        private byte[] immagineByte1Field;
        
        /// <summary>
        /// Second image slot, same encoding and null handling as immagineByte1Field.
        /// </summary>
        private byte[] immagineByte2Field;
        
        /// <summary>
        /// Third image slot, same encoding and null handling as immagineByte1Field.
        /// </summary>
        private byte[] immagineByte3Field;
        
        /// <summary>
        /// Stored flag for slot 1; setting immagineByte1 does not change it, so callers keep the
        /// two in step themselves.
        /// </summary>
        private bool isImmagineMod1Field;
        
        /// <summary>
        /// Presence flag for isImmagineMod1; the flag itself is written only when this is true.
        /// </summary>
        private bool isImmagineMod1FieldSpecified;
        
        private bool isImmagineMod2Field;
        
        private bool isImmagineMod2FieldSpecified;
        
        private bool isImmagineMod3Field;
        
        private bool isImmagineMod3FieldSpecified;
        
        /// <summary>
        /// Informazioni del Magazzino Specifico
        /// </summary>
        private magazzino magazzinoField;
        
        /// <summary>
        /// Free-text note, stored and serialized as given; null omits the element.
        /// </summary>
        private string noteField;
        
        /// <summary>
        /// Holds peso as a double with no unit recorded here; 0 is the default before any
        /// assignment.
        /// </summary>
        private double pesoField;
        
        /// <summary>
        /// Presence flag for peso; example: peso = 2.5 with this false writes no peso element, and
        /// reading XML with a peso element of 2.5 sets peso to 2.5 and this flag to true.
        /// </summary>
        private bool pesoFieldSpecified;
        
        /// <summary>
        /// Holds pezziCollo; stored independently of colliPezzoField, and no code here computes
        /// either from the other.
        /// </summary>
        private double pezziColloField;
        
        private bool pezziColloFieldSpecified;
        
        /// <summary>
        /// Holds prezzoAcquisto; prezzoAcquistoIvatoField is a separate field, so changing one does
        /// not recompute the other.
        /// </summary>
        private double prezzoAcquistoField;
        
        /// <summary>
        /// Presence flag for prezzoAcquisto; a price of 0 is only written when this is true.
        /// </summary>
        private bool prezzoAcquistoFieldSpecified;
        
        /// <summary>
        /// Holds prezzoAcquistoIvato as entered; no tax rate from codiceIvaAcquisto is applied by
        /// this class.
        /// </summary>
        private double prezzoAcquistoIvatoField;
        
        private bool prezzoAcquistoIvatoFieldSpecified;
        
        /// <summary>
        /// Holds prezzoVendita; scontoSuVendita and ricaricoSuAcquisto are stored beside it but
        /// never applied to it here.
        /// </summary>
        private double prezzoVenditaField;
        
        private bool prezzoVenditaFieldSpecified;
        
        /// <summary>
        /// Holds prezzoVenditaIvato, stored independently of prezzoVendita and codiceIvaVendita.
        /// </summary>
        private double prezzoVenditaIvatoField;
        
        private bool prezzoVenditaIvatoFieldSpecified;
        
        /// <summary>
        /// Barcode kept as a string, so leading zeros survive; no format or check digit is
        /// validated here.
        /// </summary>
        private string prodottoBarCodeField;

        /// <summary>
        /// Categoria del Prodotto
        /// </summary>
        private prodottoCategoria prodottoCategoria1Field;

        /// <summary>
        /// Categoria del Prodotto
        /// </summary>
        private prodottoCategoria prodottoCategoria2Field;

        /// <summary>
        /// Categoria del Prodotto
        /// </summary>
        private prodottoCategoria prodottoCategoria3Field;

        /// <summary>
        /// Eventuale riferimento ad un prodotto correlato,
        /// ad esempio il prodotto principale a cui applicare come sconti /maggiorazioni
        /// nel caso in cui sia ad esempio un corso, un abbonamento, ecc......
        /// </summary>
        private prodotto prodottoCorrelatoField;
        
        /// <summary>
        /// Indica la quantità del prodotto correlato
        /// </summary>
        private double prodottoCorrelatoQtaField;
        
        /// <summary>
        /// Presence flag for prodottoCorrelatoQta; the quantity is written only when this is true,
        /// whether or not prodottoCorrelato is set.
        /// </summary>
        private bool prodottoCorrelatoQtaFieldSpecified;
        
        /// <summary>
        /// Array of bill-of-materials lines; null by default, and each item is a prodottoDistinta
        /// that can itself reference further products.
        /// </summary>
        private prodottoDistinta[] prodottoDistintaList_jsonField;
        
        /// <summary>
        /// Quantity held as an int, unlike prodottoDistinta.qta which is a double, so moving a
        /// value from there needs an explicit cast that drops the fraction (2.75 becomes 2).
        /// </summary>
        private int qtaField;
        
        /// <summary>
        /// Presence flag for qta; with it false a qta of 0 and an absent quantity are written the
        /// same way, namely not at all.
        /// </summary>
        private bool qtaFieldSpecified;
        
        /// <summary>
        /// Holds ricaricoSuAcquisto; only stored, never applied to prezzoAcquisto or prezzoVendita
        /// in these classes.
        /// </summary>
        private double ricaricoSuAcquistoField;
        
        private bool ricaricoSuAcquistoFieldSpecified;
        
        /// <summary>
        /// Holds scontoSuVendita; only stored, never applied to any price here.
        /// </summary>
        private double scontoSuVenditaField;
        
        private bool scontoSuVenditaFieldSpecified;
        
        /// <summary>
        /// Holds scortaMinima; no comparison with giacenza is made anywhere in these classes.
        /// </summary>
        private double scortaMinimaField;
        
        private bool scortaMinimaFieldSpecified;
        
        /// <summary>
        /// Holds stato as an sbyte, so only values from -128 to 127 fit; the meaning of each value
        /// is not defined here.
        /// </summary>
        private sbyte statoField;
        
        private bool statoFieldSpecified;
        
        /// <summary>
        /// Holds statoConservazione as an sbyte, same -128 to 127 range as stato.
        /// </summary>
        private sbyte statoConservazioneField;
        
        private bool statoConservazioneFieldSpecified;
        
        /// <summary>
        /// Numeric type code as an sbyte; tipoSField is a separate string and the two are not
        /// synchronised.
        /// </summary>
        private sbyte tipoField;
        
        private bool tipoFieldSpecified;
        
        /// <summary>
        /// String stored as given beside codice2; no code here links the two fields.
        /// </summary>
        private string tipoCodice2Field;
        
        private string tipoCodice3Field;
        
        private string tipoCodice4Field;
        
        private string tipoCodice5Field;
        
        /// <summary>
        /// String form stored alongside the numeric tipoField; neither is derived from the other.
        /// </summary>
        private string tipoSField;

        /// <summary>
        /// Unità di misura di default dell'acquisto
        /// </summary>
        private unitaMisura unitaMisuraAcqField;

        /// <summary>
        /// Unità di misura di default della vendita
        /// </summary>
        private unitaMisura unitaMisuraVndField;
        
        /// <summary>
        /// Plain string, unlike the unitaMisura objects above; nothing here checks it against
        /// unitaMisuraAcq or unitaMisuraVnd.
        /// </summary>
        private string uMMagazzinoField;

        /// <summary>
        /// Order fixes this element's position among the class's elements; XmlSerializer requires
        /// an Order on every serialized member once any member has one, so a new property needs its
        /// own Order. Unqualified writes the element without a namespace.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string codice2 {
            get {
                return this.codice2Field;
            }
            set {
                // The field is assigned before RaisePropertyChanged runs, so anything triggered by
                // that call reads the new value; the call is made even if the value did not
                // change.
                this.codice2Field = value;
                this.RaisePropertyChanged("codice2");
            }
        }

        /// <summary>
        /// Same pattern as codice2, placed second in the element sequence.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string codice3 {
            get {
                return this.codice3Field;
            }
            set {
                this.codice3Field = value;
                this.RaisePropertyChanged("codice3");
            }
        }
        
        /// <summary>
        /// Same pattern as codice2, third in the element sequence.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string codice4 {
            get {
                return this.codice4Field;
            }
            set {
                this.codice4Field = value;
                this.RaisePropertyChanged("codice4");
            }
        }
        
        /// <summary>
        /// Same pattern as codice2, fourth in the element sequence.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string codice5 {
            get {
                return this.codice5Field;
            }
            set {
                this.codice5Field = value;
                this.RaisePropertyChanged("codice5");
            }
        }
        
        /// <summary>
        /// String element at Order 4; null omits it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string codiceFornitoreProdotto {
            get {
                return this.codiceFornitoreProdottoField;
            }
            set {
                this.codiceFornitoreProdottoField = value;
                this.RaisePropertyChanged("codiceFornitoreProdotto");
            }
        }
        
        /// <summary>
        /// Nested codiceIva element; assigning it has no effect on prezzoAcquisto or
        /// prezzoAcquistoIvato.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public codiceIva codiceIvaAcquisto {
            get {
                return this.codiceIvaAcquistoField;
            }
            set {
                this.codiceIvaAcquistoField = value;
                this.RaisePropertyChanged("codiceIvaAcquisto");
            }
        }
        
        /// <summary>
        /// Nested codiceIva element for sales; independent of codiceIvaAcquisto, so the two may
        /// hold different objects or the same one.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public codiceIva codiceIvaVendita {
            get {
                return this.codiceIvaVenditaField;
            }
            set {
                this.codiceIvaVenditaField = value;
                this.RaisePropertyChanged("codiceIvaVendita");
            }
        }
        
        /// <summary>
        /// Setting colliPezzo does not touch colliPezzoSpecified; a caller who wants the value in
        /// the XML must set both.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public double colliPezzo {
            get {
                return this.colliPezzoField;
            }
            set {
                this.colliPezzoField = value;
                this.RaisePropertyChanged("colliPezzo");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; XmlSerializer finds it by the name
        /// colliPezzo plus "Specified", so renaming either property breaks the pairing.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colliPezzoSpecified {
            get {
                return this.colliPezzoFieldSpecified;
            }
            set {
                // Raises its own notification under "colliPezzoSpecified", separate from the one
                // for colliPezzo.
                this.colliPezzoFieldSpecified = value;
                this.RaisePropertyChanged("colliPezzoSpecified");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string colore {
            get {
                return this.coloreField;
            }
            set {
                this.coloreField = value;
                this.RaisePropertyChanged("colore");
            }
        }
        
        /// <summary>
        /// Double element at Order 9; written only when conversioneAcquistoMagazzinoSpecified is
        /// true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public double conversioneAcquistoMagazzino {
            get {
                return this.conversioneAcquistoMagazzinoField;
            }
            set {
                this.conversioneAcquistoMagazzinoField = value;
                this.RaisePropertyChanged("conversioneAcquistoMagazzino");
            }
        }
        
        /// <summary>
        /// Paired with conversioneAcquistoMagazzino by name; XmlIgnore stops it appearing as an
        /// element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conversioneAcquistoMagazzinoSpecified {
            get {
                return this.conversioneAcquistoMagazzinoFieldSpecified;
            }
            set {
                this.conversioneAcquistoMagazzinoFieldSpecified = value;
                this.RaisePropertyChanged("conversioneAcquistoMagazzinoSpecified");
            }
        }
        
        /// <summary>
        /// Double element at Order 10; written only when conversioneVenditaMagazzinoSpecified is
        /// true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public double conversioneVenditaMagazzino {
            get {
                return this.conversioneVenditaMagazzinoField;
            }
            set {
                this.conversioneVenditaMagazzinoField = value;
                this.RaisePropertyChanged("conversioneVenditaMagazzino");
            }
        }
        
        /// <summary>
        /// Paired with conversioneVenditaMagazzino by name, same rules as colliPezzoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conversioneVenditaMagazzinoSpecified {
            get {
                return this.conversioneVenditaMagazzinoFieldSpecified;
            }
            set {
                this.conversioneVenditaMagazzinoFieldSpecified = value;
                this.RaisePropertyChanged("conversioneVenditaMagazzinoSpecified");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string descrizioneFornitoreProdotto {
            get {
                return this.descrizioneFornitoreProdottoField;
            }
            set {
                this.descrizioneFornitoreProdottoField = value;
                this.RaisePropertyChanged("descrizioneFornitoreProdotto");
            }
        }
        
        /// <summary>
        /// String element at Order 12; null omits it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string descrizioneLunga {
            get {
                return this.descrizioneLungaField;
            }
            set {
                this.descrizioneLungaField = value;
                this.RaisePropertyChanged("descrizioneLunga");
            }
        }
        
        /// <summary>
        /// Bool element at Order 13; written as true or false only while flagDismessoSpecified is
        /// true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public bool flagDismesso {
            get {
                return this.flagDismessoField;
            }
            set {
                this.flagDismessoField = value;
                this.RaisePropertyChanged("flagDismesso");
            }
        }
        
        /// <summary>
        /// Paired with flagDismesso by name; during reading, XmlSerializer sets it through this
        /// setter, so its notification also fires then.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagDismessoSpecified {
            get {
                return this.flagDismessoFieldSpecified;
            }
            set {
                this.flagDismessoFieldSpecified = value;
                this.RaisePropertyChanged("flagDismessoSpecified");
            }
        }
        
        /// <summary>
        /// Nested anagrafica element; the reference is stored as given, so later changes to that
        /// object show through here without a notification from this class.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public anagrafica fornitore {
            get {
                return this.fornitoreField;
            }
            set {
                this.fornitoreField = value;
                this.RaisePropertyChanged("fornitore");
            }
        }
        
        /// <summary>
        /// Double element at Order 15; reading XML without it leaves giacenza at its current value
        /// and giacenzaSpecified false.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public double giacenza {
            get {
                return this.giacenzaField;
            }
            set {
                this.giacenzaField = value;
                this.RaisePropertyChanged("giacenza");
            }
        }
        
        /// <summary>
        /// Paired with giacenza by name, same rules as colliPezzoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giacenzaSpecified {
            get {
                return this.giacenzaFieldSpecified;
            }
            set {
                this.giacenzaFieldSpecified = value;
                this.RaisePropertyChanged("giacenzaSpecified");
            }
        }
        
        /// <summary>
        /// DataType base64Binary makes XmlSerializer encode the byte array as base64 text on
        /// writing and decode it on reading.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public byte[] immagineByte1 {
            get {
                return this.immagineByte1Field;
            }
            set {
                // Keeps the caller's array reference; editing the bytes of that array afterwards
                // changes this property and raises no notification.
                this.immagineByte1Field = value;
                this.RaisePropertyChanged("immagineByte1");
            }
        }
        
        /// <summary>
        /// Same base64 handling as immagineByte1, at Order 17.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public byte[] immagineByte2 {
            get {
                return this.immagineByte2Field;
            }
            set {
                this.immagineByte2Field = value;
                this.RaisePropertyChanged("immagineByte2");
            }
        }
        
        /// <summary>
        /// Same base64 handling as immagineByte1, at Order 18.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public byte[] immagineByte3 {
            get {
                return this.immagineByte3Field;
            }
            set {
                this.immagineByte3Field = value;
                this.RaisePropertyChanged("immagineByte3");
            }
        }
        
        /// <summary>
        /// Bool element at Order 19; written only while isImmagineMod1Specified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public bool isImmagineMod1 {
            get {
                return this.isImmagineMod1Field;
            }
            set {
                this.isImmagineMod1Field = value;
                this.RaisePropertyChanged("isImmagineMod1");
            }
        }
        
        /// <summary>
        /// Paired with isImmagineMod1 by name, same rules as colliPezzoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isImmagineMod1Specified {
            get {
                return this.isImmagineMod1FieldSpecified;
            }
            set {
                this.isImmagineMod1FieldSpecified = value;
                this.RaisePropertyChanged("isImmagineMod1Specified");
            }
        }
        
        /// <summary>
        /// Bool element at Order 20, paired with isImmagineMod2Specified.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public bool isImmagineMod2 {
            get {
                return this.isImmagineMod2Field;
            }
            set {
                this.isImmagineMod2Field = value;
                this.RaisePropertyChanged("isImmagineMod2");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isImmagineMod2Specified {
            get {
                return this.isImmagineMod2FieldSpecified;
            }
            set {
                this.isImmagineMod2FieldSpecified = value;
                this.RaisePropertyChanged("isImmagineMod2Specified");
            }
        }
        
        /// <summary>
        /// Bool element at Order 21, paired with isImmagineMod3Specified.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public bool isImmagineMod3 {
            get {
                return this.isImmagineMod3Field;
            }
            set {
                this.isImmagineMod3Field = value;
                this.RaisePropertyChanged("isImmagineMod3");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isImmagineMod3Specified {
            get {
                return this.isImmagineMod3FieldSpecified;
            }
            set {
                this.isImmagineMod3FieldSpecified = value;
                this.RaisePropertyChanged("isImmagineMod3Specified");
            }
        }
        
        /// <summary>
        /// The property shares its name with its type magazzino, which C# allows; a null value
        /// omits the element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public magazzino magazzino {
            get {
                return this.magazzinoField;
            }
            set {
                this.magazzinoField = value;
                this.RaisePropertyChanged("magazzino");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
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
        /// Double element at Order 24, written only while pesoSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public double peso {
            get {
                return this.pesoField;
            }
            set {
                this.pesoField = value;
                this.RaisePropertyChanged("peso");
            }
        }
        
        /// <summary>
        /// Paired with peso by name, same rules as colliPezzoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        /// Double element at Order 25, written only while pezziColloSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public double pezziCollo {
            get {
                return this.pezziColloField;
            }
            set {
                this.pezziColloField = value;
                this.RaisePropertyChanged("pezziCollo");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pezziColloSpecified {
            get {
                return this.pezziColloFieldSpecified;
            }
            set {
                this.pezziColloFieldSpecified = value;
                this.RaisePropertyChanged("pezziColloSpecified");
            }
        }
        
        /// <summary>
        /// Double element at Order 26; assigning it leaves prezzoAcquistoIvato and
        /// prezzoAcquistoSpecified untouched.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=26)]
        public double prezzoAcquisto {
            get {
                return this.prezzoAcquistoField;
            }
            set {
                this.prezzoAcquistoField = value;
                this.RaisePropertyChanged("prezzoAcquisto");
            }
        }
        
        /// <summary>
        /// Paired with prezzoAcquisto by name; must be set to true for a purchase price to reach
        /// the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoAcquistoSpecified {
            get {
                return this.prezzoAcquistoFieldSpecified;
            }
            set {
                this.prezzoAcquistoFieldSpecified = value;
                this.RaisePropertyChanged("prezzoAcquistoSpecified");
            }
        }
        
        /// <summary>
        /// Double element at Order 27, stored as given with no tax calculation.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=27)]
        public double prezzoAcquistoIvato {
            get {
                return this.prezzoAcquistoIvatoField;
            }
            set {
                this.prezzoAcquistoIvatoField = value;
                this.RaisePropertyChanged("prezzoAcquistoIvato");
            }
        }
        
        /// <summary>
        /// Paired with prezzoAcquistoIvato by name, same rules as colliPezzoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoAcquistoIvatoSpecified {
            get {
                return this.prezzoAcquistoIvatoFieldSpecified;
            }
            set {
                this.prezzoAcquistoIvatoFieldSpecified = value;
                this.RaisePropertyChanged("prezzoAcquistoIvatoSpecified");
            }
        }
        
        /// <summary>
        /// Double element at Order 28; example: prezzoVendita = 10 with scontoSuVendita = 20 still
        /// reads back 10, since the discount is never applied here.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=28)]
        public double prezzoVendita {
            get {
                return this.prezzoVenditaField;
            }
            set {
                this.prezzoVenditaField = value;
                this.RaisePropertyChanged("prezzoVendita");
            }
        }
        
        /// <summary>
        /// Paired with prezzoVendita by name; must be set to true for the sale price to be written.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoVenditaSpecified {
            get {
                return this.prezzoVenditaFieldSpecified;
            }
            set {
                this.prezzoVenditaFieldSpecified = value;
                this.RaisePropertyChanged("prezzoVenditaSpecified");
            }
        }
        
        /// <summary>
        /// Double element at Order 29, stored as given and not recomputed from prezzoVendita.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=29)]
        public double prezzoVenditaIvato {
            get {
                return this.prezzoVenditaIvatoField;
            }
            set {
                this.prezzoVenditaIvatoField = value;
                this.RaisePropertyChanged("prezzoVenditaIvato");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoVenditaIvatoSpecified {
            get {
                return this.prezzoVenditaIvatoFieldSpecified;
            }
            set {
                this.prezzoVenditaIvatoFieldSpecified = value;
                this.RaisePropertyChanged("prezzoVenditaIvatoSpecified");
            }
        }
        
        /// <summary>
        /// String element at Order 30; null omits it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=30)]
        public string prodottoBarCode {
            get {
                return this.prodottoBarCodeField;
            }
            set {
                this.prodottoBarCodeField = value;
                this.RaisePropertyChanged("prodottoBarCode");
            }
        }
        
        /// <summary>
        /// First of three category slots, each a separate nested prodottoCategoria element; any of
        /// them may be null and is then omitted.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=31)]
        public prodottoCategoria prodottoCategoria1 {
            get {
                return this.prodottoCategoria1Field;
            }
            set {
                this.prodottoCategoria1Field = value;
                this.RaisePropertyChanged("prodottoCategoria1");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=32)]
        public prodottoCategoria prodottoCategoria2 {
            get {
                return this.prodottoCategoria2Field;
            }
            set {
                this.prodottoCategoria2Field = value;
                this.RaisePropertyChanged("prodottoCategoria2");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=33)]
        public prodottoCategoria prodottoCategoria3 {
            get {
                return this.prodottoCategoria3Field;
            }
            set {
                this.prodottoCategoria3Field = value;
                this.RaisePropertyChanged("prodottoCategoria3");
            }
        }
        
        /// <summary>
        /// Another prodotto nested inside this one; XmlSerializer writes it in full, so a chain
        /// that leads back to an earlier product cannot be serialized.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=34)]
        public prodotto prodottoCorrelato {
            get {
                return this.prodottoCorrelatoField;
            }
            set {
                this.prodottoCorrelatoField = value;
                this.RaisePropertyChanged("prodottoCorrelato");
            }
        }
        
        /// <summary>
        /// Double element at Order 35, written only while prodottoCorrelatoQtaSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=35)]
        public double prodottoCorrelatoQta {
            get {
                return this.prodottoCorrelatoQtaField;
            }
            set {
                this.prodottoCorrelatoQtaField = value;
                this.RaisePropertyChanged("prodottoCorrelatoQta");
            }
        }
        
        /// <summary>
        /// Paired with prodottoCorrelatoQta by name, same rules as colliPezzoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prodottoCorrelatoQtaSpecified {
            get {
                return this.prodottoCorrelatoQtaFieldSpecified;
            }
            set {
                this.prodottoCorrelatoQtaFieldSpecified = value;
                this.RaisePropertyChanged("prodottoCorrelatoQtaSpecified");
            }
        }
        
        /// <summary>
        /// XmlElement on an array writes each item as its own sibling element with this name, with
        /// no wrapper; IsNullable makes a null item come out as a nil element, while a null array
        /// writes nothing.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("prodottoDistintaList_json", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=36)]
        public prodottoDistinta[] prodottoDistintaList_json {
            get {
                return this.prodottoDistintaList_jsonField;
            }
            set {
                // Stores the array reference as given; adding or replacing items inside it later
                // raises no notification from this class.
                this.prodottoDistintaList_jsonField = value;
                this.RaisePropertyChanged("prodottoDistintaList_json");
            }
        }        
        
        /// <summary>
        /// Int element at Order 37; a value of 0 is written only when qtaSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=37)]
        public int qta {
            get {
                return this.qtaField;
            }
            set {
                this.qtaField = value;
                this.RaisePropertyChanged("qta");
            }
        }
        
        /// <summary>
        /// Paired with qta by name, same rules as colliPezzoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaSpecified {
            get {
                return this.qtaFieldSpecified;
            }
            set {
                this.qtaFieldSpecified = value;
                this.RaisePropertyChanged("qtaSpecified");
            }
        }
        
        /// <summary>
        /// Double element at Order 38, written only while ricaricoSuAcquistoSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=38)]
        public double ricaricoSuAcquisto {
            get {
                return this.ricaricoSuAcquistoField;
            }
            set {
                this.ricaricoSuAcquistoField = value;
                this.RaisePropertyChanged("ricaricoSuAcquisto");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ricaricoSuAcquistoSpecified {
            get {
                return this.ricaricoSuAcquistoFieldSpecified;
            }
            set {
                this.ricaricoSuAcquistoFieldSpecified = value;
                this.RaisePropertyChanged("ricaricoSuAcquistoSpecified");
            }
        }
        
        /// <summary>
        /// Double element at Order 39, written only while scontoSuVenditaSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=39)]
        public double scontoSuVendita {
            get {
                return this.scontoSuVenditaField;
            }
            set {
                this.scontoSuVenditaField = value;
                this.RaisePropertyChanged("scontoSuVendita");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scontoSuVenditaSpecified {
            get {
                return this.scontoSuVenditaFieldSpecified;
            }
            set {
                this.scontoSuVenditaFieldSpecified = value;
                this.RaisePropertyChanged("scontoSuVenditaSpecified");
            }
        }
        
        /// <summary>
        /// Double element at Order 40, written only while scortaMinimaSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=40)]
        public double scortaMinima {
            get {
                return this.scortaMinimaField;
            }
            set {
                this.scortaMinimaField = value;
                this.RaisePropertyChanged("scortaMinima");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scortaMinimaSpecified {
            get {
                return this.scortaMinimaFieldSpecified;
            }
            set {
                this.scortaMinimaFieldSpecified = value;
                this.RaisePropertyChanged("scortaMinimaSpecified");
            }
        }
        
        /// <summary>
        /// Sbyte element at Order 41; XML holding a number outside -128 to 127 fails to read into
        /// it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=41)]
        public sbyte stato {
            get {
                return this.statoField;
            }
            set {
                this.statoField = value;
                this.RaisePropertyChanged("stato");
            }
        }
        
        /// <summary>
        /// Paired with stato by name, same rules as colliPezzoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoSpecified {
            get {
                return this.statoFieldSpecified;
            }
            set {
                this.statoFieldSpecified = value;
                this.RaisePropertyChanged("statoSpecified");
            }
        }
        
        /// <summary>
        /// Sbyte element at Order 42, with the same range limit as stato.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=42)]
        public sbyte statoConservazione {
            get {
                return this.statoConservazioneField;
            }
            set {
                this.statoConservazioneField = value;
                this.RaisePropertyChanged("statoConservazione");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoConservazioneSpecified {
            get {
                return this.statoConservazioneFieldSpecified;
            }
            set {
                this.statoConservazioneFieldSpecified = value;
                this.RaisePropertyChanged("statoConservazioneSpecified");
            }
        }
        
        /// <summary>
        /// Sbyte element at Order 43, paired with tipoSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=43)]
        public sbyte tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSpecified {
            get {
                return this.tipoFieldSpecified;
            }
            set {
                this.tipoFieldSpecified = value;
                this.RaisePropertyChanged("tipoSpecified");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=44)]
        public string tipoCodice2 {
            get {
                return this.tipoCodice2Field;
            }
            set {
                this.tipoCodice2Field = value;
                this.RaisePropertyChanged("tipoCodice2");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=45)]
        public string tipoCodice3 {
            get {
                return this.tipoCodice3Field;
            }
            set {
                this.tipoCodice3Field = value;
                this.RaisePropertyChanged("tipoCodice3");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=46)]
        public string tipoCodice4 {
            get {
                return this.tipoCodice4Field;
            }
            set {
                this.tipoCodice4Field = value;
                this.RaisePropertyChanged("tipoCodice4");
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=47)]
        public string tipoCodice5 {
            get {
                return this.tipoCodice5Field;
            }
            set {
                this.tipoCodice5Field = value;
                this.RaisePropertyChanged("tipoCodice5");
            }
        }
        
        /// <summary>
        /// String element at Order 48, kept apart from the numeric tipo.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=48)]
        public string tipoS {
            get {
                return this.tipoSField;
            }
            set {
                this.tipoSField = value;
                this.RaisePropertyChanged("tipoS");
            }
        }
        
        /// <summary>
        /// Nested unitaMisura element at Order 49; null omits it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=49)]
        public unitaMisura unitaMisuraAcq {
            get {
                return this.unitaMisuraAcqField;
            }
            set {
                this.unitaMisuraAcqField = value;
                this.RaisePropertyChanged("unitaMisuraAcq");
            }
        }
        
        /// <summary>
        /// Nested unitaMisura element at Order 50, independent of unitaMisuraAcq.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=50)]
        public unitaMisura unitaMisuraVnd {
            get {
                return this.unitaMisuraVndField;
            }
            set {
                this.unitaMisuraVndField = value;
                this.RaisePropertyChanged("unitaMisuraVnd");
            }
        }
        
        /// <summary>
        /// Last element of the sequence at Order 51; a new element would take the next Order value.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=51)]
        public string uMMagazzino {
            get {
                return this.uMMagazzinoField;
            }
            set {
                this.uMMagazzinoField = value;
                this.RaisePropertyChanged("uMMagazzino");
            }
        }
    }
    
    /// <summary>
    /// Informazioni sulla categoria prodotto
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mysond.it/documento")]
    public class prodottoCategoria : codeDescriptionEntity {
    }
    
    /// <summary>
    /// Contiene le informazioni sulla distinta base presente nel prodotto
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.mysond.it/")]
    public class prodottoDistinta : entityItem {
        /// <summary>
        /// Backing store for the parent product of this line; holding it while the parent also
        /// lists this line in prodottoDistintaList_json forms a loop that XmlSerializer cannot
        /// write.
        /// </summary>
        private prodotto prodottoPadreField;

        /// <summary>
        /// Backing store for the component product of the line; a full prodotto object, not a code.
        /// </summary>
        private prodotto prodottoField;
        
        /// <summary>
        /// Component quantity as a double, so fractional amounts are kept, unlike the int
        /// prodotto.qta.
        /// </summary>
        private double qtaField;
        
        /// <summary>
        /// Presence flag for qta; false by default, so a line's quantity is omitted until this is
        /// set to true.
        /// </summary>
        private bool qtaFieldSpecified;
        
        /// <summary>
        /// Free-text description of the line; null omits the element.
        /// </summary>
        private string descrizioneField;

        /// <summary>
        /// Nested prodotto element at Order 0; a null parent is simply not written.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form = global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public prodotto prodottoPadre {
            get {
                return this.prodottoPadreField;
            }
            set {
                this.prodottoPadreField = value;
                this.RaisePropertyChanged("prodottoPadre");
            }
        }

        /// <summary>
        /// The property shares its name with the prodotto type, which C# allows; inside this class
        /// the name refers to the property.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public prodotto prodotto {
            get {
                return this.prodottoField;
            }
            set {
                this.prodottoField = value;
                this.RaisePropertyChanged("prodotto");
            }
        }
        
        /// <summary>
        /// Double element at Order 2, written only while qtaSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public double qta {
            get {
                return this.qtaField;
            }
            set {
                this.qtaField = value;
                this.RaisePropertyChanged("qta");
            }
        }
        
        /// <summary>
        /// Paired with qta by name; XmlIgnore keeps it out of the XML, same rules as
        /// prodotto.qtaSpecified.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaSpecified {
            get {
                return this.qtaFieldSpecified;
            }
            set {
                this.qtaFieldSpecified = value;
                this.RaisePropertyChanged("qtaSpecified");
            }
        }
        
        /// <summary>
        /// String element at Order 3; null omits it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
                this.RaisePropertyChanged("descrizione");
            }
        }
    }
    
    /// <summary>
    /// Informazioni sulla unità di misura
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mysond.it/documento")]
    public class unitaMisura : codeDescriptionEntity {
        
        /// <summary>
        /// Holds flagVisibile; defaults to false, and only flagVisibileFieldSpecified shows whether
        /// that false was ever set.
        /// </summary>
        private bool flagVisibileField;
        
        /// <summary>
        /// Presence flag for flagVisibile; false by default, so the element is not written until it
        /// is set.
        /// </summary>
        private bool flagVisibileFieldSpecified;
        
        /// <summary>
        /// Bool element at Order 0 among this class's own elements; written only while
        /// flagVisibileSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool flagVisibile {
            get {
                return this.flagVisibileField;
            }
            set {
                this.flagVisibileField = value;
                this.RaisePropertyChanged("flagVisibile");
            }
        }
        
        /// <summary>
        /// Paired with flagVisibile by name; set to true by XmlSerializer when it reads the
        /// flagVisibile element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagVisibileSpecified {
            get {
                return this.flagVisibileFieldSpecified;
            }
            set {
                this.flagVisibileFieldSpecified = value;
                this.RaisePropertyChanged("flagVisibileSpecified");
            }
        }
    }
}
