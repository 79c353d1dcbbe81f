using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BrateTro.Helper;

namespace BrateTro.Models
{
    /// <summary>
    /// A box on the printed page: the chart, the legend, a text or an image, placed by its
    /// alignments, margin and size. Only [DataMember] members are saved; the image is kept as
    /// ImageBase64. Bold and italic are not saved.
    /// </summary>
    [DataContract]
    public class PageGraphic : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public PageGraphic()
        {
            Text = "Text";
            FontName = "Arial";
            FontSize = 12;
            TextColour = Colors.Black;
            Width = 200;
            Height = 100;
            LineThickness = 1;
            FillLineThickness = 1;
        }

        public PageGraphic(PageGraphic copy)
        {
            Project.CopyMembers(copy, this);
        }

        /// <summary>
        /// "CHART" and "LEGEND" for the two fixed boxes.
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        private string _text;
        /// <summary>
        /// May hold "{Key}" fields for project values; reported, as the field list edits it in place.
        /// </summary>
        [DataMember]
        public string Text
        {
            get => _text;
            set { _text = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Text))); }
        }

        /// <summary>
        /// Text with its fields filled in, made at each redraw; not saved.
        /// </summary>
        public string ParameterText { get; set; }

        [DataMember]
        public string FontName { get; set; }
        [DataMember]
        public double FontSize { get; set; }
        public FontWeight FontWeight { get; set; }
        public FontStyle FontStyle { get; set; }
        [DataMember]
        public Color TextColour { get; set; }
        [DataMember]
        public TextAlignment TextAlignment { get; set; }
        [DataMember]
        public VerticalAlignment TextVerticalAlignment { get; set; }

        [DataMember]
        public HorizontalAlignment HorizontalAlignment { get; set; }
        [DataMember]
        public VerticalAlignment VerticalAlignment { get; set; }
        [DataMember]
        public Thickness Margin { get; set; }
        [DataMember]
        public double Width { get; set; }
        [DataMember]
        public double Height { get; set; }
        /// <summary>
        /// Border width; 0 draws none.
        /// </summary>
        [DataMember]
        public double LineThickness { get; set; }
        [DataMember]
        public double FillLineThickness { get; set; }

        [DataMember]
        public string ImageBase64 { get; set; }
        public BitmapImage Image { get; set; }

        public void InitImage()
        {
            if (Image == null)
                Image = BitmapHelper.GetImageFromBase64(ImageBase64);
        }
    }
}
