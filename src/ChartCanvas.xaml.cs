using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro
{
    /// <summary>
    /// Draws what lies under the tasks: the chart's top image, the location codes, the time and
    /// position axes with their grid lines, and the highlighters. The task area sits inside the
    /// margin this canvas keeps for them, and every scale is read from that TaskCanvas.
    /// </summary>
    public partial class ChartCanvas : Canvas
    {
        private const double _axisLong = 70;    // room for labels written across their axis
        private const double _axisShort = 20;   // room for labels written along their axis
        private const double _rowHeight = 20;   // one row of location codes
        private const double _fontSize = 10;
        private readonly Color _hilightColour = Colors.Green;
        private bool _dirty;
        private DateTime _taskRedraw;           // the task area's draw these axes follow
        private bool _rotate;
        private TaskCanvas _taskCanvas;
        private Canvas _plot;
        private Rectangle _hiliteHighlighter;
        private Rectangle _hiliteLocation;

        public ChartCanvas()
        {
            InitializeComponent();
        }

        private MainViewModel _vm
        {
            get
            {
                return this.DataContext as MainViewModel;
            }
        }

        public void ClearCanvas()
        {
            this.Children.Clear();
        }

        /// <summary>
        /// Turns the chart and sets the task area's margin at once, so the task area is measured
        /// with them, then leaves the drawing to the next rendering frame. The frame handler is
        /// attached on the first call, after TaskCanvas attached its own, so in each frame the task
        /// area has set its scales before the axes read them.
        /// </summary>
        public void RedrawCanvas(TaskCanvas taskCanvas)
        {
            if (_taskCanvas == null)
            {
                CompositionTarget.Rendering += CompositionTarget_Rendering;
            }
            _taskCanvas = taskCanvas;
            _rotate = _vm.Project.ActiveChart.RotateChart;
            // Turned anticlockwise, positions run up the page and dates to the right; task text and
            // annotations turn back the other way to stay upright.
            FrameworkElement chartGrid = (FrameworkElement)this.Parent;
            if ((chartGrid.LayoutTransform is RotateTransform) != _rotate)
            {
                chartGrid.LayoutTransform = _rotate ? new RotateTransform(-90) : Transform.Identity;
                UpdateLayout();
            }
            double left = _rotate ? _axisShort : _axisLong;
            double top = (_rotate ? _axisLong : _axisShort) + LocationsHeight() + TopImageHeight(this.ActualWidth - left - _axisShort);
            _taskCanvas.Margin = new Thickness(left, top, _axisShort, _axisShort / 2);
            _dirty = true;
        }

        /// <summary>
        /// Also draws after any later draw of the task area, which a busy chart holds back and
        /// which may have changed the scales.
        /// </summary>
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            if (_dirty || _taskCanvas._lastRedraw != _taskRedraw)
            {
                DrawCanvas();
            }
        }

        /// <summary>
        /// Waits, with _dirty still set, until the task area has a size. Grid lines and highlighters
        /// go on a plot canvas over the task area, clipped to it; labels, locations and the image
        /// sit in the margin around it.
        /// </summary>
        private void DrawCanvas()
        {
            double width = _taskCanvas.ActualWidth;
            double height = _taskCanvas.ActualHeight;
            if (width < 1 || height < 1)
            {
                return;
            }
            ClearCanvas();
            ChartOptions chart = _vm.Project.ActiveChart;
            Thickness m = _taskCanvas.Margin;
            _plot = new Canvas { Width = width, Height = height, ClipToBounds = true };
            Canvas.SetLeft(_plot, m.Left);
            Canvas.SetTop(_plot, m.Top);
            this.Children.Add(_plot);

            double imageHeight = TopImageHeight(width);
            if (imageHeight > 0)
            {
                Image image = new Image { Source = chart.ImageBitmap, Width = width, Height = imageHeight, Stretch = Stretch.Fill };
                Canvas.SetLeft(image, m.Left);
                this.Children.Add(image);
            }
            DrawLocations(m.Left, imageHeight, width);

            if (chart.HighLighters != null)
            {
                foreach (HighLighter h in chart.HighLighters)
                {
                    DrawHighlighter(h, width, height);
                }
            }

            // The time axis runs down the left side and the position axis along the top.
            DateTime minDate = chart.StartFilter < chart.EndFilter ? chart.StartFilter : chart.EndFilter;
            DateTime maxDate = chart.StartFilter < chart.EndFilter ? chart.EndFilter : chart.StartFilter;
            foreach (DateTime d in DateTicks(minDate, maxDate, chart.TimeScaleUnits, (int)(height / (_rotate ? _axisLong : _axisShort))))
            {
                double y = _taskCanvas.ConvertDateToPoint(d);
                AddLine(_plot, 0, y, width, y, Brushes.LightGray, 0.5, null);
                AddText(this, DateLabel(d, chart.TimeScaleUnits), m.Left - 4, m.Top + y, 1, 0.5, _fontSize, Colors.Black, false);
            }
            foreach (double p in PositionTicks(Math.Min(chart.StartPosition, chart.EndPosition), Math.Max(chart.StartPosition, chart.EndPosition),
                chart.PositionScaleUnits, (int)(width / (_rotate ? _axisShort : _axisLong))))
            {
                double x = _taskCanvas.ConvertPositionToPoint(p);
                AddLine(_plot, x, 0, x, height, Brushes.LightGray, 0.5, null);
                AddText(this, $"{_vm.Project.PositionPrefix}{p:0.##}{_vm.Project.PositionSuffix}", m.Left + x, m.Top - 2, 0.5, 1, _fontSize, Colors.Black, false);
            }

            Rectangle border = new Rectangle { Width = width, Height = height, Stroke = Brushes.Black, StrokeThickness = 1 };
            Canvas.SetLeft(border, m.Left);
            Canvas.SetTop(border, m.Top);
            this.Children.Add(border);

            HiliteHilighter(_vm.ActiveHighlighter);
            HiliteLocation(_vm.ActiveLocationCode);
            _taskRedraw = _taskCanvas._lastRedraw;
            _dirty = false;
        }

        /// <summary>
        /// The image spans the position axis at its own proportions, at most a quarter of the
        /// chart's height.
        /// </summary>
        private double TopImageHeight(double width)
        {
            ChartOptions chart = _vm.Project.ActiveChart;
            if (!chart.ShowTopImage || chart.ImageBitmap == null || width <= 0)
            {
                return 0;
            }
            return Math.Min(width * chart.ImageBitmap.Height / chart.ImageBitmap.Width, this.ActualHeight / 4);
        }

        private double LocationsHeight()
        {
            return _vm.Project.Locations.Any() ? (_vm.Project.Locations.Max(l => l.Row) + 1) * _rowHeight : 0;
        }

        /// <summary>
        /// Each code is a box in its row of the band above the axis, spanning the share (0 to 1)
        /// of the width between its start and end, with its text in the middle and a line at
        /// either side. The box is kept on the code for HiliteLocation.
        /// </summary>
        private void DrawLocations(double left, double top, double width)
        {
            foreach (LocationCode loc in _vm.Project.Locations)
            {
                double x = left + Math.Min(loc.StartPosition, loc.EndPosition) * width;
                double w = Math.Abs(loc.EndPosition - loc.StartPosition) * width;
                double y = top + loc.Row * _rowHeight;
                Rectangle box = new Rectangle
                {
                    Width = w,
                    Height = _rowHeight,
                    Fill = new SolidColorBrush(loc.Background),
                    Stroke = new SolidColorBrush(loc.BorderLineColour),
                    StrokeThickness = loc.BorderLineThickness,
                    DataContext = loc,
                    ToolTip = loc.Name
                };
                Canvas.SetLeft(box, x);
                Canvas.SetTop(box, y);
                this.Children.Add(box);
                loc.ElementForHighlight = box;
                AddText(this, loc.Text, x + w / 2, y + _rowHeight / 2, 0.5, 0.5, loc.FontSize, loc.TextColour, loc.Rotate);
                AddLine(this, x, y, x, y + _rowHeight, new SolidColorBrush(loc.StartLineColour), loc.StartLineThickness, Dashes(loc.StartLineStyle));
                AddLine(this, x + w, y, x + w, y + _rowHeight, new SolidColorBrush(loc.EndLineColour), loc.EndLineThickness, Dashes(loc.EndLineStyle));
                loc.Modified = false;
            }
        }

        /// <summary>
        /// A strip with only dates spans every position and one with only positions spans all
        /// dates; with both it is a box. Its text sits at the ends it is shown at, TextOffset in
        /// from them: left and right across a date strip, top and bottom along a position strip.
        /// </summary>
        private void DrawHighlighter(HighLighter h, double width, double height)
        {
            double x1 = 0, x2 = width, y1 = 0, y2 = height;
            if (h.StartPosition != null || h.EndPosition != null)
            {
                x1 = _taskCanvas.ConvertPositionToPoint((double)(h.StartPosition ?? h.EndPosition));
                x2 = _taskCanvas.ConvertPositionToPoint((double)(h.EndPosition ?? h.StartPosition));
            }
            bool positionStrip = h.StartDate == null && h.FinishDate == null;
            if (!positionStrip)
            {
                y1 = _taskCanvas.ConvertDateToPoint((DateTime)(h.StartDate ?? h.FinishDate));
                y2 = _taskCanvas.ConvertDateToPoint((DateTime)(h.FinishDate ?? h.StartDate));
            }
            Rect r = new Rect(new Point(x1, y1), new Point(x2, y2));
            Rectangle strip = new Rectangle
            {
                Width = r.Width,
                Height = r.Height,
                Fill = h.FillType == 1 ? Hatch(h) : new SolidColorBrush(h.FillColour),
                Stroke = new SolidColorBrush(h.LineColour),
                StrokeThickness = h.LineThickness,
                StrokeDashArray = Dashes(h.LineStyle),
                Opacity = h.Opacity,
                DataContext = h
            };
            Canvas.SetLeft(strip, r.Left);
            Canvas.SetTop(strip, r.Top);
            _plot.Children.Add(strip);

            double midX = (r.Left + r.Right) / 2, midY = (r.Top + r.Bottom) / 2;
            if (h.ShowTextLeft)
            {
                AddText(_plot, h.Text, positionStrip ? midX : r.Left + h.TextOffset, positionStrip ? r.Top + h.TextOffset : midY,
                    positionStrip ? 0.5 : 0, positionStrip ? 0 : 0.5, h.TextSize, h.TextColour, h.RotateText);
            }
            if (h.ShowTextRight)
            {
                AddText(_plot, h.Text, positionStrip ? midX : r.Right - h.TextOffset, positionStrip ? r.Bottom - h.TextOffset : midY,
                    positionStrip ? 0.5 : 1, positionStrip ? 1 : 0.5, h.TextSize, h.TextColour, h.RotateText);
            }
            h.Modified = false;
        }

        /// <summary>
        /// Diagonal lines FillLineSpacing apart over the fill colour.
        /// </summary>
        private static Brush Hatch(HighLighter h)
        {
            double s = h.FillLineSpacing;
            DrawingGroup tile = new DrawingGroup();
            tile.Children.Add(new GeometryDrawing(new SolidColorBrush(h.FillColour), null, new RectangleGeometry(new Rect(0, 0, s, s))));
            tile.Children.Add(new GeometryDrawing(null, new Pen(new SolidColorBrush(h.FillLineColour), h.FillLineThickness), new LineGeometry(new Point(0, s), new Point(s, 0))));
            return new DrawingBrush(tile)
            {
                TileMode = TileMode.Tile,
                Viewbox = new Rect(0, 0, s, s),
                ViewboxUnits = BrushMappingMode.Absolute,
                Viewport = new Rect(0, 0, s, s),
                ViewportUnits = BrushMappingMode.Absolute
            };
        }

        /// <summary>
        /// Dash and gap lengths, in line thicknesses, for each LineStyle.
        /// </summary>
        private static DoubleCollection Dashes(LineStyle style)
        {
            switch (style)
            {
                case LineStyle.dotdot: return new DoubleCollection { 1, 1 };
                case LineStyle.dashdash: return new DoubleCollection { 3, 2 };
                case LineStyle.dashdot: return new DoubleCollection { 3, 2, 1, 2 };
                case LineStyle.dashdotdot: return new DoubleCollection { 3, 2, 1, 2, 1, 2 };
                case LineStyle.dotdashdash: return new DoubleCollection { 1, 2, 3, 2, 3, 2 };
                case LineStyle.ldashdot: return new DoubleCollection { 6, 2, 1, 2 };
                case LineStyle.ldashdash: return new DoubleCollection { 6, 2, 3, 2 };
                default: return new DoubleCollection();
            }
        }

        private static void AddLine(Panel panel, double x1, double y1, double x2, double y2, Brush stroke, double thickness, DoubleCollection dashes)
        {
            panel.Children.Add(new Line { X1 = x1, Y1 = y1, X2 = x2, Y2 = y2, Stroke = stroke, StrokeThickness = thickness, StrokeDashArray = dashes });
        }

        /// <summary>
        /// Places a label by the share of its size given for each side, so (1, 0.5) puts its right
        /// edge on x and centres it on y. A turned label reads up the page; on a rotated chart
        /// every label is turned back a quarter so it reads as it would unrotated.
        /// </summary>
        private void AddText(Panel panel, string text, double x, double y, double alignX, double alignY, double size, Color colour, bool turn)
        {
            if (string.IsNullOrEmpty(text) || size <= 0)
            {
                return;
            }
            TextBlock tb = new TextBlock { Text = text, FontSize = size, Foreground = new SolidColorBrush(colour) };
            tb.LayoutTransform = new RotateTransform((turn ? -90 : 0) + (_rotate ? 90 : 0));
            tb.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            Canvas.SetLeft(tb, x - alignX * tb.DesiredSize.Width);
            Canvas.SetTop(tb, y - alignY * tb.DesiredSize.Height);
            panel.Children.Add(tb);
        }

        public void HiliteHilighter(HighLighter h)
        {
            _hiliteHighlighter = Hilite(_hiliteHighlighter, h == null ? null : _plot?.Children.OfType<Rectangle>().FirstOrDefault(r => r.DataContext == h));
        }

        public void HiliteLocation(LocationCode l)
        {
            _hiliteLocation = Hilite(_hiliteLocation, l?.ElementForHighlight);
        }

        /// <summary>
        /// Removes the old mark and outlines the target in the highlight colour, if it is still on
        /// the chart.
        /// </summary>
        private Rectangle Hilite(Rectangle old, Rectangle target)
        {
            (old?.Parent as Panel)?.Children.Remove(old);
            Panel panel = target?.Parent as Panel;
            if (panel == null)
            {
                return null;
            }
            Rectangle mark = new Rectangle { Width = target.Width, Height = target.Height, Stroke = new SolidColorBrush(_hilightColour), StrokeThickness = 3, IsHitTestVisible = false };
            Canvas.SetLeft(mark, Canvas.GetLeft(target));
            Canvas.SetTop(mark, Canvas.GetTop(target));
            panel.Children.Add(mark);
            return mark;
        }

        /// <summary>
        /// Value to point gives a point in the task area, to which callers add its margin; point to
        /// value takes a point on this canvas, margin included, as annotations store them.
        /// </summary>
        public double ConvertPositionToPoint(double position)
        {
            return _taskCanvas.ConvertPositionToPoint(position);
        }

        public double ConvertDateToPoint(DateTime date)
        {
            return _taskCanvas.ConvertDateToPoint(date);
        }

        public double ConvertPointToPosition(double x)
        {
            return _taskCanvas.ConvertPointToPosition(x - _taskCanvas.Margin.Left);
        }

        public DateTime ConvertPointToDate(double y)
        {
            return _taskCanvas.ConvertPointToDate(y - _taskCanvas.Margin.Top);
        }
    }
}
