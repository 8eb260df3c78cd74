/*
 * Holds one history entry for an appointment action: the two user names, client and operator as id
 * plus name text, action date, reason id, text and Motivo object, appointment start and duration,
 * and a full descriptive string.
 */
using System;
namespace Selrivik.Entity
{
    public class StoricoAppuntamenti
    {
        public int Id { get; set; }
        public string UtenteLoggato { get; set; }
        public string UtenteModificato { get; set; }
        public int idCliente { get; set; }
        public string NomeCliente { get; set; }
        public int idDipendente { get; set; }
        public string NomeOperatore { get; set; }
        public DateTime DataAzione { get; set; }
        public int idMotivo { get; set; }
        public string TestoMotivoAzione { get; set; }
        public DateTime InizioAppuntamento { get; set; }
        public int DurataAppuntamento { get; set; }
        public string StringaAppuntamentoCompleta { get; set; }
        public Motivo Motivo { get; set; }

    }
}
