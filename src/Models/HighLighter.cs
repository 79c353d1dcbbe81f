/*
 * Holds one highlight strip's settings with change notification. Every property setter goes
 * through Set, which stores the value, raises PropertyChanged, flags Modified and passes a
 * prefixed property name to the owning project when one is attached. The constructor's defaults
 * also pass through Set, but no handler or project is attached yet, so their only lasting effect
 * is Modified being true. DrawSampleForGrid adds a small preview of the fill, outline and text to
 * a canvas the caller supplies.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BrateTro.Models
{
    /// <summary>
    /// A strip across the chart: a date strip has dates and no positions, a position strip the
    /// reverse. Only [DataMember] members are saved. The highlighter grid makes its columns in
    /// declaration order and styles 0 (preview), 7, 9, 11 and 18 (colours) by number, so the order
    /// matters. Every change marks the strip Modified and is reported to the project.
    /// </summary>
    [DataContract]
    public class HighLighter : INotifyPropertyChanged
    {
        /// <summary>
        /// Rows of the highlighter grid are refreshed through this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The owning project, set by whoever adds the strip; not saved.
        /// </summary>
        public Project _project;

        /// <summary>
        /// These defaults go through the property setters, so a newly built strip already has
        /// Modified set.
        /// </summary>
        public HighLighter()
        {
            LineColour = Colors.Black;
            LineThickness = 1;
            FillColour = Colors.Yellow;
            Opacity = 0.5;
            TextColour = Colors.Black;
            TextSize = 12;
            ShowTextLeft = true;
            FillLineColour = Colors.Black;
            // Spacing and line thickness only matter when FillType is 1, the hatched fill.
            FillLineSpacing = 5;
            FillLineThickness = 1;
        }

        /// <summary>
        /// The value is stored before any notice is raised, so handlers read the new value. There
        /// is no equality check, so assigning the current value again still notifies and still
        /// marks the strip Modified.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            // Nothing in this class clears Modified again.
            Modified = true;
            // The project receives the property name with a prefix; for example, setting Opacity
            // sends "HighLighter.Opacity". A strip with no project yet skips this step.
            _project?.Notify("HighLighter." + name);
        }

        /// <summary>
        /// Not saved; the preview column of the grid.
        /// </summary>
        public bool Modified { get; set; }

        private string _name;
        [DataMember]
        public string Name { get => _name; set => Set(ref _name, value); }

        private string _text;
        [DataMember]
        public string Text { get => _text; set => Set(ref _text, value); }

        /// <summary>
        /// StartDate and FinishDate are nullable, and so are the two positions. Which pair holds
        /// values tells a date strip from a position strip.
        /// </summary>
        private DateTime? _startDate;
        [DataMember]
        public DateTime? StartDate { get => _startDate; set => Set(ref _startDate, value); }

        private DateTime? _finishDate;
        [DataMember]
        public DateTime? FinishDate { get => _finishDate; set => Set(ref _finishDate, value); }

        /// <summary>
        /// On a date strip this stays null, as does EndPosition.
        /// </summary>
        private double? _startPosition;
        [DataMember]
        public double? StartPosition { get => _startPosition; set => Set(ref _startPosition, value); }

        private double? _endPosition;
        [DataMember]
        public double? EndPosition { get => _endPosition; set => Set(ref _endPosition, value); }

        private Color _lineColour;
        [DataMember]
        public Color LineColour { get => _lineColour; set => Set(ref _lineColour, value); }

        private double _lineThickness;
        [DataMember]
        public double LineThickness { get => _lineThickness; set => Set(ref _lineThickness, value); }

        private Color _fillColour;
        [DataMember]
        public Color FillColour { get => _fillColour; set => Set(ref _fillColour, value); }

        private double _opacity;
        [DataMember]
        public double Opacity { get => _opacity; set => Set(ref _opacity, value); }

        private Color _textColour;
        [DataMember]
        public Color TextColour { get => _textColour; set => Set(ref _textColour, value); }

        private double _textSize;
        [DataMember]
        public double TextSize { get => _textSize; set => Set(ref _textSize, value); }

        private bool _showTextLeft;
        [DataMember]
        public bool ShowTextLeft { get => _showTextLeft; set => Set(ref _showTextLeft, value); }

        private bool _showTextRight;
        [DataMember]
        public bool ShowTextRight { get => _showTextRight; set => Set(ref _showTextRight, value); }

        private bool _rotateText;
        [DataMember]
        public bool RotateText { get => _rotateText; set => Set(ref _rotateText, value); }

        private double _textOffset;
        [DataMember]
        public double TextOffset { get => _textOffset; set => Set(ref _textOffset, value); }

        private int _fillType;
        /// <summary>
        /// 0 solid, 1 hatched with FillLineColour lines.
        /// </summary>
        [DataMember]
        public int FillType { get => _fillType; set => Set(ref _fillType, value); }

        private Color _fillLineColour;
        [DataMember]
        public Color FillLineColour { get => _fillLineColour; set => Set(ref _fillLineColour, value); }

        private double _fillLineSpacing;
        [DataMember]
        public double FillLineSpacing { get => _fillLineSpacing; set => Set(ref _fillLineSpacing, value); }

        private double _fillLineThickness;
        [DataMember]
        public double FillLineThickness { get => _fillLineThickness; set => Set(ref _fillLineThickness, value); }

        private LineStyle _lineStyle;
        [DataMember]
        public LineStyle LineStyle { get => _lineStyle; set => Set(ref _lineStyle, value); }

        /// <summary>
        /// The strip's colours and text in a small box, for the grid.
        /// </summary>
        public void DrawSampleForGrid(Canvas c)
        {
            // The preview box is 60 by 18. Its outline is capped at 3 so a thick line does not
            // fill the box; for example, a LineThickness of 8 is drawn at 3. Opacity fades both
            // the fill and the outline.
            var box = new Rectangle
            {
                Width = 60,
                Height = 18,
                Fill = new SolidColorBrush(FillColour),
                Stroke = new SolidColorBrush(LineColour),
                StrokeThickness = Math.Min(LineThickness, 3),
                Opacity = Opacity
            };
            // The box is added before the text, so the text is drawn on top of it. The text is not
            // faded by Opacity.
            c.Children.Add(box);
            // The canvas is not cleared here, so the caller must clear it first or earlier samples
            // stay underneath.
            c.Children.Add(new TextBlock { Text = Text, Foreground = new SolidColorBrush(TextColour), Margin = new System.Windows.Thickness(4, 1, 0, 0) });
        }
    }
}
