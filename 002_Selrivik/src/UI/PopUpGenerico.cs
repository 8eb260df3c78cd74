/*
 * Shows small borderless, always-on-top notices in the bottom-right corner of the primary screen's
 * working area, stacked upward. The static list holds the popups still open. A popup removes
 * itself from the list when closed, and the next one is placed by counting the list. ShowPopUps
 * hands itself to Program.PassaAllUi first and returns if that call reports true, so the list and
 * the form are built only by the call that goes on. A Windows Forms timer closes the popup after
 * eight seconds only when AutoClose is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Selrivik.Properties;
using Selrivik.Utility;

namespace Selrivik.UI
{
    /// <summary>
    /// Notice at the bottom right of the screen, above those still open. It closes on a click, or by
    /// itself after a few seconds when AutoClose. ShowPopUps may be called from any thread.
    /// </summary>
    public class PopUpGenerico : Form
    {
        public class AvvisoPopUp
        {
            public string Titolo { get; set; }
            public string Descrizione { get; set; }
            public Image Immagine { get; set; }
            /// <summary>
            /// File or web address of the image; when set it is shown instead of Immagine.
            /// </summary>
            public string ImmaginePath { get; set; }
            public bool AutoClose { get; set; } = true;
            public bool IsAlert { get; set; }
            public string AlertDescrizione { get; set; }
        }

        /// <summary>
        /// Its count sets how high the next popup goes: with none open, a 130 px popup sits 140 px
        /// above the bottom of the working area; with one open, 280 px.
        /// </summary>
        private static readonly List<PopUpGenerico> aperti = new List<PopUpGenerico>();
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and Close is called there. It
        /// starts only when Enabled is set from AutoClose.
        /// </summary>
        private readonly Timer chiusuraTimer = new Timer { Interval = 8000 };

        private PopUpGenerico(AvvisoPopUp avviso)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(360, 130);
            var pannello = new PanelSelrivik { Dock = DockStyle.Fill, BackColor = Color.White };
            var immagine = new PictureBox { Location = new Point(10, 10), Size = new Size(64, 64), SizeMode = PictureBoxSizeMode.Zoom, Image = avviso.Immagine };
            // Setting ImageLocation makes the PictureBox load from that path and replace the Image
            // set just above.
            if (!string.IsNullOrWhiteSpace(avviso.ImmaginePath))
                immagine.ImageLocation = avviso.ImmaginePath;
            var titolo = new Label { Text = avviso.Titolo, Location = new Point(84, 8), Size = new Size(266, 20), Font = new Font(Font, FontStyle.Bold), ForeColor = Color.Purple };
            var alert = new Label { Text = avviso.AlertDescrizione, Location = new Point(84, 28), Size = new Size(266, 18), ForeColor = Color.Red, Visible = avviso.IsAlert };
            // With an alert line, the description moves down 18 px and shrinks from 94 to 76 px,
            // so its bottom stays at 122 either way.
            var descrizione = new Label { Text = avviso.Descrizione, Location = new Point(84, avviso.IsAlert ? 46 : 28), Size = new Size(266, avviso.IsAlert ? 76 : 94), AutoEllipsis = true };
            pannello.Controls.AddRange(new Control[] { immagine, titolo, alert, descrizione });
            Controls.Add(pannello);
            pannello.Click += (s, e) => Close();
            // Clicks on child controls do not reach the panel, so every child is wired to Close as
            // well.
            foreach (Control controllo in pannello.Controls)
                controllo.Click += (s, e) => Close();
            chiusuraTimer.Tick += (s, e) => Close();
            chiusuraTimer.Enabled = avviso.AutoClose;
            // Disposing the timer stops later ticks. Removing this popup from the list lets the
            // next one take the lower slot.
            FormClosed += (s, e) => { chiusuraTimer.Dispose(); aperti.Remove(this); };
        }

        /// <summary>
        /// Shows the popup without taking focus from the window the user is working in.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public static void ShowPopUps(AvvisoPopUp avviso)
        {
            if (Program.PassaAllUi(() => ShowPopUps(avviso))) return;
            var popUp = new PopUpGenerico(avviso);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Example: with the working area's right edge at 1920 and no popups open, x is 1920 -
            // 360 - 10 = 1550.
            popUp.Location = new Point(area.Right - popUp.Width - 10, area.Bottom - (aperti.Count + 1) * (popUp.Height + 10));
            aperti.Add(popUp);
            popUp.Show();
        }

        public static void ShowPopUps(string descrizione, bool autoClose)
        {
            // A plain notice: fixed title Avviso and the Resources.V image, with no alert line.
            ShowPopUps(new AvvisoPopUp { Titolo = "Avviso", Descrizione = descrizione, Immagine = Resources.V, AutoClose = autoClose });
        }
    }
}
