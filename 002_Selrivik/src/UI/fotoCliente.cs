/*
 * Shows and manages a client's photo. CaricaFoto stores the client, ensures a FotoCli folder under
 * Cache.PathDb exists, and shows the first file named after the client id. Failing that, it shows
 * FotoProfiloFBPath, and otherwise a placeholder chosen by Sesso. The browse button and the
 * Sostituisci menu copy a chosen file into the folder as id plus extension, then remove the
 * client's files with other extensions. Elimina deletes the first matching file and reloads
 * through CaricaFoto. Both handlers depend on the client and folder that CaricaFoto set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Selrivik.DataAccess;
using Selrivik.Properties;
using System.IO;
using Selrivik.Entity;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Forms.DataVisualization.Charting;
using DbManager;
using Selrivik.UI;
using Selrivik.Stringhe;

namespace Selrivik.UI
{
    public partial class fotoCliente : UserControl
    {
        /// <summary>
        /// Null means no client is loaded; the browse handler checks for this.
        /// </summary>
        public Cliente cliente { get; set; }
        /// <summary>
        /// Static, so it is shared by every instance. It is empty until CaricaFoto receives a
        /// non-null client.
        /// </summary>
        static string dirPathFoto = "";
        public fotoCliente()
        {
            InitializeComponent();
        }

        public void CaricaFoto(Cliente cliente)
        {
            this.cliente = cliente;
            if (cliente != null)
            {
                this.sfogliaFotoButton.Visible = true;
                // The folder is created on first use so that the GetFiles calls below and in the
                // handlers find an existing directory.
                dirPathFoto = Path.Combine(Cache.PathDb, "FotoCli");
                if (!Directory.Exists(dirPathFoto))
                {
                    Directory.CreateDirectory(dirPathFoto);
                }
                // For id 42 the pattern matches files such as 42.jpg or 42.png, but not 420.jpg,
                // because the dot is required.
                string[] fileEntries = Directory.GetFiles(dirPathFoto, cliente.id + ".*");
                if (fileEntries.Length > 0)
                {
                    eliminaToolStripMenuItem.Enabled = true;
                    // When several files match, the first one returned is shown.
                    fotoClientePictureBox.ImageLocation = Path.Combine(dirPathFoto, fileEntries[0]);
                }
                else if (File.Exists(cliente.FotoProfiloFBPath))
                {
                    eliminaToolStripMenuItem.Enabled = true;
                    fotoClientePictureBox.ImageLocation = cliente.FotoProfiloFBPath;
                }
                else
                {
                    eliminaToolStripMenuItem.Enabled = false;
                    // Clearing ImageLocation keeps a previously loaded file from overriding the
                    // placeholder assigned below.
                    fotoClientePictureBox.ImageLocation = "";
                    // Any Sesso other than Donna or Uomo falls back to InitialImage, which the
                    // designer sets to profilo_donna.
                    if (cliente != null && cliente.Sesso == Sesso.Donna)
                        fotoClientePictureBox.Image = Resources.profilo_donna;
                    else if (cliente != null && cliente.Sesso == Sesso.Uomo)
                        fotoClientePictureBox.Image = Resources.profilo_uomo;
                    else
                        fotoClientePictureBox.Image = fotoClientePictureBox.InitialImage;
                }
            }
            else
            {
                eliminaToolStripMenuItem.Enabled = false;
                fotoClientePictureBox.ImageLocation = "";
                // With no client there is no id to name a file after, so browsing is hidden.
                this.sfogliaFotoButton.Visible = false;
                fotoClientePictureBox.Image = Resources.profilo_donna;
            }
        }

        private void sfogliaFotoButton_Click(object sender, EventArgs e)
        {
            if (cliente != null)
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.FilterIndex = 1;
                openFileDialog1.Title = "Seleziona la foto del cliente";
                openFileDialog1.Multiselect = false;
                if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    string ext = Path.GetExtension(openFileDialog1.FileName);
                    // Overwrite is allowed so that picking another photo with the same extension
                    // replaces it; for example, foto.png for client 42 becomes FotoCli\42.png.
                    File.Copy(openFileDialog1.FileName, Path.Combine(dirPathFoto, cliente.id + ext), true);
                    // Deleting copies with other extensions, such as an older 42.jpg, leaves one
                    // file per client so that CaricaFoto's first-match lookup finds the new photo.
                    foreach (string vecchiaFoto in Directory.GetFiles(dirPathFoto, cliente.id + ".*"))
                        if (!string.Equals(vecchiaFoto, Path.Combine(dirPathFoto, cliente.id + ext), StringComparison.OrdinalIgnoreCase))
                            File.Delete(vecchiaFoto);
                    fotoClientePictureBox.ImageLocation = Path.Combine(dirPathFoto, cliente.id + ext);
                }
            }
        }

        private void eliminaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses cliente and dirPathFoto as set by the last CaricaFoto call.
            string[] fileEntries = Directory.GetFiles(dirPathFoto, cliente.id + ".*");
            if (fileEntries.Length > 0 && File.Exists(Path.Combine(dirPathFoto, fileEntries[0])))
            {
                if (MessageBox.Show("Cancellare la foto?", "Selrivik- Elimina Foto", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    File.Delete(Path.Combine(dirPathFoto, fileEntries[0]));
                    // Reloading repeats the lookup, which moves on to another matching file, the
                    // FotoProfiloFBPath image, or the placeholder.
                    CaricaFoto(cliente);
                }
            }
        }

        private void sostituisciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The browse handler ignores its arguments, so passing null is enough.
            sfogliaFotoButton_Click(null, null);
        }
    }
}
