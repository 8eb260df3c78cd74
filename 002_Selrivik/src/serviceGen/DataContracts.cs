/*
 * Data contracts exchanged with the general service by DataContractSerializer. Each class is
 * matched to the service's XML by member names, which are case-sensitive, so idCliente and
 * IdCliente are different elements and must stay as spelled. Classes without a namespace take the
 * default one derived from the CLR namespace Selrivik.serviceGen. AppuntamentoDettaglio alone sets
 * its namespace explicitly. Members without an Order are written in alphabetical order. Money
 * amounts are decimal, while quantities, discounts and VAT are double. The last classes declare no
 * members, so they serialize as empty elements.
 */
namespace Selrivik.serviceGen
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class RispostaMsg
    {
        /// <summary>
        /// Ok carries the outcome. The other three strings carry the error status, message and
        /// description text returned with it.
        /// </summary>
        [DataMember] public bool Ok { get; set; }
        [DataMember] public string ErrorStatus { get; set; }
        [DataMember] public string ErrorMsg { get; set; }
        [DataMember] public string Description { get; set; }
    }

    /// <summary>
    /// One service done or product sold, with the IDs of the customer, operator, package line,
    /// product, treatment and sale it belongs to.
    /// </summary>
    [DataContract]
    public class EffettuatiEVend
    {
        [DataMember] public int idEffettuato { get; set; }
        [DataMember] public int idCliente { get; set; }
        [DataMember] public int idOperatore { get; set; }
        [DataMember] public int idPacchetto { get; set; }
        [DataMember] public int idPacchettoDettaglio { get; set; }
        [DataMember] public int idProdotto { get; set; }
        [DataMember] public int idTrattamento { get; set; }
        [DataMember] public int idVendita { get; set; }
        [DataMember] public string DescrizioneProdotto { get; set; }
        [DataMember] public string DescrizioneTrattamento { get; set; }
        [DataMember] public string Codice { get; set; }
        [DataMember] public string BarCode { get; set; }
        /// <summary>
        /// Prezzo and Totale are decimal, but Quantita and Sconto are double, so mixing them in
        /// arithmetic needs an explicit conversion.
        /// </summary>
        [DataMember] public decimal Prezzo { get; set; }
        [DataMember] public double Quantita { get; set; }
        [DataMember] public decimal Totale { get; set; }
        [DataMember] public double Sconto { get; set; }
        [DataMember] public DateTime DataEffettuato { get; set; }
    }

    [DataContract]
    public class Foto
    {
        [DataMember] public string NomeFoto { get; set; }
        /// <summary>
        /// The picture bytes travel as base64 text inside the XML element.
        /// </summary>
        [DataMember] public byte[] Image { get; set; }
        [DataMember] public string Riferimento { get; set; }
        [DataMember] public string Nota { get; set; }
        [DataMember] public string NomeDispositivoScatto { get; set; }
        [DataMember] public DateTime DataSessione { get; set; }
        [DataMember] public DateTime DataFoto { get; set; }
    }

    [DataContract]
    public class Notifica
    {
        [DataMember] public int id { get; set; }
        [DataMember] public string Titolo { get; set; }
        [DataMember] public string Descrizione { get; set; }
        [DataMember] public string Tag { get; set; }
        [DataMember] public string NomeImg { get; set; }
        /// <summary>
        /// A string member, so whatever JNotifica holds travels as plain text; this class does not
        /// parse it.
        /// </summary>
        [DataMember] public string JNotifica { get; set; }
        [DataMember] public string SendResult { get; set; }
        [DataMember] public string Sistema { get; set; }
        [DataMember] public bool Eliminata { get; set; }
        [DataMember] public DateTime DataInserimento { get; set; }
        [DataMember] public DateTime DataModifica { get; set; }
        [DataMember] public DateTime DataUltimoInvio { get; set; }
    }

    [DataContract]
    public class Prodotto
    {
        [DataMember] public int IdProdotto { get; set; }
        [DataMember] public string BarCode { get; set; }
        [DataMember] public string Codice { get; set; }
        [DataMember] public string Descrizione { get; set; }
        [DataMember] public string Casa { get; set; }
        [DataMember] public string Categoria { get; set; }
        [DataMember] public string Tipologia { get; set; }
        [DataMember] public string UnitaMisura { get; set; }
        /// <summary>
        /// Giacenza is a double, while SottoScorta is a whole number.
        /// </summary>
        [DataMember] public double Giacenza { get; set; }
        [DataMember] public int SottoScorta { get; set; }
        [DataMember] public decimal Prezzo { get; set; }
        [DataMember] public decimal PrezzoAcq { get; set; }
        [DataMember] public double Iva { get; set; }
        [DataMember] public bool IsAnnullato { get; set; }
        [DataMember] public bool IsUsoInterno { get; set; }
    }

    [DataContract]
    public class Trattamento
    {
        [DataMember] public int IdTrattamento { get; set; }
        [DataMember] public string nomeTrattamento { get; set; }
        [DataMember] public string tipologia { get; set; }
        [DataMember] public string descrizione { get; set; }
        [DataMember] public string categoria { get; set; }
        /// <summary>
        /// durata is an int and visualizzaInWeb is an int rather than a bool, so the service's
        /// values arrive as numbers.
        /// </summary>
        [DataMember] public int durata { get; set; }
        [DataMember] public int visualizzaInWeb { get; set; }
        [DataMember] public decimal prezzo { get; set; }
        [DataMember] public DateTime dataUltimaModifica { get; set; }
    }

    /// <summary>
    /// Only IDs that pair a treatment with an employee, with no names.
    /// </summary>
    [DataContract]
    public class TrattamentoDipendente
    {
        [DataMember] public int IdTrattamento { get; set; }
        [DataMember] public int idDipendente { get; set; }
        [DataMember] public int idDipAssoc { get; set; }
    }

    [DataContract]
    public class VenditaBanco
    {
        [DataMember] public int idVendita { get; set; }
        [DataMember] public int NumeroVendita { get; set; }
        [DataMember] public DateTime DataOraVendita { get; set; }
        [DataMember] public int idCliente { get; set; }
        [DataMember] public int idPagamento { get; set; }
        /// <summary>
        /// Up to three payment methods per sale: each idTipoPagN pairs with the PagamentoN amount
        /// of the same number.
        /// </summary>
        [DataMember] public int idTipoPag1 { get; set; }
        [DataMember] public int idTipoPag2 { get; set; }
        [DataMember] public int idTipoPag3 { get; set; }
        [DataMember] public decimal Pagamento1 { get; set; }
        [DataMember] public decimal Pagamento2 { get; set; }
        [DataMember] public decimal Pagamento3 { get; set; }
        [DataMember] public decimal ImportoTotale { get; set; }
        [DataMember] public decimal ImportoVersato { get; set; }
        [DataMember] public decimal TotaleScontato { get; set; }
        [DataMember] public double Sconto { get; set; }
        [DataMember] public string MessaggioRicevuta { get; set; }
    }

    [DataContract]
    public class VenditaBancoDettaglio
    {
        [DataMember] public int idDettVen { get; set; }
        [DataMember] public int idVendita { get; set; }
        [DataMember] public int idOperatore { get; set; }
        [DataMember] public int idProdotto { get; set; }
        [DataMember] public int idTrattamento { get; set; }
        [DataMember] public decimal Prezzo { get; set; }
        [DataMember] public decimal PrezzoDiBase { get; set; }
        /// <summary>
        /// Three price levels per line: the price charged, the base price and the discounted base
        /// price, all decimal.
        /// </summary>
        [DataMember] public decimal PrezzoDiBaseScontato { get; set; }
        [DataMember] public double Quantita { get; set; }
        [DataMember] public double Sconto { get; set; }
        [DataMember] public decimal Totale { get; set; }
    }

    [DataContract]
    public class TipologiaPagamento
    {
        [DataMember] public int idTipoPag { get; set; }
        [DataMember] public int CodPag { get; set; }
        [DataMember] public string Descrizione { get; set; }
    }

    /// <summary>
    /// Only the IDs, date and flags of a customer card; IsEliminato marks a deleted card.
    /// </summary>
    [DataContract]
    public class Scheda
    {
        [DataMember] public int IdSchedaSelrivik { get; set; }
        [DataMember] public int IdCliente { get; set; }
        [DataMember] public DateTime DataScheda { get; set; }
        [DataMember] public bool IsFidelity { get; set; }
        [DataMember] public bool IsEliminato { get; set; }
    }

    [DataContract]
    public class SchedaMorfologica
    {
        [DataMember] public int idCliente { get; set; }
        [DataMember] public int idIntervento { get; set; }
        [DataMember] public DateTime DataIntervento { get; set; }
        [DataMember] public bool IsVisualizza { get; set; }
    }

    [DataContract]
    public class RiferimentoMisure
    {
        [DataMember] public int idTipoMisurazione { get; set; }
        [DataMember] public double Altezza { get; set; }
        [DataMember] public string Descrizione { get; set; }
        /// <summary>
        /// Each reference holds its array of readings, serialized as a nested list of Misure
        /// elements.
        /// </summary>
        [DataMember] public Misure[] Misure { get; set; }
    }

    [DataContract]
    public class Misure
    {
        [DataMember] public int NumeroMisura { get; set; }
        [DataMember] public DateTime DataMisura { get; set; }
        /// <summary>
        /// A reading's value is text, so any number in it is not parsed here.
        /// </summary>
        [DataMember] public string Valore { get; set; }
    }

    /// <summary>
    /// Staff absence: a single day or date range (NonRipetuto), a weekday every week (Settimanale),
    /// the n-th weekday of each month (Mensile) or a day of each month (MensileGiorno).
    /// </summary>
    [DataContract]
    public class Permesso
    {
        /// <summary>
        /// Enums without a DataContract attribute are serialized by member name, so renaming a
        /// member changes what is sent.
        /// </summary>
        public enum TipoStep { NonRipetuto, Settimanale, Mensile, MensileGiorno }
        /// <summary>
        /// Primo through Ultimo count up from 1, so Ultimo is 5; Nessuno is 0 for steps with no
        /// ordinal.
        /// </summary>
        public enum TipoNumeroOrdinale { Nessuno = 0, Primo = 1, Secondo, Terzo, Quarto, Ultimo }

        [DataMember] public int idSelrivik { get; set; }
        [DataMember] public int idOperatore { get; set; }
        [DataMember] public DateTime DataInserimento { get; set; }
        [DataMember] public string Descrizione { get; set; }
        [DataMember] public TipoStep Step { get; set; }
        [DataMember] public DateTime DataInizio { get; set; }
        [DataMember] public DateTime DataFine { get; set; }
        [DataMember] public DayOfWeek GiornoSettimana { get; set; }
        [DataMember] public TipoNumeroOrdinale NumeroOrdinaleSettimanaMese { get; set; }
        [DataMember] public int GiornoMese { get; set; }
        /// <summary>
        /// Start and end times of the absence within the day, as TimeSpan; they serialize as XML
        /// durations.
        /// </summary>
        [DataMember] public TimeSpan OrarioInizio { get; set; }
        [DataMember] public TimeSpan OrarioFine { get; set; }
    }

    /// <summary>
    /// The explicit namespace replaces the default one built from Selrivik.serviceGen, so these
    /// elements match the service's entity namespace.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SelrivikService.Entity")]
    public class AppuntamentoDettaglio
    {
        [DataMember] public int idDettaglioAppuntamentoSelrivik { get; set; }
        [DataMember] public int IDAppuntamentoSelrivik { get; set; }
        [DataMember] public int IDTrattamento { get; set; }
    }

    /// <summary>
    /// No members, so these serialize as empty elements, and elements received inside them are not
    /// mapped to any property.
    /// </summary>
    [DataContract] public class Cliente { }
    [DataContract] public class PianoDiLavoro { }
    [DataContract] public class TipoIncasso { }
    [DataContract] public class Feedback { }
    [DataContract] public class SettingVCalendar { }
    [DataContract] public class CompositeType { }
}
