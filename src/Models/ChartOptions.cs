/*
 * Carries every saved setting of one chart. The constructor supplies the defaults of a new chart,
 * while a chart read from a file has only the values stored in it. Drawing code reads these
 * values: EndShape takes the criticality colour and thickness from the active chart, and Library
 * finds its per-chart values in ChartSpecificShapeValues. The top image is built from its Base64
 * text on first use and then cached.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BrateTro.Helper;

namespace BrateTro.Models
{
    /// <summary>
    /// One chart of the project: the window of dates and positions drawn, the data sets shown and
    /// how, its highlighters, annotations and top image. Only [DataMember] members are saved, and
    /// loading runs no constructor, so collections missing from a file stay null.
    /// </summary>
    [DataContract]
    public class ChartOptions
    {
        public ChartOptions()
        {
            // Each new chart gets a fresh Id, but a loaded chart keeps its saved Id because the
            // constructor is skipped.
            Id = Guid.NewGuid();
            ChartName = "Chart";
            // The default window runs from today to the same day one year later. Both ends are
            // fixed when the chart is made and do not move with the clock afterwards.
            StartFilter = DateTime.Today;
            EndFilter = DateTime.Today.AddYears(1);
            // With StartPosition left at 0, the default position range is 0 to 100. The default
            // PositionScaleUnits of 10 then spans a tenth of it.
            EndPosition = 100;
            ShowAnnotations = true;
            AllowTaskCreation = true;
            AllowDragging = true;
            PositionScaleUnits = 10;
            PositionToIncrement = 1;
            DaysToIncrement = 1;
            // A blend of 0.5 gives the shape's fill and the gray fade colour equal weight in
            // Library.ModifiedBrush, because blend is the weight of the fill colour.
            DataSet2Blend = DataSet3Blend = 0.5;
            DataSet2Colour = DataSet3Colour = Colors.Gray;
            DataSet2Transparency = DataSet3Transparency = 0.5;
            // EndShape.DrawEndShape outlines critical tasks' markers with this colour, at the
            // CriticalityThickness set below.
            CriticalityColour = Colors.Red;
            CriticalityOpacity = 0.5;
            CriticalityThickness = 3;
            TimeScaleUnits = TimeScaleUnits.months;
            // These collections are created here so that a new chart never starts with null lists.
            HighLighters = new ObservableCollection<HighLighter>();
            Annotations = new ObservableCollection<Graphic>();
            // The dictionary starts empty. Library.ChartValues adds an entry for each shape the
            // first time that shape is asked for its values in this chart.
            ChartSpecificShapeValues = new Dictionary<Guid, ChartSpecificShapeValues>();
        }

        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string ChartName { get; set; }

        [DataMember]
        public DateTime StartFilter { get; set; }
        [DataMember]
        public DateTime EndFilter { get; set; }
        [DataMember]
        public double StartPosition { get; set; }
        [DataMember]
        public double EndPosition { get; set; }
        [DataMember]
        public bool ReverseDates { get; set; }
        [DataMember]
        public bool ReversePosition { get; set; }
        [DataMember]
        public bool RotateChart { get; set; }
        [DataMember]
        public TimeScaleUnits TimeScaleUnits { get; set; }

        [DataMember]
        public bool HideCalendars { get; set; }
        [DataMember]
        public bool HideTasks { get; set; }
        [DataMember]
        public bool ShowAnnotations { get; set; }
        [DataMember]
        public bool AllowTaskCreation { get; set; }
        [DataMember]
        public bool AllowDragging { get; set; }

        /// <summary>
        /// Length of a task made by a double click.
        /// </summary>
        [DataMember]
        public double PositionScaleUnits { get; set; }
        [DataMember]
        public double PositionToIncrement { get; set; }
        [DataMember]
        public double DaysToIncrement { get; set; }

        /// <summary>
        /// The primary data set; sets 2 and 3 are drawn beneath it, faded, unless equal to it.
        /// </summary>
        [DataMember]
        public Guid DataSet1Id { get; set; }
        [DataMember]
        public bool ShowCritcal { get; set; }
        [DataMember]
        public Guid DataSet2Id { get; set; }
        [DataMember]
        public Color DataSet2Colour { get; set; }
        /// <summary>
        /// Weight of the shape's own colour against DataSet2Colour.
        /// </summary>
        [DataMember]
        public double DataSet2Blend { get; set; }
        [DataMember]
        public double DataSet2Transparency { get; set; }
        [DataMember]
        public double DataSet2Offset { get; set; }
        [DataMember]
        public bool ShowDataSetText2 { get; set; }
        [DataMember]
        public bool ShowCritcal2 { get; set; }
        [DataMember]
        public Guid DataSet3Id { get; set; }
        [DataMember]
        public Color DataSet3Colour { get; set; }
        [DataMember]
        public double DataSet3Blend { get; set; }
        [DataMember]
        public double DataSet3Transparency { get; set; }
        [DataMember]
        public double DataSet3Offset { get; set; }
        [DataMember]
        public bool ShowDataSetText3 { get; set; }
        [DataMember]
        public bool ShowCritcal3 { get; set; }

        [DataMember]
        public Color CriticalityColour { get; set; }
        [DataMember]
        public double CriticalityOpacity { get; set; }
        [DataMember]
        public double CriticalityThickness { get; set; }

        [DataMember]
        public ObservableCollection<HighLighter> HighLighters { get; set; }
        [DataMember]
        public ObservableCollection<Graphic> Annotations { get; set; }
        /// <summary>
        /// Per shape values, by Library.Id.
        /// </summary>
        [DataMember]
        public Dictionary<Guid, ChartSpecificShapeValues> ChartSpecificShapeValues { get; set; }

        [DataMember]
        public bool ShowTopImage { get; set; }
        /// <summary>
        /// ImageBitmap is built from ImageBase64 only, so this path alone does not make an image
        /// appear.
        /// </summary>
        [DataMember]
        public string ImagePath { get; set; }
        [DataMember]
        public string ImageBase64 { get; set; }

        /// <summary>
        /// This is the cache behind ImageBitmap. Changing ImageBase64 later does not refresh it
        /// unless the cache is cleared through the setter.
        /// </summary>
        private BitmapImage _imageBitmap;
        /// <summary>
        /// Not saved: made from ImageBase64 when first needed.
        /// </summary>
        public BitmapImage ImageBitmap
        {
            // When GetImageFromBase64 returns null, nothing is cached, so the next get tries the
            // conversion again.
            get => _imageBitmap ?? (_imageBitmap = BitmapHelper.GetImageFromBase64(ImageBase64));
            // Setting null drops the cache, and the next get rebuilds the image from ImageBase64.
            set => _imageBitmap = value;
        }
    }
}
