/*
 * Holds a catalogue entry: name, type, duration, current price, category, colour, barcode, image
 * path and display and exclusion flags. Equals compares its descriptive values rather than
 * identity, and two near-identical methods flatten the object into the vcalendarService and
 * serviceGen Trattamento types, sending a reduced field set.
 */
namespace Selrivik.Entity
{
    using System;
    using Selrivik.serviceGen;

    public class Trattamento
    {
        public string Barcode { get; set; }
        public CategoriaTrattamenti Categoria { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        public string Descrizione { get; set; }
        public double Durata { get; set; }
        public int id { get; set; }
        public int idCategoria { get; set; }
        public int idColore { get; set; }
        public bool IsAnnullato { get; set; }
        public bool IsEsclusoDaOmaggi { get; set; }
        public bool IsEsclusoDaPunti { get; set; }
        public bool IsPerFiche { get; set; }
        public bool IsPreferito { get; set; }
        public bool IsScontoCategoria { get; set; }
        public bool IsVisualizzaInWeb { get; set; }
        public bool IsVisualizzaReport { get; set; }
        public string Nome { get; set; }
        public decimal PrezzoAttuale { get; set; }
        public string PathImmagine { get; set; }
        public string Tipologia { get; set; }

        /// <summary>
        /// Value equality over sixteen fields; id, Categoria, DataUltimaModifica and PathImmagine
        /// are ignored, so two records with different ids but the same data compare equal, and
        /// Durata must match exactly as a double.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (object.ReferenceEquals(this, obj))
                return true;
            // Any object that is not a Trattamento makes the as cast yield null, so the method
            // returns false.
            Trattamento other = obj as Trattamento;
            if (other == null)
                return false;

            // Strings compare by value with ==, and a null string equals only another null.
            return this.Nome == other.Nome
                && this.Tipologia == other.Tipologia
                && this.Durata == other.Durata
                && this.PrezzoAttuale == other.PrezzoAttuale
                && this.Descrizione == other.Descrizione
                && this.IsAnnullato == other.IsAnnullato
                && this.idCategoria == other.idCategoria
                && this.Barcode == other.Barcode
                && this.IsScontoCategoria == other.IsScontoCategoria
                && this.IsVisualizzaInWeb == other.IsVisualizzaInWeb
                && this.idColore == other.idColore
                && this.IsVisualizzaReport == other.IsVisualizzaReport
                && this.IsPreferito == other.IsPreferito
                && this.IsPerFiche == other.IsPerFiche
                && this.IsEsclusoDaOmaggi == other.IsEsclusoDaOmaggi
                && this.IsEsclusoDaPunti == other.IsEsclusoDaPunti;


        }

        public override int GetHashCode()
        {
            return this.id.GetHashCode();
        }

        public Selrivik.vcalendarService.Trattamento ParseToVcServ()
        {
            // durata is cut to int toward zero, so 45.9 becomes 45; the web flag becomes 1 or 0,
            // and categoria is null when no Categoria is loaded.
            return new vcalendarService.Trattamento()
            {
                IdTrattamento = this.id,
                nomeTrattamento = this.Nome,
                tipologia = this.Tipologia,
                durata = (int)this.Durata,
                visualizzaInWeb = this.IsVisualizzaInWeb?1:0,
                prezzo = this.PrezzoAttuale,
                descrizione = this.Descrizione,
                categoria = this.Categoria == null ? null : Categoria.Descrizione,
                dataUltimaModifica = this.DataUltimaModifica

            };
        }

        public Selrivik.serviceGen.Trattamento ParseToVcServSQL()
        {
            // Same mapping as ParseToVcServ, filled into the serviceGen type; a field change in
            // one should be mirrored in the other so both outputs agree.
            return new serviceGen.Trattamento()
            {
                IdTrattamento = this.id,
                nomeTrattamento = this.Nome,
                tipologia = this.Tipologia,
                durata = (int)this.Durata,
                visualizzaInWeb = this.IsVisualizzaInWeb ? 1 : 0,
                prezzo = this.PrezzoAttuale,
                descrizione = this.Descrizione,
                categoria = this.Categoria == null ? null : Categoria.Descrizione,
                dataUltimaModifica = this.DataUltimaModifica

            };
        }

        public override string ToString()
        {
            // Plain Nome, which PianoDiLavoro.ToStringLog prints; a null Nome shows as empty text
            // there.
            return this.Nome;
        }
    }
}
