/*
 * Handles the main window's menu commands and its update check. Menu clicks do one of three
 * things: forward to toolbar buttons through PerformClick, open a shared dialog from
 * ProjectServices.ProjectHost.Forms and close it after ShowDialog returns, or pass a resource
 * string to the shell through Process.Start. The item commands (open, copy path, properties,
 * preview) all start from SelectedFileItem, so each of them does nothing when no row is selected.
 * The update check runs DownloadVersionInfo on the bkgUpdates worker, which tags the reply with
 * the caller's argument. OnVersionInfoDownloaded then splits that reply on the UI thread and
 * chooses which message or dialog to show. DelegateCache holds one shared instance whose small
 * key, group and filter methods over ImageRecord and FileItem match the types of its static Func
 * fields.
 */
namespace DuplicateFileFinder {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using ImageRecords;
    using FileItems;

    public partial class MainForm : BaseForms.BaseForm {
        /// <summary>
        /// Runs whatever the tsMove toolbar button's Click handler does, so the menu item and the
        /// toolbar button share one code path.
        /// </summary>
        private void OnMoveClick(object sender, EventArgs e) {
            tsMove.PerformClick();
        }

        /// <summary>
        /// Runs tsCopy's Click handler in the same way that OnMoveClick runs tsMove's.
        /// </summary>
        private void OnCopyClick(object sender, EventArgs e) {
            tsCopy.PerformClick();
        }

        /// <summary>
        /// Export depends on Diagnostics.Messages.IsValidated. When it is true, the export dialog
        /// opens modally with this form as owner, and a follow-up message appears only if the
        /// dialog returns DialogResult.OK. When it is false, a MessageOptions.BuyNow message
        /// appears instead and the export dialog is never opened.
        /// </summary>
        private void OnExportClick(object sender, EventArgs e) {
            if (Diagnostics.Messages.IsValidated) {
                if (ProjectServices.ProjectHost.Forms.frmExport.ShowDialog(this) == DialogResult.OK) {
                    Diagnostics.Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(2508), Diagnostics.Messages.MessageOptions.OkOnly, "", "");
                }

                // Runs after every dialog result, Cancel included, so the shared frmExport
                // instance is closed whether or not a confirmation was shown.
                ProjectServices.ProjectHost.Forms.frmExport.Close();
            } else
                Diagnostics.Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(2488), Diagnostics.Messages.MessageOptions.BuyNow, TextLookup.ResourceLookup.DfZGExqrKp(2492), "");
        }

        private void InitializeDesigner() {
        }

        /// <summary>
        /// The handler flips the menu item's check mark itself and then copies that state into
        /// TopMost, so the check mark and the window's topmost state always match after a click.
        /// </summary>
        private void OnAlwaysOnTopClick(object sender, EventArgs e) {
            m_AlwaysOnTop.Checked = !m_AlwaysOnTop.Checked;
            this.TopMost = m_AlwaysOnTop.Checked;
        }

        /// <summary>
        /// Passes a resource string to Process.Start, which starts it through the shell.
        /// </summary>
        private void OnBuyNowClick(object sender, EventArgs e) {
            global::System.Diagnostics.Process.Start(TextLookup.ResourceLookup.DfZGExqrKp(2512));
        }

        /// <summary>
        /// Shows the activation dialog modally with no owner argument, then closes the shared
        /// instance when the dialog returns.
        /// </summary>
        private void OnActivationClick(object sender, EventArgs e) {
            ProjectServices.ProjectHost.Forms.frmActivation.ShowDialog();
            ProjectServices.ProjectHost.Forms.frmActivation.Close();
        }

        /// <summary>
        /// Rotate and flip options apply only to the similar-pictures mode. This handler and
        /// OnSimilarPicsChanged both keep them enabled exactly when optSimilarPics is checked.
        /// </summary>
        private void OnSamePicsChanged(object sender, EventArgs e) {
            // Reads optSimilarPics, not the sender, so the result depends only on that option,
            // whichever of the two options raised the event.
            chkRotate.Enabled = optSimilarPics.Checked;
            chkFlipped.Enabled = optSimilarPics.Checked;
        }

        /// <summary>
        /// Uses the same two assignments as OnSamePicsChanged. Keeping both handlers identical is
        /// what keeps the rotate and flip boxes tied to optSimilarPics, whichever option's event
        /// fires.
        /// </summary>
        private void OnSimilarPicsChanged(object sender, EventArgs e) {
            chkRotate.Enabled = optSimilarPics.Checked;
            chkFlipped.Enabled = optSimilarPics.Checked;
        }

        /// <summary>
        /// Close raises the form's closing events, so any close handling runs just as it does for
        /// the window's own close button.
        /// </summary>
        private void OnExitClick(object sender, EventArgs e) {
            Close();
        }

        private void OnHelpClick(object sender, EventArgs e) {
            // Opens a resource string through the shell, in the same way as OnBuyNowClick.
            global::System.Diagnostics.Process.Start(TextLookup.ResourceLookup.DfZGExqrKp(2516));
        }

        private void OnFaqClick(object sender, EventArgs e) {
            // Opens a third resource string through the shell in the same way.
            global::System.Diagnostics.Process.Start(TextLookup.ResourceLookup.DfZGExqrKp(2520));
        }

        private void OnCheckUpdateClick(object sender, EventArgs e) {
            // Starts the version check on a background worker and passes a resource string as the
            // argument. That argument comes back as replyFields[3] in OnVersionInfoDownloaded,
            // which tells a user-started check apart from others. A click while a check is still
            // running is left to that check.
            if (!bkgUpdates.IsBusy)
                bkgUpdates.RunWorkerAsync(TextLookup.ResourceLookup.DfZGExqrKp(2524));
        }

        private void OnCreateTicketClick(object sender, EventArgs e) {
            // Opens another resource string through Process.Start, like the other link items.
            global::System.Diagnostics.Process.Start(TextLookup.ResourceLookup.DfZGExqrKp(2528));
        }

        private void OnAboutClick(object sender, EventArgs e) {
            // Passes this form as owner, then closes the shared About instance once the modal
            // dialog returns.
            ProjectServices.ProjectHost.Forms.frmAbout.ShowDialog(this);
            ProjectServices.ProjectHost.Forms.frmAbout.Close();
        }

        /// <summary>
        /// Shows the first selected item's picture in the preview, with one row per list column.
        /// </summary>
        private void changeActiveImage() {
            // With no selection the method returns at once, so the current picture and rows stay
            // in the preview.
            FileItem item = SelectedFileItem();
            if (item == null)
                return;
            // Keeps the old image so it can be disposed after the new one is assigned. This way
            // the PictureBox never holds an image that is already disposed.
            global::System.Drawing.Image previous = PreviewPage1.PictureBox1.Image;
            // LoadPreviewImage returns null for a file it cannot read, and assigning null clears
            // the picture box.
            PreviewPage1.PictureBox1.Image = LoadPreviewImage(item.FileName);
            if (previous != null)
                previous.Dispose();
            // BeginUpdate and EndUpdate hold back repainting while all rows are cleared and
            // rebuilt.
            PreviewPage1.ListView1.BeginUpdate();
            PreviewPage1.ListView1.Items.Clear();
            // Adds one row per column of ImageListView1, in column order. Each row holds the
            // column header, then the item's text for that column's Type. Three columns give three
            // rows.
            for (int i = 0; i < ImageListView1.Columns.Count; i++) {
                var column = ImageListView1.Columns[i];
                PreviewPage1.ListView1.Items.Add(column.Text).SubItems.Add(item.GetSubItemText(column.Type));
            }
            PreviewPage1.ListView1.EndUpdate();
        }

        /// <summary>
        /// A copy of the picture, so the file is not kept open; null when it cannot be read.
        /// </summary>
        private static global::System.Drawing.Image LoadPreviewImage(string path) {
            // Image.FromStream needs its stream open for as long as the image lives. Copying into
            // a new Bitmap lets both usings dispose the stream and the decoded image here and
            // release the file. Only the copy is returned.
            try {
                using (global::System.IO.FileStream stream = global::System.IO.File.OpenRead(path))
                using (global::System.Drawing.Image image = global::System.Drawing.Image.FromStream(stream))
                    return new global::System.Drawing.Bitmap(image);
            } catch (Exception ex) {
                // Any exception from opening or decoding is recorded in the Visual Basic
                // ProjectData error state and then cleared, and the caller gets null.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return null;
            }
        }

        private FileItem SelectedFileItem() {
            // Only the first selected item is used, even when several are selected. The result is
            // null when none are selected, and every caller checks for that.
            return ImageListView1.SelectedItems.Count == 0 ? null : ImageListView1.SelectedItems[0];
        }

        private void OnOpenFileClick(object sender, EventArgs e) {
            // Opens the file itself through the shell. OnOpenFolderClick opens the item's FilePath
            // instead.
            FileItem item = SelectedFileItem();
            if (item != null)
                OpenWithShell(item.FileName);
        }

        private void OnOpenFolderClick(object sender, EventArgs e) {
            // Passes FilePath rather than FileName, so the shell opens the item's folder.
            FileItem item = SelectedFileItem();
            if (item != null)
                OpenWithShell(item.FilePath);
        }

        /// <summary>
        /// Process.Start hands the path to the shell, which picks the program for a file or a
        /// window for a folder.
        /// </summary>
        private static void OpenWithShell(string path) {
            try {
                global::System.Diagnostics.Process.Start(path);
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                // Any failure becomes a warning, with the exception text and the path passed to
                // ShowMessage, instead of propagating to the menu click.
                Diagnostics.Messages.ShowMessage(ex.Message, Diagnostics.Messages.MessageOptions.Warning, path, "");
                ProjectData.ClearProjectError();
            }
        }

        private void OnCopyFilePathClick(object sender, EventArgs e) {
            // Copies the item's FileName to the clipboard. The next handler copies FilePath, the
            // same value that OnOpenFolderClick opens.
            FileItem item = SelectedFileItem();
            if (item != null)
                Clipboard.SetText(item.FileName);
        }

        private void OnCopyFolderPathClick(object sender, EventArgs e) {
            // With no selection the clipboard is left untouched.
            FileItem item = SelectedFileItem();
            if (item != null)
                Clipboard.SetText(item.FilePath);
        }

        /// <summary>
        /// Lists the file's properties, one per list column, in a message.
        /// </summary>
        private void OnFilePropertiesClick(object sender, EventArgs e) {
            FileItem item = SelectedFileItem();
            // With no selection no message is shown.
            if (item == null)
                return;
            global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();
            // Builds one line per column of ImageListView1 in the form "header: value", using the
            // same lookup as changeActiveImage. Two columns give two lines, and the item's Text
            // goes to ShowMessage alongside them.
            for (int i = 0; i < ImageListView1.Columns.Count; i++) {
                var column = ImageListView1.Columns[i];
                text.AppendLine(column.Text + ": " + item.GetSubItemText(column.Type));
            }
            Diagnostics.Messages.ShowMessage(text.ToString(), Diagnostics.Messages.MessageOptions.Information, item.Text, "");
        }

        /// <summary>
        /// Runs on bkgUpdates' worker thread. It touches no controls and returns everything through
        /// e.Result.
        /// </summary>
        private void DownloadVersionInfo(object sender, DoWorkEventArgs e) {
            try {
                global::System.Net.WebClient client = new global::System.Net.WebClient();
                string reply;
                // The request address is a resource string followed by
                // Diagnostics.Messages.License.AppCode. DownloadString blocks this worker thread
                // until the reply arrives or fails.
                reply = client.DownloadString(TextLookup.ResourceLookup.DfZGExqrKp(2532) + Diagnostics.Messages.License.AppCode);
                // Appends a separator resource and the caller's argument (e.Argument) to the
                // downloaded text, so the completion handler can tell which request started the
                // check by reading it back as the fourth field (replyFields[3]).
                reply = Conversions.ToString(Operators.AddObject(reply, Operators.ConcatenateObject(TextLookup.ResourceLookup.DfZGExqrKp(256), e.Argument)));
                // The tagged string becomes the RunWorkerCompletedEventArgs.Result that
                // OnVersionInfoDownloaded reads.
                e.Result = reply;
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                // On any failure, a fixed resource string becomes the result instead. Because no
                // exception leaves DoWork, e.Error stays null and the completion handler still
                // runs its normal path.
                e.Result = TextLookup.ResourceLookup.DfZGExqrKp(2536);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Runs on the UI thread after DownloadVersionInfo completes. It does nothing unless
        /// Q8oGaLLgLF(268) returns true.
        /// </summary>
        private void OnVersionInfoDownloaded(object sender, RunWorkerCompletedEventArgs e) {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(268)) {
                string[] replyFields;
                // Splits on the same separator resource that DownloadVersionInfo appends. The
                // reads of replyFields[0] through replyFields[3] below assume at least four fields,
                // so a reply with fewer fields throws IndexOutOfRangeException here on the UI thread.
                replyFields = Strings.Split(Conversions.ToString(e.Result), TextLookup.ResourceLookup.DfZGExqrKp(256), -1, CompareMethod.Binary);
                string remoteVersion;
                // Removes the same resource substring from the remote version and the local
                // version, so both strings are cleaned in the same way before they are compared.
                remoteVersion = replyFields[0].Replace(TextLookup.ResourceLookup.DfZGExqrKp(300), "");
                string localVersion;
                // Conversion.Val below reads the leading number of each cleaned string. For
                // example, remote "210" against local "200" gives 210 > 200 and opens
                // frmChkUpdate. An equal or lower remote value falls through to the last branch.
                localVersion = Application.ProductVersion.Replace(TextLookup.ResourceLookup.DfZGExqrKp(300), "");
                // A non-numeric remote version is reported only when replyFields[3] matches the argument
                // passed by OnCheckUpdateClick. A check started some other way falls through to
                // the Val comparison, where non-numeric text counts as 0.
                if (Operators.CompareString(replyFields[3], TextLookup.ResourceLookup.DfZGExqrKp(2524), false) == 0 && !Versioned.IsNumeric(remoteVersion))
                    Diagnostics.Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(2540), Diagnostics.Messages.MessageOptions.OkOnly, "", "");
                else if (Conversion.Val(remoteVersion) > Conversion.Val(localVersion)) {
                    // Fields 0 to 2 fill the update dialog's NewVersion, DownloadAddress and
                    // ReleaseNotes. The raw replyFields[0] is shown here, not the cleaned
                    // remoteVersion.
                    ProjectServices.ProjectHost.Forms.frmChkUpdate.NewVersion = replyFields[0];
                    ProjectServices.ProjectHost.Forms.frmChkUpdate.DownloadAddress = replyFields[1];
                    ProjectServices.ProjectHost.Forms.frmChkUpdate.ReleaseNotes = replyFields[2];
                    ProjectServices.ProjectHost.Forms.frmChkUpdate.ShowDialog(this);
                    // Closes the shared frmChkUpdate instance once the modal dialog returns, as
                    // the other dialogs in this class do.
                    ProjectServices.ProjectHost.Forms.frmChkUpdate.Close();
                } else if (Operators.CompareString(replyFields[3], TextLookup.ResourceLookup.DfZGExqrKp(2524), false) == 0) {
                    // When no newer version exists, only a check started from OnCheckUpdateClick
                    // shows a message. Other checks finish silently.
                    Diagnostics.Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(2544), Diagnostics.Messages.MessageOptions.OkOnly, "", "");
                }
            }
        }

        [Serializable]
        internal sealed partial class DelegateCache {
            /// <summary>
            /// The single shared instance, set once in the static constructor. Its instance methods
            /// have the same signatures as the static Func fields below.
            /// </summary>
            public static readonly MainForm.DelegateCache Instance;
            /// <summary>
            /// Each field's delegate type matches one of the methods below. For example, SizeOfFile
            /// and GetFileSize both map an ImageRecord to a long.
            /// </summary>
            public static Func<ImageRecord, long> SizeOfFile;
            public static Func<long, IEnumerable<ImageRecord>, FileGroup<long, IEnumerable<ImageRecord>>> GroupBySize;
            public static Func<FileGroup<long, IEnumerable<ImageRecord>>, bool> IsDuplicateSizeGroup;
            public static Func<ImageRecord, string> HashOfFile;
            public static Func<string, IEnumerable<ImageRecord>, FileGroup<string, IEnumerable<ImageRecord>>> GroupByHash;
            public static Func<FileGroup<string, IEnumerable<ImageRecord>>, bool> IsDuplicateHashGroup;
            /// <summary>
            /// The FileItem fields follow repeating patterns: a key selector, a factory that pairs
            /// an int key with its items in a FileGroup, and a predicate on such a group.
            /// </summary>
            public static Func<FileItem, bool> IsItemChecked;
            public static Func<FileItem, long> ItemFileSize;
            public static Func<FileItem, bool> IsItemMarked;
            public static Func<FileItem, long> ItemSizeKey;
            public static Func<FileItem, DateTime> ItemModifiedDate;
            public static Func<FileItem, int> ItemGroupNumber;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByGroupNumber;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleGroupItems;
            public static Func<FileItem, DateTime> ItemModifiedKey;
            public static Func<FileItem, int> ItemGroupKey;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByGroupKey;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleGroupKeyItems;
            public static Func<FileItem, DateTime> ItemDateSortKey;
            public static Func<FileItem, int> ItemGroupSortKey;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupBySortKey;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleSortKeyItems;
            public static Func<FileItem, long> ItemSizeSortKey;
            public static Func<FileItem, int> ItemGroupIndex;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByIndex;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleIndexItems;
            public static Func<FileItem, long> ItemSizeIndex;
            public static Func<FileItem, int> ItemGroupOrdinal;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByOrdinal;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleOrdinalItems;
            public static Func<FileItem, int> ItemGroupRank;
            public static Func<FileItem, int> ItemGroupLevel;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByLevel;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleLevelItems;
            public static Func<FileItem, int> ItemGroupTier;
            public static Func<FileItem, int> ItemGroupBand;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByBand;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleBandItems;
            public static Func<FileItem, int> ItemGroupSlot;
            public static Func<FileItem, int> ItemGroupStep;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByStep;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleStepItems;
            public static Func<FileItem, int> ItemGroupPosition;
            public static Func<FileItem, int> ItemGroupDepth;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByDepth;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleDepthItems;
            public static Func<FileItem, int> ItemGroupWeight;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByWeight;
            public static Func<FileItem, bool> IsItemSelected;
            public static Func<FileItem, int> ItemGroupCount;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByCount;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleCountItems;
            public static Func<FileItem, bool> IsItemFlagged;
            public static Func<FileItem, int> ItemGroupMark;
            public static Func<int, IEnumerable<FileItem>, FileGroup<int, IEnumerable<FileItem>>> GroupByMark;
            public static Func<FileGroup<int, IEnumerable<FileItem>>, bool> HasMultipleMarkItems;

            static DelegateCache() {
                // A static constructor runs once, before the class is first used, so Instance is
                // set before any member can read it.
                Instance = new MainForm.DelegateCache();
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal long GetFileSize(ImageRecord item) {
                // Reads fSize, so records can be keyed by size. MakeSizeGroup and
                // HasDuplicateSizes take that long key and its group.
                return item.fSize;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<long, IEnumerable<ImageRecord>> MakeSizeGroup(long key, IEnumerable<ImageRecord> files) {
                // Pairs one size key with the records that share it.
                return new FileGroup<long, IEnumerable<ImageRecord>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasDuplicateSizes(FileGroup<long, IEnumerable<ImageRecord>> group) {
                // Count() walks the whole sequence. A group of one record returns false, and a
                // group of two or more returns true.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal string GetFileHash(ImageRecord item) {
                // Reads the record's Hash string as a key. MakeHashGroup and HasDuplicateHashes
                // take that string key and its group.
                return item.Hash;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<string, IEnumerable<ImageRecord>> MakeHashGroup(string key, IEnumerable<ImageRecord> files) {
                // Pairs one hash string with the records that share it.
                return new FileGroup<string, IEnumerable<ImageRecord>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasDuplicateHashes(FileGroup<string, IEnumerable<ImageRecord>> group) {
                // Uses the same two-or-more rule as HasDuplicateSizes: a lone record with a given
                // hash returns false.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool GetItemChecked(FileItem item) {
                // Returns Checked. GetItemCheckedState returns the same value.
                return item.Checked;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal long GetItemFileSize(FileItem item) {
                // Returns FileSize, as GetItemSize, GetItemSizeValue and GetItemByteSize also do.
                return item.FileSize;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool GetItemCheckedState(FileItem item) {
                return item.Checked;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal long GetItemSize(FileItem item) {
                return item.FileSize;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal DateTime GetItemModifiedDate(FileItem item) {
                // Returns DateModified, as GetItemModified and GetItemModifiedTime also do.
                return item.DateModified;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemGroupNumber(FileItem item) {
                // Every GetItemGroup method here, and also GetGroupNumberOf, returns this same
                // GrpNo. Groups keyed by any of them therefore come out alike.
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> MakeGroupNumberGroup(int key, IEnumerable<FileItem> files) {
                // Pairs one GrpNo key with its items. Each other Make...Group, CreateGroup and
                // CreateGroupEntry builds the same FileGroup type the same way.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasMultipleGroupNumbers(FileGroup<int, IEnumerable<FileItem>> group) {
                // Returns true only for two or more items sharing a key. Every HasMultiple method,
                // HasDuplicates and IsDuplicateGroup applies this same rule.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal DateTime GetItemModified(FileItem item) {
                return item.DateModified;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemGroupIndex(FileItem item) {
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> MakeGroupIndexGroup(int key, IEnumerable<FileItem> files) {
                // Same construction as MakeGroupNumberGroup.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasMultipleGroupIndexes(FileGroup<int, IEnumerable<FileItem>> group) {
                // A group with a single item returns false.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal DateTime GetItemModifiedTime(FileItem item) {
                return item.DateModified;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemGroupNo(FileItem item) {
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> MakeGroupNoGroup(int key, IEnumerable<FileItem> files) {
                // Same construction as MakeGroupNumberGroup.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasMultipleGroupNos(FileGroup<int, IEnumerable<FileItem>> group) {
                // Same two-or-more rule as HasMultipleGroupNumbers.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal long GetItemSizeValue(FileItem item) {
                // Another reader of FileSize, giving the same long value.
                return item.FileSize;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemGroupCode(FileItem item) {
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> MakeGroupCodeGroup(int key, IEnumerable<FileItem> files) {
                // Same construction as MakeGroupNumberGroup.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasMultipleGroupCodes(FileGroup<int, IEnumerable<FileItem>> group) {
                // Same two-or-more rule.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal long GetItemByteSize(FileItem item) {
                return item.FileSize;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemGroupOrder(FileItem item) {
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> MakeGroupOrderGroup(int key, IEnumerable<FileItem> files) {
                // Same construction as MakeGroupNumberGroup.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasMultipleGroupOrders(FileGroup<int, IEnumerable<FileItem>> group) {
                // Same two-or-more rule.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemTextLength(FileItem item) {
                // Length of Text in characters. Strings.Len returns 0 when Text is Nothing instead
                // of throwing.
                return Strings.Len(item.Text);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemGroupLevel(FileItem item) {
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> MakeGroupLevelGroup(int key, IEnumerable<FileItem> files) {
                // Same construction as MakeGroupNumberGroup.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasMultipleGroupLevels(FileGroup<int, IEnumerable<FileItem>> group) {
                // Same two-or-more rule.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemTextLengthValue(FileItem item) {
                // Same result as GetItemTextLength: 0 for a null or empty Text.
                return Strings.Len(item.Text);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemGroupRank(FileItem item) {
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> MakeGroupRankGroup(int key, IEnumerable<FileItem> files) {
                // Same construction as MakeGroupNumberGroup.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasMultipleGroupRanks(FileGroup<int, IEnumerable<FileItem>> group) {
                // Same two-or-more rule.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemPathLength(FileItem item) {
                // Length of FilePath, with 0 for Nothing, because Strings.Len returns 0 there.
                // GetPathLength gives the same value.
                return Strings.Len(item.FilePath);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetItemGroupSlot(FileItem item) {
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> CreateGroup(int key, IEnumerable<FileItem> files) {
                // Same construction as MakeGroupNumberGroup.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool HasDuplicates(FileGroup<int, IEnumerable<FileItem>> group) {
                // Same two-or-more rule, so a single item is not a duplicate.
                return group.Group.Count() > 1;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetPathLength(FileItem item) {
                // Same value as GetItemPathLength.
                return Strings.Len(item.FilePath);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal int GetGroupNumberOf(FileItem item) {
                return item.GrpNo;
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal FileGroup<int, IEnumerable<FileItem>> CreateGroupEntry(int key, IEnumerable<FileItem> files) {
                // Same construction as MakeGroupNumberGroup.
                return new FileGroup<int, IEnumerable<FileItem>>(key, files);
            }

            [global::System.Runtime.CompilerServices.SpecialName()]
            internal bool IsDuplicateGroup(FileGroup<int, IEnumerable<FileItem>> group) {
                // Same two-or-more rule as HasDuplicates.
                return group.Group.Count() > 1;
            }
        }
    }
}
