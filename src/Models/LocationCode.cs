using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Media;

namespace BrateTro.Models
{
    /// <summary>
    /// Only [DataMember] members are saved. Modified, the highlight element and the two index
    /// properties are not saved. Deserialization does not run the constructor, so its defaults do
    /// not apply to loaded codes.
    /// </summary>
    [DataContract]
    public class LocationCode : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The owning project, set by whoever adds the code; not saved.
        /// </summary>
        public Project _project;

        /// <summary>
        /// Every property setter below goes through here, so each assignment notifies bindings,
        /// marks the item as changed and is reported to the project.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            // Modified is set on every setter call, even when no one is listening and even when
            // the new value equals the old one.
            Modified = true;
            _project?.Notify("LocationCode." + propertyName);
        }

        [DataMember]
        public Guid Id { get; set; } // uniquely identify the code

        private string _name;
        /// <summary>
        /// Name of the code to use in a Location string eg "BRACING MARK L:620~660 SM1"
        /// </summary>
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; NotifyPropertyChanged("Name"); }
        }

        private string _text;
        /// <summary>
        /// Text to display should be the same as or similar to Name
        /// </summary>
        [DataMember]
        public string Text
        {
            get { return _text; }
            set { _text = value; NotifyPropertyChanged("Text"); }
        }

        private int _row;
        /// <summary>
        /// Which row this code should appear in 0 - 8
        /// E.G. row 0 packages w/ secondary concrete curing, track closures and hoarding 
        /// rows 1 - 2 are trades like curing, waterproofing
        /// row 3 is the central working area code
        /// rows 4 - 5 are service with concrete precursor
        /// row 6 is electrical
        /// row 7 is initial concrete poured which may be affected by the cure time of the precursor in rows 4-5
        /// row 8 is initial excavation
        /// </summary>
        [DataMember]
        public int Row
        {
            get { return _row; }
            // Values outside 0 to 8 are ignored and the old row is kept, but the change notice
            // still fires and the item is still marked Modified. For example, setting 9 on a row-3
            // code leaves it at 3 with Modified true.
            set { if (value >= 0 && value < 9) { _row = value; } NotifyPropertyChanged("Row"); }
        }

        private double _startPosition;
        /// <summary>
        /// Left to right position to display this code in its row 0 - 1
        /// </summary>
        [DataMember]
        public double StartPosition
        {
            get { return _startPosition; }
            // Unlike Row, no range is enforced here, and nothing checks this value against
            // EndPosition.
            set { _startPosition = value; NotifyPropertyChanged("StartPosition"); }
        }

        private double _endPosition;
        /// <summary>
        /// Left to right position to display this code in its row 0 - 1
        /// </summary>
        [DataMember]
        public double EndPosition
        {
            get { return _endPosition; }
            set { _endPosition = value; NotifyPropertyChanged("EndPosition"); }
        }

        private bool _rotate;
        /// <summary>
        /// Rotate should be 90 or 270 degrees
        /// </summary>
        [DataMember]
        public bool Rotate
        {
            get { return _rotate; }
            set { _rotate = value; NotifyPropertyChanged("Rotate"); }
        }

        private double _fontSize;
        /// <summary>
        /// Controls the size of the text
        /// </summary>
        [DataMember]
        public double FontSize
        { 
            get { return _fontSize; }
            set { _fontSize = value; NotifyPropertyChanged("FontSize"); }
        }

        private Color _textColour;
        /// <summary>
        /// Controls the colour of the text
        /// </summary>
        [DataMember]
        public Color TextColour
        { 
            get { return _textColour; }
            set {_textColour = value; NotifyPropertyChanged("TextColour"); }
        }

        private Color _background;
        /// <summary>
        /// Background colour of the location code box
        /// </summary>
        [DataMember]
        public Color Background
        { 
            get { return _background; }
            set {_background = value; NotifyPropertyChanged("Background"); }
        }
        
        private double _borderLineThickness;
        /// <summary>
        /// Controls the thickness of the border around the location code
        /// </summary>
        [DataMember]
        public double BorderLineThickness
        { 
            get { return _borderLineThickness; }
            set {_borderLineThickness = value; NotifyPropertyChanged("BorderLineThickness"); }
        }

        private Color _borderLineColour;
        /// <summary>
        /// Controls the colour of the border around the location code
        /// </summary>
        [DataMember]
        public Color BorderLineColour
        { 
            get { return _borderLineColour; }
            set {_borderLineColour = value; NotifyPropertyChanged("BorderLineColour"); }
        }

        private double _startLineThickness;
        /// <summary>
        /// Controls the thickness of the line on the left
        /// </summary>
        [DataMember]
        public double StartLineThickness
        { 
            get { return _startLineThickness; }
            set {_startLineThickness = value; NotifyPropertyChanged("StartLineThickness"); }
        }

        private Color _startLineColour;
        /// <summary>
        /// Controls the colour of the line on the left
        /// </summary>
        [DataMember]
        public Color StartLineColour
        { 
            get { return _startLineColour; }
            set { _startLineColour = value; NotifyPropertyChanged("StartLineColour"); }
        }

        private LineStyle _startLineStyle;
        /// <summary>
        /// Style of the line on the left
        /// </summary>
        [DataMember]
        public LineStyle StartLineStyle
        { 
            get {return _startLineStyle; }
            set {_startLineStyle = value; NotifyPropertyChanged("StartLineStyle"); }
        }

        private double _endLineThickness;
        /// <summary>
        /// Controls the thickness of the line on the right
        /// </summary>
        [DataMember]
        public double EndLineThickness
        { 
            get {return _endLineThickness; }
            set {_endLineThickness = value; NotifyPropertyChanged("EndLineThickness"); }
        }

        private Color _endLineColour;
        /// <summary>
        /// Controls the colour of the line on the right
        /// </summary>
        [DataMember]
        public Color EndLineColour
        {
           get { return _endLineColour; }
            set { _endLineColour = value; NotifyPropertyChanged("EndLineColour"); }
        }

        private LineStyle _endLineStyle;
        /// <summary>
        /// Style of the line on the right
        /// </summary>
        [DataMember]
        public LineStyle EndLineStyle
        { 
            get { return _endLineStyle; }
            set { _endLineStyle = value; NotifyPropertyChanged("EndLineStyle"); }
        }

        /// <summary>
        /// This is used while open in the editor window for easy editing
        /// </summary>
        public int StartLineStyleIndex
        {
            get { return (int)StartLineStyle; }
            // The value goes through StartLineStyle, so the notice raised names StartLineStyle and
            // not this index property.
            set { StartLineStyle = (LineStyle)value; }
        }

        /// <summary>
        /// This is used while open in the editor window for easy editing
        /// </summary>
        public int EndLineStyleIndex
        {
            get { return (int)EndLineStyle; }
            // The value goes through EndLineStyle, so the notice raised names EndLineStyle and not
            // this index property.
            set { EndLineStyle = (LineStyle)value; }
        }

        /// <summary>
        /// This is saved with the code, whereas Modified below is not.
        /// </summary>
        [DataMember]
        public bool NewVersion { get; set; } // true if it has not ever been sent to the model
        /// <summary>
        /// Flag to say that this LocationCode has changed
        /// </summary>
        public bool Modified { get; set; } = false;

        /// <summary>
        /// When a highlight has been selected this holds a refernce to the border rectangle to be highlighted
        /// </summary>
        public System.Windows.Shapes.Rectangle ElementForHighlight { get; set; } = null;

        /// <summary>
        /// Creates a code with the given name and default display settings
        /// </summary>
        public LocationCode(string name)
        {
            // Id has a plain setter, so assigning it raises no notice and does not mark the item
            // Modified.
            this.Id = Guid.NewGuid();
            // Each setter call here raises a notice, so a newly built code already has Modified
            // true when the constructor returns.
            this.Name = name;
            this.Text = name;
            this.Row = 1;
            this.StartPosition = 0.0;
            // Start 0.0 and end 1.0 make the code span its whole row.
            this.EndPosition = 1.0;
            // NewVersion is a plain property, so this assignment raises no notice of its own.
            this.NewVersion = true;
            this.FontSize = 12.0;
            this.TextColour = Colors.Gray;
            this.Background = Colors.Transparent;
            this.BorderLineColour = Colors.Gray;
            this.BorderLineThickness = 1.0;
            this.StartLineColour = Colors.Gray;
            // The end line and both line styles are left at their defaults, so the end line starts
            // with zero thickness.
            this.StartLineThickness = 1.0;
        }
    }
}
