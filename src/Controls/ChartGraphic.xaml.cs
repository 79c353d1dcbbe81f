/*
 * A WPF control that shows one Graphic, taken from its DataContext, and lets it be moved on a
 * canvas. MouseInit makes that graphic active in the main view model and captures the mouse.
 * MouseUnInit, called from outside, releases the capture and copies the control's canvas position
 * and rendered size back into the Graphic. It then recomputes the graphic's anchor, either as a
 * position and date or as an offset from its task's corner.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro.Controls
{
    /// <summary>
    /// Logique d'interaction pour ChartGraphic.xaml
    /// </summary>
    public partial class ChartGraphic : UserControl
    {
        private GraphicCanvas _view;

        private MainViewModel _vm;

        /// <summary>
        /// Leaves both references null, while the mouse handlers read _vm, so they need the other
        /// constructor.
        /// </summary>
        public ChartGraphic()
        {
            InitializeComponent();
            _vm = null;
            _view = null;
        }

        public ChartGraphic(MainViewModel vm, GraphicCanvas view)
        {
            InitializeComponent();
            _vm = vm;
            _view = view;
        }

        private void MouseInit(object sender, MouseButtonEventArgs e)
        {
            Graphic g = DataContext as Graphic;
            _vm.ActiveGraphic = g;
            // Capturing keeps mouse events coming to this control while the pointer leaves its
            // bounds during a drag.
            CaptureMouse();
            e.Handled = true;
        }

        public void MouseUnInit(TaskCanvas taskCanvas, ChartCanvas chartCanvas)
        {
            ReleaseMouseCapture();

            Cursor = Cursors.Hand;

            double oldTop = Canvas.GetTop(this);
            double oldleft = Canvas.GetLeft(this);

            // An unset Canvas.Top or Left reads as NaN, so nothing is written in that case.
            if (double.IsNaN(oldTop) || double.IsNaN(oldleft)) return;

            Graphic g = DataContext as Graphic;

            // Compared before the assignments below, so the project is flagged only on a real
            // change.
            if (g.Left != oldleft || g.Top != oldTop || g.Width != ActualWidth || g.Height != ActualHeight)
            {
                _vm.ProjectIsModified = true;
            }
            
            g.Left = oldleft;
            g.Top = oldTop;
            g.Width = ActualWidth;
            g.Height = ActualHeight;

            switch (g.LinkedTo)
            {
                case GraphicLinkedTo.datePos:
                    // Subtracting the task area's margin turns canvas coordinates into task area
                    // coordinates for the conversion.
                    g.StartPosition = taskCanvas.ConvertPointToPosition(g.Left - _vm.MainWindow.mainChartCtrl.taskArea.Margin.Left);
                    g.Startdate = taskCanvas.ConvertPointToDate(g.Top - _vm.MainWindow.mainChartCtrl.taskArea.Margin.Top);
                    break;
                case GraphicLinkedTo.task:
                    Point? c = taskCanvas.GetTaskCorner(g.TaskId);

                    // If no corner is found for the task, the old offsets are kept.
                    if (c.HasValue)
                    {
                        g.LeftOfTask = g.Left - c.Value.X - _vm.MainWindow.mainChartCtrl.taskArea.Margin.Left;
                        g.TopOfTask = g.Top - c.Value.Y - _vm.MainWindow.mainChartCtrl.taskArea.Margin.Top;
                    }
                    break;
            }
            _vm.FireProperty("ActiveGraphicPosition");

            g.InitText(_vm);
        }

        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void tbEdit_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Turns the loss of keyboard focus into a LostFocus event raised on the edit box.
        /// </summary>
        private void tbEdit_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            (sender as UIElement).RaiseEvent(new RoutedEventArgs(UIElement.LostFocusEvent));
        }
    }
}
