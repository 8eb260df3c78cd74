/*
 * Declares one part of the abstract partial class testataModel: public properties that
 * XmlSerializer writes and reads as unqualified child elements, in the fixed sequence set by Order
 * values 302 to 352. Each property is a plain get/set over a backing field, and each setter stores
 * the value and then calls RaisePropertyChanged with the property's own name as a string literal.
 * Most value-typed properties have an XmlIgnore bool companion named after them plus "Specified".
 * XmlSerializer reads that flag to decide whether the element is written, and sets it when it
 * reads the element back. No setter validates, converts or compares, so any value of the declared
 * type is accepted, and the change call fires even when the new value equals the old one.
 */
namespace Selrivik.FatturazioneElettronica {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    public abstract partial class testataModel : entityItem {
        
        /// <summary>
        /// Order=302 is the lowest position in this part of the sequence. XmlSerializer writes
        /// elements in ascending Order, so this element comes before pagamentoNomeQuietanzante at
        /// 303, and so on up to 352. Form Unqualified writes the element name with no namespace, as
        /// in &lt;pagamentoCognomeQuietanzante&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=302, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pagamentoCognomeQuietanzante {
            get {
                // Returns the backing field as stored, so a string that was never assigned is
                // null. XmlSerializer omits a null string element on output rather than writing an
                // empty tag, which is why string properties here have no Specified companion.
                return this.pagamentoCognomeQuietanzanteField;
            }
            set {
                // The field is assigned before the change call, so anything RaisePropertyChanged
                // triggers already sees the new value through the getter.
                this.pagamentoCognomeQuietanzanteField = value;
                // The literal must match the property name exactly. The compiler does not check
                // it, so renaming the property without also changing this string leaves the
                // notification name out of step with the property.
                RaisePropertyChanged("pagamentoCognomeQuietanzante");
            }
        }
        
        /// <summary>
        /// Another string element, at Order 303. Like the other strings, it appears in the XML only
        /// when it is not null, and nothing checks its content.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=303, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pagamentoNomeQuietanzante {
            get {
                return this.pagamentoNomeQuietanzanteField;
            }
            set {
                this.pagamentoNomeQuietanzanteField = value;
                RaisePropertyChanged("pagamentoNomeQuietanzante");
            }
        }
        
        /// <summary>
        /// String element at Order 304. No length or format check runs here, so any text, including
        /// a malformed code, is stored and serialized exactly as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=304, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pagamentoCodiceFiscaleQuietanzante {
            get {
                return this.pagamentoCodiceFiscaleQuietanzanteField;
            }
            set {
                this.pagamentoCodiceFiscaleQuietanzanteField = value;
                RaisePropertyChanged("pagamentoCodiceFiscaleQuietanzante");
            }
        }
        
        /// <summary>
        /// XmlSerializer rejects a class in which some serialized members carry an Order and others
        /// do not. Any element property added to this class therefore also needs an Order value,
        /// and that value fixes where the element lands in the written sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=305, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pagamentoTitoloQuietanzante {
            get {
                return this.pagamentoTitoloQuietanzanteField;
            }
            set {
                this.pagamentoTitoloQuietanzanteField = value;
                RaisePropertyChanged("pagamentoTitoloQuietanzante");
            }
        }
        
        /// <summary>
        /// First double in this part. XmlSerializer writes doubles in an invariant culture, so 12.5
        /// is written as "12.5" whatever the machine's locale, and infinity is written as "INF".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=306, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double pagamentoPenalitaPagamentiRitardati {
            get {
                return this.pagamentoPenalitaPagamentiRitardatiField;
            }
            set {
                // Assigning a value here does not touch
                // pagamentoPenalitaPagamentiRitardatiSpecified. A caller that sets 5.0 but leaves
                // the flag false gets no element in the output, so both must be set for the value
                // to be written.
                this.pagamentoPenalitaPagamentiRitardatiField = value;
                RaisePropertyChanged("pagamentoPenalitaPagamentiRitardati");
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag from becoming an element of its own. XmlSerializer pairs it by
        /// name with pagamentoPenalitaPagamentiRitardati: it writes that element only while this
        /// flag is true, and sets the flag to true when the element is present on read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pagamentoPenalitaPagamentiRitardatiSpecified {
            get {
                return this.pagamentoPenalitaPagamentiRitardatiFieldSpecified;
            }
            set {
                // The flag raises a separate notification under its "Specified" name. A listener
                // that watches only the value's name is not told when the element is switched on
                // or off.
                this.pagamentoPenalitaPagamentiRitardatiFieldSpecified = value;
                RaisePropertyChanged("pagamentoPenalitaPagamentiRitardatiSpecified");
            }
        }
        
        /// <summary>
        /// int element at Order 307. With salSpecified false the stored number (0 by default) is
        /// not written, so an absent element and an explicit 0 can be told apart only through the
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=307, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int sal {
            get {
                return this.salField;
            }
            set {
                this.salField = value;
                RaisePropertyChanged("sal");
            }
        }
        
        /// <summary>
        /// Read during serialization to decide whether sal is emitted. During deserialization
        /// XmlSerializer assigns true here when a sal element is found, which also runs the change
        /// call in this setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool salSpecified {
            get {
                return this.salFieldSpecified;
            }
            set {
                this.salFieldSpecified = value;
                RaisePropertyChanged("salSpecified");
            }
        }
        
        /// <summary>
        /// A DateTime with no DataType is written in full xs:dateTime form, time included. A value
        /// still at its default, DateTime.MinValue, is written as that date if
        /// dataImmatricolazioneVeicoloSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=308, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dataImmatricolazioneVeicolo {
            get {
                return this.dataImmatricolazioneVeicoloField;
            }
            set {
                this.dataImmatricolazioneVeicoloField = value;
                RaisePropertyChanged("dataImmatricolazioneVeicolo");
            }
        }
        
        /// <summary>
        /// DateTime cannot be null, so this flag is the only way to leave
        /// dataImmatricolazioneVeicolo out of the output. Setting the date alone does not turn the
        /// flag on.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataImmatricolazioneVeicoloSpecified {
            get {
                return this.dataImmatricolazioneVeicoloFieldSpecified;
            }
            set {
                this.dataImmatricolazioneVeicoloFieldSpecified = value;
                RaisePropertyChanged("dataImmatricolazioneVeicoloSpecified");
            }
        }
        
        /// <summary>
        /// Held as a string rather than a number, so any text is accepted and written unchanged. A
        /// caller doing arithmetic on it must parse it first, and a null value leaves the element
        /// out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=309, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string totaleKmPercorsiVeicolo {
            get {
                return this.totaleKmPercorsiVeicoloField;
            }
            set {
                this.totaleKmPercorsiVeicoloField = value;
                RaisePropertyChanged("totaleKmPercorsiVeicolo");
            }
        }
        
        /// <summary>
        /// String element at Order 310 with no companion flag. Its presence in the XML depends only
        /// on whether the value is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=310, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string riferimentoAmministrazione {
            get {
                return this.riferimentoAmministrazioneField;
            }
            set {
                this.riferimentoAmministrazioneField = value;
                RaisePropertyChanged("riferimentoAmministrazione");
            }
        }
        
        /// <summary>
        /// bool element at Order 311, written as "true" or "false". The default false looks the
        /// same as "never set", so conservatoSpecified decides whether the element appears at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=311, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool conservato {
            get {
                return this.conservatoField;
            }
            set {
                this.conservatoField = value;
                RaisePropertyChanged("conservato");
            }
        }
        
        /// <summary>
        /// Only when this is true does XmlSerializer emit conservato. That holds even if conservato
        /// is true, so a caller must raise both to write it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conservatoSpecified {
            get {
                return this.conservatoFieldSpecified;
            }
            set {
                this.conservatoFieldSpecified = value;
                RaisePropertyChanged("conservatoSpecified");
            }
        }
        
        /// <summary>
        /// Date element at Order 312, paired with dataInvioInConservazioneSpecified. Assigning a
        /// date here without setting that flag keeps the element out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=312, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dataInvioInConservazione {
            get {
                return this.dataInvioInConservazioneField;
            }
            set {
                this.dataInvioInConservazioneField = value;
                RaisePropertyChanged("dataInvioInConservazione");
            }
        }
        
        /// <summary>
        /// Set to true by XmlSerializer when the date element is read. An object that is created
        /// and then filled from XML without this element keeps the flag false and the date at
        /// DateTime.MinValue.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataInvioInConservazioneSpecified {
            get {
                return this.dataInvioInConservazioneFieldSpecified;
            }
            set {
                this.dataInvioInConservazioneFieldSpecified = value;
                RaisePropertyChanged("dataInvioInConservazioneSpecified");
            }
        }
        
        /// <summary>
        /// sbyte holds only -128 to 127. A larger value needs an explicit cast, which wraps in an
        /// unchecked context: (sbyte)200 stores -56. The setter does no range check of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=313, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte statoConservazione {
            get {
                return this.statoConservazioneField;
            }
            set {
                this.statoConservazioneField = value;
                RaisePropertyChanged("statoConservazione");
            }
        }
        
        /// <summary>
        /// Governs whether statoConservazione is written. A stored 0 with this flag false produces
        /// no element, while the same 0 with the flag true writes
        /// &lt;statoConservazione&gt;0&lt;/statoConservazione&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoConservazioneSpecified {
            get {
                return this.statoConservazioneFieldSpecified;
            }
            set {
                this.statoConservazioneFieldSpecified = value;
                RaisePropertyChanged("statoConservazioneSpecified");
            }
        }
        
        /// <summary>
        /// bool element at Order 314 with the usual Specified companion. The setter stores the flag
        /// only and does not change any amount or withholding field in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=314, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool flagRitenutaAcconto {
            get {
                return this.flagRitenutaAccontoField;
            }
            set {
                this.flagRitenutaAccontoField = value;
                RaisePropertyChanged("flagRitenutaAcconto");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagRitenutaAccontoSpecified {
            get {
                return this.flagRitenutaAccontoFieldSpecified;
            }
            set {
                this.flagRitenutaAccontoFieldSpecified = value;
                RaisePropertyChanged("flagRitenutaAccontoSpecified");
            }
        }
        
        /// <summary>
        /// Setting this flag does not read or alter any other property. Keeping it consistent with
        /// the matching amount fields, such as aziendaContributoIxverentivo2 or contrInt2Valore for
        /// the suffixed items, is left to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=315, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool flagContributoIxverentivo {
            get {
                return this.flagContributoIxverentivoField;
            }
            set {
                this.flagContributoIxverentivoField = value;
                RaisePropertyChanged("flagContributoIxverentivo");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoIxverentivoSpecified {
            get {
                return this.flagContributoIxverentivoFieldSpecified;
            }
            set {
                this.flagContributoIxverentivoFieldSpecified = value;
                RaisePropertyChanged("flagContributoIxverentivoSpecified");
            }
        }
        
        /// <summary>
        /// Returned and serialized exactly as stored, with no rounding. A sum such as 0.1 + 0.2 is
        /// written as 0.30000000000000004, so a caller that needs two decimal places must round
        /// before assigning.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=316, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double totaleOnorari {
            get {
                return this.totaleOnorariField;
            }
            set {
                this.totaleOnorariField = value;
                RaisePropertyChanged("totaleOnorari");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totaleOnorariSpecified {
            get {
                return this.totaleOnorariFieldSpecified;
            }
            set {
                this.totaleOnorariFieldSpecified = value;
                RaisePropertyChanged("totaleOnorariSpecified");
            }
        }
        
        /// <summary>
        /// Order 317, with its own Specified flag. These setters never copy between this value and
        /// totaleOnorari, so the two can differ, and each is written only when its own flag is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=317, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double totaleOnorariTmp {
            get {
                return this.totaleOnorariTmpField;
            }
            set {
                this.totaleOnorariTmpField = value;
                RaisePropertyChanged("totaleOnorariTmp");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totaleOnorariTmpSpecified {
            get {
                return this.totaleOnorariTmpFieldSpecified;
            }
            set {
                this.totaleOnorariTmpFieldSpecified = value;
                RaisePropertyChanged("totaleOnorariTmpSpecified");
            }
        }
        
        /// <summary>
        /// double element at Order 318. Like the other amounts, it is emitted only when
        /// imponibileCassaPrevidenzialeSpecified is true, whatever number is stored.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=318, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double imponibileCassaPrevidenziale {
            get {
                return this.imponibileCassaPrevidenzialeField;
            }
            set {
                this.imponibileCassaPrevidenzialeField = value;
                RaisePropertyChanged("imponibileCassaPrevidenziale");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileCassaPrevidenzialeSpecified {
            get {
                return this.imponibileCassaPrevidenzialeFieldSpecified;
            }
            set {
                this.imponibileCassaPrevidenzialeFieldSpecified = value;
                RaisePropertyChanged("imponibileCassaPrevidenzialeSpecified");
            }
        }
        
        /// <summary>
        /// long element at Order 319, written as a plain decimal integer. With
        /// documentoAllegatoIdSpecified false, even a nonzero id such as 42 is left out of the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=319, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long documentoAllegatoId {
            get {
                return this.documentoAllegatoIdField;
            }
            set {
                this.documentoAllegatoIdField = value;
                RaisePropertyChanged("documentoAllegatoId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoAllegatoIdSpecified {
            get {
                return this.documentoAllegatoIdFieldSpecified;
            }
            set {
                this.documentoAllegatoIdFieldSpecified = value;
                RaisePropertyChanged("documentoAllegatoIdSpecified");
            }
        }
        
        /// <summary>
        /// bool element at Order 320. It stands alone: setting it does not fill or clear the name,
        /// surname and title strings that follow at 322 to 324.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=320, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool aziendaFlagPersonaFisica {
            get {
                return this.aziendaFlagPersonaFisicaField;
            }
            set {
                this.aziendaFlagPersonaFisicaField = value;
                RaisePropertyChanged("aziendaFlagPersonaFisica");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaFlagPersonaFisicaSpecified {
            get {
                return this.aziendaFlagPersonaFisicaFieldSpecified;
            }
            set {
                this.aziendaFlagPersonaFisicaFieldSpecified = value;
                RaisePropertyChanged("aziendaFlagPersonaFisicaSpecified");
            }
        }
        
        /// <summary>
        /// sbyte at Order 321. It has the same -128 to 127 range and wrap-on-cast behaviour as
        /// statoConservazione, and is written only while aziendaTipoPersonaFisicaSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=321, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte aziendaTipoPersonaFisica {
            get {
                return this.aziendaTipoPersonaFisicaField;
            }
            set {
                this.aziendaTipoPersonaFisicaField = value;
                RaisePropertyChanged("aziendaTipoPersonaFisica");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaTipoPersonaFisicaSpecified {
            get {
                return this.aziendaTipoPersonaFisicaFieldSpecified;
            }
            set {
                this.aziendaTipoPersonaFisicaFieldSpecified = value;
                RaisePropertyChanged("aziendaTipoPersonaFisicaSpecified");
            }
        }
        
        /// <summary>
        /// First of three strings (Orders 322 to 324) without Specified flags. Each appears in the
        /// XML whenever it is not null, whatever aziendaFlagPersonaFisica says.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=322, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aziendaNomePersonaFisica {
            get {
                return this.aziendaNomePersonaFisicaField;
            }
            set {
                this.aziendaNomePersonaFisicaField = value;
                RaisePropertyChanged("aziendaNomePersonaFisica");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=323, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aziendaCognomePersonaFisica {
            get {
                return this.aziendaCognomePersonaFisicaField;
            }
            set {
                this.aziendaCognomePersonaFisicaField = value;
                RaisePropertyChanged("aziendaCognomePersonaFisica");
            }
        }
        
        /// <summary>
        /// Last string of that trio, at Order 324. It is written as given, with no trimming or case
        /// change.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=324, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aziendaTitoloOnorifico {
            get {
                return this.aziendaTitoloOnorificoField;
            }
            set {
                this.aziendaTitoloOnorificoField = value;
                RaisePropertyChanged("aziendaTitoloOnorifico");
            }
        }
        
        /// <summary>
        /// Opens the suffix-2 group at Orders 325 to 338. The suffix-3 group at 339 to 352 uses the
        /// same element names and types in the same relative order, so each suffix-3 element sits
        /// 14 positions after its suffix-2 counterpart: contrInt2Valore is at 329 and
        /// contrInt3Valore at 343.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=325, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aziendaDescrizioneContributoIxverentivo2 {
            get {
                return this.aziendaDescrizioneContributoIxverentivo2Field;
            }
            set {
                this.aziendaDescrizioneContributoIxverentivo2Field = value;
                RaisePropertyChanged("aziendaDescrizioneContributoIxverentivo2");
            }
        }
        
        /// <summary>
        /// double at Order 326. Nothing here computes contrInt2IvaValore from this figure or the
        /// reverse, so any relation between them must be kept by the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=326, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double aziendaIvaContrInt2 {
            get {
                return this.aziendaIvaContrInt2Field;
            }
            set {
                this.aziendaIvaContrInt2Field = value;
                RaisePropertyChanged("aziendaIvaContrInt2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaIvaContrInt2Specified {
            get {
                return this.aziendaIvaContrInt2FieldSpecified;
            }
            set {
                this.aziendaIvaContrInt2FieldSpecified = value;
                RaisePropertyChanged("aziendaIvaContrInt2Specified");
            }
        }
        
        /// <summary>
        /// String element at Order 327, written only when not null. It is not linked to
        /// aziendaIvaContrInt2 by any check in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=327, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aziendaNormaIvaContrInt2 {
            get {
                return this.aziendaNormaIvaContrInt2Field;
            }
            set {
                this.aziendaNormaIvaContrInt2Field = value;
                RaisePropertyChanged("aziendaNormaIvaContrInt2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=328, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anagraficaDescrizioneContributoIxverentivo2 {
            get {
                return this.anagraficaDescrizioneContributoIxverentivo2Field;
            }
            set {
                this.anagraficaDescrizioneContributoIxverentivo2Field = value;
                RaisePropertyChanged("anagraficaDescrizioneContributoIxverentivo2");
            }
        }
        
        /// <summary>
        /// Order 329 holds this value and Order 330 holds contrInt2ValoreValuta. They are two
        /// independent doubles: setting one leaves the other as it was, and each has its own
        /// Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=329, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double contrInt2Valore {
            get {
                return this.contrInt2ValoreField;
            }
            set {
                this.contrInt2ValoreField = value;
                RaisePropertyChanged("contrInt2Valore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrInt2ValoreSpecified {
            get {
                return this.contrInt2ValoreFieldSpecified;
            }
            set {
                this.contrInt2ValoreFieldSpecified = value;
                RaisePropertyChanged("contrInt2ValoreSpecified");
            }
        }
        
        /// <summary>
        /// Written right after contrInt2Valore because its Order is one higher. Its presence
        /// depends only on contrInt2ValoreValutaSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=330, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double contrInt2ValoreValuta {
            get {
                return this.contrInt2ValoreValutaField;
            }
            set {
                this.contrInt2ValoreValutaField = value;
                RaisePropertyChanged("contrInt2ValoreValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrInt2ValoreValutaSpecified {
            get {
                return this.contrInt2ValoreValutaFieldSpecified;
            }
            set {
                this.contrInt2ValoreValutaFieldSpecified = value;
                RaisePropertyChanged("contrInt2ValoreValutaSpecified");
            }
        }
        
        /// <summary>
        /// double at Order 331, emitted only while contrInt2IvaValoreSpecified is true. The setter
        /// neither derives nor checks it against contrInt2Valore.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=331, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double contrInt2IvaValore {
            get {
                return this.contrInt2IvaValoreField;
            }
            set {
                this.contrInt2IvaValoreField = value;
                RaisePropertyChanged("contrInt2IvaValore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrInt2IvaValoreSpecified {
            get {
                return this.contrInt2IvaValoreFieldSpecified;
            }
            set {
                this.contrInt2IvaValoreFieldSpecified = value;
                RaisePropertyChanged("contrInt2IvaValoreSpecified");
            }
        }
        
        /// <summary>
        /// double at Order 332, the partner of contrInt2IvaValore in the same way that 330 pairs
        /// with 329. The two values are stored and flagged separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=332, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double contrInt2IvaValoreValuta {
            get {
                return this.contrInt2IvaValoreValutaField;
            }
            set {
                this.contrInt2IvaValoreValutaField = value;
                RaisePropertyChanged("contrInt2IvaValoreValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrInt2IvaValoreValutaSpecified {
            get {
                return this.contrInt2IvaValoreValutaFieldSpecified;
            }
            set {
                this.contrInt2IvaValoreValutaFieldSpecified = value;
                RaisePropertyChanged("contrInt2IvaValoreValutaSpecified");
            }
        }
        
        /// <summary>
        /// sbyte at Order 333 with a Specified companion. Values outside -128 to 127 cannot be
        /// stored without a wrapping cast.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=333, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte aziendaTipoCassaPrevidenziale2 {
            get {
                return this.aziendaTipoCassaPrevidenziale2Field;
            }
            set {
                this.aziendaTipoCassaPrevidenziale2Field = value;
                RaisePropertyChanged("aziendaTipoCassaPrevidenziale2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaTipoCassaPrevidenziale2Specified {
            get {
                return this.aziendaTipoCassaPrevidenziale2FieldSpecified;
            }
            set {
                this.aziendaTipoCassaPrevidenziale2FieldSpecified = value;
                RaisePropertyChanged("aziendaTipoCassaPrevidenziale2Specified");
            }
        }
        
        /// <summary>
        /// bool at Order 334. Because false is the default,
        /// aziendaRitenutaContributoCassa2Specified is the only way to say whether a false was
        /// meant to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=334, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool aziendaRitenutaContributoCassa2 {
            get {
                return this.aziendaRitenutaContributoCassa2Field;
            }
            set {
                this.aziendaRitenutaContributoCassa2Field = value;
                RaisePropertyChanged("aziendaRitenutaContributoCassa2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaRitenutaContributoCassa2Specified {
            get {
                return this.aziendaRitenutaContributoCassa2FieldSpecified;
            }
            set {
                this.aziendaRitenutaContributoCassa2FieldSpecified = value;
                RaisePropertyChanged("aziendaRitenutaContributoCassa2Specified");
            }
        }
        
        /// <summary>
        /// double at Order 335. The amount is stored independently of flagContributoIxverentivo2 at
        /// 337, so the flag can be false while this holds a nonzero figure.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=335, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double aziendaContributoIxverentivo2 {
            get {
                return this.aziendaContributoIxverentivo2Field;
            }
            set {
                this.aziendaContributoIxverentivo2Field = value;
                RaisePropertyChanged("aziendaContributoIxverentivo2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaContributoIxverentivo2Specified {
            get {
                return this.aziendaContributoIxverentivo2FieldSpecified;
            }
            set {
                this.aziendaContributoIxverentivo2FieldSpecified = value;
                RaisePropertyChanged("aziendaContributoIxverentivo2Specified");
            }
        }
        
        /// <summary>
        /// sbyte at Order 336, written only while aziendaNaturaIvaCassa2Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=336, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte aziendaNaturaIvaCassa2 {
            get {
                return this.aziendaNaturaIvaCassa2Field;
            }
            set {
                this.aziendaNaturaIvaCassa2Field = value;
                RaisePropertyChanged("aziendaNaturaIvaCassa2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaNaturaIvaCassa2Specified {
            get {
                return this.aziendaNaturaIvaCassa2FieldSpecified;
            }
            set {
                this.aziendaNaturaIvaCassa2FieldSpecified = value;
                RaisePropertyChanged("aziendaNaturaIvaCassa2Specified");
            }
        }
        
        /// <summary>
        /// bool at Order 337, controlled by flagContributoIxverentivo2Specified like the other
        /// flags. It does not change the suffix-2 amounts when set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=337, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool flagContributoIxverentivo2 {
            get {
                return this.flagContributoIxverentivo2Field;
            }
            set {
                this.flagContributoIxverentivo2Field = value;
                RaisePropertyChanged("flagContributoIxverentivo2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoIxverentivo2Specified {
            get {
                return this.flagContributoIxverentivo2FieldSpecified;
            }
            set {
                this.flagContributoIxverentivo2FieldSpecified = value;
                RaisePropertyChanged("flagContributoIxverentivo2Specified");
            }
        }
        
        /// <summary>
        /// Closes the suffix-2 group at Order 338. Adding an element between 338 and 339 would
        /// require renumbering, because every Order value in this range is already taken.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=338, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double imponibileCassaPrevidenziale2 {
            get {
                return this.imponibileCassaPrevidenziale2Field;
            }
            set {
                this.imponibileCassaPrevidenziale2Field = value;
                RaisePropertyChanged("imponibileCassaPrevidenziale2");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileCassaPrevidenziale2Specified {
            get {
                return this.imponibileCassaPrevidenziale2FieldSpecified;
            }
            set {
                this.imponibileCassaPrevidenziale2FieldSpecified = value;
                RaisePropertyChanged("imponibileCassaPrevidenziale2Specified");
            }
        }
        
        /// <summary>
        /// Opens the suffix-3 group at Order 339, mirroring
        /// aziendaDescrizioneContributoIxverentivo2 at 325. Like that string, it is written
        /// whenever it is not null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=339, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aziendaDescrizioneContributoIxverentivo3 {
            get {
                return this.aziendaDescrizioneContributoIxverentivo3Field;
            }
            set {
                this.aziendaDescrizioneContributoIxverentivo3Field = value;
                RaisePropertyChanged("aziendaDescrizioneContributoIxverentivo3");
            }
        }
        
        /// <summary>
        /// double at Order 340, the counterpart of aziendaIvaContrInt2 at 326, with its own
        /// Specified flag and no link to the suffix-2 value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=340, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double aziendaIvaContrInt3 {
            get {
                return this.aziendaIvaContrInt3Field;
            }
            set {
                this.aziendaIvaContrInt3Field = value;
                RaisePropertyChanged("aziendaIvaContrInt3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaIvaContrInt3Specified {
            get {
                return this.aziendaIvaContrInt3FieldSpecified;
            }
            set {
                this.aziendaIvaContrInt3FieldSpecified = value;
                RaisePropertyChanged("aziendaIvaContrInt3Specified");
            }
        }
        
        /// <summary>
        /// String at Order 341, written whenever it is not null. It mirrors
        /// aziendaNormaIvaContrInt2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=341, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string aziendaNormaIvaContrInt3 {
            get {
                return this.aziendaNormaIvaContrInt3Field;
            }
            set {
                this.aziendaNormaIvaContrInt3Field = value;
                RaisePropertyChanged("aziendaNormaIvaContrInt3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=342, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string anagraficaDescrizioneContributoIxverentivo3 {
            get {
                return this.anagraficaDescrizioneContributoIxverentivo3Field;
            }
            set {
                this.anagraficaDescrizioneContributoIxverentivo3Field = value;
                RaisePropertyChanged("anagraficaDescrizioneContributoIxverentivo3");
            }
        }
        
        /// <summary>
        /// Orders 343 to 346 repeat the 329 to 332 pattern: a value, a second form of the value, an
        /// IVA value and its second form, each double stored and flagged on its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=343, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double contrInt3Valore {
            get {
                return this.contrInt3ValoreField;
            }
            set {
                this.contrInt3ValoreField = value;
                RaisePropertyChanged("contrInt3Valore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrInt3ValoreSpecified {
            get {
                return this.contrInt3ValoreFieldSpecified;
            }
            set {
                this.contrInt3ValoreFieldSpecified = value;
                RaisePropertyChanged("contrInt3ValoreSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=344, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double contrInt3ValoreValuta {
            get {
                return this.contrInt3ValoreValutaField;
            }
            set {
                this.contrInt3ValoreValutaField = value;
                RaisePropertyChanged("contrInt3ValoreValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrInt3ValoreValutaSpecified {
            get {
                return this.contrInt3ValoreValutaFieldSpecified;
            }
            set {
                this.contrInt3ValoreValutaFieldSpecified = value;
                RaisePropertyChanged("contrInt3ValoreValutaSpecified");
            }
        }
        
        /// <summary>
        /// double at Order 345. Like its suffix-2 counterpart, it is not derived from
        /// contrInt3Valore inside this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=345, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double contrInt3IvaValore {
            get {
                return this.contrInt3IvaValoreField;
            }
            set {
                this.contrInt3IvaValoreField = value;
                RaisePropertyChanged("contrInt3IvaValore");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrInt3IvaValoreSpecified {
            get {
                return this.contrInt3IvaValoreFieldSpecified;
            }
            set {
                this.contrInt3IvaValoreFieldSpecified = value;
                RaisePropertyChanged("contrInt3IvaValoreSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=346, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double contrInt3IvaValoreValuta {
            get {
                return this.contrInt3IvaValoreValutaField;
            }
            set {
                this.contrInt3IvaValoreValutaField = value;
                RaisePropertyChanged("contrInt3IvaValoreValuta");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contrInt3IvaValoreValutaSpecified {
            get {
                return this.contrInt3IvaValoreValutaFieldSpecified;
            }
            set {
                this.contrInt3IvaValoreValutaFieldSpecified = value;
                RaisePropertyChanged("contrInt3IvaValoreValutaSpecified");
            }
        }
        
        /// <summary>
        /// sbyte at Order 347, mirroring aziendaTipoCassaPrevidenziale2. It has the same range
        /// limit and is written only when its Specified flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=347, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte aziendaTipoCassaPrevidenziale3 {
            get {
                return this.aziendaTipoCassaPrevidenziale3Field;
            }
            set {
                this.aziendaTipoCassaPrevidenziale3Field = value;
                RaisePropertyChanged("aziendaTipoCassaPrevidenziale3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaTipoCassaPrevidenziale3Specified {
            get {
                return this.aziendaTipoCassaPrevidenziale3FieldSpecified;
            }
            set {
                this.aziendaTipoCassaPrevidenziale3FieldSpecified = value;
                RaisePropertyChanged("aziendaTipoCassaPrevidenziale3Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=348, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool aziendaRitenutaContributoCassa3 {
            get {
                return this.aziendaRitenutaContributoCassa3Field;
            }
            set {
                this.aziendaRitenutaContributoCassa3Field = value;
                RaisePropertyChanged("aziendaRitenutaContributoCassa3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaRitenutaContributoCassa3Specified {
            get {
                return this.aziendaRitenutaContributoCassa3FieldSpecified;
            }
            set {
                this.aziendaRitenutaContributoCassa3FieldSpecified = value;
                RaisePropertyChanged("aziendaRitenutaContributoCassa3Specified");
            }
        }
        
        /// <summary>
        /// double at Order 349, stored independently of flagContributoIxverentivo3 at 351.
        /// Consistency between the amount and the flag depends on the caller.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=349, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double aziendaContributoIxverentivo3 {
            get {
                return this.aziendaContributoIxverentivo3Field;
            }
            set {
                this.aziendaContributoIxverentivo3Field = value;
                RaisePropertyChanged("aziendaContributoIxverentivo3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaContributoIxverentivo3Specified {
            get {
                return this.aziendaContributoIxverentivo3FieldSpecified;
            }
            set {
                this.aziendaContributoIxverentivo3FieldSpecified = value;
                RaisePropertyChanged("aziendaContributoIxverentivo3Specified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=350, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte aziendaNaturaIvaCassa3 {
            get {
                return this.aziendaNaturaIvaCassa3Field;
            }
            set {
                this.aziendaNaturaIvaCassa3Field = value;
                RaisePropertyChanged("aziendaNaturaIvaCassa3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool aziendaNaturaIvaCassa3Specified {
            get {
                return this.aziendaNaturaIvaCassa3FieldSpecified;
            }
            set {
                this.aziendaNaturaIvaCassa3FieldSpecified = value;
                RaisePropertyChanged("aziendaNaturaIvaCassa3Specified");
            }
        }
        
        /// <summary>
        /// bool at Order 351. Setting it changes neither the suffix-3 amounts nor the suffix-2 flag
        /// at 337.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=351, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool flagContributoIxverentivo3 {
            get {
                return this.flagContributoIxverentivo3Field;
            }
            set {
                this.flagContributoIxverentivo3Field = value;
                RaisePropertyChanged("flagContributoIxverentivo3");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoIxverentivo3Specified {
            get {
                return this.flagContributoIxverentivo3FieldSpecified;
            }
            set {
                this.flagContributoIxverentivo3FieldSpecified = value;
                RaisePropertyChanged("flagContributoIxverentivo3Specified");
            }
        }
        
        /// <summary>
        /// Order 352 is the highest value in this part, so this element is written last among the
        /// ones declared here. An element property added afterwards needs an Order greater than 352
        /// to follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=352, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double imponibileCassaPrevidenziale3 {
            get {
                return this.imponibileCassaPrevidenziale3Field;
            }
            set {
                this.imponibileCassaPrevidenziale3Field = value;
                // Like every setter here, this one fires the change call after storing, with the
                // name given as a literal that must stay equal to the property name.
                RaisePropertyChanged("imponibileCassaPrevidenziale3");
            }
        }
    }
}
