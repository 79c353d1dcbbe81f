// Stands in for the ComponentOne numeric box: a text box holding a number no lower than Minimum.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace C1.WPF
{
    public class C1NumericBox : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(C1NumericBox),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((C1NumericBox)d).OnValueChanged(),
                (d, v) => Math.Max((double)v, ((C1NumericBox)d).Minimum)));

        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(nameof(Minimum), typeof(double), typeof(C1NumericBox),
            new PropertyMetadata(double.MinValue, (d, e) => d.CoerceValue(ValueProperty)));

        private readonly TextBox _box = new TextBox { Text = "0" };

        public event EventHandler<PropertyChangedEventArgs<double>> ValueChanged;

        public C1NumericBox()
        {
            Content = _box;
            _box.LostFocus += (s, e) => Commit();
            _box.KeyDown += (s, e) => { if (e.Key == Key.Enter) Commit(); };
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double Minimum
        {
            get { return (double)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        private void Commit()
        {
            if (double.TryParse(_box.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double v)) Value = v;
            _box.Text = Value.ToString(CultureInfo.CurrentCulture);
        }

        private void OnValueChanged()
        {
            _box.Text = Value.ToString(CultureInfo.CurrentCulture);
            // The event arguments here carry no values, unlike ComponentOne's
            // PropertyChangedEventArgs, which report the old and new value.
            ValueChanged?.Invoke(this, new PropertyChangedEventArgs<double>());
        }
    }
}
