/*
 * Checks ImageListView's grouping order, check-box toggling, shift-range selection and column
 * header painting on a real list. TestList feeds it synthetic mouse and key events with modifier
 * keys fixed by the test, and exposes painting. RecordingRenderer captures each header's column
 * and bounds during a paint. MakeList builds a 640x480 list with Name, FilePath and Group columns
 * and one item per group number passed in.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Controls.ImageListView;
using HeaderStates;
using ListColumns;
using ListSorting;
using ListViewRendering;
using FileItems;
using ViewModes;
using Xunit;
using Controls.ImageListView;

namespace DuplicateFileFinder.Tests
{
    public class ImageListViewTests
    {
        /// <summary>
        /// The real list with the modifier keys of a click given by the test, and its protected
        /// input and paint methods within reach. Item and check-box bounds come from the list's
        /// internal layout.
        /// </summary>
        private class TestList : ImageListView
        {
            /// <summary>
            /// Returned through the PressedModifierKeys override so a click does not depend on the
            /// real keyboard; ClickAt resets it to None afterwards.
            /// </summary>
            public Keys Modifiers;

            protected override Keys PressedModifierKeys
            {
                get { return Modifiers; }
            }

            public void ClickAt(Point location, Keys modifiers)
            {
                Modifiers = modifiers;
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, location.X, location.Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, location.X, location.Y, 0));
                Modifiers = Keys.None;
            }

            public void PressKey(Keys key)
            {
                OnKeyDown(new KeyEventArgs(key));
                OnKeyUp(new KeyEventArgs(key));
            }

            public void PaintTo(Graphics g)
            {
                OnPaint(new PaintEventArgs(g, ClientRectangle));
            }
        }

        private class RecordingRenderer : ItemRenderer
        {
            public readonly List<KeyValuePair<ColumnItem, Rectangle>> Headers = new List<KeyValuePair<ColumnItem, Rectangle>>();

            /// <summary>
            /// Records the column and its bounds before the normal drawing, so the list's order is
            /// the paint order.
            /// </summary>
            public override void DrawColumnHeader(Graphics e, ColumnItem column, HeaderState state, Rectangle bounds)
            {
                Headers.Add(new KeyValuePair<ColumnItem, Rectangle>(column, bounds));
                base.DrawColumnHeader(e, column, state, bounds);
            }
        }

        private static TestList MakeList(ImageListViewMode view, params int[] groups)
        {
            TestList list = new TestList();
            list.Size = new Size(640, 480);
            list.Columns.Add(ColumnKeys.Name, 200);
            list.Columns.Add(ColumnKeys.FilePath, 150);
            list.Columns.Add(ColumnKeys.GrpNo, "Group", 50);
            list.View = view;
            list.ShowCheckBoxes = true;
            list.SetRenderer(new ItemRenderer());
            list.AllowDuplicateFileNames = true;
            for (int index = 0; index < groups.Length; index++)
            {
                // Each item takes its group number from groups at the same position, and the index
                // in the name keeps the paths distinct.
                list.Items.AddItem(Path.Combine(Path.GetTempPath(), "ilv-test-" + index + ".jpg"), null, groups[index]);
            }
            // GroupColumn takes the display index of the GrpNo column, which is 2 here.
            list.GroupColumn = list.Columns[ColumnKeys.GrpNo].DisplayIndex;
            return list;
        }

        private static Point Centre(Rectangle bounds)
        {
            // Integer halves: bounds at (0, 0) with size 10x10 give the point (5, 5).
            return new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
        }

        [Fact]
        public void ItemsInTwoGroupsFollowEachOtherGroupedInTheSetOrder()
        {
            TestList list = MakeList(ImageListViewMode.Details, 1, 2, 1, 2);
            // Groups 1, 2, 1, 2 sorted descending put group 2 (items 1 and 3) before group 1
            // (items 0 and 2), so four Down presses visit 1, 3, 0, 2.
            list.GroupOrder = GroupSortOrder.Descending;

            // The down arrow walks the selection through the list in the order it is shown.
            List<int> shown = new List<int>();
            for (int step = 0; step < 4; step++)
            {
                list.PressKey(Keys.Down);
                shown.Add(list.SelectedItems.Single().Index);
            }

            Assert.Equal(new[] { 1, 3, 0, 2 }, shown);
        }

        [Fact]
        public void ClickOnCheckBoxTogglesTheItem()
        {
            TestList list = MakeList(ImageListViewMode.Thumbnails, 1, 1);
            FileItem item = list.Items[1];
            List<FileItem> reported = new List<FileItem>();
            list.ItemCheckBoxClick += (sender, e) => reported.Add(e.Item);
            Point box = Centre(list.GetCheckBoxBounds(item));

            list.ClickAt(box, Keys.None);
            Assert.True(item.Checked);
            // A second click on the same box clears the check again; ItemCheckBoxClick reports the
            // item once per click, and item 0 is never touched.
            list.ClickAt(box, Keys.None);

            Assert.False(item.Checked);
            Assert.False(list.Items[0].Checked);
            Assert.Equal(new[] { item, item }, reported);
        }

        [Fact]
        public void ShiftClickSelectsTheRange()
        {
            TestList list = MakeList(ImageListViewMode.Thumbnails, 1, 1, 1, 1, 1);
            int clicks = 0;
            list.ItemClick += (sender, e) => clicks++;

            list.ClickAt(Centre(list.GetItemBounds(list.Items[1])), Keys.None);
            // A shift-click from item 1 to item 3 selects 1 through 3, and ItemClick still fires
            // for both clicks, giving 2.
            list.ClickAt(Centre(list.GetItemBounds(list.Items[3])), Keys.Shift);

            Assert.Equal(new[] { 1, 2, 3 }, list.SelectedItems.Select(item => item.Index).ToArray());
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void DetailsViewShowsTheAddedColumns()
        {
            TestList list = MakeList(ImageListViewMode.Details, 1);
            RecordingRenderer renderer = new RecordingRenderer();
            list.SetRenderer(renderer);

            using (Bitmap bitmap = new Bitmap(list.Width, list.Height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                list.PaintTo(g);
            }

            Assert.Equal(new[] { ColumnKeys.Name, ColumnKeys.FilePath, ColumnKeys.GrpNo }, renderer.Headers.Select(h => h.Key.Type).ToArray());
            Assert.Equal(new[] { "Name", "FilePath", "Group" }, renderer.Headers.Select(h => h.Key.Text).ToArray());
            // Header left edges are the running sums of the column widths: 0, then 200, then 200 +
            // 150 = 350.
            Assert.Equal(new[] { 0, 200, 350 }, renderer.Headers.Select(h => h.Value.Left).ToArray());
        }
    }
}
