/*
 * Holds one work-plan entry placing a treatment within a package for a client, with a position, a
 * note and two note flags. Salva, Modifica and Cancella each build a new PianoDiLavoroCtrl, pass
 * it this object or its id and return the controller's result; ToStringLog renders the ids and any
 * loaded related objects as one text line.
 */
using System;
using Selrivik.Logica;
using Selrivik.serviceGen;

namespace Selrivik.Entity
{
    public class PianoDiLavoro
    {
        public int id { get; set; }
        public int idPacchetto { get; set; }
        public int idTrattamento { get; set; }
        public int idCliente { get; set; }
        public int Posizione { get; set; }
        public string Nota { get; set; }
        public bool IsNotaSuPrendiAppuntamento { get; set; }
        public bool IsNotaSuEseguiAppuntamento { get; set; }

        public Pacchetto Pacchetto { get; set; }
        public Trattamento Trattamento { get; set; }
        public Cliente Cliente { get; set; }


        public Boolean Salva()
        {
            PianoDiLavoroCtrl ctrl = new PianoDiLavoroCtrl();
            return ctrl.Salva(this);
        }


        public Boolean Modifica()
        {
            PianoDiLavoroCtrl ctrl = new PianoDiLavoroCtrl();
            return ctrl.Modifica(this);
        }

        public Boolean Cancella(int clienteId)
        {
            PianoDiLavoroCtrl ctrl = new PianoDiLavoroCtrl();
            return ctrl.Elimina(this.id);
        }

        public string ToStringLog()
        {
            string text = "";
            // Ids always appear, e.g. "id: 5- idCliente: 2-idIntervento/Pacchetto:
            // 7-idTrattamento: 3"; each related part is appended only when that object is loaded,
            // and Trattamento prints through its ToString, which is its Nome.
            text = "id: " + this.id + "- idCliente: " + this.idCliente + "-idIntervento/Pacchetto: " + this.idPacchetto + "-idTrattamento: " + this.idTrattamento;
            if (this.Cliente != null)
            {
                text = text + "-Cliente: " + this.Cliente.Cognome + " " + this.Cliente.Nome;
            }
            if (this.Pacchetto != null)
            {
                text = text + "-PacchettoData: " + this.Pacchetto.Data;
            }
            if (this.Trattamento != null)
            {
                text = text + "-Trattamento: " + this.Trattamento;
            }
            return text; 
           
        }
    }
}
