using System;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using BrateTro.ViewModels;

namespace BrateTro.Models
{
    /// <summary>
    /// A marker drawn at the start or end of the tasks of a shape (Library.StartShape/EndShape),
    /// in the shape's line colour.
    /// </summary>
    [DataContract]
    public class EndShape
    {
        [DataMember]
        public EndShapeType ShapeType { get; set; }

        /// <summary>
        /// Draws the marker centred on x, y of the canvas. An arrow head points away from x2, y2,
        /// the other end of the task, when that is known. A critical task gets the criticality
        /// outline of the chart (vm is read only then).
        /// </summary>
        public void DrawEndShape(MainViewModel vm, Library lib, Canvas canvas, double x, double y, double? x2, double? y2, double opacity, bool critical)
        {
            double r = Math.Max(4, 1.5 * lib.LineThickness);
            Shape s;
            if (ShapeType == EndShapeType.circle)
            {
                s = new Ellipse { Width = 2 * r, Height = 2 * r };
                Canvas.SetLeft(s, x - r);
                Canvas.SetTop(s, y - r);
            }
            else
            {
                double[] unit;
                switch (ShapeType)
                {
                    case EndShapeType.diamond: unit = new double[] { 0, -1, 1, 0, 0, 1, -1, 0 }; break;
                    case EndShapeType.square: unit = new double[] { -1, -1, 1, -1, 1, 1, -1, 1 }; break;
                    case EndShapeType.triangleUp: unit = new double[] { 0, -1, 1, 1, -1, 1 }; break;
                    case EndShapeType.triangleDown: unit = new double[] { 0, 1, 1, -1, -1, -1 }; break;
                    default: unit = new double[] { 1, 0, -1, -1, -1, 1 }; break;
                }
                double angle = ShapeType == EndShapeType.arrowHead && x2 != null ? Math.Atan2(y - (double)y2, x - (double)x2) : 0;
                var poly = new Polygon();
                for (int i = 0; i < unit.Length; i += 2)
                {
                    poly.Points.Add(new System.Windows.Point(x + r * (unit[i] * Math.Cos(angle) - unit[i + 1] * Math.Sin(angle)),
                                                             y + r * (unit[i] * Math.Sin(angle) + unit[i + 1] * Math.Cos(angle))));
                }
                s = poly;
            }
            s.Fill = new SolidColorBrush(lib.LineColour);
            s.Opacity = opacity;
            if (critical)
            {
                s.Stroke = new SolidColorBrush(vm.Project.ActiveChart.CriticalityColour);
                s.StrokeThickness = vm.Project.ActiveChart.CriticalityThickness;
            }
            canvas.Children.Add(s);
        }
    }
}
