// Stand-in for the Chart control of System.Windows.Forms.DataVisualization.Charting (Mono's assembly only throws).
// It draws the series of its first area (horizontal bars or a pie) through ZedGraph, on screen, in SaveImage and when printing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Z = ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Tavolozza = { Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.IndianRed };
        private readonly ToolTip suggerimento = new ToolTip();
        private Z.GraphPane ultimoDisegno;
        private string suggerito;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Printing = new PrintingManager(this);
            ChartAreas.Cambiato = Series.Cambiato = Legends.Cambiato = Invalidate;
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; } = new ChartNamedElementCollection<ChartArea>();
        public ChartNamedElementCollection<Series> Series { get; } = new ChartNamedElementCollection<Series>();
        public ChartNamedElementCollection<Legend> Legends { get; } = new ChartNamedElementCollection<Legend>();
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; }
        public Color BorderlineColor { get; set; }
        public ChartDashStyle BorderlineDashStyle { get; set; }
        public int BorderlineWidth { get; set; } = 1;
        public BorderSkin BorderSkin { get; } = new BorderSkin();
        public PrintingManager Printing { get; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>
        /// The format argument is ignored and the image is always written as PNG, whereas the real
        /// Chart encodes in the ChartImageFormat it is given.
        /// </summary>
        public void SaveImage(Stream imageStream, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp)) Disegna(g, new Rectangle(Point.Empty, bmp.Size));
                bmp.Save(imageStream, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ultimoDisegno = Disegna(e.Graphics, ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string testo = null;
            object trovato; int indice;
            using (Graphics g = CreateGraphics())
                if (ultimoDisegno != null && ultimoDisegno.FindNearestObject(e.Location, g, out trovato, out indice) && trovato is Z.CurveItem)
                {
                    var origine = (KeyValuePair<Series, int>)((Z.CurveItem)trovato).Tag;
                    DataPoint p = origine.Key.Points[origine.Value < 0 ? indice : origine.Value];
                    // Only #VALX and #VAL (with an optional {format}) are replaced in this stub,
                    // whereas the real control also expands keywords such as #SERIESNAME and
                    // #PERCENT.
                    if (!string.IsNullOrEmpty(origine.Key.ToolTip))
                        testo = Regex.Replace(origine.Key.ToolTip.Replace("#VALX", p.Etichetta), @"#VAL(\{(\w*)\})?", m => p.Valore.ToString(m.Groups[2].Value));
                }
            if (testo == suggerito) return;
            suggerito = testo;
            if (testo == null) suggerimento.Hide(this); else suggerimento.Show(testo, this, e.X + 12, e.Y + 18);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) suggerimento.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            suggerito = null;
            suggerimento.Hide(this);
        }

        /// <summary>Draws the chart into r and returns the ZedGraph pane used.</summary>
        internal Z.GraphPane Disegna(Graphics g, Rectangle r)
        {
            var pane = new Z.GraphPane(r, "", "", "") { IsFontsScaled = false, IsPenWidthScaled = false };
            pane.Title.IsVisible = pane.XAxis.Title.IsVisible = pane.YAxis.Title.IsVisible = false;
            pane.Border.IsVisible = false;
            // Only the TopBottom gradient is drawn, and every other GradientStyle gives a plain
            // fill, whereas the real control also draws left-right, centred and diagonal
            // gradients.
            pane.Fill = BackGradientStyle == GradientStyle.TopBottom ? new Z.Fill(BackColor, BackSecondaryColor, 90f) : new Z.Fill(BackColor);
            // Only the first chart area is drawn in this stub, whereas the real control lays out
            // and draws every area in ChartAreas.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            pane.Chart.Fill = new Z.Fill(area.BackColor) { IsVisible = area.BackColor.A > 0 };

            Legend legenda = Legends.Count > 0 ? Legends[0] : null;
            pane.Legend.IsVisible = legenda != null;
            if (legenda != null)
            {
                pane.Legend.Position = legenda.Docking == Docking.Bottom ? Z.LegendPos.Bottom : legenda.Docking == Docking.Left ? Z.LegendPos.Left
                    : legenda.Docking == Docking.Top ? Z.LegendPos.Top : Z.LegendPos.Right;
                pane.Legend.Border.IsVisible = false;
                pane.Legend.Fill = new Z.Fill(legenda.BackColor) { IsVisible = legenda.BackColor.A > 0 };
                Carattere(pane.Legend.FontSpec, legenda.Font, legenda.ForeColor);
            }

            List<Series> serie = Series.Where(s => string.IsNullOrEmpty(s.ChartArea) || s.ChartArea == area.Name).ToList();
            Func<Series, bool> inLegenda = s => legenda != null && (string.IsNullOrEmpty(s.Legend) || Legends.FindByName(s.Legend) != null);
            // When any series is a Pie, only that first pie is drawn. Every other chart type,
            // Column and Line included, is drawn as horizontal bars, whereas the real control
            // draws each type in its own form.
            Series torta = serie.FirstOrDefault(s => s.ChartType == SeriesChartType.Pie);
            if (torta != null)
            {
                for (int i = 0; i < torta.Points.Count; i++)
                {
                    DataPoint p = torta.Points[i];
                    Z.PieItem fetta = pane.AddPieSlice(p.Valore, torta.Color.IsEmpty ? Tavolozza[i % Tavolozza.Length] : torta.Color, 0, p.Etichetta);
                    fetta.LabelType = torta["PieLabelStyle"] == "Disabled" ? Z.PieLabelType.None : torta.IsValueShownAsLabel ? Z.PieLabelType.Name_Value : Z.PieLabelType.Name;
                    fetta.Border.Color = torta.BorderColor.IsEmpty ? Color.Black : torta.BorderColor;
                    Carattere(fetta.LabelDetail.FontSpec, null, torta.LabelForeColor);
                    fetta.Label.IsVisible = inLegenda(torta);
                    fetta.Tag = new KeyValuePair<Series, int>(torta, i);
                }
                pane.AxisChange(g);
            }
            else
            {
                // Bar: horizontal bars, the categories (AxisX) on the vertical axis and the values (AxisY) across.
                pane.BarSettings.Base = Z.BarBase.Y;
                Asse(pane.YAxis, area.AxisX);
                Asse(pane.XAxis, area.AxisY);
                pane.YAxis.Type = Z.AxisType.Text;
                pane.YAxis.Scale.TextLabels = serie.OrderByDescending(s => s.Points.Count).Select(s => s.Points.Select(p => p.Etichetta).ToArray()).FirstOrDefault() ?? new string[0];
                for (int i = 0; i < serie.Count; i++)
                {
                    Series s = serie[i];
                    Color colore = s.Color.IsEmpty ? Tavolozza[i % Tavolozza.Length] : s.Color;
                    Z.BarItem barra = pane.AddBar(s.Name, s.Points.Select(p => p.Valore).ToArray(), Enumerable.Range(1, s.Points.Count).Select(k => (double)k).ToArray(), colore);
                    barra.Bar.Fill = new Z.Fill(colore);
                    barra.Bar.Border.Color = s.BorderColor.IsEmpty ? colore : s.BorderColor;
                    barra.Bar.Border.Width = s.BorderWidth;
                    barra.Label.IsVisible = inLegenda(s);
                    barra.Tag = new KeyValuePair<Series, int>(s, -1);
                }
                pane.AxisChange(g);
                // One label per bar, in the order of the series and their points; each series gets its own format and colours.
                Z.BarItem.CreateBarLabels(pane, false, "");
                int n = 0;
                foreach (Series s in serie)
                    foreach (DataPoint p in s.Points)
                    {
                        var et = (Z.TextObj)pane.GraphObjList[n];
                        if (!s.IsValueShownAsLabel) { pane.GraphObjList.RemoveAt(n); continue; }
                        string formato = (s.LabelFormat ?? "").Trim('{', '}');
                        et.Text = p.Valore.ToString(formato);
                        et.FontSpec.Angle = s.LabelAngle;
                        et.FontSpec.FontColor = s.LabelForeColor;
                        et.FontSpec.Fill = new Z.Fill(s.LabelBackColor) { IsVisible = s.LabelBackColor.A > 0 };
                        et.FontSpec.Border.IsVisible = false;
                        n++;
                    }
                // As the real chart's category axis: one step past the last bar (1 when empty).
                area.AxisX.MassimoCalcolato = pane.YAxis.Scale.TextLabels.Length + 1;
                area.AxisY.MassimoCalcolato = pane.XAxis.Scale.Max;
            }
            pane.Draw(g);
            // Any dash style other than NotSet draws a solid line here, whereas the real control
            // honours the chosen dash style.
            if (BorderlineDashStyle != ChartDashStyle.NotSet && BorderlineWidth > 0)
                using (Pen penna = new Pen(BorderlineColor, BorderlineWidth) { Alignment = PenAlignment.Inset })
                    g.DrawRectangle(penna, r.X, r.Y, r.Width - 1, r.Height - 1);
            return pane;
        }

        private static void Asse(Z.Axis z, Axis a)
        {
            z.Color = a.LineColor;
            z.MajorGrid.IsVisible = true;
            z.MajorGrid.Color = a.MajorGrid.LineColor;
            z.MajorGrid.DashOff = 0;
            Carattere(z.Scale.FontSpec, a.LabelStyle.Font, Color.Black);
            if (!double.IsNaN(a.Interval)) z.Scale.MajorStep = a.Interval;
            if (!string.IsNullOrEmpty(a.LabelStyle.Format)) { z.Scale.Format = a.LabelStyle.Format; z.Scale.FormatAuto = false; }
            if (!double.IsNaN(a.MassimoImpostato)) z.Scale.Max = a.MassimoImpostato;
        }

        private static void Carattere(Z.FontSpec f, Font font, Color colore)
        {
            if (font != null) { f.Family = font.Name; f.Size = font.SizeInPoints; f.IsBold = font.Bold; }
            f.FontColor = colore;
        }
    }

    /// <summary>
    /// Only PrintPaint is given, whereas the real PrintingManager also offers Print, PrintPreview
    /// and PageSetup.
    /// </summary>
    public class PrintingManager
    {
        private readonly Chart chart;
        internal PrintingManager(Chart chart) { this.chart = chart; }
        public void PrintPaint(Graphics graphics, Rectangle position) { chart.Disegna(graphics, position); }
    }
}
