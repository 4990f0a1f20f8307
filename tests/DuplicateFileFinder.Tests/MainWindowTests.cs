/*
 * Exercises the main window as the program builds it: startup, options that survive a close and a
 * new settings store, the always-on-top tick, the preview of a clicked result, the folder list,
 * the filter dialog's OK and Cancel, the results menu, the view menu and the update check.
 * Non-public handlers are reached by name through TestUi.Call and TestUi.Raise. Dialogs are
 * answered by hooks set with TestUi.WhenDialogOpens before the action that opens them. Every test
 * that opens the window closes it in finally. One test builds an Exif segment byte by byte to
 * check how a Unicode user comment is read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppStartup;
using BuyNowPrompt;
using Diagnostics;
using FileFilters;
using ViewModes;
using ProjectServices;
using PathPicker;
using SettingsPersistence;
using UpdateDownloader;
using Xunit;
using static TextLookup.ResourceLookup;

namespace DuplicateFileFinder.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void TheProgramCreatesItsMainWindowWhichStartsAndCloses()
        {
            // This setting is written before the application object exists, so that startup reads
            // it.
            Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(148), "False");
            StartupApplication application = new StartupApplication();
            // OnCreateMainForm is not public. Calling it makes the application build its main
            // form, which is then read back from the non-public MainForm property.
            TestUi.Call(application, "OnCreateMainForm");
            Form window = (Form)typeof(StartupApplication).GetProperty("MainForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(application);

            // The form built at startup must be the same instance the rest of the program reaches
            // through ProjectHost.Forms.frmMain.
            Assert.Same(ProjectHost.Forms.frmMain, window);
            window.Show();
            // Once shown, the picture list is in Thumbnails view.
            Assert.Equal(ImageListViewMode.Thumbnails, ProjectHost.Forms.frmMain.ImageListView1.View);
            TestUi.CloseMainWindow();
            // Closing through TestUi disposes the window.
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void OptionsSavedOnClosingComeBackOnTheNextStart()
        {
            string folder = TestUi.NewFolder();
            MainForm window = TestUi.OpenMainWindow();
            // Each change moves an option away from where the new window would start if nothing
            // were saved: the Details view comes from clicking btnListview, and the zoom is set to
            // 3.
            window.optSamePics.Checked = true;
            window.chkRotate.Checked = false;
            window.PathList.ListBox1.Items.Add(folder);
            TestUi.Click(window.btnListview);
            window.Zoom1.TrackBar1.Value = 3;
            // Closing the window is the step that saves the options.
            TestUi.CloseMainWindow();

            // A new SettingsStore replaces the one held in memory. The values below must therefore
            // come back from what was saved on close, not from objects that are still alive.
            Messages.AppConfig = new SettingsStore();
            window = TestUi.OpenMainWindow();
            try
            {
                Assert.True(window.optSamePics.Checked);
                Assert.False(window.chkRotate.Checked);
                Assert.Contains(folder, window.PathList.ListBox1.Items.Cast<string>());
                Assert.Equal(ImageListViewMode.Details, window.ImageListView1.View);
                Assert.Equal(3, window.Zoom1.TrackBar1.Value);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void TheWindowStartsOnTopAsItsMenuTickSaysAndTheFirstClickTakesItOff()
        {
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                // At start, the menu tick and TopMost must agree, and both must be true.
                Assert.True(window.m_AlwaysOnTop.Checked && window.TopMost);
                // A single click clears both together.
                window.m_AlwaysOnTop.PerformClick();
                Assert.False(window.m_AlwaysOnTop.Checked || window.TopMost);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void ThePreviewShowsTheClickedItemsNameAndDimensions()
        {
            string folder = TestUi.NewFolder();
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                window.TablessControl1.SelectTab(2);
                // SavePicture returns the path it wrote. The second picture is 80 by 60, so its
                // size can be found in the preview, and both items get group 1.
                window.ImageListView1.Items.AddItem(TestUi.SavePicture(Path.Combine(folder, "first.png"), 1), null, 1);
                window.ImageListView1.Items.AddItem(TestUi.SavePicture(Path.Combine(folder, "beach.png"), 2, 80, 60), null, 1);
                // DoEvents lets the list lay out the new items, so GetItemBounds returns their
                // real position.
                Application.DoEvents();

                Rectangle bounds = window.ImageListView1.GetItemBounds(window.ImageListView1.Items[1]);
                // This is a left click at the centre of the second item, beach.png.
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
                // Down and then up are raised through the protected handlers, which is the pair a
                // real click produces.
                TestUi.Raise(window.ImageListView1, "OnMouseDown", click);
                TestUi.Raise(window.ImageListView1, "OnMouseUp", click);

                // The preview shows its properties as rows with the values in column 1, so the
                // name and the size text are looked for there.
                string[] shown = window.PreviewPage1.ListView1.Items.Cast<ListViewItem>().Select(row => row.SubItems[1].Text).ToArray();
                Assert.Contains("beach.png", shown);
                Assert.Contains("80 x 60", shown);
                // The preview picture keeps the file's own size.
                Assert.Equal(new Size(80, 60), window.PreviewPage1.PictureBox1.Image.Size);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }
        [Fact]
        public void AUnicodeUserCommentIsReadWithoutItsCharacterCodeHeader()
        {
            // An Exif segment (little-endian TIFF: IFD0 points to the Exif IFD, whose one entry is
            // the user comment at offset 44) put after the start marker of a saved JPEG.
            byte[] comment = System.Text.Encoding.ASCII.GetBytes("UNICODE\0").Concat(System.Text.Encoding.Unicode.GetBytes("Beach, été")).ToArray();
            // Every offset in the TIFF data counts from its first byte.
            MemoryStream tiff = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(tiff);
            // II marks little-endian byte order, followed by 42 (0x2A) as a 16-bit value.
            writer.Write(new byte[] { 0x49, 0x49, 0x2A, 0 });
            // IFD0 begins at offset 8, right after the 8-byte header.
            writer.Write(8);
            // Each IFD takes 2 + 12 + 4 = 18 bytes, so IFD0 runs from 8 to 26. There the Exif IFD
            // begins, which is why the pointer entry (tag 0x8769, type LONG) holds 26. The Exif
            // IFD runs from 26 to 44, where the comment bytes follow, so the user comment entry
            // (tag 0x9286, type 7, count = comment length) holds 44.
            foreach (var (tag, type, count, value) in new[] { ((ushort)0x8769, (ushort)4, 1, 26), ((ushort)0x9286, (ushort)7, comment.Length, 44) })
            {
                writer.Write((ushort)1);
                writer.Write(tag);
                writer.Write(type);
                writer.Write(count);
                writer.Write(value);
                // A next-IFD offset of 0 ends the chain.
                writer.Write(0);
            }
            // The comment begins with the 8-byte character code, followed by the text as UTF-16
            // little-endian. The reader must drop the code.
            writer.Write(comment);
            // The APP1 payload is the Exif identifier with its two NUL bytes, followed by the TIFF
            // data.
            byte[] exif = System.Text.Encoding.ASCII.GetBytes("Exif\0\0").Concat(tiff.ToArray()).ToArray();
            MemoryStream jpeg = new MemoryStream();
            using (Bitmap picture = new Bitmap(16, 16))
                picture.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[] saved = jpeg.ToArray();
            string path = Path.Combine(TestUi.NewFolder(), "beach.jpg");
            // The segment goes right after the two-byte start-of-image marker. It is FF E1, then a
            // big-endian length that counts its own two bytes plus the payload, then the payload,
            // then the rest of the saved JPEG.
            File.WriteAllBytes(path, saved.Take(2).Concat(new byte[] { 0xFF, 0xE1, (byte)((exif.Length + 2) >> 8), (byte)(exif.Length + 2) }).Concat(exif).Concat(saved.Skip(2)).ToArray());

            // Mono's GDI+ gives no properties for a picture read from a stream, as LoadFile reads
            // it, so the picture is opened from its file and handed to the reader's property pass.
            ImageMetadata.ImageMetadataReader reader = new ImageMetadata.ImageMetadataReader();
            using (Image picture = Image.FromFile(path))
                TestUi.Call(reader, "LoadGDIBitmap", picture);
            // Only the decoded text after the character code may come back, accents included.
            Assert.Equal("Beach, été", reader.UserComment);
        }

        [Fact]
        public void TheFolderListAddsPastesAndTakesDroppedFoldersOnceRemovesAndClears()
        {
            // Three empty folders are made. The dropped one also gets a picture, so the drop
            // carries both a folder and a file.
            string folder = TestUi.NewFolder(), pasted = TestUi.NewFolder(), dropped = TestUi.NewFolder();
            string file = TestUi.SavePicture(Path.Combine(dropped, "a.png"), 1);
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                PathListControl list = window.PathList;
                // The list is emptied first, so the order checked below does not depend on what
                // earlier tests saved.
                list.ListBox1.Items.Clear();
                // The same folder is added twice through the browse dialog, yet it must appear
                // only once.
                for (int i = 0; i < 2; i++)
                {
                    // The hook sets the browser's SelectedPath and accepts the dialog.
                    TestUi.WhenDialogOpens<Form>(folders => { list.fb.SelectedPath = folder; folders.DialogResult = DialogResult.OK; });
                    list.btn_lAddPath.PerformClick();
                }
                // Paste reads a folder path from the clipboard.
                Clipboard.SetText(pasted);
                list.btn_lPaste.PerformClick();
                string message = null;
                TestUi.WhenDialogOpens<BuyNowDialog>(dialog => { message = dialog.Message.Text; TestUi.Click(dialog.btnNo); });
                // A pasted path that does not exist brings the prompt instead of an entry, and its
                // text must equal lookup 3284.
                Clipboard.SetText(Path.Combine(pasted, "missing"));
                list.btn_lPaste.PerformClick();
                Assert.Equal(DfZGExqrKp(3284), message);
                // A folder list that was shown and closed leaves the shared drop event.
                using (Form closed = new Form())
                {
                    // A second list is shown and then disposed, so the drop below must still reach
                    // the original list and add its folder only once.
                    closed.Controls.Add(new PathListControl());
                    closed.Show();
                }
                // Of the dropped folder and file, only the folder may be added.
                DataObject drop = new DataObject(DataFormats.FileDrop, new[] { dropped, file });
                TestUi.Raise(list.ListBox1, "OnDragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                // Entries keep the order in which they were added: browsed, pasted, dropped.
                Assert.Equal(new[] { folder, pasted, dropped }, list.ListBox1.Items.Cast<string>());

                // Index 1 is the pasted folder.
                list.ListBox1.SelectedIndex = 1;
                list.btn_lRemove.PerformClick();
                Assert.Equal(new[] { folder, dropped }, list.ListBox1.Items.Cast<string>());
                list.btn_ClearAll.PerformClick();
                Assert.Empty(list.ListBox1.Items);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void TheOptionsKeptOnOkComeBackInTheDialogAndCancelBringsBackTheEarlierOnes()
        {
            string excluded = TestUi.NewFolder();
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                // Joins the seven followed values into one string so a whole dialog state can be
                // compared at once. After the OK pass it reads True False <excluded> True 10 500
                // 1.
                string Options(FileFilterForm dialog) => string.Join(" ", dialog.optLoosely.Checked, dialog.lstFileTypes.GetItemChecked(2), string.Join("|", dialog.ExFolders.ListBox1.Items.Cast<string>()), dialog.chkSizeFilter.Checked, dialog.numMinSize.Value, dialog.numMaxSize.Value, dialog.cboSizeUnit.SelectedIndex);
                // Sets a hook that records the dialog's state as it opens, applies the change and
                // presses the chosen button. It then opens the dialog through the More link's
                // protected click handler and returns the state seen on opening.
                string Open(Action<FileFilterForm> change, Func<FileFilterForm, Button> button)
                {
                    string shown = null;
                    TestUi.WhenDialogOpens<FileFilterForm>(dialog => { shown = Options(dialog); change(dialog); TestUi.Click(button(dialog)); });
                    TestUi.Raise(window.lnkMore, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(window.lnkMore.Links[0]));
                    return shown;
                }
                // The first opening changes every followed option and keeps the changes with OK.
                Open(dialog =>
                {
                    dialog.optLoosely.Checked = true;
                    dialog.lstFileTypes.SetItemChecked(2, false);
                    dialog.ExFolders.ListBox1.Items.Add(excluded);
                    dialog.chkSizeFilter.Checked = true;
                    dialog.numMinSize.Value = 10;
                    dialog.numMaxSize.Value = 500;
                    dialog.cboSizeUnit.SelectedIndex = 1;
                }, dialog => dialog.btnOK);
                string kept = "True False " + excluded + " True 10 500 1";
                // The second opening must show the kept state. Its own changes are then thrown
                // away with Cancel.
                Assert.Equal(kept, Open(dialog =>
                {
                    dialog.optGood.Checked = true;
                    dialog.ExFolders.ListBox1.Items.Clear();
                    dialog.chkSizeFilter.Checked = false;
                }, dialog => dialog.btnCancel));
                // The third opening shows the kept state again, which proves that Cancel restored
                // it.
                Assert.Equal(kept, Open(dialog => { }, dialog => dialog.btnCancel));
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void AResultsContextMenuCopiesItsPathAndFolderAndShowsItsProperties()
        {
            string folder = TestUi.NewFolder();
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                window.ImageListView1.Items.AddItem(TestUi.SavePicture(Path.Combine(folder, "first.png"), 1), null, 1);
                window.ImageListView1.Items.AddItem(TestUi.SavePicture(Path.Combine(folder, "beach.png"), 2, 80, 60), null, 1);
                // Only item 1 is selected, so the copy commands act on beach.png.
                window.ImageListView1.Items[1].Selected = true;
                window.mCopyFilePath.PerformClick();
                // The clipboard holds the full file path first, then its folder.
                Assert.Equal(Path.Combine(folder, "beach.png"), Clipboard.GetText());
                window.mCopyFolderPath.PerformClick();
                Assert.Equal(folder, Clipboard.GetText());

                string message = null;
                // Properties are shown in the prompt. The hook captures the prompt text and
                // answers No.
                TestUi.WhenDialogOpens<BuyNowDialog>(dialog => { message = dialog.Message.Text; TestUi.Click(dialog.btnNo); });
                window.mFileProperties.PerformClick();
                // The text must begin with the file name and include the picture's size.
                Assert.StartsWith("beach.png", message);
                Assert.Contains("80 x 60", message);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void TheViewMenuHidesAndShowsTheSearchOptionsAndThePreview()
        {
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                // Collapse flags and entry texts are joined so that one comparison covers both
                // panels. The entry texts move between the values that the assertions show.
                string View() => string.Join(" ", window.SplitContainer1.Panel1Collapsed, window.mHideSearchOptions.Text, window.SplitContainer2.Panel2Collapsed, window.mHidePreview.Text);
                // One click on each entry hides both panels and changes both texts, and a second
                // click on each restores them.
                window.mHideSearchOptions.PerformClick();
                window.mHidePreview.PerformClick();
                Assert.Equal("True 2356 True 2360", View());
                window.mHideSearchOptions.PerformClick();
                window.mHidePreview.PerformClick();
                Assert.Equal("False 2100 False 2108", View());
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        /// <summary>
        /// The update address is a hidden string, so the download fails here; behind it, the
        /// window's own completion handler is given a reply of the form it reads.
        /// </summary>
        [Fact]
        public void ANewerVersionOpensTheUpdateDialogAndTheSameOneAskedForSaysUpToDate()
        {
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                // The reply is the version, address, notes and caller, joined by the separator
                // from lookup 256. It is handed to the non-public completion handler as the
                // worker's Result, with no error and no cancellation.
                void Reply(string version, string caller) => TestUi.Call(window, "OnVersionInfoDownloaded", null, new RunWorkerCompletedEventArgs(string.Join(DfZGExqrKp(256), version, "https://example.org/update", "Faster scans", caller), null, false));
                string shown = null;
                // The hook captures the version, address and notes that the update dialog shows,
                // then closes it.
                TestUi.WhenDialogOpens<UpdateDownloadForm>(dialog => { shown = string.Join(" ", dialog.VersionLabel.Text, dialog.AddressText.Text, dialog.NotesText.Text); TestUi.Click(dialog.btnClose); });
                // Version 999 with an empty caller opens the update dialog.
                Reply("999", "");
                Assert.Equal("999 https://example.org/update Faster scans", shown);

                string message = null;
                TestUi.WhenDialogOpens<BuyNowDialog>(dialog => { message = dialog.Message.Text; TestUi.Click(dialog.btnNo); });
                // The text stripped from a version (300) is hidden, so a dotted version is not a
                // number here: the same version is given as the comparison reads it.
                Reply(Microsoft.VisualBasic.Conversion.Val(Application.ProductVersion).ToString(), DfZGExqrKp(2524));
                Assert.Equal(DfZGExqrKp(2544), message);

                // A second click while a check is still running leaves it to that check.
                BackgroundWorker updates = (BackgroundWorker)typeof(MainForm).GetProperty("bkgUpdates", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                // The event holds the worker inside DoWork until it is released, so the worker is
                // busy while the menu entry is clicked.
                System.Threading.ManualResetEventSlim release = new System.Threading.ManualResetEventSlim();
                // This extra DoWork handler waits for the release and then sets a reply with
                // version 0.
                updates.DoWork += (sender, e) => { release.Wait(); e.Result = string.Join(DfZGExqrKp(256), "0", "", "", ""); };
                updates.RunWorkerAsync();
                try
                {
                    // A BackgroundWorker throws if RunWorkerAsync is called while it is busy, so
                    // this click passes only if it leaves the running check alone.
                    window.m_CheckUpdate.PerformClick();
                }
                finally
                {
                    // The release happens in finally, so the worker finishes even if the click
                    // throws.
                    release.Set();
                }
                // Messages are pumped until the worker is done, so its completion runs before the
                // window closes.
                while (updates.IsBusy)
                    Application.DoEvents();
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }
    }
}
