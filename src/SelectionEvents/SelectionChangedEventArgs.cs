using System;

namespace SelectionEvents
{
    /// <summary>
    /// Raised with the list's ItemClick event after a click has set the selection; the new
    /// selection is read from the list's SelectedItems.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void ItemClickHandler(object sender, SelectionChangedEventArgs e);
}
