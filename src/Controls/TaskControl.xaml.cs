/*
 * Draws one task as a WPF shape on its own canvas, using the chart's mapping of dates to the
 * vertical axis and positions to the horizontal axis, and turns clicks on it into selection and
 * drag-to-reschedule. The main constructor only stores the task, view model, chart view and fading
 * settings. CreateShape must be called next: it builds a line, rectangle, parallel band or
 * triangle from a library style, using points from GetTaskPoints shifted to be relative to this
 * control. A single click records drag state on the shared TaskCanvas and leaves a grey copy made
 * by the copy constructor. On release, the control's final canvas position is converted back into
 * dates and positions on the task, and the view redraws. Hover handlers swap the stroke and keep
 * the previous look in fields so it can be restored on leave.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using BrateTro.Models;
using BrateTro.ViewModels;
using BrateTro.Views;

namespace BrateTro.Controls
{
    /// <summary>
    /// Contains the methods for drawing the task Shape onto the canvas
    /// </summary>
    public partial class TaskControl : Canvas
    {
        //Variables
        private Models.Task _task;
        /// <summary>
        /// Supplies project settings (position prefix and suffix, criticality style, calendars,
        /// active chart flags) and receives the selected task and panel state.
        /// </summary>
        private MainViewModel _vm;
        /// <summary>
        /// Chart canvas that owns the coordinate conversions and the shared drag state:
        /// DraggingTask, the drag copy, DragStart and Isdragging.
        /// </summary>
        private TaskCanvas _view;
        /// <summary>
        /// True for the task drawn at full strength. Only primary shapes get hover handlers and
        /// text. Non-primary shapes are faded with _fadeColor, _blend and _opacity.
        /// </summary>
        private bool _isPrimary;
        /// <summary>
        /// Style from the last CreateShape call (or copied from the source control). MouseEnter
        /// reads its LineThickness, so hovering relies on it being set.
        /// </summary>
        private Models.Library _lib;
        /// <summary>
        /// Extra opacity factor for faded shapes. The line style also applies it to primary lines.
        /// </summary>
        private double _opacity;
        /// <summary>
        /// Weight of the task colour when blending with _fadeColor in BlendColours: 1 keeps the
        /// task colour, 0 gives the fade colour.
        /// </summary>
        private double _blend;
        /// <summary>
        /// Colour that non-primary shapes are blended toward, for both strokes and fills.
        /// </summary>
        private Color _fadeColor;

        // for hover
        private Brush _origBrush;      // the old outline colour
        private double _origThickness;      // the old outline thickness
        private double _origOpacity;        // the old opacity
        private int _origZ;     // the old Z-depth
        
        /// <summary>
        /// Builds the grey ghost left in place while a task is dragged. It shares the source's
        /// task, view model, view, primary flag and library. Only Polyline, Rectangle and Polygon
        /// children are copied; text controls are skipped. _opacity and _blend keep their default
        /// of zero.
        /// </summary>
        public TaskControl(TaskControl control)
        {
            _task = control._task;
            _vm = control._vm;
            _view = control._view;
            _isPrimary = control._isPrimary;
            _lib = control._lib;
            // The copy never blends colours, because every copied shape gets a fixed grey brush
            // below.
            _fadeColor = Colors.Transparent;
            

            foreach (UIElement shape in control.Children)
            {
                if (shape is Polyline)
                {
                    Polyline line = (Polyline)shape;
                    // A new Point is made for each vertex, so the copy's PointCollection is
                    // separate from the source's and editing one does not move the other.
                    Polyline lineCopy = new Polyline();
                    foreach (Point x in line.Points)
                    {
                        lineCopy.Points.Add(new Point(x.X, x.Y));
                    }

                    lineCopy.StrokeThickness = line.StrokeThickness;
                    // Every copied shape is painted grey, whatever colours its source used,
                    // including the criticality underlays.
                    lineCopy.Stroke = new SolidColorBrush(Colors.Gray);
                    Children.Add(lineCopy);
                }
                else if (shape is Rectangle)
                {
                    Rectangle rect = (Rectangle)shape;
                    Rectangle rectCopy = new Rectangle();
                    // Rectangles carry a size rather than points. Their Margin is not copied, so a
                    // copied criticality frame sits at the control's origin.
                    rectCopy.Height = rect.Height;
                    rectCopy.Width = rect.Width;
                    rectCopy.StrokeThickness = rect.StrokeThickness;
                    rectCopy.Stroke = new SolidColorBrush(Colors.Gray);
                    rectCopy.Fill = new SolidColorBrush(Colors.Gray);
                    Children.Add(rectCopy);
                }
                else if (shape is Polygon)
                {
                    Polygon poly = (Polygon)shape;
                    Polygon polyCopy = new Polygon();
                    foreach (Point x in poly.Points)
                    {
                        polyCopy.Points.Add(new Point(x.X, x.Y));
                    }

                    polyCopy.StrokeThickness = poly.StrokeThickness;
                    polyCopy.Stroke = new SolidColorBrush(Colors.Gray);
                    polyCopy.Fill = new SolidColorBrush(Colors.Gray);
                    Children.Add(polyCopy);
                }
            }

            // Takes the source's canvas position at the moment of copying. A Z-index of -1 and
            // half opacity keep the ghost behind view children that have the default Z-index of 0.
            SetLeft(this, GetLeft(control));
            SetTop(this, GetTop(control));
            Panel.SetZIndex(this, -1);
            Opacity = 0.5;
        }

        /// <summary>
        /// Initiates the Task Shape
        /// </summary>
        public TaskControl(Models.Task task, bool isPrimary, double blend, double opacity, Color fadeColour, MainViewModel vm, TaskCanvas view)
        {
            // Nothing is drawn yet: CreateShape builds the shapes later and reads this canvas's
            // Width and Height, so both must be set before that call.
            InitializeComponent();
            // The task becomes the data context, and is also kept in _task for the handlers and
            // GetTaskPoints.
            DataContext = task;
            _task = task;
            _isPrimary = isPrimary;
            _vm = vm;
            _view = view;
            _blend = blend;
            _opacity = opacity;
            _fadeColor = fadeColour;
        }

        /// <summary>
        /// Mixes two colours channel by channel, alpha included. ratio is c1's weight and 1 - ratio
        /// is c2's.
        /// </summary>
        public static Color BlendColours(Color c1, Color c2, double ratio)
        {
            double first = ratio;
            double last = 1.0 - first;

            // Example: ratio 0.75, c1.R 200, c2.R 40 gives 150 + 10 = 160. The byte cast
            // truncates, so an even mix of 255 and 0 gives 127, not 128.
            return Color.FromArgb((byte)((c1.A * first) + (c2.A * last)), (byte)((c1.R * first) + (c2.R * last)), (byte)((c1.G * first) + (c2.G * last)), (byte)((c1.B * first) + (c2.B * last)));
        }

        /// <summary>
        /// Generates the Shape for the task and adds it to the Canvas, with the details supplied in the library item passed to it
        /// </summary>
        public void CreateShape(double Left, double Top, DateTime startDate, DateTime endDate, double start, double end, Models.Library lib, bool rotate, bool reversedDistance, bool reversedDate, bool showCrit)
        {
            //Get the criticality thickness to use if the task is critical
            double crindex = _vm.Project.ActiveChart.CriticalityThickness;

            //Set up the library
            _lib = lib;

            //Set up the tooltips
            string calendar = "";
            // The calendar line is added to the tooltip only when the task has a calendar code;
            // otherwise calendar stays empty and adds nothing.
            if (!string.IsNullOrEmpty(_task.CalendarCode))
            {
                calendar = "\rCALENDAR " + _task.CalendarCode;
            }
            // Tooltip lines are separated by carriage returns: name and description, start date
            // and position, finish date and position, span in whole days and in position units,
            // then shape code and the optional calendar. The position span is end - start, so
            // start 120 and end 80 shows -40 between the project prefix and suffix.
            ToolTip = string.Format("{0} : {1}\rSTART [{2}] [{3}{4}{5}]\rFINISH [{6}] [{7}{8}{9}]\rSPAN [{10} days] [{11}{12}{13}]\rCODE {14}{15}", 
                _task.Name, 
                _task.Description, 
                startDate.ToShortDateString(), 
                _vm.Project.PositionPrefix, 
                start, 
                _vm.Project.PositionSuffix, 
                endDate.ToShortDateString(), 
                _vm.Project.PositionPrefix, 
                end, 
                _vm.Project.PositionSuffix, 
                (endDate - startDate).Days, 
                _vm.Project.PositionPrefix, 
                end - start, 
                _vm.Project.PositionSuffix,
                _task.ShapeCode,
                calendar);

            //Draw the shape
            switch (lib.Type)
            {
                // Line style: a single polyline along the task's path. For non-primary tasks,
                // LineColour is first blended toward _fadeColor by _blend.
                case (ShapeType.line):
                    {
                        // Figure the current task's colour
                        Color taskColor = lib.LineColour;
                        if (!_isPrimary)
                            taskColor = BlendColours(taskColor, _fadeColor, _blend);

                        // Create the polyline LINE *geometry once*
                        var polyline = new Polyline
                        {
                            Stroke = new SolidColorBrush(taskColor),
                            StrokeThickness = lib.LineThickness,
                            StrokeEndLineCap = PenLineCap.Flat,
                            StrokeDashArray = lib.LineGaps
                        };

                        // Opacity
                        polyline.Opacity = (1 - lib.ChartValues.Transparency);
                        // Unlike the other styles, the extra opacity factor is applied here
                        // whether or not the task is primary. Transparency 0.2 with _opacity 0.5
                        // gives 0.8 × 0.5 = 0.4.
                        polyline.Opacity *= _opacity;

                        // Points - much faster to add one by one (really!)
                        foreach (var p in GetTaskPoints(startDate, endDate, startDate, endDate, start, end))
                        {
                            // GetTaskPoints returns view coordinates. Subtracting Left and Top
                            // makes each point relative to this control, which sits at (Left, Top)
                            // in the view.
                            polyline.Points.Add(new Point { X = p.X - Left, Y = p.Y - Top });
                        }

                        // Events
                        polyline.MouseLeftButtonDown += TaskShape_MouseLeftButtonDown;
                        polyline.Cursor = Cursors.Hand;

                        // For showing whether the task is critical, add an underlying PolyLine of that type (render the Brush once only for speed)
                        if (showCrit && _task.Critical)
                        {
                            // The criticality underlay shares the polyline's PointCollection, so
                            // both follow one path. It is 2 × CriticalityThickness wider, so it
                            // shows that much on each side. A 3-wide line with thickness 2 gets a
                            // 7-wide halo, and round caps carry it past both ends.
                            var criticalPolyLine = new Polyline
                            {
                                Stroke = new SolidColorBrush(_vm.Project.ActiveChart.CriticalityColour),
                                Opacity = _vm.Project.ActiveChart.CriticalityOpacity,
                                StrokeThickness = lib.LineThickness + (2 * crindex),
                                StrokeEndLineCap = PenLineCap.Round,
                                StrokeStartLineCap = PenLineCap.Round,
                                Points = polyline.Points
                            };
                            Children.Add(criticalPolyLine);
                            // Z-index -1 keeps the halo below the task shape and any text, which
                            // both keep the default of 0.
                            Panel.SetZIndex(criticalPolyLine, -1);
                        }

                        // Added after the halo so the task line is drawn on top of it.
                        Children.Add(polyline);
                        // Only primary shapes react to hover. The halo and text never get these
                        // handlers.
                        if (_isPrimary)
                        {
                            polyline.MouseEnter += MouseEnter;
                            polyline.MouseLeave += MouseLeave;
                        }

                        // Showing text
                        if (_isPrimary && (_task.ShowText == true || (lib.ChartValues.ShowText && _task.ShowText != false)))
                        {
                            // Text appears only on primary shapes. It shows when the task's
                            // nullable ShowText is true, or when it is null and the library's
                            // chart values turn text on. False on the task always hides it.
                            var tb = new TaskTextControl(_vm, lib.ChartValues.TextColour)
                            {
                                FontSize = lib.FontSize,
                                DataContext = _task
                            };
                            // SetToLine gets the finished polyline, this control's Height and
                            // Width, the rotate flag, the chart's ReverseDates flag and the
                            // library's alignments, so the points must be complete before this
                            // call.
                            tb.SetToLine(_task.Description, polyline, Height, Width, rotate,
                                         _vm.Project.ActiveChart.ReverseDates,
                                         lib.TextHorzAlign, lib.TextVertAlign);
                            Children.Add(tb);
                        }

                        break;
                    }
                // Area style: a rectangle that fills the whole control. GetColour halves its
                // stroke alpha for non-primary tasks, and its fill is either the library brush or
                // the faded brush.
                case (ShapeType.area):
                    {
                        Rectangle rect = new Rectangle()
                        {
                            Stroke = new SolidColorBrush(GetColour(lib.LineColour, _isPrimary)),
                            StrokeThickness = lib.LineThickness,
                            StrokeDashArray = lib.LineGaps
                        };

                        rect.Opacity = (1 - lib.ChartValues.Transparency);
                        // Here, and in the polygon styles, _opacity scales only non-primary
                        // shapes.
                        if (!_isPrimary)
                            rect.Opacity *= _opacity;

                        if (_isPrimary)
                        {
                            rect.Fill = lib.Brush;
                        }
                        else
                        {
                            // Non-primary fills come from ModifiedBrush with the same fade colour
                            // and blend used for line strokes.
                            rect.Fill = lib.ModifiedBrush(_fadeColor, _blend);
                        }
                        
                        // The size comes from this control, so Width and Height must already hold
                        // the task's box.
                        rect.Width = Width;
                        rect.Height = Height;
                        rect.MouseLeftButtonDown += TaskShape_MouseLeftButtonDown;
                        rect.Cursor = Cursors.Hand;

                        //If the task is critical then create a backgroud rectangle covering the same area as the task, just slightly bigger
                        if (showCrit && _task.Critical)
                        {
                            // The frame is enlarged by crindex on every side and pulled back by a
                            // negative margin of crindex, so it stays centred on the task. With
                            // crindex 3, a 100 × 40 task gets a 106 × 46 frame starting at (-3,
                            // -3).
                            Rectangle cRect = new Rectangle()
                            {
                                Stroke = new SolidColorBrush(_vm.Project.ActiveChart.CriticalityColour),
                                Opacity = _vm.Project.ActiveChart.CriticalityOpacity,
                                StrokeThickness = crindex,
                                StrokeLineJoin = PenLineJoin.Round,
                                Width = this.Width + (2 * crindex),
                                Height = this.Height + (2 * crindex),
                                Margin = new Thickness(-crindex)
                            };

                            
                            Children.Add(cRect);
                            // Drawn beneath the rectangle and text like the line halo, so only the
                            // part outside the rectangle stays fully visible.
                            Panel.SetZIndex(cRect, -1);
                        }
                        

                        Children.Add(rect);
                        if (_isPrimary)
                        {
                            rect.MouseEnter += MouseEnter;
                            rect.MouseLeave += MouseLeave;
                        }

                        //Add Textblock if required by the Shape        
                        if (_isPrimary && (_task.ShowText == true || (lib.ChartValues.ShowText && _task.ShowText != false)))
                        {
                            TaskTextControl tb = new TaskTextControl(_vm, lib.ChartValues.TextColour);
                            tb.FontSize = lib.FontSize;
                            tb.DataContext = _task;
                            tb.block.Text = _task.Description;
                            // Text is positioned from the rectangle itself, which already has its
                            // final size at this point.
                            tb.SetToRect(rect, rotate);
                            Children.Add(tb);
                        }

                        break;
                    }
                // Parallel style: a band between two copies of the task path. One copy is shifted
                // in position by up to DistanceOffset, the other in time by up to TimeOffset days.
                // The polygon goes start corner, one edge, finish corner, then the other edge in
                // reverse.
                case (ShapeType.parallel):
                    {
                        //Set up the polygon
                        Polygon poly = new Polygon()
                        {
                            Stroke = new SolidColorBrush(GetColour(lib.LineColour, _isPrimary)),
                            StrokeThickness = lib.LineThickness,
                            StrokeDashArray = lib.LineGaps
                        };

                        //Calculate the offsets
                        double offset = Math.Min(Math.Abs((endDate - startDate).Days), lib.TimeOffset);
                        // Both offsets are capped by the task's own span, so a 2-day task with
                        // TimeOffset 5 uses 2. The time offset is in whole days, because
                        // TimeSpan.Days drops any fraction.
                        double vertical = Math.Min(Math.Abs(end - start), lib.DistanceOffset);

                        //Sort the opacity
                        poly.Opacity = (1 - lib.ChartValues.Transparency);
                        if (!_isPrimary)
                            poly.Opacity *= _opacity;

                        if (_isPrimary)
                        {
                            poly.Fill = lib.Brush;
                        }
                        else
                        {
                            poly.Fill = lib.ModifiedBrush(_fadeColor, _blend);
                        }
                        
                        //Set the drawing area
                        poly.Width = Width;
                        poly.Height = Height;

                        // The three flags pick which corners of the box hold the task's start and
                        // finish, since reversed axes and tasks running to lower positions flip
                        // the path inside the box. Every branch adds a corner, one edge, the
                        // opposite corner, then the other edge reversed, so the outline goes
                        // around the band.
                        if (reversedDate)
                        {
                            if (reversedDistance)
                            {
                                if (end > start)
                                {
                                    // Both edges pass the same inner window (startDate + offset to
                                    // endDate - offset) as the second date pair. That window
                                    // limits which calendar exceptions GetTaskPoints bends the
                                    // edges for.
                                    List<Point> StartList = GetTaskPoints(startDate, endDate.AddDays(-offset), startDate.AddDays(offset), endDate.AddDays(-offset), start + vertical, end);
                                    List<Point> EndList = GetTaskPoints(startDate.AddDays(offset), endDate, startDate.AddDays(offset), endDate.AddDays(-offset), start, end - vertical);

                                    poly.Points.Add(new Point(Width, Height));
                                    //Generate the main points list
                                    foreach (Point p in StartList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                    poly.Points.Add(new Point(0, 0));
                                    // Reversing the second edge walks it back toward the first
                                    // corner, so the polygon closes without crossing itself.
                                    EndList.Reverse();
                                    foreach (Point p in EndList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                }
                                else
                                {
                                    // For a task running to lower positions, the corners move to
                                    // the other diagonal: (0, Height) and (Width, 0).
                                    List<Point> StartList = GetTaskPoints(startDate.AddDays(offset), endDate, startDate.AddDays(offset), endDate.AddDays(-offset), start, end + vertical);
                                    List<Point> EndList = GetTaskPoints(startDate, endDate.AddDays(-offset), startDate.AddDays(offset), endDate.AddDays(-offset), start - vertical, end);

                                    poly.Points.Add(new Point(0, Height));
                                    //Generate the main points list
                                    foreach (Point p in StartList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                    poly.Points.Add(new Point(Width, 0));
                                    EndList.Reverse();
                                    foreach (Point p in EndList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                }
                            }
                            else
                            {
                                if (end > start)
                                {
                                    // With only dates reversed, the later-starting edge is listed
                                    // first and the earlier one second, the opposite of the branch
                                    // above.
                                    List<Point> StartList = GetTaskPoints(startDate.AddDays(offset), endDate, startDate.AddDays(offset), endDate.AddDays(-offset), start, end - vertical);
                                    List<Point> EndList = GetTaskPoints(startDate, endDate.AddDays(-offset), startDate.AddDays(offset), endDate.AddDays(-offset), start + vertical, end);

                                    poly.Points.Add(new Point(0, Height));
                                    //Generate the main points list
                                    foreach (Point p in StartList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                    poly.Points.Add(new Point(Width, 0));
                                    EndList.Reverse();
                                    foreach (Point p in EndList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                }
                                else
                                {
                                    // The shifted start position here is start - vertical, because
                                    // the task runs toward lower positions and the edge has to
                                    // move the same way.
                                    List<Point> StartList = GetTaskPoints(startDate, endDate.AddDays(-offset), startDate.AddDays(offset), endDate.AddDays(-offset), start - vertical, end);
                                    List<Point> EndList = GetTaskPoints(startDate.AddDays(offset), endDate, startDate.AddDays(offset), endDate.AddDays(-offset), start, end + vertical);

                                    poly.Points.Add(new Point(Width, Height));
                                    //Generate the main points list
                                    foreach (Point p in StartList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                    poly.Points.Add(new Point(0, 0));
                                    EndList.Reverse();
                                    foreach (Point p in EndList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Dates run forward from here on. The corners follow the usual layout
                            // with the start date at the top of the box.
                            if (reversedDistance)
                            {
                                if (end > start)
                                {
                                    List<Point> StartList = GetTaskPoints(startDate, endDate.AddDays(-offset), startDate.AddDays(offset), endDate.AddDays(-offset), start + vertical, end);
                                    List<Point> EndList = GetTaskPoints(startDate.AddDays(offset), endDate, startDate.AddDays(offset), endDate.AddDays(-offset), start, end - vertical);

                                    poly.Points.Add(new Point(Width, 0));
                                    //Generate the main points list
                                    foreach (Point p in StartList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                    poly.Points.Add(new Point(0, Height));
                                    EndList.Reverse();
                                    foreach (Point p in EndList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                }
                                else
                                {
                                    List<Point> StartList = GetTaskPoints(startDate, endDate.AddDays(-offset), startDate.AddDays(offset), endDate.AddDays(-offset), start - vertical, end);
                                    List<Point> EndList = GetTaskPoints(startDate.AddDays(offset), endDate, startDate.AddDays(offset), endDate.AddDays(-offset), start, end + vertical);

                                    poly.Points.Add(new Point(0, 0));
                                    //Generate the main points list
                                    foreach (Point p in StartList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                    poly.Points.Add(new Point(Width, Height));
                                    EndList.Reverse();
                                    foreach (Point p in EndList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                }
                            }
                            else
                            {
                                if (end > start)
                                {
                                    // Example: a 10-day task from 0 to 50 with offsets of 3 days
                                    // and 20 gives one edge from 20 on day 0 to 50 on day 7, and
                                    // the other from 0 on day 3 to 30 on day 10. Both rise 30 over
                                    // 7 days, so the edges are parallel.
                                    List<Point> StartList = GetTaskPoints(startDate, endDate.AddDays(-offset), startDate.AddDays(offset), endDate.AddDays(-offset), start + vertical, end);
                                    List<Point> EndList = GetTaskPoints(startDate.AddDays(offset), endDate, startDate.AddDays(offset), endDate.AddDays(-offset), start, end - vertical);

                                    // Start corner (0, 0) and finish corner (Width, Height) bound
                                    // the band on a forward, rising task.
                                    poly.Points.Add(new Point(0, 0));
                                    //Generate the main points list
                                    foreach (Point p in StartList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                    poly.Points.Add(new Point(Width, Height));
                                    EndList.Reverse();
                                    foreach (Point p in EndList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                }
                                else
                                {
                                    List<Point> StartList = GetTaskPoints(startDate, endDate.AddDays(-offset), startDate.AddDays(offset), endDate.AddDays(-offset), start - vertical, end);
                                    List<Point> EndList = GetTaskPoints(startDate.AddDays(offset), endDate, startDate.AddDays(offset), endDate.AddDays(-offset), start, end + vertical);

                                    // For a falling task on forward axes, the start sits at
                                    // (Width, 0) and the finish at (0, Height).
                                    poly.Points.Add(new Point(Width, 0));
                                    //Generate the main points list
                                    foreach (Point p in StartList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                    poly.Points.Add(new Point(0, Height));
                                    EndList.Reverse();
                                    foreach (Point p in EndList)
                                    {
                                        poly.Points.Add(new Point(p.X - Left, p.Y - Top));
                                    }
                                }
                            }
                        }

                        // With ClipToBounds off, strokes and the critical outline can extend past
                        // Width and Height without being cut.
                        ClipToBounds = false;
                        poly.MouseLeftButtonDown += TaskShape_MouseLeftButtonDown;
                        poly.Cursor = Cursors.Hand;

                        //For showing whether the task is critical, add an underlying polygon of that type
                        if (showCrit && _task.Critical)
                        {
                            // The critical outline shares the polygon's points and adds crindex to
                            // the stroke, so it shows crindex / 2 beyond each edge, since strokes
                            // are centred on the outline.
                            Polygon criticalPoly = new Polygon()
                            {
                                Stroke = new SolidColorBrush(_vm.Project.ActiveChart.CriticalityColour),
                                Opacity = _vm.Project.ActiveChart.CriticalityOpacity,
                                StrokeThickness = lib.LineThickness + crindex,
                                StrokeLineJoin = PenLineJoin.Round,
                                Points = poly.Points
                            };
                            Children.Add(criticalPoly);
                            Panel.SetZIndex(criticalPoly, -1);
                        }

                        // Added after the outline so the filled band is drawn over it.
                        Children.Add(poly);

                        //Add text if required
                        if (_isPrimary && (_task.ShowText == true || (lib.ChartValues.ShowText && _task.ShowText != false)))
                        {
                            TaskTextControl ttc = new TaskTextControl(_vm, lib.ChartValues.TextColour);
                            ttc.FontSize = lib.FontSize;
                            ttc.DataContext = _task;
                            ttc.block.Text = _task.Description;
                            // SetToPolygon gets the finished polygon and this control's size, so
                            // all corner and edge points must already be added.
                            ttc.SetToPolygon(poly, Height, Width, rotate);
                            Children.Add(ttc);
                        }

                        if (_isPrimary)
                        {
                            poly.MouseEnter += MouseEnter;
                            poly.MouseLeave += MouseLeave;
                        }
                        break;
                    }
                // Triangle styles: the task path forms one side and a single corner of the box
                // closes the triangle. triangleD and triangleI use opposite corners, so their
                // filled halves lie on opposite sides of the path.
                case (ShapeType.triangleD):
                case (ShapeType.triangleI):
                    {
                        Polygon poly = new Polygon()
                        {
                            Stroke = new SolidColorBrush(GetColour(lib.LineColour, _isPrimary)),
                            StrokeThickness = lib.LineThickness,
                            StrokeDashArray = lib.LineGaps
                        };

                        poly.Opacity = (1 - lib.ChartValues.Transparency);
                        if (!_isPrimary)
                            poly.Opacity *= _opacity;

                        if (_isPrimary)
                        {
                            poly.Fill = lib.Brush;
                        }
                        else
                        {
                            poly.Fill = lib.ModifiedBrush(_fadeColor, _blend);
                        }

                        poly.Width = Width;
                        poly.Height = Height;
                        // The path comes first. The closing corner is appended after the corner
                        // choice below.
                        foreach (Point p in GetTaskPoints(startDate, endDate, startDate, endDate, start, end))
                        {
                            poly.Points.Add(new Point { X = p.X - Left, Y = p.Y - Top });
                        }


                        // A half-size rectangle used only for placing text. xrot and yrot hold the
                        // centre of the quarter of the box at the chosen corner.
                        Rectangle rect = new Rectangle();
                        rect.Height = Height / 2;
                        rect.Width = Width / 2;
                        double xrot = 0;
                        double yrot = 0;
                        // Corner codes: 0 top-right, 1 bottom-left, 2 top-left, 3 bottom-right.
                        int corner = 0;

                        // Each reversed axis, and a task running to lower positions, swaps the
                        // corners. With no reversal and end > start, triangleD takes 0 and
                        // triangleI takes 1.
                        if (reversedDate)
                        {
                            if (reversedDistance)
                            {
                                // With both axes reversed the test is end < start, so a falling
                                // task here gets the same corners as a rising task with only dates
                                // reversed.
                                if (end < start)
                                {
                                    if (lib.Type == ShapeType.triangleD)
                                        corner = 3;
                                    else
                                        corner = 2;
                                }
                                else
                                {
                                    if (lib.Type == ShapeType.triangleD)
                                        corner = 1;
                                    else
                                        corner = 0;
                                }
                            }
                            else
                            {
                                if (end > start)
                                {
                                    if (lib.Type == ShapeType.triangleD)
                                        corner = 3;
                                    else
                                        corner = 2;
                                }
                                else
                                {
                                    if (lib.Type == ShapeType.triangleD)
                                        corner = 1;
                                    else
                                        corner = 0;
                                }
                            }
                        }
                        else
                        {
                            // Forward dates: codes 0 and 1 (top-right, bottom-left) or 2 and 3,
                            // depending on distance reversal and direction.
                            if (reversedDistance)
                            {
                                if (end < start)
                                {
                                    if (lib.Type == ShapeType.triangleD)
                                        corner = 0;
                                    else
                                        corner = 1;
                                }
                                else
                                {
                                    if (lib.Type == ShapeType.triangleD)
                                        corner = 2;
                                    else
                                        corner = 3;
                                }
                            }
                            else
                            {
                                if (end > start)
                                {
                                    if (lib.Type == ShapeType.triangleD)
                                        corner = 0;
                                    else
                                        corner = 1;
                                }
                                else
                                {
                                    if (lib.Type == ShapeType.triangleD)
                                        corner = 2;
                                    else
                                        corner = 3;
                                }
                            }
                        }

                        // Only one corner is appended. Polygon closes the outline back to the
                        // path's first point by itself.
                        switch (corner)
                        {
                            case 0:
                                poly.Points.Add(new Point { X = Width, Y = 0 });
                                // For Width 200 and Height 100, corner 0 puts the text centre at
                                // (150, 25), the middle of the top-right quarter.
                                xrot = 3 * Width / 4;
                                yrot = Height / 4;
                                break;
                            case 1:
                                poly.Points.Add(new Point { X = 0, Y = Height });
                                xrot = Width / 4;
                                yrot = 3 * Height / 4;
                                break;
                            case 2:
                                poly.Points.Add(new Point { X = 0, Y = 0 });
                                xrot = Width / 4;
                                yrot = Height / 4;
                                break;
                            case 3:
                                poly.Points.Add(new Point { X = Width, Y = Height });
                                xrot = 3 * Width / 4;
                                yrot = 3 * Height / 4;
                                break;
                        }


                        // Lets strokes and the critical outline extend past the box without being
                        // cut off.
                        ClipToBounds = false;
                        poly.MouseLeftButtonDown += TaskShape_MouseLeftButtonDown;
                        poly.Cursor = Cursors.Hand;

                        //For showing whether the task is critical, add an underlying polygon of that type (render the Brush once only for speed)
                        if (showCrit && _task.Critical)
                        {
                            // Same outline scheme as the parallel band: shared points and a stroke
                            // crindex wider than the shape's.
                            Polygon criticalPoly = new Polygon()
                            {
                                Stroke = new SolidColorBrush(_vm.Project.ActiveChart.CriticalityColour),
                                Opacity = _vm.Project.ActiveChart.CriticalityOpacity,
                                StrokeThickness = lib.LineThickness + crindex,
                                StrokeLineJoin = PenLineJoin.Round,
                                Points = poly.Points
                            };
                            
                            Children.Add(criticalPoly);
                            Panel.SetZIndex(criticalPoly, -1);
                        }

                        Children.Add(poly);

                        //Add text if required
                        if (_isPrimary && (_task.ShowText == true || (lib.ChartValues.ShowText && _task.ShowText != false)))
                        {
                            TaskTextControl tt = new TaskTextControl(_vm, lib.ChartValues.TextColour);
                            tt.FontSize = lib.FontSize;
                            tt.DataContext = _task;
                            // Text is placed from the half-size rectangle and the quadrant centre
                            // rather than the whole control, tying it to the chosen corner.
                            tt.SetToRect(rect, xrot, yrot, rotate, _task.Description);
                            Children.Add(tt);
                        }

                        if (_isPrimary)
                        {
                            poly.MouseEnter += MouseEnter;
                            poly.MouseLeave += MouseLeave;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Subroutine to deal with clicking on a task
        /// </summary>
        private void TaskShape_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Every press clears Isdragging, so the release handler treats the gesture as a move
            // only if the flag is true by the time the button comes up.
            _view.Isdragging = false;
            // If a TasksData window is among _vm.MainWindow.Windows, the first one found selects
            // the clicked task.
            Window wind = _vm.MainWindow.Windows.FirstOrDefault(w => w is TasksData);
            if (wind != null)
            {
                ((TasksData)wind).SelectTask(_task);
            }
            // A single press starts a drag only when the active chart allows it. The grey copy
            // marks where the task started.
            if (e.ClickCount == 1 && _vm.Project.ActiveChart.AllowDragging)
            {
                // The copy is a child of the view, not of this control, so it stays put while this
                // control's canvas position changes.
                _view._dragTaskcopy = new TaskControl(this);
                _view.Children.Add(_view._dragTaskcopy);
                // DragStart is measured relative to this control rather than the view.
                _view.DragStart = e.GetPosition(this);
                // Marks this control as the one being dragged. The release handler checks this
                // before changing the task.
                _view.DraggingTask = this;

                // Capturing the mouse keeps button-up events coming to this control even after the
                // pointer leaves its shapes.
                this.CaptureMouse();
                e.Handled = true;

                // Shows the move cursor for the drag. The drop handler sets it back to the hand.
                Cursor = Cursors.SizeAll;
                MouseLeftButtonUp -= Shape_MouseLeftButtonUp;   // This makes sure that it happens once and only once
                MouseLeftButtonUp += Shape_MouseLeftButtonUp;
            }
            else if (e.ClickCount == 2)
            {
                // A double-click opens the task panel instead of starting a drag.
                _vm.ShowTaskPanel = true;
            }

            // Marked handled in every branch, so the press does not bubble up to parent elements.
            e.Handled = true;
            
            // This control's Name is stored as the active task type. Highlighting and setting
            // ActiveTask happen on every press, single or double.
            _view.ActiveTaskType = this.Name;
            _view.HighlightTask(_task);
            _vm.ActiveTask = _task;
        }

        /// <summary>
        /// Subroutine for when the task is dropped by the user
        /// </summary>
        private void Shape_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Acts as a drop only when this control is the one being dragged and Isdragging is
            // true. A plain click goes to the else branch.
            if (this == _view.DraggingTask && _view.Isdragging)
            {
                // The grey copy is removed before the task values are recalculated.
                _view.Children.Remove(_view._dragTaskcopy);
                Cursor = Cursors.Hand;

                // Canvas coordinates of this control after the move.
                double top = Canvas.GetTop(_view.DraggingTask);
                double left = Canvas.GetLeft(_view.DraggingTask);

                // A NaN coordinate means no canvas position is set, so the task's dates and
                // positions stay unchanged.
                if (double.IsNaN(top) || double.IsNaN(left))
                    return;

                // The top edge gives the start date, or the finish date when ReverseDates is set.
                // The other date comes from the bottom edge at top + ActualHeight.
                if (_vm.Project.ActiveChart.ReverseDates)
                {
                    _task.FinishDate = _view.ConvertPointToDate(top);
                    _task.StartDate = _view.ConvertPointToDate(top + ActualHeight);
                }
                else
                {
                    _task.StartDate = _view.ConvertPointToDate(top);
                    _task.FinishDate = _view.ConvertPointToDate(top + ActualHeight);
                }

                //Shift the positions
                double start;
                double end;
                // Left and right edges are assigned to start and end following the task's current
                // direction, so a task that ran to lower positions keeps that direction after the
                // move.
                if (_task.StartPosition < _task.EndPosition)
                {
                    start = _view.ConvertPointToPosition(left);
                    end = _view.ConvertPointToPosition(left + ActualWidth);
                }
                else
                {
                    end = _view.ConvertPointToPosition(left);
                    start = _view.ConvertPointToPosition(left + ActualWidth);
                }

                // ReversePosition swaps the pair again before storing. Both values are rounded to
                // two decimals, so 12.3456 is stored as 12.35.
                if (_vm.Project.ActiveChart.ReversePosition)
                {
                    _task.StartPosition = Math.Round(end, 2); //[5.2.7 #260]
                    _task.EndPosition = Math.Round(start, 2);
                }
                else
                {
                    _task.StartPosition = Math.Round(start, 2);
                    _task.EndPosition = Math.Round(end, 2);
                }

                // The view and linked graphics are redrawn from the updated task before
                // DraggingTask is cleared.
                _view.RedrawCanvas(false);
                _vm.RedrawLinkedGraphics();
                _view.DraggingTask = null;
            }
            else
            {
                // A click without a move ends the drag too, so later mouse moves keep the handles.
                _view.DraggingTask = null;
                // The view is redrawn here as well, so the click path also refreshes the canvas.
                _view.RedrawCanvas(false);
            }
        }

        /// <summary>
        /// Returns the colour of a task based on whether it is the primary task or not, as well as the needed transparency
        /// </summary>
        private Color GetColour(Color colour, bool isPrimary)
        {
            // Primary colours pass through unchanged.
            if (isPrimary)
            {
                return colour;
            }
            else
            {
                // Non-primary colours keep their RGB but halve alpha, truncated by the byte cast:
                // 255 becomes 127.
                return Color.FromArgb((byte)(colour.A*0.5), colour.R, colour.G, colour.B);
            }

        }

        /// <summary>
        /// Calculates an ordered list of Points representing the task across its start and end, if it has calendar exceptions across part of its span, returning these as a list
        /// </summary>
        /// <param name="startDate">The start date of the entire task</param>
        /// <param name="endDate">The end date of the entire task</param>
        /// <param name="startDate2">The start date of the section of the task to calculate exceptions for</param>
        /// <param name="endDate2">The end date of the section of the task to calculate exceptions for</param>
        /// <param name="start">The start position along the x axis</param>
        /// <param name="end">The finish position along the x axis</param>
        /// <returns></returns>
        private List<Point> GetTaskPoints(DateTime startDate, DateTime endDate, DateTime startDate2, DateTime endDate2, double start, double end)
        {
            //Start to build the list of Points
            List<Point> PointList = new List<Point>();

            //Add the initial point
            Point point = new Point(_view.ConvertPositionToPoint(start), _view.ConvertDateToPoint(startDate));
            // The path runs from (position start, date startDate) to (position end, date endDate)
            // in view coordinates. Two points are inserted for each spanned calendar exception, so
            // the path stays at one X value through non-working time. The list always has at least
            // the two end points.
            PointList.Add(point);

            //If we have calendar info then see if there are any exceptions to factor in
            if (!string.IsNullOrEmpty(_task.CalendarCode))
            {
                // The task's calendar code is used as a key into the project's calendar
                // dictionary.
                Models.Calendar cal = _vm.Project.DictionaryCalendars[_task.CalendarCode];
                // The path stays straight unless the full span touches an exception. Each
                // exception is then tested against the narrower startDate2–endDate2 window, which
                // the parallel style uses.
                if (cal.DatesSpansAnException(startDate, endDate))
                {
                    //Work out how many working days the entire task takes up, and how many pixels this represents
                    double ndays = cal.GetWorkingDaysBetweenDates(startDate, endDate);
                    // The pixel height for the working days, divided by the pixel width of the
                    // position span, negated. It turns a vertical distance into the horizontal
                    // advance made while working. Ten working days at 200 px over a 100 px span
                    // gives -2.
                    double ypix = -_view.ConvertDelaySpanToPixels(ndays) / _view.ConvertPositionSpanToPixels(end - start);

                    //Process each calendar exception that the task spans, at least in part
                    foreach (CalendarException exception in cal.Exceptions)
                    {
                        //If the task entirely covers the exception, they can be ignored, otherwise the exception needs to be considered
                        if (exception.TaskSpansAnException(startDate2, endDate2))
                        {
                            //Now calculate the x pixel start and finish of the exception
                            double yexstart = _view.ConvertDateToPoint(exception.Start);
                            // From a point at y 50 to an exception starting at y 110, with ypix
                            // -2: (50 - 110) / -2 = 30, so the exception begins 30 px further
                            // along X.
                            double xexstart = ((point.Y - yexstart) / ypix) + point.X;

                            //Add a point to the list for the start of the exception
                            PointList.Add(new Point(xexstart, yexstart));

                            //Reset the 'new' point to be the end of the exception
                            point = new Point(xexstart, _view.ConvertDateToPoint(exception.End));
                            // The point moves to the exception's end at the same X. The next
                            // exception, or the final point, is measured from there, with
                            // exceptions handled in the order cal.Exceptions gives them.
                            PointList.Add(point);
                        }
                    }
                }
            }

            //Add the end point, and return the list
            PointList.Add(new Point(_view.ConvertPositionToPoint(end), _view.ConvertDateToPoint(endDate)));

            // Callers subtract their own Left and Top from these view coordinates.
            return PointList;
        }

        /// <summary>
        /// For handling hover events
        /// </summary>
        void MouseEnter(object sender, MouseEventArgs e)
        {
            // Saves the hovered shape's stroke, thickness, opacity and Z-index in fields shared by
            // all of this control's shapes, then shows a green stroke at full opacity.
            if (sender is Shape shp)
            {
                // remember the old highlight stuff
                _origBrush = shp.Stroke;
                _origThickness = shp.StrokeThickness;
                _origOpacity = shp.Opacity;
                _origZ = Panel.GetZIndex(shp);

                // hover visual
                shp.Stroke = new SolidColorBrush(Colors.Green);
                // The hover stroke is at least 4 wide, or the library's line thickness if that is
                // larger.
                shp.StrokeThickness = Math.Max(4, _lib.LineThickness);
                shp.Opacity = 1.0;
                // Z-index 1000 is set on this control, not the shape, so the whole task is lifted
                // above its neighbours in the view.
                Panel.SetZIndex(this, 1000);
            }
        }

        /// <summary>
        /// For handling Mouse Leave events
        /// </summary>
        void MouseLeave(object sender, MouseEventArgs e)
        {
            // Puts back the values saved by the most recent MouseEnter.
            if (sender is Shape shp)
            {
                // restore what the task looked like
                shp.Stroke = _origBrush;
                shp.StrokeThickness = _origThickness;
                shp.Opacity = _origOpacity;
                // The Z-index saved from the shape on enter is written onto this control here.
                Panel.SetZIndex(this, _origZ);
            }
        }
    }
}
