using System;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BrateTro.Views
{
    /// <summary>
    /// Shows the view model's ToasterText for a few seconds, fading in and out.
    /// </summary>
    public partial class Toaster : UserControl
    {
        public Toaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starting again while it shows restarts the fade from the current opacity.
        /// </summary>
        public void PlayToaster()
        {
            DoubleAnimationUsingKeyFrames fade = new DoubleAnimationUsingKeyFrames();
            fade.KeyFrames.Add(new LinearDoubleKeyFrame(1, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0.3))));
            fade.KeyFrames.Add(new LinearDoubleKeyFrame(1, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(3))));
            fade.KeyFrames.Add(new LinearDoubleKeyFrame(0, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(4))));
            BeginAnimation(OpacityProperty, fade);
        }
    }
}
