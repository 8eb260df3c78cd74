/*
 * A list control for the package lines that still have sessions pending for one treatment. The
 * three columns read each PacchettoDettaglio through AspectGetter delegates.
 * VisualizzaPerTrattamento fetches the lines through PacchettoCtrl and keeps only open lines with
 * a package. A null treatment clears the list, and an empty result shows the NessunPacchetto text.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Stringhe;

namespace Selrivik.UI
{
    /// <summary>
    /// The open packages that hold a treatment: one row per package line, with customer, package date
    /// and sessions done out of those planned.
    /// </summary>
    public class cuElencoDettPreventivi : UserControl
    {
        private readonly ObjectListView dettagliOListView = new ObjectListView { Dock = DockStyle.Fill, Font = new Font("Microsoft Sans Serif", 9F), FullRowSelect = true, ShowGroups = false, View = View.Details };

        public cuElencoDettPreventivi()
        {
            var colonne = new[] {
                new OLVColumn { Text = Testi.Cliente, Width = 100, AspectGetter = x => ((PacchettoDettaglio)x).Cliente },
                new OLVColumn { Text = Testi.DataPacchetto, Width = 80, AspectGetter = x => ((PacchettoDettaglio)x).Pacchetto.Data, AspectToStringFormat = "{0:dd/MM/yyyy}" },
                new OLVColumn { Text = Testi.Effettuate, Width = 55, AspectGetter = x => ((PacchettoDettaglio)x).QuantitaEffettuate + "/" + ((PacchettoDettaglio)x).QuantitaPreviste } };
            // The columns go into both AllColumns, the full set ObjectListView manages, and
            // Columns, the ones actually displayed.
            dettagliOListView.AllColumns.AddRange(colonne);
            dettagliOListView.Columns.AddRange(colonne);
            dettagliOListView.EmptyListMsg = Testi.NessunPacchetto;
            Controls.Add(dettagliOListView);
        }

        /// <summary>
        /// A null treatment empties the list.
        /// </summary>
        public void VisualizzaPerTrattamento(Trattamento trattamento)
        {
            if (trattamento == null)
            {
                dettagliOListView.ClearObjects();
                return;
            }
            // Lines without a package are dropped because the date column reads Pacchetto.Data.
            // Closed lines are dropped too, so only pending work is listed.
            dettagliOListView.SetObjects(new PacchettoCtrl().GetDettagliByTrattamento(trattamento).Where(d => d.Pacchetto != null && !d.IsChiuso).ToList());
        }
    }
}
