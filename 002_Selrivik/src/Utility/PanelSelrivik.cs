/*
 * Panel that paints its own background and a one-pixel purple border, double-buffered to avoid
 * flicker.
 */
namespace Selrivik.Utility
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [DesignerCategory("Code")]
    public class PanelSelrivik : Panel
    {
        public PanelSelrivik()
        {
            // With UserPaint and AllPaintingInWmPaint set, OnPaint does all the drawing.
            // ResizeRedraw repaints the whole panel when it resizes, so the border follows the new
            // size.
            base.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(base.BackColor))
            {
                e.Graphics.FillRectangle(brush, base.ClientRectangle);
            }
            // Width and height minus one keep the right and bottom border lines inside the client
            // area.
            e.Graphics.DrawRectangle(Pens.Purple, 0, 0, base.ClientSize.Width - 1, base.ClientSize.Height - 1);
        }
    }
}
