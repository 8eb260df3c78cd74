using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selrivik.FatturazioneElettronica
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.prilalor.it/documento")]
    public class documentoTipo : codeDescriptionEntity
    {

        private sbyte cicloField;

        private bool cicloFieldSpecified;

        private string codiceMagazzinoField;

        private string codiceTrasportoField;

        private bool flagFatturaElB2BField;

        private bool flagFatturaElB2BFieldSpecified;

        private bool flagFatturaPaField;

        private bool flagFatturaPaFieldSpecified;

        private bool flagIncludiInValorizzazioneField;

        private bool flagIncludiInValorizzazioneFieldSpecified;

        private bool flagResoField;

        private bool flagResoFieldSpecified;

        private bool flagSecondaIntestazioneField;

        private bool flagSecondaIntestazioneFieldSpecified;

        private bool flagStampaImportiRigaField;

        private bool flagStampaImportiRigaFieldSpecified;

        private bool flagStampaImportiTotaliField;

        private bool flagStampaImportiTotaliFieldSpecified;

        private bool flagVisibileField;

        private bool flagVisibileFieldSpecified;

        private lingua linguaField;

        private sbyte numeroSezionaleField;

        private bool numeroSezionaleFieldSpecified;

        private string pdcRegistroCodiceField;

        private string pdcRegistroDescrizioneField;

        private long registroIvaIdField;

        private bool registroIvaIdFieldSpecified;

        private sbyte segnoField;

        private bool segnoFieldSpecified;

        private sbyte tipoField;

        private bool tipoFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public sbyte ciclo
        {
            get
            {
                return this.cicloField;
            }
            set
            {
                this.cicloField = value;
                this.RaisePropertyChanged("ciclo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cicloSpecified
        {
            get
            {
                return this.cicloFieldSpecified;
            }
            set
            {
                this.cicloFieldSpecified = value;
                this.RaisePropertyChanged("cicloSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string codiceTrasporto
        {
            get
            {
                return this.codiceTrasportoField;
            }
            set
            {
                this.codiceTrasportoField = value;
                this.RaisePropertyChanged("codiceTrasporto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public bool flagFatturaElB2B
        {
            get
            {
                return this.flagFatturaElB2BField;
            }
            set
            {
                this.flagFatturaElB2BField = value;
                this.RaisePropertyChanged("flagFatturaElB2B");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagFatturaElB2BSpecified
        {
            get
            {
                return this.flagFatturaElB2BFieldSpecified;
            }
            set
            {
                this.flagFatturaElB2BFieldSpecified = value;
                this.RaisePropertyChanged("flagFatturaElB2BSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public bool flagFatturaPa
        {
            get
            {
                return this.flagFatturaPaField;
            }
            set
            {
                this.flagFatturaPaField = value;
                this.RaisePropertyChanged("flagFatturaPa");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagFatturaPaSpecified
        {
            get
            {
                return this.flagFatturaPaFieldSpecified;
            }
            set
            {
                this.flagFatturaPaFieldSpecified = value;
                this.RaisePropertyChanged("flagFatturaPaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public bool flagIncludiInValorizzazione
        {
            get
            {
                return this.flagIncludiInValorizzazioneField;
            }
            set
            {
                this.flagIncludiInValorizzazioneField = value;
                this.RaisePropertyChanged("flagIncludiInValorizzazione");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagIncludiInValorizzazioneSpecified
        {
            get
            {
                return this.flagIncludiInValorizzazioneFieldSpecified;
            }
            set
            {
                this.flagIncludiInValorizzazioneFieldSpecified = value;
                this.RaisePropertyChanged("flagIncludiInValorizzazioneSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public bool flagReso
        {
            get
            {
                return this.flagResoField;
            }
            set
            {
                this.flagResoField = value;
                this.RaisePropertyChanged("flagReso");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagResoSpecified
        {
            get
            {
                return this.flagResoFieldSpecified;
            }
            set
            {
                this.flagResoFieldSpecified = value;
                this.RaisePropertyChanged("flagResoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 7)]
        public bool flagSecondaIntestazione
        {
            get
            {
                return this.flagSecondaIntestazioneField;
            }
            set
            {
                this.flagSecondaIntestazioneField = value;
                this.RaisePropertyChanged("flagSecondaIntestazione");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSecondaIntestazioneSpecified
        {
            get
            {
                return this.flagSecondaIntestazioneFieldSpecified;
            }
            set
            {
                this.flagSecondaIntestazioneFieldSpecified = value;
                this.RaisePropertyChanged("flagSecondaIntestazioneSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public bool flagStampaImportiRiga
        {
            get
            {
                return this.flagStampaImportiRigaField;
            }
            set
            {
                this.flagStampaImportiRigaField = value;
                this.RaisePropertyChanged("flagStampaImportiRiga");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagStampaImportiRigaSpecified
        {
            get
            {
                return this.flagStampaImportiRigaFieldSpecified;
            }
            set
            {
                this.flagStampaImportiRigaFieldSpecified = value;
                this.RaisePropertyChanged("flagStampaImportiRigaSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public bool flagStampaImportiTotali
        {
            get
            {
                return this.flagStampaImportiTotaliField;
            }
            set
            {
                this.flagStampaImportiTotaliField = value;
                this.RaisePropertyChanged("flagStampaImportiTotali");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagStampaImportiTotaliSpecified
        {
            get
            {
                return this.flagStampaImportiTotaliFieldSpecified;
            }
            set
            {
                this.flagStampaImportiTotaliFieldSpecified = value;
                this.RaisePropertyChanged("flagStampaImportiTotaliSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public bool flagVisibile
        {
            get
            {
                return this.flagVisibileField;
            }
            set
            {
                this.flagVisibileField = value;
                this.RaisePropertyChanged("flagVisibile");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagVisibileSpecified
        {
            get
            {
                return this.flagVisibileFieldSpecified;
            }
            set
            {
                this.flagVisibileFieldSpecified = value;
                this.RaisePropertyChanged("flagVisibileSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public lingua lingua
        {
            get
            {
                return this.linguaField;
            }
            set
            {
                this.linguaField = value;
                this.RaisePropertyChanged("lingua");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public sbyte numeroSezionale
        {
            get
            {
                return this.numeroSezionaleField;
            }
            set
            {
                this.numeroSezionaleField = value;
                this.RaisePropertyChanged("numeroSezionale");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numeroSezionaleSpecified
        {
            get
            {
                return this.numeroSezionaleFieldSpecified;
            }
            set
            {
                this.numeroSezionaleFieldSpecified = value;
                this.RaisePropertyChanged("numeroSezionaleSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public string pdcRegistroCodice
        {
            get
            {
                return this.pdcRegistroCodiceField;
            }
            set
            {
                this.pdcRegistroCodiceField = value;
                this.RaisePropertyChanged("pdcRegistroCodice");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
        public string pdcRegistroDescrizione
        {
            get
            {
                return this.pdcRegistroDescrizioneField;
            }
            set
            {
                this.pdcRegistroDescrizioneField = value;
                this.RaisePropertyChanged("pdcRegistroDescrizione");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
        public long registroIvaId
        {
            get
            {
                return this.registroIvaIdField;
            }
            set
            {
                this.registroIvaIdField = value;
                this.RaisePropertyChanged("registroIvaId");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool registroIvaIdSpecified
        {
            get
            {
                return this.registroIvaIdFieldSpecified;
            }
            set
            {
                this.registroIvaIdFieldSpecified = value;
                this.RaisePropertyChanged("registroIvaIdSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 16)]
        public sbyte segno
        {
            get
            {
                return this.segnoField;
            }
            set
            {
                this.segnoField = value;
                this.RaisePropertyChanged("segno");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segnoSpecified
        {
            get
            {
                return this.segnoFieldSpecified;
            }
            set
            {
                this.segnoFieldSpecified = value;
                this.RaisePropertyChanged("segnoSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public sbyte tipo
        {
            get
            {
                return this.tipoField;
            }
            set
            {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoSpecified
        {
            get
            {
                return this.tipoFieldSpecified;
            }
            set
            {
                this.tipoFieldSpecified = value;
                this.RaisePropertyChanged("tipoSpecified");
            }
        }
    }
}
