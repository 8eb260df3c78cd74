/*
 * Holds an entry tied to a client, a treatment and an appointment detail, with a reached flag,
 * note and number. Two read-only properties derive a per-minute cost from the linked Trattamento's
 * PrezzoAttuale. SaveOrUpdate and Elimina each hand the object to a fresh ObiettivoCtrl, and
 * ParseToVcServ copies the stored fields to the vcalendarService type.
 */
namespace Selrivik.Entity
{
    using System;
    using Selrivik.Logica;
    using Selrivik.vcalendarService;

    public class Obiettivo
    {
        public Appuntamento Appuntamento { get; set; }
        public Cliente Cliente { get; set; }
        public decimal CostoAlMin
        {
            get
            {
                // Price per minute of nominal duration, rounded to 2 places with midpoints away
                // from zero: 50 over 30 minutes is 1.666… and returns 1.67; no Trattamento or a
                // zero Durata returns 0 instead of dividing.
                if (Trattamento != null && this.Trattamento.Durata != 0)
                    return Math.Round(Trattamento.PrezzoAttuale / (decimal)Trattamento.Durata, 2, MidpointRounding.AwayFromZero);
                return 0;
            }
        }

        public decimal CostoMedioAlMin
        {
            get
            {
                // Same price over the average minutes instead: 45 over 40 is exactly 1.125, which
                // rounds to 1.13 here, where banker's rounding would give 1.12.
                if (Trattamento != null && this.DurataMinutiMedia != 0)
                    return Math.Round(Trattamento.PrezzoAttuale / (decimal)DurataMinutiMedia, 2, MidpointRounding.AwayFromZero);
                return 0;
            }
        }
        public DateTime Data { get; set; }
        public string Descrizione { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        public double DurataMinutiMedia { get; set; }
        public int id { get; set; }
        public int idAppuntamento { get; set; }
        public int idCliente { get; set; }
        public int idDettaglioAppuntamento { get; set; }
        public int idTrattamento { get; set; }
        public bool IsNotRaggiunto
        {
            get
            {
                // Read-only inverse of IsRaggiunto; set IsRaggiunto to change it.
                return !this.IsRaggiunto;
            }
        }
        public bool IsRaggiunto { get; set; }
        public string Nota { get; set; }
        public int Numero { get; set; }
        public Trattamento Trattamento { get; set; }

        public bool SaveOrUpdate()
        {
            ObiettivoCtrl ctrl = new ObiettivoCtrl();
            // Stamped before the controller call, so the object keeps the new time even when the
            // save returns false.
            this.DataUltimaModifica = DateTime.Now;
            return ctrl.SaveOrUpdate(this);
        }

        internal bool Elimina()
        {
            ObiettivoCtrl ctrl = new ObiettivoCtrl();
            return ctrl.Cancella(this);
        }

        /// <summary>
        /// The local id is sent as idObiettivoSelrivik. Cliente, Trattamento and the computed costs
        /// are not sent.
        /// </summary>
        public Selrivik.vcalendarService.Obiettivo ParseToVcServ()
        {
            return new vcalendarService.Obiettivo()
                           {
                               Data = Data,
                               DataUltimaModifica = DataUltimaModifica,
                               Descrizione = Descrizione,
                               idAppuntamento = idAppuntamento,
                               idCliente = idCliente,
                               idDettaglioAppuntamento = idDettaglioAppuntamento,
                               idObiettivoSelrivik = id,
                               idTrattamento = idTrattamento,
                               IsRaggiunto = IsRaggiunto,
                               Nota = Nota,
                               Numero = Numero,


                           };

        }
    }
}
