// Stands in for DevExpress.Data.SelectionChangedEventArgs / SelectionChangedEventHandler: a view's row selection changed.
using System;

namespace DevExpress.Data
{
    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
