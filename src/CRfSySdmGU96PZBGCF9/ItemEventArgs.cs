using System;
using n77bModT1800Krc8nlM;

namespace CRfSySdmGU96PZBGCF9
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
