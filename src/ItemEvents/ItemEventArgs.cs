using System;
using FileItems;

namespace ItemEvents
{
    /// <summary>
    /// Names the item whose check box the user has just clicked.
    /// </summary>
    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(FileItem item)
        {
            Item = item;
        }

        public FileItem Item { get; private set; }
    }
}
