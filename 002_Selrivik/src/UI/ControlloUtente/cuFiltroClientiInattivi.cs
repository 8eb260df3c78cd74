/*
 * Lets the user pick a number of days of inactivity, count the customers whose last visit is older
 * than that, and show them in a customer list. Typing in the days box runs the count and stores
 * the result in listaClienti, which inviaButton_Click reads later. abilitatoCheckBox turns the
 * whole panel on or off. The pen icons open the editors for predefined SMS and email texts. The
 * host must call CaricaCombo to fill the text combos.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selrivik.Logica;
using Selrivik.Entity;
namespace Selrivik.UI.ControlloUtente
{
    public partial class cuFiltroClientiInattivi : UserControl
    {
        public int Giorni 
        {
            // Blank or whitespace text gives 0. Non-numeric text such as "3a" makes Int32.Parse
            // throw a FormatException.
            get{
                if (!String.IsNullOrWhiteSpace(inattivoDaGiorniTextBox.Text))
                {
                    return Int32.Parse(inattivoDaGiorniTextBox.Text);
                }
                else
                {
                    return 0;
                }
            }
            set{
                // Setting the text raises TextChanged, so the count runs again unless isInLoad is
                // set.
                inattivoDaGiorniTextBox.Text = value.ToString();
            }
        }
        public bool IsAbilitato
        {
            get { return abilitatoCheckBox.Checked; }
            // The CheckedChanged handler then enables or disables panel1 to match.
            set { abilitatoCheckBox.Checked = value; }
        }

        /// <summary>
        /// Replaced with a fresh result each time the days box holds a valid integer.
        /// </summary>
        private Dictionary<int, StatisticaCliente> dictStatisticheClienti = new Dictionary<int, StatisticaCliente>();
        DateTime dataMinima;

        /// <summary>
        /// Set only while InitializeComponent runs, so TextChanged does not query customers during
        /// construction.
        /// </summary>
        private bool isInLoad = false;
        /// <summary>
        /// Null until the first TextChanged after construction; inviaButton_Click reads it.
        /// </summary>
        private List<StatisticaCliente> listaClienti;
		public cuFiltroClientiInattivi()
		{
            isInLoad = true;
			InitializeComponent();
            isInLoad = false;
		}

        public void CaricaCombo()
        {
            // Clearing first keeps repeated calls from duplicating entries. Only titles are
            // stored, so a selected item is a string.
            testiSmsComboBox.Items.Clear();
            foreach (var ms in new MessaggioPredefinitoCtrl().GetByTipo(TipoMessaggioPredefinito.Sms))
            {
                testiSmsComboBox.Items.Add(ms.Titolo);
            }
            testiemailComboBox.Items.Clear();
            foreach (var ms in new MessaggioPredefinitoCtrl().GetByTipo(TipoMessaggioPredefinito.Email))
            {
                testiemailComboBox.Items.Add(ms.Titolo);
            }
        }

        private void abilitatoCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling panel1 disables all its children. abilitatoCheckBox sits outside the
            // panel, so it stays clickable.
            panel1.Enabled = abilitatoCheckBox.Checked;
        }

        private void inattivoDaGiorniTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isInLoad)
                {
                    int giorni;
                    // Reset before parsing so invalid text shows a count of 0, e.g. "abc" gives "0
                    // clienti inattivi da abc Giorni".
                    listaClienti = new List<StatisticaCliente>();
                    if (Int32.TryParse(inattivoDaGiorniTextBox.Text, out giorni))
                    {
                        // Runs on every change with valid text, so typing "12" queries twice, once
                        // for 1 and once for 12.
                        dictStatisticheClienti = new ClienteCtrl().ClientiAttivita(null, null, out dataMinima);
                        // Keeps customers whose first activity is set (not DateTime.MinValue) and
                        // whose last visit is more than giorni days ago. For example, with 30, a
                        // customer at 31 days is kept and one at 30 is dropped.
                        listaClienti = dictStatisticheClienti.Values.Where(w => w.DataPrimaAttivita != DateTime.MinValue && w.GiorniUltimaVisita > giorni).ToList();
                    }
                    clientiFiltratiLabel.Text = listaClienti.Count.ToString() + " clienti inattivi da " + inattivoDaGiorniTextBox.Text + " Giorni";
                }
            }
            catch (Exception ex)
            {
                // When the query throws, the label keeps its previous text while listaClienti is
                // already empty.
                MessageBox.Show(ex.Message);
            }
        }

        private void impSmsPictureBox_Click(object sender, EventArgs e)
        {
            frmMessaggiPredefiniti fiedita = new frmMessaggiPredefiniti(TipoMessaggioPredefinito.Sms);
            // Show is modeless, so this returns at once. The combos are refilled only by
            // CaricaCombo.
            fiedita.Show();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            frmMessaggiPredefiniti fiedita = new frmMessaggiPredefiniti(TipoMessaggioPredefinito.Email);
            fiedita.Show();
        }

        private void impSmsPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            impSmsPictureBox.Image = Selrivik.Properties.Resources.pen_press;
            // DoEvents handles pending messages so the pressed image is painted right away.
            Application.DoEvents();
        }

        private void impSmsPictureBox_MouseHover(object sender, EventArgs e)
        {
            impSmsPictureBox.Image = Selrivik.Properties.Resources.pen_over;
        }

        private void impSmsPictureBox_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal image after the hover or pressed one.
            impSmsPictureBox.Image = Selrivik.Properties.Resources.pen;
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            pictureBox1.Image = Selrivik.Properties.Resources.pen_press;
            Application.DoEvents();
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            pictureBox1.Image = Selrivik.Properties.Resources.pen_over;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Image = Selrivik.Properties.Resources.pen;
        }

        private void inviaButton_Click(object sender, EventArgs e)
        {
            var elenco = new UI.cuElencoClienti() ;

            // cuElencoClienti1
            elenco = new cuElencoClienti();
            elenco.AltezzaRidimensiona = 0;
            elenco.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            elenco.BackColor = System.Drawing.Color.FromArgb(158, 26, 150);
            elenco.ClienteSelezionato = null;
            elenco.LarghezzaRidimensiona = 0;
            elenco.Location = new System.Drawing.Point(0, 7);
            elenco.Name = "cuElencoClienti1";
            elenco.Size = new System.Drawing.Size(632, 25);
            elenco.TabIndex = 97;
            // The list of an earlier send is released, or it would stay in front of the new one.
            foreach (Control vecchio in this.Controls.Find(elenco.Name, false)) vecchio.Dispose();
            this.Controls.Add(elenco);
            foreach (var cliente in listaClienti)
            {
                // Only the Cliente of each statistic is passed. CaricaLista runs after the list is
                // complete.
                elenco.ListaClienti.Add(cliente.Cliente);
            }

            elenco.CaricaLista();
        }
	}
}
