namespace Selrivik.serviceGen
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Pacchetto", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService.Entity")]
    [System.SerializableAttribute()]
    public class Pacchetto : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataAccettatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataScadenzaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PacchettoDettaglio[] DettagliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAccettatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsCheckUpField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsChiusoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsFidelityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMisureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPagamentiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsProdottiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTrattCorpoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTrattEffettuatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsTrattVisoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Pagamento[] PagamentiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PianoDiLavoro[] PianoDiLavoroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrezzoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ScontoPacchettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalePagatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotaleRealeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotaleScontatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataUltimaModificaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idOperatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idPacchettoSelrivikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idPreventivoSelrivikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idTotaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idTrattamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int quantitaEffettuateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int quantitaPrevisteField;
        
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
        public System.DateTime DataAccettato {
            get {
                return this.DataAccettatoField;
            }
            set {
                if ((this.DataAccettatoField.Equals(value) != true)) {
                    this.DataAccettatoField = value;
                    this.RaisePropertyChanged("DataAccettato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataScadenza {
            get {
                return this.DataScadenzaField;
            }
            set {
                if ((this.DataScadenzaField.Equals(value) != true)) {
                    this.DataScadenzaField = value;
                    this.RaisePropertyChanged("DataScadenza");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PacchettoDettaglio[] Dettagli {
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
        public bool IsAccettato {
            get {
                return this.IsAccettatoField;
            }
            set {
                if ((this.IsAccettatoField.Equals(value) != true)) {
                    this.IsAccettatoField = value;
                    this.RaisePropertyChanged("IsAccettato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCheckUp {
            get {
                return this.IsCheckUpField;
            }
            set {
                if ((this.IsCheckUpField.Equals(value) != true)) {
                    this.IsCheckUpField = value;
                    this.RaisePropertyChanged("IsCheckUp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChiuso {
            get {
                return this.IsChiusoField;
            }
            set {
                if ((this.IsChiusoField.Equals(value) != true)) {
                    this.IsChiusoField = value;
                    this.RaisePropertyChanged("IsChiuso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFidelity {
            get {
                return this.IsFidelityField;
            }
            set {
                if ((this.IsFidelityField.Equals(value) != true)) {
                    this.IsFidelityField = value;
                    this.RaisePropertyChanged("IsFidelity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMisure {
            get {
                return this.IsMisureField;
            }
            set {
                if ((this.IsMisureField.Equals(value) != true)) {
                    this.IsMisureField = value;
                    this.RaisePropertyChanged("IsMisure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPagamenti {
            get {
                return this.IsPagamentiField;
            }
            set {
                if ((this.IsPagamentiField.Equals(value) != true)) {
                    this.IsPagamentiField = value;
                    this.RaisePropertyChanged("IsPagamenti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsProdotti {
            get {
                return this.IsProdottiField;
            }
            set {
                if ((this.IsProdottiField.Equals(value) != true)) {
                    this.IsProdottiField = value;
                    this.RaisePropertyChanged("IsProdotti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTrattCorpo {
            get {
                return this.IsTrattCorpoField;
            }
            set {
                if ((this.IsTrattCorpoField.Equals(value) != true)) {
                    this.IsTrattCorpoField = value;
                    this.RaisePropertyChanged("IsTrattCorpo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTrattEffettuati {
            get {
                return this.IsTrattEffettuatiField;
            }
            set {
                if ((this.IsTrattEffettuatiField.Equals(value) != true)) {
                    this.IsTrattEffettuatiField = value;
                    this.RaisePropertyChanged("IsTrattEffettuati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTrattViso {
            get {
                return this.IsTrattVisoField;
            }
            set {
                if ((this.IsTrattVisoField.Equals(value) != true)) {
                    this.IsTrattVisoField = value;
                    this.RaisePropertyChanged("IsTrattViso");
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
        public Pagamento[] Pagamenti {
            get {
                return this.PagamentiField;
            }
            set {
                if ((object.ReferenceEquals(this.PagamentiField, value) != true)) {
                    this.PagamentiField = value;
                    this.RaisePropertyChanged("Pagamenti");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PianoDiLavoro[] PianoDiLavoro {
            get {
                return this.PianoDiLavoroField;
            }
            set {
                if ((object.ReferenceEquals(this.PianoDiLavoroField, value) != true)) {
                    this.PianoDiLavoroField = value;
                    this.RaisePropertyChanged("PianoDiLavoro");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Prezzo {
            get {
                return this.PrezzoField;
            }
            set {
                if ((this.PrezzoField.Equals(value) != true)) {
                    this.PrezzoField = value;
                    this.RaisePropertyChanged("Prezzo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ScontoPacchetto {
            get {
                return this.ScontoPacchettoField;
            }
            set {
                if ((this.ScontoPacchettoField.Equals(value) != true)) {
                    this.ScontoPacchettoField = value;
                    this.RaisePropertyChanged("ScontoPacchetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalePagato {
            get {
                return this.TotalePagatoField;
            }
            set {
                if ((this.TotalePagatoField.Equals(value) != true)) {
                    this.TotalePagatoField = value;
                    this.RaisePropertyChanged("TotalePagato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotaleReale {
            get {
                return this.TotaleRealeField;
            }
            set {
                if ((this.TotaleRealeField.Equals(value) != true)) {
                    this.TotaleRealeField = value;
                    this.RaisePropertyChanged("TotaleReale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotaleScontato {
            get {
                return this.TotaleScontatoField;
            }
            set {
                if ((this.TotaleScontatoField.Equals(value) != true)) {
                    this.TotaleScontatoField = value;
                    this.RaisePropertyChanged("TotaleScontato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime dataUltimaModifica {
            get {
                return this.dataUltimaModificaField;
            }
            set {
                if ((this.dataUltimaModificaField.Equals(value) != true)) {
                    this.dataUltimaModificaField = value;
                    this.RaisePropertyChanged("dataUltimaModifica");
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
        public int idCliente {
            get {
                return this.idClienteField;
            }
            set {
                if ((this.idClienteField.Equals(value) != true)) {
                    this.idClienteField = value;
                    this.RaisePropertyChanged("idCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idOperatore {
            get {
                return this.idOperatoreField;
            }
            set {
                if ((this.idOperatoreField.Equals(value) != true)) {
                    this.idOperatoreField = value;
                    this.RaisePropertyChanged("idOperatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idPacchettoSelrivik {
            get {
                return this.idPacchettoSelrivikField;
            }
            set {
                if ((this.idPacchettoSelrivikField.Equals(value) != true)) {
                    this.idPacchettoSelrivikField = value;
                    this.RaisePropertyChanged("idPacchettoSelrivik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idPreventivoSelrivik {
            get {
                return this.idPreventivoSelrivikField;
            }
            set {
                if ((this.idPreventivoSelrivikField.Equals(value) != true)) {
                    this.idPreventivoSelrivikField = value;
                    this.RaisePropertyChanged("idPreventivoSelrivik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idTotale {
            get {
                return this.idTotaleField;
            }
            set {
                if ((this.idTotaleField.Equals(value) != true)) {
                    this.idTotaleField = value;
                    this.RaisePropertyChanged("idTotale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idTrattamento {
            get {
                return this.idTrattamentoField;
            }
            set {
                if ((this.idTrattamentoField.Equals(value) != true)) {
                    this.idTrattamentoField = value;
                    this.RaisePropertyChanged("idTrattamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int quantitaEffettuate {
            get {
                return this.quantitaEffettuateField;
            }
            set {
                if ((this.quantitaEffettuateField.Equals(value) != true)) {
                    this.quantitaEffettuateField = value;
                    this.RaisePropertyChanged("quantitaEffettuate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int quantitaPreviste {
            get {
                return this.quantitaPrevisteField;
            }
            set {
                if ((this.quantitaPrevisteField.Equals(value) != true)) {
                    this.quantitaPrevisteField = value;
                    this.RaisePropertyChanged("quantitaPreviste");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PacchettoDettaglio", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService.Entity")]
    [System.SerializableAttribute()]
    public class PacchettoDettaglio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Cliente ClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataInserimentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAccettatoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsChiusoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Pacchetto PacchettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PrezzoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Prodotto ProdottoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double QuantitaEffettuateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double QuantitaPrevisteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ScontoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotaleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Trattamento TrattamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idPacchettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idProdottoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idTrattamentoField;
        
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
        public Cliente Cliente {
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
        public bool IsAccettato {
            get {
                return this.IsAccettatoField;
            }
            set {
                if ((this.IsAccettatoField.Equals(value) != true)) {
                    this.IsAccettatoField = value;
                    this.RaisePropertyChanged("IsAccettato");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChiuso {
            get {
                return this.IsChiusoField;
            }
            set {
                if ((this.IsChiusoField.Equals(value) != true)) {
                    this.IsChiusoField = value;
                    this.RaisePropertyChanged("IsChiuso");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Pacchetto Pacchetto {
            get {
                return this.PacchettoField;
            }
            set {
                if ((object.ReferenceEquals(this.PacchettoField, value) != true)) {
                    this.PacchettoField = value;
                    this.RaisePropertyChanged("Pacchetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Prezzo {
            get {
                return this.PrezzoField;
            }
            set {
                if ((this.PrezzoField.Equals(value) != true)) {
                    this.PrezzoField = value;
                    this.RaisePropertyChanged("Prezzo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Prodotto Prodotto {
            get {
                return this.ProdottoField;
            }
            set {
                if ((object.ReferenceEquals(this.ProdottoField, value) != true)) {
                    this.ProdottoField = value;
                    this.RaisePropertyChanged("Prodotto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double QuantitaEffettuate {
            get {
                return this.QuantitaEffettuateField;
            }
            set {
                if ((this.QuantitaEffettuateField.Equals(value) != true)) {
                    this.QuantitaEffettuateField = value;
                    this.RaisePropertyChanged("QuantitaEffettuate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double QuantitaPreviste {
            get {
                return this.QuantitaPrevisteField;
            }
            set {
                if ((this.QuantitaPrevisteField.Equals(value) != true)) {
                    this.QuantitaPrevisteField = value;
                    this.RaisePropertyChanged("QuantitaPreviste");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sconto {
            get {
                return this.ScontoField;
            }
            set {
                if ((this.ScontoField.Equals(value) != true)) {
                    this.ScontoField = value;
                    this.RaisePropertyChanged("Sconto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Totale {
            get {
                return this.TotaleField;
            }
            set {
                if ((this.TotaleField.Equals(value) != true)) {
                    this.TotaleField = value;
                    this.RaisePropertyChanged("Totale");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Trattamento Trattamento {
            get {
                return this.TrattamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TrattamentoField, value) != true)) {
                    this.TrattamentoField = value;
                    this.RaisePropertyChanged("Trattamento");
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
        public int idCliente {
            get {
                return this.idClienteField;
            }
            set {
                if ((this.idClienteField.Equals(value) != true)) {
                    this.idClienteField = value;
                    this.RaisePropertyChanged("idCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idPacchetto {
            get {
                return this.idPacchettoField;
            }
            set {
                if ((this.idPacchettoField.Equals(value) != true)) {
                    this.idPacchettoField = value;
                    this.RaisePropertyChanged("idPacchetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idProdotto {
            get {
                return this.idProdottoField;
            }
            set {
                if ((this.idProdottoField.Equals(value) != true)) {
                    this.idProdottoField = value;
                    this.RaisePropertyChanged("idProdotto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idTrattamento {
            get {
                return this.idTrattamentoField;
            }
            set {
                if ((this.idTrattamentoField.Equals(value) != true)) {
                    this.idTrattamentoField = value;
                    this.RaisePropertyChanged("idTrattamento");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Pagamento", Namespace="http://schemas.datacontract.org/2004/07/SelrivikService.Entity")]
    [System.SerializableAttribute()]
    public class Pagamento : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ImportoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsFidelityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RiferimentoPagamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idClienteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idOperatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idPacchettoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idPagamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idRifPreventivoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idRifProdottoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idRifTrattamentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idTipoPagField;
        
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
        public System.DateTime Data {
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
        public decimal Importo {
            get {
                return this.ImportoField;
            }
            set {
                if ((this.ImportoField.Equals(value) != true)) {
                    this.ImportoField = value;
                    this.RaisePropertyChanged("Importo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFidelity {
            get {
                return this.IsFidelityField;
            }
            set {
                if ((this.IsFidelityField.Equals(value) != true)) {
                    this.IsFidelityField = value;
                    this.RaisePropertyChanged("IsFidelity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RiferimentoPagamento {
            get {
                return this.RiferimentoPagamentoField;
            }
            set {
                if ((object.ReferenceEquals(this.RiferimentoPagamentoField, value) != true)) {
                    this.RiferimentoPagamentoField = value;
                    this.RaisePropertyChanged("RiferimentoPagamento");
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
        public int idCliente {
            get {
                return this.idClienteField;
            }
            set {
                if ((this.idClienteField.Equals(value) != true)) {
                    this.idClienteField = value;
                    this.RaisePropertyChanged("idCliente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idOperatore {
            get {
                return this.idOperatoreField;
            }
            set {
                if ((this.idOperatoreField.Equals(value) != true)) {
                    this.idOperatoreField = value;
                    this.RaisePropertyChanged("idOperatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idPacchetto {
            get {
                return this.idPacchettoField;
            }
            set {
                if ((this.idPacchettoField.Equals(value) != true)) {
                    this.idPacchettoField = value;
                    this.RaisePropertyChanged("idPacchetto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idPagamento {
            get {
                return this.idPagamentoField;
            }
            set {
                if ((this.idPagamentoField.Equals(value) != true)) {
                    this.idPagamentoField = value;
                    this.RaisePropertyChanged("idPagamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idRifPreventivo {
            get {
                return this.idRifPreventivoField;
            }
            set {
                if ((this.idRifPreventivoField.Equals(value) != true)) {
                    this.idRifPreventivoField = value;
                    this.RaisePropertyChanged("idRifPreventivo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idRifProdotto {
            get {
                return this.idRifProdottoField;
            }
            set {
                if ((this.idRifProdottoField.Equals(value) != true)) {
                    this.idRifProdottoField = value;
                    this.RaisePropertyChanged("idRifProdotto");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idRifTrattamento {
            get {
                return this.idRifTrattamentoField;
            }
            set {
                if ((this.idRifTrattamentoField.Equals(value) != true)) {
                    this.idRifTrattamentoField = value;
                    this.RaisePropertyChanged("idRifTrattamento");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idTipoPag {
            get {
                return this.idTipoPagField;
            }
            set {
                if ((this.idTipoPagField.Equals(value) != true)) {
                    this.idTipoPagField = value;
                    this.RaisePropertyChanged("idTipoPag");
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
