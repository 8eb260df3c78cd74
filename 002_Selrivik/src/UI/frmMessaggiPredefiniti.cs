/*
 * A fixed dialog for the predefined messages of one TipoMessaggioPredefinito. The list box shows
 * their titles, and the text boxes edit the message held in corrente. corrente is null when a new
 * message is being written: selecting a list item or pressing Nuovo sets it through Mostra. Salva
 * creates a new message of this type when corrente is null, otherwise it updates corrente; after a
 * successful save the list is reloaded and the editor is cleared. Elimina works only on a selected
 * message and asks for confirmation first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Stringhe;

namespace Selrivik.UI
{
    /// <summary>
    /// Edits the predefined messages of one type: pick one to change it or start a new one, then save
    /// or delete it.
    /// </summary>
    public class frmMessaggiPredefiniti : Form
    {
        private readonly TipoMessaggioPredefinito tipo;
        private readonly MessaggioPredefinitoCtrl ctrl = new MessaggioPredefinitoCtrl();
        /// <summary>
        /// DisplayMember makes each MessaggioPredefinito item appear by its Titolo.
        /// </summary>
        private readonly ListBox elencoListBox = new ListBox { Dock = DockStyle.Left, Width = 200, DisplayMember = "Titolo", IntegralHeight = false };
        private readonly TextBox titoloTextBox = new TextBox { Location = new Point(215, 30), Width = 360 };
        private readonly TextBox messaggioTextBox = new TextBox { Location = new Point(215, 80), Size = new Size(360, 200), Multiline = true, ScrollBars = ScrollBars.Vertical };
        /// <summary>
        /// Null means the text boxes hold a new, unsaved message.
        /// </summary>
        private MessaggioPredefinito corrente;

        public frmMessaggiPredefiniti(TipoMessaggioPredefinito tipo)
        {
            this.tipo = tipo;
            Text = "Messaggi predefiniti - " + tipo;
            ClientSize = new Size(590, 330);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            var nuovoButton = new Button { Text = "Nuovo", Location = new Point(215, 290), Width = 100 };
            var salvaButton = new Button { Text = "Salva", Location = new Point(345, 290), Width = 100 };
            var eliminaButton = new Button { Text = "Elimina", Location = new Point(475, 290), Width = 100 };
            Controls.AddRange(new Control[] {
                elencoListBox, titoloTextBox, messaggioTextBox, nuovoButton, salvaButton, eliminaButton,
                new Label { Text = "Titolo", Location = new Point(215, 10), AutoSize = true },
                new Label { Text = Testi.Messaggio, Location = new Point(215, 60), AutoSize = true } });
            elencoListBox.SelectedIndexChanged += (s, e) => Mostra(elencoListBox.SelectedItem as MessaggioPredefinito);
            nuovoButton.Click += (s, e) => { elencoListBox.ClearSelected(); Mostra(null); };
            salvaButton.Click += salvaButton_Click;
            eliminaButton.Click += eliminaButton_Click;
            // Fills the list and clears the editor before the form is shown.
            CaricaLista();
        }

        private void CaricaLista()
        {
            elencoListBox.Items.Clear();
            foreach (var messaggio in ctrl.GetByTipo(tipo))
                elencoListBox.Items.Add(messaggio);
            // After a reload nothing is selected, so the editor is reset to a new message.
            Mostra(null);
        }

        private void Mostra(MessaggioPredefinito messaggio)
        {
            // Every selection change goes through here, so corrente and the text boxes always
            // match.
            corrente = messaggio;
            titoloTextBox.Text = messaggio?.Titolo ?? "";
            messaggioTextBox.Text = messaggio?.Messaggio ?? "";
        }

        private void salvaButton_Click(object sender, EventArgs e)
        {
            // Only a new message gets its type set here; an existing one keeps its own.
            var messaggio = corrente ?? new MessaggioPredefinito { TipoMessaggio = tipo };
            messaggio.Titolo = titoloTextBox.Text;
            messaggio.Messaggio = messaggioTextBox.Text;
            // On failure the list is left as it is and the typed text stays in the boxes.
            if (ctrl.SaveOrUpdate(messaggio))
                CaricaLista();
            else
                MessageBox.Show("Salvataggio non riuscito");
        }

        private void eliminaButton_Click(object sender, EventArgs e)
        {
            if (corrente != null && MessageBox.Show("Eliminare il messaggio " + corrente.Titolo + "?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Deletes by Id, then reloads the list, which also resets corrente to null.
                ctrl.Cancella(corrente.Id);
                CaricaLista();
            }
        }
    }
}
