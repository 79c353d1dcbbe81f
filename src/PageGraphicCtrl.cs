using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using BrateTro.Models;
using BrateTro.ViewModels;

namespace BrateTro
{
    /// <summary>
    /// One box of the print page, placed in the page grid by its alignment and margin and sized by
    /// its width and height except along a stretched side. It shows its image, or else its text
    /// with the project's values filled in, inside its border. While the layout is edited every box
    /// is outlined and the selected one is green.
    /// </summary>
    public class PageGraphicCtrl : Border
    {
        public PageGraphicCtrl(MainViewModel vm, PageGraphic pg)
        {
            DataContext = pg;
            HorizontalAlignment = pg.HorizontalAlignment;
            VerticalAlignment = pg.VerticalAlignment;
            Margin = pg.Margin;
            if (pg.HorizontalAlignment != HorizontalAlignment.Stretch)
            {
                Width = pg.Width;
            }
            if (pg.VerticalAlignment != VerticalAlignment.Stretch)
            {
                Height = pg.Height;
            }
            // A background makes the whole box take the click that selects it.
            Background = Brushes.Transparent;
            BorderBrush = new SolidColorBrush(pg.TextColour);
            BorderThickness = new Thickness(pg.LineThickness);
            if (vm.IsEditingLayout)
            {
                BorderBrush = pg == vm.ActivePageGraphic ? Brushes.Green : Brushes.LightGray;
                BorderThickness = new Thickness(Math.Max(pg.LineThickness, 1));
            }
            if (pg.Image != null)
            {
                Child = new Image { Source = pg.Image, Stretch = Stretch.Uniform };
            }
            else if (!string.IsNullOrEmpty(pg.ParameterText))
            {
                Child = new TextBlock
                {
                    Text = pg.ParameterText,
                    FontFamily = new FontFamily(pg.FontName),
                    FontSize = pg.FontSize,
                    FontWeight = pg.FontWeight,
                    FontStyle = pg.FontStyle,
                    Foreground = new SolidColorBrush(pg.TextColour),
                    TextAlignment = pg.TextAlignment,
                    VerticalAlignment = pg.TextVerticalAlignment,
                    TextWrapping = TextWrapping.Wrap
                };
            }
            // The page selects the box on the press; the release redraws the page to show it.
            MouseLeftButtonUp += (s, e) => vm.MainWindow.RedrawPrintArea();
        }
    }
}
