/*
 * Holds one line of a DocumentoContabile: item code and description, quantity, the Prezzo,
 * PrezzoListino and Importo amounts, discount, VAT value and a SiglaDipendente string, tied to its
 * header by idRicevuta and the Ricevuta back-reference.
 */
namespace Selrivik.Entity
{
    public class DocumentoContabileDettaglio
    {
        public int id { get; set; }
        public int idRicevuta { get; set; }
        public double Quantita { get; set; }
        public string CodiceArticolo { get; set; }
        public string DescrizioneArticolo { get; set; }
        public decimal Prezzo { get; set; }
        public decimal Importo { get; set; }
        public decimal PrezzoListino { get; set; }
        public double Sconto { get; set; }
        public double IvaValore { get; set; }
        public string SiglaDipendente { get; set; }

        public int idProdotto { get; set; }
        public int idTrattamento { get; set; }
        public DocumentoContabile Ricevuta { get; set; }
    }
}
