using System;

namespace ItemStates
{
    /// <summary>
    /// What the list tells its renderer about an item when it asks for it to be drawn. Error means
    /// that no image could be read from the item's file.
    /// </summary>
    [Flags]
    public enum ItemState
    {
        None = 0,
        Selected = 1,
        Focused = 2,
        Error = 4
    }
}
