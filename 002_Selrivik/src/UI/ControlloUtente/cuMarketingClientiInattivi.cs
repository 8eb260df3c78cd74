/*
 * A user control that keeps a vertical stack of inactive-customer filter controls in a scrolling
 * panel, with a bar of buttons below the stack. Adding a filter places it under the last one,
 * raises its day count by 15 and gives it its own delete button. Deleting a filter removes it and
 * its button, then restacks what is left. listaFiltri and listadelButton are kept index-aligned,
 * so the button at index i belongs to the filter at index i.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Selrivik.UI.ControlloUtente
{
    public partial class cuMarketingClientiInattivi : UserControl
    {
        /// <summary>
        /// Filters in display order; index 0 is the designer-created filter, which has no delete
        /// button and so stays in the list.
        /// </summary>
        private List<cuFiltroClientiInattivi> listaFiltri = new List<cuFiltroClientiInattivi>();
        /// <summary>
        /// Parallel to listaFiltri; EliminaFiltro positions listadelButton[i] next to
        /// listaFiltri[i].
        /// </summary>
        private List<VistaButtonTest.VistaButton> listadelButton = new List<VistaButtonTest.VistaButton>();

        public cuMarketingClientiInattivi()
        {
            InitializeComponent();

            listaFiltri.Add(cuFiltroClientiInattivi1);
            // Hidden placeholder that takes index 0, so each added button gets the same index as
            // its filter.
            listadelButton.Add(new VistaButtonTest.VistaButton() { Visible = false });
            // Overrides the designer's disabled state, so the first filter starts enabled.
            cuFiltroClientiInattivi1.IsAbilitato = true;
            cuFiltroClientiInattivi1.Giorni = 15;
            cuFiltroClientiInattivi1.CaricaCombo();
        }

        private void addFiltroButton_Click(object sender, EventArgs e)
        {
            cuFiltroClientiInattivi nuovoCuFiltroDelSoggetto = new cuFiltroClientiInattivi();
            nuovoCuFiltroDelSoggetto.CaricaCombo();
            nuovoCuFiltroDelSoggetto.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            nuovoCuFiltroDelSoggetto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Placed right under the current last filter: the first filter at y=5 with height 187
            // puts the second at y=192.
            nuovoCuFiltroDelSoggetto.Location = new Point(listaFiltri[listaFiltri.Count - 1].Location.X, listaFiltri[listaFiltri.Count - 1].Location.Y + listaFiltri[listaFiltri.Count - 1].Size.Height);
            nuovoCuFiltroDelSoggetto.Margin = new System.Windows.Forms.Padding(5);
            nuovoCuFiltroDelSoggetto.Name = "cuFiltroClientiInattivi" + listaFiltri.Count;
            nuovoCuFiltroDelSoggetto.Size = new System.Drawing.Size(1079, 187);
            nuovoCuFiltroDelSoggetto.TabIndex = 0;
            // Each new filter covers 15 more days than the last one, so the filters show 15, 30,
            // 45 and so on.
            nuovoCuFiltroDelSoggetto.Giorni = listaFiltri[listaFiltri.Count - 1].Giorni + 15;
            nuovoCuFiltroDelSoggetto.IsAbilitato = true;

            filtriPanel.Controls.Add(nuovoCuFiltroDelSoggetto);
            listaFiltri.Add(nuovoCuFiltroDelSoggetto);
            // Moves the button bar 10 pixels below the new last filter, for example
            // 192+187+10=389.
            ctrlFiltroPanel.Location = new Point(ctrlFiltroPanel.Location.X, listaFiltri[listaFiltri.Count - 1].Location.Y + listaFiltri[listaFiltri.Count - 1].Size.Height + 10);


            VistaButtonTest.VistaButton DelButton = new VistaButtonTest.VistaButton();
            DelButton.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            DelButton.BackColor = System.Drawing.Color.Transparent;
            DelButton.BaseColor = System.Drawing.Color.DarkViolet;
            DelButton.ButtonColor = System.Drawing.Color.DarkViolet;
            DelButton.ButtonText = "";
            DelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DelButton.Image = Selrivik.Properties.Resources.elimina_16__3_;
            DelButton.ImageSize = new System.Drawing.Size(16, 16);
            // Sits at the filter's right edge, 8+1079=1087.
            DelButton.Location = new Point(listaFiltri[listaFiltri.Count - 1].Location.X + listaFiltri[listaFiltri.Count - 1].Size.Width, listaFiltri[listaFiltri.Count - 1].Location.Y);
            DelButton.Name = "delButton" + listadelButton.Count;
            DelButton.Size = new System.Drawing.Size(32, 29);
            // Links the button to its filter, so DelButton_Click knows which filter to remove.
            DelButton.Tag = listaFiltri[listaFiltri.Count - 1];
            DelButton.Click += new EventHandler(DelButton_Click);
            filtriPanel.Controls.Add(DelButton);
            listadelButton.Add(DelButton);
            // Shows enabled filters, then the total in brackets, for example "Filtri attivi:
            // 2(2)".
            infoFiltriAttiviLabel.Text = "Filtri attivi: " + listaFiltri.FindAll(x => x.IsAbilitato == true).Count + "(" + listaFiltri.Count + ")";
            ScrollToBottom(filtriPanel);
        }

        private void DelButton_Click(object sender, EventArgs e)
        {

            // Gets the filter from the Tag set when the button was created.
            cuFiltroClientiInattivi cuFiltro = (cuFiltroClientiInattivi)((VistaButtonTest.VistaButton)sender).Tag;
            filtriPanel.Controls.Remove(cuFiltro);
            filtriPanel.Controls.Remove((VistaButtonTest.VistaButton)sender);
            listaFiltri.Remove(cuFiltro);
            listadelButton.Remove((VistaButtonTest.VistaButton)sender);
            // Runs after both lists have shrunk, so the restack sees only the remaining filters.
            EliminaFiltro();
        }

        public void ScrollToBottom(System.Windows.Forms.Panel p)
        {
            // A temporary control docked at the bottom gives ScrollControlIntoView a target at the
            // panel's lowest edge; the using block disposes it afterwards.
            using (System.Windows.Forms.Control c = new System.Windows.Forms.Control() { Parent = p, Dock = System.Windows.Forms.DockStyle.Bottom })
            {
                p.ScrollControlIntoView(c);
                // remove temporary control
                c.Parent = null;
            }
        }

        void EliminaFiltro()
        {
            // Re-anchors the first filter at its designer position before the others are placed in
            // sequence.
            listaFiltri[0].Location = new System.Drawing.Point(8, 5);

            for (int i = 0; i < listaFiltri.Count; i++)
            {
                if (i > 0)
                {
                    // Leaves a 10-pixel gap, so the second filter lands at 5+187+10=202.
                    listaFiltri[i].Location = new Point(listaFiltri[i - 1].Location.X, listaFiltri[i - 1].Location.Y + listaFiltri[i - 1].Size.Height + 10);
                    listadelButton[i].Location = new Point(listaFiltri[i].Location.X + listaFiltri[i].Size.Width, listaFiltri[i].Location.Y);
                }
                else
                {
                    listaFiltri[i].Location = new System.Drawing.Point(8, 5);
                }
            }

            // Keeps the button bar 10 pixels under whichever filter is now last.
            ctrlFiltroPanel.Location = new Point(ctrlFiltroPanel.Location.X, listaFiltri[listaFiltri.Count - 1].Location.Y + listaFiltri[listaFiltri.Count - 1].Size.Height + 10);
        }

        private void inviaButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Funzionalità non al momento non disponibile", "Selrivik", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
