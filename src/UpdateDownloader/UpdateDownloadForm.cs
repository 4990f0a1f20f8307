// Update dialog (ProjectHost.Forms.frmChkUpdate). The main window fills the three reply fields of the
// version check before ShowDialog: NewVersion = the newer version, DownloadAddress = the download
// address, ReleaseNotes = the notes on the release. The dialog shows them; Download opens the
// address, as the program opens its other web pages.
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace UpdateDownloader
{
    /// <summary>
    /// Modal dialog built on BaseForms.BaseForm that only displays what the caller put into
    /// NewVersion, DownloadAddress and ReleaseNotes. The fields are copied into the controls in the
    /// Load handler, so a value assigned after Load has run does not reach the screen.
    /// </summary>
    [DesignerGenerated]
    public class UpdateDownloadForm : BaseForms.BaseForm
    {
        /// <summary>
        /// Container disposed by Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel _TableLayoutPanel1;
        private TableLayoutPanel _TableLayoutPanel2;
        private Label _MessageLabel;
        private Label _VersionCaption;
        private Label _VersionLabel;
        private Label _AddressCaption;
        private TextBox _AddressText;
        private Label _NotesCaption;
        private TextBox _NotesText;
        private Button _btnDownload;
        private Button _btnClose;

        /// <summary>The newer version (the first field of the reply).</summary>
        public string NewVersion;
        /// <summary>The download address of the update (the second field of the reply).</summary>
        public string DownloadAddress;
        /// <summary>The notes on the release (the third field of the reply).</summary>
        public string ReleaseNotes;

        public UpdateDownloadForm()
        {
            // Load is hooked in the constructor, so the handler is in place before the caller can
            // show the dialog.
            Load += UpdateDownloadForm_Load;
            // All three fields start as empty strings, so a dialog shown without any assignment
            // displays blank version, address and notes rather than failing.
            NewVersion = "";
            DownloadAddress = "";
            ReleaseNotes = "";
            // InitializeComponent assigns every control through its property, and the btnDownload
            // and btnClose setters attach the Click handlers during that assignment.
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Child components are released only on explicit disposal, not from a finalizer;
                // the finally block makes sure base.Dispose still runs if that release throws.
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

        /// <summary>
        /// Builds a two-column, six-row table. Rows 0 to 3 size to their content, row 4 (the notes
        /// box) takes all remaining height at 100 percent, and row 5 is a fixed 55-pixel button
        /// strip. Enter maps to Download through AcceptButton and Esc maps to Close through
        /// CancelButton.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new Container();
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            MessageLabel = new Label();
            VersionCaption = new Label();
            VersionLabel = new Label();
            AddressCaption = new Label();
            AddressText = new TextBox();
            NotesCaption = new Label();
            NotesText = new TextBox();
            btnDownload = new Button();
            btnClose = new Button();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            //
            // TableLayoutPanel1
            //
            TableLayoutPanel1.BackColor = System.Drawing.Color.White;
            TableLayoutPanel1.ColumnCount = 2;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.Controls.Add(MessageLabel, 0, 0);
            TableLayoutPanel1.Controls.Add(VersionCaption, 0, 1);
            TableLayoutPanel1.Controls.Add(VersionLabel, 1, 1);
            TableLayoutPanel1.Controls.Add(AddressCaption, 0, 2);
            TableLayoutPanel1.Controls.Add(AddressText, 1, 2);
            TableLayoutPanel1.Controls.Add(NotesCaption, 0, 3);
            TableLayoutPanel1.Controls.Add(NotesText, 0, 4);
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 0, 5);
            TableLayoutPanel1.SetColumnSpan(MessageLabel, 2);
            TableLayoutPanel1.SetColumnSpan(NotesCaption, 2);
            TableLayoutPanel1.SetColumnSpan(NotesText, 2);
            TableLayoutPanel1.SetColumnSpan(TableLayoutPanel2, 2);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(3, 30);
            TableLayoutPanel1.Margin = new Padding(0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 6;
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 55f));
            TableLayoutPanel1.Size = new System.Drawing.Size(494, 289);
            TableLayoutPanel1.TabIndex = 5;
            //
            // MessageLabel
            //
            MessageLabel.AutoSize = true;
            MessageLabel.Dock = DockStyle.Fill;
            MessageLabel.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            MessageLabel.ForeColor = System.Drawing.Color.SteelBlue;
            MessageLabel.Location = new System.Drawing.Point(0, 0);
            MessageLabel.Margin = new Padding(0);
            MessageLabel.Name = "MessageLabel";
            MessageLabel.Padding = new Padding(12, 14, 12, 8);
            MessageLabel.Size = new System.Drawing.Size(494, 38);
            MessageLabel.TabIndex = 0;
            MessageLabel.Text = "A newer version of the program is available.";
            //
            // VersionCaption
            //
            VersionCaption.Anchor = AnchorStyles.Left;
            VersionCaption.AutoSize = true;
            VersionCaption.Location = new System.Drawing.Point(12, 44);
            VersionCaption.Margin = new Padding(12, 3, 3, 3);
            VersionCaption.Name = "VersionCaption";
            VersionCaption.Size = new System.Drawing.Size(76, 15);
            VersionCaption.TabIndex = 1;
            VersionCaption.Text = "New version:";
            //
            // VersionLabel
            //
            VersionLabel.AutoEllipsis = true;
            VersionLabel.Dock = DockStyle.Fill;
            VersionLabel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            VersionLabel.Location = new System.Drawing.Point(122, 41);
            VersionLabel.Margin = new Padding(3, 3, 12, 3);
            VersionLabel.Name = "VersionLabel";
            VersionLabel.Size = new System.Drawing.Size(360, 21);
            VersionLabel.TabIndex = 2;
            VersionLabel.Text = "";
            VersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // AddressCaption
            //
            AddressCaption.Anchor = AnchorStyles.Left;
            AddressCaption.AutoSize = true;
            AddressCaption.Location = new System.Drawing.Point(12, 72);
            AddressCaption.Margin = new Padding(12, 3, 3, 3);
            AddressCaption.Name = "AddressCaption";
            AddressCaption.Size = new System.Drawing.Size(107, 15);
            AddressCaption.TabIndex = 3;
            AddressCaption.Text = "Download from:";
            //
            // AddressText
            //
            AddressText.BackColor = System.Drawing.Color.White;
            AddressText.Dock = DockStyle.Fill;
            AddressText.Location = new System.Drawing.Point(122, 68);
            AddressText.Margin = new Padding(3, 3, 12, 3);
            AddressText.Name = "AddressText";
            AddressText.ReadOnly = true;
            AddressText.Size = new System.Drawing.Size(360, 23);
            AddressText.TabIndex = 4;
            //
            // NotesCaption
            //
            NotesCaption.AutoSize = true;
            NotesCaption.Location = new System.Drawing.Point(12, 100);
            NotesCaption.Margin = new Padding(12, 6, 3, 3);
            NotesCaption.Name = "NotesCaption";
            NotesCaption.Size = new System.Drawing.Size(74, 15);
            NotesCaption.TabIndex = 5;
            NotesCaption.Text = "What's new:";
            //
            // NotesText
            //
            NotesText.BackColor = System.Drawing.Color.White;
            NotesText.Dock = DockStyle.Fill;
            NotesText.Location = new System.Drawing.Point(12, 121);
            NotesText.Margin = new Padding(12, 3, 12, 3);
            NotesText.Multiline = true;
            NotesText.Name = "NotesText";
            NotesText.ReadOnly = true;
            NotesText.ScrollBars = ScrollBars.Vertical;
            NotesText.Size = new System.Drawing.Size(470, 110);
            NotesText.TabIndex = 6;
            //
            // TableLayoutPanel2
            //
            TableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            TableLayoutPanel2.ColumnCount = 3;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel2.Controls.Add(btnDownload, 1, 0);
            TableLayoutPanel2.Controls.Add(btnClose, 2, 0);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Location = new System.Drawing.Point(0, 234);
            TableLayoutPanel2.Margin = new Padding(0);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.Padding = new Padding(10, 5, 10, 5);
            TableLayoutPanel2.RowCount = 1;
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel2.Size = new System.Drawing.Size(494, 55);
            TableLayoutPanel2.TabIndex = 9;
            //
            // btnDownload
            //
            btnDownload.Anchor = AnchorStyles.Right;
            btnDownload.BackColor = System.Drawing.SystemColors.Control;
            btnDownload.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            btnDownload.Location = new System.Drawing.Point(278, 12);
            btnDownload.Margin = new Padding(3, 3, 0, 3);
            btnDownload.Name = "btnDownload";
            btnDownload.Size = new System.Drawing.Size(100, 30);
            btnDownload.TabIndex = 0;
            btnDownload.Text = "Download";
            btnDownload.UseVisualStyleBackColor = true;
            //
            // btnClose
            //
            btnClose.Anchor = AnchorStyles.Right;
            btnClose.BackColor = System.Drawing.SystemColors.Control;
            btnClose.ForeColor = System.Drawing.Color.Black;
            btnClose.Location = new System.Drawing.Point(381, 12);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(100, 30);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            //
            // UpdateDownloadForm
            //
            AcceptButton = btnDownload;
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(500, 322);
            Controls.Add(TableLayoutPanel1);
            Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UpdateDownloadForm";
            ShowInTaskbar = false;
            Text = "Update Available";
            Controls.SetChildIndex(TableLayoutPanel1, 0);
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Plain wrapper over the backing field; the Synchronized setter locks on the form instance
        /// while assigning.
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

        internal virtual Label VersionCaption
        {
            get { return _VersionCaption; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _VersionCaption = value; }
        }

        internal virtual Label VersionLabel
        {
            get { return _VersionLabel; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _VersionLabel = value; }
        }

        internal virtual Label AddressCaption
        {
            get { return _AddressCaption; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AddressCaption = value; }
        }

        internal virtual TextBox AddressText
        {
            get { return _AddressText; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AddressText = value; }
        }

        internal virtual Label NotesCaption
        {
            get { return _NotesCaption; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _NotesCaption = value; }
        }

        internal virtual TextBox NotesText
        {
            get { return _NotesText; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _NotesText = value; }
        }

        internal virtual Button btnDownload
        {
            get { return _btnDownload; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Moves the Click subscription from the old button to the new one, so replacing
                // the button never leaves a handler on a discarded control or subscribes twice; a
                // null old or new value skips that side.
                EventHandler handler = btnDownload_Click;
                if (_btnDownload != null)
                {
                    _btnDownload.Click -= handler;
                }
                _btnDownload = value;
                if (_btnDownload != null)
                {
                    _btnDownload.Click += handler;
                }
            }
        }

        internal virtual Button btnClose
        {
            get { return _btnClose; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnClose_Click;
                if (_btnClose != null)
                {
                    _btnClose.Click -= handler;
                }
                _btnClose = value;
                if (_btnClose != null)
                {
                    _btnClose.Click += handler;
                }
            }
        }

        private void UpdateDownloadForm_Load(object sender, EventArgs e)
        {
            // The fields are read on every showing: the main window sets them before ShowDialog.
            btnMin.Visible = false;
            // Both caption buttons of the base form are hidden, matching MinimizeBox and
            // MaximizeBox being false.
            btnMax.Visible = false;
            // Null fields are shown as empty text. The address is trimmed, so whitespace or a
            // trailing line break from the reply is not passed on to Process.Start.
            VersionLabel.Text = NewVersion ?? "";
            AddressText.Text = (DownloadAddress ?? "").Trim();
            // Line breaks of the reply are made Windows-style so the text box shows them.
            NotesText.Text = (ReleaseNotes ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            // Focus starts on Download rather than on the read-only text boxes.
            ActiveControl = btnDownload;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts the trimmed text of AddressText, not the DownloadAddress field, and the
                // shell opens it with its associated program. An empty address makes Process.Start
                // throw, which lands in the catch below.
                System.Diagnostics.Process.Start(AddressText.Text);
            }
            catch (Exception ex)
            {
                // The exception is recorded in and then cleared from the Visual Basic error state
                // around a warning message. The dialog stays open, so the user can copy the
                // address from the text box.
                ProjectData.SetProjectError(ex);
                Diagnostics.Messages.ShowMessage("The update could not be opened: " + ex.Message, Diagnostics.Messages.MessageOptions.Warning, "", "");
                ProjectData.ClearProjectError();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Ends ShowDialog for the caller; Esc reaches this method too through CancelButton.
            Close();
        }
    }
}
