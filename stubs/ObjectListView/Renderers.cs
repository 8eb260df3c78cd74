// Stand-in for the ObjectListView library (BrightIdeasSoftware): cell renderers. The list and the
// ListViewPrinter draw every cell through one of these (plain text, images mapped from the aspect,
// text with the filter's matches highlighted).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class BaseRenderer
    {
        /// <summary>
        /// Draws only the cell's text, with no image, check box or background, all of which
        /// ObjectListView's BaseRenderer can also draw.
        /// </summary>
        internal virtual void Render(Graphics g, Rectangle r, object model, OLVColumn column, Font font, Color fore)
        {
            DrawText(g, column.GetStringValue(model), r, font, fore, column.TextAlign);
        }

        internal static StringFormat Format(HorizontalAlignment align)
        {
            var sf = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            sf.Alignment = align == HorizontalAlignment.Center ? StringAlignment.Center : align == HorizontalAlignment.Right ? StringAlignment.Far : StringAlignment.Near;
            return sf;
        }

        internal static void DrawText(Graphics g, string text, Rectangle r, Font font, Color fore, HorizontalAlignment align)
        {
            using (var sf = Format(align))
            using (var b = new SolidBrush(fore))
                g.DrawString(text, font, b, Rectangle.Inflate(r, -2, 0), sf);
        }
    }

    /// <summary>Draws the image mapped to the cell's aspect value; a value with no image leaves the cell empty.</summary>
    public class MappedImageRenderer : BaseRenderer
    {
        readonly Dictionary<object, Image> map = new Dictionary<object, Image>();

        public MappedImageRenderer(params object[] keysAndImages)
        {
            for (int i = 0; i + 1 < keysAndImages.Length; i += 2)
                map[keysAndImages[i]] = (Image)keysAndImages[i + 1];
        }

        internal override void Render(Graphics g, Rectangle r, object model, OLVColumn column, Font font, Color fore)
        {
            object key = column.GetValue(model);
            Image img;
            if (key == null || !map.TryGetValue(key, out img) || img == null) return;
            int side = Math.Min(Math.Min(img.Width, img.Height), Math.Max(1, r.Height - 2));
            int w = img.Width * side / Math.Max(img.Width, img.Height), h = img.Height * side / Math.Max(img.Width, img.Height);
            g.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
        }
    }

    /// <summary>Draws the cell text with the parts matched by Filter on a highlight.</summary>
    public class HighlightTextRenderer : BaseRenderer
    {
        public TextMatchFilter Filter { get; set; }
        /// <summary>
        /// This stub never reads it and always draws with GDI+ DrawString. ObjectListView switches
        /// to GDI's TextRenderer when it is true.
        /// </summary>
        public bool UseGdiTextRendering { get; set; }

        internal override void Render(Graphics g, Rectangle r, object model, OLVColumn column, Font font, Color fore)
        {
            string text = column.GetStringValue(model);
            if (Filter != null && text.Length > 0)
            {
                var ranges = new List<CharacterRange>();
                foreach (Match m in Filter.Matches(text))
                    if (m.Length > 0 && ranges.Count < 32) ranges.Add(new CharacterRange(m.Index, m.Length));
                if (ranges.Count > 0)
                    using (var sf = Format(column.TextAlign))
                    using (var back = new SolidBrush(Color.FromArgb(160, Color.Gold)))
                    {
                        sf.SetMeasurableCharacterRanges(ranges.ToArray());
                        foreach (Region reg in g.MeasureCharacterRanges(text, font, Rectangle.Inflate(r, -2, 0), sf))
                            using (reg) g.FillRegion(back, reg);
                    }
            }
            DrawText(g, text, r, font, fore, column.TextAlign);
        }
    }
}
