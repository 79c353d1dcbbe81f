/*
 * Draws the linear project view through four child areas (chart, task, graphic and layout) and
 * exports the control's current appearance as a bitmap. Draw runs the full sequence. The chart
 * area is redrawn with the task area, then the tasks, then the graphics with both task and chart
 * areas, and finally the layout area. The other public methods repeat single steps of that
 * sequence or pass highlight requests to one area.
 */
using System;
using System.Windows.Controls;
using BrateTro.ViewModels;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;
using PdfSharp.Pdf;
using PdfSharp.Xps;
using BrateTro.Controls;

namespace BrateTro
{
    /// <summary>
    /// Interaction logic for LinearProjectControl.xaml
    /// </summary>
    public partial class LinearProjectControl : UserControl
    {
        public LinearProjectControl()
        {
            InitializeComponent();
        }

        public void CopyToClipboard()
        {
            // Uses the control's rendered size at 96 dpi, so the image has one pixel per
            // device-independent unit.
            Clipboard.SetImage((BitmapSource)CreateBitmap(ActualWidth, ActualHeight, 96));
        }

        /// <summary>
        /// Paints this control through a VisualBrush filling a width-by-height rectangle, leaving
        /// the control's own layout untouched; sizes are rounded, so a width of 300.6 gives a
        /// 301-pixel-wide bitmap.
        /// </summary>
        public RenderTargetBitmap CreateBitmap(double width, double height, int dpi)
        {
            RenderTargetBitmap rtb = new RenderTargetBitmap(
                (int)Math.Round(width), (int)Math.Round(height), dpi, dpi, PixelFormats.Default);
            DrawingVisual dv = new DrawingVisual();
            using (DrawingContext dc = dv.RenderOpen())
            {
                VisualBrush vb = new VisualBrush(this);
                dc.DrawRectangle(vb, null, new Rect(new Point(), new Size(width, height)));
            }
            rtb.Render(dv);
            return rtb;
        }

        public void ClearContents()
        {
            this.chartArea.ClearCanvas();
            this.taskArea.ClearCanvas();
            this.graphicArea.ClearCanvas();
        }

        public void Draw()
        {
            // The chart area is given the task area, and the graphic area is given both, so the
            // graphics step stays after the chart and task steps.
            this.chartArea.RedrawCanvas(this.taskArea);
            this.taskArea.RedrawCanvas(false);
            this.graphicArea.RedrawCanvas(this.taskArea, this.chartArea);

            this.layoutArea.DrawContent();
        }

        public void RedrawAxesAndHighlighters()
        {
            // Only the chart area is cleared and redrawn here; the task and graphic areas keep
            // their current drawing.
            this.chartArea.ClearCanvas();
            this.chartArea.RedrawCanvas(this.taskArea);
        }
        public void DrawTasks()
        {
            this.taskArea.RedrawCanvas(false);
        }
        public void DrawGraphics()
        {
            this.graphicArea.RedrawCanvas(this.taskArea, this.chartArea);
        }
        public void HighlightTask(BrateTro.Models.Task t)
        {
            this.taskArea.HighlightTask(t);
        }
        public void HighlightGraphic(BrateTro.Models.Graphic g)
        {
            this.graphicArea.HighlightGraphic(g);
        }
        public void RedrawPrintArea()
        {
            this.layoutArea.DrawContent();
        }

        public void UpdateActiveGraphicPosition()
        {
            // Finds the chart graphic whose Id matches the view model's active graphic and calls
            // MouseUnInit on it with the task and chart areas; nothing happens when no graphic is
            // active or none matches.
            MainViewModel mvm = this.DataContext as MainViewModel;
            if (mvm.ActiveGraphic != null)
            {
                ChartGraphic cg = this.graphicArea.FindGraphic(mvm.ActiveGraphic.Id);
                if (cg != null)
                {
                    cg.MouseUnInit(this.taskArea, this.chartArea);
                }
            }
        }
    }
}
