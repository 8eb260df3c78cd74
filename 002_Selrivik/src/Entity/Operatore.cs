/*
 * Holds one staff member's personal, planning and percentage data. PathFoto looks for a photo file
 * named after the id in a FotoDip folder under the database directory, and FotoProfilo loads it or
 * falls back to a bundled image. ParseToSgServ and ParseFromServ move the same subset of fields to
 * and from the vcalendarService operator type, leaving address, birth data, Telefono, Email,
 * GiornoLibero and idColore local.
 */
namespace Selrivik.Entity
{

    using System;
    using System.Drawing;
    using Selrivik.DataAccess;
    using Selrivik.vcalendarService;
    using System.IO;

    public class Operatore
    {
        public string Cap { get; set; }
        public string Cellulare { get; set; }
        public string Cognome { get; set; }
        public string Citta { get; set; }
        public DateTime DataNascita { get; set; }
        public string GiornoLibero { get; set; }
        public string Indirizzo { get; set; }
        public int id { get; set; }

        public int idColore { get; set; }
        public bool IsCabina { get; set; }
        public bool IsEliminato { get; set; }
        public bool IsVisualizzaInPlanning { get; set; }
        public bool IsVisualizzaSuWeb { get; set; }

        public string LuogoNascita { get; set; }

        public string PathFoto
        {
            get
            {
                // The folder comes from PathDirDb on the shared Db instance, so the database path
                // must already be known when this is read.
                string cartellaFotoDip = Path.Combine(DataAccess.Db.Instance.HelperDb().PathDirDb, "FotoDip");

                if (Directory.Exists(cartellaFotoDip))
                {
                    // Files whose names begin with the id match, whatever their extension; the
                    // first entry returned is used, and GetFiles gives no order guarantee.
                    string[] fotoDipr = Directory.GetFiles(cartellaFotoDip, this.id + "*");
                    if (fotoDipr.Length > 0)
                        return Path.Combine(cartellaFotoDip, fotoDipr[0]);
                }
                // Null when the folder is missing or holds no match.
                return null;
            }
        }

        public Image FotoProfilo
        {
            get
            {
                string path = this.PathFoto;
                // A blank path or a file removed since the lookup both give the bundled operatrice
                // resource; otherwise each read loads a new Image from disk, and GDI+ keeps that
                // file open until the Image is disposed, so the caller owns it.
                if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
                    return Properties.Resources.operatrice;
                else
                    return Image.FromFile(path);
            }
        }

        public double PercentualeProdotti { get; set; }
        public double PercentualeTrattamenti { get; set; }
        public double PercentualePacchetti { get; set; }
        public string Nome { get; set; }
        public int PosizioneNelPlanning { get; set; }
        public string Provincia { get; set; }
        public string Sigla { get; set; }
        public string Telefono { get; set; }
        public string Email { get; set; }

        public override string ToString()
        {
            // Yields "Cognome Nome", plus " (Sigla)" when Sigla is not blank: Cognome X, Nome Y,
            // Sigla Z gives "X Y (Z)".
            string value = this.Cognome + " " + this.Nome;
            if (!string.IsNullOrWhiteSpace(this.Sigla))
                value += " (" + this.Sigla + ")";
            return value;
        }

        public string ToExtString()
        {
            string value = this.Cognome + " " + this.Nome;
            if (!string.IsNullOrWhiteSpace(this.Sigla))
                value += " (" + this.Sigla + ")";

            // Appends flags and Cellulare with '-' separators, e.g. "X Y (Z)-IsVisualizzaSuWeb:
            // True-IsEliminato: False-IsVisualizzaInPlanning: True-Cellulare: " when Cellulare is
            // empty.
            value += "-IsVisualizzaSuWeb: " + IsVisualizzaSuWeb;
            value += "-IsEliminato: " + IsEliminato;
            value += "-IsVisualizzaInPlanning: " + IsVisualizzaInPlanning;
            value += "-Cellulare: " + this.Cellulare;
            return value;

        }

        internal Selrivik.vcalendarService.Operatore ParseToSgServ()
        {

            // id travels as IdOperatore; the three percentages and planning position go along with
            // the identity and visibility flags.
            return new vcalendarService.Operatore()
            {
                Cellulare = this.Cellulare,
                Sigla = this.Sigla,
                Cognome = this.Cognome,
                IsVisualizzaSuWeb = this.IsVisualizzaSuWeb,
                IdOperatore = this.id,
                IsCabina = this.IsCabina,
                IsEliminato = this.IsEliminato,
                IsVisualizzaInPlanning = this.IsVisualizzaInPlanning,
                Nome = this.Nome,
                PosizioneNelPlanning = this.PosizioneNelPlanning,
                PercentualePacchetti = this.PercentualePacchetti,
                PercentualeProdotti = this.PercentualeProdotti,
                PercentualeTrattamenti = this.PercentualeTrattamenti,



            };
        }

        internal Operatore ParseFromServ(vcalendarService.Operatore obj)
        {
            // Overwrites this instance in place and returns it; IdOperatore is not read back, so
            // the local id stays as it was.
            this.Cellulare = obj.Cellulare;
            this.Cognome = obj.Cognome;
            this.IsCabina = obj.IsCabina;
            this.IsEliminato = obj.IsEliminato;
            this.IsVisualizzaInPlanning = obj.IsVisualizzaInPlanning;
            this.IsVisualizzaSuWeb = obj.IsVisualizzaSuWeb;
            this.Nome = obj.Nome;
            this.PercentualePacchetti = obj.PercentualePacchetti;
            this.PercentualeProdotti = obj.PercentualeProdotti;
            this.PercentualeTrattamenti = obj.PercentualeTrattamenti;
            this.PosizioneNelPlanning = obj.PosizioneNelPlanning;
            this.Sigla = obj.Sigla;
            return this;
        }


    }
}
