/*
 * Mark and file actions for the duplicate list in ImageListView1. The mark actions check or
 * uncheck items that share the selected path or lie under it. The context menu's mark entries are
 * shown or hidden by selection count, and the selected folder's shortened name is written into the
 * folder mark menu texts. Delete and move first run ReviewCheckedGroups, which shows each group
 * whose members are all checked, then test Messages.IsValidated before opening their dialogs.
 * After a delete, or a move with a chosen folder, checked items leave the list, and so does any
 * group left with one member. Copy skips both the review and the removal.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using BaseForms;
using FileItems;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using SelectionEvents;
using Controls.ImageListView;
using Diagnostics;
using ProjectServices;
using IgnoreDialogs;
using ResourceLookup = TextLookup.ResourceLookup;

namespace DuplicateFileFinder

{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Reads the path of the first selected item and sets a run-time-named member to isChecked
        /// on each item the scope string selects. An empty path does nothing.
        /// </summary>
        private void ApplyCheckState(string scope, bool isChecked)
        {
            if (ResourceLookup.Q8oGaLLgLF(232))
                return;
            string targetPath;

            targetPath = ImageListView1.SelectedItems[0].FilePath;
            if (Operators.CompareString(targetPath, "", false) != 0)
            {
                string selectedScope = Conversions.ToString(scope);
                IEnumerable<FileItem> matchingItems = null;
                if (Operators.CompareString(selectedScope, ResourceLookup.DfZGExqrKp(2416), false) == 0)
                {
                    // Only items whose FilePath equals the selected path, by ordinal string
                    // equality.
                    matchingItems = ImageListView1.Items.Where(item => item.FilePath == targetPath);
                }
                else if (Operators.CompareString(selectedScope, ResourceLookup.DfZGExqrKp(2420), false) == 0)
                {
                    // The selected item's folder and every folder below it; the separator keeps a
                    // sibling folder whose name only begins the same out.
                    matchingItems = ImageListView1.Items.Where(item => item.FilePath == targetPath || item.FilePath.StartsWith(targetPath + System.IO.Path.DirectorySeparatorChar));
                }

                // matchingItems is lazy, so the Where runs here against the list as it stands now.
                foreach (FileItem match in matchingItems)
                    NewLateBinding.LateSet(match, null, ResourceLookup.DfZGExqrKp(2428), new object[] { isChecked }, null, null);
                ImageListView1.Refresh();
            }
        }

        private void HideMarkMenuItems(object sender, EventArgs e)
        {
            // The list's right-click menu is this same drop-down; only an opening from the menu
            // bar, where the Action item is selected, hides the mark entries.
            if (!m_action.Selected)
                return;

            // These entries stay hidden until UpdateMarkMenuVisibility sets their visibility
            // again.
            mMark.Visible = false;
            mUnMark.Visible = false;
            mMarkSel.Visible = false;
            mUnMarkSel.Visible = false;
            MarkSeparator.Visible = false;
        }

        private void UpdateMarkMenuVisibility(object sender, CancelEventArgs e)
        {
            if (ResourceLookup.Q8oGaLLgLF(236))
                return;

            // The selection count picks the set. None hides all five entries. One shows mMark and
            // mUnMark. Two or more show mMarkSel and mUnMarkSel instead. The separator shows
            // whenever any entry does.
            int selectedCount = ImageListView1.SelectedItems.Count;
            if (selectedCount == 0)
            {
                mMark.Visible = false;
                mUnMark.Visible = false;
                mMarkSel.Visible = false;
                mUnMarkSel.Visible = false;
                MarkSeparator.Visible = false;
            }
            else if (selectedCount == 1)
            {
                mMark.Visible = true;
                mUnMark.Visible = true;
                mMarkSel.Visible = false;
                mUnMarkSel.Visible = false;
                MarkSeparator.Visible = true;
            }
            else if (selectedCount > 1)
            {
                mMark.Visible = false;
                mUnMark.Visible = false;
                mMarkSel.Visible = true;
                mUnMarkSel.Visible = true;
                MarkSeparator.Visible = true;
            }
        }

        /// <summary>
        /// Takes the last path segment of the first selected item. A trailing looked-up separator
        /// string is dropped first, so a path ending in one still yields its last name rather than
        /// an empty string.
        /// </summary>
        private void UpdateMarkFolderMenuText(object sender, EventArgs e)
        {
            if (ResourceLookup.Q8oGaLLgLF(240))
                return;

            try
            {
                string folderName = "";
                folderName = ImageListView1.SelectedItems[0].FilePath;
                if (folderName.EndsWith(ResourceLookup.DfZGExqrKp(288)))
                    folderName = folderName.Substring(0, Strings.Len(folderName) - 1);
                folderName = folderName.Substring(folderName.LastIndexOf(ResourceLookup.DfZGExqrKp(288)) + 1);
                try
                {
                    // Names over 25 characters become the first 15, a looked-up joining string,
                    // and the tail from position Len − 10. Strings.Mid is 1-based, so a
                    // 30-character name keeps characters 20 to 30, which is 11 characters.
                    if (Strings.Len(folderName) > 25)
                        folderName = Strings.Mid(folderName, 1, 15) + ResourceLookup.DfZGExqrKp(2432) + Strings.Mid(folderName, Strings.Len(folderName) - 10);
                }
                catch (Exception ex)
                {
                    // A failure while shortening is swallowed and the uncut name is used.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
                // Both entries share the looked-up prefix and the name, and differ only by their
                // suffix string.
                mMarkSelFolder1.Text = ResourceLookup.DfZGExqrKp(2436) + folderName + ResourceLookup.DfZGExqrKp(1296);
                mMarkSelFolder2.Text = ResourceLookup.DfZGExqrKp(2436) + folderName + ResourceLookup.DfZGExqrKp(2440);
            }
            catch (Exception ex)
            {
                // Any failure in reading or cutting the name leaves both menu texts as they were.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void UpdateUnmarkFolderMenuText(object sender, EventArgs e)
        {
            // Same text building as UpdateMarkFolderMenuText, for the unmark entries. Here the
            // body runs only when ResourceLookup.Q8oGaLLgLF(244) returns true.
            if (ResourceLookup.Q8oGaLLgLF(244))
            {
                try
                {
                    string folderName = "";
                    folderName = ImageListView1.SelectedItems[0].FilePath;
                    if (folderName.EndsWith(ResourceLookup.DfZGExqrKp(288)))
                        folderName = folderName.Substring(0, Strings.Len(folderName) - 1);
                    folderName = folderName.Substring(folderName.LastIndexOf(ResourceLookup.DfZGExqrKp(288)) + 1);
                    try
                    {
                        if (Strings.Len(folderName) > 25)
                            folderName = Strings.Mid(folderName, 1, 15) + ResourceLookup.DfZGExqrKp(2432) + Strings.Mid(folderName, Strings.Len(folderName) - 10);
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                    mUnMarkSelFolder1.Text = ResourceLookup.DfZGExqrKp(2444) + folderName + ResourceLookup.DfZGExqrKp(1296);
                    mUnMarkSelFolder2.Text = ResourceLookup.DfZGExqrKp(2444) + folderName + ResourceLookup.DfZGExqrKp(2440);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        private void ReviewCheckedGroups()
        {
            if (ResourceLookup.Q8oGaLLgLF(248))
                return;
            // Items are grouped by GrpNo, so each group holds the copies of one duplicate set; a
            // group with every copy checked would leave no copy of that file behind.
            var groups = ImageListView1.Items.GroupBy(item => item.GrpNo, (key, group) => new { GrpNo = key, Group = group });
            // checkedCount is reset per group. A group is shown when its count equals its size: a
            // group of 3 with 3 checked is shown, while 2 of 3 is not.
            int checkedCount = 0;
            foreach (var fileGroup in groups)
            {
                checkedCount = 0;
                foreach (FileItem member in fileGroup.Group)
                {
                    if (member.Checked)
                        checkedCount = checkedCount + 1;
                }
                if (checkedCount == fileGroup.Group.Count() | (checkedCount == 1 & fileGroup.Group.Count() == 1))
                {
                    // Each row keeps the member's Index in Tag and starts checked. MarkedCount
                    // passes the group's checked count to the dialog.
                    var reviewDialog = new IgnoreListForm();
                    foreach (FileItem member in fileGroup.Group)
                    {
                        var row = reviewDialog.ListView1.Items.Add(member.FileName);
                        row.SubItems.Add(member.FilePath);
                        row.Tag = member.Index;
                        row.Checked = true;
                    }
                    reviewDialog.MarkedCount = checkedCount;
                    reviewDialog.ShowDialog(this);
                    reviewDialog.Dispose();
                    // A matching Result ends the review at once; any other result moves on to the
                    // next fully checked group.
                    if (Operators.CompareString(reviewDialog.Result, ResourceLookup.DfZGExqrKp(2448), false) == 0)
                        break;
                }
            }
            ImageListView1.Refresh();
        }

        private void ShowNewMarkDialog(object sender, EventArgs e)
        {
            // The dialog instance comes from ProjectHost.Forms and is closed once ShowDialog
            // returns.
            ProjectHost.Forms.frmNewMark.ShowDialog(this);
            ProjectHost.Forms.frmNewMark.Close();
        }

        private void ShowMarkPatternDialog(object sender, EventArgs e)
        {
            ProjectHost.Forms.frmMarkPattern.ShowDialog(this);
            ProjectHost.Forms.frmMarkPattern.Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // The cancel button sets the cancel flag, which the scan loops read as they go.
            cancelRequested = true;
        }

        private void HandleNavigationKeyDown(object sender, KeyEventArgs e)
        {
            // Any paging, Home/End or arrow key calls changeActiveImage, and other keys are
            // ignored here.
            switch (e.KeyCode)
            {
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    {
                        changeActiveImage();
                        break;
                    }

            }
        }

        private void OnItemsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            changeActiveImage();
        }

        private void DeleteCheckedItems(object sender, EventArgs e)
        {
            // Runs only when ResourceLookup.Q8oGaLLgLF(256) is true. The review runs before the
            // validation check and the delete dialog.
            if (ResourceLookup.Q8oGaLLgLF(256))
            {
                ReviewCheckedGroups();
                if (Messages.IsValidated == false)
                {
                    Messages.ShowMessage(ResourceLookup.DfZGExqrKp(2488), Messages.MessageOptions.Warning, ResourceLookup.DfZGExqrKp(2492), "");
                }
                else
                {
                    ProjectHost.Forms.frmDelete.ShowDialog();
                    ProjectHost.Forms.frmDelete.Close();
                    FileItem[] checkedItems;
                    // Checked items are copied to an array first, so removing them does not change
                    // the collection being enumerated.
                    checkedItems = ImageListView1.Items.Where(item => item.Checked).ToArray();
                    int index;
                    for (index = 0; index <= checkedItems.Length - 1; index++)
                    {
                        FileItem i;
                        i = checkedItems[index];
                        ImageListView1.Items.Remove(i);
                    }
                    // With the checked items gone, a group that has one member left has no
                    // duplicate in the list, so that member is removed too. For example, a group
                    // of 3 with 2 checked loses all three entries.
                    var loneGroups = ImageListView1.Items.GroupBy(item => item.GrpNo, (key, group) => new { GrpNo = key, Group = group }).Where(gg => gg.Group.Count() == 1);
                    foreach (var fileGroup in loneGroups)
                    {
                        foreach (FileItem i in fileGroup.Group)
                        {
                            ImageListView1.Items.Remove(i);
                        }
                    }
                }
            }
        }

        private void MoveCheckedItemsToFolder(object sender, EventArgs e)
        {

            // Unlike delete, the list is trimmed only when a folder was chosen. Cancelling the
            // folder dialog returns with the list unchanged.
            if (ResourceLookup.Q8oGaLLgLF(260))
                return;
            ReviewCheckedGroups();
            if (Messages.IsValidated == false)
            {
                Messages.ShowMessage(ResourceLookup.DfZGExqrKp(2488), Messages.MessageOptions.Warning, ResourceLookup.DfZGExqrKp(2492), "");
            }
            else
            {
                bool folderChosen = false;
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                {
                    folderDlg.ShowNewFolderButton = true;
                    folderDlg.Description = ResourceLookup.DfZGExqrKp(2496);
                    if (folderDlg.ShowDialog() != DialogResult.Cancel)
                    {
                        folderChosen = true;
                        // Destination and MoveFiles are set on the shared dialog before it is
                        // shown.
                        ProjectHost.Forms.frmMoveCopy.DestinationFolder = folderDlg.SelectedPath;
                        ProjectHost.Forms.frmMoveCopy.MoveFiles = true;
                        ProjectHost.Forms.frmMoveCopy.ShowDialog(this);
                        ProjectHost.Forms.frmMoveCopy.Close();
                    }
                }
                if (!folderChosen)
                    return;
                FileItem[] checkedItems;
                checkedItems = ImageListView1.Items.Where(item => item.Checked).ToArray();
                int index;
                // checked makes the Length − 1 subtraction throw on overflow instead of wrapping.
                // With an empty array the bound is −1 and the loop does not run.
                for (index = 0; index <= checked(checkedItems.Length - 1); index++)
                {
                    FileItem i;
                    i = checkedItems[index];
                    ImageListView1.Items.Remove(i);
                }
                var loneGroups = ImageListView1.Items.GroupBy(item => item.GrpNo, (key, group) => new { GrpNo = key, Group = group }).Where(gg => gg.Group.Count() == 1);
                foreach (var fileGroup in loneGroups)
                {
                    foreach (FileItem i in fileGroup.Group)
                    {
                        ImageListView1.Items.Remove(i);
                    }
                }
            }
        }

        /// <summary>
        /// Only the validation check applies here. There is no review, and the list and its marks
        /// are not changed.
        /// </summary>
        private void CopyItemsToFolder(object sender, EventArgs e)
        {
            if (Messages.IsValidated == false)
            {
                Messages.ShowMessage(ResourceLookup.DfZGExqrKp(2488), Messages.MessageOptions.Warning, ResourceLookup.DfZGExqrKp(2492), "");
            }
            else
            {
                using (FolderBrowserDialog folderDlg = new FolderBrowserDialog())
                {
                    folderDlg.ShowNewFolderButton = true;
                    folderDlg.Description = ResourceLookup.DfZGExqrKp(2500);
                    if (folderDlg.ShowDialog() != DialogResult.Cancel)
                    {
                        ProjectHost.Forms.frmMoveCopy.DestinationFolder = folderDlg.SelectedPath;
                        // Same shared dialog as MoveCheckedItemsToFolder, with MoveFiles set to
                        // false.
                        ProjectHost.Forms.frmMoveCopy.MoveFiles = false;
                        ProjectHost.Forms.frmMoveCopy.ShowDialog(this);
                        ProjectHost.Forms.frmMoveCopy.Close();
                    }
                }
            }
        }

        private void OnDeleteRequested(object sender, EventArgs e)
        {
            // Raises tsDelete's Click, which runs DeleteCheckedItems through the handler the
            // tsDelete setter attaches.
            tsDelete.PerformClick();
        }
    }
}
