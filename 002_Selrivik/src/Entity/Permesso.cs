/*
 * Converts an operator's absence to and from serviceGen.Permesso. ParseToSgServ copies every field
 * out, and the implicit operator copies every field back, mapping Descrizione to and from
 * DescrizioneSelrivik_old. Both conversions list the fields one by one, so a new field must be
 * added to both, or it is lost on the way through.
 */
namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// An absence of an operator (CMTpermessiX): one day, a date range, or repeated weekly/monthly.
    /// </summary>
    public class Permesso
    {
        public int idSelrivik { get; set; }
        public int idOperatore { get; set; }
        public DateTime DataInserimento { get; set; }
        public string DescrizioneSelrivik_old { get; set; }
        public serviceGen.Permesso.TipoStep Step { get; set; }
        public DateTime DataInizio { get; set; }
        public DateTime DataFine { get; set; }
        public DayOfWeek GiornoSettimana { get; set; }
        public serviceGen.Permesso.TipoNumeroOrdinale NumeroOrdinaleSettimanaMese { get; set; }
        public int GiornoMese { get; set; }
        public TimeSpan OrarioInizio { get; set; }
        public TimeSpan OrarioFine { get; set; }

        /// <summary>
        /// Returns a new object on each call. Step and NumeroOrdinaleSettimanaMese already use the
        /// service's own enum types, so they are assigned without any mapping.
        /// </summary>
        public serviceGen.Permesso ParseToSgServ()
        {
            return new serviceGen.Permesso
            {
                idSelrivik = idSelrivik,
                idOperatore = idOperatore,
                DataInserimento = DataInserimento,
                Descrizione = DescrizioneSelrivik_old,
                Step = Step,
                DataInizio = DataInizio,
                DataFine = DataFine,
                GiornoSettimana = GiornoSettimana,
                NumeroOrdinaleSettimanaMese = NumeroOrdinaleSettimanaMese,
                GiornoMese = GiornoMese,
                OrarioInizio = OrarioInizio,
                OrarioFine = OrarioFine
            };
        }

        /// <summary>
        /// Because the operator is implicit, a serviceGen.Permesso can be assigned straight to a
        /// Permesso variable. A null input gives null instead of throwing.
        /// </summary>
        public static implicit operator Permesso(serviceGen.Permesso p)
        {
            if (p == null) return null;
            return new Permesso
            {
                idSelrivik = p.idSelrivik,
                idOperatore = p.idOperatore,
                DataInserimento = p.DataInserimento,
                DescrizioneSelrivik_old = p.Descrizione,
                Step = p.Step,
                DataInizio = p.DataInizio,
                DataFine = p.DataFine,
                GiornoSettimana = p.GiornoSettimana,
                NumeroOrdinaleSettimanaMese = p.NumeroOrdinaleSettimanaMese,
                GiornoMese = p.GiornoMese,
                OrarioInizio = p.OrarioInizio,
                OrarioFine = p.OrarioFine
            };
        }
    }
}
