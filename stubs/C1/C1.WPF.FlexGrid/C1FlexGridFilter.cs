// Stands in for the ComponentOne grid filter: a text box under each column header; a row shows when every
// column's text contains what is typed above it (ignoring case).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;

namespace C1.WPF.FlexGrid
{
    public class C1FlexGridFilter
    {
        private readonly Dictionary<string, string> _texts = new Dictionary<string, string>();
        private C1FlexGrid _owner;

        /// <summary>
        /// The grid keeps the filter alive once it is attached.
        /// </summary>
        public C1FlexGrid Owner
        {
            get { return _owner; }
            set { _owner = value; value.Filter = this; }
        }

        internal object Header(Column column)
        {
            string key = column.Binding?.Path.Path ?? "";
            var box = new TextBox { Text = _texts.TryGetValue(key, out string t) ? t : "", MinWidth = 30 };
            box.TextChanged += (s, e) => { _texts[key] = box.Text; _owner.ApplyFilter(); };
            return new StackPanel { Children = { new TextBlock { Text = Convert.ToString(column.Header) }, box } };
        }

        internal bool Accepts(object item)
        {
            return _owner.Columns.All(c => !_texts.TryGetValue(c.Binding?.Path.Path ?? "", out string t) || t.Length == 0
                || (Convert.ToString(C1FlexGrid.CellValue(item, c), CultureInfo.CurrentCulture) ?? "").IndexOf(t, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }
    }
}
