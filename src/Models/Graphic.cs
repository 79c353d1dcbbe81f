using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BrateTro.Helper;
using BrateTro.ViewModels;

namespace BrateTro.Models
{
    /// <summary>
    /// An annotation of a chart: text or an image, placed on the page, at a date and position, or
    /// beside a task. Only [DataMember] members are saved; the image is kept as ImageBase64.
    /// </summary>
    [DataContract]
    public class Graphic : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public Graphic()
        {
            Id = Guid.NewGuid();
            Text = "Text";
            Width = 200;
            Height = 50;
            FontSize = 12;
            TextColour = Colors.Black;
        }

        /// <summary>
        /// A copy with its own Id.
        /// </summary>
        public Graphic(Graphic copy)
        {
            Project.CopyMembers(copy, this);
            Id = Guid.NewGuid();
        }

        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string ImageBase64 { get; set; }
        public BitmapImage Image { get; set; }

        [DataMember]
        public GraphicLinkedTo LinkedTo { get; set; }
        [DataMember]
        public double Left { get; set; }
        [DataMember]
        public double Top { get; set; }
        [DataMember]
        public double StartPosition { get; set; }
        [DataMember]
        public DateTime? Startdate { get; set; }
        [DataMember]
        public Guid TaskId { get; set; }
        [DataMember]
        public double LeftOfTask { get; set; }
        [DataMember]
        public double TopOfTask { get; set; }
        [DataMember]
        public double Width { get; set; }
        [DataMember]
        public double Height { get; set; }

        private double _angle;
        /// <summary>
        /// Rotation in degrees; reported, as rotating does not redraw the canvas.
        /// </summary>
        [DataMember]
        public double Angle
        {
            get => _angle;
            set { _angle = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Angle))); }
        }

        /// <summary>
        /// 90 while the chart is rotated; not saved.
        /// </summary>
        public double RotateOffset { get; set; }

        [DataMember]
        public double FontSize { get; set; }
        [DataMember]
        public Color TextColour { get; set; }
        [DataMember]
        public TextAlignment TextAlignment { get; set; }
        [DataMember]
        public VerticalAlignment VerticalAlignment { get; set; }

        public void InitImage()
        {
            if (Image == null)
                Image = BitmapHelper.GetImageFromBase64(ImageBase64);
        }

        /// <summary>
        /// A text annotation linked to a task shows the task's description, or its name when the
        /// description is empty, so it follows edits of the task.
        /// </summary>
        public void InitText(MainViewModel vm)
        {
            if (LinkedTo != GraphicLinkedTo.task || !string.IsNullOrEmpty(ImageBase64))
                return;
            Task task = vm.Project.Tasks.FirstOrDefault(t => t.Id == TaskId);
            if (task != null)
                Text = string.IsNullOrEmpty(task.Description) ? task.Name : task.Description;
        }
    }
}
