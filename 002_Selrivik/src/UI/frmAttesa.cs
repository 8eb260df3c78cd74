using System.Drawing;
using System.Windows.Forms;
using Selrivik.Properties;
using Selrivik.Stringhe;

namespace Selrivik.UI
{
    /// <summary>
    /// Wait window shown while a report is made; one at a time. Apri and Chiudi may be called from
    /// any thread, and Chiudi more than once.
    /// </summary>
    public class frmAttesa : Form
    {
        private static frmAttesa form;

        private frmAttesa()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            Size = new Size(260, 80);
            Controls.Add(new Label { Text = Testi.InAttesa, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold), ForeColor = Color.Purple });
            Controls.Add(new PictureBox { Image = Resources.attendere, SizeMode = PictureBoxSizeMode.CenterImage, Dock = DockStyle.Left, Width = 80 });
        }

        public static void Apri()
        {
            if (Program.PassaAllUi(Apri)) return;
            if (form == null) form = new frmAttesa();
            form.Show();
        }

        public static void Chiudi()
        {
            if (Program.PassaAllUi(Chiudi)) return;
            form?.Close();
            form = null;
        }
    }
}
