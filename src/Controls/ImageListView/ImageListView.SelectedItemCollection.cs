using System.Collections;
using System.Collections.Generic;
using FileItems;

namespace Controls.ImageListView
{
    public partial class ImageListView
    {
        /// <summary>
        /// The selected items, in the order of Items.
        /// </summary>
        public class SelectedItemCollection : IEnumerable<FileItem>
        {
            private readonly ImageListView owner;

            internal SelectedItemCollection(ImageListView owner)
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
