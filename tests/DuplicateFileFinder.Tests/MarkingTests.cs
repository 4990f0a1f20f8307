/*
 * Checks how results in the main window's picture list are marked. Fill adds six pictures in two
 * groups. WithResults runs a test body on them with the licence flag set as asked and resets the
 * flag before closing. Marks turns the check boxes into a string such as 0,1,0,0,1,0, in list
 * order. The marking handlers are private and are reached by name through Call, and dialogs are
 * driven by hooks set before the call that opens them. Where a handler stops early, the test
 * checks that stop, then checks the rule itself by reflection or by rebuilding its query.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BuyNowPrompt;
using Diagnostics;
using FileMarking;
using FolderBrowser;
using FolderSelection;
using FileItems;
using Xunit;

namespace DuplicateFileFinder.Tests
{
    public class MarkingTests
    {
        /// <summary>
        /// Six pictures in two groups: 0 a/one.png, 1 b/one-copy.png, 2 b/sub/one.png (the
        /// largest), 3 a/two.png, 4 bb/two.png, 5 bb/one.png (the smallest); the dates make 1 the
        /// oldest and 5 the newest of group 1, and 4 the newer of group 2.
        /// </summary>
        private static void Fill(MainForm window)
        {
            // Each call gets a new root folder, so the relative names below cannot collide.
            string root = TestUi.NewFolder();
            // Each tuple is a relative path, group, width and year. Width and year produce the
            // size and date order described in the summary.
            var files = new[] { ("a/one.png", 1, 64, 2021), ("b/one-copy.png", 1, 64, 2019), ("b/sub/one.png", 1, 96, 2020), ("a/two.png", 2, 64, 2020), ("bb/two.png", 2, 64, 2021), ("bb/one.png", 1, 32, 2022) };
            foreach (var (name, group, width, year) in files)
            {
                // Forward slashes are replaced with the platform separator, and SavePicture
                // returns the path it wrote.
                string path = TestUi.SavePicture(Path.Combine(root, name.Replace('/', Path.DirectorySeparatorChar)), group, width);
                // The date is set after the file is written, because writing it would replace the
                // date.
                File.SetLastWriteTime(path, new DateTime(year, 1, 1));
                // The group number is passed to AddItem as its third argument.
                window.ImageListView1.Items.AddItem(path, null, group);
            }
            window.TablessControl1.SelectTab(2);
        }

        internal static string Marks(MainForm window)
        {
            // One digit per item in list order, 1 when checked. For example, items 1 and 4 checked
            // give 0,1,0,0,1,0.
            return string.Join(",", window.ImageListView1.Items.Select(item => item.Checked ? 1 : 0));
        }

        internal static void Call(MainForm window, string handler)
        {
            // Handlers are called with a null sender and empty arguments.
            TestUi.Call(window, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action on the main window with the pictures in its list, licensed or not, and
        /// closes the window.
        /// </summary>
        internal static void WithResults(Action<MainForm, FileItem[]> action, bool licensed = false)
        {
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                Fill(window);
                // Licence state for the body. The finally block sets it back to false so later
                // tests start unlicensed.
                Messages.IsValidated = licensed;
                // Items are copied into an array, so the indices used by the body stay fixed.
                action(window, window.ImageListView1.Items.ToArray());
            }
            finally
            {
                Messages.IsValidated = false;
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void MarksByHandClearInvertAndFollowTheSelection()
        {
            WithResults((window, items) =>
            {
                // Items 1 and 4 are selected and marked, giving 0,1,0,0,1,0. Invert flips all six,
                // marking the selection again sets every item, and unmarking the selection clears
                // only 1 and 4.
                items[1].Selected = items[4].Selected = true;
                Call(window, "CheckSelectedItems");
                Assert.Equal("0,1,0,0,1,0", Marks(window));
                Call(window, "InvertCheckedItems");
                Assert.Equal("1,0,1,1,0,1", Marks(window));
                Call(window, "CheckSelectedItems");
                Assert.Equal("1,1,1,1,1,1", Marks(window));
                Call(window, "UncheckSelectedItems");
                Assert.Equal("1,0,1,1,0,1", Marks(window));

                // ClearAllChecks asks first: answering No leaves the marks, and answering Yes
                // clears them all.
                TestUi.WhenDialogOpens<BuyNowDialog>(dialog => TestUi.Click(dialog.btnNo));
                Call(window, "ClearAllChecks");
                Assert.Equal("1,0,1,1,0,1", Marks(window));
                TestUi.WhenDialogOpens<BuyNowDialog>(dialog => TestUi.Click(dialog.btnYes));
                Call(window, "ClearAllChecks");
                Assert.Equal("0,0,0,0,0,0", Marks(window));

                // Marking the selected item's folder stops at the member set by its hidden name.
                var error = Assert.Throws<TargetInvocationException>(() => Call(window, "MarkSelectedFolder2"));
                Assert.IsType<MissingMemberException>(error.InnerException);
            });
        }

        [Fact]
        public void TheListsRightClickMenuShowsTheMarkEntriesForTheSelectionAndTheMenuBarNone()
        {
            WithResults((window, items) =>
            {
                // One digit per entry, 1 when it is Available, in the order mark, unmark, mark
                // selection, unmark selection.
                string Shown() => string.Join(",", new[] { window.mMark, window.mUnMark, window.mMarkSel, window.mUnMarkSel }.Select(entry => entry.Available ? 1 : 0));
                // Presses the right button at the item's centre, shows the context menu there and
                // reads the entries before closing the menu.
                string RightClick(FileItem item)
                {
                    Rectangle bounds = window.ImageListView1.GetItemBounds(item);
                    Point point = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                    TestUi.Raise(window.ImageListView1, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, point.X, point.Y, 0));
                    window.cMenuAction.Show(window.ImageListView1, point);
                    string shown = Shown();
                    window.cMenuAction.Close();
                    return shown;
                }
                // With nothing else selected, the entries for a single item show. Once item 1 is
                // selected as well, the selection entries show instead.
                Assert.Equal("1,1,0,0", RightClick(items[0]));
                items[1].Selected = true;
                Assert.Equal("0,0,1,1", RightClick(items[0]));

                Rectangle action = window.m_action.Bounds;
                // The move comes before the press so the menu bar sees the pointer over the action
                // entry, as it would during a real press.
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, action.X + action.Width / 2, action.Y + action.Height / 2, 0);
                TestUi.Raise(window.tMenu, "OnMouseMove", click);
                TestUi.Raise(window.tMenu, "OnMouseDown", click);
                // Once the menu bar's action entry has been pressed, none of the four entries is
                // Available.
                Assert.Equal("0,0,0,0", Shown());
                window.m_action.HideDropDown();
            });
        }

        /// <summary>
        /// Marking a folder with its sub-folders stops where the mark is set through its hidden
        /// member name; behind that line, the scope's own test takes b and b/sub but not bb.
        /// </summary>
        [Fact]
        public void TheSubFolderScopeLeavesASiblingFolderThatBeginsTheSame()
        {
            WithResults((window, items) =>
            {
                // The only non-public nested type of MainForm with a targetPath field is taken as
                // the scope's closure.
                Type scope = typeof(MainForm).GetNestedTypes(BindingFlags.NonPublic).Single(type => type.GetField("targetPath") != null);
                object closure = Activator.CreateInstance(scope);
                // The target is b/one-copy.png, so the scope's folder is b.
                scope.GetField("targetPath").SetValue(closure, items[1].FilePath);
                // Among the closure's methods whose names contain ApplyCheckState, the last one by
                // name is taken as the scope test.
                MethodInfo inScope = scope.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).Where(method => method.Name.Contains("ApplyCheckState")).OrderBy(method => method.Name).Last();
                // b/one-copy.png and b/sub/one.png are in scope, while bb/two.png and bb/one.png
                // are not, even though bb begins with b. That gives 0,1,1,0,0,0.
                Assert.Equal("0,1,1,0,0,0", string.Join(",", items.Select(item => (bool)inScope.Invoke(closure, new object[] { item }) ? 1 : 0)));
            });
        }

        /// <summary>
        /// Each Auto-mark rule clears the marks and stops at the group read through its hidden
        /// member name; behind that line, the rule's query keeps the first item of each group.
        /// </summary>
        [Fact]
        public void EachAutoMarkRuleKeepsOneFileOfEachGroup()
        {
            // The key functions of MainForm's delegate cache are used to rebuild each rule's
            // query.
            var d = MainForm.DelegateCache.Instance;
            // Each entry holds a handler, the order its query applies and the item kept per group,
            // group 1 first. For MarkBigFiles, ascending size puts 5, the smallest, first in group
            // 1. Items 3 and 4 have the same width, and OrderBy is stable, so 3 stays first: 5,3.
            var rules = new List<(string, Func<IEnumerable<FileItem>, IEnumerable<FileItem>>, string)>
            {
                ("MarkAllDupes", q => q.OrderByDescending(d.GetItemSize).ThenByDescending(d.GetItemModifiedDate), "2,4"),
                ("MarkNewer", q => q.OrderBy(d.GetItemModified), "1,3"),
                ("MarkOlder", q => q.OrderByDescending(d.GetItemModifiedTime), "5,4"),
                ("MarkBigFiles", q => q.OrderBy(d.GetItemSizeValue), "5,3"),
                ("MarkSmallFiles", q => q.OrderByDescending(d.GetItemByteSize), "2,3"),
                ("MarkShortFiles", q => q.OrderByDescending(d.GetItemTextLength), "1,3"),
                ("MarkLongFiles", q => q.OrderBy(d.GetItemTextLengthValue), "0,3"),
                ("MarkShortPaths", q => q.OrderByDescending(d.GetItemPathLength), "2,4"),
                ("MarkLongPaths", q => q.OrderBy(d.GetPathLength), "0,3"),
            };
            WithResults((window, items) =>
            {
                foreach (var (handler, order, kept) in rules)
                {
                    // Every item is marked first, so an all-zero result shows that the rule
                    // cleared the marks before it stopped.
                    foreach (FileItem item in items)
                        item.Checked = true;
                    var error = Assert.Throws<TargetInvocationException>(() => Call(window, handler));
                    Assert.IsType<MissingMemberException>(error.InnerException);
                    Assert.Equal("0,0,0,0,0,0", Marks(window));

                    // Items are grouped by group number, groups with a single item are dropped,
                    // and the rest are ordered by key. The first item of each ordered group is the
                    // one the rule keeps.
                    var groups = order(items).GroupBy(d.GetItemGroupNo, d.MakeGroupNoGroup).Where(d.HasMultipleGroupNos).OrderBy(group => group.Key);
                    // The handler name is in both strings, so a failure names the rule.
                    Assert.Equal(handler + " keeps " + kept, handler + " keeps " + string.Join(",", groups.Select(group => group.Group.First().Index)));
                }
            });
        }

        [Fact]
        public void APatternOnTheNameOrFolderMarksAndUnmarksTheMatches()
        {
            WithResults((window, items) =>
            {
                List<string> seen = new List<string>();
                TestUi.WhenDialogOpens<MarkFilesDialog>(dialog =>
                {
                    // Column 0 matches on the name. With chk1 clear, ONE* marks the three one
                    // files (0, 1, 2, 5). With chk1 set, the same pattern unmarks nothing, so chk1
                    // makes letter case count.
                    dialog.cmbColName.SelectedIndex = 0;
                    dialog.chk1.Checked = false;
                    dialog.txt1.Text = "ONE*";
                    TestUi.Click(dialog.btnMark);
                    seen.Add(Marks(window));
                    dialog.chk1.Checked = true;
                    TestUi.Click(dialog.btnUnmark);
                    seen.Add(Marks(window));
                    // In one?png the ? stands for a single character, so the three files named
                    // one.png (0, 2, 5) are unmarked and one-copy.png keeps its mark.
                    dialog.txt1.Text = "one?png";
                    TestUi.Click(dialog.btnUnmark);
                    seen.Add(Marks(window));
                    dialog.cmbColName.SelectedIndex = 1;
                    // Column 1 matches on the folder. The pattern marks the files under b, b/sub
                    // and bb (1, 2, 4, 5) but not those under a.
                    dialog.txt1.Text = "*" + Path.DirectorySeparatorChar + "b*";
                    TestUi.Click(dialog.btnMark);
                    seen.Add(Marks(window));
                    TestUi.Click(dialog.btnOK);
                });
                Call(window, "ShowMarkPatternDialog");
                Assert.Equal(new[] { "1,1,1,0,0,1", "1,1,1,0,0,1", "0,1,0,0,0,0", "0,1,1,0,1,1" }, seen);
            });
        }

        [Fact]
        public void FoldersPickedOrTypedMarkTheirCopiesLeavingOnePerGroup()
        {
            WithResults((window, items) =>
            {
                string root = Path.GetDirectoryName(items[0].FilePath);
                List<string> seen = new List<string>();
                // Opens the picker through Add. The hook ticks the listed folders, types a folder
                // and sets the sub-folder box before pressing OK.
                void Add(FolderSelectionForm dialog, string typed, bool subFolders, params string[] picked)
                {
                    TestUi.WhenDialogOpens<FolderPickerForm>(picker =>
                    {
                        foreach (string folder in picked)
                            picker.lstFolders.SetItemChecked(picker.lstFolders.Items.IndexOf(Path.Combine(root, folder)), true);
                        picker.txtFolder.Text = typed;
                        picker.chkSubFolders.Checked = subFolders;
                        TestUi.Click(picker.btnOK);
                    });
                    TestUi.Click(dialog.btnAdd);
                }
                TestUi.WhenDialogOpens<FolderSelectionForm>(dialog =>
                {
                    dialog.lstFolders.Items.Clear();
                    // With chkLeave set, one item of each group is left unmarked whenever a
                    // marking would cover a whole group.
                    dialog.chkLeave.Checked = true;
                    Add(dialog, "", false, "b");
                    TestUi.Click(dialog.btnMark);
                    seen.Add(Marks(window));
                    Add(dialog, Path.Combine(root, "b"), true);
                    TestUi.Click(dialog.btnMark);
                    seen.Add(Marks(window));
                    Add(dialog, "", true, "a", "bb");
                    TestUi.Click(dialog.btnMark);
                    // Now items 4 and 5 are marked as well, while 0 of group 1 and 3 of group 2
                    // stay unmarked: 0,1,1,0,1,1.
                    seen.Add(Marks(window));
                    dialog.chkLeave.Checked = false;
                    dialog.lstFolders.SelectedIndex = 0;
                    TestUi.Click(dialog.btnRemove);
                    // Once the first entry is removed and chkLeave is cleared, Unmark leaves no
                    // mark at all.
                    TestUi.Click(dialog.btnUnmark);
                    seen.Add(Marks(window));
                    TestUi.Click(dialog.btnOK);
                });
                // Opens the folder dialog, which the hook above drives and closes with OK.
                Call(window, "ShowNewMarkDialog");
                Assert.Equal(new[] { "0,1,0,0,0,0", "0,1,1,0,0,0", "0,1,1,0,1,1", "0,0,0,0,0,0" }, seen);
            });
        }
    }
}
