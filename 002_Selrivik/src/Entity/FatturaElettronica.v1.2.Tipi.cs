/*
 * Describes the FatturaPA 1.2 invoice as classes that XmlSerializer can write: a header with
 * transmission data, seller and buyer, and a body with document data, lines, VAT summaries and
 * payments. Each class maps to one schema type, and its properties become child elements in
 * declaration order. Arrays become repeated elements with no wrapper, and null references and
 * empty arrays produce no element. Enums hold the allowed codes and are written by member name.
 */
namespace Selrivik.Entity {
    using System.Xml.Schema;
    using System.Xml.Serialization;

    // Types of the public FatturaPA 1.2 schema (namespace below) that FatturaPACtrl builds, with only the elements it
    // fills plus the required ones whose single or first value the serializer writes (CondizioniPagamento, BolloVirtuale).
    // Members keep the schema's element order; each optional value element has its xxxSpecified flag.

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class FatturaElettronicaHeaderType {
        /// <summary>
        /// Form Unqualified puts the child element in no namespace. The namespace given in XmlType
        /// applies to the type itself.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DatiTrasmissioneType DatiTrasmissione { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CedentePrestatoreType CedentePrestatore { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CessionarioCommittenteType CessionarioCommittente { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiTrasmissioneType {
        /// <summary>
        /// A null IdTrasmittente leaves the element out. Its IdPaese and IdCodice are plain strings
        /// written as given.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdTrasmittente { get; set; }
        /// <summary>
        /// ProgressivoInvio is text, so leading zeros or letters are written exactly as they were
        /// set.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string ProgressivoInvio { get; set; }
        /// <summary>
        /// This has no Specified flag, so it is always written. Left unset it is FPA12, the member
        /// with value 0, so FPR12 has to be assigned explicitly.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public FormatoTrasmissioneType FormatoTrasmissione { get; set; }
        /// <summary>
        /// CodiceDestinatario and PECDestinatario are both plain strings, and whichever of them is
        /// null is left out.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CodiceDestinatario { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string PECDestinatario { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class IdFiscaleType {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string IdPaese { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string IdCodice { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum FormatoTrasmissioneType {
        FPA12,
        FPR12,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class CedentePrestatoreType {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DatiAnagraficiCedenteType DatiAnagrafici { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public IndirizzoType Sede { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ContattiType Contatti { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiAnagraficiCedenteType {
        /// <summary>
        /// A null IdFiscaleIVA leaves out the VAT id, and a null CodiceFiscale leaves out the tax
        /// code. The seller can carry either one or both.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdFiscaleIVA { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CodiceFiscale { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public AnagraficaType Anagrafica { get; set; }
        /// <summary>
        /// Always written. Left unset it is RF01, member 0.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public RegimeFiscaleType RegimeFiscale { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class AnagraficaType {
        // The schema's choice of Denominazione or Nome and Cognome: ItemsElementName[i] names the element Items[i] is
        // written as; a null item is left out.
        [XmlElement("Cognome", typeof(string), Form=XmlSchemaForm.Unqualified)]
        [XmlElement("Denominazione", typeof(string), Form=XmlSchemaForm.Unqualified)]
        [XmlElement("Nome", typeof(string), Form=XmlSchemaForm.Unqualified)]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }
        /// <summary>
        /// This array must match Items in length and order. For example, Items {"X"} with
        /// {Denominazione} writes &lt;Denominazione&gt;X&lt;/Denominazione&gt;, while Items {n, c}
        /// with {Nome, Cognome} writes &lt;Nome&gt; and then &lt;Cognome&gt;. XmlIgnore keeps the
        /// array itself out of the XML.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }

    /// <summary>
    /// IncludeInSchema false keeps this enum out of any exported schema. It only tells the
    /// serializer which element name to use for each item.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        /// <summary>
        /// The member names must equal the element names in the XmlElement attributes on Items,
        /// because the serializer matches them by name.
        /// </summary>
        Cognome,
        Denominazione,
        Nome,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum RegimeFiscaleType {
        RF01,
        RF02,
        RF19,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class IndirizzoType {
        /// <summary>
        /// Every address part is a string written as given, and a null part is left out.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Indirizzo { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CAP { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Comune { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Provincia { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Nazione { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class ContattiType {
        /// <summary>
        /// All three contacts are optional strings. If all of them are null, an empty Contatti
        /// element is still written unless Contatti itself is null.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Telefono { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Fax { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Email { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class CessionarioCommittenteType {
        /// <summary>
        /// Unlike the seller, the buyer has no RegimeFiscale and no Contatti.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DatiAnagraficiCessionarioType DatiAnagrafici { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public IndirizzoType Sede { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiAnagraficiCessionarioType {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public IdFiscaleType IdFiscaleIVA { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string CodiceFiscale { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public AnagraficaType Anagrafica { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class FatturaElettronicaBodyType {
        /// <summary>
        /// DatiGenerali and DatiBeniServizi are single objects, and a null one is left out
        /// entirely.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DatiGeneraliType DatiGenerali { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DatiBeniServiziType DatiBeniServizi { get; set; }
        /// <summary>
        /// Each array item becomes its own DatiPagamento element. A null or empty array writes
        /// none.
        /// </summary>
        [XmlElement("DatiPagamento", Form=XmlSchemaForm.Unqualified)]
        public DatiPagamentoType[] DatiPagamento { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiGeneraliType {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DatiGeneraliDocumentoType DatiGeneraliDocumento { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiGeneraliDocumentoType {
        /// <summary>
        /// Always written. TD01 is the only member, so every document carries that type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public TipoDocumentoType TipoDocumento { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Divisa { get; set; }
        /// <summary>
        /// DataType date writes only the day in the yyyy-MM-dd form, so the time of day is dropped.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime Data { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Numero { get; set; }
        /// <summary>
        /// A null DatiBollo leaves out the stamp block. When it is set, BolloVirtuale and
        /// ImportoBollo are both always written.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public DatiBolloType DatiBollo { get; set; }
        /// <summary>
        /// Written only when ImportoTotaleDocumentoSpecified is true. A set amount with the flag
        /// left false is silently omitted.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal ImportoTotaleDocumento { get; set; }
        [XmlIgnore()]
        public bool ImportoTotaleDocumentoSpecified { get; set; }
        /// <summary>
        /// Each string becomes one Causale element, in array order.
        /// </summary>
        [XmlElement("Causale", Form=XmlSchemaForm.Unqualified)]
        public string[] Causale { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoDocumentoType {
        TD01,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiBolloType {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public BolloVirtualeType BolloVirtuale { get; set; }
        /// <summary>
        /// Decimals are written with the invariant culture and keep their own scale: 2m gives "2"
        /// and 2.00m gives "2.00".
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal ImportoBollo { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum BolloVirtualeType {
        SI,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiBeniServiziType {
        /// <summary>
        /// Lines and summaries repeat as sibling elements in array order, with all DettaglioLinee
        /// before all DatiRiepilogo.
        /// </summary>
        [XmlElement("DettaglioLinee", Form=XmlSchemaForm.Unqualified)]
        public DettaglioLineeType[] DettaglioLinee { get; set; }
        [XmlElement("DatiRiepilogo", Form=XmlSchemaForm.Unqualified)]
        public DatiRiepilogoType[] DatiRiepilogo { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DettaglioLineeType {
        /// <summary>
        /// Written as an xs:integer, so the string should hold digits only, for example "1" for the
        /// first line.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, DataType="integer")]
        public string NumeroLinea { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string Descrizione { get; set; }
        /// <summary>
        /// Quantita appears only when QuantitaSpecified is true. PrezzoUnitario, PrezzoTotale and
        /// AliquotaIVA have no flag, so they are always written, as 0 when unset.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal Quantita { get; set; }
        [XmlIgnore()]
        public bool QuantitaSpecified { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal PrezzoUnitario { get; set; }
        /// <summary>
        /// One ScontoMaggiorazione element is written per item, and null means the line has no
        /// discount elements.
        /// </summary>
        [XmlElement("ScontoMaggiorazione", Form=XmlSchemaForm.Unqualified)]
        public ScontoMaggiorazioneType[] ScontoMaggiorazione { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal PrezzoTotale { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal AliquotaIVA { get; set; }
        /// <summary>
        /// Written only when NaturaSpecified is true. N4 is the only member, so the flag alone
        /// decides whether a Natura appears.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public NaturaType Natura { get; set; }
        [XmlIgnore()]
        public bool NaturaSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class ScontoMaggiorazioneType {
        /// <summary>
        /// Tipo is always written and can only be SC. Percentuale and Importo each need their own
        /// Specified flag to appear, so a discount can carry either one or both.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public TipoScontoMaggiorazioneType Tipo { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal Percentuale { get; set; }
        [XmlIgnore()]
        public bool PercentualeSpecified { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal Importo { get; set; }
        [XmlIgnore()]
        public bool ImportoSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum TipoScontoMaggiorazioneType {
        SC,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum NaturaType {
        N4,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiRiepilogoType {
        /// <summary>
        /// AliquotaIVA, ImponibileImporto and Imposta are always written. Natura and EsigibilitaIVA
        /// are written only when their flags are true.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal AliquotaIVA { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public NaturaType Natura { get; set; }
        [XmlIgnore()]
        public bool NaturaSpecified { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal ImponibileImporto { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal Imposta { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public EsigibilitaIVAType EsigibilitaIVA { get; set; }
        /// <summary>
        /// While this is false, no EsigibilitaIVA is written, even though the property then holds
        /// I, member 0.
        /// </summary>
        [XmlIgnore()]
        public bool EsigibilitaIVASpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum EsigibilitaIVAType {
        I,
        D,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DatiPagamentoType {
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public CondizioniPagamentoType CondizioniPagamento { get; set; }
        /// <summary>
        /// Each item is written as its own DettaglioPagamento element. Inside it, ModalitaPagamento
        /// and ImportoPagamento are always written, and IBAN only when it is not null.
        /// </summary>
        [XmlElement("DettaglioPagamento", Form=XmlSchemaForm.Unqualified)]
        public DettaglioPagamentoType[] DettaglioPagamento { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum CondizioniPagamentoType {
        TP01,
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public class DettaglioPagamentoType {
        /// <summary>
        /// Left unset, this is MP01, member 0, because the enum has no Specified flag.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public ModalitaPagamentoType ModalitaPagamento { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public decimal ImportoPagamento { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public string IBAN { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2")]
    public enum ModalitaPagamentoType {
        MP01,
        MP02,
        MP05,
        MP07,
        MP08,
    }
}
