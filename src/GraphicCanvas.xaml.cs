/*
 * Hosts annotation graphics as positioned children of a canvas and lets the user select one and
 * drag it. RedrawCanvas only stores the task and chart canvases and sets a dirty flag. The next
 * rendering frame then clears the children, builds one ChartGraphic per annotation of the active
 * chart, and selects again the view model's active graphic. Selection adds a ResizingAdorner to
 * the element's adorner layer, and deselection removes the first adorner again. A preview press
 * records the start point and original position, moving past the system drag distance shifts the
 * element, and button up or leaving the canvas ends the drag and calls UpdateActiveGraphicPosition
 * on the view model.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
using BrateTro.Controls;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;
using BrateTro.Views;

namespace BrateTro
{
    /// <summary>
    /// Interaction logic for Graphic Canvas.xaml
    /// </summary>
    public partial class GraphicCanvas : Canvas
    {
        /// <summary>
        /// Adorner layer of the most recently selected element, reused by the removal paths; it
        /// stays null until the first selection.
        /// </summary>
        private AdornerLayer aLayer;

        /// <summary>
        /// _isDown means a graphic was pressed and the button is not yet released; _isDragging
        /// turns true only once the pointer passes the system drag distance.
        /// </summary>
        bool _isDown;
        bool _isDragging;
        /// <summary>
        /// Tracks whether selectedElement currently shows an adorner, so the next press removes it
        /// first.
        /// </summary>
        bool selected = false;
        UIElement selectedElement;
        Point _startPoint;
        double _originalLeft;
        double _originalTop;
        /// <summary>
        /// Set by RedrawCanvas and cleared after RedrawCanvasNow, so several redraw requests within
        /// one frame lead to a single rebuild.
        /// </summary>
        bool _dirty;

        public GraphicCanvas()
        {
            InitializeComponent();
            this.Loaded += GraphicCanvas_Loaded;
        }

        private void GraphicCanvas_Loaded(object sender, RoutedEventArgs e)
        {
            // Redraws are deferred to the per-frame Rendering event, and its handler works only
            // while _dirty is set.
            CompositionTarget.Rendering += CompositionTarget_Rendering;

            this.MouseLeftButtonDown += Window1_MouseLeftButtonDown;
            this.MouseLeftButtonUp += DragFinishedMouseHandler;
            this.MouseMove += Window1_MouseMove;
            this.MouseLeave += Window1_MouseLeave;
            // The preview handler runs before the bubbling MouseLeftButtonDown, so a single click
            // on a graphic is marked handled there and the canvas-level deselect handler does not
            // run for it.
            this.PreviewMouseLeftButtonDown += myCanvas_PreviewMouseLeftButtonDown;
            this.PreviewMouseLeftButtonUp += DragFinishedMouseHandler;
        }


        /// <summary>
        /// Set by RedrawCanvas; they turn positions, dates and task ids into canvas coordinates and
        /// are passed to MouseUnInit.
        /// </summary>
        TaskCanvas _taskCanvas;
        ChartCanvas _chartCanvas;

        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            if (_dirty)
            {
                RedrawCanvasNow();
            }
        }
        private void Window1_MouseLeave(object sender, MouseEventArgs e)
        {
            StopDragging();
            e.Handled = true;
        }


        private void DragFinishedMouseHandler(object sender, MouseButtonEventArgs e)
        {
            StopDragging();
            e.Handled = true;
        }

        private void StopDragging()
        {
            // Runs on every button up and mouse leave, even when nothing was dragged.
            _vm.UpdateActiveGraphicPosition();

            if (selectedElement is ChartGraphic)
            {
                selectedElement.ReleaseMouseCapture();
            }
            // The else branch runs when no press is pending, for example when the mouse leaves
            // after the button was already released.
            if (_isDown)
            {
                _isDown = false;
                _isDragging = false;
            }
            else
            {
                if (selectedElement is ChartGraphic)
                {
                    // used to update container sizes etc.
                    ((ChartGraphic)selectedElement).MouseUnInit(_taskCanvas, _chartCanvas);
                }
            }
        }

        private void Window1_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDown)
            {
                // Example: with a minimum horizontal drag distance of 4, moving from X 100 to 103
                // stays a click, while 105 starts the drag.
                if ((_isDragging == false) &&
                    ((Math.Abs(e.GetPosition(this).X - _startPoint.X) > SystemParameters.MinimumHorizontalDragDistance) ||
                    (Math.Abs(e.GetPosition(this).Y - _startPoint.Y) > SystemParameters.MinimumVerticalDragDistance)))
                    _isDragging = true;
                if (_isDragging)
                {
                    Point position = Mouse.GetPosition(this);
                    if (selectedElement != null)
                    {
                        // The element keeps the offset between the press point and its corner:
                        // pressed at (50,40) on an element at (30,20), a pointer at (70,90) moves
                        // it to (50,70).
                        Canvas.SetTop(selectedElement, position.Y - (_startPoint.Y - _originalTop));
                        Canvas.SetLeft(selectedElement, position.X - (_startPoint.X - _originalLeft));
                        // Capture keeps mouse events routed through the element, and so up to this
                        // canvas, while the pointer is outside it.
                        selectedElement.CaptureMouse();
                    }
                }
            }
        }

        private void Window1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // clicked away from element to unselect
            if (selected == true)
            {
                selected = false;
                if (selectedElement != null)
                {
                    try
                    {
                        // Only the first adorner is removed. GetAdorners gives null for an element
                        // without adorners, so indexing throws; that is logged and selectedElement
                        // stays set.
                        aLayer.Remove(aLayer.GetAdorners(selectedElement)[0]);
                        selectedElement = null;
                    }
                    catch (Exception ex)
                    {
                        LoggerHelper.LogException(ex);
                    }
                }
            }
        }

        private void myCanvas_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // first make sure any previously selected graphic is deselected.
            if (selected == true)
            {
                selected = false;
                if (selectedElement != null)
                {
                    UnSelectElement(selectedElement);
                }
            }

            // A press on the bare canvas has the canvas itself as source and only deselects; any
            // other source becomes the element to drag.
            if (e.Source != this) //whole canvas
            {
                _isDown = true;
                _startPoint = e.GetPosition(this);
                selectedElement = e.Source as UIElement;

                // Canvas.GetLeft and GetTop return NaN when no position was set on the element.
                _originalLeft = Canvas.GetLeft(selectedElement);
                _originalTop = Canvas.GetTop(selectedElement);

                SelectElement(selectedElement);
                selected = true;

                // Only a single click is marked handled; a double click keeps bubbling and also
                // reaches the canvas-level handler.
                if (e.ClickCount == 1)
                {
                    e.Handled = true;
                }

                if (selectedElement is ChartGraphic)
                {
                    // Makes the clicked annotation the view model's active graphic, which each
                    // later redraw highlights again.
                    _vm.ActiveGraphic = (selectedElement as ChartGraphic).DataContext as Graphic;
                }
            }
        }

        private void SelectElement(UIElement element)
        {
            selectedElement = element;

            // Each selection looks up the layer again and adds a new ResizingAdorner; the field
            // keeps this layer for later removals.
            aLayer = AdornerLayer.GetAdornerLayer(selectedElement);
            aLayer.Add(new ResizingAdorner(selectedElement));
        }

        private void UnSelectElement(UIElement element)
        {
            try
            {
                // GetAdorners returns null for an element with no adorners; any exception in this
                // block is swallowed.
                if (aLayer != null && aLayer.GetAdorners(element) != null)
                    aLayer.Remove(aLayer.GetAdorners(element)[0]);


                selectedElement = null;

            }
            catch (Exception ex)
            { }
        }

        internal void HighlightGraphic(Graphic g)
        {

            foreach (UIElement item in this.Children)
            {
                // Selects the child bound to g and unselects every other one; with g null no bound
                // child matches, which is how ClearHighlighters clears them all.
                if ((item as ChartGraphic).DataContext == g)
                {
                    SelectElement(item);
                }
                else
                {
                    UnSelectElement(item);
                }
            }

        }

        public void ClearCanvas()
        {
            this.Children.Clear();
        }

        /// <summary>
        /// Every use in this class expects DataContext to be a MainViewModel.
        /// </summary>
        private MainViewModel _vm { get { return this.DataContext as MainViewModel; } }
        private void RedrawCanvasNow()
        {
            ClearCanvas();

            // Forces a layout pass on the emptied canvas before DrawGraphics builds the new
            // children.
            this.UpdateLayout();

            DrawGraphics();

            // Runs after the rebuild, so the adorner goes onto the new ChartGraphic bound to the
            // active graphic.
            HighlightGraphic(_vm.ActiveGraphic);

            _dirty = false;

        }

        /// <summary>
        /// The task and chart canvases must be supplied here before the next rendering frame,
        /// because the rebuild reads them then.
        /// </summary>
        public void RedrawCanvas(TaskCanvas taskCanvas, ChartCanvas chartCanvas)
        {
            _taskCanvas = taskCanvas;
            _chartCanvas = chartCanvas;
            _dirty = true;
        }

        private void DrawGraphics()
        {
            // only show annotations when showing the chart in detail (active library selected)
            // this gives an indication that the annotations only relate to the active detail chart tab

            if (!_vm.Project.ActiveChart.ShowAnnotations)
                return;


            // Date- and task-linked positions get the task area's left and top margins added;
            // page-linked ones use Left and Top as stored.
            double chartSideOffset = _vm.MainWindow.mainChartCtrl.taskArea.Margin.Left;
            double chartTopOffset = _vm.MainWindow.mainChartCtrl.taskArea.Margin.Top;
            _vm.Project.ActiveChart.Annotations.Remove(null); // remove any nulls that may creep in.. should not need in in future version
            foreach (var g in _vm.Project.ActiveChart.Annotations)
            {
                g.RotateOffset = _vm.Project.ActiveChart.RotateChart ? 90 : 0;

                var gc = new ChartGraphic(_vm, this);

                g.InitImage();
                g.InitText(_vm);
                gc.DataContext = g;
                bool ok = true;
                switch (g.LinkedTo)
                {
                    case GraphicLinkedTo.page:
                        Canvas.SetLeft(gc, g.Left);
                        Canvas.SetTop(gc, g.Top);
                        break;
                    case GraphicLinkedTo.datePos:
                        // The horizontal place comes from StartPosition. When Startdate is set,
                        // the vertical place comes from it and also overwrites the stored Top;
                        // otherwise the stored Top is used.
                        Canvas.SetLeft(gc, _chartCanvas.ConvertPositionToPoint(g.StartPosition) + chartSideOffset);
                        if (g.Startdate != null)
                        {
                            g.Top = _chartCanvas.ConvertDateToPoint((DateTime)g.Startdate) + chartTopOffset;
                            Canvas.SetTop(gc, g.Top);
                        }
                        else
                        {
                            Canvas.SetTop(gc, g.Top);
                        }
                        break;
                    case GraphicLinkedTo.task:
                        // A task id with no corner on the task canvas gives null, and that
                        // annotation is left off the canvas.
                        var p = _taskCanvas.GetTaskCorner(g.TaskId);
                        if (p == null)
                        {
                            ok = false;
                            break;
                        }
                        // Example: a task corner at (200,120), LeftOfTask 10, TopOfTask -5 and
                        // margins of 30 and 15 place the graphic at (240,130).
                        Canvas.SetLeft(gc, p.Value.X + g.LeftOfTask + chartSideOffset);
                        Canvas.SetTop(gc, p.Value.Y + g.TopOfTask + chartTopOffset);
                        break;
                }
                // draw it only if we can puit it somewhere
                if (ok)
                    this.Children.Add(gc);
            }
        }

        void ClearHighlighters()
        {
            HighlightGraphic(null);
        }

        /// <summary>
        /// Returns the first ChartGraphic child whose Graphic has this Id, or null; other children
        /// are skipped.
        /// </summary>
        public ChartGraphic FindGraphic(Guid Id)
        {
            foreach (var c in this.Children)
            {
                if ((c is ChartGraphic))
                {
                    var g = c as ChartGraphic;
                    if (((Graphic)g.DataContext).Id == Id)
                    {
                        return g;
                    }
                }
            }
            return null;
        }



    }
}
