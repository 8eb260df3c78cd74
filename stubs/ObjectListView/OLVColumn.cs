// Stand-in for the ObjectListView library (BrightIdeasSoftware): a column that reads its cell value
// ("aspect") from the row object, by AspectGetter or by the property path in AspectName.
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate object AspectGetterDelegate(object rowObject);

    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public AspectGetterDelegate AspectGetter { get; set; }
        public string AspectToStringFormat { get; set; }
        public BaseRenderer Renderer { get; set; }
        public bool IsEditable { get; set; } = true;
        public bool CheckBoxes { get; set; }
        public int MaximumWidth { get; set; } = -1;
        public Color HeaderForeColor { get; set; }
        public HorizontalAlignment? HeaderTextAlign { get; set; }
        public string ToolTipText { get; set; }
        // Kept only so the designers can set them (no groups, header checkboxes or hyperlinks here).
        public Size? ButtonPadding { get; set; }
        public string GroupWithItemCountFormat { get; set; }
        public string GroupWithItemCountSingularFormat { get; set; }
        public bool HeaderCheckBox { get; set; }
        public CheckState HeaderCheckState { get; set; }
        public bool Hyperlink { get; set; }
        public bool IsHeaderVertical { get; set; }
        public bool IsTileViewColumn { get; set; }
        public bool UseInitialLetterForGroup { get; set; }

        public object GetValue(object model)
        {
            if (AspectGetter != null) return AspectGetter(model);
            if (string.IsNullOrEmpty(AspectName) || model == null) return null;
            foreach (string part in AspectName.Split('.'))
            {
                if (model == null) return null;
                PropertyInfo p = model.GetType().GetProperty(part);
                if (p != null) { model = p.GetValue(model, null); continue; }
                FieldInfo f = model.GetType().GetField(part);
                if (f == null) return null;
                model = f.GetValue(model);
            }
            return model;
        }

        public string GetStringValue(object model)
        {
            object v = GetValue(model);
            if (v == null) return "";
            return string.IsNullOrEmpty(AspectToStringFormat) ? v.ToString() : string.Format(AspectToStringFormat, v);
        }

        // The property at the end of AspectName, on the object that holds it (null if there is none).
        PropertyInfo Target(ref object model)
        {
            if (string.IsNullOrEmpty(AspectName) || model == null) return null;
            string[] parts = AspectName.Split('.');
            for (int i = 0; i < parts.Length - 1 && model != null; i++)
            {
                PropertyInfo p = model.GetType().GetProperty(parts[i]);
                model = p == null ? null : p.GetValue(model, null);
            }
            return model == null ? null : model.GetType().GetProperty(parts[parts.Length - 1]);
        }

        internal Type AspectType(object model)
        {
            PropertyInfo p = Target(ref model);
            return p == null ? null : p.PropertyType;
        }

        // Writes a value back through AspectName, converted to the property's type; read-only aspects are left alone.
        internal void PutValue(object model, object value)
        {
            PropertyInfo p = Target(ref model);
            if (p == null || !p.CanWrite) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value is string && t != typeof(string))
                value = ((string)value).Length == 0 ? null : Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            else if (value != null && !t.IsInstanceOfType(value))
                value = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            if (value == null && t.IsValueType && t == p.PropertyType) return;
            p.SetValue(model, value, null);
        }
    }
}
