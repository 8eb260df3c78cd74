/*
 * Defines part of an abstract document header model as XML-serializable properties covering an
 * attached image, registry and tax data for the issuing company, withholding and discount
 * settings, carrier and delivery data, and a reference to a main invoice. Each property stores
 * into its own backing field and then raises a change notification named after itself, so bound
 * views or listeners see every assignment. XmlSerializer writes the elements unqualified, in Order
 * sequence 236 to 301. Value-typed members are mostly paired with an XmlIgnore'd Specified flag
 * that decides whether the element is written at all.
 */
namespace Selrivik.FatturazioneElettronica {
    using System.Xml.Serialization;

    public abstract partial class testataModel : entityItem {
        /// <summary>
        /// Once any member of a type carries an explicit Order, XmlSerializer requires Order on
        /// every element-mapped member, so a property added to this class needs its own unique
        /// Order. The number decides where the element appears in the written sequence. Unqualified
        /// form writes the element name with no namespace prefix.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=236)]
        public string imgDichiarazioneConformitaName {
            get => this.imgDichiarazioneConformitaNameField;
            set {
                // The field is assigned before the notification is raised, so a handler that reads
                // the property back during the event already sees the new value.
                this.imgDichiarazioneConformitaNameField = value;
                // The notification name is a string literal, not nameof, so renaming the property
                // without also changing this text leaves listeners subscribed to a name that is
                // never raised. No equality check is made, so assigning the same value again still
                // raises the event.
                this.RaisePropertyChanged("imgDichiarazioneConformitaName");
            }
        }
        
        /// <summary>
        /// Because no IsNullable is set, a null string is left out of the output entirely, while an
        /// empty string is written as an empty element; the same holds for every string property
        /// below.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=237)]
        public string imgDichiarazioneConformitaNameThumb {
            get => this.imgDichiarazioneConformitaNameThumbField;
            set {
                this.imgDichiarazioneConformitaNameThumbField = value;
                this.RaisePropertyChanged("imgDichiarazioneConformitaNameThumb");
            }
        }
        
        /// <summary>
        /// The element name comes from the property name, so renaming any property here also
        /// changes the XML it reads and writes.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=238)]
        public string imgDichiarazioneConformitaRoot {
            get => this.imgDichiarazioneConformitaRootField;
            set {
                this.imgDichiarazioneConformitaRootField = value;
                this.RaisePropertyChanged("imgDichiarazioneConformitaRoot");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=239)]
        public string imgDichiarazioneConformitaPath {
            get => this.imgDichiarazioneConformitaPathField;
            set {
                this.imgDichiarazioneConformitaPathField = value;
                this.RaisePropertyChanged("imgDichiarazioneConformitaPath");
            }
        }
        
        /// <summary>
        /// This and the other string members of the image group are separate elements with no
        /// checks between them. Setting one does not fill in, clear or validate the others.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=240)]
        public string imgDichiarazioneConformitaMethod {
            get => this.imgDichiarazioneConformitaMethodField;
            set {
                this.imgDichiarazioneConformitaMethodField = value;
                this.RaisePropertyChanged("imgDichiarazioneConformitaMethod");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=241)]
        public string imgDichiarazioneConformitaMethodThumb {
            get => this.imgDichiarazioneConformitaMethodThumbField;
            set {
                this.imgDichiarazioneConformitaMethodThumbField = value;
                this.RaisePropertyChanged("imgDichiarazioneConformitaMethodThumb");
            }
        }
        
        /// <summary>
        /// The base64Binary data type makes XmlSerializer write the bytes as base64 text; for
        /// example, the three bytes 1, 2, 3 become the text "AQID". A null array leaves the element
        /// out.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary", Order=242)]
        public byte[] imgDichiarazioneConformitaData {
            get => this.imgDichiarazioneConformitaDataField;
            set {
                // Only the array reference is stored, so later changes a caller makes to the same
                // array show up in what is serialized. No PropertyChanged is raised for those
                // in-place edits.
                this.imgDichiarazioneConformitaDataField = value;
                this.RaisePropertyChanged("imgDichiarazioneConformitaData");
            }
        }
        
        /// <summary>
        /// Unlike most value-typed members here, this bool has no Specified companion. It is
        /// therefore always written, and a false value is written as the text "false", not left
        /// out.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=243)]
        public bool isDichiarazioneConformitaThumb {
            get => this.isDichiarazioneConformitaThumbField;
            set {
                this.isDichiarazioneConformitaThumbField = value;
                this.RaisePropertyChanged("isDichiarazioneConformitaThumb");
            }
        }

        /// <summary>
        /// The strings from here to Order 258 are passed straight through with no trimming, length
        /// limits or format checks. Any format rule for these codes and addresses must be enforced
        /// by the caller.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=244)]
        public string anagraficaCodiceUnivocoUfficioPa {
            get => this.anagraficaCodiceUnivocoUfficioPaField;
            set {
                this.anagraficaCodiceUnivocoUfficioPaField = value;
                this.RaisePropertyChanged("anagraficaCodiceUnivocoUfficioPa");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=245)]
        public string anagraficaComune {
            get => this.anagraficaComuneField;
            set {
                this.anagraficaComuneField = value;
                this.RaisePropertyChanged("anagraficaComune");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=246)]
        public string fatturazioneComune {
            get => this.fatturazioneComuneField;
            set {
                this.fatturazioneComuneField = value;
                this.RaisePropertyChanged("fatturazioneComune");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=247)]
        public string spedizioneComune {
            get => this.spedizioneComuneField;
            set {
                this.spedizioneComuneField = value;
                this.RaisePropertyChanged("spedizioneComune");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=248)]
        public string anagraficaCommittenteComune {
            get => this.anagraficaCommittenteComuneField;
            set {
                this.anagraficaCommittenteComuneField = value;
                this.RaisePropertyChanged("anagraficaCommittenteComune");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=249)]
        public string aziendaComune {
            get => this.aziendaComuneField;
            set {
                this.aziendaComuneField = value;
                this.RaisePropertyChanged("aziendaComune");
            }
        }
        
        /// <summary>
        /// Holds a second value independent of aziendaComune, with its own Order. Neither setter
        /// copies into or falls back on the other.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=250)]
        public string aziendaComune2 {
            get => this.aziendaComune2Field;
            set {
                this.aziendaComune2Field = value;
                this.RaisePropertyChanged("aziendaComune2");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=251)]
        public string aziendaMailPec {
            get => this.aziendaMailPecField;
            set {
                this.aziendaMailPecField = value;
                this.RaisePropertyChanged("aziendaMailPec");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=252)]
        public string anagraficaCodiceDestinatarioPrivati {
            get => this.anagraficaCodiceDestinatarioPrivatiField;
            set {
                this.anagraficaCodiceDestinatarioPrivatiField = value;
                this.RaisePropertyChanged("anagraficaCodiceDestinatarioPrivati");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=253)]
        public string anagraficaMailPec {
            get => this.anagraficaMailPecField;
            set {
                this.anagraficaMailPecField = value;
                this.RaisePropertyChanged("anagraficaMailPec");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=254)]
        public string anagraficaCodiceEori {
            get => this.anagraficaCodiceEoriField;
            set {
                this.anagraficaCodiceEoriField = value;
                this.RaisePropertyChanged("anagraficaCodiceEori");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=255)]
        public string aziendaCodiceEori {
            get => this.aziendaCodiceEoriField;
            set {
                this.aziendaCodiceEoriField = value;
                this.RaisePropertyChanged("aziendaCodiceEori");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=256)]
        public string aziendaNomeAlboProfessionale {
            get => this.aziendaNomeAlboProfessionaleField;
            set {
                this.aziendaNomeAlboProfessionaleField = value;
                this.RaisePropertyChanged("aziendaNomeAlboProfessionale");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=257)]
        public string aziendaProvinciaAlboProfessionale {
            get => this.aziendaProvinciaAlboProfessionaleField;
            set {
                this.aziendaProvinciaAlboProfessionaleField = value;
                this.RaisePropertyChanged("aziendaProvinciaAlboProfessionale");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=258)]
        public string aziendaNumeroIscrizioneAlboProfessionale {
            get => this.aziendaNumeroIscrizioneAlboProfessionaleField;
            set {
                this.aziendaNumeroIscrizioneAlboProfessionaleField = value;
                this.RaisePropertyChanged("aziendaNumeroIscrizioneAlboProfessionale");
            }
        }
        
        /// <summary>
        /// DateTime is a value type and can never be null. Without the Specified flag below, a
        /// default of DateTime.MinValue would always be emitted. XmlSerializer writes it as
        /// xs:dateTime with the time part included, because no DataType of "date" is given.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=259)]
        public System.DateTime aziendaDataIscrizioneAlboProfessionale {
            get => this.aziendaDataIscrizioneAlboProfessionaleField;
            set {
                this.aziendaDataIscrizioneAlboProfessionaleField = value;
                this.RaisePropertyChanged("aziendaDataIscrizioneAlboProfessionale");
            }
        }
        
        /// <summary>
        /// XmlSerializer finds this flag by its name, the element property's name followed by
        /// Specified. When the flag is false, the date element is omitted on output. When an
        /// incoming document contains the element, the serializer sets the flag to true while
        /// reading. XmlIgnore stops the flag from being written as an element of its own.
        /// </summary>
        [XmlIgnore]
        public bool aziendaDataIscrizioneAlboProfessionaleSpecified {
            get => this.aziendaDataIscrizioneAlboProfessionaleFieldSpecified;
            set {
                // The flag and the value are independent: assigning the date does not set this
                // flag, and clearing the flag does not reset the date. Callers must set both; a
                // date assigned while the flag stays false is silently dropped from the output.
                this.aziendaDataIscrizioneAlboProfessionaleFieldSpecified = value;
                this.RaisePropertyChanged("aziendaDataIscrizioneAlboProfessionaleSpecified");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=260)]
        public string aziendaProvinciaUfficioRea {
            get => this.aziendaProvinciaUfficioReaField;
            set {
                this.aziendaProvinciaUfficioReaField = value;
                this.RaisePropertyChanged("aziendaProvinciaUfficioRea");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=261)]
        public string aziendaNumeroIscrizioneRea {
            get => this.aziendaNumeroIscrizioneReaField;
            set {
                this.aziendaNumeroIscrizioneReaField = value;
                this.RaisePropertyChanged("aziendaNumeroIscrizioneRea");
            }
        }
        
        /// <summary>
        /// A double is written in XML Schema lexical form: 1234.5 becomes "1234.5", and the special
        /// values become "INF", "-INF" or "NaN". No rounding to a currency precision happens here.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=262)]
        public double aziendaCapitaleSociale {
            get => this.aziendaCapitaleSocialeField;
            set {
                this.aziendaCapitaleSocialeField = value;
                this.RaisePropertyChanged("aziendaCapitaleSociale");
            }
        }
        
        /// <summary>
        /// Example: with aziendaCapitaleSociale = 10000 and this flag false, no element is written.
        /// Reading a document containing that element with the value 10000 sets both the amount and
        /// this flag to true, raising two change notifications.
        /// </summary>
        [XmlIgnore]
        public bool aziendaCapitaleSocialeSpecified {
            get => this.aziendaCapitaleSocialeFieldSpecified;
            set {
                this.aziendaCapitaleSocialeFieldSpecified = value;
                this.RaisePropertyChanged("aziendaCapitaleSocialeSpecified");
            }
        }
        
        /// <summary>
        /// sbyte maps to the schema type xs:byte, so only values from -128 to 127 fit. An incoming
        /// element holding 200 cannot be converted, and deserialization fails instead of clamping
        /// the value.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=263)]
        public sbyte aziendaSocioUnico {
            get => this.aziendaSocioUnicoField;
            set {
                this.aziendaSocioUnicoField = value;
                this.RaisePropertyChanged("aziendaSocioUnico");
            }
        }
        
        [XmlIgnore]
        public bool aziendaSocioUnicoSpecified {
            get => this.aziendaSocioUnicoFieldSpecified;
            set {
                this.aziendaSocioUnicoFieldSpecified = value;
                this.RaisePropertyChanged("aziendaSocioUnicoSpecified");
            }
        }
        
        /// <summary>
        /// Together with its Specified flag, this bool effectively has three states: omitted when
        /// the flag is false, otherwise written as "true" or "false".
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=264)]
        public bool aziendaStatoLiquidazione {
            get => this.aziendaStatoLiquidazioneField;
            set {
                this.aziendaStatoLiquidazioneField = value;
                this.RaisePropertyChanged("aziendaStatoLiquidazione");
            }
        }
        
        [XmlIgnore]
        public bool aziendaStatoLiquidazioneSpecified {
            get => this.aziendaStatoLiquidazioneFieldSpecified;
            set {
                this.aziendaStatoLiquidazioneFieldSpecified = value;
                this.RaisePropertyChanged("aziendaStatoLiquidazioneSpecified");
            }
        }
        
        /// <summary>
        /// Although it is a number by its name, this is a string member, so leading zeros and any
        /// other text are kept exactly as assigned, and no Specified flag is needed.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=265)]
        public string numeroBollo {
            get => this.numeroBolloField;
            set {
                this.numeroBolloField = value;
                this.RaisePropertyChanged("numeroBollo");
            }
        }
        
        /// <summary>
        /// Paired with importoBolloSpecified. Only when that flag is true is the amount written,
        /// even if it is nonzero.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=266)]
        public double importoBollo {
            get => this.importoBolloField;
            set {
                this.importoBolloField = value;
                this.RaisePropertyChanged("importoBollo");
            }
        }
        
        [XmlIgnore]
        public bool importoBolloSpecified {
            get => this.importoBolloFieldSpecified;
            set {
                this.importoBolloFieldSpecified = value;
                this.RaisePropertyChanged("importoBolloSpecified");
            }
        }
        
        /// <summary>
        /// Like the other sbyte members, this holds a small code whose meaning is not defined in
        /// this class; any valid value in the -128 to 127 range is accepted without checking.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=267)]
        public sbyte aziendaTipoCassaPrevidenziale {
            get => this.aziendaTipoCassaPrevidenzialeField;
            set {
                this.aziendaTipoCassaPrevidenzialeField = value;
                this.RaisePropertyChanged("aziendaTipoCassaPrevidenziale");
            }
        }
        
        [XmlIgnore]
        public bool aziendaTipoCassaPrevidenzialeSpecified {
            get => this.aziendaTipoCassaPrevidenzialeFieldSpecified;
            set {
                this.aziendaTipoCassaPrevidenzialeFieldSpecified = value;
                this.RaisePropertyChanged("aziendaTipoCassaPrevidenzialeSpecified");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=268)]
        public bool aziendaRitenutaContributoCassa {
            get => this.aziendaRitenutaContributoCassaField;
            set {
                this.aziendaRitenutaContributoCassaField = value;
                this.RaisePropertyChanged("aziendaRitenutaContributoCassa");
            }
        }
        
        [XmlIgnore]
        public bool aziendaRitenutaContributoCassaSpecified {
            get => this.aziendaRitenutaContributoCassaFieldSpecified;
            set {
                this.aziendaRitenutaContributoCassaFieldSpecified = value;
                this.RaisePropertyChanged("aziendaRitenutaContributoCassaSpecified");
            }
        }
        
        /// <summary>
        /// The element name in the XML is exactly aziendaContributoIxverentivo, spelled as here.
        /// Changing the spelling would stop existing documents from binding to this property when
        /// read.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=269)]
        public double aziendaContributoIxverentivo {
            get => this.aziendaContributoIxverentivoField;
            set {
                this.aziendaContributoIxverentivoField = value;
                this.RaisePropertyChanged("aziendaContributoIxverentivo");
            }
        }
        
        [XmlIgnore]
        public bool aziendaContributoIxverentivoSpecified {
            get => this.aziendaContributoIxverentivoFieldSpecified;
            set {
                this.aziendaContributoIxverentivoFieldSpecified = value;
                this.RaisePropertyChanged("aziendaContributoIxverentivoSpecified");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=270)]
        public sbyte aziendaNaturaIvaCassa {
            get => this.aziendaNaturaIvaCassaField;
            set {
                this.aziendaNaturaIvaCassaField = value;
                this.RaisePropertyChanged("aziendaNaturaIvaCassa");
            }
        }
        
        [XmlIgnore]
        public bool aziendaNaturaIvaCassaSpecified {
            get => this.aziendaNaturaIvaCassaFieldSpecified;
            set {
                this.aziendaNaturaIvaCassaFieldSpecified = value;
                this.RaisePropertyChanged("aziendaNaturaIvaCassaSpecified");
            }
        }
        
        /// <summary>
        /// Each of the withholding-related value members from Order 267 to 274 has its own
        /// Specified flag, except the string at 273. A partly filled group can therefore be
        /// written, for example a type code with no rate, and nothing here enforces that they
        /// appear together.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=271)]
        public sbyte aziendaTipoRitenutaProfessionista {
            get => this.aziendaTipoRitenutaProfessionistaField;
            set {
                this.aziendaTipoRitenutaProfessionistaField = value;
                this.RaisePropertyChanged("aziendaTipoRitenutaProfessionista");
            }
        }
        
        [XmlIgnore]
        public bool aziendaTipoRitenutaProfessionistaSpecified {
            get => this.aziendaTipoRitenutaProfessionistaFieldSpecified;
            set {
                this.aziendaTipoRitenutaProfessionistaFieldSpecified = value;
                this.RaisePropertyChanged("aziendaTipoRitenutaProfessionistaSpecified");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=272)]
        public double aziendaRitenutaAcconto {
            get => this.aziendaRitenutaAccontoField;
            set {
                this.aziendaRitenutaAccontoField = value;
                this.RaisePropertyChanged("aziendaRitenutaAcconto");
            }
        }
        
        [XmlIgnore]
        public bool aziendaRitenutaAccontoSpecified {
            get => this.aziendaRitenutaAccontoFieldSpecified;
            set {
                this.aziendaRitenutaAccontoFieldSpecified = value;
                this.RaisePropertyChanged("aziendaRitenutaAccontoSpecified");
            }
        }
        
        /// <summary>
        /// As a string, this element is written whenever it is non-null, regardless of whether the
        /// withholding type or rate flags around it are set.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=273)]
        public string aziendaCausalePagamentoRitenutaProfessionista {
            get => this.aziendaCausalePagamentoRitenutaProfessionistaField;
            set {
                this.aziendaCausalePagamentoRitenutaProfessionistaField = value;
                this.RaisePropertyChanged("aziendaCausalePagamentoRitenutaProfessionista");
            }
        }
        
        /// <summary>
        /// The value is stored as given, so no scale is implied: 20 and 0.2 are both accepted and
        /// written as "20" and "0.2" respectively.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=274)]
        public double aziendaPercentualeApplicabilitaRitenuta {
            get => this.aziendaPercentualeApplicabilitaRitenutaField;
            set {
                this.aziendaPercentualeApplicabilitaRitenutaField = value;
                this.RaisePropertyChanged("aziendaPercentualeApplicabilitaRitenuta");
            }
        }
        
        [XmlIgnore]
        public bool aziendaPercentualeApplicabilitaRitenutaSpecified {
            get => this.aziendaPercentualeApplicabilitaRitenutaFieldSpecified;
            set {
                this.aziendaPercentualeApplicabilitaRitenutaFieldSpecified = value;
                this.RaisePropertyChanged("aziendaPercentualeApplicabilitaRitenutaSpecified");
            }
        }
        
        /// <summary>
        /// The sbyte code and the two doubles that follow each carry their own flag. A percentage
        /// and an amount can therefore both be present, both absent, or only one of them, as the
        /// caller sets the flags.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=275)]
        public sbyte tipoScontoMaggiorazione {
            get => this.tipoScontoMaggiorazioneField;
            set {
                this.tipoScontoMaggiorazioneField = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione");
            }
        }
        
        [XmlIgnore]
        public bool tipoScontoMaggiorazioneSpecified {
            get => this.tipoScontoMaggiorazioneFieldSpecified;
            set {
                this.tipoScontoMaggiorazioneFieldSpecified = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazioneSpecified");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=276)]
        public double percentualeScontoMaggiorazione {
            get => this.percentualeScontoMaggiorazioneField;
            set {
                this.percentualeScontoMaggiorazioneField = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione");
            }
        }
        
        [XmlIgnore]
        public bool percentualeScontoMaggiorazioneSpecified {
            get => this.percentualeScontoMaggiorazioneFieldSpecified;
            set {
                this.percentualeScontoMaggiorazioneFieldSpecified = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazioneSpecified");
            }
        }
        
        /// <summary>
        /// No link to percentualeScontoMaggiorazione is computed here. Setting a percentage of 10
        /// does not derive or update this amount.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=277)]
        public double importoScontoMaggiorazione {
            get => this.importoScontoMaggiorazioneField;
            set {
                this.importoScontoMaggiorazioneField = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione");
            }
        }
        
        [XmlIgnore]
        public bool importoScontoMaggiorazioneSpecified {
            get => this.importoScontoMaggiorazioneFieldSpecified;
            set {
                this.importoScontoMaggiorazioneFieldSpecified = value;
                this.RaisePropertyChanged("importoScontoMaggiorazioneSpecified");
            }
        }
        
        /// <summary>
        /// Written as one element; multi-line text is kept as-is inside that element rather than
        /// being split into several elements.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=278)]
        public string causaleDocumento {
            get => this.causaleDocumentoField;
            set {
                this.causaleDocumentoField = value;
                this.RaisePropertyChanged("causaleDocumento");
            }
        }
        
        /// <summary>
        /// The carrier block starts here. vettoreNome and vettoreCognome are accepted whatever this
        /// flag says. The setters do not clear one naming style when the other is chosen.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=279)]
        public bool vettorePersonaFisica {
            get => this.vettorePersonaFisicaField;
            set {
                this.vettorePersonaFisicaField = value;
                this.RaisePropertyChanged("vettorePersonaFisica");
            }
        }
        
        [XmlIgnore]
        public bool vettorePersonaFisicaSpecified {
            get => this.vettorePersonaFisicaFieldSpecified;
            set {
                this.vettorePersonaFisicaFieldSpecified = value;
                this.RaisePropertyChanged("vettorePersonaFisicaSpecified");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=280)]
        public string vettoreNome {
            get => this.vettoreNomeField;
            set {
                this.vettoreNomeField = value;
                this.RaisePropertyChanged("vettoreNome");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=281)]
        public string vettoreCognome {
            get => this.vettoreCognomeField;
            set {
                this.vettoreCognomeField = value;
                this.RaisePropertyChanged("vettoreCognome");
            }
        }
        
        /// <summary>
        /// The fiscal code and both VAT number fields are independent strings. Filling one does not
        /// validate or derive the others.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=282)]
        public string vettoreCodiceFiscale {
            get => this.vettoreCodiceFiscaleField;
            set {
                this.vettoreCodiceFiscaleField = value;
                this.RaisePropertyChanged("vettoreCodiceFiscale");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=283)]
        public string vettorePartitaIvaInternazionale {
            get => this.vettorePartitaIvaInternazionaleField;
            set {
                this.vettorePartitaIvaInternazionaleField = value;
                this.RaisePropertyChanged("vettorePartitaIvaInternazionale");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=284)]
        public string vettorePartitaIva {
            get => this.vettorePartitaIvaField;
            set {
                this.vettorePartitaIvaField = value;
                this.RaisePropertyChanged("vettorePartitaIva");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=285)]
        public string vettoreCodiceEori {
            get => this.vettoreCodiceEoriField;
            set {
                this.vettoreCodiceEoriField = value;
                this.RaisePropertyChanged("vettoreCodiceEori");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=286)]
        public string vettoreNumeroLicenzaGuida {
            get => this.vettoreNumeroLicenzaGuidaField;
            set {
                this.vettoreNumeroLicenzaGuidaField = value;
                this.RaisePropertyChanged("vettoreNumeroLicenzaGuida");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=287)]
        public string mezzoTrasporto {
            get => this.mezzoTrasportoField;
            set {
                this.mezzoTrasportoField = value;
                this.RaisePropertyChanged("mezzoTrasporto");
            }
        }
        
        /// <summary>
        /// A string unit code stored next to the numeric pesoNetto, with no conversion between
        /// them; changing the unit does not rescale the weight.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=288)]
        public string unitaMisuraCodice {
            get => this.unitaMisuraCodiceField;
            set {
                this.unitaMisuraCodiceField = value;
                this.RaisePropertyChanged("unitaMisuraCodice");
            }
        }
        
        /// <summary>
        /// Example: pesoNetto = 12.5 with pesoNettoSpecified true writes the text "12.5". With the
        /// flag false, nothing is written, even though the field still holds 12.5.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=289)]
        public double pesoNetto {
            get => this.pesoNettoField;
            set {
                this.pesoNettoField = value;
                this.RaisePropertyChanged("pesoNetto");
            }
        }
        
        [XmlIgnore]
        public bool pesoNettoSpecified {
            get => this.pesoNettoFieldSpecified;
            set {
                this.pesoNettoFieldSpecified = value;
                this.RaisePropertyChanged("pesoNettoSpecified");
            }
        }
        
        /// <summary>
        /// The two transport dates each have their own Specified flag. One can be written without
        /// the other, and no ordering between them is checked.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=290)]
        public System.DateTime dataInizioTrasporto {
            get => this.dataInizioTrasportoField;
            set {
                this.dataInizioTrasportoField = value;
                this.RaisePropertyChanged("dataInizioTrasporto");
            }
        }
        
        [XmlIgnore]
        public bool dataInizioTrasportoSpecified {
            get => this.dataInizioTrasportoFieldSpecified;
            set {
                this.dataInizioTrasportoFieldSpecified = value;
                this.RaisePropertyChanged("dataInizioTrasportoSpecified");
            }
        }
        
        /// <summary>
        /// Written in the same xs:dateTime form as the other dates. The DateTime Kind affects
        /// whether a time-zone offset appears in the text.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=291)]
        public System.DateTime dataRitiro {
            get => this.dataRitiroField;
            set {
                this.dataRitiroField = value;
                this.RaisePropertyChanged("dataRitiro");
            }
        }
        
        [XmlIgnore]
        public bool dataRitiroSpecified {
            get => this.dataRitiroFieldSpecified;
            set {
                this.dataRitiroFieldSpecified = value;
                this.RaisePropertyChanged("dataRitiroSpecified");
            }
        }
        
        /// <summary>
        /// An sbyte code with its own flag. The address strings that follow are written whenever
        /// they are non-null, independent of this flag.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=292)]
        public sbyte tipoResa {
            get => this.tipoResaField;
            set {
                this.tipoResaField = value;
                this.RaisePropertyChanged("tipoResa");
            }
        }
        
        [XmlIgnore]
        public bool tipoResaSpecified {
            get => this.tipoResaFieldSpecified;
            set {
                this.tipoResaFieldSpecified = value;
                this.RaisePropertyChanged("tipoResaSpecified");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=293)]
        public string indirizzoResa {
            get => this.indirizzoResaField;
            set {
                this.indirizzoResaField = value;
                this.RaisePropertyChanged("indirizzoResa");
            }
        }
        
        /// <summary>
        /// Kept as a string, so a code with leading zeros keeps them exactly as assigned.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=294)]
        public string capResa {
            get => this.capResaField;
            set {
                this.capResaField = value;
                this.RaisePropertyChanged("capResa");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=295)]
        public string comuneResa {
            get => this.comuneResaField;
            set {
                this.comuneResaField = value;
                this.RaisePropertyChanged("comuneResa");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=296)]
        public string provinciaResa {
            get => this.provinciaResaField;
            set {
                this.provinciaResaField = value;
                this.RaisePropertyChanged("provinciaResa");
            }
        }
        
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=297)]
        public string nazioneResa {
            get => this.nazioneResaField;
            set {
                this.nazioneResaField = value;
                this.RaisePropertyChanged("nazioneResa");
            }
        }
        
        /// <summary>
        /// A plain string element, written whenever it is non-null; nothing in this setter ties it
        /// to the main-invoice fields that follow.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=298)]
        public string normaAutofattura {
            get => this.normaAutofatturaField;
            set {
                this.normaAutofatturaField = value;
                this.RaisePropertyChanged("normaAutofattura");
            }
        }

        /// <summary>
        /// The missing space in "Form=" makes no difference to the attribute; it has the same
        /// Unqualified form as the other members.
        /// </summary>
        [XmlElement(Form= System.Xml.Schema.XmlSchemaForm.Unqualified, Order=299)]
        public string numeroFatturaPrincipale {
            get => this.numeroFatturaPrincipaleField;
            set {
                this.numeroFatturaPrincipaleField = value;
                this.RaisePropertyChanged("numeroFatturaPrincipale");
            }
        }
        
        /// <summary>
        /// Paired with dataFatturaPrincipaleSpecified below. A main invoice number can therefore be
        /// written without a date, and no check here requires both.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=300)]
        public System.DateTime dataFatturaPrincipale {
            get => this.dataFatturaPrincipaleField;
            set {
                this.dataFatturaPrincipaleField = value;
                this.RaisePropertyChanged("dataFatturaPrincipale");
            }
        }
        
        /// <summary>
        /// XmlIgnore() with empty parentheses is the same attribute as XmlIgnore without them.
        /// </summary>
        [XmlIgnore()]
        public bool dataFatturaPrincipaleSpecified {
            get => this.dataFatturaPrincipaleFieldSpecified;
            set {
                this.dataFatturaPrincipaleFieldSpecified = value;
                this.RaisePropertyChanged("dataFatturaPrincipaleSpecified");
            }
        }

        /// <summary>
        /// Carries the highest Order in this part, 301. An element appended to this class needs an
        /// Order number not already used by any other member of the type.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=301)]
        public string pagamentoCodiceUfficioPostale {
            get => this.pagamentoCodiceUfficioPostaleField;
            set {
                this.pagamentoCodiceUfficioPostaleField = value;
                this.RaisePropertyChanged("pagamentoCodiceUfficioPostale");
            }
        }
    }
}
