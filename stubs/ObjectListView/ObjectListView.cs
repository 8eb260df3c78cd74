// Stand-in for the ObjectListView library (BrightIdeasSoftware): a ListView in Details view that shows
// a list of model objects, one row each, with columns read from the objects. It owner-draws its cells
// (renderers, checkbox columns, row colours, selection), sorts by column, filters rows, edits cells in
// place and writes edits and checkbox changes back to the objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject) { RowObject = rowObject; }
        public object RowObject { get; private set; }
    }

    /// <summary>Overlay settings the designers set; kept, not drawn.</summary>
    public class Overlay
    {
        public ContentAlignment Alignment { get; set; }
        public Color BorderColor { get; set; }
        public float BorderWidth { get; set; }
        public int InsetX { get; set; }
        public int InsetY { get; set; }
        public int Rotation { get; set; }
        public string Text { get; set; }
        public Color TextColor { get; set; }
    }

    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode { None, SingleClick }
        public enum ColumnSelectBehaviour { None, Submenu }

        readonly List<object> models = new List<object>();
        readonly Label emptyLabel = new Label { TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.DimGray, Visible = false };
        static readonly BaseRenderer plain = new BaseRenderer();
        OLVColumn sortColumn;
        SortOrder sortOrder;
        TextMatchFilter additionalFilter;
        BaseRenderer defaultRenderer;
        EditingCellBorderDecoration editDecoration;
        Control editor;
        Panel editorBorder;
        OLVListItem editItem;
        OLVColumn editColumn;
        bool finishing;

        public ObjectListView()
        {
            base.OwnerDraw = true;
            View = View.Details;
            Controls.Add(emptyLabel);
        }

        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<CellClickEventArgs> CellClick;
        public event EventHandler<SubItemCheckingEventArgs> SubItemChecking;
        public event CellEditEventHandler CellEditStarting;
        public event CellEditEventHandler CellEditValidating;
        public event CellEditEventHandler CellEditFinishing;

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public Color AlternateRowBackColor { get; set; }
        public bool UseAlternatingBackColors { get; set; }
        public Color HighlightBackgroundColor { get; set; }
        public Color HighlightForegroundColor { get; set; }
        public Color UnfocusedSelectedBackColor { get; set; }
        public Color UnfocusedSelectedForeColor { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        public string CheckedAspectName { get; set; }
        // The stand-in always draws its cells itself; the designer's value is only kept.
        public new bool OwnerDraw { get; set; }
        // Kept only so the designers can set them.
        public bool CellEditUseWholeCell { get; set; }
        public string GroupWithItemCountFormat { get; set; }
        public string GroupWithItemCountSingularFormat { get; set; }
        public bool HeaderWordWrap { get; set; }
        public Overlay OverlayImage { get; } = new Overlay();
        public Overlay OverlayText { get; } = new Overlay();
        public bool OwnerDrawnHeader { get; set; }
        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; }
        public bool ShowCommandMenuOnRightClick { get; set; }
        public bool ShowImagesOnSubItems { get; set; }
        public bool ShowItemCountOnGroups { get; set; }
        public bool UseCellFormatEvents { get; set; }
        public bool UseFilterIndicator { get; set; }
        public bool UseHotItem { get; set; }
        public bool UseHyperlinks { get; set; }
        public bool UseSubItemCheckBoxes { get; set; }

        public string EmptyListMsg
        {
            get { return emptyLabel.Text; }
            set { emptyLabel.Text = value; UpdateEmptyMsg(); }
        }

        public bool UseFiltering { get; set; }

        public TextMatchFilter AdditionalFilter
        {
            get { return additionalFilter; }
            set { additionalFilter = value; BuildList(); }
        }

        public BaseRenderer DefaultRenderer
        {
            get { return defaultRenderer; }
            set { defaultRenderer = value; Invalidate(); }
        }

        /// <summary>All the objects given to the list, shown or filtered out.</summary>
        public IEnumerable Objects { get { return models; } }

        public object SelectedObject
        {
            get { return SelectedItems.Count > 0 ? ((OLVListItem)SelectedItems[0]).RowObject : null; }
        }

        public void SetObjects(IEnumerable objects)
        {
            models.Clear();
            if (objects != null) models.AddRange(objects.Cast<object>());
            BuildList();
        }

        public void AddObjects(ICollection objects)
        {
            models.AddRange(objects.Cast<object>());
            BuildList();
        }

        public void ClearObjects() { SetObjects(null); }

        public void SelectObject(object model)
        {
            SelectedItems.Clear();
            foreach (OLVListItem item in Items)
                if (Equals(item.RowObject, model))
                {
                    item.Selected = true;
                    item.Focused = true;
                    item.EnsureVisible();
                    return;
                }
        }

        public OLVColumn GetColumn(int index) { return (OLVColumn)Columns[index]; }

        public void Sort(OLVColumn column, SortOrder order)
        {
            sortColumn = column;
            sortOrder = order;
            BuildList();
        }

        public void RefreshItem(OLVListItem item)
        {
            if (item.ListView != this) return;
            FillItem(item, item.Index);
            Invalidate(item.Bounds);
        }

        public void AddDecoration(EditingCellBorderDecoration decoration) { editDecoration = decoration; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        // Rebuilds the rows from the objects: filtered, then sorted, keeping the selected object selected.
        void BuildList()
        {
            FinishCellEdit(true);
            object selected = SelectedObject;
            IEnumerable<object> shown = models;
            if (UseFiltering && additionalFilter != null) shown = shown.Where(additionalFilter.Filter);
            if (sortColumn != null && sortOrder != SortOrder.None)
            {
                var cmp = Comparer<object>.Create(CompareValues);
                shown = sortOrder == SortOrder.Ascending ? shown.OrderBy(sortColumn.GetValue, cmp) : shown.OrderByDescending(sortColumn.GetValue, cmp);
            }
            BeginUpdate();
            Items.Clear();
            Items.AddRange(shown.Select((m, i) => FillItem(new OLVListItem(m), i)).ToArray());
            EndUpdate();
            if (selected != null && models.Contains(selected)) SelectObject(selected);
            UpdateEmptyMsg();
            Invalidate();
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IComparable && a.GetType() == b.GetType()) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        OLVListItem FillItem(OLVListItem item, int index)
        {
            var cols = Columns.Cast<OLVColumn>().ToList();
            item.Text = cols.Count > 0 ? cols[0].GetStringValue(item.RowObject) : "";
            for (int i = 1; i < cols.Count; i++)
            {
                string s = cols[i].GetStringValue(item.RowObject);
                if (i < item.SubItems.Count) item.SubItems[i].Text = s; else item.SubItems.Add(s);
            }
            item.ForeColor = ForeColor;
            item.BackColor = UseAlternatingBackColors && index % 2 == 1 && !AlternateRowBackColor.IsEmpty ? AlternateRowBackColor : BackColor;
            if (CheckBoxes && !string.IsNullOrEmpty(CheckedAspectName) && item.ListView == null)
                item.Checked = Equals(new OLVColumn { AspectName = CheckedAspectName }.GetValue(item.RowObject), true);
            if (FormatRow != null) FormatRow(this, new FormatRowEventArgs(item));
            return item;
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            var item = e.Item as OLVListItem;
            if (item != null && !string.IsNullOrEmpty(CheckedAspectName))
                new OLVColumn { AspectName = CheckedAspectName }.PutValue(item.RowObject, item.Checked);
            base.OnItemChecked(e);
        }

        void UpdateEmptyMsg()
        {
            int top = Font.Height + 8;
            emptyLabel.Bounds = new Rectangle(0, top, ClientSize.Width, Math.Max(0, Math.Min(ClientSize.Height - top, 4 * Font.Height)));
            if (!emptyLabel.Font.Italic || emptyLabel.Font.Size != Font.Size) emptyLabel.Font = new Font(Font, FontStyle.Italic);
            emptyLabel.BackColor = BackColor;
            emptyLabel.Visible = Items.Count == 0 && !string.IsNullOrEmpty(emptyLabel.Text);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateEmptyMsg();
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            var col = GetColumn(e.Column);
            Sort(col, col == sortColumn && sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
            base.OnColumnClick(e);
        }

        protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e)
        {
            int max = GetColumn(e.ColumnIndex).MaximumWidth;
            if (max >= 0 && e.NewWidth > max) { e.NewWidth = max; e.Cancel = true; }
            base.OnColumnWidthChanging(e);
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Invalidate(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Invalidate(); }

        // ---- drawing ----

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawBackground();
            var col = (OLVColumn)e.Header;
            Rectangle r = e.Bounds;
            if (col == sortColumn && sortOrder != SortOrder.None && r.Width > 16)
            {
                int x = r.Right - 10, y = r.Y + r.Height / 2;
                Point[] tri = sortOrder == SortOrder.Ascending
                    ? new[] { new Point(x - 4, y + 2), new Point(x + 4, y + 2), new Point(x, y - 3) }
                    : new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 3) };
                e.Graphics.FillPolygon(Brushes.DimGray, tri);
                r.Width -= 14;
            }
            BaseRenderer.DrawText(e.Graphics, col.Text, r, Font, col.HeaderForeColor.IsEmpty ? ForeColor : col.HeaderForeColor, col.HeaderTextAlign ?? col.TextAlign);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            if (View != View.Details) e.DrawDefault = true;
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            var item = (OLVListItem)e.Item;
            bool selected = item.Selected && (FullRowSelect || e.ColumnIndex == 0);
            Color back = item.BackColor, fore = item.ForeColor;
            if (selected && ContainsFocus)
            {
                back = HighlightBackgroundColor.IsEmpty ? SystemColors.Highlight : HighlightBackgroundColor;
                fore = HighlightForegroundColor.IsEmpty ? SystemColors.HighlightText : HighlightForegroundColor;
            }
            else if (selected && !HideSelection)
            {
                back = UnfocusedSelectedBackColor.IsEmpty ? SystemColors.Control : UnfocusedSelectedBackColor;
                fore = UnfocusedSelectedForeColor.IsEmpty ? ForeColor : UnfocusedSelectedForeColor;
            }
            Rectangle r = e.Bounds;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            if (CheckBoxes && e.ColumnIndex == 0)
            {
                int side = Math.Min(13, r.Height - 2);
                ControlPaint.DrawCheckBox(e.Graphics, r.X + 2, r.Y + (r.Height - side) / 2, side, side, ButtonState.Flat | (item.Checked ? ButtonState.Checked : ButtonState.Normal));
                r = Rectangle.FromLTRB(r.X + side + 4, r.Y, r.Right, r.Bottom);
            }
            DrawCell(e.Graphics, r, item.RowObject, GetColumn(e.ColumnIndex), Font, fore, false);
        }

        internal void DrawCell(Graphics g, Rectangle r, object model, OLVColumn col, Font font, Color fore, bool textOnly)
        {
            if (col.CheckBoxes && col.Renderer == null && !textOnly)
            {
                int side = Math.Min(13, r.Height - 2);
                var box = new Rectangle(r.X + (r.Width - side) / 2, r.Y + (r.Height - side) / 2, side, side);
                ControlPaint.DrawCheckBox(g, box, ButtonState.Flat | (Equals(col.GetValue(model), true) ? ButtonState.Checked : ButtonState.Normal));
                return;
            }
            (textOnly ? plain : col.Renderer ?? defaultRenderer ?? plain).Render(g, r, model, col, font, fore);
        }

        // ---- clicks, checkboxes and cell editing ----

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            ListViewHitTestInfo hit = HitTest(e.Location);
            var item = hit.Item as OLVListItem;
            if (e.Button != MouseButtons.Left || item == null || hit.SubItem == null) return;
            int index = item.SubItems.IndexOf(hit.SubItem);
            OLVColumn col = GetColumn(index);
            if (CellClick != null) CellClick(this, new CellClickEventArgs(item.RowObject, col));
            if (item.ListView != this) return;
            if (col.CheckBoxes && col.Renderer == null)
                ToggleCheck(item, col);
            else if (CellEditActivation == CellEditActivateMode.SingleClick && col.IsEditable && !string.IsNullOrEmpty(col.AspectName))
                StartCellEdit(item, index);
        }

        void ToggleCheck(OLVListItem item, OLVColumn col)
        {
            var args = new SubItemCheckingEventArgs(col, item.RowObject,
                Equals(col.GetValue(item.RowObject), true) ? CheckState.Unchecked : CheckState.Checked);
            if (SubItemChecking != null) SubItemChecking(this, args);
            if (args.Cancel) return;
            col.PutValue(item.RowObject, args.NewValue == CheckState.Checked);
            RefreshItem(item);
        }

        void StartCellEdit(OLVListItem item, int index)
        {
            FinishCellEdit(false);
            if (editor != null) return;
            OLVColumn col = GetColumn(index);
            object value = col.GetValue(item.RowObject);
            Type type = value != null ? value.GetType() : col.AspectType(item.RowObject);
            Control c = type == typeof(int) ? (Control)new IntUpDown { Value = value == null ? 0 : (int)value }
                                            : new TextBox { Text = Convert.ToString(value) };
            c.Font = Font;
            c.Bounds = item.SubItems[index].Bounds;
            var args = new CellEditEventArgs(col, c, item, value);
            if (CellEditStarting != null) CellEditStarting(this, args);
            if (args.Cancel) { args.Control.Dispose(); return; }
            editor = args.Control;
            editItem = item;
            editColumn = col;
            Control host = editor;
            if (editDecoration != null)
            {
                int w = editDecoration.BorderWidth;
                host = editorBorder = new Panel { BackColor = editDecoration.BorderColor, Bounds = Rectangle.Inflate(editor.Bounds, w, w) };
                editor.Location = new Point(w, w);
                editorBorder.Controls.Add(editor);
            }
            // Mono's ListView can stack its own item area over controls added to it later, so the
            // editor goes on the list's parent, over the cell.
            Control owner = Parent ?? this;
            host.Location = owner.PointToClient(PointToScreen(host.Location));
            owner.Controls.Add(host);
            host.BringToFront();
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter && e.KeyCode != Keys.Tab && e.KeyCode != Keys.Escape) return;
                e.Handled = e.SuppressKeyPress = true;
                FinishCellEdit(e.KeyCode == Keys.Escape);
                if (editor == null) Focus();
            };
            editor.Leave += (s, e) => FinishCellEdit(false);
            editor.Focus();
        }

        // Ends the edit in progress: Validating may refuse the value (the editor stays), Finishing may
        // cancel the write-back of NewValue to the object.
        void FinishCellEdit(bool cancel)
        {
            if (editor == null || finishing) return;
            finishing = true;
            try
            {
                Control c = editor;
                object value = c is IntUpDown ? (object)((IntUpDown)c).Value : c.Text;
                var args = new CellEditEventArgs(editColumn, c, editItem, value) { Cancel = cancel };
                if (!cancel)
                {
                    if (CellEditValidating != null) CellEditValidating(this, args);
                    if (args.Cancel) return;
                }
                editor = null;
                if (CellEditFinishing != null) CellEditFinishing(this, args);
                if (!args.Cancel)
                {
                    editColumn.PutValue(editItem.RowObject, args.NewValue);
                    RefreshItem(editItem);
                }
                (editorBorder ?? c).Dispose();
                editorBorder = null;
            }
            finally { finishing = false; }
        }
    }
}
