/*
 * Holds one appointment as it is read from or written to the planning table, with its treatment
 * lines, client and operator attached, and the source where the booking was made.
 * SetFonteAppuntamento turns the stored description text back into the enum value. ToString gives
 * a one-line text of the key ids, the start and the duration.
 */
namespace Selrivik.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// An appointment of the planning (CMtappuntamentiX) with its treatment lines.
    /// </summary>
    public class Appuntamento
    {
        /// <summary>
        /// Where the booking was made; the column fonteAppuntamento stores the description text.
        /// </summary>
        public enum TipoFonteAppuntamento
        {
            /// <summary>
            /// These Description texts are what the column fonteAppuntamento holds, so changing one
            /// leaves existing rows holding the old text.
            /// </summary>
            [Description("Gestionale")] Gestionale,
            [Description("Web")] Web,
            [Description("App")] App
        }

        public int id { get; set; }
        public int idOperatore { get; set; }
        public int idCliente { get; set; }
        public int idCabina { get; set; }
        public int idAppuntamentoPadre { get; set; }
        public DateTime DataInizio { get; set; }
        public int DurataTotale { get; set; }
        public bool IsEseguito { get; set; }
        public bool IsSmsInviato { get; set; }
        public bool IsWeb { get; set; }
        public bool IsBloccato { get; set; }
        public bool WaitPaypal { get; set; }
        public bool IsPagamentoObbligatorio { get; set; }
        public string Note { get; set; }
        public string NumCellulare { get; set; }
        public string IdTransazionePagamento { get; set; }
        public double Colore { get; set; }
        public decimal PrezzoPagato { get; set; }
        public Guid Uid { get; set; }
        public DateTime DataInserimento { get; set; }
        public DateTime DataInserimentoWeb { get; set; }
        public DateTime DataPrenotazioneWeb { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        public TipoFonteAppuntamento FonteAppuntamento { get; set; }
        /// <summary>
        /// Null until the lines are loaded or assigned, because no list is created here.
        /// </summary>
        public List<AppuntamentoDettaglio> Dettagli { get; set; }
        public Cliente Cliente { get; set; }
        public Operatore Operatore { get; set; }

        public void SetFonteAppuntamento(string descrizione)
        {
            // The text is passed on unchanged, so how an empty or unknown description is handled
            // depends only on GetValueFromDescription.
            FonteAppuntamento = Utility.utility.GetValueFromDescription<TipoFonteAppuntamento>(descrizione);
        }

        public override string ToString()
        {
            // DataInizio is converted with the current culture's date format, so the same
            // appointment prints differently on machines with other regional settings.
            return "id:" + id + ", idCliente:" + idCliente + ", idOperatore:" + idOperatore + ", DataInizio:" + DataInizio + ", Durata:" + DurataTotale + ", Uid:" + Uid;
        }
    }
}
