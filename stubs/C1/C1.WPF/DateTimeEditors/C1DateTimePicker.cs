// Stands in for the ComponentOne date and time picker: a text box in the chosen formats with a drop-down calendar.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace C1.WPF.DateTimeEditors
{
    public enum C1DatePickerFormat { Short, Custom }

    public enum C1TimeEditorFormat { ShortTime, LongTime }

    /// <summary>
    /// Only DateTime and Date modes exist in this stub, while ComponentOne's edit mode also has a
    /// Time mode.
    /// </summary>
    public enum C1DateTimePickerEditMode { DateTime, Date }

    public class C1DateTimePicker : UserControl
    {
        private readonly TextBox _text = new TextBox();
        private readonly System.Windows.Controls.Calendar _calendar = new System.Windows.Controls.Calendar();
        private readonly Popup _popup = new Popup { StaysOpen = false };
        private System.DateTime? _value;
        private C1DateTimePickerEditMode _editMode;
        private bool _showing;

        public C1DateTimePicker()
        {
            var drop = new Button { Content = "\u25BE", Padding = new Thickness(3, 0, 3, 0) };
            DockPanel.SetDock(drop, Dock.Right);
            Content = new DockPanel { Children = { _popup, drop, _text } };
            _popup.PlacementTarget = this;
            _popup.Child = _calendar;
            drop.Click += (s, e) =>
            {
                _calendar.SelectedDate = _calendar.DisplayDate = (_value ?? System.DateTime.Today).Date;
                _popup.IsOpen = true;
            };
            _calendar.SelectedDatesChanged += (s, e) =>
            {
                if (_popup.IsOpen && _calendar.SelectedDate.HasValue)
                {
                    DateTime = _calendar.SelectedDate.Value.Date + (_value?.TimeOfDay ?? System.TimeSpan.Zero);
                    _popup.IsOpen = false;
                }
            };
            // The value follows the text as it is typed; text that does not parse keeps the last value.
            _text.TextChanged += (s, e) =>
            {
                if (_showing) return;
                if (_text.Text.Trim().Length == 0 && AllowNull) _value = null;
                else if (System.DateTime.TryParseExact(_text.Text, Format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var d)
                    || System.DateTime.TryParse(_text.Text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) _value = d;
            };
            _text.LostFocus += (s, e) => Show();
            // Focus given to the picker (as a grid editor gets it) goes on to its text box.
            Focusable = true;
            GotFocus += (s, e) => { if (e.OriginalSource == this) _text.Focus(); };
        }

        public C1DatePickerFormat DateFormat { get; set; }

        public string CustomDateFormat { get; set; }

        public C1TimeEditorFormat TimeFormat { get; set; }

        public bool AllowNull { get; set; }

        public C1DateTimePickerEditMode EditMode
        {
            get { return _editMode; }
            set { _editMode = value; Show(); }
        }

        public System.DateTime? DateTime
        {
            get { return _value; }
            // Setting the value only updates the text here, with no change event, unlike
            // ComponentOne's picker, which raises DateTimeChanged.
            set { _value = value; Show(); }
        }

        private string Format
        {
            get
            {
                DateTimeFormatInfo f = CultureInfo.CurrentCulture.DateTimeFormat;
                string date = DateFormat == C1DatePickerFormat.Custom && !string.IsNullOrEmpty(CustomDateFormat) ? CustomDateFormat : f.ShortDatePattern;
                return EditMode == C1DateTimePickerEditMode.Date ? date : date + " " + (TimeFormat == C1TimeEditorFormat.LongTime ? f.LongTimePattern : f.ShortTimePattern);
            }
        }

        private void Show()
        {
            _showing = true;
            _text.Text = _value?.ToString(Format, CultureInfo.CurrentCulture) ?? "";
            _showing = false;
        }
    }
}
