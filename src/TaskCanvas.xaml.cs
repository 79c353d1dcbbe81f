/*
 * Draws a project's tasks as shapes on a chart, with task position along the horizontal axis and
 * date along the vertical axis, plus calendar exception bands and four draggable highlight lines
 * for one selected task. A redraw request only sets a dirty flag. A per-frame rendering handler
 * then rebuilds every child from the view model's active chart settings. That rebuild also fixes
 * the axis ranges, margins and reversal flags that every coordinate conversion reads, so the
 * conversions give sensible results only after a successful draw. Mouse handlers turn pointer
 * coordinates back into dates and positions: releasing a dragged highlight line writes the new
 * value into its task, and a double click can create a task.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System;
using System.Windows.Media;
using System.Collections.Generic;
using BrateTro.ViewModels;
using BrateTro.Models;
using System.Linq;
using BrateTro.Controls;
using System.Windows.Shapes;
using System.Data;
using System.Security.Policy;

namespace BrateTro
{

    public partial class TaskCanvas : Canvas
    {
        /// <summary>
        /// Set by RedrawCanvas and cleared by DrawCanvas, so several redraw requests between frames
        /// produce a single rebuild.
        /// </summary>
        private bool _dirty;
        private readonly Color _hilightColour = Colors.Green;
        public TaskControl _dragTaskcopy;
        /// <summary>
        /// Defaults to year 1 until the first full draw, which is why DrawCanvas checks the year
        /// before applying its throttle.
        /// </summary>
        public DateTime _lastRedraw;
        public Task HighliteTask = null;
        public string ActiveTaskType;
        public System.Windows.FrameworkElement DraggingTask = null;
        public System.Windows.Point DragStart;
        public bool Isdragging = false;
        /// <summary>
        /// The highlight line currently being dragged; MouseMove moves it and
        /// Shape_MouseLeftButtonUp sets it back to null.
        /// </summary>
        private System.Windows.FrameworkElement _draggingLine = null;
        /// <summary>
        /// Margins around the plot area; DrawCanvas subtracts them from the actual size to get
        /// _height and _width.
        /// </summary>
        private double _top;
        private double _left;
        private double _right;
        private double _bottom;
        private double _height;
        private double _width;
        /// <summary>
        /// When ReverseDates is set, these are swapped, so _maxDate can be earlier than _minDate
        /// and the date spans in the conversions become negative.
        /// </summary>
        private DateTime _minDate;
        private DateTime _maxDate;
        /// <summary>
        /// Kept distinct by DrawCanvas, so the position conversions never divide by zero.
        /// </summary>
        private double _minPosition;
        private double _maxPosition;
        private bool _reversePosition;
        private bool _reverseDates;
        private bool _rotate;
        /// <summary>
        /// Tracks the four highlight lines so they can be removed without clearing and rebuilding
        /// the whole canvas.
        /// </summary>
        private List<Line> _highlighters=new List<Line>();
        public TaskCanvas()
        {
            InitializeComponent();
            // Rendering fires once per frame, and the handler redraws only when _dirty is set.
            CompositionTarget.Rendering += CompositionTarget_Rendering;
            this.MouseMove += MyCanvas_MouseMove;
            this.MouseDown += myCanvas_MouseDown;
        }
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            if (_dirty)
            {
                DrawCanvas();
            }
        }
        /// <summary>
        /// Unhooks the drag handlers from every child before removing it, so removed elements keep
        /// no handlers that point back to this canvas.
        /// </summary>
        public void ClearCanvas()
        {
            foreach (FrameworkElement item in this.Children)
            {
                item.MouseLeftButtonUp -= Shape_MouseLeftButtonUp;
                item.MouseLeftButtonDown -= TaskShape_MouseLeftButtonDown;
            }
            this.Children.Clear();
        }
        /// <summary>
        /// Null whenever the DataContext is not a MainViewModel; drawing and the mouse handlers all
        /// dereference it.
        /// </summary>
        private MainViewModel _vm
        {
            get
            {
                return this.DataContext as MainViewModel;
            }
        }
              /// <summary>
              /// Only marks the canvas dirty; the actual rebuild happens on the next rendered
              /// frame, and the argument is not read.
              /// </summary>
              public void RedrawCanvas(bool redrawGraphics = false)
        {
            _dirty = true;
        }
        public void DrawCanvas()
        {
            // Throttles large projects after the first draw: with more than 1000 tasks, a redraw
            // within one second of the last one is skipped. _dirty stays set, so the Rendering
            // handler retries on each frame until the second has passed.
            if (_lastRedraw.Year > 2000 && _vm.Project.Tasks.Count > 1000)
            {
                if ((DateTime.Now - _lastRedraw).TotalMilliseconds < 1000)
                {
                    return;
                }
            }
            // A collapsed parent grid clears the dirty flag without drawing, so no redraws pile up
            // while the canvas is out of view.
            if (this.Parent is Grid && (this.Parent as Grid).Visibility == Visibility.Collapsed)
            {
                _dirty = false;
                return;
            }
            ClearCanvas();
            UpdateLayout();
            // The canvas stays hidden while its children are rebuilt and is shown again at the end
            // of a completed draw.
            this.Visibility = Visibility.Hidden;
            _vm.CreateUndo();
            // Rebuilds the lookup dictionaries before the loops below index DictionaryLibrary by
            // ShapeCode.
            _vm.Project.InitDictionaries();
            _height = this.ActualHeight - (_top + _bottom);
            _width = this.ActualWidth - (_left + _right);
            _minDate = _vm.Project.MinDate;
            _maxDate = _vm.Project.MaxDate;
            _minDate = _vm.Project.ActiveChart.StartFilter;
            _maxDate = _vm.Project.ActiveChart.EndFilter;
            _reverseDates = _vm.Project.ActiveChart.ReverseDates;
            // Swapping the range makes ConvertDateToPoint map later dates to smaller y values,
            // which flips the vertical axis.
            if (_reverseDates)
            {
                DateTime temp = _minDate;
                _minDate = _maxDate;
                _maxDate = temp;
            }
            _rotate = _vm.Project.ActiveChart.RotateChart;
            _reversePosition = _vm.Project.ActiveChart.ReversePosition;
            // With reversal, the range runs from EndPosition down to StartPosition. If the range
            // would be empty or inverted, it is forced one unit wide: for example, StartPosition
            // 10 and EndPosition 10 give min 10 and max 9, while without reversal 5 and 5 give min
            // 5 and max 6.
            if (_reversePosition)
            {
                _minPosition = _vm.Project.ActiveChart.EndPosition;
                _maxPosition = _vm.Project.ActiveChart.StartPosition;
                if (_maxPosition >= _minPosition)
                {
                    _maxPosition = _minPosition - 1;
                }
            }
            else
            {
                _minPosition = _vm.Project.ActiveChart.StartPosition;
                _maxPosition = _vm.Project.ActiveChart.EndPosition;
                if (_maxPosition <= _minPosition)
                {
                    _maxPosition = _minPosition + 1;
                }

            }


            // A plot area smaller than one pixel stops the draw here, with _dirty still set, so
            // the next frame tries again.
            if (_height < 1 || _width < 1)
            {
                return;
            }
            if (!_vm.Project.ActiveChart.HideCalendars)
            {
                DrawCalendars();
            }
            if (!_vm.Project.ActiveChart.HideTasks)
            {
                // Every task is marked hidden first; only the tasks drawn below are set visible
                // again.
                _vm.Project.Tasks.ToList().ForEach(t => t.IsVisible = false);
                // Secondary data sets are drawn first, 3 then 2, and only when they differ from
                // data set 1. Children added later render above earlier ones, so the primary set
                // ends up on top, and each set is sorted by the library's OrderCanvas and then by
                // name to layer shapes within it.
                if (_vm.Project.ActiveChart.DataSet3Id != _vm.Project.ActiveChart.DataSet1Id)
                {
                    foreach (Task task in _vm.Project.Tasks.Where(ts3 => ts3.DataSetId == _vm.Project.ActiveChart.DataSet3Id && !string.IsNullOrEmpty(ts3.ShapeCode)).OrderBy(ts => ts.Library.ChartValues.OrderCanvas).ThenBy(ts => ts.Library.Name))
                    {
                        Library lib = _vm.Project.DictionaryLibrary[task.ShapeCode];
                        if (lib.ChartValues.Visible && _vm.Project.TaskIncludedInFilter(task))
                        {

                            task.IsVisible = true;
                            // Opacity is the complement of the configured transparency; for
                            // example, a DataSet3Transparency of 0.25 draws at 0.75. The data set
                            // offset is added to both ends, so the whole shape moves along the
                            // position axis.
                            DrawShape(task, _vm.Project.ActiveChart.ShowDataSetText3,
                                _vm.Project.ActiveChart.DataSet3Blend, 1 - _vm.Project.ActiveChart.DataSet3Transparency, _vm.Project.ActiveChart.DataSet3Colour,
                                task.StartDate, task.FinishDate, task.StartPosition + lib.PositionOffset + _vm.Project.ActiveChart.DataSet3Offset,
                                task.EndPosition + lib.PositionOffset + _vm.Project.ActiveChart.DataSet3Offset, lib, _vm.Project.ActiveChart.ShowCritcal3);

                        }
                    }
                }
                if (_vm.Project.ActiveChart.DataSet2Id != _vm.Project.ActiveChart.DataSet1Id)
                {
                    foreach (Task task in _vm.Project.Tasks.Where(ts3 => ts3.DataSetId == _vm.Project.ActiveChart.DataSet2Id && !string.IsNullOrEmpty(ts3.ShapeCode)).OrderBy(ts => ts.Library.ChartValues.OrderCanvas).ThenBy(ts => ts.Library.Name))
                    {
                        Library lib = _vm.Project.DictionaryLibrary[task.ShapeCode];
                        if (lib.ChartValues.Visible && _vm.Project.TaskIncludedInFilter(task))
                        {

                            task.IsVisible = true;
                            DrawShape(task, _vm.Project.ActiveChart.ShowDataSetText2,
                               _vm.Project.ActiveChart.DataSet2Blend, 1 - _vm.Project.ActiveChart.DataSet2Transparency, _vm.Project.ActiveChart.DataSet2Colour,
                                task.StartDate, task.FinishDate, task.StartPosition + lib.PositionOffset + _vm.Project.ActiveChart.DataSet2Offset,
                                task.EndPosition + lib.PositionOffset + _vm.Project.ActiveChart.DataSet2Offset, lib, _vm.Project.ActiveChart.ShowCritcal2);
                        }
                    }
                }
                foreach (Task task in _vm.Project.Tasks.Where(ts3 => ts3.DataSetId == _vm.Project.ActiveChart.DataSet1Id && !string.IsNullOrEmpty(ts3.ShapeCode)).OrderBy(ts => ts.Library.ChartValues.OrderCanvas).ThenBy(ts => ts.Library.Name))
                {
                    Library lib = _vm.Project.DictionaryLibrary[task.ShapeCode];
                    if (lib.ChartValues.Visible && _vm.Project.TaskIncludedInFilter(task))
                    {
                        task.IsVisible = true;
                        // Primary tasks use blend 1, the library's own transparency and a
                        // Transparent modifier colour, and always show their text.
                        DrawShape(task, true, 1,
                            1 - lib.Transparency, Colors.Transparent, task.StartDate, task.FinishDate, task.StartPosition + lib.PositionOffset, task.EndPosition + lib.PositionOffset, lib, _vm.Project.ActiveChart.ShowCritcal);
                    }
                }
            }
                DrawTaskHilights();
            _vm.RedrawLinkedGraphics();
            _dirty = false;
            _lastRedraw = DateTime.Now;
            this.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Draws one full-width band for each exception of every displayed calendar, clipped to the
        /// vertical extent of the plot area.
        /// </summary>
        private void DrawCalendars()
        {
            foreach (Models.Calendar c in _vm.Project.Calendars.Where(c => c.Display))
            {
                foreach (CalendarException e in c.Exceptions)
                {
                    // The span is in days and scales by whole days of the date range. With
                    // reversed dates the range is negative, so the span comes out negative. It is
                    // then negated, and the start moves up by the span, because later dates lie
                    // above earlier ones.
                    double span = ConvertDelaySpanToPixels(e.Span);
                    double start = ConvertDateToPoint(e.DrawingStart);
                    if (_vm.Project.ActiveChart.ReverseDates)
                    {
                        span = span * -1;
                        start = start - span;
                    }
                    //trime the top
                    if (start < _top)
                    {
                        double diff = _top - start;
                        span = span - diff;
                        start = _top;
                    }
                    // trim the bottom
                    if (start + span > _top + _height)
                    {
                        double diff = (start + span) - (_top + _height);
                        span = span - diff;
                    }
                    // A band clipped away entirely, or one with zero length, is skipped.
                    if (span > 0)
                    {
                        Rectangle calendar = new Rectangle
                        {
                            Fill = new SolidColorBrush(c.FillColour),
                            Opacity = (1 - c.Transparency),
                            Width = _width,
                            Height = span,
                            ToolTip = string.Format("CALENDAR: {0}\rFrom: [{1}] To : [{2}]\rDuration: [{3}] Days", c.Name, e.Start.ToShortDateString(), e.End.ToShortDateString(), (int)e.Span),
                            Cursor = Cursors.Hand
                        };
                        Canvas.SetLeft(calendar, _left);
                        Canvas.SetTop(calendar, start + _top);
                        this.Children.Add(calendar);
                    }
                }
            }
        }
        /// <summary>
        /// Removes only the highlight lines and leaves task shapes and calendars in place.
        /// </summary>
        private void ClearHighlighters()
        {
            foreach(var line in _highlighters) { this.Children.Remove(line); }
            _highlighters.Clear();
        }
        private void RedrawTaskHighlights()
        {
            ClearHighlighters();
            DrawTaskHilights();
        }
        public void HighlightTask(Task task)
        {
            HighliteTask = task;
            RedrawTaskHighlights();
        }
        /// <summary>
        /// Adds four lines for HighliteTask: vertical lines at its start and end positions, and
        /// horizontal lines at its start and finish dates. It returns without drawing if any of
        /// these four values is missing.
        /// </summary>
        private void DrawTaskHilights() 
        {
            if (HighliteTask == null) 
                return;
            if (HighliteTask.StartPosition == null || HighliteTask.EndPosition == null)
                return;
            if (HighliteTask.StartDate == null || HighliteTask.FinishDate == null)
                return;
            double pos1=(double)HighliteTask.StartPosition;
            double pos2 = (double)HighliteTask.EndPosition;
            DateTime tmd1 = (DateTime)HighliteTask.StartDate;
            DateTime tmd2=(DateTime)HighliteTask.FinishDate;
            // Divides by zoom so the line keeps about the same thickness on screen; at Zoom 2, for
            // example, it is 1.5 units.
            double lineThickness = 3 / _vm.Zoom;

            Line newLine = new Line();
            newLine.Stroke = new SolidColorBrush(_hilightColour);
            newLine.StrokeThickness = lineThickness;
            newLine.X1 = ConvertPositionToPoint(pos1) + _left;
            newLine.X2 = ConvertPositionToPoint(pos1) + _left;
            newLine.Y1 = _top;
            newLine.Y2 = _height + _top;
            newLine.DataContext = HighliteTask;
            newLine.ToolTip = string.Format("BEGINNING\r{0} {1}\r[{2}] : [{3}]\r[{4}{5}{6}] : [{7}{8}{9}]",
                HighliteTask.Name, HighliteTask.Description, tmd1.ToShortDateString(), tmd2.ToShortDateString(),
                _vm.Project.PositionPrefix, pos1,_vm.Project.PositionSuffix,
                _vm.Project.PositionPrefix, pos2, _vm.Project.PositionSuffix);
            newLine.Cursor = GetEWCursor();
            // The first letter of the name tells the drag handlers which value the line edits. The
            // underscore is what TaskShape_MouseLeftButtonDown checks before starting a line drag.
            newLine.Name = "B_" + ActiveTaskType;
            Line st=newLine;
            st.MouseLeftButtonDown += new MouseButtonEventHandler(TaskShape_MouseLeftButtonDown);
            st.MouseLeftButtonUp += new MouseButtonEventHandler(Shape_MouseLeftButtonUp);
            this.Children.Add(st);
            _highlighters.Add(st);

            newLine = new Line();
            newLine.Stroke = new SolidColorBrush(_hilightColour);
            newLine.StrokeThickness = lineThickness;
            newLine.X1 = ConvertPositionToPoint(pos2) + _left;
            newLine.X2 = ConvertPositionToPoint(pos2) + _left;
            newLine.Y1 = _top;
            newLine.Y2 = _height + _top;
            newLine.DataContext = HighliteTask;
            newLine.ToolTip = string.Format("END\r{0} {1}\r[{2}] : [{3}]\r[{4}{5}{6}] : [{7}{8}{9}]",
                HighliteTask.Name, HighliteTask.Description, tmd1.ToShortDateString(), tmd2.ToShortDateString(),
                _vm.Project.PositionPrefix, pos1, _vm.Project.PositionSuffix,
                _vm.Project.PositionPrefix, pos2, _vm.Project.PositionSuffix);
            newLine.Cursor = GetEWCursor();
            newLine.Name = "E_" + ActiveTaskType;
            Line ed=newLine;
            ed.MouseLeftButtonDown += new MouseButtonEventHandler(TaskShape_MouseLeftButtonDown);
            ed.MouseLeftButtonUp += new MouseButtonEventHandler(Shape_MouseLeftButtonUp);
            this.Children.Add(ed);
            _highlighters.Add(ed);

            newLine = new Line();
            newLine.Stroke = new SolidColorBrush(_hilightColour);
            newLine.StrokeThickness = lineThickness;
            newLine.X1 =_left;
            newLine.X2 = _width+_left;
            newLine.Y1 = ConvertDateToPoint(tmd1, _minDate, _maxDate, _height) + _top;
            newLine.Y2 = ConvertDateToPoint(tmd1, _minDate, _maxDate, _height) + _top;
            newLine.DataContext = HighliteTask;
            newLine.ToolTip = string.Format("START\r{0} {1}\r[{2}] : [{3}]\r[{4}{5}{6}] : [{7}{8}{9}]",
                HighliteTask.Name, HighliteTask.Description, tmd1.ToShortDateString(), tmd2.ToShortDateString(),
                _vm.Project.PositionPrefix, pos1, _vm.Project.PositionSuffix,
                _vm.Project.PositionPrefix, pos2, _vm.Project.PositionSuffix);
            newLine.Cursor = GetNSCursor();
            newLine.Name = "S_" + ActiveTaskType;
            Line sd = newLine;
            sd.MouseLeftButtonDown += new MouseButtonEventHandler(TaskShape_MouseLeftButtonDown);
            sd.MouseLeftButtonUp += new MouseButtonEventHandler(Shape_MouseLeftButtonUp);
            this.Children.Add(sd);
            _highlighters.Add(sd);

            newLine = new Line();
            newLine.Stroke = new SolidColorBrush(_hilightColour);
            newLine.StrokeThickness = lineThickness;
            newLine.X1 = _left;
            newLine.X2 = _width + _left;
            newLine.Y1 = ConvertDateToPoint(tmd2, _minDate, _maxDate, _height) + _top;
            newLine.Y2 = ConvertDateToPoint(tmd2, _minDate, _maxDate, _height) + _top;
            newLine.DataContext = HighliteTask;
            newLine.ToolTip = string.Format("FINISH\r{0} {1}\r[{2}] : [{3}]\r[{4}{5}{6}] : [{7}{8}{9}]",
                HighliteTask.Name, HighliteTask.Description, tmd1.ToShortDateString(), tmd2.ToShortDateString(),
                _vm.Project.PositionPrefix, pos1, _vm.Project.PositionSuffix,
                _vm.Project.PositionPrefix, pos2, _vm.Project.PositionSuffix);
            newLine.Cursor = GetNSCursor();
            newLine.Name = "F_" + ActiveTaskType;
            Line fi=newLine;
            fi.MouseLeftButtonDown += new MouseButtonEventHandler(TaskShape_MouseLeftButtonDown);
            fi.MouseLeftButtonUp += new MouseButtonEventHandler(Shape_MouseLeftButtonUp);
            this.Children.Add(fi);
            _highlighters.Add(fi);
        }
        /// <summary>
        /// The cursor for lines that move horizontally; with RotateChart set, the axes swap, so the
        /// vertical cursor is used.
        /// </summary>
        private Cursor GetEWCursor()
        {
            if (_vm.Project.ActiveChart.RotateChart)
                return Cursors.SizeNS;
            else
                return Cursors.SizeWE;
        }
        private Cursor GetNSCursor()
        {
            if (_vm.Project.ActiveChart.RotateChart)
                return Cursors.SizeWE;
            else
                return Cursors.SizeNS;
        }
        /// <summary>
        /// Sizes a TaskControl to the box spanned by the two positions and the two dates. Abs and
        /// Min keep the width and height positive on reversed axes; for example, ends at points 300
        /// and 100 give width 200 and left 100. End shapes are drawn even when the body is skipped,
        /// and each end gets the opposite end as its second point.
        /// </summary>
        private void DrawShape(Task task, bool isPrimary, double blend, double opacity, Color modifiedColor,
            DateTime? startDate, DateTime? endDate, double? start, double? end, Library lib, bool showCrit)
        {

            if (startDate != null && endDate != null && start != null && end != null)
            {

                TaskControl generic = new TaskControl(task, isPrimary, blend, opacity, modifiedColor, _vm, this);
                double work = Math.Abs(ConvertPositionToPoint((double)start) - ConvertPositionToPoint((double)end));
                double time = Math.Abs(ConvertDateToPoint((DateTime)startDate) - ConvertDateToPoint((DateTime)endDate));
                double minx = Math.Min(ConvertPositionToPoint((double)start), ConvertPositionToPoint((double)end));
                double miny = Math.Min(ConvertDateToPoint((DateTime)startDate), ConvertDateToPoint((DateTime)endDate));
                generic.Width = work;
                generic.Height = time;
                Canvas.SetLeft(generic, minx);
                Canvas.SetTop(generic, miny);
                generic.CreateShape(minx, miny, (DateTime)startDate, (DateTime)endDate, (double)start, (double)end, lib, _rotate, _reversePosition, _reverseDates, showCrit);
                this.Children.Add(generic);

            }
            DrawEndShape(task, startDate, start, lib.StartShape, endDate, end, opacity, showCrit);
            DrawEndShape(task, endDate, end, lib.EndShape, startDate, start, opacity, showCrit);
        }
        /// <summary>
        /// Does nothing without a shape, without this end's date and position, or for the none
        /// type. The second point is passed only when both its values exist.
        /// </summary>
        private void DrawEndShape(Task task, DateTime? date, double? posn, EndShape shape, DateTime? date2, double? posn2, double opacity, bool showcrit)
        {
            if (shape == null)
                return;
            if (date == null || posn == null)
                return;
            if (shape.ShapeType == EndShapeType.none)
                return;
            double basex = ConvertPositionToPoint((double)posn);
            double basey = ConvertDateToPoint((DateTime)date);
            double? secx = null;
            double? secy = null;
            if (date2 != null && posn2 != null)
            {
                secx = ConvertPositionToPoint((double)posn2);
                secy = ConvertDateToPoint((DateTime)date2);
            }
            // Criticality is shown only when the chart asks for it and the task itself is
            // critical.
            shape.DrawEndShape(_vm, task.Library, this, basex, basey, secx, secy, opacity, showcrit && task.Critical);

        }
        private void MyCanvas_MouseMove(object sender, MouseEventArgs e)
        {
            // Reports the pointer's date and position to the view model on every move, whether or
            // not anything is being dragged.
            _vm.MouseDate = ConvertPointToDate(e.GetPosition(this).Y);
            _vm.MousePosition = ConvertPointToPosition(e.GetPosition(this).X);
            // dragging something
            if (_draggingLine != null)
            {
                // Canvas.Left and Canvas.Top offset a Line from its own absolute coordinates, so
                // setting them to the pointer's distance from DragStart moves the line by exactly
                // that distance. Position lines move only horizontally and date lines only
                // vertically.
                switch (_draggingLine.Name[0])
                {
                    case 'B'://start position
                    case 'E': // end pos
                        Canvas.SetLeft(_draggingLine, e.GetPosition(this).X - DragStart.X);
                        break;
                    case 'F':
                    case 'S':
                        Canvas.SetTop(_draggingLine, e.GetPosition(this).Y - DragStart.Y);
                        break;
                }
            }
            else if (DraggingTask != null)
            {
                Canvas.SetTop(DraggingTask, e.GetPosition(this).Y - DragStart.Y);
                Canvas.SetLeft(DraggingTask, e.GetPosition(this).X - DragStart.X);
                // The highlights would mark the task's old place, so they are removed while the
                // task shape moves.
                ClearHighlighters();
                Isdragging = true;
            }
        }
        
            /// <summary>
            /// Acts only on elements belonging to the view model's active task. Only underscore
            /// names, which are the highlight lines, start a line drag. Capturing the mouse keeps
            /// move and up events arriving after the pointer leaves the thin line. Marking the
            /// event handled stops the canvas MouseDown handler from clearing the highlight.
            /// </summary>
            private void TaskShape_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
            {
            if (sender is FrameworkElement f)
            {
                if (f.DataContext is Task t)
                {
                    if (_vm.ActiveTask != null && t.Id == _vm.ActiveTask.Id)
                    {
                        HighliteTask = t;
                        ActiveTaskType = f.Name;
                        if (f.Name.Contains("_"))
                        {
                            DragStart = e.GetPosition(this);
                            _draggingLine = f;
                            f.CaptureMouse();
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        private void Shape_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var obj = sender as FrameworkElement;
            obj.ReleaseMouseCapture();
            Task task = obj.DataContext as Task;

            // The line's name letter picks the task field to update from where the pointer was
            // released; the C and D cases leave the task unchanged.
            switch (obj.Name[0])
            {
                case 'B':
                    task.StartPosition = ConvertPointToPosition(e.GetPosition(this).X);
                    break;
                case 'E':
                    task.EndPosition = ConvertPointToPosition(e.GetPosition(this).X);
                    break;
                case 'S':
                    task.StartDate = ConvertPointToDate(e.GetPosition(this).Y);
                    break;
                case 'F':
                    task.FinishDate = ConvertPointToDate(e.GetPosition(this).Y);
                    break;
                case 'C':
                    break;
                case 'D':
                    break;
            }
            _vm.RedrawLinkedGraphics();
            // Ends the line drag so that later mouse moves no longer move this line.
            _draggingLine = null;
        }
        public double ConvertPositionSpanToPixels(double span)
        {
            // Converts a distance along the position axis into pixels; for example, span 10 across
            // a range of 200 on a width of 400 gives 20.
            return span * _width / (_maxPosition - _minPosition);
        }
        public double ConvertDelaySpanToPixels(double span) // where 1 == 1 day
        {
           return span * this._height / (this._maxDate - this._minDate).Days;
        }
        public double ConvertDateToPoint(DateTime dt)
        {
            return ConvertDateToPoint(dt, _minDate, _maxDate, _height);
        }
        /// <summary>
        /// Linear mapping by hours. For example, a range of 240 hours, a date 48 hours after min
        /// and a length of 500 give 48 × 500 / 240 = 100. A swapped range gives a negative divisor,
        /// which mirrors the axis.
        /// </summary>
        private static double ConvertDateToPoint(DateTime dt, DateTime min, DateTime max, double len)
        {
            TimeSpan diff = max - min;
            return ((dt - min).TotalHours * len) / diff.TotalHours;
        }
        public double ConvertPositionToPoint(double dist)
        {
            return ConvertPositionToPoint(dist, _minPosition, _maxPosition, _width);
        }
        /// <summary>
        /// For example, min 0, max 200, length 400 and dist 50 give 100. With reversed min 200 and
        /// max 0, the same dist gives (50 - 200) × 400 / -200 = 300.
        /// </summary>
        private static double ConvertPositionToPoint(double dist, double min, double max, double len)
        {
            double diff = max - min;
            return ((dist - min) * len) / diff;
        }
        /// <summary>
        /// Inverse of the position mapping after removing the left margin; for example, with _left
        /// 0, x 100, width 400 and range 0 to 200, the result is 50.
        /// </summary>
        public double ConvertPointToPosition(double x)
        {
            double diff = _maxPosition - _minPosition;
            x = x - _left;
            return _minPosition + ((x / _width) * diff);
        }
        /// <summary>
        /// Inverse of the date mapping after removing the top margin, done in fractional days; for
        /// example, halfway down a ten-day range gives min plus five days.
        /// </summary>
        public DateTime ConvertPointToDate(double y)
        {
            TimeSpan diff = _maxDate - _minDate;
            y -= _top;
            return _minDate.AddDays((y / _height) * diff.TotalDays);
        }
        private void myCanvas_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A single click commits the position of any active graphic, clears it and drops the
            // task highlight. The canvas is redrawn afterwards, which is what removes the old
            // highlight lines.
            if (e.ClickCount == 1)
            {
                if (_vm.ActiveGraphic != null)
                {
                    _vm.UpdateActiveGraphicPosition();
                    _vm.ActiveGraphic = null;
                    _vm.HilightGraphic(null);
                }
                HighliteTask = null;
            }
            else if (e.ClickCount == 2)
            {
                // A double click creates a task at the pointer, one PositionScaleUnits wide and
                // one month long, in the active data set, and makes it the highlighted, active
                // task. The task panel opens even when creation is not allowed.
                if (_vm.Project.ActiveChart.AllowTaskCreation)
                {
                    ActiveTaskType = "early";
                    Task tas = new Task(false) { Name = String.Format("Task {0}", _vm.Project.Tasks.Count + 1) };
                    tas.StartPosition = ConvertPointToPosition(e.GetPosition(this).X);
                    DateTime tmd = ConvertPointToDate(e.GetPosition(this).Y);
                    tas.StartDate = tmd;
                    tas.EndPosition = tas.StartPosition + _vm.Project.ActiveChart.PositionScaleUnits;
                    tas.FinishDate = tmd.AddMonths(1);
                    tas.ShapeCode = "CODE";
                    tas.DataSetId = _vm.Project.ActiveDataSet.Id;
                    tas._project = _vm.Project;
                    _vm.Project.Tasks.Add(tas);
                    this.HighlightTask(tas);
                    _vm.ActiveTask = tas;
                }
                _vm.ShowTaskPanel = true;
                // If a TasksData window is open, it is told to select the active task, which can
                // be null when no task was created.
                var tdw = _vm.MainWindow.Windows.OfType<Window>().FirstOrDefault(w => w is TasksData);
                if(tdw != null)                                
                    ((TasksData)tdw).SelectTask(_vm.ActiveTask);

            }
                RedrawCanvas();
        }

        /// <summary>
        /// Scans the drawn children for the TaskControl whose task has this id and returns its
        /// top-left canvas coordinates. It returns null when the task was not drawn, for example
        /// because it was filtered out or tasks are hidden.
        /// </summary>
        public Point? GetTaskCorner(Guid taskId)
        {
            foreach (var t in Children)
            {
                if (t is TaskControl)
                {
                    TaskControl tc = t as TaskControl;
                    if (((Task)tc.DataContext).Id == taskId)
                        return new Point(Canvas.GetLeft(tc), Canvas.GetTop(tc));
                }
            }
            return null;
        }
    }



}
