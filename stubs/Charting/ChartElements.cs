// Stand-in for the elements of System.Windows.Forms.DataVisualization.Charting (Mono's assembly only throws):
// areas, axes, legends, series and points, with the members the program sets; Chart.cs draws them.
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// These enums keep only the members the program sets, where the library's have many more
    /// (SeriesChartType also has Line, Column, Point and others), so a member can have another
    /// numeric value here.
    /// </summary>
    public enum SeriesChartType { Bar, Pie }
    public enum ChartValueType { Auto }
    public enum MarkerStyle { None, Diamond }
    public enum ChartDashStyle { NotSet, Solid }
    public enum ChartImageFormat { Png }
    public enum GradientStyle { None, TopBottom }
    public enum BorderSkinStyle { None, Emboss }
    public enum Docking { Top, Right, Bottom, Left }
    public enum LabelOutsidePlotAreaStyle { Partial, Yes }
    public enum LabelAlignmentStyles { Right }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
        internal Action Cambiato = delegate { };
    }

    /// <summary>Elements by position or by name; any change repaints the chart that owns it.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        internal Action Cambiato = delegate { };
        public T this[string name]
        {
            get { return FindByName(name) ?? throw new ArgumentException("'" + name + "' not found in the collection"); }
        }
        public T FindByName(string name)
        {
            foreach (T e in this) if (e.Name == name) return e;
            return null;
        }
        /// <summary>
        /// Names are not checked here, so an element whose name is already in the collection is
        /// accepted, where the library's collection throws ArgumentException for a duplicate name.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Cambiato = () => Cambiato();
            base.InsertItem(index, item);
            Cambiato();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Cambiato(); }
        protected override void ClearItems() { base.ClearItems(); Cambiato(); }
    }

    public class ElementPosition { public bool Auto { get; set; } = true; }
    public class LabelStyle { public Font Font { get; set; } public bool IsEndLabelVisible { get; set; } = true; public string Format { get; set; } }
    public class Grid { public Color LineColor { get; set; } = Color.Black; }

    public class Axis
    {
        private double massimo = double.NaN;
        internal double MassimoCalcolato = double.NaN;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public Color LineColor { get; set; } = Color.Black;
        public double Interval { get; set; } = double.NaN;
        /// <summary>The set maximum, else the one the last drawing computed (NaN before it).</summary>
        public double Maximum { get { return double.IsNaN(massimo) ? MassimoCalcolato : massimo; } set { massimo = value; } }
        internal double MassimoImpostato { get { return massimo; } }
    }

    public class ChartArea : ChartNamedElement
    {
        public ElementPosition Position { get; } = new ElementPosition();
        public ElementPosition InnerPlotPosition { get; } = new ElementPosition();
        public Color BackColor { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public string DockedToChartArea { get; set; }
        public StringAlignment Alignment { get; set; }
        public Docking Docking { get; set; } = Docking.Right;
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public bool IsTextAutoFit { get; set; } = true;
    }

    public class SmartLabelStyle
    {
        public LabelOutsidePlotAreaStyle AllowOutsidePlotArea { get; set; }
        public bool IsMarkerOverlappingAllowed { get; set; }
        public LabelAlignmentStyles MovingDirection { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class DataPoint
    {
        internal string Etichetta;
        internal double Valore;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series serie;
        internal DataPointCollection(Series serie) { this.serie = serie; }
        /// <summary>
        /// Returns nothing and keeps only the x value's text and the y value as a double on
        /// internal fields, where the library returns the new point's index and stores the values
        /// on a DataPoint with public XValue and YValues.
        /// </summary>
        public void AddXY(object xValue, object yValue)
        {
            Add(new DataPoint { Etichetta = Convert.ToString(xValue), Valore = Convert.ToDouble(yValue) });
        }
        protected override void InsertItem(int index, DataPoint item) { base.InsertItem(index, item); serie.Cambiato(); }
        protected override void ClearItems() { base.ClearItems(); serie.Cambiato(); }
    }

    public class Series : ChartNamedElement
    {
        private readonly Dictionary<string, string> proprieta = new Dictionary<string, string>();
        public Series() { Points = new DataPointCollection(this); }
        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Color Color { get; set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public Color ShadowColor { get; set; }
        public int ShadowOffset { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public int LabelAngle { get; set; }
        public Color LabelForeColor { get; set; } = Color.Black;
        public Color LabelBackColor { get; set; }
        /// <summary>Value label format, e.g. "{C}" = the value as currency.</summary>
        public string LabelFormat { get; set; }
        /// <summary>Hover text; #VALX is the point's label, #VAL{fmt} its value.</summary>
        public string ToolTip { get; set; }
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        /// <summary>Custom properties (PieLabelStyle, PieLineColor).</summary>
        public string this[string name]
        {
            get { string v; return proprieta.TryGetValue(name, out v) ? v : null; }
            set { proprieta[name] = value; Cambiato(); }
        }
    }

    public class BorderSkin
    {
        public Color PageColor { get; set; } = Color.White;
        public BorderSkinStyle SkinStyle { get; set; }
    }
}
