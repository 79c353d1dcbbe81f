// Stands in for the ComponentOne toolbar.
using System.Windows.Controls;

namespace C1.WPF
{
    public class C1Toolbar : ToolBar
    {
    }
}
