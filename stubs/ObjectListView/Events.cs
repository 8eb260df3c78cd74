// Stand-in for the ObjectListView library (BrightIdeasSoftware): event arguments, the integer
// cell editor and the border drawn around the cell being edited.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class CellEditEventArgs : EventArgs
    {
        internal CellEditEventArgs(OLVColumn column, Control control, OLVListItem item, object value)
        {
            Column = column; Control = control; ListViewItem = item; NewValue = value;
        }
        public OLVColumn Column { get; private set; }
        public Control Control { get; set; }
        public OLVListItem ListViewItem { get; private set; }
        public object RowObject { get { return ListViewItem.RowObject; } }
        public object NewValue { get; set; }
        public bool Cancel { get; set; }
    }

    public class CellClickEventArgs : EventArgs
    {
        internal CellClickEventArgs(object model, OLVColumn column) { Model = model; Column = column; }
        public object Model { get; private set; }
        public OLVColumn Column { get; private set; }
    }

    public class SubItemCheckingEventArgs : EventArgs
    {
        internal SubItemCheckingEventArgs(OLVColumn column, object rowObject, CheckState newValue)
        {
            Column = column; RowObject = rowObject; NewValue = newValue;
        }
        public OLVColumn Column { get; private set; }
        public object RowObject { get; private set; }
        public CheckState NewValue { get; set; }
        public bool Cancel { get; set; }
    }

    public class FormatRowEventArgs : EventArgs
    {
        internal FormatRowEventArgs(OLVListItem item) { Item = item; }
        public OLVListItem Item { get; private set; }
    }

    /// <summary>NumericUpDown that edits an int.</summary>
    public class IntUpDown : NumericUpDown
    {
        public IntUpDown() { Minimum = int.MinValue; Maximum = int.MaxValue; }
        public new int Value { get { return (int)base.Value; } set { base.Value = value; } }
    }

    /// <summary>A coloured border around the cell editor while a cell is edited.</summary>
    public class EditingCellBorderDecoration
    {
        /// <summary>
        /// This class only holds settings and draws nothing itself, while the library's decoration
        /// paints the border and, with UseLightbox, dims the rest of the list.
        /// </summary>
        public EditingCellBorderDecoration(bool useLightbox) { UseLightbox = useLightbox; }
        public bool UseLightbox { get; set; }
        internal Color BorderColor = Color.DarkSlateBlue;
        internal int BorderWidth = 2;
    }
}
