using System.Drawing;
using HeaderStates;
using ItemStates;
using FileItems;
using ViewModes;

namespace Controls.ImageListView
{
    /// <summary>
    /// Draws the results list. The list lays out its items and calls these methods in this order:
    /// background, group headers and items, then the column headers of the details view. It draws
    /// the check boxes itself, over the items.
    /// </summary>
    public abstract class ViewRenderer
    {
        /// <summary>
        /// The list that this renderer draws; set by the list's SetRenderer.
        /// </summary>
        public ImageListView ImageListView { get; internal set; }

        /// <summary>
        /// Whether the renderer draws with the list's colour scheme.
        /// </summary>
        public abstract bool CanApplyColors { get; }

        /// <summary>
        /// Size of one item: in the details view a row as wide as the displayed columns and one
        /// text line plus 9 pixels high, room for the check box and a margin around the text; in
        /// the thumbnail view the thumbnail with 4 pixels around it and two text lines below.
        /// </summary>
        public virtual Size MeasureItem(ImageListViewMode view)
        {
            int fontHeight = ImageListView.Font.Height;
            if (view == ImageListViewMode.Details)
            {
                int width = 0;
                foreach (ColumnItem column in ImageListView.Columns.GetDisplayedColumns())
                {
                    width += column.Width;
                }
                return new Size(width, fontHeight + 9);
            }
            Size thumbnailSize = ImageListView.ThumbnailSize;
            return new Size(thumbnailSize.Width + 8, thumbnailSize.Height + 8 + 2 * fontHeight);
        }

        public abstract void DrawBackground(Graphics g, Rectangle bounds);

        public abstract void DrawItem(Graphics g, FileItem item, ItemState state, Rectangle bounds);

        public abstract void DrawColumnHeader(Graphics g, ColumnItem column, HeaderState state, Rectangle bounds);

        /// <summary>
        /// Draws the part of the header row to the right of the last column.
        /// </summary>
        public abstract void DrawColumnExtender(Graphics g, Rectangle bounds);

        /// <summary>
        /// The list has no drag selection and no drag and drop, so it calls neither of these two.
        /// </summary>
        public abstract void DrawSelectionRectangle(Graphics g, Rectangle bounds);

        public abstract void DrawInsertionCaret(Graphics g, Rectangle bounds);

        /// <summary>
        /// Draws the header above a group: name is the group's value, position its place in the
        /// list counted from 1.
        /// </summary>
        public abstract void DrawGroupHeader(Graphics g, string name, Rectangle bounds, int position);
    }
}
