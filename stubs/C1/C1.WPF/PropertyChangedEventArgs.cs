// Stands in for the ComponentOne generic property-change event arguments.
using System;

namespace C1.WPF
{
    public class PropertyChangedEventArgs<T> : EventArgs
    {
    }
}
