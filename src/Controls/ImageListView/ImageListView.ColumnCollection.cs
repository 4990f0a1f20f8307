using System.Collections.Generic;
using ListColumns;

namespace Controls.ImageListView
{
    public partial class ImageListView
    {
        /// <summary>
        /// The columns of the details view, in the order they were added; each new column is
        /// shown after the ones before it.
        /// </summary>
        public class ColumnCollection
        {
            private readonly ImageListView owner;
            private readonly List<ColumnItem> columns = new List<ColumnItem>();

            internal ColumnCollection(ImageListView owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get
                {
                    return columns.Count;
                }
            }

            public ColumnItem this[int index]
            {
                get
                {
                    return columns[index];
                }
            }

            /// <summary>
            /// The first column with the given key, or null when there is none.
            /// </summary>
            public ColumnItem this[ColumnKeys type]
            {
                get
                {
                    return columns.Find(column => column.Type == type);
                }
            }

            /// <summary>
            /// Adds a column with its default caption.
            /// </summary>
            public void Add(ColumnKeys type, int width)
            {
                Add(type, "", width);
            }

            public void Add(ColumnKeys type, string text, int width)
            {
                columns.Add(new ColumnItem(type, text, width, columns.Count, true));
                owner.LayoutChanged();
            }

            /// <summary>
            /// The visible columns from left to right.
            /// </summary>
            public List<ColumnItem> GetDisplayedColumns()
            {
                List<ColumnItem> displayed = columns.FindAll(column => column.Visible);
                displayed.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
                return displayed;
            }
        }
    }
}
