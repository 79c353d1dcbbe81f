/*
 * Adds four drag handles and a green outline over an element placed on a Canvas, and resizes the
 * element from whichever corner is dragged. Each handle's DragDelta passes its corner index to
 * Resize. ArrangeOverride keeps the handles centred on the element's corners, and DragCompleted
 * asks the main window to store the result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace BrateTro
{
    /// <summary>
    /// Outlines the selected annotation with a handle at each corner. Dragging a handle resizes
    /// the annotation, the top and left handles moving that side; letting go stores its new
    /// bounds on the annotation.
    /// </summary>
    public class ResizingAdorner : Adorner
    {
        private const double _handle = 8;
        private readonly VisualCollection _visuals;
        private readonly Thumb[] _thumbs = new Thumb[4];    // top left, top right, bottom right, bottom left

        public ResizingAdorner(UIElement adornedElement) : base(adornedElement)
        {
            _visuals = new VisualCollection(this);
            for (int i = 0; i < 4; i++)
            {
                // The index is copied on each pass so that each handler keeps its own corner
                // rather than the loop's final i.
                int corner = i;
                // Corners 0 and 2 lie on the same diagonal and get the NW-SE cursor; corners 1 and
                // 3 get NE-SW.
                Thumb thumb = new Thumb { Width = _handle, Height = _handle, Cursor = i % 2 == 0 ? Cursors.SizeNWSE : Cursors.SizeNESW };
                thumb.DragDelta += (s, e) => Resize(corner, e.HorizontalChange, e.VerticalChange);
                thumb.DragCompleted += (s, e) => (Application.Current.MainWindow as MainWindow)?.UpdateActiveGraphicPosition();
                _thumbs[i] = thumb;
                _visuals.Add(thumb);
            }
        }

        private void Resize(int corner, double dx, double dy)
        {
            FrameworkElement element = (FrameworkElement)AdornedElement;
            bool left = corner == 0 || corner == 3;
            bool top = corner < 2;
            // An auto-sized element has a NaN Width or Height; taking the actual size first keeps
            // the sums below numeric.
            if (double.IsNaN(element.Width)) element.Width = element.ActualWidth;
            if (double.IsNaN(element.Height)) element.Height = element.ActualHeight;
            // The handle size is also the smallest width and height the element can shrink to.
            double width = Math.Max(element.Width + (left ? -dx : dx), _handle);
            double height = Math.Max(element.Height + (top ? -dy : dy), _handle);
            // Moving a left or top side shifts the position by the change in size, so the opposite
            // side stays put. This reads the old Width, so it must come before the assignments
            // below. Example: with Width 100, dragging the left handle by dx = -10 gives a width
            // of 110, and Left moves by 100 - 110 = -10.
            if (left) Canvas.SetLeft(element, Canvas.GetLeft(element) + element.Width - width);
            if (top) Canvas.SetTop(element, Canvas.GetTop(element) + element.Height - height);
            element.Width = width;
            element.Height = height;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            Size size = AdornedElement.RenderSize;
            for (int i = 0; i < 4; i++)
            {
                double x = i == 1 || i == 2 ? size.Width : 0;
                double y = i < 2 ? 0 : size.Height;
                // Offsetting by half the handle size centres each thumb on its corner.
                _thumbs[i].Arrange(new Rect(x - _handle / 2, y - _handle / 2, _handle, _handle));
            }
            return finalSize;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(null, new Pen(Brushes.Green, 1), new Rect(AdornedElement.RenderSize));
        }

        /// <summary>
        /// The thumbs are drawn and hit-tested only because these two members expose them as visual
        /// children.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get { return _visuals.Count; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return _visuals[index];
        }
    }
}
