// Delete dialog (ProjectHost.Forms.frmDelete). When shown it permanently deletes (File.Delete) the files of
// the items ticked in the main window's list, on a background worker, showing a progress bar and
// the current file; at the end it lists the files it could not delete, with the reason, and waits
// for OK. It only reads the main list: pruning the list afterwards is the main window's job.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace FileDeleteDialog
{
    /// <summary>
    /// Each showing runs in a fixed order: Load resets the controls and takes the path list, Shown
    /// starts the worker, DoWork deletes and collects failures, ProgressChanged and
    /// RunWorkerCompleted update the controls on the UI thread, and only then can OK or any other
    /// close succeed.
    /// </summary>
    [DesignerGenerated]
    public class DeleteWindow : BaseForms.BaseForm
    {
        private IContainer components;
        private TableLayoutPanel _TableLayoutPanel1;
        private TableLayoutPanel _TableLayoutPanel2;
        private Label _MessageLabel;
        private Label _CurrentFileLabel;
        private ProgressBar _DeleteProgress;
        private Label _FailedLabel;
        private ListView _FailedList;
        private ColumnHeader _ColumnHeader1;
        private ColumnHeader _ColumnHeader2;
        private Button _btnOK;
        private BackgroundWorker _BackgroundWorker1;

        /// <summary>Full paths of the ticked items, taken on the UI thread when the dialog is shown.</summary>
        private List<string> filesToDelete;
        /// <summary>Filled by the worker: path and reason of each file that is still there.</summary>
        private List<string[]> failedFiles;
        /// <summary>
        /// Number of files confirmed gone. The worker writes it once, after its loop, and
        /// RunWorkerCompleted reads it for the summary line; Load sets it back to 0 on every
        /// showing.
        /// </summary>
        private int deletedCount;
        /// <summary>Client height without the failure list; the form grows only when there are failures.</summary>
        private const int CompactHeight = 200;
        /// <summary>
        /// Client height once the failure label and list are visible. FailedList sits in the 100%
        /// row of TableLayoutPanel1, so it takes the extra 230 pixels over CompactHeight.
        /// </summary>
        private const int ExpandedHeight = 430;

        /// <summary>
        /// Only the form's own lifecycle events are wired here. The worker's and OK button's
        /// handlers are attached by their property setters when InitializeComponent assigns them,
        /// so those setters must keep running for the dialog to work.
        /// </summary>
        public DeleteWindow()
        {
            Load += DeleteWindow_Load;
            Shown += DeleteWindow_Shown;
            FormClosing += DeleteWindow_FormClosing;
            filesToDelete = new List<string>();
            failedFiles = new List<string[]>();
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only the designer container is disposed here; base.Dispose sits in finally so it
                // runs even if that call throws.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            MessageLabel = new Label();
            CurrentFileLabel = new Label();
            DeleteProgress = new ProgressBar();
            FailedLabel = new Label();
            FailedList = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            btnOK = new Button();
            BackgroundWorker1 = new BackgroundWorker();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            //
            // TableLayoutPanel1
            //
            TableLayoutPanel1.BackColor = System.Drawing.Color.White;
            TableLayoutPanel1.ColumnCount = 1;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.Controls.Add(MessageLabel, 0, 0);
            TableLayoutPanel1.Controls.Add(CurrentFileLabel, 0, 1);
            TableLayoutPanel1.Controls.Add(DeleteProgress, 0, 2);
            TableLayoutPanel1.Controls.Add(FailedLabel, 0, 3);
            TableLayoutPanel1.Controls.Add(FailedList, 0, 4);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 0, 5);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(3, 30);
            TableLayoutPanel1.Margin = new Padding(0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 6;
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 55f));
            TableLayoutPanel1.Size = new System.Drawing.Size(494, 167);
            TableLayoutPanel1.TabIndex = 5;
            //
            // MessageLabel
            //
            MessageLabel.AutoSize = true;
            MessageLabel.Dock = DockStyle.Fill;
            MessageLabel.Location = new System.Drawing.Point(0, 0);
            MessageLabel.Margin = new Padding(0);
            MessageLabel.Name = "MessageLabel";
            MessageLabel.Padding = new Padding(12, 14, 12, 6);
            MessageLabel.Size = new System.Drawing.Size(494, 35);
            MessageLabel.TabIndex = 0;
            MessageLabel.Text = "Deleting the marked files...";
            //
            // CurrentFileLabel
            //
            CurrentFileLabel.AutoEllipsis = true;
            CurrentFileLabel.Dock = DockStyle.Fill;
            CurrentFileLabel.ForeColor = System.Drawing.Color.Gray;
            CurrentFileLabel.Location = new System.Drawing.Point(12, 35);
            CurrentFileLabel.Margin = new Padding(12, 0, 12, 0);
            CurrentFileLabel.Name = "CurrentFileLabel";
            CurrentFileLabel.Size = new System.Drawing.Size(470, 20);
            CurrentFileLabel.TabIndex = 1;
            CurrentFileLabel.Text = "";
            //
            // DeleteProgress
            //
            DeleteProgress.Dock = DockStyle.Fill;
            DeleteProgress.Location = new System.Drawing.Point(12, 58);
            DeleteProgress.Margin = new Padding(12, 3, 12, 9);
            DeleteProgress.Name = "DeleteProgress";
            DeleteProgress.Size = new System.Drawing.Size(470, 20);
            DeleteProgress.Style = ProgressBarStyle.Continuous;
            DeleteProgress.TabIndex = 2;
            //
            // FailedLabel
            //
            FailedLabel.AutoSize = true;
            FailedLabel.Dock = DockStyle.Fill;
            FailedLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            FailedLabel.Location = new System.Drawing.Point(12, 87);
            FailedLabel.Margin = new Padding(12, 0, 12, 3);
            FailedLabel.Name = "FailedLabel";
            FailedLabel.Size = new System.Drawing.Size(470, 15);
            FailedLabel.TabIndex = 3;
            FailedLabel.Text = "These files could not be deleted:";
            FailedLabel.Visible = false;
            //
            // FailedList
            //
            FailedList.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2 });
            FailedList.Dock = DockStyle.Fill;
            FailedList.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            FailedList.FullRowSelect = true;
            FailedList.Location = new System.Drawing.Point(12, 105);
            FailedList.Margin = new Padding(12, 0, 12, 6);
            FailedList.Name = "FailedList";
            FailedList.ShowItemToolTips = true;
            FailedList.Size = new System.Drawing.Size(470, 1);
            FailedList.TabIndex = 4;
            FailedList.UseCompatibleStateImageBehavior = false;
            FailedList.View = View.Details;
            FailedList.Visible = false;
            //
            // ColumnHeader1
            //
            ColumnHeader1.Text = "File";
            ColumnHeader1.Width = 250;
            //
            // ColumnHeader2
            //
            ColumnHeader2.Text = "Reason";
            ColumnHeader2.Width = 200;
            //
            // TableLayoutPanel2
            //
            TableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            TableLayoutPanel2.ColumnCount = 2;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel2.Controls.Add(btnOK, 1, 0);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Location = new System.Drawing.Point(0, 112);
            TableLayoutPanel2.Margin = new Padding(0);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.Padding = new Padding(10, 5, 10, 5);
            TableLayoutPanel2.RowCount = 1;
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel2.Size = new System.Drawing.Size(494, 55);
            TableLayoutPanel2.TabIndex = 6;
            //
            // btnOK
            //
            btnOK.Anchor = AnchorStyles.Right;
            btnOK.BackColor = System.Drawing.SystemColors.Control;
            btnOK.Enabled = false;
            btnOK.ForeColor = System.Drawing.Color.Black;
            btnOK.Location = new System.Drawing.Point(381, 12);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(100, 30);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            //
            // BackgroundWorker1
            //
            BackgroundWorker1.WorkerReportsProgress = true;
            //
            // DeleteWindow
            //
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = btnOK;
            ClientSize = new System.Drawing.Size(500, CompactHeight);
            Controls.Add(TableLayoutPanel1);
            Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DeleteWindow";
            ShowInTaskbar = false;
            Text = "Delete Files";
            Controls.SetChildIndex(TableLayoutPanel1, 0);
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Designer-assigned control properties. The setters are Synchronized, and only btnOK and
        /// BackgroundWorker1 do more than store the field.
        /// </summary>
        internal virtual TableLayoutPanel TableLayoutPanel1
        {
            get { return _TableLayoutPanel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TableLayoutPanel1 = value; }
        }

        internal virtual TableLayoutPanel TableLayoutPanel2
        {
            get { return _TableLayoutPanel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TableLayoutPanel2 = value; }
        }

        internal virtual Label MessageLabel
        {
            get { return _MessageLabel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _MessageLabel = value; }
        }

        internal virtual Label CurrentFileLabel
        {
            get { return _CurrentFileLabel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CurrentFileLabel = value; }
        }

        internal virtual ProgressBar DeleteProgress
        {
            get { return _DeleteProgress; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _DeleteProgress = value; }
        }

        internal virtual Label FailedLabel
        {
            get { return _FailedLabel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FailedLabel = value; }
        }

        internal virtual ListView FailedList
        {
            get { return _FailedList; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FailedList = value; }
        }

        internal virtual ColumnHeader ColumnHeader1
        {
            get { return _ColumnHeader1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ColumnHeader1 = value; }
        }

        internal virtual ColumnHeader ColumnHeader2
        {
            get { return _ColumnHeader2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ColumnHeader2 = value; }
        }

        internal virtual Button btnOK
        {
            get { return _btnOK; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The Click handler moves with the button, so a replaced button keeps none.
                EventHandler handler = btnOK_Click;
                if (_btnOK != null)
                {
                    _btnOK.Click -= handler;
                }
                _btnOK = value;
                if (_btnOK != null)
                {
                    _btnOK.Click += handler;
                }
            }
        }

        internal virtual BackgroundWorker BackgroundWorker1
        {
            get { return _BackgroundWorker1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The three handlers are held as locals so that exactly these delegates are
                // removed from the old worker and added to the new one; replacing the worker moves
                // all three events together.
                DoWorkEventHandler doWork = BackgroundWorker1_DoWork;
                ProgressChangedEventHandler progress = BackgroundWorker1_ProgressChanged;
                RunWorkerCompletedEventHandler completed = BackgroundWorker1_RunWorkerCompleted;
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.DoWork -= doWork;
                    _BackgroundWorker1.ProgressChanged -= progress;
                    _BackgroundWorker1.RunWorkerCompleted -= completed;
                }
                _BackgroundWorker1 = value;
                if (_BackgroundWorker1 != null)
                {
                    _BackgroundWorker1.DoWork += doWork;
                    _BackgroundWorker1.ProgressChanged += progress;
                    _BackgroundWorker1.RunWorkerCompleted += completed;
                }
            }
        }

        private void DeleteWindow_Load(object sender, EventArgs e)
        {
            // The same instance can be shown again (ProjectHost.Forms keeps it until it is disposed), so
            // every showing starts from the compact, empty state.
            btnMin.Visible = false;
            btnMax.Visible = false;
            ClientSize = new System.Drawing.Size(ClientSize.Width, CompactHeight);
            FailedLabel.Visible = false;
            FailedList.Visible = false;
            FailedList.Items.Clear();
            DeleteProgress.Value = 0;
            DeleteProgress.Visible = true;
            CurrentFileLabel.Text = "";
            btnOK.Enabled = false;
            deletedCount = 0;
            failedFiles = new List<string[]>();
            // Snapshot of the ticked items' full paths, read here on the UI thread; the worker
            // sees only these strings and never touches the list control.
            filesToDelete = new List<string>();
            foreach (FileItems.FileItem item in ProjectServices.ProjectHost.Forms.frmMain.ImageListView1.Items)
            {
                if (item.Checked)
                {
                    filesToDelete.Add(item.FileName);
                }
            }
            // With nothing ticked, Shown never starts the worker because it checks Count. OK is
            // therefore enabled here, and the dialog shows only this message with the progress bar
            // hidden.
            if (filesToDelete.Count == 0)
            {
                MessageLabel.Text = "No files are marked for deletion.";
                DeleteProgress.Visible = false;
                btnOK.Enabled = true;
                return;
            }
            // With 3 items ticked, for example, the label reads "Deleting 3 marked file(s)...".
            MessageLabel.Text = string.Format("Deleting {0} marked file(s)...", filesToDelete.Count);
        }

        /// <summary>
        /// The IsBusy check keeps a second run from starting while one is still going;
        /// RunWorkerAsync throws on a busy worker.
        /// </summary>
        private void DeleteWindow_Shown(object sender, EventArgs e)
        {
            // Started only once the dialog is on screen, so it paints before the first file goes.
            if (filesToDelete.Count > 0 && !BackgroundWorker1.IsBusy)
            {
                // The list goes in as the argument, and DoWork reads it from e.Argument rather
                // than from the field.
                BackgroundWorker1.RunWorkerAsync(filesToDelete);
            }
        }

        private void DeleteWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The main window prunes its list as soon as the dialog returns, so the dialog stays
            // open (title bar close button included) until the worker has finished.
            if (BackgroundWorker1.IsBusy)
            {
                // Cancelling keeps the form open. IsBusy is already false when RunWorkerCompleted
                // runs, so after that OK, Esc or the close button all close normally.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs on a pool thread and touches no control: it uses only the path list, local counters
        /// and ReportProgress. It publishes its results to the fields after the loop, and the UI
        /// thread reads them in RunWorkerCompleted.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            List<string> files = (List<string>)e.Argument;
            List<string[]> failed = new List<string[]>();
            int deleted = 0;
            int lastPercent = -1;
            System.Diagnostics.Stopwatch sinceReport = System.Diagnostics.Stopwatch.StartNew();
            for (int index = 0; index < files.Count; index++)
            {
                string path = files[index];
                // Reported when the percentage moves or every 100 ms, so a long list does not
                // flood the UI thread with one message per file.
                int percent = checked((int)((long)index * 100 / files.Count));
                // The percent counts the files finished before this one. With 3 files it is 0, 33
                // and 66, and each is a change, so every file reports; with 1000 files it changes
                // only every 10 files. The long arithmetic keeps index*100 from overflowing int,
                // and the closing 100 is sent after the loop.
                if (percent != lastPercent || sinceReport.ElapsedMilliseconds >= 100)
                {
                    // The path travels in UserState, and ProgressChanged shows it as the current
                    // file.
                    worker.ReportProgress(percent, path);
                    lastPercent = percent;
                    sinceReport.Restart();
                }
                try
                {
                    // File.Delete does not complain about a missing file, so that case is
                    // checked first and reported.
                    if (!File.Exists(path))
                    {
                        // A path that names a folder gets its own reason, because File.Exists is
                        // false for directories.
                        failed.Add(new string[] { path, Directory.Exists(path) ? "This is a folder, not a file." : "The file was not found." });
                        continue;
                    }
                    File.Delete(path);
                    // A delete that returns without an exception is not taken as proof; the path
                    // is checked once more, and a file still there counts as a failure.
                    if (File.Exists(path))
                    {
                        failed.Add(new string[] { path, "The file is still there after deleting it." });
                    }
                    else
                    {
                        deleted++;
                    }
                }
                catch (Exception ex)
                {
                    // The exception message becomes the reason and the loop moves to the next
                    // file, so one failure never stops the run. The VB project error is set and
                    // cleared around this.
                    ProjectData.SetProjectError(ex);
                    failed.Add(new string[] { path, ex.Message });
                    ProjectData.ClearProjectError();
                }
            }
            // This final report moves the bar to 100 and blanks the current-file label.
            worker.ReportProgress(100, "");
            // Both fields are assigned only here. If anything outside the try throws, they keep
            // what Load set, and RunWorkerCompleted sees e.Error instead.
            failedFiles = failed;
            deletedCount = deleted;
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value is clamped to 0..100 because ProgressBar.Value throws outside
            // Minimum..Maximum.
            DeleteProgress.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            CurrentFileLabel.Text = Conversions.ToString(e.UserState);
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CurrentFileLabel.Text = "";
            DeleteProgress.Value = 100;
            // A worker exception adds one row with an empty file column and the exception message,
            // so it shows in the same list as the per-file failures.
            if (e.Error != null)
            {
                failedFiles.Add(new string[] { "", e.Error.Message });
            }
            // For example, 5 ticked and 2 failed gives "3 of 5 file(s) deleted."
            MessageLabel.Text = string.Format("{0} of {1} file(s) deleted.", deletedCount, filesToDelete.Count);
            if (failedFiles.Count > 0)
            {
                FailedLabel.Text = string.Format("{0} file(s) could not be deleted:", failedFiles.Count);
                FailedList.BeginUpdate();
                foreach (string[] failure in failedFiles)
                {
                    ListViewItem row = FailedList.Items.Add(failure[0]);
                    row.SubItems.Add(failure[1]);
                    row.ToolTipText = failure[0] + Environment.NewLine + failure[1];
                }
                FailedList.EndUpdate();
                FailedLabel.Visible = true;
                FailedList.Visible = true;
                // Only the height grows; the width stays as the form has it.
                ClientSize = new System.Drawing.Size(ClientSize.Width, ExpandedHeight);
            }
            btnOK.Enabled = true;
            // AcceptButton and CancelButton are both OK, so with focus here either Enter or Esc
            // closes the dialog.
            btnOK.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ShowDialog returns OK. Close then gets past FormClosing because the worker has
            // finished.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
