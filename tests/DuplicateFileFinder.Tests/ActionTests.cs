/*
 * Drives MainForm's delete, move, copy and export actions end to end on a result list of six
 * items, which MarkingTests.WithResults supplies together with the window. Each dialog an action
 * opens is answered by a callback that is armed through TestUi.WhenDialogOpens before the action
 * runs. Messages.IsValidated switches the licensed state, and Refused detects the buy prompt that
 * an unlicensed action shows instead of working.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BuyNowPrompt;
using Diagnostics;
using FileCopyDialog;
using FileExportDialogs;
using IgnoreDialogs;
using FileDeleteDialog;
using Xunit;
using static TextLookup.ResourceLookup;

namespace DuplicateFileFinder.Tests
{
    public class ActionTests
    {
        /// <summary>
        /// Checks the list items at the given indices, which is how the window's actions learn what
        /// is marked.
        /// </summary>
        private static void Mark(MainForm window, params int[] items)
        {
            foreach (int index in items)
                window.ImageListView1.Items[index].Checked = true;
        }

        /// <summary>
        /// Arms a callback that answers a BuyNowDialog with No and records that it opened, then
        /// runs the named MainForm handler. The result is true only if the prompt appeared during
        /// that call.
        /// </summary>
        private static bool Refused(MainForm window, string handler)
        {
            bool refused = false;
            TestUi.WhenDialogOpens<BuyNowDialog>(dialog => { refused = true; TestUi.Click(dialog.btnNo); });
            MarkingTests.Call(window, handler);
            return refused;
        }

        [Fact]
        public void TheReviewShowsAFullyMarkedGroupAndUnlicensedDeleteIsRefused()
        {
            MarkingTests.WithResults((window, items) =>
            {
                Mark(window, 0, 1, 2, 5);
                string[] rows = null;
                string message = null;
                TestUi.WhenDialogOpens<IgnoreListForm>(dialog =>
                {
                    rows = dialog.ListView1.Items.Cast<ListViewItem>().Select(row => row.Text).ToArray();
                    message = dialog.MessageLabel.Text;
                    // Unmark followed by OK is expected to clear every mark, as the Marks
                    // assertion below checks.
                    TestUi.Click(dialog.btnUnmark);
                    TestUi.Click(dialog.btnOK);
                });
                // Both armed dialogs are answered within this one call; the review list is read
                // before the licence prompt refuses the delete.
                Assert.True(Refused(window, "DeleteCheckedItems"));

                // The review lists exactly the four checked files in index order, and its message
                // begins with that count, "4 ".
                Assert.Equal(new[] { items[0].FileName, items[1].FileName, items[2].FileName, items[5].FileName }, rows);
                Assert.StartsWith("4 ", message);
                Assert.Equal("0,0,0,0,0,0", MarkingTests.Marks(window));
                Assert.All(items, item => Assert.True(File.Exists(item.FileName)));
            });
        }

        [Fact]
        public void DeleteRemovesTheMarkedFilesAndListsWhatItCouldNot()
        {
            MarkingTests.WithResults((window, items) =>
            {
                Mark(window, 1, 2, 4);
                // Removing item 2's file beforehand makes its deletion fail, so it must be the one
                // entry in FailedList, while items 1 and 4 are deleted.
                File.Delete(items[2].FileName);
                string[] failed = null;
                int progress = 0;
                TestUi.WhenDialogOpens<DeleteWindow>(dialog =>
                {
                    // Messages are pumped until OK is enabled, which marks the end of the delete
                    // run, before progress and failures are read.
                    while (!dialog.btnOK.Enabled)
                        Application.DoEvents();
                    progress = dialog.DeleteProgress.Value;
                    failed = dialog.FailedList.Items.Cast<ListViewItem>().Select(row => row.Text).ToArray();
                    TestUi.Click(dialog.btnOK);
                });
                MarkingTests.Call(window, "DeleteCheckedItems");

                Assert.Equal(100, progress);
                Assert.Equal(new[] { items[2].FileName }, failed);
                // Files 0, 3 and 5 remain on disk; 1 and 4 are deleted and 2 was already gone.
                Assert.Equal(new[] { true, false, false, true, false, true }, items.Select(item => File.Exists(item.FileName)));
                // The list ends with only items 0 and 5, even though item 3's file still exists.
                Assert.Equal(new[] { items[0], items[5] }, window.ImageListView1.Items);
            }, true);
        }

        [Fact]
        public void MoveAndCopyAreRefusedWithoutLicenceAndByTheCopyDialogsOwnCheck()
        {
            string target = TestUi.NewFolder();
            MarkingTests.WithResults((window, items) =>
            {
                Mark(window, 1, 4);
                // With the licence off, both move and copy must raise the buy prompt before any
                // folder is asked for.
                Messages.IsValidated = false;
                Assert.True(Refused(window, "MoveCheckedItemsToFolder"));
                Assert.True(Refused(window, "CopyItemsToFolder"));

                // Mono's folder dialog is a form that holds the FolderBrowserDialog as its owner.
                Messages.IsValidated = true;
                TestUi.WhenDialogOpens<Form>(folders =>
                {
                    ((FolderBrowserDialog)folders.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(folders)).SelectedPath = target;
                    // Setting DialogResult closes the modal folder form as if OK had been pressed.
                    folders.DialogResult = DialogResult.OK;
                });
                string message = null;
                TestUi.WhenDialogOpens<CopyProgressForm>(dialog =>
                {
                    message = dialog.MessageLabel.Text;
                    // Opening the folder afterwards needs explorer.exe, which is not here.
                    dialog.LaunchAfterCheck.Checked = false;
                    // The assertions below expect the copy dialog's message to name the target,
                    // the target to stay empty and marks 1 and 4 to survive this answer.
                    TestUi.Click(dialog.btnYes);
                });
                MarkingTests.Call(window, "CopyItemsToFolder");

                Assert.Contains(target, message);
                Assert.Empty(Directory.GetFileSystemEntries(target));
                Assert.Equal("0,1,0,0,1,0", MarkingTests.Marks(window));
            }, true);
        }

        [Fact]
        public void ExportWritesOneRowPerChosenItemAndKeepsItsChoices()
        {
            string folder = TestUi.NewFolder();
            string html = Path.Combine(folder, "all.html"), text = Path.Combine(folder, "selected.txt"), delimited = Path.Combine(folder, "marked.csv");
            MarkingTests.WithResults((window, items) =>
            {
                Mark(window, 1, 4);
                // Item 2 is selected but not marked; the text export below is expected to contain
                // its path.
                items[2].Selected = true;
                TestUi.WhenDialogOpens<ExportOptionsForm>(dialog =>
                {
                    dialog.ExportHtml(html);
                    dialog.ExWhat3.Checked = true;
                    TestUi.Call(dialog, "ExportXml", text);
                    dialog.ExWhat2.Checked = true;
                    dialog.DelimitedOption.Checked = true;
                    dialog.txt_sep.Text = "; ";
                    TestUi.Call(dialog, "ExportDelimited", delimited);
                    TestUi.Click(dialog.btnCancel);
                });
                MarkingTests.Call(window, "OnExportClick");

                string[] lines = File.ReadAllLines(html);
                Assert.Equal(9, lines.Count(line => line.StartsWith(DfZGExqrKp(1260))));
                Assert.Equal(6 * 9, lines.Count(line => line.StartsWith(DfZGExqrKp(1276))));
                lines = File.ReadAllLines(text);
                Assert.Equal(1, lines.Count(line => line == DfZGExqrKp(1128)));
                string path = window.ImageListView1.Columns[1].Text;
                Assert.Contains(DfZGExqrKp(1132) + path + DfZGExqrKp(1136) + items[2].FilePath + DfZGExqrKp(1140) + path + DfZGExqrKp(1136), lines);
                string q = DfZGExqrKp(1296);
                // Rows are split on the same "; " separator that was typed into txt_sep. Every
                // row, header included, has nine fields, and the data rows are exactly the marked
                // items 1 and 4, with fields 0, 1 and 8 quoted.
                string[][] rows = File.ReadAllLines(delimited).Select(line => line.Split(new[] { "; " }, StringSplitOptions.None)).ToArray();
                Assert.All(rows, row => Assert.Equal(9, row.Length));
                Assert.Equal(new[] { items[1], items[4] }.Select(item => new[] { q + item.Text + q, q + item.FilePath + q, q + item.GrpNo + q }), rows.Skip(1).Select(row => new[] { row[0], row[1], row[8] }));

                string kept = null;
                TestUi.WhenDialogOpens<ExportOptionsForm>(dialog =>
                {
                    // Reopening the export dialog must restore the last choices: ExWhat2, the
                    // delimited option, a visible separator box and the separator "; " with its
                    // trailing space.
                    kept = dialog.ExWhat2.Checked + " " + dialog.DelimitedOption.Checked + " " + dialog.txt_sep.Visible + " " + dialog.txt_sep.Text;
                    TestUi.Click(dialog.btnCancel);
                });
                MarkingTests.Call(window, "OnExportClick");
                Assert.Equal("True True True ; ", kept);
                Messages.IsValidated = false;
                // Export is also refused once the licence is off.
                Assert.True(Refused(window, "OnExportClick"));
            }, true);
        }
    }
}
