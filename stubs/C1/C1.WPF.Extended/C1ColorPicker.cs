// Stands in for the ComponentOne colour picker: a swatch with the colour as text, and a drop-down palette of the named colours.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace C1.WPF.Extended
{
    public class C1ColorPicker : UserControl
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(nameof(SelectedColor), typeof(Color), typeof(C1ColorPicker),
            new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((C1ColorPicker)d).OnSelectedColorChanged()));

        private readonly Button _swatch = new Button { Width = 24, Background = Brushes.Black };
        private readonly TextBox _text = new TextBox { Text = Colors.Black.ToString() };
        private readonly Popup _popup = new Popup { StaysOpen = false };
        private bool _typing;

        public event EventHandler<PropertyChangedEventArgs<Color>> SelectedColorChanged;

        public C1ColorPicker()
        {
            var palette = new UniformGrid { Columns = 12, Background = Brushes.White };
            foreach (var p in typeof(Colors).GetProperties())
            {
                var c = (Color)p.GetValue(null);
                var b = new Button { Width = 16, Height = 16, Margin = new Thickness(1), Background = new SolidColorBrush(c), ToolTip = p.Name };
                b.Click += (s, e) => { SelectedColor = c; _popup.IsOpen = false; };
                palette.Children.Add(b);
            }
            _popup.Child = palette;
            _popup.PlacementTarget = this;
            _swatch.Click += (s, e) => _popup.IsOpen = true;
            // The colour follows the text as it is typed (a name or #AARRGGBB); text that does not parse keeps the last colour.
            _text.TextChanged += (s, e) =>
            {
                _typing = true;
                try { SelectedColor = (Color)ColorConverter.ConvertFromString(_text.Text); }
                catch (Exception ex) when (ex is FormatException || ex is NotSupportedException || ex is ArgumentException) { }
                _typing = false;
            };
            _text.LostFocus += (s, e) => _text.Text = SelectedColor.ToString();
            // Focus given to the picker (as a grid editor gets it) goes on to its text box.
            Focusable = true;
            GotFocus += (s, e) => { if (e.OriginalSource == this) _text.Focus(); };
            DockPanel.SetDock(_swatch, Dock.Left);
            Content = new DockPanel { Children = { _popup, _swatch, _text } };
        }

        public Color SelectedColor
        {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        private void OnSelectedColorChanged()
        {
            _swatch.Background = new SolidColorBrush(SelectedColor);
            if (!_typing) _text.Text = SelectedColor.ToString();
            SelectedColorChanged?.Invoke(this, new PropertyChangedEventArgs<Color>());
        }
    }
}
