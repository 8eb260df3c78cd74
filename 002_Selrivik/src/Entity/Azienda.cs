/*
 * Carries the company's master data: identity, address, contacts, social pages, tax codes, the
 * owner's name and the usernameMySond and passwordMySond pair. GetCodice and ToString only read
 * Codice and RagioneSociale.
 */
namespace Selrivik.Entity
{
    /// <summary>
    /// The company using the program (TAzienda), with its user code from TUpVersion.
    /// </summary>
    public class Azienda
    {
        public int Codice { get; set; }
        public string RagioneSociale { get; set; }
        public string Indirizzo { get; set; }
        public string Città { get; set; }
        public string Cap { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Fax { get; set; }
        public string SitoWeb { get; set; }
        public string PartitaIva { get; set; }
        public string Provincia { get; set; }
        public string ProvinciaSigla { get; set; }
        public string Nazione { get; set; }
        public string Email { get; set; }
        public string PEC { get; set; }
        public string DescrizioneLibera { get; set; }
        public string Facebook { get; set; }
        public string Google { get; set; }
        public string Twitter { get; set; }
        public string nomeTitolare { get; set; }
        public string cognomeTitolare { get; set; }
        public string codRegimeFiscale { get; set; }
        public string codiceFiscale { get; set; }
        public string aziendaCod { get; set; }
        public string usernameMySond { get; set; }
        public string passwordMySond { get; set; }

        /// <summary>
        /// Returns the same value as Codice, which is 0 when it was never set.
        /// </summary>
        public int GetCodice()
        {
            return Codice;
        }

        public override string ToString()
        {
            // For example, name X with Codice 3 gives "X (3)". A null RagioneSociale joins as
            // empty text, giving " (3)".
            return RagioneSociale + " (" + Codice + ")";
        }
    }
}
