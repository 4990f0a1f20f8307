/*
 * A modal dialog that lists the distinct folder paths of the items in the main form's image list
 * view as checkable entries, with a text box for typing a folder path instead. The Load handler
 * fills the list once. Typing in the text box disables the list, and clearing the text enables it
 * again. OK checks that any typed path exists before closing with DialogResult.OK. Cancel, or the
 * Escape key through CancelButton, closes with DialogResult.Cancel. The subfolders check box
 * starts checked and is only read by callers.
 */
using System.Linq;

namespace FolderBrowser {
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class FolderPickerForm : BaseForms.BaseForm {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Backing fields for the designer properties below; the btnOK and txtFolder setters hook
        /// their event handlers when these are assigned.
        /// </summary>
        [System.Runtime.CompilerServices.AccessedThroughProperty("Panel2")]
        private System.Windows.Forms.Panel _Panel2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lstFolders")]
        private System.Windows.Forms.CheckedListBox _lstFolders;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnCancel")]
        private System.Windows.Forms.Button _btnCancel;
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnOK")]
        private System.Windows.Forms.Button _btnOK;
        [System.Runtime.CompilerServices.AccessedThroughProperty("txtFolder")]
        private System.Windows.Forms.TextBox _txtFolder;
        [System.Runtime.CompilerServices.AccessedThroughProperty("chkSubFolders")]
        private System.Windows.Forms.CheckBox _chkSubFolders;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel1")]
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;
        /// <summary>
        /// Load is hooked in code, but the Click and TextChanged handlers are hooked by the
        /// property setters while InitializeComponent runs.
        /// </summary>
        public FolderPickerForm() {
            Load += new System.EventHandler(FolderPickerForm_Load);
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing) {
            // The finally block makes sure base.Dispose runs even if disposing the components
            // container throws.
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// The table has 3 columns; the first takes all spare width. The list fills row 0, the
        /// label and text box span rows 1 and 2, and row 3 holds the check box, OK and Cancel. Only
        /// Cancel has a preset DialogResult, so OK closes the form only through btnOK_Click.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent() {
            Panel2 = new System.Windows.Forms.Panel();
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lstFolders = new System.Windows.Forms.CheckedListBox();
            btnCancel = new System.Windows.Forms.Button();
            chkSubFolders = new System.Windows.Forms.CheckBox();
            btnOK = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            txtFolder = new System.Windows.Forms.TextBox();
            Panel2.SuspendLayout();
            TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            Panel2.BackColor = System.Drawing.Color.White;
            Panel2.Controls.Add(TableLayoutPanel1);
            Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel2.Location = new System.Drawing.Point(4, 34);
            Panel2.Name = TextLookup.ResourceLookup.DfZGExqrKp(116);
            Panel2.Padding = new System.Windows.Forms.Padding(8);
            Panel2.Size = new System.Drawing.Size(392, 362);
            Panel2.TabIndex = 3;
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayoutPanel1.Controls.Add(lstFolders, 0, 0);
            TableLayoutPanel1.Controls.Add(btnCancel, 2, 3);
            TableLayoutPanel1.Controls.Add(chkSubFolders, 0, 3);
            TableLayoutPanel1.Controls.Add(btnOK, 1, 3);
            TableLayoutPanel1.Controls.Add(Label1, 0, 1);
            TableLayoutPanel1.Controls.Add(txtFolder, 0, 2);
            TableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            TableLayoutPanel1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1300);
            TableLayoutPanel1.RowCount = 4;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TableLayoutPanel1.Size = new System.Drawing.Size(376, 346);
            TableLayoutPanel1.TabIndex = 6;
            TableLayoutPanel1.SetColumnSpan(lstFolders, 3);
            lstFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            lstFolders.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lstFolders.FormattingEnabled = true;
            lstFolders.Location = new System.Drawing.Point(3, 3);
            lstFolders.Name = TextLookup.ResourceLookup.DfZGExqrKp(1304);
            lstFolders.Size = new System.Drawing.Size(370, 251);
            lstFolders.TabIndex = 0;
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(273, 311);
            btnCancel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            btnCancel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1036);
            btnCancel.Size = new System.Drawing.Size(100, 32);
            btnCancel.TabIndex = 2;
            btnCancel.Text = TextLookup.ResourceLookup.DfZGExqrKp(184);
            btnCancel.UseVisualStyleBackColor = true;
            chkSubFolders.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkSubFolders.AutoSize = true;
            chkSubFolders.Checked = true;
            chkSubFolders.CheckState = System.Windows.Forms.CheckState.Checked;
            chkSubFolders.Location = new System.Drawing.Point(3, 314);
            chkSubFolders.Name = TextLookup.ResourceLookup.DfZGExqrKp(1308);
            chkSubFolders.Size = new System.Drawing.Size(131, 19);
            chkSubFolders.TabIndex = 3;
            chkSubFolders.Text = TextLookup.ResourceLookup.DfZGExqrKp(1312);
            chkSubFolders.UseVisualStyleBackColor = true;
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(170, 311);
            btnOK.Margin = new System.Windows.Forms.Padding(3, 10, 0, 3);
            btnOK.Name = TextLookup.ResourceLookup.DfZGExqrKp(140);
            btnOK.Size = new System.Drawing.Size(100, 32);
            btnOK.TabIndex = 1;
            btnOK.Text = TextLookup.ResourceLookup.DfZGExqrKp(924);
            btnOK.UseVisualStyleBackColor = true;
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(0, 257);
            Label1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            Label1.Name = TextLookup.ResourceLookup.DfZGExqrKp(528);
            Label1.Size = new System.Drawing.Size(61, 15);
            Label1.TabIndex = 5;
            Label1.Text = TextLookup.ResourceLookup.DfZGExqrKp(1316);
            txtFolder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TableLayoutPanel1.SetColumnSpan(txtFolder, 3);
            txtFolder.Location = new System.Drawing.Point(3, 275);
            txtFolder.Name = TextLookup.ResourceLookup.DfZGExqrKp(1320);
            txtFolder.Size = new System.Drawing.Size(370, 23);
            txtFolder.TabIndex = 4;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(Panel2);
            this.Font = new System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Name = TextLookup.ResourceLookup.DfZGExqrKp(1324);
            Text = TextLookup.ResourceLookup.DfZGExqrKp(1328);
            this.Controls.SetChildIndex(Panel2, 0);
            Panel2.ResumeLayout(false);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        internal virtual System.Windows.Forms.Panel Panel2 {
            get {
                return _Panel2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _Panel2 = value;
            }
        }
        internal virtual System.Windows.Forms.CheckedListBox lstFolders {
            get {
                return _lstFolders;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _lstFolders = value;
            }
        }
        internal virtual System.Windows.Forms.Button btnCancel {
            get {
                return _btnCancel;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _btnCancel = value;
            }
        }
        internal virtual System.Windows.Forms.Button btnOK {
            get {
                return _btnOK;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // The old button is unhooked before the new one is hooked, so reassigning the
                // property never leaves two Click subscriptions. Removal works because a new
                // delegate for the same method and target compares equal.
                System.EventHandler handler = new System.EventHandler(btnOK_Click);
                System.Windows.Forms.Button button = _btnOK;
                if (button != null) {
                    button.Click -= handler;
                }
                _btnOK = value;
                button = _btnOK;
                if (button != null) {
                    button.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.TextBox txtFolder {
            get {
                return _txtFolder;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // Same unhook-then-hook pattern as btnOK, applied to TextChanged.
                System.EventHandler handler = new System.EventHandler(txtFolder_TextChanged);
                System.Windows.Forms.TextBox textBox = _txtFolder;
                if (textBox != null) {
                    textBox.TextChanged -= handler;
                }
                _txtFolder = value;
                textBox = _txtFolder;
                if (textBox != null) {
                    textBox.TextChanged += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.CheckBox chkSubFolders {
            get {
                return _chkSubFolders;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _chkSubFolders = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label1 {
            get {
                return _Label1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _Label1 = value;
            }
        }
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 {
            get {
                return _TableLayoutPanel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                _TableLayoutPanel1 = value;
            }
        }
        private void FolderPickerForm_Load(object sender, System.EventArgs e) {
            // btnMin comes from BaseForm; hiding it here keeps this modal picker from being
            // minimised.
            btnMin.Visible = false;
            var items = ProjectServices.ProjectHost.Forms.frmMain.ImageListView1.Items;
            // One entry per distinct FilePath. For example, three images with paths x, x and y
            // give two entries, x and y. The default string comparer is used for both Distinct and
            // Sort.
            System.Collections.Generic.List<string> folders = items.Select(item => item.FilePath).Distinct().ToList();
            folders.Sort();
            foreach (string folder in folders) {
                lstFolders.Items.Add(folder);
            }
        }
        private void txtFolder_TextChanged(object sender, System.EventArgs e) {
            // Any non-empty text, even a single space, disables the list, so a typed path replaces
            // the checked entries. An empty box enables the list again.
            if (txtFolder.Text.Length > 0) {
                lstFolders.Enabled = false;
                return;
            }
            lstFolders.Enabled = true;
        }
        private void btnOK_Click(object sender, System.EventArgs e) {
            // Empty text skips the check, so OK works with only list selections. Directory.Exists
            // returns false rather than throwing for a malformed path, so bad input shows the
            // warning and the dialog stays open with focus on the text box.
            if (txtFolder.Text.Length > 0 && !System.IO.Directory.Exists(txtFolder.Text)) {
                Diagnostics.Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(1332), Diagnostics.Messages.MessageOptions.Warning, "", "");
                txtFolder.Focus();
                return;
            }
            // Setting DialogResult on a modal form ends ShowDialog; Close then closes the form.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
