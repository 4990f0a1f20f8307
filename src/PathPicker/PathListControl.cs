/*
 * A WinForms user control that keeps an editable list of folder paths and hands them to its host.
 * Folders come in from a folder dialog, from the clipboard, or from drops through the shared
 * static FileDropTarget event. Pasted and dropped entries must be existing directories, and exact
 * duplicates are skipped. Hosts read the list through GetPaths, which normalizes and sorts it and
 * can prune entries, or through Paths, a separator-joined string that can also be assigned to
 * refill the list. The scan image raises StartClick, and Load must run before drops reach this
 * control.
 */
#pragma warning disable IDE0060, IDE0090, IDE1006
#pragma warning disable 1591, 0108, 0114, 0162, 0219, 0414, 0169

using ToolStripRendering;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Diagnostics;

namespace PathPicker
{
	/// <summary>
	/// DefaultEvent makes StartClick the event the designer wires up when the control is
	/// double-clicked.
	/// </summary>
	[DesignerGenerated()]
	[DefaultEvent("StartClick")]
	public class PathListControl : UserControl
	{
		/// <summary>
		/// This container owns ImageList1, which is built with it, and Dispose releases it.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Each backing field is reached through the property of the same name below; the setters
		/// for the buttons and the scan image also move their event handlers.
		/// </summary>
		[AccessedThroughProperty("tbl_Locations")]
		private TableLayoutPanel _tbl_Locations;
		[AccessedThroughProperty("ts_locations")]
		private ToolStrip _ts_locations;
		[AccessedThroughProperty("btn_lRemove")]
		private ToolStripButton _btn_lRemove;
		[AccessedThroughProperty("tbSep1")]
		private ToolStripSeparator _tbSep1;
		[AccessedThroughProperty("btn_ClearAll")]
		private ToolStripButton _btn_ClearAll;
		[AccessedThroughProperty("tbSep2")]
		private ToolStripSeparator _tbSep2;
		[AccessedThroughProperty("btn_lPaste")]
		private ToolStripButton _btn_lPaste;
		[AccessedThroughProperty("chkSubFolders")]
		private CheckBox _chkSubFolders;
		[AccessedThroughProperty("fb")]
		private FolderBrowserDialog _fb;
		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;
		[AccessedThroughProperty("BtnScan1")]
		private PictureBox _BtnScan1;
		[AccessedThroughProperty("ListBox1")]
		private ListBox _ListBox1;
		[AccessedThroughProperty("btn_lAddPath")]
		private ToolStripButton _btn_lAddPath;
		[AccessedThroughProperty("ImageList1")]
		private ImageList _ImageList1;
		/// <summary>
		/// These hold the last values assigned to StartBtnVisible and SubDirVisible. They start
		/// false even though the designer leaves the controls visible, so the getters read false
		/// until the first assignment.
		/// </summary>
		private bool _startBtnVisible;
		private bool _subDirVisible;
		
        #region " UserControl overrides dispose to clean up the component list."
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				// The drop event is shared and static, so a disposed list leaves it here.
				DropHandling.FileDropTarget.ElevatedDragDrop -= OnElevatedDragDrop;
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		#endregion
		
		#region " Windows Form Designer generated code "
		/// <summary>
		/// Builds a three-column table: the list spans two columns and two rows, the scan image
		/// sits at column 2 row 0, PictureBox1 covers column 2 rows 1–2, and the tool strip and
		/// check box fill the bottom row.
		/// </summary>
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
				components = new System.ComponentModel.Container();
				var resources = new System.ComponentModel.ComponentResourceManager(typeof(PathListControl));
				tbl_Locations = new System.Windows.Forms.TableLayoutPanel();
				chkSubFolders = new System.Windows.Forms.CheckBox();
				ts_locations = new System.Windows.Forms.ToolStrip();
				btn_lAddPath = new System.Windows.Forms.ToolStripButton();
				btn_lRemove = new System.Windows.Forms.ToolStripButton();
				tbSep1 = new System.Windows.Forms.ToolStripSeparator();
				btn_ClearAll = new System.Windows.Forms.ToolStripButton();
				tbSep2 = new System.Windows.Forms.ToolStripSeparator();
				btn_lPaste = new System.Windows.Forms.ToolStripButton();
				BtnScan1 = new System.Windows.Forms.PictureBox();
				ListBox1 = new System.Windows.Forms.ListBox();
				PictureBox1 = new System.Windows.Forms.PictureBox();
				fb = new System.Windows.Forms.FolderBrowserDialog();
				ImageList1 = new System.Windows.Forms.ImageList(components);
				tbl_Locations.SuspendLayout();
				ts_locations.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(BtnScan1)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(PictureBox1)).BeginInit();
				this.SuspendLayout();
				// 
                // tbl_Locations
                // 
                tbl_Locations.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                tbl_Locations.ColumnCount = 3;
                tbl_Locations.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
                tbl_Locations.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                tbl_Locations.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
                tbl_Locations.Controls.Add(chkSubFolders, 1, 2);
                tbl_Locations.Controls.Add(ts_locations, 0, 2);
                tbl_Locations.Controls.Add(BtnScan1, 2, 0);
                tbl_Locations.Controls.Add(ListBox1, 0, 0);
                tbl_Locations.Controls.Add(PictureBox1, 2, 1);
                tbl_Locations.Dock = System.Windows.Forms.DockStyle.Fill;
                tbl_Locations.Location = new System.Drawing.Point(0, 0);
                tbl_Locations.Name = "tbl_Locations";
                tbl_Locations.RowCount = 3;
                tbl_Locations.RowStyles.Add(new System.Windows.Forms.RowStyle());
                tbl_Locations.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
                tbl_Locations.RowStyles.Add(new System.Windows.Forms.RowStyle());
                tbl_Locations.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20.0F));
                tbl_Locations.Size = new System.Drawing.Size(660, 162);
                tbl_Locations.TabIndex = 5;
                // 
                // chkSubFolders
                // 
                chkSubFolders.Anchor = System.Windows.Forms.AnchorStyles.None;
                chkSubFolders.AutoSize = true;
                chkSubFolders.BackColor = System.Drawing.Color.Transparent;
                chkSubFolders.Checked = true;
                chkSubFolders.CheckState = System.Windows.Forms.CheckState.Checked;
				chkSubFolders.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				chkSubFolders.Location = new System.Drawing.Point(420, 133);
				chkSubFolders.Name = "chkSubFolders";
				chkSubFolders.Size = new System.Drawing.Size(82, 17);
				chkSubFolders.TabIndex = 3;
				chkSubFolders.Text = "SUB-FOLDERS";
				chkSubFolders.UseVisualStyleBackColor = false;
				// 
				// ts_locations
				// 
				ts_locations.BackColor = System.Drawing.Color.Transparent;
				ts_locations.Dock = System.Windows.Forms.DockStyle.Fill;
				ts_locations.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
                ts_locations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btn_lAddPath,
															btn_lRemove,
															tbSep1,
															btn_ClearAll,
															tbSep2,
															btn_lPaste });
				ts_locations.Location = new System.Drawing.Point(3, 122);
				ts_locations.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
				ts_locations.MinimumSize = new System.Drawing.Size(345, 40);
				ts_locations.Name = "ts_locations";
				ts_locations.Padding = new System.Windows.Forms.Padding(0);
				ts_locations.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
				ts_locations.Size = new System.Drawing.Size(414, 40);
				ts_locations.TabIndex = 2;
				// 
				// btn_lAddPath
				// 
				btn_lAddPath.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				btn_lAddPath.Image = (System.Drawing.Image)(resources.GetObject("resource.Image"));
				btn_lAddPath.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				btn_lAddPath.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
				btn_lAddPath.Name = "btn_lAddPath";
				btn_lAddPath.Size = new System.Drawing.Size(60, 37);
				btn_lAddPath.Text = "ADD PATH";
				btn_lAddPath.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				btn_lAddPath.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
				// 
				// btn_lRemove
				// 
				btn_lRemove.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				btn_lRemove.Image = (System.Drawing.Image)(resources.GetObject("resource.Image1"));
				btn_lRemove.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				btn_lRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
				btn_lRemove.Name = "btn_lRemove";
				btn_lRemove.Size = new System.Drawing.Size(54, 37);
				btn_lRemove.Text = "REMOVE";
				btn_lRemove.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				btn_lRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
				// 
				// tbSep1
				// 
				tbSep1.Name = "tbSep1";
				tbSep1.Size = new System.Drawing.Size(6, 40);
				// 
				// btn_ClearAll
				// 
				btn_ClearAll.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				btn_ClearAll.Image = (System.Drawing.Image)(resources.GetObject("resource.Image2"));
				btn_ClearAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				btn_ClearAll.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
				btn_ClearAll.Name = "btn_ClearAll";
				btn_ClearAll.Size = new System.Drawing.Size(55, 37);
				btn_ClearAll.Text = "CLEAR ALL";
				btn_ClearAll.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				btn_ClearAll.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
				// 
				// tbSep2
				// 
				tbSep2.Name = "tbSep2";
				tbSep2.Size = new System.Drawing.Size(6, 40);
				// 
				// btn_lPaste
				// 
				btn_lPaste.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				btn_lPaste.Image = (System.Drawing.Image)(resources.GetObject("resource.Image3"));
				btn_lPaste.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
				btn_lPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
				btn_lPaste.Name = "btn_lPaste";
				btn_lPaste.Size = new System.Drawing.Size(66, 37);
				btn_lPaste.Text = "PASTE PATH";
				btn_lPaste.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
				btn_lPaste.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
				// 
				// BtnScan1
				// 
				BtnScan1.Anchor = System.Windows.Forms.AnchorStyles.None;
				BtnScan1.Cursor = System.Windows.Forms.Cursors.Hand;
                BtnScan1.Image = (System.Drawing.Image)(resources.GetObject("BtnScan1.Image"));
                BtnScan1.Location = new System.Drawing.Point(515, 3);
                BtnScan1.Name = "BtnScan1";
                BtnScan1.Size = new System.Drawing.Size(135, 33);
                BtnScan1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                BtnScan1.TabIndex = 5;
                BtnScan1.TabStop = false;
				// 
				// ListBox1
				// 
				ListBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				tbl_Locations.SetColumnSpan(ListBox1, 2);
				ListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
				ListBox1.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				ListBox1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				ListBox1.FormattingEnabled = true;
				ListBox1.IntegralHeight = false;
				ListBox1.ItemHeight = 17;
				ListBox1.Location = new System.Drawing.Point(3, 3);
				ListBox1.Name = "ListBox1";
				tbl_Locations.SetRowSpan(ListBox1, 2);
				ListBox1.Size = new System.Drawing.Size(499, 116);
				ListBox1.TabIndex = 6;
				// 
				// PictureBox1
				// 
				PictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
				PictureBox1.Image = (System.Drawing.Image)(resources.GetObject("PictureBox1.Image"));
				PictureBox1.Location = new System.Drawing.Point(508, 42);
				PictureBox1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
				PictureBox1.Name = "PictureBox1";
				tbl_Locations.SetRowSpan(PictureBox1, 2);
				PictureBox1.Size = new System.Drawing.Size(149, 110);
				PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
				PictureBox1.TabIndex = 4;
				PictureBox1.TabStop = false;
				// 
				// ImageList1
				// 
				ImageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream"));
				ImageList1.TransparentColor = System.Drawing.Color.Transparent;
				ImageList1.Images.SetKeyName(0, "Start0001.png");
				ImageList1.Images.SetKeyName(1, "Start0002.png");
				ImageList1.Images.SetKeyName(2, "ARW_D.png");
				// 
				// PathListControl
				// 
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
				this.BackColor = System.Drawing.Color.White;
				this.Controls.Add(tbl_Locations);
				this.Name = "Qz3s9DXN3Z6QPH0Zh5z";
				this.Size = new System.Drawing.Size(660, 162);
                tbl_Locations.ResumeLayout(false);
                tbl_Locations.PerformLayout();
				ts_locations.ResumeLayout(false);
				ts_locations.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(BtnScan1)).EndInit();
				((System.ComponentModel.ISupportInitialize)(PictureBox1)).EndInit();
				this.ResumeLayout(false);
		}

		internal virtual TableLayoutPanel tbl_Locations
		{
			get
			{
				return _tbl_Locations;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tbl_Locations = value;
			}
		}
		internal virtual ToolStrip ts_locations
		{
			get
			{
				return _ts_locations;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ts_locations = value;
			}
		}
		internal virtual ToolStripButton btn_lRemove
		{
			get
			{
				return _btn_lRemove;
			}

			// The handler is detached from the old button before the field changes and attached to
			// the new one, so exactly one button carries it; btn_ClearAll, btn_lPaste and
			// btn_lAddPath follow the same pattern.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btn_lRemove_Click;
				ToolStripButton button = _btn_lRemove;
				if (button != null)
				{
					button.Click -= handler;
				}

				_btn_lRemove = value;
				button = _btn_lRemove;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual ToolStripSeparator tbSep1
		{
			get
			{
				return _tbSep1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tbSep1 = value;
			}
		}
		internal virtual ToolStripButton btn_ClearAll
		{
			get
			{
				return _btn_ClearAll;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btn_ClearAll_Click;
				ToolStripButton button = _btn_ClearAll;
				if (button != null)
				{
					button.Click -= handler;
				}

				_btn_ClearAll = value;
				button = _btn_ClearAll;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual ToolStripSeparator tbSep2
		{
			get
			{
				return _tbSep2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tbSep2 = value;
			}
		}
		internal virtual ToolStripButton btn_lPaste
		{
			get
			{
				return _btn_lPaste;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btn_lPaste_Click;
				ToolStripButton button = _btn_lPaste;
				if (button != null)
				{
					button.Click -= handler;
				}

				_btn_lPaste = value;
				button = _btn_lPaste;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}
		internal virtual CheckBox chkSubFolders
		{
			get
			{
				return _chkSubFolders;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkSubFolders = value;
			}
		}
		internal virtual FolderBrowserDialog fb
		{
			get
			{
				return _fb;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fb = value;
			}
		}
		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PictureBox1 = value;
			}
		}
		internal virtual PictureBox BtnScan1
		{
			get
			{
				return _BtnScan1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The hover, leave and click handlers move together to whichever PictureBox is
				// assigned.
				EventHandler hoverHandler = BtnScan1_MouseHover;
				EventHandler leaveHandler = BtnScan1_MouseLeave;
				EventHandler clickHandler = BtnScan1_Click;
				PictureBox picture = _BtnScan1;
				if (picture != null)
				{
					picture.MouseHover -= hoverHandler;
					picture.MouseLeave -= leaveHandler;
					picture.Click -= clickHandler;
				}

				_BtnScan1 = value;
				picture = _BtnScan1;
				if (picture != null)
				{
					picture.MouseHover += hoverHandler;
					picture.MouseLeave += leaveHandler;
					picture.Click += clickHandler;
				}
			}
		}
		internal virtual ListBox ListBox1
		{
			get
			{
				return _ListBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ListBox1 = value;
			}
		}
		internal virtual ToolStripButton btn_lAddPath
		{
			get
			{
				return _btn_lAddPath;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btn_lAddPath_Click;
				ToolStripButton button = _btn_lAddPath;
				if (button != null)
				{
					button.Click -= handler;
				}

				_btn_lAddPath = value;
				button = _btn_lAddPath;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}
		internal virtual ImageList ImageList1
		{
			get
			{
				return _ImageList1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ImageList1 = value;
			}
		}
		#endregion
		public event StartClickHandler StartClick;

		public delegate void StartClickHandler();

		private void btn_lAddPath_Click(object sender, EventArgs e)
		{
			// Contains uses string equality, so a folder that differs only in letter case is added
			// a second time; cancelling the dialog leaves the list unchanged.
			if (fb.ShowDialog(this) == DialogResult.OK && (!ListBox1.Items.Contains(fb.SelectedPath)))
			{
				ListBox1.Items.Add(fb.SelectedPath);
			}
		}

		private void btn_lRemove_Click(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so the click does nothing in that
			// case.
			if (ListBox1.SelectedIndex >= 0)
			{
				ListBox1.Items.RemoveAt(ListBox1.SelectedIndex);
			}
		}

		private void btn_ClearAll_Click(object sender, EventArgs e)
		{
			ListBox1.Items.Clear();
		}

		private void btn_lPaste_Click(object sender, EventArgs e)
		{
			// Every occurrence of the string fetched for 1296 is removed from the clipboard text;
			// clipboard content that holds no text gives an empty path here.
			string path = Clipboard.GetText().Replace(TextLookup.ResourceLookup.DfZGExqrKp(1296), "");
			try
			{
				if (!new DirectoryInfo(path).Exists)
				{
					// A path that is not an existing directory only produces an information
					// message, and the list is left unchanged.
					Messages.ShowMessage(TextLookup.ResourceLookup.DfZGExqrKp(3284), Messages.MessageOptions.Information, "", "");
				}
				else if (!ListBox1.Items.Contains(path))
				{
					ListBox1.Items.Add(path);
				}
			}
			catch (Exception exception)
			{
				// An exception from DirectoryInfo, for example on an empty or malformed path, is
				// recorded in the VB error state and cleared at once, so the click ends quietly.
				ProjectData.SetProjectError(exception);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Returns a new sorted list on each read. The ListBox itself is never changed.
		/// </summary>
		public List<string> GetPaths
		{
			get
			{
				IEnumerator enumerator = default;
				List<string> paths = new List<string>();
				try
				{
					enumerator = ListBox1.Items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						Object item = RuntimeHelpers.GetObjectValue(enumerator.Current);
						// A member whose name is fetched for 3288 is called late-bound on each
						// item, with the string fetched for 288 as its argument. When that call
						// returns false, the string is appended to the item.
						if (Conversions.ToBoolean(Operators.NotObject(NewLateBinding.LateGet(item, null, TextLookup.ResourceLookup.DfZGExqrKp(3288), new object[] { TextLookup.ResourceLookup.DfZGExqrKp(288) }, null, null, null))))
						{
							item = Operators.ConcatenateObject(item, TextLookup.ResourceLookup.DfZGExqrKp(288));
						}
						// Trimming happens after the append, so leading and trailing whitespace is
						// removed from the combined value.
						paths.Add(Strings.Trim(Conversions.ToString(item)));
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				// Sorting places an entry directly before the entries that begin with it, which
				// the pruning below depends on.
				paths.Sort();
				if (SubFolders && paths.Count > 1)
				{
					try
					{
						int index = 0;
						while (index < paths.Count - 1)
						{
							// This compares the next entry's first characters with the current
							// one. With "abc" followed by "abcde", Mid gives "abc", so "abcde" is
							// removed and index stays; a later "abcxy" is then checked against
							// "abc" as well.
							if (Operators.CompareString(paths[index].ToString(), Strings.Mid(paths[index + 1], 1, paths[index].ToString().Length), false) == 0)
							{
								paths.RemoveAt(index + 1);
							}
							else
							{
								index++;
							}
						}
					}
					catch (Exception exception)
					{
						// An exception ends the pruning early and keeps the removals made so far.
						ProjectData.SetProjectError(exception);
						ProjectData.ClearProjectError();
					}
				}
				// After sorting, a first entry equal to that bare suffix is a blank item and is
				// dropped, so it yields no meaningless root and the other paths stay.
				if (paths.Count > 0 && Operators.CompareString(paths[0], TextLookup.ResourceLookup.DfZGExqrKp(288), false) == 0)
				{
					paths.RemoveAt(0);
				}
				return paths;
			}
		}
		/// <summary>
		/// The getter appends the separator fetched for 256 after every item, so a non-empty result
		/// ends with it and an empty list gives "".
		/// </summary>
		public string Paths
		{
			get
			{
				string result = "";
				IEnumerator enumerator = default;
				try
				{
					enumerator = ListBox1.Items.GetEnumerator();
					while (enumerator.MoveNext())
					{
						Object item = RuntimeHelpers.GetObjectValue(enumerator.Current);
						result = Conversions.ToString(Operators.AddObject(result, Operators.ConcatenateObject(item, TextLookup.ResourceLookup.DfZGExqrKp(256))));
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				return result;
			}
			set
			{
				ListBox1.Items.Clear();
				// The setter replaces the whole list. Empty parts from doubled or trailing
				// separators are skipped, which lets the getter's output round-trip; duplicate
				// parts are still added.
				string[] parts = Strings.Split(value, TextLookup.ResourceLookup.DfZGExqrKp(256), -1, CompareMethod.Binary);
				int index = 0;
				checked
				{
					while (index < parts.Length)
					{
						string item = parts[index];
						if (Operators.CompareString(item, "", false) != 0)
						{
							ListBox1.Items.Add(item);
						}
						index++;
					}
				}
			}
		}

		/// <summary>
		/// Reads and writes the check box directly, which starts checked. It decides whether
		/// GetPaths prunes entries.
		/// </summary>
		public bool SubFolders
		{
			get
			{
				return chkSubFolders.Checked;
			}
			set
			{
				chkSubFolders.Checked = value;
			}
		}
		public bool SubDirVisible
		{
			get
			{
				return _subDirVisible;
			}
			set
			{
				_subDirVisible = value;
				chkSubFolders.Visible = _subDirVisible;
			}
		}

		public bool StartBtnVisible
		{
			get
			{
				return _startBtnVisible;
			}
			set
			{
				_startBtnVisible = value;
				// The scan image and PictureBox1 are always shown or hidden together.
				BtnScan1.Visible = _startBtnVisible;
				PictureBox1.Visible = _startBtnVisible;
			}
		}

		private void BtnScan1_MouseHover(object sender, EventArgs e)
		{
			// Image 1 is the hover image. The Enabled test keeps the disabled image from being
			// replaced on hover or leave.
			if (Enabled) BtnScan1.Image = ImageList1.Images[1];
		}

		private void BtnScan1_MouseLeave(object sender, EventArgs e)
		{
			if (Enabled) BtnScan1.Image = ImageList1.Images[0];
		}

		private void BtnScan1_Click(object sender, EventArgs e)
		{
        	StartClickHandler startClick = this.StartClick;
            startClick?.Invoke();
		}

		private void PathListControl_EnabledChanged(object sender, EventArgs e)
		{
			// Image 0 is the normal image and image 2 the disabled one.
			if (Enabled) BtnScan1.Image = ImageList1.Images[0];
			else BtnScan1.Image = ImageList1.Images[2];
		}

		private void PathListControl_Load(object sender, EventArgs e)
		{
        	// Reading Handle here needs the window to exist, which Load guarantees; the handle is
        	// registered before the control subscribes.
        	DropHandling.FileDropTarget.Enable(this.Handle);
            DropHandling.FileDropTarget.ElevatedDragDrop += OnElevatedDragDrop;
		}

		private void OnElevatedDragDrop(object sender, DropEvents.ElevatedDragDropEventArgs e)
		{
			// Every instance receives this static event, so drops aimed at another window are
			// ignored.
			if (e.HWnd == Handle)
            {
				foreach (string path in e.Files)
				{
					// Dropped files, missing paths and entries already listed are skipped.
					if (Directory.Exists(path) && !ListBox1.Items.Contains(path))
					{
						ListBox1.Items.Add(path);
					}
                }
            }
		}

		public PathListControl()
		{
			// The handlers are wired before InitializeComponent. The renderer must be set after
			// it, because ts_locations is only created there.
			EnabledChanged += PathListControl_EnabledChanged;
			Load += PathListControl_Load;
			
        	InitializeComponent();
        	ts_locations.Renderer = new CustomToolStripRenderer();
		}
	}
} // End Namespace
