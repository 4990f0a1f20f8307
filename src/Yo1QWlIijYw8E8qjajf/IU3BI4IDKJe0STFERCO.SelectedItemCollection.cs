using System.Collections;
using System.Collections.Generic;
using n77bModT1800Krc8nlM;

namespace Yo1QWlIijYw8E8qjajf
{
    public partial class IU3BI4IDKJe0STFERCO
    {
        /// <summary>
        /// The selected items, in the order of Items.
        /// </summary>
        public class SelectedItemCollection : IEnumerable<FileItem>
        {
            private readonly IU3BI4IDKJe0STFERCO owner;

            internal SelectedItemCollection(IU3BI4IDKJe0STFERCO owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get
                {
                    return Selected().Count;
                }
            }

            public FileItem this[int index]
            {
                get
                {
                    return Selected()[index];
                }
            }

            public IEnumerator<FileItem> GetEnumerator()
            {
                return Selected().GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            private List<FileItem> Selected()
            {
                List<FileItem> selected = new List<FileItem>();
                foreach (FileItem item in owner.Items)
                {
                    if (item.Selected)
                    {
                        selected.Add(item);
                    }
                }
                return selected;
            }
        }
    }
}
