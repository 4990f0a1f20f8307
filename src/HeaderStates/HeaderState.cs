using System;

namespace HeaderStates
{
    /// <summary>
    /// What the list tells its renderer about a column header: Hovered while the mouse is over it.
    /// </summary>
    [Flags]
    public enum HeaderState
    {
        None = 0,
        Hovered = 1
    }
}
