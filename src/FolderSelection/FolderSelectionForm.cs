/*
 * Keeps a list of source folders and marks or unmarks the duplicate copies in the main form's
 * image list whose paths fall inside them. The folder list and the "leave one unmarked" option are
 * loaded from the application settings on Load and written back on FormClosing, through the
 * newline-joined Paths string. Add takes folders from a shared folder-picker form and appends a
 * separator plus an optional "*" for subfolders. Mark groups the main list's items by GrpNo,
 * ignores groups of one, and sets Checked on each copy that FilePathValidate accepts. When marking
 * with chkLeave on, it unchecks one copy in any group that became fully checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using FileItems;
namespace FolderSelection
{
	[DesignerGenerated()]
	public class FolderSelectionForm : BaseForms.BaseForm
	{
		[AccessedThroughProperty("Panel2")]
		private System.Windows.Forms.Panel _Panel2;
		[AccessedThroughProperty("btnOK")]
		private System.Windows.Forms.Button _btnOK;
		[AccessedThroughProperty("btnUnmark")]
		private System.Windows.Forms.Button _btnUnmark;
		[AccessedThroughProperty("btnMark")]
		private System.Windows.Forms.Button _btnMark;
		[AccessedThroughProperty("Panel4")]
		private System.Windows.Forms.Panel _Panel4;
		[AccessedThroughProperty("picFilter")]
		private System.Windows.Forms.PictureBox _picFilter;
		[AccessedThroughProperty("lblFilter")]
		private System.Windows.Forms.Label _lblFilter;
		[AccessedThroughProperty("DataGridView1")]
		private System.Windows.Forms.DataGridView _DataGridView1;
		[AccessedThroughProperty("Column1")]
		private System.Windows.Forms.DataGridViewComboBoxColumn _Column1;
		[AccessedThroughProperty("Column2")]
		private System.Windows.Forms.DataGridViewComboBoxColumn _Column2;
		[AccessedThroughProperty("Column3")]
		private System.Windows.Forms.DataGridViewTextBoxColumn _Column3;
		[AccessedThroughProperty("chkLeave")]
		private System.Windows.Forms.CheckBox _chkLeave;
		[AccessedThroughProperty("lstFolders")]
		private System.Windows.Forms.ListBox _lstFolders;
		[AccessedThroughProperty("btnRemove")]
		private System.Windows.Forms.Button _btnRemove;
		[AccessedThroughProperty("btnAdd")]
		private System.Windows.Forms.Button _btnAdd;
		[AccessedThroughProperty("Timer1")]
		private System.Windows.Forms.Timer _Timer1;
		
		/// <summary>
		/// The Load and FormClosing handlers are attached before InitializeComponent, which is
		/// harmless because neither event can fire until the form is shown or closed.
		/// </summary>
		public FolderSelectionForm()
		{
			Load += frmFilters_Load;
			FormClosing += frmFilters_FormClosing;
			InitializeComponent();
		}
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// components owns Timer1, which is created with this.components, so disposing the
			// container also disposes the timer; base.Dispose sits in finally so it runs even if
			// that throws.
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FolderSelectionForm));
			this.Panel2 = new System.Windows.Forms.Panel();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.lstFolders = new System.Windows.Forms.ListBox();
			this.chkLeave = new System.Windows.Forms.CheckBox();
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.picFilter = new System.Windows.Forms.PictureBox();
			this.lblFilter = new System.Windows.Forms.Label();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnUnmark = new System.Windows.Forms.Button();
			this.btnMark = new System.Windows.Forms.Button();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picFilter).BeginInit();
			this.SuspendLayout();
			//
			//Panel2
			//
			this.Panel2.BackColor = System.Drawing.Color.White;
			this.Panel2.Controls.Add(this.btnRemove);
			this.Panel2.Controls.Add(this.btnAdd);
			this.Panel2.Controls.Add(this.lstFolders);
			this.Panel2.Controls.Add(this.chkLeave);
			this.Panel2.Controls.Add(this.DataGridView1);
			this.Panel2.Controls.Add(this.picFilter);
			this.Panel2.Controls.Add(this.lblFilter);
			this.Panel2.Controls.Add(this.Panel4);
			this.Panel2.Controls.Add(this.btnOK);
			this.Panel2.Controls.Add(this.btnUnmark);
			this.Panel2.Controls.Add(this.btnMark);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(4, 34);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(592, 262);
			this.Panel2.TabIndex = 3;
			//
			//btnRemove
			//
			this.btnRemove.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnRemove.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.btnRemove.Location = new System.Drawing.Point(475, 87);
			this.btnRemove.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(100, 28);
			this.btnRemove.TabIndex = 4;
			this.btnRemove.Text = "Remove";
			this.btnRemove.UseVisualStyleBackColor = true;
			//
			//btnAdd
			//
			this.btnAdd.Anchor = unchecked((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.btnAdd.Location = new System.Drawing.Point(475, 56);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(100, 28);
			this.btnAdd.TabIndex = 3;
			this.btnAdd.Text = "Add";
			this.btnAdd.UseVisualStyleBackColor = true;
			//
			//lstFolders
			//
			this.lstFolders.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lstFolders.FormattingEnabled = true;
			this.lstFolders.ItemHeight = 17;
			this.lstFolders.Location = new System.Drawing.Point(18, 56);
			this.lstFolders.Name = "lstFolders";
			this.lstFolders.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstFolders.Size = new System.Drawing.Size(452, 106);
			this.lstFolders.TabIndex = 155;
			//
			//chkLeave
			//
			this.chkLeave.AutoSize = true;
			this.chkLeave.Checked = true;
			this.chkLeave.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLeave.Location = new System.Drawing.Point(18, 171);
			this.chkLeave.Name = "chkLeave";
			this.chkLeave.Size = new System.Drawing.Size(310, 19);
			this.chkLeave.TabIndex = 19;
			this.chkLeave.Text = "Leave at least one copy unmarked in each group";
			this.chkLeave.UseVisualStyleBackColor = true;
			//
			//DataGridView1
			//
			this.DataGridView1.AllowUserToAddRows = false;
			this.DataGridView1.AllowUserToDeleteRows = false;
			this.DataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.DataGridView1.ColumnHeadersHeight = 26;
			this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Column1,
			this.Column2,
			this.Column3
		});
			this.DataGridView1.GridColor = System.Drawing.Color.Gainsboro;
			this.DataGridView1.Location = new System.Drawing.Point(14, 455);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.RowHeadersWidth = 10;
			this.DataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.DataGridView1.RowTemplate.Height = 26;
			this.DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.DataGridView1.Size = new System.Drawing.Size(545, 35);
			this.DataGridView1.TabIndex = 153;
			//
			//Column1
			//
			this.Column1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.Column1.HeaderText = "Column1";
			this.Column1.Items.AddRange(new object[] {
			"FilePath",
			"FileName",
			"FileSize",
			"FileDate"
		});
			this.Column1.Name = "Column1";
			this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column1.Width = 150;
			//
			//Column2
			//
			this.Column2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.Column2.HeaderText = "Column2";
			this.Column2.Items.AddRange(new object[] {
			"like",
			"==",
			">",
			"<"
		});
			this.Column2.Name = "Column2";
			this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column2.Width = 150;
			//
			//Column3
			//
			this.Column3.HeaderText = "Column3";
			this.Column3.Name = "Column3";
			this.Column3.Width = 200;
			//
			//picFilter
			//
			this.picFilter.BackColor = System.Drawing.Color.Transparent;
			this.picFilter.Image = (System.Drawing.Image)resources.GetObject("picFilter.Image");
			this.picFilter.Location = new System.Drawing.Point(18, 11);
			this.picFilter.Name = "picFilter";
			this.picFilter.Size = new System.Drawing.Size(32, 32);
			this.picFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picFilter.TabIndex = 152;
			this.picFilter.TabStop = false;
			//
			//lblFilter
			//
			this.lblFilter.BackColor = System.Drawing.Color.Transparent;
			this.lblFilter.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblFilter.Location = new System.Drawing.Point(58, 11);
			this.lblFilter.Margin = new System.Windows.Forms.Padding(0);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Size = new System.Drawing.Size(439, 33);
			this.lblFilter.TabIndex = 151;
			this.lblFilter.Text = "This file mark/unmark task tries to select/unselect all copies in some given sour" + "ce folders except from one copies to each group.  ";
			//
			//Panel4
			//
			this.Panel4.BackColor = System.Drawing.Color.LightSteelBlue;
			this.Panel4.Location = new System.Drawing.Point(1, 203);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(590, 1);
			this.Panel4.TabIndex = 141;
			//
			//btnOK
			//
			this.btnOK.Anchor = unchecked((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnOK.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.btnOK.Location = new System.Drawing.Point(475, 217);
			this.btnOK.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 32);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			//
			//btnUnmark
			//
			this.btnUnmark.Anchor = unchecked((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUnmark.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnUnmark.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.btnUnmark.Location = new System.Drawing.Point(147, 217);
			this.btnUnmark.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.btnUnmark.Name = "btnUnmark";
			this.btnUnmark.Size = new System.Drawing.Size(130, 32);
			this.btnUnmark.TabIndex = 2;
			this.btnUnmark.Text = "Unmark Files";
			this.btnUnmark.UseVisualStyleBackColor = true;
			//
			//btnMark
			//
			this.btnMark.Anchor = unchecked((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnMark.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnMark.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.btnMark.Location = new System.Drawing.Point(14, 217);
			this.btnMark.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
			this.btnMark.Name = "btnMark";
			this.btnMark.Size = new System.Drawing.Size(130, 32);
			this.btnMark.TabIndex = 1;
			this.btnMark.Text = "Mark Files";
			this.btnMark.UseVisualStyleBackColor = true;
			//
			//Timer1
			//
			this.Timer1.Enabled = true;
			//
			//frmFilters
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(600, 300);
			this.Controls.Add(this.Panel2);
			this.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.Name = "frmFilters";
			this.ShowInTaskbar = false;
			this.Text = "File Mark/Unmark Tasks";
			this.Controls.SetChildIndex(this.Panel2, 0);
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picFilter).EndInit();
			this.ResumeLayout(false);
		}
		internal virtual System.Windows.Forms.Panel Panel2 {
			get { return _Panel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel2 = value; }
		}
		internal virtual System.Windows.Forms.Button btnOK {
			get { return _btnOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _btnOK = value; }
		}
		/// <summary>
		/// Moving the Click handler from the old button to the new one is what wires
		/// btnUnmark_Click when InitializeComponent assigns the button, and it prevents a replaced
		/// button from firing twice. btnMark, btnRemove, btnAdd and Timer1 follow the same pattern.
		/// </summary>
		internal virtual System.Windows.Forms.Button btnUnmark {
			get { return _btnUnmark; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = btnUnmark_Click;
				var button = _btnUnmark;
				if ((button != null)) {
					button.Click -= handler;
				}
				_btnUnmark = value;
				button = _btnUnmark;
				if ((button != null)) {
					button.Click += handler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnMark {
			get { return _btnMark; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = btnMark_Click;
				var button = _btnMark;
				if ((button != null)) {
					button.Click -= handler;
				}
				_btnMark = value;
				button = _btnMark;
				if ((button != null)) {
					button.Click += handler;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel Panel4 {
			get { return _Panel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel4 = value; }
		}
		internal virtual System.Windows.Forms.PictureBox picFilter {
			get { return _picFilter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _picFilter = value; }
		}
		internal virtual System.Windows.Forms.Label lblFilter {
			get { return _lblFilter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblFilter = value; }
		}
		internal virtual System.Windows.Forms.DataGridView DataGridView1 {
			get { return _DataGridView1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _DataGridView1 = value; }
		}
		internal virtual System.Windows.Forms.DataGridViewComboBoxColumn Column1 {
			get { return _Column1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Column1 = value; }
		}
		internal virtual System.Windows.Forms.DataGridViewComboBoxColumn Column2 {
			get { return _Column2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Column2 = value; }
		}
		internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column3 {
			get { return _Column3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Column3 = value; }
		}
		internal virtual System.Windows.Forms.CheckBox chkLeave {
			get { return _chkLeave; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _chkLeave = value; }
		}
		internal virtual System.Windows.Forms.ListBox lstFolders {
			get { return _lstFolders; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lstFolders = value; }
		}
		internal virtual System.Windows.Forms.Button btnRemove {
			get { return _btnRemove; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = btnRemove_Click;
				var button = _btnRemove;
				if ((button != null)) {
					button.Click -= handler;
				}
				_btnRemove = value;
				button = _btnRemove;
				if ((button != null)) {
					button.Click += handler;
				}
			}
		}
		internal virtual System.Windows.Forms.Button btnAdd {
			get { return _btnAdd; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = btnAdd_Click;
				var button = _btnAdd;
				if ((button != null)) {
					button.Click -= handler;
				}
				_btnAdd = value;
				button = _btnAdd;
				if ((button != null)) {
					button.Click += handler;
				}
			}
		}
		internal virtual System.Windows.Forms.Timer Timer1 {
			get { return _Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = Timer1_Tick;
				var timer = _Timer1;
				if ((timer != null)) {
					timer.Tick -= handler;
				}
				_Timer1 = value;
				timer = _Timer1;
				if ((timer != null)) {
					timer.Tick += handler;
				}
			}
		}
		/// <summary>
		/// Each entry is followed by "\r\n", so "C:\A\" and "D:\B\*" give "C:\A\\r\nD:\B\*\r\n".
		/// The setter clears the list, splits on "\r\n" and drops empty pieces, so the trailing
		/// separator round-trips without creating an empty entry.
		/// </summary>
		public string Paths {
			get {
				string result = "";
				foreach (var item in lstFolders.Items)
					result = Conversions.ToString(result + item + "\r\n");
				return result;
			}
			set {
				lstFolders.Items.Clear();
				string[] folders = Strings.Split(value, "\r\n");
				foreach (var folder in folders) {
					if (Operators.CompareString(folder, "", false) != 0) {
						lstFolders.Items.Add(folder);
					}
				}
			}
		}
		
		private void frmFilters_Load(object sender, System.EventArgs e)
		{
			// Hides the inherited maximize and minimize buttons for this dialog.
			btnMax.Visible = false;
			btnMin.Visible = false;
			var settings = Diagnostics.Messages.AppConfig;
			// The defaults are an empty folder list and a checked "leave one" box, matching the
			// designer state.
			Paths = settings.GetValue("FrmFiltersPath", "");
			chkLeave.Checked = Conversions.ToBoolean(settings.GetValue("FrmFiltersLeave", Conversions.ToString(true)));
		}
		
		private void frmFilters_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Saves on every close, including a close through OK, which is also the CancelButton,
			// so Esc persists the list as well.
			var settings = Diagnostics.Messages.AppConfig;
			settings.SetValue("FrmFiltersPath", Paths);
			settings.SetValue("FrmFiltersLeave", Conversions.ToString(chkLeave.Checked));
		}
		
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// The picker is a shared form instance, so it is closed after each use whatever the
			// dialog result.
			var picker = ProjectServices.ProjectHost.Forms.frmFolders;
			string subfolderMark = "";
			if (picker.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
				if (picker.chkSubFolders.Checked) {
					subfolderMark = "*";
				}
				// A typed folder takes precedence, and the checked folders in the picker's list
				// are used only when the text box is empty.
				if (picker.txtFolder.Text.Length > 0) {
					// FilePathValidate compares against whole folder prefixes, so every entry must
					// end in a path separator.
					if (!picker.txtFolder.Text.EndsWith(Path.DirectorySeparatorChar.ToString())) {
						// Writes the separator back into the picker's own text box, so the next
						// line reads the completed path.
						var folderBox = picker.txtFolder;
						folderBox.Text = folderBox.Text + Path.DirectorySeparatorChar;
					}
					// Contains uses exact, case-sensitive string equality, so "C:\a\" and "C:\A\"
					// can both be added.
					if (!lstFolders.Items.Contains(picker.txtFolder.Text + subfolderMark)) {
						lstFolders.Items.Add(picker.txtFolder.Text + subfolderMark);
					}
				} else {
					// The listed folders have no trailing separator; it is added as for a typed one.
					foreach (var folder in picker.lstFolders.CheckedItems) {
						if (!lstFolders.Items.Contains(folder + Path.DirectorySeparatorChar.ToString() + subfolderMark)) {
							lstFolders.Items.Add(folder + Path.DirectorySeparatorChar.ToString() + subfolderMark);
						}
					}
				}
			}
			picker.Close();
		}
		
		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			// Each pass removes the first selected item, and the loop ends once the selection is
			// empty, so every selected item is removed under MultiExtended selection.
			while (lstFolders.SelectedItems.Count > 0) {
				lstFolders.Items.Remove(lstFolders.SelectedItem);
			}
		}
		
		private void btnMark_Click(object sender, System.EventArgs e)
		{
			Mark(true);
		}
		
		private void btnUnmark_Click(object sender, System.EventArgs e)
		{
			Mark(false);
		}
		
		private void Mark(bool @checked)
		{
			// Groups with a single item are dropped because they have no duplicates to mark. The
			// query is lazy, so it is evaluated against the current main list each time it is
			// enumerated.
			var groups = ProjectServices.ProjectHost.Forms.frmMain.ImageListView1.Items.GroupBy(it => it.GrpNo, (key, group) => new FileGroup<int, IEnumerable<FileItem>>(key, group)).Where(it => it.Group.Count() > 1);
			
			if (groups != null) {
				foreach (var group in groups) {
					int count = group.Group.Count();
					foreach (var copy in group.Group) {
						bool inListedFolder = true;
						// With an empty folder list no copy matches, so this pass changes nothing.
						if (lstFolders.Items.Count > 0) {
							inListedFolder = FilePathValidate(copy.FileName);
						} else {
							inListedFolder = false;
						}
						if (inListedFolder) {
							copy.Checked = @checked;
						}
					}
					// Runs only when marking. For example, in a group of 3 whose copies all lie in
					// listed folders, all 3 become checked, count 3 equals 3, and the first copy
					// is unchecked, leaving 2 marked. If one copy was outside the folders and
					// already unchecked, only 2 are checked and nothing is undone. Copies checked
					// earlier also count toward the total.
					if (@checked & chkLeave.Checked) {
						var checkedCopies = group.Group.Where(it => it.Checked);
						if (count == checkedCopies.Count()) {
							// Every remaining group has more than one item, so element 0 exists;
							// it is the first copy in the main list's order.
							group.Group.ElementAtOrDefault(0).Checked = false;
						}
					}
				}
			}
			// Redraws the main list so the changed Checked states become visible.
			ProjectServices.ProjectHost.Forms.frmMain.ImageListView1.Refresh();
		}
		
		/// <summary>
		/// A list entry ending in "*" matches any path that starts with the folder, so files in
		/// subfolders count too; e.g. "C:\Data\*" matches "C:\Data\A\x.jpg". Without "*", only the
		/// file's own folder counts: "C:\Data\" matches "C:\Data\x.jpg" but not "C:\Data\A\x.jpg".
		/// Comparison ignores case. Entries are expected to end in a separator, which btnAdd_Click
		/// ensures, so "C:\Data\" does not match "C:\Database\x.jpg".
		/// </summary>
		private bool FilePathValidate(string filePath)
		{
			// Returns on the first entry that matches, so the order of entries does not affect the
			// result.
			foreach (var item in lstFolders.Items) {
				string folder = Conversions.ToString(item);
				if (Strings.InStr(folder, "*", CompareMethod.Binary) != 0) {
					folder = Strings.Replace(folder, "*", "", 1, -1, CompareMethod.Binary);
					// Mid returns the whole path when it is shorter than the folder, and that
					// shorter string cannot equal the folder.
					string leftPart = Strings.LCase(Strings.Mid(filePath, 1, Strings.Len(folder)));
					if (Operators.CompareString(leftPart, Strings.LCase(folder), false) == 0) {
						return true;
					}
				} else {
					// Keeps everything up to and including the last separator, e.g.
					// "C:\Data\x.jpg" gives "C:\Data\". A path with no separator gives an empty
					// string, which matches no entry that ends in one.
					string target = Strings.LCase(Strings.Left(filePath, Strings.InStrRev(filePath, System.IO.Path.DirectorySeparatorChar.ToString())));
					if (Operators.CompareString(target, Strings.LCase(folder), false) == 0) {
						return true;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Timer1 starts enabled from the designer, and its first tick, after the default 100 ms
		/// interval, only switches it off.
		/// </summary>
		private void Timer1_Tick(object sender, System.EventArgs e)
		{
			Timer1.Enabled = false;
		}
	}
}
