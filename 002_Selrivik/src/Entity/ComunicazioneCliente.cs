namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// A message sent to a client (SMS or e-mail).
    /// </summary>
    public class ComunicazioneCliente
    {
        public int id { get; set; }
        public int idCliente { get; set; }
        public int Tipo { get; set; }
        public string CategoriaDiComunicazione { get; set; }
        public DateTime? DataInvio { get; set; }
        public string NumeroCellulare { get; set; }
        public string Email { get; set; }
        public string Messaggio { get; set; }
        public DateTime DataModifica { get; set; }
    }
}
