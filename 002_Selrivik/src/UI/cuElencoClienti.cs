/*
 * A drop-down style client picker: CaricaLista fills the list with every client from ClienteCtrl,
 * typing in the search box filters and highlights matching rows, and clicking the box or calling
 * ApriLista grows the control to AltezzaRidimensiona. Double-clicking a row shrinks the control
 * back to altezzaIniziale by larghezzaIniziale, stores the row in ClienteSelezionato and raises
 * SceltoCliente with its id. The host must set altezzaIniziale, larghezzaIniziale and
 * AltezzaRidimensiona first, because any left at 0 collapses the control to zero size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Properties;
using Selrivik.Utility;

namespace Selrivik.UI
{
    public partial class cuElencoClienti : UserControl
    {
        public Cliente ClienteSelezionato { get; set; }
        public int AltezzaRidimensiona { get; set; }
        public int LarghezzaRidimensiona { get; set; } 
        /// <summary>
        /// Subscribers get only the chosen client's id; the full object stays in
        /// ClienteSelezionato.
        /// </summary>
        public delegate void SceltaHandle(int id);
        public event SceltaHandle SceltoCliente;
        public List<Cliente> ListaClienti { get; set; }
        public int altezzaIniziale;
        public int larghezzaIniziale;


        public cuElencoClienti()
        {
            ListaClienti = new List<Cliente>();
            InitializeComponent();
            TestiUI();
            toolTip1.SetToolTip(closePictureBox, "Chiudi la lista");
        }
        /// <summary>
        /// TESTI UI
        /// </summary>
        public void TestiUI()
        {

            cercaLabel.Text = Selrivik.Stringhe.Testi.Cerca;
            clientiOListView.EmptyListMsg = Selrivik.Stringhe.Testi.NessunCliente;
        }

        public void CaricaLista()
            {
            // The reload can arrive after the control has been closed, so a disposed control is
            // left untouched.
            if (!this.IsDisposed)
            {
                ClienteCtrl clienteCtrl = new ClienteCtrl();
                List<Cliente> listaCliente = clienteCtrl.GetClientiAll();
                clientiOListView.SetObjects(listaCliente);
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            TextMatchFilter f = null;
            string txt = ricercaBaseTextBox.Text;
            ObjectListView olv = clientiOListView;
                // Empty text leaves the filter null, which below removes both the highlighting and
                // the row filter and shows every client again.
                if (!String.IsNullOrEmpty(txt)) {
                switch (0)
                {
                    case 0:
                        // Contains matches the text anywhere in a cell, so "ros" keeps a row whose
                        // surname contains "Ros" as well as one whose email does.
                        f = TextMatchFilter.Contains(olv, txt);
                        break;
                    case 1:
                        f = TextMatchFilter.Prefix(olv, txt);
                        break;
                    default:
                        f = TextMatchFilter.Regex(olv, txt);
                        break;
                }
            }

            // Setup a default renderer to draw the filter matches
            if (f == null)
                olv.DefaultRenderer = null;
            else
                olv.DefaultRenderer = new HighlightTextRenderer {Filter = f, UseGdiTextRendering = false};

            // Some lists have renderers already installed
                HighlightTextRenderer highlightingRenderer = olv.GetColumn(0).Renderer as HighlightTextRenderer;
            // A column may carry its own highlighting renderer that ignores DefaultRenderer, so it
            // gets the same filter to keep its highlights in step.
            if (highlightingRenderer!=null)
                highlightingRenderer.Filter = f;

            // Also set the list's filter to show only the matching rows
            olv.AdditionalFilter = f;
        }

        private void EstendiSchermata()
        {
            this.Height = AltezzaRidimensiona; 
            // The list starts at y = 27, so subtracting 33 leaves a 6-pixel margin at the bottom;
            // with AltezzaRidimensiona = 400 the list becomes 367 high.
            clientiOListView.Height = this.Height - 33;
            clientiOListView.Width = this.Width - 1;
        }

        private void clientiOListView_DoubleClick(object sender, EventArgs e)
        {
            this.Height = altezzaIniziale;
            this.Width = larghezzaIniziale;
            // SelectedObject is null when the double-click hits no row, and then no event is
            // raised.
            ClienteSelezionato = (Cliente)clientiOListView.SelectedObject;
            if(SceltoCliente!=null && ClienteSelezionato!=null)
            SceltoCliente(ClienteSelezionato.id);
        }

        private void ricercaBaseTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            EstendiSchermata();
        }

        private void clientiOListView_MouseHover(object sender, EventArgs e)
        {
            // Gives the list focus whenever the pointer rests on it, so key and wheel input go to
            // it rather than to the search box.
            clientiOListView.Focus();
        }

        private void closePictureBox_Click(object sender, EventArgs e)
        {
            // The list is sized to the current height before the control shrinks; being anchored
            // on all sides, it then shrinks by the same amount.
            clientiOListView.Height = this.Height - 33;
            clientiOListView.Width = this.Width - 1;
            this.Height = altezzaIniziale;
        }

        public void ApriLista()
        {
            EstendiSchermata();
        }

    }
}
