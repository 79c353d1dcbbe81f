/*
 * A WPF window whose code-behind only builds the content declared in its XAML, adding no handlers,
 * fields or state.
 */
using C1.WPF.FlexGrid;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace BrateTro.Views
{
    /// <summary>
    /// ToolbarTest.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ToolbarTest : Window
    {
        public ToolbarTest()
        {
            InitializeComponent();

        }

    }
}
