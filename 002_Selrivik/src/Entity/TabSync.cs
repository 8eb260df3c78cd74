namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// A row of TSync: a queued change to send (Tipo/Azione/idOggetto) or a named marker (Valore).
    /// </summary>
    public class TabSync
    {
        public int id { get; set; }
        public string Tipo { get; set; }
        public string Azione { get; set; }
        public int idOggetto { get; set; }
        public string NomeOggetto { get; set; }
        public string Valore { get; set; }
        public DateTime DataModifica { get; set; }

        public override string ToString()
        {
            return "id:" + id + ", Tipo:" + Tipo + ", Azione:" + Azione + ", idOggetto:" + idOggetto + ", NomeOggetto:" + NomeOggetto + ", Valore:" + Valore + ", DataModifica:" + DataModifica;
        }
    }
}
