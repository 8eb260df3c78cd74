using System;
using DbManager.Data;
using DbManager.Tables;
using System.Xml.Schema;
using Selrivik.Entities.Documento;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using LocalLib;
using System.Diagnostics;
using Selrivik.Entities.Utility;
using System.ServiceModel;
using Selrivik.Wcf.Contracts;

namespace Selrivik.FatturazioneElettronica
{
    public abstract partial class testataModel : entityItem
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool imponibileCassaPrevidenziale3Specified
        {
            get
            {
                return this.imponibileCassaPrevidenziale3FieldSpecified;
            }
            set
            {
                this.imponibileCassaPrevidenziale3FieldSpecified = value;
                this.RaisePropertyChanged("imponibileCassaPrevidenziale3Specified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 353)]
        public string aziendaPdfTitoliFontColor
        {
            get
            {
                return this.aziendaPdfTitoliFontColorField;
            }
            set
            {
                this.aziendaPdfTitoliFontColorField = value;
                this.RaisePropertyChanged("aziendaPdfTitoliFontColor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 354)]
        public string aziendaPdfContenutiFontColor
        {
            get
            {
                return this.aziendaPdfContenutiFontColorField;
            }
            set
            {
                this.aziendaPdfContenutiFontColorField = value;
                this.RaisePropertyChanged("aziendaPdfContenutiFontColor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 355)]
        public string aziendaPdfCellBorderColor
        {
            get
            {
                return this.aziendaPdfCellBorderColorField;
            }
            set
            {
                this.aziendaPdfCellBorderColorField = value;
                this.RaisePropertyChanged("aziendaPdfCellBorderColor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 356)]
        public string aziendaPdfCellBackgroundColor
        {
            get
            {
                return this.aziendaPdfCellBackgroundColorField;
            }
            set
            {
                this.aziendaPdfCellBackgroundColorField = value;
                this.RaisePropertyChanged("aziendaPdfCellBackgroundColor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 357)]
        public string aziendaPdfCellSeparatorColor
        {
            get
            {
                return this.aziendaPdfCellSeparatorColorField;
            }
            set
            {
                this.aziendaPdfCellSeparatorColorField = value;
                this.RaisePropertyChanged("aziendaPdfCellSeparatorColor");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 358)]
        public sbyte trasportoAMezzo
        {
            get
            {
                return this.trasportoAMezzoField;
            }
            set
            {
                this.trasportoAMezzoField = value;
                this.RaisePropertyChanged("trasportoAMezzo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trasportoAMezzoSpecified
        {
            get
            {
                return this.trasportoAMezzoFieldSpecified;
            }
            set
            {
                this.trasportoAMezzoFieldSpecified = value;
                this.RaisePropertyChanged("trasportoAMezzoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 359)]
        public sbyte anagraficaTrasportoAMezzo
        {
            get
            {
                return this.anagraficaTrasportoAMezzoField;
            }
            set
            {
                this.anagraficaTrasportoAMezzoField = value;
                this.RaisePropertyChanged("anagraficaTrasportoAMezzo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool anagraficaTrasportoAMezzoSpecified
        {
            get
            {
                return this.anagraficaTrasportoAMezzoFieldSpecified;
            }
            set
            {
                this.anagraficaTrasportoAMezzoFieldSpecified = value;
                this.RaisePropertyChanged("anagraficaTrasportoAMezzoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 360)]
        public string codiceModalitaTrasporto
        {
            get
            {
                return this.codiceModalitaTrasportoField;
            }
            set
            {
                this.codiceModalitaTrasportoField = value;
                this.RaisePropertyChanged("codiceModalitaTrasporto");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 361)]
        public string versioneFatturaPA
        {
            get
            {
                return this.versioneFatturaPAField;
            }
            set
            {
                this.versioneFatturaPAField = value;
                this.RaisePropertyChanged("versioneFatturaPA");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 362)]
        public bool flagBolloVirtuale
        {
            get
            {
                return this.flagBolloVirtualeField;
            }
            set
            {
                this.flagBolloVirtualeField = value;
                this.RaisePropertyChanged("flagBolloVirtuale");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagBolloVirtualeSpecified
        {
            get
            {
                return this.flagBolloVirtualeFieldSpecified;
            }
            set
            {
                this.flagBolloVirtualeFieldSpecified = value;
                this.RaisePropertyChanged("flagBolloVirtualeSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 363)]
        public bool flagSplitPayment
        {
            get
            {
                return this.flagSplitPaymentField;
            }
            set
            {
                this.flagSplitPaymentField = value;
                this.RaisePropertyChanged("flagSplitPayment");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagSplitPaymentSpecified
        {
            get
            {
                return this.flagSplitPaymentFieldSpecified;
            }
            set
            {
                this.flagSplitPaymentFieldSpecified = value;
                this.RaisePropertyChanged("flagSplitPaymentSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 364)]
        public sbyte statoNotifica
        {
            get
            {
                return this.statoNotificaField;
            }
            set
            {
                this.statoNotificaField = value;
                this.RaisePropertyChanged("statoNotifica");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoNotificaSpecified
        {
            get
            {
                return this.statoNotificaFieldSpecified;
            }
            set
            {
                this.statoNotificaFieldSpecified = value;
                this.RaisePropertyChanged("statoNotificaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 365)]
        public System.DateTime statoNotificaData
        {
            get
            {
                return this.statoNotificaDataField;
            }
            set
            {
                this.statoNotificaDataField = value;
                this.RaisePropertyChanged("statoNotificaData");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statoNotificaDataSpecified
        {
            get
            {
                return this.statoNotificaDataFieldSpecified;
            }
            set
            {
                this.statoNotificaDataFieldSpecified = value;
                this.RaisePropertyChanged("statoNotificaDataSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 366)]
        public System.DateTime dataInvio
        {
            get
            {
                return this.dataInvioField;
            }
            set
            {
                this.dataInvioField = value;
                this.RaisePropertyChanged("dataInvio");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataInvioSpecified
        {
            get
            {
                return this.dataInvioFieldSpecified;
            }
            set
            {
                this.dataInvioFieldSpecified = value;
                this.RaisePropertyChanged("dataInvioSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 367)]
        public int dimFileDaConservare
        {
            get
            {
                return this.dimFileDaConservareField;
            }
            set
            {
                this.dimFileDaConservareField = value;
                this.RaisePropertyChanged("dimFileDaConservare");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dimFileDaConservareSpecified
        {
            get
            {
                return this.dimFileDaConservareFieldSpecified;
            }
            set
            {
                this.dimFileDaConservareFieldSpecified = value;
                this.RaisePropertyChanged("dimFileDaConservareSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 368)]
        public sbyte tipoConservazione
        {
            get
            {
                return this.tipoConservazioneField;
            }
            set
            {
                this.tipoConservazioneField = value;
                this.RaisePropertyChanged("tipoConservazione");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoConservazioneSpecified
        {
            get
            {
                return this.tipoConservazioneFieldSpecified;
            }
            set
            {
                this.tipoConservazioneFieldSpecified = value;
                this.RaisePropertyChanged("tipoConservazioneSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 369)]
        public sbyte conservaFattNotifica
        {
            get
            {
                return this.conservaFattNotificaField;
            }
            set
            {
                this.conservaFattNotificaField = value;
                this.RaisePropertyChanged("conservaFattNotifica");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conservaFattNotificaSpecified
        {
            get
            {
                return this.conservaFattNotificaFieldSpecified;
            }
            set
            {
                this.conservaFattNotificaFieldSpecified = value;
                this.RaisePropertyChanged("conservaFattNotificaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 370)]
        public System.DateTime documentoDataContabile
        {
            get
            {
                return this.documentoDataContabileField;
            }
            set
            {
                this.documentoDataContabileField = value;
                this.RaisePropertyChanged("documentoDataContabile");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool documentoDataContabileSpecified
        {
            get
            {
                return this.documentoDataContabileFieldSpecified;
            }
            set
            {
                this.documentoDataContabileFieldSpecified = value;
                this.RaisePropertyChanged("documentoDataContabileSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 371)]
        public int protocolloNumero
        {
            get
            {
                return this.protocolloNumeroField;
            }
            set
            {
                this.protocolloNumeroField = value;
                this.RaisePropertyChanged("protocolloNumero");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protocolloNumeroSpecified
        {
            get
            {
                return this.protocolloNumeroFieldSpecified;
            }
            set
            {
                this.protocolloNumeroFieldSpecified = value;
                this.RaisePropertyChanged("protocolloNumeroSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 372)]
        public System.DateTime protocolloData
        {
            get
            {
                return this.protocolloDataField;
            }
            set
            {
                this.protocolloDataField = value;
                this.RaisePropertyChanged("protocolloData");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protocolloDataSpecified
        {
            get
            {
                return this.protocolloDataFieldSpecified;
            }
            set
            {
                this.protocolloDataFieldSpecified = value;
                this.RaisePropertyChanged("protocolloDataSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 373)]
        public string protocolloCodice
        {
            get
            {
                return this.protocolloCodiceField;
            }
            set
            {
                this.protocolloCodiceField = value;
                this.RaisePropertyChanged("protocolloCodice");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("attachmentList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true, Order = 374)]
        public attachmentItemWrapper[] attachmentList
        {
            get
            {
                return this.attachmentListField;
            }
            set
            {
                this.attachmentListField = value;
                this.RaisePropertyChanged("attachmentList");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 375)]
        public string testo
        {
            get
            {
                return this.testoField;
            }
            set
            {
                this.testoField = value;
                this.RaisePropertyChanged("testo");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 376)]
        public string testo2
        {
            get
            {
                return this.testo2Field;
            }
            set
            {
                this.testo2Field = value;
                this.RaisePropertyChanged("testo2");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 377)]
        public string testo3
        {
            get
            {
                return this.testo3Field;
            }
            set
            {
                this.testo3Field = value;
                this.RaisePropertyChanged("testo3");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 378)]
        public bool pagato
        {
            get
            {
                return this.pagatoField;
            }
            set
            {
                this.pagatoField = value;
                this.RaisePropertyChanged("pagato");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pagatoSpecified
        {
            get
            {
                return this.pagatoFieldSpecified;
            }
            set
            {
                this.pagatoFieldSpecified = value;
                this.RaisePropertyChanged("pagatoSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 379)]
        public sbyte tipoInvioSDI
        {
            get
            {
                return this.tipoInvioSDIField;
            }
            set
            {
                this.tipoInvioSDIField = value;
                this.RaisePropertyChanged("tipoInvioSDI");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoInvioSDISpecified
        {
            get
            {
                return this.tipoInvioSDIFieldSpecified;
            }
            set
            {
                this.tipoInvioSDIFieldSpecified = value;
                this.RaisePropertyChanged("tipoInvioSDISpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 380)]
        public sbyte tipoFatturaPaB2B
        {
            get
            {
                return this.tipoFatturaPaB2BField;
            }
            set
            {
                this.tipoFatturaPaB2BField = value;
                this.RaisePropertyChanged("tipoFatturaPaB2B");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoFatturaPaB2BSpecified
        {
            get
            {
                return this.tipoFatturaPaB2BFieldSpecified;
            }
            set
            {
                this.tipoFatturaPaB2BFieldSpecified = value;
                this.RaisePropertyChanged("tipoFatturaPaB2BSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 381)]
        public string codiceTipoReso
        {
            get
            {
                return this.codiceTipoResoField;
            }
            set
            {
                this.codiceTipoResoField = value;
                this.RaisePropertyChanged("codiceTipoReso");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 382)]
        public string tipoResoCodice
        {
            get
            {
                return this.tipoResoCodiceField;
            }
            set
            {
                this.tipoResoCodiceField = value;
                this.RaisePropertyChanged("tipoResoCodice");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 383)]
        public string tipoResoDescrizione
        {
            get
            {
                return this.tipoResoDescrizioneField;
            }
            set
            {
                this.tipoResoDescrizioneField = value;
                this.RaisePropertyChanged("tipoResoDescrizione");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 384)]
        public sbyte tipoResoIncoterms
        {
            get
            {
                return this.tipoResoIncotermsField;
            }
            set
            {
                this.tipoResoIncotermsField = value;
                this.RaisePropertyChanged("tipoResoIncoterms");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tipoResoIncotermsSpecified
        {
            get
            {
                return this.tipoResoIncotermsFieldSpecified;
            }
            set
            {
                this.tipoResoIncotermsFieldSpecified = value;
                this.RaisePropertyChanged("tipoResoIncotermsSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 385)]
        public double speseTrasportoImponibile
        {
            get
            {
                return this.speseTrasportoImponibileField;
            }
            set
            {
                this.speseTrasportoImponibileField = value;
                this.RaisePropertyChanged("speseTrasportoImponibile");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseTrasportoImponibileSpecified
        {
            get
            {
                return this.speseTrasportoImponibileFieldSpecified;
            }
            set
            {
                this.speseTrasportoImponibileFieldSpecified = value;
                this.RaisePropertyChanged("speseTrasportoImponibileSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 386)]
        public double speseTrasportoImposta
        {
            get
            {
                return this.speseTrasportoImpostaField;
            }
            set
            {
                this.speseTrasportoImpostaField = value;
                this.RaisePropertyChanged("speseTrasportoImposta");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseTrasportoImpostaSpecified
        {
            get
            {
                return this.speseTrasportoImpostaFieldSpecified;
            }
            set
            {
                this.speseTrasportoImpostaFieldSpecified = value;
                this.RaisePropertyChanged("speseTrasportoImpostaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 387)]
        public double speseTrasportoTotale
        {
            get
            {
                return this.speseTrasportoTotaleField;
            }
            set
            {
                this.speseTrasportoTotaleField = value;
                this.RaisePropertyChanged("speseTrasportoTotale");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseTrasportoTotaleSpecified
        {
            get
            {
                return this.speseTrasportoTotaleFieldSpecified;
            }
            set
            {
                this.speseTrasportoTotaleFieldSpecified = value;
                this.RaisePropertyChanged("speseTrasportoTotaleSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 388)]
        public double speseIncassoImponibile
        {
            get
            {
                return this.speseIncassoImponibileField;
            }
            set
            {
                this.speseIncassoImponibileField = value;
                this.RaisePropertyChanged("speseIncassoImponibile");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseIncassoImponibileSpecified
        {
            get
            {
                return this.speseIncassoImponibileFieldSpecified;
            }
            set
            {
                this.speseIncassoImponibileFieldSpecified = value;
                this.RaisePropertyChanged("speseIncassoImponibileSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 389)]
        public double speseIncassoImposta
        {
            get
            {
                return this.speseIncassoImpostaField;
            }
            set
            {
                this.speseIncassoImpostaField = value;
                this.RaisePropertyChanged("speseIncassoImposta");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseIncassoImpostaSpecified
        {
            get
            {
                return this.speseIncassoImpostaFieldSpecified;
            }
            set
            {
                this.speseIncassoImpostaFieldSpecified = value;
                this.RaisePropertyChanged("speseIncassoImpostaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 390)]
        public double speseIncassoTotale
        {
            get
            {
                return this.speseIncassoTotaleField;
            }
            set
            {
                this.speseIncassoTotaleField = value;
                this.RaisePropertyChanged("speseIncassoTotale");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseIncassoTotaleSpecified
        {
            get
            {
                return this.speseIncassoTotaleFieldSpecified;
            }
            set
            {
                this.speseIncassoTotaleFieldSpecified = value;
                this.RaisePropertyChanged("speseIncassoTotaleSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 391)]
        public double speseConaiImponibile
        {
            get
            {
                return this.speseConaiImponibileField;
            }
            set
            {
                this.speseConaiImponibileField = value;
                this.RaisePropertyChanged("speseConaiImponibile");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseConaiImponibileSpecified
        {
            get
            {
                return this.speseConaiImponibileFieldSpecified;
            }
            set
            {
                this.speseConaiImponibileFieldSpecified = value;
                this.RaisePropertyChanged("speseConaiImponibileSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 392)]
        public double speseConaiImposta
        {
            get
            {
                return this.speseConaiImpostaField;
            }
            set
            {
                this.speseConaiImpostaField = value;
                this.RaisePropertyChanged("speseConaiImposta");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseConaiImpostaSpecified
        {
            get
            {
                return this.speseConaiImpostaFieldSpecified;
            }
            set
            {
                this.speseConaiImpostaFieldSpecified = value;
                this.RaisePropertyChanged("speseConaiImpostaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 393)]
        public double speseConaiTotale
        {
            get
            {
                return this.speseConaiTotaleField;
            }
            set
            {
                this.speseConaiTotaleField = value;
                this.RaisePropertyChanged("speseConaiTotale");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseConaiTotaleSpecified
        {
            get
            {
                return this.speseConaiTotaleFieldSpecified;
            }
            set
            {
                this.speseConaiTotaleFieldSpecified = value;
                this.RaisePropertyChanged("speseConaiTotaleSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 394)]
        public double speseConaiKG
        {
            get
            {
                return this.speseConaiKGField;
            }
            set
            {
                this.speseConaiKGField = value;
                this.RaisePropertyChanged("speseConaiKG");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speseConaiKGSpecified
        {
            get
            {
                return this.speseConaiKGFieldSpecified;
            }
            set
            {
                this.speseConaiKGFieldSpecified = value;
                this.RaisePropertyChanged("speseConaiKGSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 395)]
        public long docShopId
        {
            get
            {
                return this.docShopIdField;
            }
            set
            {
                this.docShopIdField = value;
                this.RaisePropertyChanged("docShopId");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool docShopIdSpecified
        {
            get
            {
                return this.docShopIdFieldSpecified;
            }
            set
            {
                this.docShopIdFieldSpecified = value;
                this.RaisePropertyChanged("docShopIdSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 396)]
        public string docShopReference
        {
            get
            {
                return this.docShopReferenceField;
            }
            set
            {
                this.docShopReferenceField = value;
                this.RaisePropertyChanged("docShopReference");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 397)]
        public sbyte flagCodiceDestinatarioPrivati
        {
            get
            {
                return this.flagCodiceDestinatarioPrivatiField;
            }
            set
            {
                this.flagCodiceDestinatarioPrivatiField = value;
                this.RaisePropertyChanged("flagCodiceDestinatarioPrivati");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool flagCodiceDestinatarioPrivatiSpecified
        {
            get
            {
                return this.flagCodiceDestinatarioPrivatiFieldSpecified;
            }
            set
            {
                this.flagCodiceDestinatarioPrivatiFieldSpecified = value;
                this.RaisePropertyChanged("flagCodiceDestinatarioPrivatiSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 398)]
        public string footerMail
        {
            get
            {
                return this.footerMailField;
            }
            set
            {
                this.footerMailField = value;
                this.RaisePropertyChanged("footerMail");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 399)]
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 400)]
        public double totDocumento
        {
            get
            {
                return this.totDocumentoField;
            }
            set
            {
                this.totDocumentoField = value;
                this.RaisePropertyChanged("totDocumento");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totDocumentoSpecified
        {
            get
            {
                return this.totDocumentoFieldSpecified;
            }
            set
            {
                this.totDocumentoFieldSpecified = value;
                this.RaisePropertyChanged("totDocumentoSpecified");
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.documentiservizi.example/documento")]
    public class documentoPrt : testataModel
    {

        private documentoAllegato documentoAllegatoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public documentoAllegato documentoAllegato
        {
            get
            {
                return this.documentoAllegatoField;
            }
            set
            {
                this.documentoAllegatoField = value;
                this.RaisePropertyChanged("documentoAllegato");
            }
        }
    }
}
