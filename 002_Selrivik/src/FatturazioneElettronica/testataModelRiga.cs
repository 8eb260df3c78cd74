using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Selrivik.FatturazioneElettronica
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(documentoPrtRiga))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(documentoRiga))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mysond.it/documento")]
    public abstract class testataModelRiga : entityItem
    {
        private long numeratoreField;

        private bool numeratoreFieldSpecified;

        private string prodottoCodice2Field;

        private string prodottoTipoCodice2Field;

        private string prodottoCodice3Field;

        private string prodottoTipoCodice3Field;

        private string prodottoCodice4Field;

        private string prodottoTipoCodice4Field;

        private string prodottoCodice5Field;

        private string prodottoTipoCodice5Field;

        private string prodottoBarCodeField;

        private string descrizioneField;

        private string descrizioneLungaField;

        private bool omaggioField;

        private bool omaggioFieldSpecified;

        private double prezzoField;

        private bool prezzoFieldSpecified;

        private double prezzoValutaField;

        private bool prezzoValutaFieldSpecified;

        private double prezzoIvatoField;

        private bool prezzoIvatoFieldSpecified;

        private double prezzoIvatoValutaField;

        private bool prezzoIvatoValutaFieldSpecified;

        private double prezzoMagazzinoField;

        private bool prezzoMagazzinoFieldSpecified;

        private double prezzoIvatoMagazzinoField;

        private bool prezzoIvatoMagazzinoFieldSpecified;

        private double prezzoScontoValoreField;

        private bool prezzoScontoValoreFieldSpecified;

        private double prezzoScontoValoreValutaField;

        private bool prezzoScontoValoreValutaFieldSpecified;

        private double prezzoSconto1Field;

        private bool prezzoSconto1FieldSpecified;

        private double prezzoSconto2Field;

        private bool prezzoSconto2FieldSpecified;

        private double prezzoSconto3Field;

        private bool prezzoSconto3FieldSpecified;

        private double prezzoSconto4Field;

        private bool prezzoSconto4FieldSpecified;

        private double prezzoSconto5Field;

        private bool prezzoSconto5FieldSpecified;

        private double prezzoScontoTestata1Field;

        private bool prezzoScontoTestata1FieldSpecified;

        private double codiceRivalsaBaseImponibileField;

        private bool codiceRivalsaBaseImponibileFieldSpecified;

        private double codiceRivalsaBaseImponibileValutaField;

        private bool codiceRivalsaBaseImponibileValutaFieldSpecified;

        private double codiceRivalsaImponibileField;

        private bool codiceRivalsaImponibileFieldSpecified;

        private double codiceRivalsaImponibileValutaField;

        private bool codiceRivalsaImponibileValutaFieldSpecified;

        private double codiceRaBaseImponibileField;

        private bool codiceRaBaseImponibileFieldSpecified;

        private double codiceRaBaseImponibileValutaField;

        private bool codiceRaBaseImponibileValutaFieldSpecified;

        private double codiceRaimponibileField;

        private bool codiceRaimponibileFieldSpecified;

        private double codiceRaimponibileValutaField;

        private bool codiceRaimponibileValutaFieldSpecified;

        private double imponibileField;

        private bool imponibileFieldSpecified;

        private double imponibileValutaField;

        private bool imponibileValutaFieldSpecified;

        private double impostaField;

        private bool impostaFieldSpecified;

        private double impostaValutaField;

        private bool impostaValutaFieldSpecified;

        private double imponibileCodiceIvaField;

        private bool imponibileCodiceIvaFieldSpecified;

        private double impostaCodiceIvaField;

        private bool impostaCodiceIvaFieldSpecified;

        private System.DateTime consegnaDataField;

        private bool consegnaDataFieldSpecified;

        private double fattConvMagazzinoField;

        private bool fattConvMagazzinoFieldSpecified;

        private double qtaField;

        private bool qtaFieldSpecified;

        private double qtaMagazzinoField;

        private bool qtaMagazzinoFieldSpecified;

        private double qtaEvasaField;

        private bool qtaEvasaFieldSpecified;

        private double qtaMagazzinoEvasaField;

        private bool qtaMagazzinoEvasaFieldSpecified;

        private double qtaPrelevataField;

        private bool qtaPrelevataFieldSpecified;

        private double qtaMagazzinoPrelevataField;

        private bool qtaMagazzinoPrelevataFieldSpecified;

        private bool flagRigaChiusaField;

        private bool flagRigaChiusaFieldSpecified;

        private bool flagSegueFatturaField;

        private bool flagSegueFatturaFieldSpecified;

        private double pesoField;

        private bool pesoFieldSpecified;

        private int colliField;

        private bool colliFieldSpecified;

        private sbyte moltiplicatoreMagazzinoField;

        private bool moltiplicatoreMagazzinoFieldSpecified;

        private string tcColoreField;

        private string tcTaglia1Field;

        private double tcqTa1Field;

        private bool tcqTa1FieldSpecified;

        private double tcqTaEvasa1Field;

        private bool tcqTaEvasa1FieldSpecified;

        private double tcqTaPrelevata1Field;

        private bool tcqTaPrelevata1FieldSpecified;

        private double tcqTa2Field;

        private bool tcqTa2FieldSpecified;

        private double tcqTaEvasa2Field;

        private bool tcqTaEvasa2FieldSpecified;

        private double tcqtaPrelevata2Field;

        private bool tcqtaPrelevata2FieldSpecified;

        private double tcqTa3Field;

        private bool tcqTa3FieldSpecified;

        private double tcqTaEvasa3Field;

        private bool tcqTaEvasa3FieldSpecified;

        private double tcqTaPrelevata3Field;

        private bool tcqTaPrelevata3FieldSpecified;

        private double tcqTa4Field;

        private bool tcqTa4FieldSpecified;

        private double tcqTaEvasa4Field;

        private bool tcqTaEvasa4FieldSpecified;

        private double tcqTaPrelevata4Field;

        private bool tcqTaPrelevata4FieldSpecified;

        private double tcqTa5Field;

        private bool tcqTa5FieldSpecified;

        private double tcqTaEvasa5Field;

        private bool tcqTaEvasa5FieldSpecified;

        private double tcqTaPrelevata5Field;

        private bool tcqTaPrelevata5FieldSpecified;

        private int numeroRigaField;

        private bool numeroRigaFieldSpecified;

        private string codiceLottoField;

        private int documentoNumeroField;

        private bool documentoNumeroFieldSpecified;

        private System.DateTime documentoDataField;

        private bool documentoDataFieldSpecified;

        private long documentoTipoIdField;

        private bool documentoTipoIdFieldSpecified;

        private string documentoRiferimentoField;

        private System.DateTime documentoRiferimentoDataField;

        private bool documentoRiferimentoDataFieldSpecified;

        private long documentoRiferimentoTipoField;

        private bool documentoRiferimentoTipoFieldSpecified;

        private long documentoRiferimentoRigaIdField;

        private bool documentoRiferimentoRigaIdFieldSpecified;

        private string ivaCodiceField;

        private string ivaDescrizioneField;

        private double ivaAliquotaField;

        private bool ivaAliquotaFieldSpecified;

        private string ivaNormaField;

        private string magazzinoCodiceField;

        private string magazzinoDescrizioneField;

        private string prodottoCodiceField;

        private string prodottoDescrizioneField;

        private string unitaMisuraCodiceField;

        private string unitaMisuraDescrizioneField;

        private string voceCodiceField;

        private string voceDescrizioneField;

        private string commessaCodiceField;

        private string commessaDescrizioneField;

        private string valutaCodiceField;

        private double cambioUSDField;

        private bool cambioUSDFieldSpecified;

        private string codiceCommessaField;

        private string codiceVoceField;

        private string codiceProdottoField;

        private string codiceCodiceIvaField;

        private string codiceUnitaMisuraField;

        private string codiceMagazzinoField;

        private string codiceProdottoAngularField;

        private bool scaricaProdottoDistintaField;

        private bool scaricaProdottoDistintaFieldSpecified;

        private bool verificaMagazzinoGiacenzaField;

        private bool verificaMagazzinoGiacenzaFieldSpecified;

        private string vsDocCodice1Field;

        private System.DateTime vsDocData1Field;

        private bool vsDocData1FieldSpecified;

        private string vsDocRiga1Field;

        private sbyte vsDocTipo1Field;

        private bool vsDocTipo1FieldSpecified;

        private string vsDocCodice2Field;

        private System.DateTime vsDocData2Field;

        private bool vsDocData2FieldSpecified;

        private string vsDocRiga2Field;

        private sbyte vsDocTipo2Field;

        private bool vsDocTipo2FieldSpecified;

        private string vsDocCodice3Field;

        private System.DateTime vsDocData3Field;

        private bool vsDocData3FieldSpecified;

        private string vsDocRiga3Field;

        private sbyte vsDocTipo3Field;

        private bool vsDocTipo3FieldSpecified;

        private string vsProdottoCodiceField;

        private bool rivalsaIvaField;

        private bool rivalsaIvaFieldSpecified;

        private sbyte tipoRigaField;

        private bool tipoRigaFieldSpecified;

        private bool flagContributoPrevidenzialeField;

        private bool flagContributoPrevidenzialeFieldSpecified;

        private bool flagContributoPrevidenziale2Field;

        private bool flagContributoPrevidenziale2FieldSpecified;

        private bool flagContributoPrevidenziale3Field;

        private bool flagContributoPrevidenziale3FieldSpecified;

        private string contoDareField;

        private string contoAvereField;

        private string prodottoImmagineThumb1Field;

        private byte[] prodottoImmagineThumb1DataField;

        private double qtaMovimentataField;

        private bool qtaMovimentataFieldSpecified;

        private sbyte statoField;

        private bool statoFieldSpecified;

        private string dichiarazioneConformitaSpecTecField;

        private string quantitaRigaDichiarazioneConfField;

        private string lottoDichiarazioneConfField;

        private string rapportoProvaDichiarazioneConfField;

        private sbyte ivaNaturaField;

        private bool ivaNaturaFieldSpecified;

        private sbyte tipoScontoTestataField;

        private bool tipoScontoTestataFieldSpecified;

        private double percentualeScontoTestataField;

        private bool percentualeScontoTestataFieldSpecified;

        private double importoScontoTestataField;

        private bool importoScontoTestataFieldSpecified;

        private sbyte tipoScontoMaggiorazione1Field;

        private bool tipoScontoMaggiorazione1FieldSpecified;

        private double percentualeScontoMaggiorazione1Field;

        private bool percentualeScontoMaggiorazione1FieldSpecified;

        private double importoScontoMaggiorazione1Field;

        private bool importoScontoMaggiorazione1FieldSpecified;

        private sbyte tipoScontoMaggiorazione2Field;

        private bool tipoScontoMaggiorazione2FieldSpecified;

        private double percentualeScontoMaggiorazione2Field;

        private bool percentualeScontoMaggiorazione2FieldSpecified;

        private double importoScontoMaggiorazione2Field;

        private bool importoScontoMaggiorazione2FieldSpecified;

        private sbyte tipoScontoMaggiorazione3Field;

        private bool tipoScontoMaggiorazione3FieldSpecified;

        private double percentualeScontoMaggiorazione3Field;

        private bool percentualeScontoMaggiorazione3FieldSpecified;

        private double importoScontoMaggiorazione3Field;

        private bool importoScontoMaggiorazione3FieldSpecified;

        private sbyte tipoScontoMaggiorazione4Field;

        private bool tipoScontoMaggiorazione4FieldSpecified;

        private double percentualeScontoMaggiorazione4Field;

        private bool percentualeScontoMaggiorazione4FieldSpecified;

        private double importoScontoMaggiorazione4Field;

        private bool importoScontoMaggiorazione4FieldSpecified;

        private sbyte tipoScontoMaggiorazione5Field;

        private bool tipoScontoMaggiorazione5FieldSpecified;

        private double percentualeScontoMaggiorazione5Field;

        private bool percentualeScontoMaggiorazione5FieldSpecified;

        private double importoScontoMaggiorazione5Field;

        private bool importoScontoMaggiorazione5FieldSpecified;

        private sbyte tipoCessionePrestazioneField;

        private bool tipoCessionePrestazioneFieldSpecified;

        private System.DateTime dataFinePeriodoField;

        private bool dataFinePeriodoFieldSpecified;

        private System.DateTime dataInizioPeriodoField;

        private bool dataInizioPeriodoFieldSpecified;

        private string riferimentoAmministrazioneField;

        private datiGestionaliPa[] datiGestionaliPAListField;

        private datiGestionaliPaPrt[] datiGestionaliPAPrtListField;


        private string prodottoFornitoreCodiceField;

        private string prodottoFornitoreAnagraficaField;

        private string prodottoFornitoreNomeField;

        private string prodottoFornitoreCognomeField;

        private string prodottoFornitorePartitaIvaField;

        private string prodottoFornitoreCodiceFiscaleField;

        private string prodottoFornitoreIndirizzoField;

        private string prodottoFornitoreCapField;

        private string prodottoFornitoreLocalitaField;

        private string prodottoFornitoreComuneField;

        private string prodottoFornitoreProvinciaField;

        private string prodottoFornitoreNazioneField;

        private string prodottoFornitorePartitaIvaInternazionaleField;

        private string anagraficaNsCodicePressoFornitoreField;

        private string prodottoCodiceFornitoreField;

        private string prodottoDescrizioneFornitoreField;

        private bool flagAggiungiCodiceFornitoreField;

        private bool flagAggiungiCodiceFornitoreFieldSpecified;

        private long documentoIdField;

        private bool documentoIdFieldSpecified;

        private long documentoAllegatoIdField;

        private bool documentoAllegatoIdFieldSpecified;

        private sbyte tipoProdottoField;

        private bool tipoProdottoFieldSpecified;

        private bool flagCalcolaRitenutaAccontoField;

        private bool flagCalcolaRitenutaAccontoFieldSpecified;

        private bool flagInventarioField;

        private bool flagInventarioFieldSpecified;

        private double totDocumentoRigaField;

        private bool totDocumentoRigaFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public long numeratore
        {
            get
            {
                return this.numeratoreField;
            }
            set
            {
                this.numeratoreField = value;
                this.RaisePropertyChanged("numeratore");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeratoreSpecified
        {
            get
            {
                return this.numeratoreFieldSpecified;
            }
            set
            {
                this.numeratoreFieldSpecified = value;
                this.RaisePropertyChanged("numeratoreSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string prodottoCodice2
        {
            get
            {
                return this.prodottoCodice2Field;
            }
            set
            {
                this.prodottoCodice2Field = value;
                this.RaisePropertyChanged("prodottoCodice2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string prodottoTipoCodice2
        {
            get
            {
                return this.prodottoTipoCodice2Field;
            }
            set
            {
                this.prodottoTipoCodice2Field = value;
                this.RaisePropertyChanged("prodottoTipoCodice2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string prodottoCodice3
        {
            get
            {
                return this.prodottoCodice3Field;
            }
            set
            {
                this.prodottoCodice3Field = value;
                this.RaisePropertyChanged("prodottoCodice3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public string prodottoTipoCodice3
        {
            get
            {
                return this.prodottoTipoCodice3Field;
            }
            set
            {
                this.prodottoTipoCodice3Field = value;
                this.RaisePropertyChanged("prodottoTipoCodice3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string prodottoCodice4
        {
            get
            {
                return this.prodottoCodice4Field;
            }
            set
            {
                this.prodottoCodice4Field = value;
                this.RaisePropertyChanged("prodottoCodice4");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public string prodottoTipoCodice4
        {
            get
            {
                return this.prodottoTipoCodice4Field;
            }
            set
            {
                this.prodottoTipoCodice4Field = value;
                this.RaisePropertyChanged("prodottoTipoCodice4");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public string prodottoCodice5
        {
            get
            {
                return this.prodottoCodice5Field;
            }
            set
            {
                this.prodottoCodice5Field = value;
                this.RaisePropertyChanged("prodottoCodice5");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public string prodottoTipoCodice5
        {
            get
            {
                return this.prodottoTipoCodice5Field;
            }
            set
            {
                this.prodottoTipoCodice5Field = value;
                this.RaisePropertyChanged("prodottoTipoCodice5");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public string prodottoBarCode
        {
            get
            {
                return this.prodottoBarCodeField;
            }
            set
            {
                this.prodottoBarCodeField = value;
                this.RaisePropertyChanged("prodottoBarCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public string descrizione
        {
            get
            {
                return this.descrizioneField;
            }
            set
            {
                this.descrizioneField = value;
                this.RaisePropertyChanged("descrizione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public string descrizioneLunga
        {
            get
            {
                return this.descrizioneLungaField;
            }
            set
            {
                this.descrizioneLungaField = value;
                this.RaisePropertyChanged("descrizioneLunga");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public bool omaggio
        {
            get
            {
                return this.omaggioField;
            }
            set
            {
                this.omaggioField = value;
                this.RaisePropertyChanged("omaggio");
            }
        }
        #region Modifiche
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool omaggioSpecified
        {
            get
            {
                return this.omaggioFieldSpecified;
            }
            set
            {
                this.omaggioFieldSpecified = value;
                this.RaisePropertyChanged("omaggioSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public double prezzo
        {
            get
            {
                return this.prezzoField;
            }
            set
            {
                this.prezzoField = value;
                this.RaisePropertyChanged("prezzo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoSpecified
        {
            get
            {
                return this.prezzoFieldSpecified;
            }
            set
            {
                this.prezzoFieldSpecified = value;
                this.RaisePropertyChanged("prezzoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
        public double prezzoValuta
        {
            get
            {
                return this.prezzoValutaField;
            }
            set
            {
                this.prezzoValutaField = value;
                this.RaisePropertyChanged("prezzoValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoValutaSpecified
        {
            get
            {
                return this.prezzoValutaFieldSpecified;
            }
            set
            {
                this.prezzoValutaFieldSpecified = value;
                this.RaisePropertyChanged("prezzoValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
        public double prezzoIvato
        {
            get
            {
                return this.prezzoIvatoField;
            }
            set
            {
                this.prezzoIvatoField = value;
                this.RaisePropertyChanged("prezzoIvato");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoIvatoSpecified
        {
            get
            {
                return this.prezzoIvatoFieldSpecified;
            }
            set
            {
                this.prezzoIvatoFieldSpecified = value;
                this.RaisePropertyChanged("prezzoIvatoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 16)]
        public double prezzoIvatoValuta
        {
            get
            {
                return this.prezzoIvatoValutaField;
            }
            set
            {
                this.prezzoIvatoValutaField = value;
                this.RaisePropertyChanged("prezzoIvatoValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoIvatoValutaSpecified
        {
            get
            {
                return this.prezzoIvatoValutaFieldSpecified;
            }
            set
            {
                this.prezzoIvatoValutaFieldSpecified = value;
                this.RaisePropertyChanged("prezzoIvatoValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public double prezzoMagazzino
        {
            get
            {
                return this.prezzoMagazzinoField;
            }
            set
            {
                this.prezzoMagazzinoField = value;
                this.RaisePropertyChanged("prezzoMagazzino");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoMagazzinoSpecified
        {
            get
            {
                return this.prezzoMagazzinoFieldSpecified;
            }
            set
            {
                this.prezzoMagazzinoFieldSpecified = value;
                this.RaisePropertyChanged("prezzoMagazzinoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
        public double prezzoIvatoMagazzino
        {
            get
            {
                return this.prezzoIvatoMagazzinoField;
            }
            set
            {
                this.prezzoIvatoMagazzinoField = value;
                this.RaisePropertyChanged("prezzoIvatoMagazzino");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoIvatoMagazzinoSpecified
        {
            get
            {
                return this.prezzoIvatoMagazzinoFieldSpecified;
            }
            set
            {
                this.prezzoIvatoMagazzinoFieldSpecified = value;
                this.RaisePropertyChanged("prezzoIvatoMagazzinoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 19)]
        public double prezzoScontoValore
        {
            get
            {
                return this.prezzoScontoValoreField;
            }
            set
            {
                this.prezzoScontoValoreField = value;
                this.RaisePropertyChanged("prezzoScontoValore");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoScontoValoreSpecified
        {
            get
            {
                return this.prezzoScontoValoreFieldSpecified;
            }
            set
            {
                this.prezzoScontoValoreFieldSpecified = value;
                this.RaisePropertyChanged("prezzoScontoValoreSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 20)]
        public double prezzoScontoValoreValuta
        {
            get
            {
                return this.prezzoScontoValoreValutaField;
            }
            set
            {
                this.prezzoScontoValoreValutaField = value;
                this.RaisePropertyChanged("prezzoScontoValoreValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoScontoValoreValutaSpecified
        {
            get
            {
                return this.prezzoScontoValoreValutaFieldSpecified;
            }
            set
            {
                this.prezzoScontoValoreValutaFieldSpecified = value;
                this.RaisePropertyChanged("prezzoScontoValoreValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 21)]
        public double prezzoSconto1
        {
            get
            {
                return this.prezzoSconto1Field;
            }
            set
            {
                this.prezzoSconto1Field = value;
                this.RaisePropertyChanged("prezzoSconto1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoSconto1Specified
        {
            get
            {
                return this.prezzoSconto1FieldSpecified;
            }
            set
            {
                this.prezzoSconto1FieldSpecified = value;
                this.RaisePropertyChanged("prezzoSconto1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 22)]
        public double prezzoSconto2
        {
            get
            {
                return this.prezzoSconto2Field;
            }
            set
            {
                this.prezzoSconto2Field = value;
                this.RaisePropertyChanged("prezzoSconto2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoSconto2Specified
        {
            get
            {
                return this.prezzoSconto2FieldSpecified;
            }
            set
            {
                this.prezzoSconto2FieldSpecified = value;
                this.RaisePropertyChanged("prezzoSconto2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 23)]
        public double prezzoSconto3
        {
            get
            {
                return this.prezzoSconto3Field;
            }
            set
            {
                this.prezzoSconto3Field = value;
                this.RaisePropertyChanged("prezzoSconto3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoSconto3Specified
        {
            get
            {
                return this.prezzoSconto3FieldSpecified;
            }
            set
            {
                this.prezzoSconto3FieldSpecified = value;
                this.RaisePropertyChanged("prezzoSconto3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 24)]
        public double prezzoSconto4
        {
            get
            {
                return this.prezzoSconto4Field;
            }
            set
            {
                this.prezzoSconto4Field = value;
                this.RaisePropertyChanged("prezzoSconto4");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoSconto4Specified
        {
            get
            {
                return this.prezzoSconto4FieldSpecified;
            }
            set
            {
                this.prezzoSconto4FieldSpecified = value;
                this.RaisePropertyChanged("prezzoSconto4Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 25)]
        public double prezzoSconto5
        {
            get
            {
                return this.prezzoSconto5Field;
            }
            set
            {
                this.prezzoSconto5Field = value;
                this.RaisePropertyChanged("prezzoSconto5");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoSconto5Specified
        {
            get
            {
                return this.prezzoSconto5FieldSpecified;
            }
            set
            {
                this.prezzoSconto5FieldSpecified = value;
                this.RaisePropertyChanged("prezzoSconto5Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 26)]
        public double prezzoScontoTestata1
        {
            get
            {
                return this.prezzoScontoTestata1Field;
            }
            set
            {
                this.prezzoScontoTestata1Field = value;
                this.RaisePropertyChanged("prezzoScontoTestata1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prezzoScontoTestata1Specified
        {
            get
            {
                return this.prezzoScontoTestata1FieldSpecified;
            }
            set
            {
                this.prezzoScontoTestata1FieldSpecified = value;
                this.RaisePropertyChanged("prezzoScontoTestata1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 27)]
        public double codiceRivalsaBaseImponibile
        {
            get
            {
                return this.codiceRivalsaBaseImponibileField;
            }
            set
            {
                this.codiceRivalsaBaseImponibileField = value;
                this.RaisePropertyChanged("codiceRivalsaBaseImponibile");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRivalsaBaseImponibileSpecified
        {
            get
            {
                return this.codiceRivalsaBaseImponibileFieldSpecified;
            }
            set
            {
                this.codiceRivalsaBaseImponibileFieldSpecified = value;
                this.RaisePropertyChanged("codiceRivalsaBaseImponibileSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 28)]
        public double codiceRivalsaBaseImponibileValuta
        {
            get
            {
                return this.codiceRivalsaBaseImponibileValutaField;
            }
            set
            {
                this.codiceRivalsaBaseImponibileValutaField = value;
                this.RaisePropertyChanged("codiceRivalsaBaseImponibileValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRivalsaBaseImponibileValutaSpecified
        {
            get
            {
                return this.codiceRivalsaBaseImponibileValutaFieldSpecified;
            }
            set
            {
                this.codiceRivalsaBaseImponibileValutaFieldSpecified = value;
                this.RaisePropertyChanged("codiceRivalsaBaseImponibileValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 29)]
        public double codiceRivalsaImponibile
        {
            get
            {
                return this.codiceRivalsaImponibileField;
            }
            set
            {
                this.codiceRivalsaImponibileField = value;
                this.RaisePropertyChanged("codiceRivalsaImponibile");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRivalsaImponibileSpecified
        {
            get
            {
                return this.codiceRivalsaImponibileFieldSpecified;
            }
            set
            {
                this.codiceRivalsaImponibileFieldSpecified = value;
                this.RaisePropertyChanged("codiceRivalsaImponibileSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 30)]
        public double codiceRivalsaImponibileValuta
        {
            get
            {
                return this.codiceRivalsaImponibileValutaField;
            }
            set
            {
                this.codiceRivalsaImponibileValutaField = value;
                this.RaisePropertyChanged("codiceRivalsaImponibileValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRivalsaImponibileValutaSpecified
        {
            get
            {
                return this.codiceRivalsaImponibileValutaFieldSpecified;
            }
            set
            {
                this.codiceRivalsaImponibileValutaFieldSpecified = value;
                this.RaisePropertyChanged("codiceRivalsaImponibileValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 31)]
        public double codiceRaBaseImponibile
        {
            get
            {
                return this.codiceRaBaseImponibileField;
            }
            set
            {
                this.codiceRaBaseImponibileField = value;
                this.RaisePropertyChanged("codiceRaBaseImponibile");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRaBaseImponibileSpecified
        {
            get
            {
                return this.codiceRaBaseImponibileFieldSpecified;
            }
            set
            {
                this.codiceRaBaseImponibileFieldSpecified = value;
                this.RaisePropertyChanged("codiceRaBaseImponibileSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 32)]
        public double codiceRaBaseImponibileValuta
        {
            get
            {
                return this.codiceRaBaseImponibileValutaField;
            }
            set
            {
                this.codiceRaBaseImponibileValutaField = value;
                this.RaisePropertyChanged("codiceRaBaseImponibileValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRaBaseImponibileValutaSpecified
        {
            get
            {
                return this.codiceRaBaseImponibileValutaFieldSpecified;
            }
            set
            {
                this.codiceRaBaseImponibileValutaFieldSpecified = value;
                this.RaisePropertyChanged("codiceRaBaseImponibileValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 33)]
        public double codiceRaimponibile
        {
            get
            {
                return this.codiceRaimponibileField;
            }
            set
            {
                this.codiceRaimponibileField = value;
                this.RaisePropertyChanged("codiceRaimponibile");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRaimponibileSpecified
        {
            get
            {
                return this.codiceRaimponibileFieldSpecified;
            }
            set
            {
                this.codiceRaimponibileFieldSpecified = value;
                this.RaisePropertyChanged("codiceRaimponibileSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 34)]
        public double codiceRaimponibileValuta
        {
            get
            {
                return this.codiceRaimponibileValutaField;
            }
            set
            {
                this.codiceRaimponibileValutaField = value;
                this.RaisePropertyChanged("codiceRaimponibileValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool codiceRaimponibileValutaSpecified
        {
            get
            {
                return this.codiceRaimponibileValutaFieldSpecified;
            }
            set
            {
                this.codiceRaimponibileValutaFieldSpecified = value;
                this.RaisePropertyChanged("codiceRaimponibileValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 35)]
        public double imponibile
        {
            get
            {
                return this.imponibileField;
            }
            set
            {
                this.imponibileField = value;
                this.RaisePropertyChanged("imponibile");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileSpecified
        {
            get
            {
                return this.imponibileFieldSpecified;
            }
            set
            {
                this.imponibileFieldSpecified = value;
                this.RaisePropertyChanged("imponibileSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 36)]
        public double imponibileValuta
        {
            get
            {
                return this.imponibileValutaField;
            }
            set
            {
                this.imponibileValutaField = value;
                this.RaisePropertyChanged("imponibileValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileValutaSpecified
        {
            get
            {
                return this.imponibileValutaFieldSpecified;
            }
            set
            {
                this.imponibileValutaFieldSpecified = value;
                this.RaisePropertyChanged("imponibileValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 37)]
        public double imposta
        {
            get
            {
                return this.impostaField;
            }
            set
            {
                this.impostaField = value;
                this.RaisePropertyChanged("imposta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool impostaSpecified
        {
            get
            {
                return this.impostaFieldSpecified;
            }
            set
            {
                this.impostaFieldSpecified = value;
                this.RaisePropertyChanged("impostaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 38)]
        public double impostaValuta
        {
            get
            {
                return this.impostaValutaField;
            }
            set
            {
                this.impostaValutaField = value;
                this.RaisePropertyChanged("impostaValuta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool impostaValutaSpecified
        {
            get
            {
                return this.impostaValutaFieldSpecified;
            }
            set
            {
                this.impostaValutaFieldSpecified = value;
                this.RaisePropertyChanged("impostaValutaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 39)]
        public double imponibileCodiceIva
        {
            get
            {
                return this.imponibileCodiceIvaField;
            }
            set
            {
                this.imponibileCodiceIvaField = value;
                this.RaisePropertyChanged("imponibileCodiceIva");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileCodiceIvaSpecified
        {
            get
            {
                return this.imponibileCodiceIvaFieldSpecified;
            }
            set
            {
                this.imponibileCodiceIvaFieldSpecified = value;
                this.RaisePropertyChanged("imponibileCodiceIvaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 40)]
        public double impostaCodiceIva
        {
            get
            {
                return this.impostaCodiceIvaField;
            }
            set
            {
                this.impostaCodiceIvaField = value;
                this.RaisePropertyChanged("impostaCodiceIva");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool impostaCodiceIvaSpecified
        {
            get
            {
                return this.impostaCodiceIvaFieldSpecified;
            }
            set
            {
                this.impostaCodiceIvaFieldSpecified = value;
                this.RaisePropertyChanged("impostaCodiceIvaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 41)]
        public System.DateTime consegnaData
        {
            get
            {
                return this.consegnaDataField;
            }
            set
            {
                this.consegnaDataField = value;
                this.RaisePropertyChanged("consegnaData");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool consegnaDataSpecified
        {
            get
            {
                return this.consegnaDataFieldSpecified;
            }
            set
            {
                this.consegnaDataFieldSpecified = value;
                this.RaisePropertyChanged("consegnaDataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 42)]
        public double fattConvMagazzino
        {
            get
            {
                return this.fattConvMagazzinoField;
            }
            set
            {
                this.fattConvMagazzinoField = value;
                this.RaisePropertyChanged("fattConvMagazzino");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fattConvMagazzinoSpecified
        {
            get
            {
                return this.fattConvMagazzinoFieldSpecified;
            }
            set
            {
                this.fattConvMagazzinoFieldSpecified = value;
                this.RaisePropertyChanged("fattConvMagazzinoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 43)]
        public double qta
        {
            get
            {
                return this.qtaField;
            }
            set
            {
                this.qtaField = value;
                this.RaisePropertyChanged("qta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaSpecified
        {
            get
            {
                return this.qtaFieldSpecified;
            }
            set
            {
                this.qtaFieldSpecified = value;
                this.RaisePropertyChanged("qtaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 44)]
        public double qtaMagazzino
        {
            get
            {
                return this.qtaMagazzinoField;
            }
            set
            {
                this.qtaMagazzinoField = value;
                this.RaisePropertyChanged("qtaMagazzino");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaMagazzinoSpecified
        {
            get
            {
                return this.qtaMagazzinoFieldSpecified;
            }
            set
            {
                this.qtaMagazzinoFieldSpecified = value;
                this.RaisePropertyChanged("qtaMagazzinoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 45)]
        public double qtaEvasa
        {
            get
            {
                return this.qtaEvasaField;
            }
            set
            {
                this.qtaEvasaField = value;
                this.RaisePropertyChanged("qtaEvasa");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaEvasaSpecified
        {
            get
            {
                return this.qtaEvasaFieldSpecified;
            }
            set
            {
                this.qtaEvasaFieldSpecified = value;
                this.RaisePropertyChanged("qtaEvasaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 46)]
        public double qtaMagazzinoEvasa
        {
            get
            {
                return this.qtaMagazzinoEvasaField;
            }
            set
            {
                this.qtaMagazzinoEvasaField = value;
                this.RaisePropertyChanged("qtaMagazzinoEvasa");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaMagazzinoEvasaSpecified
        {
            get
            {
                return this.qtaMagazzinoEvasaFieldSpecified;
            }
            set
            {
                this.qtaMagazzinoEvasaFieldSpecified = value;
                this.RaisePropertyChanged("qtaMagazzinoEvasaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 47)]
        public double qtaPrelevata
        {
            get
            {
                return this.qtaPrelevataField;
            }
            set
            {
                this.qtaPrelevataField = value;
                this.RaisePropertyChanged("qtaPrelevata");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaPrelevataSpecified
        {
            get
            {
                return this.qtaPrelevataFieldSpecified;
            }
            set
            {
                this.qtaPrelevataFieldSpecified = value;
                this.RaisePropertyChanged("qtaPrelevataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 48)]
        public double qtaMagazzinoPrelevata
        {
            get
            {
                return this.qtaMagazzinoPrelevataField;
            }
            set
            {
                this.qtaMagazzinoPrelevataField = value;
                this.RaisePropertyChanged("qtaMagazzinoPrelevata");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaMagazzinoPrelevataSpecified
        {
            get
            {
                return this.qtaMagazzinoPrelevataFieldSpecified;
            }
            set
            {
                this.qtaMagazzinoPrelevataFieldSpecified = value;
                this.RaisePropertyChanged("qtaMagazzinoPrelevataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 49)]
        public bool flagRigaChiusa
        {
            get
            {
                return this.flagRigaChiusaField;
            }
            set
            {
                this.flagRigaChiusaField = value;
                this.RaisePropertyChanged("flagRigaChiusa");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagRigaChiusaSpecified
        {
            get
            {
                return this.flagRigaChiusaFieldSpecified;
            }
            set
            {
                this.flagRigaChiusaFieldSpecified = value;
                this.RaisePropertyChanged("flagRigaChiusaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 50)]
        public bool flagSegueFattura
        {
            get
            {
                return this.flagSegueFatturaField;
            }
            set
            {
                this.flagSegueFatturaField = value;
                this.RaisePropertyChanged("flagSegueFattura");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSegueFatturaSpecified
        {
            get
            {
                return this.flagSegueFatturaFieldSpecified;
            }
            set
            {
                this.flagSegueFatturaFieldSpecified = value;
                this.RaisePropertyChanged("flagSegueFatturaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 51)]
        public double peso
        {
            get
            {
                return this.pesoField;
            }
            set
            {
                this.pesoField = value;
                this.RaisePropertyChanged("peso");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pesoSpecified
        {
            get
            {
                return this.pesoFieldSpecified;
            }
            set
            {
                this.pesoFieldSpecified = value;
                this.RaisePropertyChanged("pesoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 52)]
        public int colli
        {
            get
            {
                return this.colliField;
            }
            set
            {
                this.colliField = value;
                this.RaisePropertyChanged("colli");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool colliSpecified
        {
            get
            {
                return this.colliFieldSpecified;
            }
            set
            {
                this.colliFieldSpecified = value;
                this.RaisePropertyChanged("colliSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 53)]
        public sbyte moltiplicatoreMagazzino
        {
            get
            {
                return this.moltiplicatoreMagazzinoField;
            }
            set
            {
                this.moltiplicatoreMagazzinoField = value;
                this.RaisePropertyChanged("moltiplicatoreMagazzino");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool moltiplicatoreMagazzinoSpecified
        {
            get
            {
                return this.moltiplicatoreMagazzinoFieldSpecified;
            }
            set
            {
                this.moltiplicatoreMagazzinoFieldSpecified = value;
                this.RaisePropertyChanged("moltiplicatoreMagazzinoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 54)]
        public string tcColore
        {
            get
            {
                return this.tcColoreField;
            }
            set
            {
                this.tcColoreField = value;
                this.RaisePropertyChanged("tcColore");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 55)]
        public string tcTaglia1
        {
            get
            {
                return this.tcTaglia1Field;
            }
            set
            {
                this.tcTaglia1Field = value;
                this.RaisePropertyChanged("tcTaglia1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 56)]
        public double tcqTa1
        {
            get
            {
                return this.tcqTa1Field;
            }
            set
            {
                this.tcqTa1Field = value;
                this.RaisePropertyChanged("tcqTa1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTa1Specified
        {
            get
            {
                return this.tcqTa1FieldSpecified;
            }
            set
            {
                this.tcqTa1FieldSpecified = value;
                this.RaisePropertyChanged("tcqTa1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 57)]
        public double tcqTaEvasa1
        {
            get
            {
                return this.tcqTaEvasa1Field;
            }
            set
            {
                this.tcqTaEvasa1Field = value;
                this.RaisePropertyChanged("tcqTaEvasa1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaEvasa1Specified
        {
            get
            {
                return this.tcqTaEvasa1FieldSpecified;
            }
            set
            {
                this.tcqTaEvasa1FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaEvasa1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 58)]
        public double tcqTaPrelevata1
        {
            get
            {
                return this.tcqTaPrelevata1Field;
            }
            set
            {
                this.tcqTaPrelevata1Field = value;
                this.RaisePropertyChanged("tcqTaPrelevata1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaPrelevata1Specified
        {
            get
            {
                return this.tcqTaPrelevata1FieldSpecified;
            }
            set
            {
                this.tcqTaPrelevata1FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaPrelevata1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 59)]
        public double tcqTa2
        {
            get
            {
                return this.tcqTa2Field;
            }
            set
            {
                this.tcqTa2Field = value;
                this.RaisePropertyChanged("tcqTa2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTa2Specified
        {
            get
            {
                return this.tcqTa2FieldSpecified;
            }
            set
            {
                this.tcqTa2FieldSpecified = value;
                this.RaisePropertyChanged("tcqTa2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 60)]
        public double tcqTaEvasa2
        {
            get
            {
                return this.tcqTaEvasa2Field;
            }
            set
            {
                this.tcqTaEvasa2Field = value;
                this.RaisePropertyChanged("tcqTaEvasa2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaEvasa2Specified
        {
            get
            {
                return this.tcqTaEvasa2FieldSpecified;
            }
            set
            {
                this.tcqTaEvasa2FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaEvasa2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 61)]
        public double tcqtaPrelevata2
        {
            get
            {
                return this.tcqtaPrelevata2Field;
            }
            set
            {
                this.tcqtaPrelevata2Field = value;
                this.RaisePropertyChanged("tcqtaPrelevata2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqtaPrelevata2Specified
        {
            get
            {
                return this.tcqtaPrelevata2FieldSpecified;
            }
            set
            {
                this.tcqtaPrelevata2FieldSpecified = value;
                this.RaisePropertyChanged("tcqtaPrelevata2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 62)]
        public double tcqTa3
        {
            get
            {
                return this.tcqTa3Field;
            }
            set
            {
                this.tcqTa3Field = value;
                this.RaisePropertyChanged("tcqTa3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTa3Specified
        {
            get
            {
                return this.tcqTa3FieldSpecified;
            }
            set
            {
                this.tcqTa3FieldSpecified = value;
                this.RaisePropertyChanged("tcqTa3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 63)]
        public double tcqTaEvasa3
        {
            get
            {
                return this.tcqTaEvasa3Field;
            }
            set
            {
                this.tcqTaEvasa3Field = value;
                this.RaisePropertyChanged("tcqTaEvasa3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaEvasa3Specified
        {
            get
            {
                return this.tcqTaEvasa3FieldSpecified;
            }
            set
            {
                this.tcqTaEvasa3FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaEvasa3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 64)]
        public double tcqTaPrelevata3
        {
            get
            {
                return this.tcqTaPrelevata3Field;
            }
            set
            {
                this.tcqTaPrelevata3Field = value;
                this.RaisePropertyChanged("tcqTaPrelevata3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaPrelevata3Specified
        {
            get
            {
                return this.tcqTaPrelevata3FieldSpecified;
            }
            set
            {
                this.tcqTaPrelevata3FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaPrelevata3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 65)]
        public double tcqTa4
        {
            get
            {
                return this.tcqTa4Field;
            }
            set
            {
                this.tcqTa4Field = value;
                this.RaisePropertyChanged("tcqTa4");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTa4Specified
        {
            get
            {
                return this.tcqTa4FieldSpecified;
            }
            set
            {
                this.tcqTa4FieldSpecified = value;
                this.RaisePropertyChanged("tcqTa4Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 66)]
        public double tcqTaEvasa4
        {
            get
            {
                return this.tcqTaEvasa4Field;
            }
            set
            {
                this.tcqTaEvasa4Field = value;
                this.RaisePropertyChanged("tcqTaEvasa4");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaEvasa4Specified
        {
            get
            {
                return this.tcqTaEvasa4FieldSpecified;
            }
            set
            {
                this.tcqTaEvasa4FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaEvasa4Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 67)]
        public double tcqTaPrelevata4
        {
            get
            {
                return this.tcqTaPrelevata4Field;
            }
            set
            {
                this.tcqTaPrelevata4Field = value;
                this.RaisePropertyChanged("tcqTaPrelevata4");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaPrelevata4Specified
        {
            get
            {
                return this.tcqTaPrelevata4FieldSpecified;
            }
            set
            {
                this.tcqTaPrelevata4FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaPrelevata4Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 68)]
        public double tcqTa5
        {
            get
            {
                return this.tcqTa5Field;
            }
            set
            {
                this.tcqTa5Field = value;
                this.RaisePropertyChanged("tcqTa5");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTa5Specified
        {
            get
            {
                return this.tcqTa5FieldSpecified;
            }
            set
            {
                this.tcqTa5FieldSpecified = value;
                this.RaisePropertyChanged("tcqTa5Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 69)]
        public double tcqTaEvasa5
        {
            get
            {
                return this.tcqTaEvasa5Field;
            }
            set
            {
                this.tcqTaEvasa5Field = value;
                this.RaisePropertyChanged("tcqTaEvasa5");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaEvasa5Specified
        {
            get
            {
                return this.tcqTaEvasa5FieldSpecified;
            }
            set
            {
                this.tcqTaEvasa5FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaEvasa5Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 70)]
        public double tcqTaPrelevata5
        {
            get
            {
                return this.tcqTaPrelevata5Field;
            }
            set
            {
                this.tcqTaPrelevata5Field = value;
                this.RaisePropertyChanged("tcqTaPrelevata5");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tcqTaPrelevata5Specified
        {
            get
            {
                return this.tcqTaPrelevata5FieldSpecified;
            }
            set
            {
                this.tcqTaPrelevata5FieldSpecified = value;
                this.RaisePropertyChanged("tcqTaPrelevata5Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 71)]
        public int numeroRiga
        {
            get
            {
                return this.numeroRigaField;
            }
            set
            {
                this.numeroRigaField = value;
                this.RaisePropertyChanged("numeroRiga");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroRigaSpecified
        {
            get
            {
                return this.numeroRigaFieldSpecified;
            }
            set
            {
                this.numeroRigaFieldSpecified = value;
                this.RaisePropertyChanged("numeroRigaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 72)]
        public string codiceLotto
        {
            get
            {
                return this.codiceLottoField;
            }
            set
            {
                this.codiceLottoField = value;
                this.RaisePropertyChanged("codiceLotto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 73)]
        public int documentoNumero
        {
            get
            {
                return this.documentoNumeroField;
            }
            set
            {
                this.documentoNumeroField = value;
                this.RaisePropertyChanged("documentoNumero");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoNumeroSpecified
        {
            get
            {
                return this.documentoNumeroFieldSpecified;
            }
            set
            {
                this.documentoNumeroFieldSpecified = value;
                this.RaisePropertyChanged("documentoNumeroSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 74)]
        public System.DateTime documentoData
        {
            get
            {
                return this.documentoDataField;
            }
            set
            {
                this.documentoDataField = value;
                this.RaisePropertyChanged("documentoData");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoDataSpecified
        {
            get
            {
                return this.documentoDataFieldSpecified;
            }
            set
            {
                this.documentoDataFieldSpecified = value;
                this.RaisePropertyChanged("documentoDataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 75)]
        public long documentoTipoId
        {
            get
            {
                return this.documentoTipoIdField;
            }
            set
            {
                this.documentoTipoIdField = value;
                this.RaisePropertyChanged("documentoTipoId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoTipoIdSpecified
        {
            get
            {
                return this.documentoTipoIdFieldSpecified;
            }
            set
            {
                this.documentoTipoIdFieldSpecified = value;
                this.RaisePropertyChanged("documentoTipoIdSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 76)]
        public string documentoRiferimento
        {
            get
            {
                return this.documentoRiferimentoField;
            }
            set
            {
                this.documentoRiferimentoField = value;
                this.RaisePropertyChanged("documentoRiferimento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 77)]
        public System.DateTime documentoRiferimentoData
        {
            get
            {
                return this.documentoRiferimentoDataField;
            }
            set
            {
                this.documentoRiferimentoDataField = value;
                this.RaisePropertyChanged("documentoRiferimentoData");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoRiferimentoDataSpecified
        {
            get
            {
                return this.documentoRiferimentoDataFieldSpecified;
            }
            set
            {
                this.documentoRiferimentoDataFieldSpecified = value;
                this.RaisePropertyChanged("documentoRiferimentoDataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 78)]
        public long documentoRiferimentoTipo
        {
            get
            {
                return this.documentoRiferimentoTipoField;
            }
            set
            {
                this.documentoRiferimentoTipoField = value;
                this.RaisePropertyChanged("documentoRiferimentoTipo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoRiferimentoTipoSpecified
        {
            get
            {
                return this.documentoRiferimentoTipoFieldSpecified;
            }
            set
            {
                this.documentoRiferimentoTipoFieldSpecified = value;
                this.RaisePropertyChanged("documentoRiferimentoTipoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 79)]
        public long documentoRiferimentoRigaId
        {
            get
            {
                return this.documentoRiferimentoRigaIdField;
            }
            set
            {
                this.documentoRiferimentoRigaIdField = value;
                this.RaisePropertyChanged("documentoRiferimentoRigaId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoRiferimentoRigaIdSpecified
        {
            get
            {
                return this.documentoRiferimentoRigaIdFieldSpecified;
            }
            set
            {
                this.documentoRiferimentoRigaIdFieldSpecified = value;
                this.RaisePropertyChanged("documentoRiferimentoRigaIdSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 80)]
        public string ivaCodice
        {
            get
            {
                return this.ivaCodiceField;
            }
            set
            {
                this.ivaCodiceField = value;
                this.RaisePropertyChanged("ivaCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 81)]
        public string ivaDescrizione
        {
            get
            {
                return this.ivaDescrizioneField;
            }
            set
            {
                this.ivaDescrizioneField = value;
                this.RaisePropertyChanged("ivaDescrizione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 82)]
        public double ivaAliquota
        {
            get
            {
                return this.ivaAliquotaField;
            }
            set
            {
                this.ivaAliquotaField = value;
                this.RaisePropertyChanged("ivaAliquota");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ivaAliquotaSpecified
        {
            get
            {
                return this.ivaAliquotaFieldSpecified;
            }
            set
            {
                this.ivaAliquotaFieldSpecified = value;
                this.RaisePropertyChanged("ivaAliquotaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 83)]
        public string ivaNorma
        {
            get
            {
                return this.ivaNormaField;
            }
            set
            {
                this.ivaNormaField = value;
                this.RaisePropertyChanged("ivaNorma");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 84)]
        public string magazzinoCodice
        {
            get
            {
                return this.magazzinoCodiceField;
            }
            set
            {
                this.magazzinoCodiceField = value;
                this.RaisePropertyChanged("magazzinoCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 85)]
        public string magazzinoDescrizione
        {
            get
            {
                return this.magazzinoDescrizioneField;
            }
            set
            {
                this.magazzinoDescrizioneField = value;
                this.RaisePropertyChanged("magazzinoDescrizione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 86)]
        public string prodottoCodice
        {
            get
            {
                return this.prodottoCodiceField;
            }
            set
            {
                this.prodottoCodiceField = value;
                this.RaisePropertyChanged("prodottoCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 87)]
        public string prodottoDescrizione
        {
            get
            {
                return this.prodottoDescrizioneField;
            }
            set
            {
                this.prodottoDescrizioneField = value;
                this.RaisePropertyChanged("prodottoDescrizione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 88)]
        public string unitaMisuraCodice
        {
            get
            {
                return this.unitaMisuraCodiceField;
            }
            set
            {
                this.unitaMisuraCodiceField = value;
                this.RaisePropertyChanged("unitaMisuraCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 89)]
        public string unitaMisuraDescrizione
        {
            get
            {
                return this.unitaMisuraDescrizioneField;
            }
            set
            {
                this.unitaMisuraDescrizioneField = value;
                this.RaisePropertyChanged("unitaMisuraDescrizione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 90)]
        public string voceCodice
        {
            get
            {
                return this.voceCodiceField;
            }
            set
            {
                this.voceCodiceField = value;
                this.RaisePropertyChanged("voceCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 91)]
        public string voceDescrizione
        {
            get
            {
                return this.voceDescrizioneField;
            }
            set
            {
                this.voceDescrizioneField = value;
                this.RaisePropertyChanged("voceDescrizione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 92)]
        public string commessaCodice
        {
            get
            {
                return this.commessaCodiceField;
            }
            set
            {
                this.commessaCodiceField = value;
                this.RaisePropertyChanged("commessaCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 93)]
        public string commessaDescrizione
        {
            get
            {
                return this.commessaDescrizioneField;
            }
            set
            {
                this.commessaDescrizioneField = value;
                this.RaisePropertyChanged("commessaDescrizione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 94)]
        public string valutaCodice
        {
            get
            {
                return this.valutaCodiceField;
            }
            set
            {
                this.valutaCodiceField = value;
                this.RaisePropertyChanged("valutaCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 95)]
        public double cambioUSD
        {
            get
            {
                return this.cambioUSDField;
            }
            set
            {
                this.cambioUSDField = value;
                this.RaisePropertyChanged("cambioUSD");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cambioUSDSpecified
        {
            get
            {
                return this.cambioUSDFieldSpecified;
            }
            set
            {
                this.cambioUSDFieldSpecified = value;
                this.RaisePropertyChanged("cambioUSDSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 96)]
        public string codiceCommessa
        {
            get
            {
                return this.codiceCommessaField;
            }
            set
            {
                this.codiceCommessaField = value;
                this.RaisePropertyChanged("codiceCommessa");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 97)]
        public string codiceVoce
        {
            get
            {
                return this.codiceVoceField;
            }
            set
            {
                this.codiceVoceField = value;
                this.RaisePropertyChanged("codiceVoce");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 98)]
        public string codiceProdotto
        {
            get
            {
                return this.codiceProdottoField;
            }
            set
            {
                this.codiceProdottoField = value;
                this.RaisePropertyChanged("codiceProdotto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 99)]
        public string codiceCodiceIva
        {
            get
            {
                return this.codiceCodiceIvaField;
            }
            set
            {
                this.codiceCodiceIvaField = value;
                this.RaisePropertyChanged("codiceCodiceIva");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 100)]
        public string codiceUnitaMisura
        {
            get
            {
                return this.codiceUnitaMisuraField;
            }
            set
            {
                this.codiceUnitaMisuraField = value;
                this.RaisePropertyChanged("codiceUnitaMisura");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 101)]
        public string codiceMagazzino
        {
            get
            {
                return this.codiceMagazzinoField;
            }
            set
            {
                this.codiceMagazzinoField = value;
                this.RaisePropertyChanged("codiceMagazzino");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 102)]
        public string codiceProdottoAngular
        {
            get
            {
                return this.codiceProdottoAngularField;
            }
            set
            {
                this.codiceProdottoAngularField = value;
                this.RaisePropertyChanged("codiceProdottoAngular");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 103)]
        public bool scaricaProdottoDistinta
        {
            get
            {
                return this.scaricaProdottoDistintaField;
            }
            set
            {
                this.scaricaProdottoDistintaField = value;
                this.RaisePropertyChanged("scaricaProdottoDistinta");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scaricaProdottoDistintaSpecified
        {
            get
            {
                return this.scaricaProdottoDistintaFieldSpecified;
            }
            set
            {
                this.scaricaProdottoDistintaFieldSpecified = value;
                this.RaisePropertyChanged("scaricaProdottoDistintaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 104)]
        public bool verificaMagazzinoGiacenza
        {
            get
            {
                return this.verificaMagazzinoGiacenzaField;
            }
            set
            {
                this.verificaMagazzinoGiacenzaField = value;
                this.RaisePropertyChanged("verificaMagazzinoGiacenza");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool verificaMagazzinoGiacenzaSpecified
        {
            get
            {
                return this.verificaMagazzinoGiacenzaFieldSpecified;
            }
            set
            {
                this.verificaMagazzinoGiacenzaFieldSpecified = value;
                this.RaisePropertyChanged("verificaMagazzinoGiacenzaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 105)]
        public string vsDocCodice1
        {
            get
            {
                return this.vsDocCodice1Field;
            }
            set
            {
                this.vsDocCodice1Field = value;
                this.RaisePropertyChanged("vsDocCodice1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 106)]
        public System.DateTime vsDocData1
        {
            get
            {
                return this.vsDocData1Field;
            }
            set
            {
                this.vsDocData1Field = value;
                this.RaisePropertyChanged("vsDocData1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsDocData1Specified
        {
            get
            {
                return this.vsDocData1FieldSpecified;
            }
            set
            {
                this.vsDocData1FieldSpecified = value;
                this.RaisePropertyChanged("vsDocData1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 107)]
        public string vsDocRiga1
        {
            get
            {
                return this.vsDocRiga1Field;
            }
            set
            {
                this.vsDocRiga1Field = value;
                this.RaisePropertyChanged("vsDocRiga1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 108)]
        public sbyte vsDocTipo1
        {
            get
            {
                return this.vsDocTipo1Field;
            }
            set
            {
                this.vsDocTipo1Field = value;
                this.RaisePropertyChanged("vsDocTipo1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsDocTipo1Specified
        {
            get
            {
                return this.vsDocTipo1FieldSpecified;
            }
            set
            {
                this.vsDocTipo1FieldSpecified = value;
                this.RaisePropertyChanged("vsDocTipo1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 109)]
        public string vsDocCodice2
        {
            get
            {
                return this.vsDocCodice2Field;
            }
            set
            {
                this.vsDocCodice2Field = value;
                this.RaisePropertyChanged("vsDocCodice2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 110)]
        public System.DateTime vsDocData2
        {
            get
            {
                return this.vsDocData2Field;
            }
            set
            {
                this.vsDocData2Field = value;
                this.RaisePropertyChanged("vsDocData2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsDocData2Specified
        {
            get
            {
                return this.vsDocData2FieldSpecified;
            }
            set
            {
                this.vsDocData2FieldSpecified = value;
                this.RaisePropertyChanged("vsDocData2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 111)]
        public string vsDocRiga2
        {
            get
            {
                return this.vsDocRiga2Field;
            }
            set
            {
                this.vsDocRiga2Field = value;
                this.RaisePropertyChanged("vsDocRiga2");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 112)]
        public sbyte vsDocTipo2
        {
            get
            {
                return this.vsDocTipo2Field;
            }
            set
            {
                this.vsDocTipo2Field = value;
                this.RaisePropertyChanged("vsDocTipo2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsDocTipo2Specified
        {
            get
            {
                return this.vsDocTipo2FieldSpecified;
            }
            set
            {
                this.vsDocTipo2FieldSpecified = value;
                this.RaisePropertyChanged("vsDocTipo2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 113)]
        public string vsDocCodice3
        {
            get
            {
                return this.vsDocCodice3Field;
            }
            set
            {
                this.vsDocCodice3Field = value;
                this.RaisePropertyChanged("vsDocCodice3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 114)]
        public System.DateTime vsDocData3
        {
            get
            {
                return this.vsDocData3Field;
            }
            set
            {
                this.vsDocData3Field = value;
                this.RaisePropertyChanged("vsDocData3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsDocData3Specified
        {
            get
            {
                return this.vsDocData3FieldSpecified;
            }
            set
            {
                this.vsDocData3FieldSpecified = value;
                this.RaisePropertyChanged("vsDocData3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 115)]
        public string vsDocRiga3
        {
            get
            {
                return this.vsDocRiga3Field;
            }
            set
            {
                this.vsDocRiga3Field = value;
                this.RaisePropertyChanged("vsDocRiga3");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 116)]
        public sbyte vsDocTipo3
        {
            get
            {
                return this.vsDocTipo3Field;
            }
            set
            {
                this.vsDocTipo3Field = value;
                this.RaisePropertyChanged("vsDocTipo3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vsDocTipo3Specified
        {
            get
            {
                return this.vsDocTipo3FieldSpecified;
            }
            set
            {
                this.vsDocTipo3FieldSpecified = value;
                this.RaisePropertyChanged("vsDocTipo3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 117)]
        public string vsProdottoCodice
        {
            get
            {
                return this.vsProdottoCodiceField;
            }
            set
            {
                this.vsProdottoCodiceField = value;
                this.RaisePropertyChanged("vsProdottoCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 118)]
        public bool rivalsaIva
        {
            get
            {
                return this.rivalsaIvaField;
            }
            set
            {
                this.rivalsaIvaField = value;
                this.RaisePropertyChanged("rivalsaIva");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rivalsaIvaSpecified
        {
            get
            {
                return this.rivalsaIvaFieldSpecified;
            }
            set
            {
                this.rivalsaIvaFieldSpecified = value;
                this.RaisePropertyChanged("rivalsaIvaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 119)]
        public sbyte tipoRiga
        {
            get
            {
                return this.tipoRigaField;
            }
            set
            {
                this.tipoRigaField = value;
                this.RaisePropertyChanged("tipoRiga");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoRigaSpecified
        {
            get
            {
                return this.tipoRigaFieldSpecified;
            }
            set
            {
                this.tipoRigaFieldSpecified = value;
                this.RaisePropertyChanged("tipoRigaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 120)]
        public bool flagContributoPrevidenziale
        {
            get
            {
                return this.flagContributoPrevidenzialeField;
            }
            set
            {
                this.flagContributoPrevidenzialeField = value;
                this.RaisePropertyChanged("flagContributoPrevidenziale");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoPrevidenzialeSpecified
        {
            get
            {
                return this.flagContributoPrevidenzialeFieldSpecified;
            }
            set
            {
                this.flagContributoPrevidenzialeFieldSpecified = value;
                this.RaisePropertyChanged("flagContributoPrevidenzialeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 121)]
        public bool flagContributoPrevidenziale2
        {
            get
            {
                return this.flagContributoPrevidenziale2Field;
            }
            set
            {
                this.flagContributoPrevidenziale2Field = value;
                this.RaisePropertyChanged("flagContributoPrevidenziale2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoPrevidenziale2Specified
        {
            get
            {
                return this.flagContributoPrevidenziale2FieldSpecified;
            }
            set
            {
                this.flagContributoPrevidenziale2FieldSpecified = value;
                this.RaisePropertyChanged("flagContributoPrevidenziale2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 122)]
        public bool flagContributoPrevidenziale3
        {
            get
            {
                return this.flagContributoPrevidenziale3Field;
            }
            set
            {
                this.flagContributoPrevidenziale3Field = value;
                this.RaisePropertyChanged("flagContributoPrevidenziale3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagContributoPrevidenziale3Specified
        {
            get
            {
                return this.flagContributoPrevidenziale3FieldSpecified;
            }
            set
            {
                this.flagContributoPrevidenziale3FieldSpecified = value;
                this.RaisePropertyChanged("flagContributoPrevidenziale3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 123)]
        public string contoDare
        {
            get
            {
                return this.contoDareField;
            }
            set
            {
                this.contoDareField = value;
                this.RaisePropertyChanged("contoDare");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 124)]
        public string contoAvere
        {
            get
            {
                return this.contoAvereField;
            }
            set
            {
                this.contoAvereField = value;
                this.RaisePropertyChanged("contoAvere");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 125)]
        public string prodottoImmagineThumb1
        {
            get
            {
                return this.prodottoImmagineThumb1Field;
            }
            set
            {
                this.prodottoImmagineThumb1Field = value;
                this.RaisePropertyChanged("prodottoImmagineThumb1");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary", Order = 126)]
        public byte[] prodottoImmagineThumb1Data
        {
            get
            {
                return this.prodottoImmagineThumb1DataField;
            }
            set
            {
                this.prodottoImmagineThumb1DataField = value;
                this.RaisePropertyChanged("prodottoImmagineThumb1Data");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 127)]
        public double qtaMovimentata
        {
            get
            {
                return this.qtaMovimentataField;
            }
            set
            {
                this.qtaMovimentataField = value;
                this.RaisePropertyChanged("qtaMovimentata");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool qtaMovimentataSpecified
        {
            get
            {
                return this.qtaMovimentataFieldSpecified;
            }
            set
            {
                this.qtaMovimentataFieldSpecified = value;
                this.RaisePropertyChanged("qtaMovimentataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 128)]
        public sbyte stato
        {
            get
            {
                return this.statoField;
            }
            set
            {
                this.statoField = value;
                this.RaisePropertyChanged("stato");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoSpecified
        {
            get
            {
                return this.statoFieldSpecified;
            }
            set
            {
                this.statoFieldSpecified = value;
                this.RaisePropertyChanged("statoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 129)]
        public string dichiarazioneConformitaSpecTec
        {
            get
            {
                return this.dichiarazioneConformitaSpecTecField;
            }
            set
            {
                this.dichiarazioneConformitaSpecTecField = value;
                this.RaisePropertyChanged("dichiarazioneConformitaSpecTec");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 130)]
        public string quantitaRigaDichiarazioneConf
        {
            get
            {
                return this.quantitaRigaDichiarazioneConfField;
            }
            set
            {
                this.quantitaRigaDichiarazioneConfField = value;
                this.RaisePropertyChanged("quantitaRigaDichiarazioneConf");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 131)]
        public string lottoDichiarazioneConf
        {
            get
            {
                return this.lottoDichiarazioneConfField;
            }
            set
            {
                this.lottoDichiarazioneConfField = value;
                this.RaisePropertyChanged("lottoDichiarazioneConf");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 132)]
        public string rapportoProvaDichiarazioneConf
        {
            get
            {
                return this.rapportoProvaDichiarazioneConfField;
            }
            set
            {
                this.rapportoProvaDichiarazioneConfField = value;
                this.RaisePropertyChanged("rapportoProvaDichiarazioneConf");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 133)]
        public sbyte ivaNatura
        {
            get
            {
                return this.ivaNaturaField;
            }
            set
            {
                this.ivaNaturaField = value;
                this.RaisePropertyChanged("ivaNatura");
            }
        }
        #endregion

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ivaNaturaSpecified
        {
            get
            {
                return this.ivaNaturaFieldSpecified;
            }
            set
            {
                this.ivaNaturaFieldSpecified = value;
                this.RaisePropertyChanged("ivaNaturaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 134)]
        public sbyte tipoScontoTestata
        {
            get
            {
                return this.tipoScontoTestataField;
            }
            set
            {
                this.tipoScontoTestataField = value;
                this.RaisePropertyChanged("tipoScontoTestata");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoScontoTestataSpecified
        {
            get
            {
                return this.tipoScontoTestataFieldSpecified;
            }
            set
            {
                this.tipoScontoTestataFieldSpecified = value;
                this.RaisePropertyChanged("tipoScontoTestataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 135)]
        public double percentualeScontoTestata
        {
            get
            {
                return this.percentualeScontoTestataField;
            }
            set
            {
                this.percentualeScontoTestataField = value;
                this.RaisePropertyChanged("percentualeScontoTestata");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentualeScontoTestataSpecified
        {
            get
            {
                return this.percentualeScontoTestataFieldSpecified;
            }
            set
            {
                this.percentualeScontoTestataFieldSpecified = value;
                this.RaisePropertyChanged("percentualeScontoTestataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 136)]
        public double importoScontoTestata
        {
            get
            {
                return this.importoScontoTestataField;
            }
            set
            {
                this.importoScontoTestataField = value;
                this.RaisePropertyChanged("importoScontoTestata");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importoScontoTestataSpecified
        {
            get
            {
                return this.importoScontoTestataFieldSpecified;
            }
            set
            {
                this.importoScontoTestataFieldSpecified = value;
                this.RaisePropertyChanged("importoScontoTestataSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 137)]
        public sbyte tipoScontoMaggiorazione1
        {
            get
            {
                return this.tipoScontoMaggiorazione1Field;
            }
            set
            {
                this.tipoScontoMaggiorazione1Field = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoScontoMaggiorazione1Specified
        {
            get
            {
                return this.tipoScontoMaggiorazione1FieldSpecified;
            }
            set
            {
                this.tipoScontoMaggiorazione1FieldSpecified = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 138)]
        public double percentualeScontoMaggiorazione1
        {
            get
            {
                return this.percentualeScontoMaggiorazione1Field;
            }
            set
            {
                this.percentualeScontoMaggiorazione1Field = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentualeScontoMaggiorazione1Specified
        {
            get
            {
                return this.percentualeScontoMaggiorazione1FieldSpecified;
            }
            set
            {
                this.percentualeScontoMaggiorazione1FieldSpecified = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 139)]
        public double importoScontoMaggiorazione1
        {
            get
            {
                return this.importoScontoMaggiorazione1Field;
            }
            set
            {
                this.importoScontoMaggiorazione1Field = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione1");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importoScontoMaggiorazione1Specified
        {
            get
            {
                return this.importoScontoMaggiorazione1FieldSpecified;
            }
            set
            {
                this.importoScontoMaggiorazione1FieldSpecified = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione1Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 140)]
        public sbyte tipoScontoMaggiorazione2
        {
            get
            {
                return this.tipoScontoMaggiorazione2Field;
            }
            set
            {
                this.tipoScontoMaggiorazione2Field = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoScontoMaggiorazione2Specified
        {
            get
            {
                return this.tipoScontoMaggiorazione2FieldSpecified;
            }
            set
            {
                this.tipoScontoMaggiorazione2FieldSpecified = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 141)]
        public double percentualeScontoMaggiorazione2
        {
            get
            {
                return this.percentualeScontoMaggiorazione2Field;
            }
            set
            {
                this.percentualeScontoMaggiorazione2Field = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentualeScontoMaggiorazione2Specified
        {
            get
            {
                return this.percentualeScontoMaggiorazione2FieldSpecified;
            }
            set
            {
                this.percentualeScontoMaggiorazione2FieldSpecified = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 142)]
        public double importoScontoMaggiorazione2
        {
            get
            {
                return this.importoScontoMaggiorazione2Field;
            }
            set
            {
                this.importoScontoMaggiorazione2Field = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione2");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importoScontoMaggiorazione2Specified
        {
            get
            {
                return this.importoScontoMaggiorazione2FieldSpecified;
            }
            set
            {
                this.importoScontoMaggiorazione2FieldSpecified = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione2Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 143)]
        public sbyte tipoScontoMaggiorazione3
        {
            get
            {
                return this.tipoScontoMaggiorazione3Field;
            }
            set
            {
                this.tipoScontoMaggiorazione3Field = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoScontoMaggiorazione3Specified
        {
            get
            {
                return this.tipoScontoMaggiorazione3FieldSpecified;
            }
            set
            {
                this.tipoScontoMaggiorazione3FieldSpecified = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 144)]
        public double percentualeScontoMaggiorazione3
        {
            get
            {
                return this.percentualeScontoMaggiorazione3Field;
            }
            set
            {
                this.percentualeScontoMaggiorazione3Field = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentualeScontoMaggiorazione3Specified
        {
            get
            {
                return this.percentualeScontoMaggiorazione3FieldSpecified;
            }
            set
            {
                this.percentualeScontoMaggiorazione3FieldSpecified = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 145)]
        public double importoScontoMaggiorazione3
        {
            get
            {
                return this.importoScontoMaggiorazione3Field;
            }
            set
            {
                this.importoScontoMaggiorazione3Field = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione3");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importoScontoMaggiorazione3Specified
        {
            get
            {
                return this.importoScontoMaggiorazione3FieldSpecified;
            }
            set
            {
                this.importoScontoMaggiorazione3FieldSpecified = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione3Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 146)]
        public sbyte tipoScontoMaggiorazione4
        {
            get
            {
                return this.tipoScontoMaggiorazione4Field;
            }
            set
            {
                this.tipoScontoMaggiorazione4Field = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione4");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoScontoMaggiorazione4Specified
        {
            get
            {
                return this.tipoScontoMaggiorazione4FieldSpecified;
            }
            set
            {
                this.tipoScontoMaggiorazione4FieldSpecified = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione4Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 147)]
        public double percentualeScontoMaggiorazione4
        {
            get
            {
                return this.percentualeScontoMaggiorazione4Field;
            }
            set
            {
                this.percentualeScontoMaggiorazione4Field = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione4");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentualeScontoMaggiorazione4Specified
        {
            get
            {
                return this.percentualeScontoMaggiorazione4FieldSpecified;
            }
            set
            {
                this.percentualeScontoMaggiorazione4FieldSpecified = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione4Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 148)]
        public double importoScontoMaggiorazione4
        {
            get
            {
                return this.importoScontoMaggiorazione4Field;
            }
            set
            {
                this.importoScontoMaggiorazione4Field = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione4");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importoScontoMaggiorazione4Specified
        {
            get
            {
                return this.importoScontoMaggiorazione4FieldSpecified;
            }
            set
            {
                this.importoScontoMaggiorazione4FieldSpecified = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione4Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 149)]
        public sbyte tipoScontoMaggiorazione5
        {
            get
            {
                return this.tipoScontoMaggiorazione5Field;
            }
            set
            {
                this.tipoScontoMaggiorazione5Field = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione5");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoScontoMaggiorazione5Specified
        {
            get
            {
                return this.tipoScontoMaggiorazione5FieldSpecified;
            }
            set
            {
                this.tipoScontoMaggiorazione5FieldSpecified = value;
                this.RaisePropertyChanged("tipoScontoMaggiorazione5Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 150)]
        public double percentualeScontoMaggiorazione5
        {
            get
            {
                return this.percentualeScontoMaggiorazione5Field;
            }
            set
            {
                this.percentualeScontoMaggiorazione5Field = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione5");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentualeScontoMaggiorazione5Specified
        {
            get
            {
                return this.percentualeScontoMaggiorazione5FieldSpecified;
            }
            set
            {
                this.percentualeScontoMaggiorazione5FieldSpecified = value;
                this.RaisePropertyChanged("percentualeScontoMaggiorazione5Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 151)]
        public double importoScontoMaggiorazione5
        {
            get
            {
                return this.importoScontoMaggiorazione5Field;
            }
            set
            {
                this.importoScontoMaggiorazione5Field = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione5");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importoScontoMaggiorazione5Specified
        {
            get
            {
                return this.importoScontoMaggiorazione5FieldSpecified;
            }
            set
            {
                this.importoScontoMaggiorazione5FieldSpecified = value;
                this.RaisePropertyChanged("importoScontoMaggiorazione5Specified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 152)]
        public sbyte tipoCessionePrestazione
        {
            get
            {
                return this.tipoCessionePrestazioneField;
            }
            set
            {
                this.tipoCessionePrestazioneField = value;
                this.RaisePropertyChanged("tipoCessionePrestazione");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoCessionePrestazioneSpecified
        {
            get
            {
                return this.tipoCessionePrestazioneFieldSpecified;
            }
            set
            {
                this.tipoCessionePrestazioneFieldSpecified = value;
                this.RaisePropertyChanged("tipoCessionePrestazioneSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 153)]
        public System.DateTime dataFinePeriodo
        {
            get
            {
                return this.dataFinePeriodoField;
            }
            set
            {
                this.dataFinePeriodoField = value;
                this.RaisePropertyChanged("dataFinePeriodo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataFinePeriodoSpecified
        {
            get
            {
                return this.dataFinePeriodoFieldSpecified;
            }
            set
            {
                this.dataFinePeriodoFieldSpecified = value;
                this.RaisePropertyChanged("dataFinePeriodoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 154)]
        public System.DateTime dataInizioPeriodo
        {
            get
            {
                return this.dataInizioPeriodoField;
            }
            set
            {
                this.dataInizioPeriodoField = value;
                this.RaisePropertyChanged("dataInizioPeriodo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataInizioPeriodoSpecified
        {
            get
            {
                return this.dataInizioPeriodoFieldSpecified;
            }
            set
            {
                this.dataInizioPeriodoFieldSpecified = value;
                this.RaisePropertyChanged("dataInizioPeriodoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 155)]
        public string riferimentoAmministrazione
        {
            get
            {
                return this.riferimentoAmministrazioneField;
            }
            set
            {
                this.riferimentoAmministrazioneField = value;
                this.RaisePropertyChanged("riferimentoAmministrazione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("datiGestionaliPAList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 156)]
        public datiGestionaliPa[] datiGestionaliPAList
        {
            get
            {
                return this.datiGestionaliPAListField;
            }
            set
            {
                this.datiGestionaliPAListField = value;
                this.RaisePropertyChanged("datiGestionaliPAList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("datiGestionaliPAPrtList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 157)]
        public datiGestionaliPaPrt[] datiGestionaliPAPrtList
        {
            get
            {
                return this.datiGestionaliPAPrtListField;
            }
            set
            {
                this.datiGestionaliPAPrtListField = value;
                this.RaisePropertyChanged("datiGestionaliPAPrtList");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 158)]
        public string prodottoFornitoreCodice
        {
            get
            {
                return this.prodottoFornitoreCodiceField;
            }
            set
            {
                this.prodottoFornitoreCodiceField = value;
                this.RaisePropertyChanged("prodottoFornitoreCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 159)]
        public string prodottoFornitoreAnagrafica
        {
            get
            {
                return this.prodottoFornitoreAnagraficaField;
            }
            set
            {
                this.prodottoFornitoreAnagraficaField = value;
                this.RaisePropertyChanged("prodottoFornitoreAnagrafica");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 160)]
        public string prodottoFornitoreNome
        {
            get
            {
                return this.prodottoFornitoreNomeField;
            }
            set
            {
                this.prodottoFornitoreNomeField = value;
                this.RaisePropertyChanged("prodottoFornitoreNome");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 161)]
        public string prodottoFornitoreCognome
        {
            get
            {
                return this.prodottoFornitoreCognomeField;
            }
            set
            {
                this.prodottoFornitoreCognomeField = value;
                this.RaisePropertyChanged("prodottoFornitoreCognome");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 162)]
        public string prodottoFornitorePartitaIva
        {
            get
            {
                return this.prodottoFornitorePartitaIvaField;
            }
            set
            {
                this.prodottoFornitorePartitaIvaField = value;
                this.RaisePropertyChanged("prodottoFornitorePartitaIva");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 163)]
        public string prodottoFornitoreCodiceFiscale
        {
            get
            {
                return this.prodottoFornitoreCodiceFiscaleField;
            }
            set
            {
                this.prodottoFornitoreCodiceFiscaleField = value;
                this.RaisePropertyChanged("prodottoFornitoreCodiceFiscale");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 164)]
        public string prodottoFornitoreIndirizzo
        {
            get
            {
                return this.prodottoFornitoreIndirizzoField;
            }
            set
            {
                this.prodottoFornitoreIndirizzoField = value;
                this.RaisePropertyChanged("prodottoFornitoreIndirizzo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 165)]
        public string prodottoFornitoreCap
        {
            get
            {
                return this.prodottoFornitoreCapField;
            }
            set
            {
                this.prodottoFornitoreCapField = value;
                this.RaisePropertyChanged("prodottoFornitoreCap");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 166)]
        public string prodottoFornitoreLocalita
        {
            get
            {
                return this.prodottoFornitoreLocalitaField;
            }
            set
            {
                this.prodottoFornitoreLocalitaField = value;
                this.RaisePropertyChanged("prodottoFornitoreLocalita");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 167)]
        public string prodottoFornitoreComune
        {
            get
            {
                return this.prodottoFornitoreComuneField;
            }
            set
            {
                this.prodottoFornitoreComuneField = value;
                this.RaisePropertyChanged("prodottoFornitoreComune");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 168)]
        public string prodottoFornitoreProvincia
        {
            get
            {
                return this.prodottoFornitoreProvinciaField;
            }
            set
            {
                this.prodottoFornitoreProvinciaField = value;
                this.RaisePropertyChanged("prodottoFornitoreProvincia");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 169)]
        public string prodottoFornitoreNazione
        {
            get
            {
                return this.prodottoFornitoreNazioneField;
            }
            set
            {
                this.prodottoFornitoreNazioneField = value;
                this.RaisePropertyChanged("prodottoFornitoreNazione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 170)]
        public string prodottoFornitorePartitaIvaInternazionale
        {
            get
            {
                return this.prodottoFornitorePartitaIvaInternazionaleField;
            }
            set
            {
                this.prodottoFornitorePartitaIvaInternazionaleField = value;
                this.RaisePropertyChanged("prodottoFornitorePartitaIvaInternazionale");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 171)]
        public string anagraficaNsCodicePressoFornitore
        {
            get
            {
                return this.anagraficaNsCodicePressoFornitoreField;
            }
            set
            {
                this.anagraficaNsCodicePressoFornitoreField = value;
                this.RaisePropertyChanged("anagraficaNsCodicePressoFornitore");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 172)]
        public string prodottoCodiceFornitore
        {
            get
            {
                return this.prodottoCodiceFornitoreField;
            }
            set
            {
                this.prodottoCodiceFornitoreField = value;
                this.RaisePropertyChanged("prodottoCodiceFornitore");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 173)]
        public string prodottoDescrizioneFornitore
        {
            get
            {
                return this.prodottoDescrizioneFornitoreField;
            }
            set
            {
                this.prodottoDescrizioneFornitoreField = value;
                this.RaisePropertyChanged("prodottoDescrizioneFornitore");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 174)]
        public bool flagAggiungiCodiceFornitore
        {
            get
            {
                return this.flagAggiungiCodiceFornitoreField;
            }
            set
            {
                this.flagAggiungiCodiceFornitoreField = value;
                this.RaisePropertyChanged("flagAggiungiCodiceFornitore");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagAggiungiCodiceFornitoreSpecified
        {
            get
            {
                return this.flagAggiungiCodiceFornitoreFieldSpecified;
            }
            set
            {
                this.flagAggiungiCodiceFornitoreFieldSpecified = value;
                this.RaisePropertyChanged("flagAggiungiCodiceFornitoreSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 175)]
        public long documentoId
        {
            get
            {
                return this.documentoIdField;
            }
            set
            {
                this.documentoIdField = value;
                this.RaisePropertyChanged("documentoId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoIdSpecified
        {
            get
            {
                return this.documentoIdFieldSpecified;
            }
            set
            {
                this.documentoIdFieldSpecified = value;
                this.RaisePropertyChanged("documentoIdSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 176)]
        public long documentoAllegatoId
        {
            get
            {
                return this.documentoAllegatoIdField;
            }
            set
            {
                this.documentoAllegatoIdField = value;
                this.RaisePropertyChanged("documentoAllegatoId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoAllegatoIdSpecified
        {
            get
            {
                return this.documentoAllegatoIdFieldSpecified;
            }
            set
            {
                this.documentoAllegatoIdFieldSpecified = value;
                this.RaisePropertyChanged("documentoAllegatoIdSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 177)]
        public sbyte tipoProdotto
        {
            get
            {
                return this.tipoProdottoField;
            }
            set
            {
                this.tipoProdottoField = value;
                this.RaisePropertyChanged("tipoProdotto");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoProdottoSpecified
        {
            get
            {
                return this.tipoProdottoFieldSpecified;
            }
            set
            {
                this.tipoProdottoFieldSpecified = value;
                this.RaisePropertyChanged("tipoProdottoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 178)]
        public bool flagCalcolaRitenutaAcconto
        {
            get
            {
                return this.flagCalcolaRitenutaAccontoField;
            }
            set
            {
                this.flagCalcolaRitenutaAccontoField = value;
                this.RaisePropertyChanged("flagCalcolaRitenutaAcconto");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagCalcolaRitenutaAccontoSpecified
        {
            get
            {
                return this.flagCalcolaRitenutaAccontoFieldSpecified;
            }
            set
            {
                this.flagCalcolaRitenutaAccontoFieldSpecified = value;
                this.RaisePropertyChanged("flagCalcolaRitenutaAccontoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 179)]
        public bool flagInventario
        {
            get
            {
                return this.flagInventarioField;
            }
            set
            {
                this.flagInventarioField = value;
                this.RaisePropertyChanged("flagInventario");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagInventarioSpecified
        {
            get
            {
                return this.flagInventarioFieldSpecified;
            }
            set
            {
                this.flagInventarioFieldSpecified = value;
                this.RaisePropertyChanged("flagInventarioSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 180)]
        public double totDocumentoRiga
        {
            get
            {
                return this.totDocumentoRigaField;
            }
            set
            {
                this.totDocumentoRigaField = value;
                this.RaisePropertyChanged("totDocumentoRiga");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totDocumentoRigaSpecified
        {
            get
            {
                return this.totDocumentoRigaFieldSpecified;
            }
            set
            {
                this.totDocumentoRigaFieldSpecified = value;
                this.RaisePropertyChanged("totDocumentoRigaSpecified");
            }
        }
    }
}
