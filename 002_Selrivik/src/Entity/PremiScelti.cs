/*
 * Data record tying a client to a CampagnaPunti and a CampagnaPuntiPremio, with a description, two
 * point counts and a DataRitiro date, each link held both as id and as object.
 */
using System;

namespace Selrivik.Entity
{
    public class PremiScelti
    {
        public int Id { get; set; }
        public int idCampagna { get; set; }
        public int idPremio { get; set; }
        public int idCliente { get; set; }
        public string Descrizione { get; set; }
        public int PuntiPremio { get; set; }
        public int PuntiUtilizzati { get; set; }
        public DateTime DataRitiro { get; set; }

        public CampagnaPunti Campagna { get; set; }
        public Cliente Cliente { get; set; }
        public CampagnaPuntiPremio CampagnaPuntiPremio { get; set; }
    }
}
