namespace Selrivik.serviceGen {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Appuntamento", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService.Entity")]
    [System.SerializableAttribute()]
    public class Appuntamento : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppuntamentoWebField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Selrivik.serviceGen.ClienteVc ClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataPrenotazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DesNotaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Selrivik.serviceGen.AppuntamentoDettaglio[] DettagliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DurataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EseguitoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FonteAppuntamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDAppuntamentoSelrivikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDDipendenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IDTransazioneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdCabinaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsWebField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrarioFineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrarioInizioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PagaObbligatorioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrezzoPagatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> SMSInviatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid UidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WaitPayPalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime _NowField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppuntamentoWeb {
            get {
                return this.AppuntamentoWebField;
            }
            set {
                if ((object.ReferenceEquals(this.AppuntamentoWebField, value) != true)) {
                    this.AppuntamentoWebField = value;
                    this.RaisePropertyChanged("AppuntamentoWeb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Selrivik.serviceGen.ClienteVc Cliente {
            get {
                return this.ClienteField;
            }
            set {
                if ((object.ReferenceEquals(this.ClienteField, value) != true)) {
                    this.ClienteField = value;
                    this.RaisePropertyChanged("Cliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Data {
            get {
                return this.DataField;
            }
            set {
                if ((this.DataField.Equals(value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataPrenotazione {
            get {
                return this.DataPrenotazioneField;
            }
            set {
                if ((this.DataPrenotazioneField.Equals(value) != true)) {
                    this.DataPrenotazioneField = value;
                    this.RaisePropertyChanged("DataPrenotazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DesNota {
            get {
                return this.DesNotaField;
            }
            set {
                if ((object.ReferenceEquals(this.DesNotaField, value) != true)) {
                    this.DesNotaField = value;
                    this.RaisePropertyChanged("DesNota");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Selrivik.serviceGen.AppuntamentoDettaglio[] Dettagli {
            get {
                return this.DettagliField;
            }
            set {
                if ((object.ReferenceEquals(this.DettagliField, value) != true)) {
                    this.DettagliField = value;
                    this.RaisePropertyChanged("Dettagli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Durata {
            get {
                return this.DurataField;
            }
            set {
                if ((this.DurataField.Equals(value) != true)) {
                    this.DurataField = value;
                    this.RaisePropertyChanged("Durata");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Eseguito {
            get {
                return this.EseguitoField;
            }
            set {
                if ((this.EseguitoField.Equals(value) != true)) {
                    this.EseguitoField = value;
                    this.RaisePropertyChanged("Eseguito");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FonteAppuntamento {
            get {
                return this.FonteAppuntamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.FonteAppuntamentoField, value) != true)) {
                    this.FonteAppuntamentoField = value;
                    this.RaisePropertyChanged("FonteAppuntamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDAppuntamentoSelrivik {
            get {
                return this.IDAppuntamentoSelrivikField;
            }
            set {
                if ((this.IDAppuntamentoSelrivikField.Equals(value) != true)) {
                    this.IDAppuntamentoSelrivikField = value;
                    this.RaisePropertyChanged("IDAppuntamentoSelrivik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IDCliente {
            get {
                return this.IDClienteField;
            }
            set {
                if ((this.IDClienteField.Equals(value) != true)) {
                    this.IDClienteField = value;
                    this.RaisePropertyChanged("IDCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IDDipendente {
            get {
                return this.IDDipendenteField;
            }
            set {
                if ((this.IDDipendenteField.Equals(value) != true)) {
                    this.IDDipendenteField = value;
                    this.RaisePropertyChanged("IDDipendente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IDTransazione {
            get {
                return this.IDTransazioneField;
            }
            set {
                if ((object.ReferenceEquals(this.IDTransazioneField, value) != true)) {
                    this.IDTransazioneField = value;
                    this.RaisePropertyChanged("IDTransazione");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IP {
            get {
                return this.IPField;
            }
            set {
                if ((object.ReferenceEquals(this.IPField, value) != true)) {
                    this.IPField = value;
                    this.RaisePropertyChanged("IP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCabina {
            get {
                return this.IdCabinaField;
            }
            set {
                if ((this.IdCabinaField.Equals(value) != true)) {
                    this.IdCabinaField = value;
                    this.RaisePropertyChanged("IdCabina");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsWeb {
            get {
                return this.IsWebField;
            }
            set {
                if ((this.IsWebField.Equals(value) != true)) {
                    this.IsWebField = value;
                    this.RaisePropertyChanged("IsWeb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrarioFine {
            get {
                return this.OrarioFineField;
            }
            set {
                if ((object.ReferenceEquals(this.OrarioFineField, value) != true)) {
                    this.OrarioFineField = value;
                    this.RaisePropertyChanged("OrarioFine");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrarioInizio {
            get {
                return this.OrarioInizioField;
            }
            set {
                if ((object.ReferenceEquals(this.OrarioInizioField, value) != true)) {
                    this.OrarioInizioField = value;
                    this.RaisePropertyChanged("OrarioInizio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PagaObbligatorio {
            get {
                return this.PagaObbligatorioField;
            }
            set {
                if ((this.PagaObbligatorioField.Equals(value) != true)) {
                    this.PagaObbligatorioField = value;
                    this.RaisePropertyChanged("PagaObbligatorio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PrezzoPagato {
            get {
                return this.PrezzoPagatoField;
            }
            set {
                if ((this.PrezzoPagatoField.Equals(value) != true)) {
                    this.PrezzoPagatoField = value;
                    this.RaisePropertyChanged("PrezzoPagato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> SMSInviato {
            get {
                return this.SMSInviatoField;
            }
            set {
                if ((this.SMSInviatoField.Equals(value) != true)) {
                    this.SMSInviatoField = value;
                    this.RaisePropertyChanged("SMSInviato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Uid {
            get {
                return this.UidField;
            }
            set {
                if ((this.UidField.Equals(value) != true)) {
                    this.UidField = value;
                    this.RaisePropertyChanged("Uid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WaitPayPal {
            get {
                return this.WaitPayPalField;
            }
            set {
                if ((this.WaitPayPalField.Equals(value) != true)) {
                    this.WaitPayPalField = value;
                    this.RaisePropertyChanged("WaitPayPal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime _Now {
            get {
                return this._NowField;
            }
            set {
                if ((this._NowField.Equals(value) != true)) {
                    this._NowField = value;
                    this.RaisePropertyChanged("_Now");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClienteVc", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService")]
    [System.SerializableAttribute()]
    public class ClienteVc : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CardFidelityDataScadenzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CardFidelityNumeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double CardFidelityValoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CategoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellulareField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CittaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInserimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInserimentoSelrivikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataNascitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataRegistrazioneOnlineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataUltimaModificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FonteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdClienteSelrivikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IndirizzoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsEliminatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsIndesideratoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRegistratoAPPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRegistratoFBField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsRegistratoVCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LuogoNascitaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PagamentoAnticipatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PuntiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private char SessoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Telefono1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Telefono2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idCategoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idFacebookField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idFonteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idOperatorePreferitoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cap {
            get {
                return this.CapField;
            }
            set {
                if ((object.ReferenceEquals(this.CapField, value) != true)) {
                    this.CapField = value;
                    this.RaisePropertyChanged("Cap");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CardFidelityDataScadenza {
            get {
                return this.CardFidelityDataScadenzaField;
            }
            set {
                if ((this.CardFidelityDataScadenzaField.Equals(value) != true)) {
                    this.CardFidelityDataScadenzaField = value;
                    this.RaisePropertyChanged("CardFidelityDataScadenza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CardFidelityNumero {
            get {
                return this.CardFidelityNumeroField;
            }
            set {
                if ((object.ReferenceEquals(this.CardFidelityNumeroField, value) != true)) {
                    this.CardFidelityNumeroField = value;
                    this.RaisePropertyChanged("CardFidelityNumero");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double CardFidelityValore {
            get {
                return this.CardFidelityValoreField;
            }
            set {
                if ((this.CardFidelityValoreField.Equals(value) != true)) {
                    this.CardFidelityValoreField = value;
                    this.RaisePropertyChanged("CardFidelityValore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Categoria {
            get {
                return this.CategoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoriaField, value) != true)) {
                    this.CategoriaField = value;
                    this.RaisePropertyChanged("Categoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cellulare {
            get {
                return this.CellulareField;
            }
            set {
                if ((object.ReferenceEquals(this.CellulareField, value) != true)) {
                    this.CellulareField = value;
                    this.RaisePropertyChanged("Cellulare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Citta {
            get {
                return this.CittaField;
            }
            set {
                if ((object.ReferenceEquals(this.CittaField, value) != true)) {
                    this.CittaField = value;
                    this.RaisePropertyChanged("Citta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscale {
            get {
                return this.CodiceFiscaleField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleField, value) != true)) {
                    this.CodiceFiscaleField = value;
                    this.RaisePropertyChanged("CodiceFiscale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognome {
            get {
                return this.CognomeField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeField, value) != true)) {
                    this.CognomeField = value;
                    this.RaisePropertyChanged("Cognome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInserimento {
            get {
                return this.DataInserimentoField;
            }
            set {
                if ((this.DataInserimentoField.Equals(value) != true)) {
                    this.DataInserimentoField = value;
                    this.RaisePropertyChanged("DataInserimento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInserimentoSelrivik {
            get {
                return this.DataInserimentoSelrivikField;
            }
            set {
                if ((this.DataInserimentoSelrivikField.Equals(value) != true)) {
                    this.DataInserimentoSelrivikField = value;
                    this.RaisePropertyChanged("DataInserimentoSelrivik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataNascita {
            get {
                return this.DataNascitaField;
            }
            set {
                if ((this.DataNascitaField.Equals(value) != true)) {
                    this.DataNascitaField = value;
                    this.RaisePropertyChanged("DataNascita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataRegistrazioneOnline {
            get {
                return this.DataRegistrazioneOnlineField;
            }
            set {
                if ((this.DataRegistrazioneOnlineField.Equals(value) != true)) {
                    this.DataRegistrazioneOnlineField = value;
                    this.RaisePropertyChanged("DataRegistrazioneOnline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataUltimaModifica {
            get {
                return this.DataUltimaModificaField;
            }
            set {
                if ((this.DataUltimaModificaField.Equals(value) != true)) {
                    this.DataUltimaModificaField = value;
                    this.RaisePropertyChanged("DataUltimaModifica");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fax {
            get {
                return this.FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.FaxField, value) != true)) {
                    this.FaxField = value;
                    this.RaisePropertyChanged("Fax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fonte {
            get {
                return this.FonteField;
            }
            set {
                if ((object.ReferenceEquals(this.FonteField, value) != true)) {
                    this.FonteField = value;
                    this.RaisePropertyChanged("Fonte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdClienteSelrivik {
            get {
                return this.IdClienteSelrivikField;
            }
            set {
                if ((this.IdClienteSelrivikField.Equals(value) != true)) {
                    this.IdClienteSelrivikField = value;
                    this.RaisePropertyChanged("IdClienteSelrivik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Indirizzo {
            get {
                return this.IndirizzoField;
            }
            set {
                if ((object.ReferenceEquals(this.IndirizzoField, value) != true)) {
                    this.IndirizzoField = value;
                    this.RaisePropertyChanged("Indirizzo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEliminato {
            get {
                return this.IsEliminatoField;
            }
            set {
                if ((this.IsEliminatoField.Equals(value) != true)) {
                    this.IsEliminatoField = value;
                    this.RaisePropertyChanged("IsEliminato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIndesiderato {
            get {
                return this.IsIndesideratoField;
            }
            set {
                if ((this.IsIndesideratoField.Equals(value) != true)) {
                    this.IsIndesideratoField = value;
                    this.RaisePropertyChanged("IsIndesiderato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRegistratoAPP {
            get {
                return this.IsRegistratoAPPField;
            }
            set {
                if ((this.IsRegistratoAPPField.Equals(value) != true)) {
                    this.IsRegistratoAPPField = value;
                    this.RaisePropertyChanged("IsRegistratoAPP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRegistratoFB {
            get {
                return this.IsRegistratoFBField;
            }
            set {
                if ((this.IsRegistratoFBField.Equals(value) != true)) {
                    this.IsRegistratoFBField = value;
                    this.RaisePropertyChanged("IsRegistratoFB");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRegistratoVC {
            get {
                return this.IsRegistratoVCField;
            }
            set {
                if ((this.IsRegistratoVCField.Equals(value) != true)) {
                    this.IsRegistratoVCField = value;
                    this.RaisePropertyChanged("IsRegistratoVC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lavoro {
            get {
                return this.LavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.LavoroField, value) != true)) {
                    this.LavoroField = value;
                    this.RaisePropertyChanged("Lavoro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LuogoNascita {
            get {
                return this.LuogoNascitaField;
            }
            set {
                if ((object.ReferenceEquals(this.LuogoNascitaField, value) != true)) {
                    this.LuogoNascitaField = value;
                    this.RaisePropertyChanged("LuogoNascita");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeField, value) != true)) {
                    this.NomeField = value;
                    this.RaisePropertyChanged("Nome");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Note {
            get {
                return this.NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.NoteField, value) != true)) {
                    this.NoteField = value;
                    this.RaisePropertyChanged("Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PagamentoAnticipato {
            get {
                return this.PagamentoAnticipatoField;
            }
            set {
                if ((this.PagamentoAnticipatoField.Equals(value) != true)) {
                    this.PagamentoAnticipatoField = value;
                    this.RaisePropertyChanged("PagamentoAnticipato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Provincia {
            get {
                return this.ProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.ProvinciaField, value) != true)) {
                    this.ProvinciaField = value;
                    this.RaisePropertyChanged("Provincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Punti {
            get {
                return this.PuntiField;
            }
            set {
                if ((this.PuntiField.Equals(value) != true)) {
                    this.PuntiField = value;
                    this.RaisePropertyChanged("Punti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char Sesso {
            get {
                return this.SessoField;
            }
            set {
                if ((this.SessoField.Equals(value) != true)) {
                    this.SessoField = value;
                    this.RaisePropertyChanged("Sesso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefono1 {
            get {
                return this.Telefono1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Telefono1Field, value) != true)) {
                    this.Telefono1Field = value;
                    this.RaisePropertyChanged("Telefono1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telefono2 {
            get {
                return this.Telefono2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Telefono2Field, value) != true)) {
                    this.Telefono2Field = value;
                    this.RaisePropertyChanged("Telefono2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idCategoria {
            get {
                return this.idCategoriaField;
            }
            set {
                if ((this.idCategoriaField.Equals(value) != true)) {
                    this.idCategoriaField = value;
                    this.RaisePropertyChanged("idCategoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string idFacebook {
            get {
                return this.idFacebookField;
            }
            set {
                if ((object.ReferenceEquals(this.idFacebookField, value) != true)) {
                    this.idFacebookField = value;
                    this.RaisePropertyChanged("idFacebook");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idFonte {
            get {
                return this.idFonteField;
            }
            set {
                if ((this.idFonteField.Equals(value) != true)) {
                    this.idFonteField = value;
                    this.RaisePropertyChanged("idFonte");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idOperatorePreferito {
            get {
                return this.idOperatorePreferitoField;
            }
            set {
                if ((this.idOperatorePreferitoField.Equals(value) != true)) {
                    this.idOperatorePreferitoField = value;
                    this.RaisePropertyChanged("idOperatorePreferito");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
