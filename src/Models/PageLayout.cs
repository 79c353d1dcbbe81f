/*
 * Describes a printable page layout, serializable through data contracts: paper size and
 * orientation, a uniform page margin, a chart area, a legend and a list of positioned text or
 * image graphics. Paper dimensions come from a fixed table of Paper entries. The entry is looked
 * up by the PaperSize enum, scaled by 5, and swapped by orientation to give PageWidth and
 * PageHeight. The constructor builds a default layout on A3 with a header, a right-hand strip and
 * a logo. CreateRightAlignedChart rebuilds a similar layout sized to a chosen side width.
 */
namespace BrateTro.Models
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Windows.Media.Imaging;

    [DataContract]
    public class PageLayout : INotifyPropertyChanged
    {
        Thickness _pageMargin;

        /// <summary>
        /// Each read builds a new collection, so bindings and lookups never share an instance.
        /// Index positions in this list are what SelectedPaperSizeIndex reports and accepts. The
        /// Custom entry's dimensions are never read by the raw size getters, because Custom
        /// branches to CustomPageWidth and CustomPageHeight instead.
        /// </summary>
        public static System.Collections.ObjectModel.ObservableCollection<Paper> PaperSizes => new System.Collections.ObjectModel.ObservableCollection<Paper>()
        {
            new Paper(BrateTro.PaperSizes.A4,297,210,"ISO A4"),
            new Paper(BrateTro.PaperSizes.A3,420,297,"ISO A3"),
            new Paper(BrateTro.PaperSizes.A2,594,420,"ISO A2"),
            new Paper(BrateTro.PaperSizes.A1,841,594,"ISO A1"),
            new Paper(BrateTro.PaperSizes.A0,1189,841,"ISO A0"),
            new Paper(BrateTro.PaperSizes.Legal,356, 216,"Legal"),
            new Paper(BrateTro.PaperSizes.ANSIA,279, 216,"ANSI A"),
            new Paper(BrateTro.PaperSizes.ANSIB,432, 279,"ANSI B"),
            new Paper(BrateTro.PaperSizes.ANSIC,559, 432,"ANSI C"),
            new Paper(BrateTro.PaperSizes.ANSID,864, 559,"ANSI D"),
            new Paper(BrateTro.PaperSizes.ANSIE,1118, 864,"ANSI E"),
            new Paper(BrateTro.PaperSizes.Custom,9999,9999,"Custom")
        };


        /// <summary>
        /// Only this setter and SelectedPaperSizeIndex raise PropertyChanged; the auto-properties
        /// below change without notification.
        /// </summary>
        [DataMember]
        public Thickness PageMargin
        {
            get { return _pageMargin; }
            set 
            { 
                _pageMargin = value; 
                NotifyPropertyChanged("PageMargin");
            }
        }
        [DataMember]
        public PageGraphic Chart { get; set; }
        [DataMember]
        public PageGraphic Legend { get; set; }
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<PageGraphic> PageGraphics { get; set; }


        [DataMember]
        public PaperSizes PaperSize { get; set; }
        [DataMember]
        public double CustomPageWidth { get; set; }
        [DataMember]
        public double CustomPageHeight { get; set; }
        [DataMember]
        public bool IsPortrait { get; set; }



        /// <summary>
        /// Maps PaperSize to its position in PaperSizes by linear search, returning -1 when no
        /// entry has that size.
        /// </summary>
        public int SelectedPaperSizeIndex
        {
            get
            {
                var i = 0;
                foreach (var g in PaperSizes)
                {
                    if (g.PageSize == this.PaperSize)
                    { return i; }
                    i++;
                }
                return -1;
            }
            set
            {
                // An index of -1 or one past the end is ignored and leaves PaperSize unchanged;
                // Count and the indexer each build their own fresh table.
                if (value == -1 || value >= PaperSizes.Count) { return; }
                this.PaperSize = PaperSizes[value].PageSize;
                NotifyPropertyChanged("SelectedPaperSizeIndex");
                NotifyPropertyChanged("PageSize");
            }
        }

        /// <summary>
        /// When IsPortrait is true, the raw width and raw height swap roles, so PageHeight returns
        /// the raw width and PageWidth returns the raw height.
        /// </summary>
        public double PageHeight
        {
            get
            {
                if (IsPortrait) { return PageWidthRaw; }
                else { return PageHeightRaw; }
            }
        }

        public double PageWidth
        {
            get 
            {
                if (IsPortrait) { return PageHeightRaw; }
                else { return PageWidthRaw; }
            }
        }

        public Paper ActivePaper
        {
            get
            {
                // Returns null when PaperSize has no entry in the table.
                return PaperSizes.Where(p => p.PageSize == this.PaperSize).FirstOrDefault();
            }
            // Copies only the enum value and raises no notification; value must not be null.
            set { this.PaperSize = value.PageSize; }
        }

        /// <summary>
        /// Gets the Page Height in MM * resolution. (consumer needs to divide by resolution to get mm)
        /// </summary>
        private double PageHeightRaw
        {
            get
            {
                // For example, A3 gives ActivePaper.Height times 5, and a custom height of 100
                // gives 500.
                var res = 5;
                if (this.PaperSize == BrateTro.PaperSizes.Custom)
                {
                    // A custom height of zero or below falls back to 297, giving 1485.
                    if (this.CustomPageHeight <= 0)
                    {
                        return 297 * res;
                    }
                    else
                    {
                        return this.CustomPageHeight * res;
                    }
                }
                else
                {
                    return this.ActivePaper.Height * res;
                }
            }
        }



        /// <summary>
        /// Gets the Page Width in MM * the resolution. (consumer needs to divide by resolution to get mm)
        /// </summary>
        private double PageWidthRaw
        {
            get
            {
                var res = 5;
                if (this.PaperSize == BrateTro.PaperSizes.Custom)
                {
                    if (this.CustomPageWidth <= 0)
                    {
                        // The fallback is 297 here as well, so a Custom page with neither
                        // dimension set is 1485 by 1485.
                        return 297 * res;
                    }
                    else
                    {
                        return this.CustomPageWidth * res;
                    }
                }
                else
                {
                    return this.ActivePaper.Width * res;
                }
            }
        }

        /// <summary>
        /// With DataContractSerializer the constructor does not run on deserialization, so these
        /// defaults apply only to layouts created in code.
        /// </summary>
        public PageLayout()
        {
            this.PageMargin = new Thickness(10);
            // The chart stretches to fill the page, inset 98 from the top and 198 from the right,
            // leaving room for the 100-high header and the 200-wide right strip.
            this.Chart = new PageGraphic()
            {
                ID = "CHART",
                Text = "",
                HorizontalAlignment = HorizontalAlignment.Stretch,
                Margin = new Thickness(0, 98, 198, 00),
                VerticalAlignment = VerticalAlignment.Stretch,
            };


            // The legend is 200 wide, pinned right, inset 98 from the top and 198 from the bottom.
            // It sits in the strip the chart leaves free, above the 200-high bottom-right box.
            this.Legend = new PageGraphic()
            {
                ID = "LEGEND",
                Text = "",
                FontSize = 20,
                TextColour = SystemColors.GrayTextColor,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 98, 0, 198),
                Width = 200,
                VerticalAlignment = VerticalAlignment.Stretch,
            };

            this.PageGraphics = new System.Collections.ObjectModel.ObservableCollection<PageGraphic>();
            // The title text is the name of ProjectTitle wrapped in braces rather than a literal
            // title.
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = "{" + Project.DefinedDefaultValues.ProjectTitle.ToString() + "}",
                FontSize = 40,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                Margin = new Thickness(0, 0, 198, 0),
                VerticalAlignment = VerticalAlignment.Top,
                Height = 100,
                Width = 200,
            });
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = "Company Name",
                FontSize = 20,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 0, 0),
                VerticalAlignment = VerticalAlignment.Top,
                Height = 100,
                Width = 200,
            });
            // An empty 200 by 200 box marks the bottom-right corner above which the legend ends.
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = "",
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 0, 0),
                VerticalAlignment = VerticalAlignment.Bottom,
                Height = 200,
                Width = 200,
            });

            var techPubs = new PageGraphic()
            {
                Text = "",
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 5, 24),
                VerticalAlignment = VerticalAlignment.Bottom,
                Height = 157,
                Width = 190,
            };
            // The image is loaded from the application's pack resource and stored as a base64
            // string, so it travels with the serialized layout.
            techPubs.ImageBase64 = Helper.BitmapHelper.GetBase64FromImage(new BitmapImage(new Uri("pack://application:,,,/bratetro.png")));
            this.PageGraphics.Add(techPubs);
            // PaperSize is set last and raises no notification.
            this.PaperSize = BrateTro.PaperSizes.A3;
        }

        /// <summary>
        /// Replaces Chart, Legend and the whole PageGraphics collection, discarding any graphics
        /// added earlier. PaperSize, orientation and the custom sizes are left as they are.
        /// </summary>
        public void CreateRightAlignedChart(Project p, double width = 200)
        {
            // With the default width 200, titleHeight is 100. The chart is then inset 100 from the
            // top and 200 from the right. The title's right margin is 198, and the legend spans
            // from 102 down to 198 above the bottom.
            var titleHeight = width / 2;

            this.PageMargin = new Thickness(10);
            this.Chart = new PageGraphic()
            {
                ID = "CHART",
                Text = "",
                HorizontalAlignment = HorizontalAlignment.Stretch,
                Margin = new Thickness(0, titleHeight, width, 00),
                VerticalAlignment = VerticalAlignment.Stretch,
                FillLineThickness = 0,
            };

            // A new collection replaces the old one without a PropertyChanged event, so anything
            // holding the previous collection keeps the old graphics.
            this.PageGraphics = new System.Collections.ObjectModel.ObservableCollection<PageGraphic>();
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = "{" + Project.DefinedDefaultValues.ProjectTitle.ToString() + "}",
                FontSize = 40,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                Margin = new Thickness(0, 0, width - 2, 0),
                VerticalAlignment = VerticalAlignment.Top,
                Height = titleHeight,
                Width = width,
            });
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = "Company Name",
                FontSize = 20,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 0, 0),
                VerticalAlignment = VerticalAlignment.Top,
                Height = titleHeight,
                Width = width,
            });
            // This box stays 200 by 200 whatever width is passed, as does the legend's width of
            // 200.
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = "",
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 0, 0),
                VerticalAlignment = VerticalAlignment.Bottom,
                Height = 200,
                Width = 200,
            });

            this.Legend = new PageGraphic()
            {
                ID = "LEGEND",
                Text = "",
                FontSize = 20,
                TextColour = SystemColors.GrayTextColor,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, titleHeight + 2, 0, width - 2),
                Width = 200,
                VerticalAlignment = VerticalAlignment.Stretch,
            };

            var techPubs = new PageGraphic()
            {
                Text = "",
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 5, 24),
                VerticalAlignment = VerticalAlignment.Bottom,
                Height = 157,
                Width = 190,
            };
            techPubs.ImageBase64 = Helper.BitmapHelper.GetBase64FromImage(new BitmapImage(new Uri("pack://application:,,,/bratetro.png")));
            this.PageGraphics.Add(techPubs);
        }

        /// <summary>
        /// Adds one row of three graphics at the given top offset and returns the offset for the
        /// next row, so rows can be stacked. For example, top 100, width 200, height 20 and split
        /// 0.3 give a label 60 wide with a right margin of 140 and a value cell 140 wide, and the
        /// call returns 120.
        /// </summary>
        private double CreateLabelPair(double top, double width, double height, double splitPerc, string value)
        {
            // A split outside 0..1 is first read as a percentage, so 30 becomes 0.3. If it is
            // still out of range, as with 250 or -10, it becomes 0.25.
            if (splitPerc < 0 || splitPerc > 1) { splitPerc = splitPerc / 100; }
            if (splitPerc < 0 || splitPerc > 1) { splitPerc = 0.25; }

            // The caption is right-aligned text ending in a colon, pushed left of the value cell
            // by the value cell's width.
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = value + ": ",
                FontSize = 10,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, top, width * (1 - splitPerc), 0),
                Height = height,
                Width = width * splitPerc,
                TextAlignment = TextAlignment.Right,
                TextVerticalAlignment = VerticalAlignment.Center,
                LineThickness = 0,
            });
            // The value cell shows the name in braces and sits at the right edge, taking the
            // remaining share of the width.
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = " {" + value + "}",
                FontSize = 15,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 0, 0),
                Height = height,
                Width = width * (1 - splitPerc),
                TextAlignment = TextAlignment.Left,
                TextVerticalAlignment = VerticalAlignment.Center,
                LineThickness = 0,
            });
            // A zero-height, full-width graphic with a line thickness of 1 draws a rule under the
            // row.
            this.PageGraphics.Add(new PageGraphic()
            {
                Text = "",
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(0, 0, 0, 0),
                Height = 0,
                Width = width,
                LineThickness = 1,
            });
            return top + height;
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Skips raising the event when no handler is attached.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
