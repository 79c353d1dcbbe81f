using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using BrateTro.Controls;

namespace BrateTro.Models
{
    /// <summary>
    /// A task shape, found by its Name (a task's ShapeCode). Only [DataMember] members are saved.
    /// The shapes grid makes its columns in declaration order and picks 0 (preview), 1 (name),
    /// 3 (type), 4, 5 and 10 (colours) by number, so the order matters.
    /// ShowText, TextColour, Legend, OrderLegend, Visible and OrderCanvas belong to the active
    /// chart: they read and write ChartValues.
    /// </summary>
    [DataContract]
    public class Library : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The chart whose values ChartValues gives; set by the project, not saved.
        /// </summary>
        internal ChartOptions _chart;

        /// <summary>
        /// Values given while the shape is in no chart yet; the first chart asked takes them over.
        /// </summary>
        private ChartSpecificShapeValues _values;

        public Library()
        {
            Id = Guid.NewGuid();
            LineColour = Colors.Black;
            FillColour = Colors.LightGray;
            LineThickness = 2;
            FontSize = 12;
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            Changed(name);
        }

        private void Changed([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        [DataMember]
        public Guid Id { get; set; }

        private string _name;
        [DataMember]
        public string Name { get => _name; set => Set(ref _name, value); }

        private string _description;
        [DataMember]
        public string Description { get => _description; set => Set(ref _description, value); }

        private ShapeType _type;
        [DataMember]
        public ShapeType Type { get => _type; set => Set(ref _type, value); }

        private Color _lineColour;
        [DataMember]
        public Color LineColour { get => _lineColour; set => Set(ref _lineColour, value); }

        private Color _fillColour;
        [DataMember]
        public Color FillColour { get => _fillColour; set => Set(ref _fillColour, value); }

        private double _lineThickness;
        [DataMember]
        public double LineThickness { get => _lineThickness; set => Set(ref _lineThickness, value); }

        private double _timeOffset;
        /// <summary>
        /// Days between the two edges of a parallel band.
        /// </summary>
        [DataMember]
        public double TimeOffset { get => _timeOffset; set => Set(ref _timeOffset, value); }

        private double _distanceOffset;
        /// <summary>
        /// Positions between the two edges of a parallel band.
        /// </summary>
        [DataMember]
        public double DistanceOffset { get => _distanceOffset; set => Set(ref _distanceOffset, value); }

        public bool ShowText { get => ChartValues.ShowText; set { ChartValues.ShowText = value; Changed(); } }

        public Color TextColour { get => ChartValues.TextColour; set { ChartValues.TextColour = value; Changed(); } }

        private double _fontSize;
        [DataMember]
        public double FontSize { get => _fontSize; set => Set(ref _fontSize, value); }

        private double _transparency;
        /// <summary>
        /// The shape's own fade for the primary data set, beside the chart's ChartValues.Transparency.
        /// </summary>
        [DataMember]
        public double Transparency { get => _transparency; set => Set(ref _transparency, value); }

        public bool Legend { get => ChartValues.Legend; set { ChartValues.Legend = value; Changed(); } }

        public int OrderLegend { get => ChartValues.OrderLegend; set { ChartValues.OrderLegend = value; Changed(); } }

        public bool Visible { get => ChartValues.Visible; set { ChartValues.Visible = value; Changed(); } }

        public int OrderCanvas { get => ChartValues.OrderCanvas; set { ChartValues.OrderCanvas = value; Changed(); } }

        private double _positionOffset;
        /// <summary>
        /// Added to the positions of the tasks drawn with this shape.
        /// </summary>
        [DataMember]
        public double PositionOffset { get => _positionOffset; set => Set(ref _positionOffset, value); }

        private TextHorzAlign _textHorzAlign;
        [DataMember]
        public TextHorzAlign TextHorzAlign { get => _textHorzAlign; set => Set(ref _textHorzAlign, value); }

        private TextVertAlign _textVertAlign;
        [DataMember]
        public TextVertAlign TextVertAlign { get => _textVertAlign; set => Set(ref _textVertAlign, value); }

        private DoubleCollection _lineGaps;
        /// <summary>
        /// Dash pattern of the outline, null for solid; not saved.
        /// </summary>
        public DoubleCollection LineGaps { get => _lineGaps; set => Set(ref _lineGaps, value); }

        private EndShape _startShape;
        [DataMember]
        public EndShape StartShape { get => _startShape; set => Set(ref _startShape, value); }

        private EndShape _endShape;
        [DataMember]
        public EndShape EndShape { get => _endShape; set => Set(ref _endShape, value); }

        public string DescriptionOrName => string.IsNullOrEmpty(Description) ? Name : Description;

        public Brush Brush => new SolidColorBrush(FillColour);

        /// <summary>
        /// The fill of a secondary data set: the fill colour blended with fadeColour, blend being
        /// the weight of the fill colour.
        /// </summary>
        public Brush ModifiedBrush(Color fadeColour, double blend)
        {
            return new SolidColorBrush(TaskControl.BlendColours(FillColour, fadeColour, blend));
        }

        /// <summary>
        /// This shape's values in the chart, made when the chart has none yet.
        /// </summary>
        public ChartSpecificShapeValues ChartValues
        {
            get
            {
                if (_chart == null)
                    return _values ?? (_values = new ChartSpecificShapeValues());
                if (!_chart.ChartSpecificShapeValues.TryGetValue(Id, out ChartSpecificShapeValues values))
                {
                    _chart.ChartSpecificShapeValues[Id] = values = _values ?? new ChartSpecificShapeValues();
                    _values = null;
                }
                return values;
            }
        }

        /// <summary>
        /// Takes every saved value of source but its Id, so this shape keeps its chart values.
        /// </summary>
        public void Copy(Library source)
        {
            Guid id = Id;
            Project.CopyMembers(source, this);
            Id = id;
        }

        /// <summary>
        /// Draws the sample over the whole canvas less the margin (the shape previews), with its
        /// start and end markers.
        /// </summary>
        public void DrawSample(Canvas c, bool clear, double margin)
        {
            double w = Math.Max(0, c.ActualWidth - 2 * margin), h = Math.Max(0, c.ActualHeight - 2 * margin);
            DrawSample(c, clear, margin, margin, w, h, null, 0, null);
            if (StartShape != null && StartShape.ShapeType != EndShapeType.none)
                StartShape.DrawEndShape(null, this, c, margin, margin, margin + w, margin + h, 1 - ChartValues.Transparency, false);
            if (EndShape != null && EndShape.ShapeType != EndShapeType.none)
                EndShape.DrawEndShape(null, this, c, margin + w, margin + h, margin, margin, 1 - ChartValues.Transparency, false);
        }

        public void DrawSampleForGrid(Canvas c)
        {
            DrawSample(c, true, 10, 10, 180, 80, null, 0, null);
        }

        /// <summary>
        /// Draws the shape in the box x, y, w, h as a task running from its start at the top left to
        /// its finish at the bottom right. With text, a label in the font of fontSource follows the
        /// box after the gap (a legend entry).
        /// </summary>
        public void DrawSample(Canvas c, bool clear, double x, double y, double w, double h, string text, double gap, PageGraphic fontSource)
        {
            if (clear)
                c.Children.Clear();
            Shape s;
            switch (Type)
            {
                case ShapeType.line:
                    s = new Line { X1 = x, Y1 = y, X2 = x + w, Y2 = y + h };
                    break;
                case ShapeType.area:
                    s = new Polygon { Points = { new Point(x, y), new Point(x + w, y), new Point(x + w, y + h), new Point(x, y + h) } };
                    break;
                case ShapeType.parallel:
                    s = new Polygon { Points = { new Point(x, y), new Point(x + w / 2, y), new Point(x + w, y + h), new Point(x + w / 2, y + h) } };
                    break;
                default:
                    // the corner that closes the triangle, as TaskControl draws it
                    s = new Polygon { Points = { new Point(x, y), new Point(x + w, y + h), Type == ShapeType.triangleD ? new Point(x + w, y) : new Point(x, y + h) } };
                    break;
            }
            s.Stroke = new SolidColorBrush(LineColour);
            s.StrokeThickness = LineThickness;
            s.StrokeDashArray = LineGaps;
            if (Type != ShapeType.line)
                s.Fill = Brush;
            s.Opacity = 1 - ChartValues.Transparency;
            c.Children.Add(s);

            if (text != null)
            {
                var tb = new TextBlock
                {
                    Text = text,
                    FontFamily = new FontFamily(fontSource.FontName),
                    FontSize = fontSource.FontSize,
                    FontWeight = fontSource.FontWeight,
                    FontStyle = fontSource.FontStyle,
                    Foreground = new SolidColorBrush(fontSource.TextColour)
                };
                Canvas.SetLeft(tb, x + w + gap);
                Canvas.SetTop(tb, y + (h - tb.FontSize * tb.FontFamily.LineSpacing) / 2);
                c.Children.Add(tb);
            }
        }
    }
}
