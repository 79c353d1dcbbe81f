/*
 * Builds collapsed tree view items whose header depends on whether the node is a project. A
 * project node shows only a checkbox captioned with its text. Any other node shows a horizontal
 * strip holding an icon and a label of its level and text, coloured by level. The constructor
 * picks the header from the two colour methods.
 */
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace BrateTro.Views
{
    public class MyTVI : TreeViewItem
    {
        /// <summary>
        /// Created for every item, but it is placed in the header only for projects, so callers
        /// reading it on other nodes get a checkbox that is never shown.
        /// </summary>
        public CheckBox checkBox;

        /// <summary>
        /// Only level 0 gets white text, to contrast with the blue level 0 background.
        /// </summary>
        public Color GetEPSTextColor(int level)
        {
            if (level == 0) return Colors.White;

            return Colors.Black;
        }

        /// <summary>
        /// Levels 0 to 5 have fixed colours and higher levels alternate by parity, so 6 gives Azure
        /// and 7 gives Beige. Negative levels also fall to the default: -1 % 2 is -1, so -1 gives
        /// Beige and -2 gives Azure.
        /// </summary>
        public Color GetEPSColor(int level)
        {
            switch (level)
            {
                case 0:
                    return Colors.Blue;
                case 1:
                    return Colors.Yellow;
                case 2:
                    return Colors.Cyan;
                case 3:
                    return Colors.Pink;
                case 4:
                    return Colors.LightYellow;
                case 5:
                    return Colors.LimeGreen;
                default:
                    {
                        if (level % 2 == 0)
                            return Colors.Azure;
                        else
                            return Colors.Beige;
                    }
            }
        }

        public MyTVI(int level, string text, bool isProject)
        {
            this.checkBox = new CheckBox();
            this.IsExpanded = false;

            StackPanel sp = new StackPanel();
            sp.Orientation = Orientation.Horizontal;

            Image img = new Image();
            img.Margin = new System.Windows.Thickness(10, 0, 0, 0);
            img.Source = new BitmapImage(new System.Uri("pack://application:,,,/Images/pyramidColour.png"));
            img.Width = 16;
            img.Height = 16;

            Label lbl = new Label();
            // Level 2 with text "Civil" gives "2 Civil"; the label is built for projects too but
            // only shown for other nodes.
            lbl.Content = string.Format("{0} {1}", level, text);

            if (isProject)
            {
                checkBox.Content = text;
                sp.Children.Add(checkBox);
            }
            else
            {
                sp.Background = new SolidColorBrush(GetEPSColor(level));
                lbl.Foreground = new SolidColorBrush(GetEPSTextColor(level));
                sp.Children.Add(img);
                sp.Children.Add(lbl);
            }

            this.Header = sp;
        }
    }
}
