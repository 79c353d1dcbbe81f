/*
 * Shows a task's text in a TextBlock named block and moves itself on a Canvas so the text lines up
 * with a rectangle, a line or a polygon. Every SetTo method follows the same order: flush layout,
 * measure block, size the control from the measured text, optionally set a RotateTransform, then
 * write Canvas.Left and Canvas.Top, which only take effect when the control's parent is a Canvas.
 * A first mouse click marks the task as active in the view model and draws a focus border. Later
 * clicks open the text box so the task's Description can be edited. Return saves the edit and
 * Escape drops it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BrateTro.ViewModels;


namespace BrateTro.Controls
{
    /// <summary>
    /// Interaction logic for TaskTextControl.xaml
    /// </summary>
    public partial class TaskTextControl : UserControl
    {
        /// <summary>
        /// May be null; the mouse handler then does nothing, so the control can still be positioned
        /// without a view model.
        /// </summary>
        private MainViewModel _vm;
        public TaskTextControl(MainViewModel vm, System.Windows.Media.Color textColour)
        {
            _vm = vm;
            // InitializeComponent must run before block is touched, because it assigns the named
            // elements from the XAML.
            InitializeComponent();
            block.Foreground = new SolidColorBrush(textColour);
        }

        /// <summary>
        /// Uses the focus border's left thickness as the state: at 0 the first click draws a
        /// 2-pixel border, and any later click shows the text editor filled with the current text.
        /// Marking the event handled stops the routed MouseDown from bubbling to parent elements.
        /// </summary>
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (_vm == null)
            {
                return;
            }
            // The "as" cast yields null when the DataContext is not a task, and that null is
            // passed on as is.
            _vm.HilightTask(this.DataContext as Models.Task);
            _vm.ActiveTask = this.DataContext as Models.Task;

            if (focusRect.BorderThickness.Left == 0)
            {
                focusRect.Padding = new Thickness(0);
                focusRect.BorderThickness = new Thickness(2);
            }
            else
            {
                text.Visibility = Visibility.Visible;
                text.Text = block.Text;
            }

                e.Handled = true;
        }

        /// <summary>
        /// Centres the text inside rect, with coordinates measured from rect's own origin. When
        /// rotated, the wrap width is rect.Height, because after a 90° turn the text runs down the
        /// rectangle's height.
        /// </summary>
        public void SetToRect(Rectangle rect, bool rotate)
        {
            // Flushes any pending layout pass before block is measured by hand.
            this.UpdateLayout();
            if (rotate)
            {
                block.Measure(new Size(rect.Height, Double.PositiveInfinity));
                block.Arrange(new Rect(block.DesiredSize));
                // Four extra pixels are added to the measured width; the centring below uses this
                // padded width.
                this.Width = block.DesiredSize.Width + 4;
                RotateTransform rt = new RotateTransform { Angle = 90.0, CenterX = 0.0, CenterY = 0.0 };
                TransformGroup tg = new TransformGroup();
                tg.Children.Add(rt);
                this.RenderTransform = tg;
                // A 90° clockwise turn about (0,0) swings the content to the left of its origin,
                // covering x from -h to 0, where h is the block's height. Setting Left to (W+h)/2
                // therefore centres it. Example: rect 100×200 and block 150×20 give Width 154,
                // Left 60 (span 40 to 60) and Top 23 (span 23 to 177).
                Canvas.SetLeft(this, (rect.Width + block.DesiredSize.Height) / 2);
                Canvas.SetTop(this, (rect.Height - this.Width) / 2);
            }
            else
            {
                block.Measure(new Size(rect.Width, Double.PositiveInfinity));
                block.Arrange(new Rect(block.DesiredSize));
                this.Width = block.DesiredSize.Width + 4;
                // Example: rect 200×50 and block 120×16 give Width 124, Left 38 and Top 17.
                Canvas.SetLeft(this, (rect.Width - this.Width) / 2);
                Canvas.SetTop(this, (rect.Height - block.DesiredSize.Height) / 2);
            }
        }

        /// <summary>
        /// Sets the text and centres it on the point (left, top) rather than on rect. Here rect
        /// only limits the wrap width, to 95% of its height when rotated or of its width when not.
        /// </summary>
        public void SetToRect(Rectangle rect, double left, double top, bool rotate, String text)
        {
            this.UpdateLayout();
            block.Text = text;
            if (rotate)
            {
                block.Measure(new Size(rect.Height * 0.95, Double.PositiveInfinity));
                block.Arrange(new Rect(block.DesiredSize));
                this.Width = block.DesiredSize.Width + 4;
                RotateTransform rt = new RotateTransform { Angle = 90.0, CenterX = 0.0, CenterY = 0.0 };
                TransformGroup tg = new TransformGroup();
                tg.Children.Add(rt);
                this.RenderTransform = tg;
                // After the 90° turn the block covers x from Left - h to Left, so adding h/2 puts
                // its middle on left.
                Canvas.SetLeft(this, left + (block.DesiredSize.Height / 2));
                Canvas.SetTop(this, top - this.Width / 2);
            }
            else
            {
                block.Measure(new Size(rect.Width * 0.95, Double.PositiveInfinity));
                block.Arrange(new Rect(block.DesiredSize));
                this.Width = block.DesiredSize.Width + 4;
                Canvas.SetLeft(this, left - this.Width / 2);
                Canvas.SetTop(this, top - block.DesiredSize.Height / 2);
            }
        }

        /// <summary>
        /// Maps mid to Center and end to Right. Any other value, start included, becomes Left.
        /// </summary>
        private System.Windows.TextAlignment GetTextAlignment(TextHorzAlign ha)
        {
            switch (ha)
            {
                case TextHorzAlign.mid:
                    return System.Windows.TextAlignment.Center;
                case TextHorzAlign.end:
                    return System.Windows.TextAlignment.Right;
                default:
                    return System.Windows.TextAlignment.Left;
            }
        }

        /// <summary>
        /// Lays the text along the segment from the line's first two points; any further points are
        /// ignored. x and y start at 0 rather than at startPoint. The only base offsets are width,
        /// height or textWidth in the branches below, so the result is relative to the canvas
        /// origin.
        /// </summary>
        public void SetToLine(String text, Polyline line, double height, double width, bool rotate, bool reverseDates, TextHorzAlign ha, TextVertAlign va)
        {
            this.UpdateLayout();
            if (block.Text != text)
            {
                block.Text = text;
            }
            // With fewer than two points the new text is kept but the control is not moved.
            if (line.Points.Count < 2)
            {
                return;
            }
            Point startPoint = line.Points[0];
            Point endPoint = line.Points[1];
            double lineLength = Math.Sqrt(Math.Pow(endPoint.Y - startPoint.Y, 2) + Math.Pow(endPoint.X - startPoint.X, 2));
            // The infinite width means the text never wraps, so its width can be compared with the
            // line's length.
            block.Measure(new Size(Double.PositiveInfinity, 100));
            block.Arrange(new Rect(new Size(lineLength, 5)));

            // Height is padded by 10% and width by 4 pixels. These padded sizes drive every offset
            // below.
            double textHeight = block.DesiredSize.Height * 1.1;
            double textWidth = block.DesiredSize.Width + 4.0;
            // An opaque white background is used only when the text is centred on the line and
            // fits within it.
            if ((ha == TextHorzAlign.mid) && (va == TextVertAlign.onLine) && (textWidth < lineLength))
            {
                block.Background = new SolidColorBrush(Colors.White);
            }

            double x = 0.0;
            double y = 0.0;
            double theta = 0.0;

            // Covers lines drawn left to right, including vertical ones.
            if (startPoint.X <= endPoint.X)
            {
                //start at the left
                theta = Math.Atan((endPoint.Y - startPoint.Y) / (endPoint.X - startPoint.X));
                // Atan returns NaN only for 0/0, when both points coincide; that case is treated
                // as vertical. A vertical line with distinct points gives ±Infinity, which Atan
                // turns into ±π/2 without this branch.
                if (Double.IsNaN(theta))
                {
                    theta = Math.PI/2;
                }
                if (rotate)
                {
                    // WPF angles are in degrees and clockwise with y pointing down, so this angle
                    // matches the slope as drawn on screen.
                    RotateTransform rt = new RotateTransform { Angle = theta*180/Math.PI };
                    TransformGroup tg = new TransformGroup();
                    tg.Children.Add(rt);
                    this.RenderTransform = tg;
                    // The text is flipped 180° and anchored at x = width, so it reads from the far
                    // end back toward the start. For that reason each offset below has the
                    // opposite sign to the plain case.
                    if (reverseDates)
                    {
                        x += width;
                        rt.Angle += 180;
                        // (sin θ, -cos θ) is the unit normal on the upper side of the line.
                        // aboveLine moves by a full padded height and onLine by half. belowLine
                        // needs nothing, because the text's top edge already sits on the line.
                        // Example: θ = 0 and textHeight 22 give y -= 22 for aboveLine.
                        switch (va)
                        {
                            case TextVertAlign.aboveLine:
                                x -= Math.Sin(theta)*textHeight;
                                y += Math.Cos(theta)*textHeight;                                
                                break;
                            case TextVertAlign.onLine:
                                x -= Math.Sin(theta)*textHeight/2;
                                y += Math.Cos(theta)*textHeight/2;
                                break;
                            case TextVertAlign.belowLine:
                                break;
                        }

                        // Slack along the line is lineLength - textWidth. The flipped text already
                        // ends at the anchor, so end needs no shift and start moves back by the
                        // whole slack.
                        switch (ha)
                        {
                            case TextHorzAlign.end:
                                break;
                            case TextHorzAlign.start:
                                x -= Math.Cos(theta) * (lineLength - textWidth);
                                y -= Math.Sin(theta) * (lineLength - textWidth);
                                break;
                            case TextHorzAlign.mid:
                                x -= Math.Cos(theta)*(lineLength - textWidth)/2;
                                y -= Math.Sin(theta)*(lineLength - textWidth)/2;
                                break;
                        }
                    }
                    else
                    {
                        switch (va)
                        {
                            case TextVertAlign.aboveLine:
                                x += Math.Sin(theta)*textHeight;
                                y -= Math.Cos(theta)*textHeight;
                                break;
                            case TextVertAlign.onLine:
                                x += Math.Sin(theta) * textHeight / 2;
                                y -= Math.Cos(theta) * textHeight / 2;
                                break;
                            case TextVertAlign.belowLine:
                                break;
                        }

                        // Moves along the direction (cos θ, sin θ). Example: θ = 0, lineLength 200
                        // and textWidth 80 give x += 60 for mid and x += 120 for end.
                        switch (ha)
                        {
                            case TextHorzAlign.start:
                                break;
                            case TextHorzAlign.mid:
                                x += Math.Cos(theta)*(lineLength - textWidth)/2;
                                y += Math.Sin(theta)*(lineLength - textWidth)/2;
                                break;
                            case TextHorzAlign.end:
                                x += Math.Cos(theta) * (lineLength - textWidth);
                                y += Math.Sin(theta) * (lineLength - textWidth);
                                break;
                        }
                    }
                }
                else
                {
                    RotateTransform rt = new RotateTransform { Angle = theta * 180 / Math.PI };
                    TransformGroup tg = new TransformGroup();
                    tg.Children.Add(rt);
                    this.RenderTransform = tg;
                    // Without rotate the same slope angle is still applied. reverseDates then only
                    // shifts the text down by height and does not flip it.
                    if (reverseDates)
                    {
                        y += height;
                    }

                    switch (va)
                    {
                        case TextVertAlign.aboveLine:
                            x += Math.Sin(theta)*textHeight;
                            y -= Math.Cos(theta)*textHeight;
                            break;
                        case TextVertAlign.onLine:
                            x += Math.Sin(theta) * textHeight / 2;
                            y -= Math.Cos(theta) * textHeight / 2;
                            break;
                        case TextVertAlign.belowLine:
                            break;
                    }

                    switch (ha)
                    {
                        case TextHorzAlign.start:
                            break;
                        case TextHorzAlign.mid:
                            x += Math.Cos(theta)*(lineLength - textWidth)/2;
                            y += Math.Sin(theta)*(lineLength - textWidth)/2;
                            break;
                        case TextHorzAlign.end:
                            x += Math.Cos(theta) * (lineLength - textWidth);
                            y += Math.Sin(theta) * (lineLength - textWidth);
                            break;
                    }
                }
            }
            else
            {
                // Covers lines drawn right to left. Here dx is strictly negative, so the slope is
                // finite and θ lies in (-π/2, π/2).
                if (rotate)
                {
                    theta = Math.Atan((startPoint.Y - endPoint.Y)/(startPoint.X - endPoint.X));
                    RotateTransform rt = new RotateTransform { CenterX = 0.0, CenterY = 0.0 };
                    // Adding 180° makes the text run with the leftward direction of the line. The
                    // start point then sits at x = width, offset by one padded height along the
                    // normal.
                    rt.Angle = theta * 180 / Math.PI + 180;
                    TransformGroup tg = new TransformGroup();
                    tg.Children.Add(rt);
                    this.RenderTransform = tg;
                    x = width - (Math.Sin(theta)*textHeight);

                    y = (Math.Cos(theta))*textHeight;
                    if (reverseDates)
                    {
                        // Reversed, the angle goes back to θ so the text reads left to right, and
                        // it is placed so that it ends at (width, height).
                        x = width - Math.Cos(theta) * textWidth;
                        y = height - Math.Sin(theta) * textWidth;
                        rt.Angle -= 180;
                        switch (va)
                        {
                            case TextVertAlign.aboveLine:
                                x += Math.Sin(theta)*textHeight;
                                y -= Math.Cos(theta)*textHeight;
                                break;
                            case TextVertAlign.onLine:
                                x += Math.Sin(theta) * textHeight / 2;
                                y -= Math.Cos(theta) * textHeight / 2;
                                break;
                            case TextVertAlign.belowLine:
                                break;
                        }

                        switch (ha)
                        {
                            case TextHorzAlign.start:
                                break;
                            case TextHorzAlign.mid:
                                x -= Math.Cos(theta)*(lineLength - textWidth)/2;
                                y -= Math.Sin(theta)*(lineLength - textWidth)/2;
                                break;
                            case TextHorzAlign.end:
                                x -= Math.Cos(theta) * (lineLength - textWidth);
                                y -= Math.Sin(theta) * (lineLength - textWidth);
                                break;
                        }
                    }
                    else
                    {
                        // In the flipped text the top edge faces the other side of the line, so
                        // the starting point already covers aboveLine. belowLine needs a full
                        // height and onLine needs half.
                        switch (va)
                        {
                            case TextVertAlign.onLine:
                                x += Math.Sin(theta) * textHeight / 2;
                                y -= Math.Cos(theta) * textHeight / 2;
                                break;
                            case TextVertAlign.belowLine:
                                x += Math.Sin(theta) * textHeight;
                                y -= Math.Cos(theta) * textHeight;
                                break;
                            case TextVertAlign.aboveLine:
                                break;
                        }

                        // The text runs from the right, so mid and end move back along the line by
                        // half or all of the slack.
                        switch (ha)
                        {
                            case TextHorzAlign.start:
                                break;
                            case TextHorzAlign.mid:
                                x -= Math.Cos(theta)*(lineLength - textWidth)/2;
                                y -= Math.Sin(theta)*(lineLength - textWidth)/2;
                                break;
                            case TextHorzAlign.end:
                                x -= Math.Cos(theta)*(lineLength - textWidth);
                                y -= Math.Sin(theta)*(lineLength - textWidth);
                                break;
                        }

                    }
                }
                else
                {
                    theta = Math.Atan((startPoint.Y - endPoint.Y) / (startPoint.X - endPoint.X));
                    RotateTransform rt = new RotateTransform();
                    rt.Angle = theta * 180 / Math.PI;
                    TransformGroup tg = new TransformGroup();
                    tg.Children.Add(rt);
                    // The text is not flipped. It is placed so that it ends at x = width, going
                    // back one textWidth along the slope.
                    this.RenderTransform = tg;                    x = width - (Math.Cos(theta)) * textWidth;
                    y = -(Math.Sin(theta))*textWidth;
                    if (reverseDates)
                    {
                        y += height;
                    }

                    switch (va)
                    {
                        case TextVertAlign.aboveLine:
                            x += Math.Sin(theta)*textHeight;
                            y -= Math.Cos(theta)*textHeight;
                            break;
                        case TextVertAlign.onLine:
                            x += Math.Sin(theta) * textHeight / 2;
                            y -= Math.Cos(theta) * textHeight / 2;
                            break;
                        case TextVertAlign.belowLine:
                            break;
                    }

                    switch (ha)
                    {
                        case TextHorzAlign.mid:
                            x -= Math.Cos(theta)*(lineLength - textWidth)/2;
                            y -= Math.Sin(theta)*(lineLength - textWidth)/2;
                            break;
                        case TextHorzAlign.end:
                            x -= Math.Cos(theta)*(lineLength - textWidth);
                            y -= Math.Sin(theta)*(lineLength - textWidth);
                            break;
                        case TextHorzAlign.start:
                            break;
                    }
                }
            }
            // Only this last step moves the control. Everything above only computes x and y.
            Canvas.SetLeft(this, x);
            Canvas.SetTop(this, y);
        }

        /// <summary>
        /// Centres the text in a width×height box and turns it to match the edge from point 1 to
        /// point 2. Polygons with fewer than three points leave the control unchanged.
        /// </summary>
        public void SetToPolygon(Polygon poly, double height, double width, bool rotate)
        {
            this.UpdateLayout();
            if (poly.Points.Count < 3)
            {
                return;
            }
            block.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
            block.Arrange(new Rect(block.DesiredSize));
            // Uses a larger 40% height padding than SetToLine does.
            double textHeight = block.DesiredSize.Height * 1.4;
            double textWidth = block.DesiredSize.Width + 4.0;
            Point startPoint = poly.Points[1];
            Point endPoint = poly.Points[2];
            double theta = Math.Atan((endPoint.Y - startPoint.Y)/(endPoint.X - startPoint.X));
            // Atan gives angles in (-π/2, π/2). With rotate set, negative angles are moved up by
            // π, so the text turns clockwise between 0° and 180°.
            if (rotate && (theta< 0))
            {
                theta += Math.PI;
            }
            RotateTransform rt = new RotateTransform { Angle = theta * 180 / Math.PI };
            TransformGroup tg = new TransformGroup();
            tg.Children.Add(rt);
            this.RenderTransform = tg;
            // Subtracts the rotated text box's centre, ((cos θ·w - sin θ·h)/2, (sin θ·w + cos
            // θ·h)/2), from the box centre. At θ = 0 this reduces to ((width - textWidth)/2,
            // (height - textHeight)/2).
            double x = (width - Math.Cos(theta) * textWidth + Math.Sin(theta) * textHeight) / 2;
            double y = (height - Math.Sin(theta) * textWidth - Math.Cos(theta) * textHeight) / 2;
            Canvas.SetLeft(this, x);
            Canvas.SetTop(this, y);
        }

        /// <summary>
        /// Return writes the edited text to the task's Description and hides the editor. Escape
        /// hides it without saving. Any other key goes to the text box as normal input.
        /// </summary>
        private void text_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                (this.DataContext as Models.Task).Description = text.Text;
                text.Visibility = Visibility.Hidden;
            }
            else if (e.Key == Key.Escape)
            {
                text.Visibility = Visibility.Hidden;
            }
        }
    }
}
