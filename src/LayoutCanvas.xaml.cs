/*
 * Builds the page layout preview. DrawContent replaces the contents of the panel named Children
 * with one PageGraphicCtrl for the chart, one for the legend and one for each page graphic. Each
 * control reports mouse down, so the view model's active page graphic follows the click. In print
 * preview, when the layout is not being edited, DrawLegend adds a canvas placed by the legend's
 * margin and alignment. It fills that canvas with a sample for every library item flagged for the
 * legend, laid out in columns and shrunk by a scale transform when the space is too small.
 */
using C1.WPF.FlexGrid;
using PdfSharp.Drawing;
using System;
using System.Linq;
using System.Net.WebSockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using BrateTro.Controls;
using BrateTro.Helper;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro
{
    /// <summary>
    /// Interaction logic for Layout Canvas Preview.xaml
    /// </summary>
    public partial class LayoutCanvas : Grid
    {

        public LayoutCanvas()
        {
            InitializeComponent();
            this.Loaded += LayoutCanvas_Loaded;
        }

        private void LayoutCanvas_Loaded(object sender, RoutedEventArgs e)
        {
            CompositionTarget.Rendering += CompositionTarget_Rendering;
        }


        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
        }

        private MainViewModel _vm { get { return this.DataContext as MainViewModel; } }
        public void DrawContent()
        {
            // remove the old graphics
            Children.Children.Clear();

            var c = new PageGraphicCtrl(_vm, _vm.Project.PageLayout.Chart);
            c.MouseDown += Cpg_MouseDown;
            Children.Children.Add(c);

            var l = new PageGraphicCtrl(_vm, _vm.Project.PageLayout.Legend);
            l.MouseDown += Cpg_MouseDown;
            Children.Children.Add(l);

            foreach (var pg in _vm.Project.PageLayout.PageGraphics)
            {
                pg.InitImage();
                // ParameterText receives the text with project property values replaced; Text
                // itself is not reassigned.
                pg.ParameterText = _vm.Project.ReplaceProperyValues(pg.Text);
                var ctrl = new PageGraphicCtrl(_vm, pg);
                ctrl.MouseDown += Cpg_MouseDown;
                Children.Children.Add(ctrl);

            }
            // Outside this case the legend appears only as its PageGraphicCtrl, without drawn
            // samples.
            if (!_vm.IsEditingLayout && _vm.IsPrintPreview)
            { // ok to modify so can add parameter replaced text
                DrawLegend();
            }
        }

        void DrawLegend()
        {

            UpdateLayout();
            var canvas = new System.Windows.Controls.Canvas();

            var legend = _vm.Project.PageLayout.Legend;

            canvas.Margin = legend.Margin;
            canvas.HorizontalAlignment = legend.HorizontalAlignment;
            canvas.VerticalAlignment = legend.VerticalAlignment;
            // A stretched side is left unset: a set size would centre the canvas in its box.
            if (legend.VerticalAlignment != VerticalAlignment.Stretch) canvas.Height = legend.Height;
            if (legend.HorizontalAlignment != HorizontalAlignment.Stretch) canvas.Width = legend.Width;

            // leftMargin serves as the vertical inset and rightMargin as the horizontal one, each
            // at least 20; a font size of 60 gives 30 and 20.
            double leftMargin = Math.Max(legend.FontSize / 2, 20);
            double rightMargin = Math.Max(legend.FontSize / 4, 20);


            // Stretched sides take the paper size less the legend margins, while fixed sides take
            // the legend's own height or width.
            var bottom = _vm.PaperHeight - legend.Margin.Top - legend.Margin.Bottom;
            var width = _vm.PaperWidth - legend.Margin.Left - legend.Margin.Right;

            if (legend.VerticalAlignment != VerticalAlignment.Stretch)
            {
                bottom = legend.Height;
            }
            if (legend.HorizontalAlignment != HorizontalAlignment.Stretch)
            {
                width = legend.Width;
            }
            // reduce height and width for margins
            bottom -= 2 * leftMargin;
            width -= 2 * rightMargin;

            Children.Children.Add(canvas);

            // A column is as wide as the widest legend name plus three font sizes plus both
            // horizontal insets, and each row is two font sizes high.
            var sampleSize = CalculateLegendSpace(legend) + legend.FontSize * 3 + 2 * rightMargin;

            var fontSize = _vm.Project.PageLayout.Legend.FontSize;

            var sharesHeight = _vm.Project.PageLayout.Legend.FontSize * 2;

            var zoom = 1.0;
            // Example: with 500 of height, 300 of width, rows of 24 and columns of 400, zoom
            // becomes min(500/24, 300/400) = 0.75.
            if (sharesHeight > bottom || sampleSize > width)
            { // the normal space that a legend will take up is larger than the page size
                zoom = Math.Min(bottom / sharesHeight, width / sampleSize);
            }

            // At least one row per column and one column are always counted, so the slot count is
            // never zero.
            int height = Math.Max((int)(bottom / (sharesHeight * zoom)), 1);
            int cols = Math.Max((int)(width / (sampleSize * zoom)), 1);

            int numberLegend = _vm.Project.Library.Where(l => l.ChartValues.Legend).Count();

            // Shrinks by 5% a step until the slots exceed the item count; for example, 10 items
            // with 3 rows and 3 columns shrink until at least 11 slots fit.
            while (numberLegend >= (cols * height))
            {
                zoom = zoom * 0.95;
                height = Math.Max((int)(bottom / (sharesHeight * zoom)), 1);
                cols = Math.Max((int)(width / (sampleSize * zoom)), 1);
            }

            int itemsInColumn = 0;
            double sampleX = 0;
            double sampleY = 0;
            // Items are ordered by OrderLegend, then by name, and fill each column top to bottom
            // before moving right by one column width.
            foreach (var l in _vm.Project.Library.Where(l => l.ChartValues.Legend).OrderBy(l => l.ChartValues.OrderLegend).ThenBy(l => l.DescriptionOrName))
            {
                // Positions are in unscaled units because the scale transform later shrinks the
                // whole canvas, which is why the slot counts divide by size times zoom.
                l.DrawSample(canvas, false, sampleX + rightMargin, sampleY + leftMargin, 0.75 * sharesHeight, sharesHeight, l.DescriptionOrName, 0.25 * sharesHeight, legend);
                sampleY += sharesHeight;
                itemsInColumn++;

                if (itemsInColumn >= height)
                {
                    sampleY = 0;
                    sampleX += sampleSize;
                    itemsInColumn = 0;
                }
            }
            if (zoom < 1.0)
            {

                // Scaling about the top-left corner keeps the canvas anchored where its alignment
                // and margin put it.
                canvas.RenderTransform = new ScaleTransform()
                {
                    CenterX = 0,
                    CenterY = 0,
                    ScaleX = zoom,
                    ScaleY = zoom
                };

            }

        }

        /// <summary>
        /// Measures each legend name in the legend's font and returns the widest, or 0 when no item
        /// is flagged.
        /// </summary>
        private double CalculateLegendSpace(PageGraphic legend)
        {
            var t = new TextBlock();
            t.FontFamily = new FontFamily(legend.FontName);
            t.FontSize = legend.FontSize;
            t.FontWeight = legend.FontWeight;
            t.FontStyle = legend.FontStyle;

            double size = 0;
            foreach (var l in _vm.Project.Library)
            {
                if (l.ChartValues.Legend)
                {
                    size = Math.Max(TextHelper.MeasureString(l.DescriptionOrName, t).Width, size);
                }
            }
            return size;

        }

        /// <summary>
        /// A DataContext that is not a PageGraphic sets the active page graphic to null.
        /// </summary>
        private void Cpg_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is PageGraphicCtrl pgCtrl)
            {
                _vm.ActivePageGraphic = pgCtrl.DataContext as PageGraphic;
            }
        }

        private void Grid_MouseLeftButtonDown_Chart(object sender, MouseButtonEventArgs e)
        {
        }
        private void Grid_MouseLeftButtonDown_Legend(object sender, MouseButtonEventArgs e)
        {
        }
    }
}
