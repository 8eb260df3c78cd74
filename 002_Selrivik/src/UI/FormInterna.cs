/*
 * Declares a form that imports four user32 window functions: set position, bring to foreground,
 * check whether minimized, and apply a show command. Its layout routine creates an open-file
 * dialog and sets a 341x233 client area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Selrivik.UI
{
    public class FormInterna : Form
    {
        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, int hWndInsertAfter,
                                                 int x, int Y, int cx, int cy, int wFlags);
        [DllImport("user32")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32")]
        private static extern bool IsIconic(IntPtr hWnd);

        [DllImport("user32")]
        private static extern int ShowWindow(IntPtr hWnd, int swCommand);

        private OpenFileDialog openFileDialog1;

        public FormInterna()
        {
        }

        private void InitializeComponent()
        {
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // openFileDialog1
            this.openFileDialog1.FileName = "openFileDialog1";
            // FormInterna
            this.ClientSize = new System.Drawing.Size(341, 233);
            this.Name = "FormInterna";
            this.ResumeLayout(false);

        }
    }
}
