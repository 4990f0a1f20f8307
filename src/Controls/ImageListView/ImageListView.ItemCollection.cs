using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using FileItems;

namespace Controls.ImageListView
{
    public partial class ImageListView
    {
        /// <summary>
        /// The list's items in the order they were added.
        /// </summary>
        public class ItemCollection : IEnumerable<FileItem>
        {
            private readonly ImageListView owner;
            private readonly List<FileItem> items = new List<FileItem>();

            internal ItemCollection(ImageListView owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get
                {
                    return items.Count;
                }
            }

            public FileItem this[int index]
            {
                get
                {
                    return items[index];
                }
            }

            /// <summary>
            /// Adds the file fileName in group number group. The image, if given, is the item's
            /// thumbnail; else one is made from the file when it is first drawn. Unless the list
            /// allows duplicate file names, a file that is already listed is not added again.
            /// </summary>
            public void AddItem(string fileName, Image image, int group)
            {
                if (!owner.AllowDuplicateFileNames && items.Exists(item => string.Equals(item.FileName, fileName, StringComparison.OrdinalIgnoreCase)))
                {
                    return;
                }
                FileItem newItem = new FileItem(fileName, image, group);
                newItem.Owner = owner;
                newItem.Index = items.Count;
                items.Add(newItem);
                owner.LayoutChanged();
            }

            public void Remove(FileItem item)
            {
                if (!items.Remove(item))
                {
                    return;
                }
                for (int index = item.Index; index < items.Count; index++)
                {
                    items[index].Index = index;
                }
                owner.ItemRemoved(item);
                item.Owner = null;
                item.Selected = false;
                owner.LayoutChanged();
            }

            public void Clear()
            {
                foreach (FileItem item in items)
                {
                    owner.ItemRemoved(item);
                    item.Owner = null;
                    item.Selected = false;
                }
                items.Clear();
                owner.LayoutChanged();
            }

            public IEnumerator<FileItem> GetEnumerator()
            {
                return items.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
