/*
 * Options dialog that copies a set of named settings from the shared settings store into its
 * controls and back. LoadOptions fills the controls on Load, and again whenever the dialog closes
 * without OK, so a cancelled edit is dropped and the controls match the saved values. SaveOptions
 * writes every control back and saves the store, and it runs only from the OK button. The
 * picture-type checklist is matched to fileExtensions by position in both directions, so the two
 * lists must keep the same order and length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FileFilters
{
	// The options dialog: similarity level, picture types, skipped folders, size filter and start-up choices, kept in the settings.
	[DesignerGenerated]
	public class FileFilterForm : BaseForms.BaseForm
	{
		private IContainer components;

		[AccessedThroughProperty("Panel2")]
		private Panel _Panel2;

		[AccessedThroughProperty("lblSimilar")]
		private Label _lblSimilar;

		[AccessedThroughProperty("optGood")]
		private RadioButton _optGood;

		[AccessedThroughProperty("optSomewhat")]
		private RadioButton _optSomewhat;

		[AccessedThroughProperty("optLoosely")]
		private RadioButton _optLoosely;

		[AccessedThroughProperty("border1")]
		private Panel _border1;

		[AccessedThroughProperty("lblFileTypes")]
		private Label _lblFileTypes;

		[AccessedThroughProperty("lstFileTypes")]
		private CheckedListBox _lstFileTypes;

		[AccessedThroughProperty("border2")]
		private Panel _border2;

		[AccessedThroughProperty("lblExFolders")]
		private Label _lblExFolders;

		[AccessedThroughProperty("ExFolders")]
		private PathPicker.PathListControl _ExFolders;

		[AccessedThroughProperty("border3")]
		private Panel _border3;

		[AccessedThroughProperty("lblSize")]
		private Label _lblSize;

		[AccessedThroughProperty("chkSizeFilter")]
		private CheckBox _chkSizeFilter;

		[AccessedThroughProperty("numMinSize")]
		private NumericUpDown _numMinSize;

		[AccessedThroughProperty("lblSizeTo")]
		private Label _lblSizeTo;

		[AccessedThroughProperty("numMaxSize")]
		private NumericUpDown _numMaxSize;

		[AccessedThroughProperty("cboSizeUnit")]
		private ComboBox _cboSizeUnit;

		[AccessedThroughProperty("lblOther")]
		private Label _lblOther;

		[AccessedThroughProperty("chkUpdates")]
		private CheckBox _chkUpdates;

		[AccessedThroughProperty("chkPaused")]
		private CheckBox _chkPaused;

		[AccessedThroughProperty("border4")]
		private Panel _border4;

		[AccessedThroughProperty("btnOK")]
		private Button _btnOK;

		[AccessedThroughProperty("btnCancel")]
		private Button _btnCancel;
		/// <summary>
		/// Extensions in the same order as the lstFileTypes items, so item i of the list box stands
		/// for fileExtensions[i]. Joined with "|", the list is also the default when no file-type
		/// setting is stored.
		/// </summary>
		private List<string> fileExtensions;

		public FileFilterForm()
		{
			AppBootstrap.AppStartup2.SLV0fFIsptsZtjvFft17();
			base.Load += FileFilterForm_Load;
			base.FormClosing += FileFilterForm_FormClosing;
			base.VisibleChanged += FileFilterForm_VisibleChanged;
			fileExtensions = new List<string> { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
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
		/// Controls are placed at fixed locations inside Panel2. numMinSize and numMaxSize get
		/// Maximum 1000000 and the default Minimum 0, and LoadOptions clamps stored values into
		/// that range.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Panel2 = new Panel();
			lblSimilar = new Label();
			optGood = new RadioButton();
			optSomewhat = new RadioButton();
			optLoosely = new RadioButton();
			border1 = new Panel();
			lblFileTypes = new Label();
			lstFileTypes = new CheckedListBox();
			border2 = new Panel();
			lblExFolders = new Label();
			ExFolders = new PathPicker.PathListControl();
			border3 = new Panel();
			lblSize = new Label();
			chkSizeFilter = new CheckBox();
			numMinSize = new NumericUpDown();
			lblSizeTo = new Label();
			numMaxSize = new NumericUpDown();
			cboSizeUnit = new ComboBox();
			lblOther = new Label();
			chkUpdates = new CheckBox();
			chkPaused = new CheckBox();
			border4 = new Panel();
			btnOK = new Button();
			btnCancel = new Button();
			Panel2.SuspendLayout();
			((ISupportInitialize)numMinSize).BeginInit();
			((ISupportInitialize)numMaxSize).BeginInit();
			SuspendLayout();
			Panel2.BackColor = Color.White;
			Panel2.Controls.Add(lblSimilar);
			Panel2.Controls.Add(optGood);
			Panel2.Controls.Add(optSomewhat);
			Panel2.Controls.Add(optLoosely);
			Panel2.Controls.Add(border1);
			Panel2.Controls.Add(lblFileTypes);
			Panel2.Controls.Add(lstFileTypes);
			Panel2.Controls.Add(border2);
			Panel2.Controls.Add(lblExFolders);
			Panel2.Controls.Add(ExFolders);
			Panel2.Controls.Add(border3);
			Panel2.Controls.Add(lblSize);
			Panel2.Controls.Add(chkSizeFilter);
			Panel2.Controls.Add(numMinSize);
			Panel2.Controls.Add(lblSizeTo);
			Panel2.Controls.Add(numMaxSize);
			Panel2.Controls.Add(cboSizeUnit);
			Panel2.Controls.Add(lblOther);
			Panel2.Controls.Add(chkUpdates);
			Panel2.Controls.Add(chkPaused);
			Panel2.Controls.Add(border4);
			Panel2.Controls.Add(btnOK);
			Panel2.Controls.Add(btnCancel);
			Panel2.Dock = DockStyle.Fill;
			Panel2.Location = new Point(3, 30);
			Panel2.Name = "Panel2";
			Panel2.Size = new Size(534, 582);
			Panel2.TabIndex = 3;
			lblSimilar.AutoSize = true;
			lblSimilar.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblSimilar.ForeColor = Color.FromArgb(192, 64, 0);
			lblSimilar.Location = new Point(12, 14);
			lblSimilar.Name = "lblSimilar";
			lblSimilar.Size = new Size(62, 15);
			lblSimilar.TabIndex = 0;
			lblSimilar.Text = "Similarity";
			optGood.AutoSize = true;
			optGood.Checked = true;
			optGood.Location = new Point(140, 12);
			optGood.Name = "optGood";
			optGood.Size = new Size(170, 19);
			optGood.TabIndex = 1;
			optGood.TabStop = true;
			optGood.Text = "Good: nearly the same";
			optGood.UseVisualStyleBackColor = true;
			optSomewhat.AutoSize = true;
			optSomewhat.Location = new Point(140, 36);
			optSomewhat.Name = "optSomewhat";
			optSomewhat.Size = new Size(170, 19);
			optSomewhat.TabIndex = 2;
			optSomewhat.Text = "Somewhat similar";
			optSomewhat.UseVisualStyleBackColor = true;
			optLoosely.AutoSize = true;
			optLoosely.Location = new Point(140, 60);
			optLoosely.Name = "optLoosely";
			optLoosely.Size = new Size(170, 19);
			optLoosely.TabIndex = 3;
			optLoosely.Text = "Loosely similar";
			optLoosely.UseVisualStyleBackColor = true;
			border1.BackColor = Color.FromArgb(208, 223, 244);
			border1.Location = new Point(11, 90);
			border1.Name = "border1";
			border1.Size = new Size(512, 1);
			border1.TabIndex = 4;
			lblFileTypes.AutoSize = true;
			lblFileTypes.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblFileTypes.ForeColor = Color.FromArgb(192, 64, 0);
			lblFileTypes.Location = new Point(12, 104);
			lblFileTypes.Name = "lblFileTypes";
			lblFileTypes.Size = new Size(62, 15);
			lblFileTypes.TabIndex = 5;
			lblFileTypes.Text = "File types";
			lstFileTypes.CheckOnClick = true;
			lstFileTypes.FormattingEnabled = true;
			lstFileTypes.Items.AddRange(new object[] { "JPEG picture (*.jpg)", "JPEG picture (*.jpeg)", "PNG picture (*.png)", "Bitmap picture (*.bmp)", "GIF picture (*.gif)", "TIFF picture (*.tif)", "TIFF picture (*.tiff)" });
			lstFileTypes.Location = new Point(140, 102);
			lstFileTypes.Name = "lstFileTypes";
			lstFileTypes.Size = new Size(220, 130);
			lstFileTypes.TabIndex = 6;
			border2.BackColor = Color.FromArgb(208, 223, 244);
			border2.Location = new Point(11, 244);
			border2.Name = "border2";
			border2.Size = new Size(512, 1);
			border2.TabIndex = 7;
			lblExFolders.AutoSize = true;
			lblExFolders.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblExFolders.ForeColor = Color.FromArgb(192, 64, 0);
			lblExFolders.Location = new Point(12, 258);
			lblExFolders.Name = "lblExFolders";
			lblExFolders.Size = new Size(80, 15);
			lblExFolders.TabIndex = 8;
			lblExFolders.Text = "Skip folders";
			ExFolders.Location = new Point(12, 278);
			ExFolders.Name = "ExFolders";
			ExFolders.Size = new Size(511, 150);
			ExFolders.StartBtnVisible = false;
			ExFolders.SubDirVisible = false;
			ExFolders.TabIndex = 9;
			border3.BackColor = Color.FromArgb(208, 223, 244);
			border3.Location = new Point(11, 438);
			border3.Name = "border3";
			border3.Size = new Size(512, 1);
			border3.TabIndex = 10;
			lblSize.AutoSize = true;
			lblSize.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblSize.ForeColor = Color.FromArgb(192, 64, 0);
			lblSize.Location = new Point(12, 453);
			lblSize.Name = "lblSize";
			lblSize.Size = new Size(55, 15);
			lblSize.TabIndex = 11;
			lblSize.Text = "File size";
			chkSizeFilter.AutoSize = true;
			chkSizeFilter.Location = new Point(140, 451);
			chkSizeFilter.Name = "chkSizeFilter";
			chkSizeFilter.Size = new Size(110, 19);
			chkSizeFilter.TabIndex = 12;
			chkSizeFilter.Text = "Only from";
			chkSizeFilter.UseVisualStyleBackColor = true;
			numMinSize.Location = new Point(246, 450);
			numMinSize.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			numMinSize.Name = "numMinSize";
			numMinSize.Size = new Size(80, 23);
			numMinSize.TabIndex = 13;
			lblSizeTo.AutoSize = true;
			lblSizeTo.Location = new Point(332, 453);
			lblSizeTo.Name = "lblSizeTo";
			lblSizeTo.Size = new Size(18, 15);
			lblSizeTo.TabIndex = 14;
			lblSizeTo.Text = "to";
			numMaxSize.Location = new Point(356, 450);
			numMaxSize.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
			numMaxSize.Name = "numMaxSize";
			numMaxSize.Size = new Size(80, 23);
			numMaxSize.TabIndex = 15;
			cboSizeUnit.DropDownStyle = ComboBoxStyle.DropDownList;
			cboSizeUnit.FormattingEnabled = true;
			cboSizeUnit.Items.AddRange(new object[] { "KB", "MB", "GB" });
			cboSizeUnit.Location = new Point(442, 450);
			cboSizeUnit.Name = "cboSizeUnit";
			cboSizeUnit.Size = new Size(60, 23);
			cboSizeUnit.TabIndex = 16;
			lblOther.AutoSize = true;
			lblOther.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblOther.ForeColor = Color.FromArgb(192, 64, 0);
			lblOther.Location = new Point(12, 488);
			lblOther.Name = "lblOther";
			lblOther.Size = new Size(40, 15);
			lblOther.TabIndex = 17;
			lblOther.Text = "Other";
			chkUpdates.AutoSize = true;
			chkUpdates.Checked = true;
			chkUpdates.CheckState = CheckState.Checked;
			chkUpdates.Location = new Point(140, 486);
			chkUpdates.Name = "chkUpdates";
			chkUpdates.Size = new Size(180, 19);
			chkUpdates.TabIndex = 18;
			chkUpdates.Text = "Check for updates at start";
			chkUpdates.UseVisualStyleBackColor = true;
			chkPaused.AutoSize = true;
			chkPaused.Location = new Point(140, 510);
			chkPaused.Name = "chkPaused";
			chkPaused.Size = new Size(60, 19);
			chkPaused.TabIndex = 19;
			chkPaused.Text = "Pause";
			chkPaused.UseVisualStyleBackColor = true;
			border4.BackColor = Color.FromArgb(208, 223, 244);
			border4.Location = new Point(6, 536);
			border4.Name = "border4";
			border4.Size = new Size(522, 1);
			border4.TabIndex = 20;
			btnOK.BackColor = SystemColors.Control;
			btnOK.Location = new Point(337, 546);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(90, 30);
			btnOK.TabIndex = 21;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnCancel.BackColor = SystemColors.Control;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(433, 546);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(90, 30);
			btnCancel.TabIndex = 22;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(96f, 96f);
			AutoScaleMode = AutoScaleMode.Dpi;
			base.AcceptButton = btnOK;
			base.CancelButton = btnCancel;
			base.ClientSize = new Size(540, 615);
			base.Controls.Add(Panel2);
			base.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FileFilterForm";
			ShowInTaskbar = false;
			Text = "Options";
			base.Controls.SetChildIndex(Panel2, 0);
			Panel2.ResumeLayout(false);
			Panel2.PerformLayout();
			((ISupportInitialize)numMinSize).EndInit();
			((ISupportInitialize)numMaxSize).EndInit();
			ResumeLayout(false);
		}

		internal virtual Panel Panel2
		{
			get
			{
				return _Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
			}
		}

		internal virtual Label lblSimilar
		{
			get
			{
				return _lblSimilar;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSimilar = value;
			}
		}

		internal virtual RadioButton optGood
		{
			get
			{
				return _optGood;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optGood = value;
			}
		}

		internal virtual RadioButton optSomewhat
		{
			get
			{
				return _optSomewhat;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optSomewhat = value;
			}
		}

		internal virtual RadioButton optLoosely
		{
			get
			{
				return _optLoosely;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optLoosely = value;
			}
		}

		internal virtual Panel border1
		{
			get
			{
				return _border1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_border1 = value;
			}
		}

		internal virtual Label lblFileTypes
		{
			get
			{
				return _lblFileTypes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblFileTypes = value;
			}
		}

		internal virtual CheckedListBox lstFileTypes
		{
			get
			{
				return _lstFileTypes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lstFileTypes = value;
			}
		}

		internal virtual Panel border2
		{
			get
			{
				return _border2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_border2 = value;
			}
		}

		internal virtual Label lblExFolders
		{
			get
			{
				return _lblExFolders;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblExFolders = value;
			}
		}

		internal virtual PathPicker.PathListControl ExFolders
		{
			get
			{
				return _ExFolders;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ExFolders = value;
			}
		}

		internal virtual Panel border3
		{
			get
			{
				return _border3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_border3 = value;
			}
		}

		internal virtual Label lblSize
		{
			get
			{
				return _lblSize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSize = value;
			}
		}

		internal virtual CheckBox chkSizeFilter
		{
			get
			{
				return _chkSizeFilter;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkSizeFilter = value;
			}
		}

		internal virtual NumericUpDown numMinSize
		{
			get
			{
				return _numMinSize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_numMinSize = value;
			}
		}

		internal virtual Label lblSizeTo
		{
			get
			{
				return _lblSizeTo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSizeTo = value;
			}
		}

		internal virtual NumericUpDown numMaxSize
		{
			get
			{
				return _numMaxSize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_numMaxSize = value;
			}
		}

		internal virtual ComboBox cboSizeUnit
		{
			get
			{
				return _cboSizeUnit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboSizeUnit = value;
			}
		}

		internal virtual Label lblOther
		{
			get
			{
				return _lblOther;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblOther = value;
			}
		}

		internal virtual CheckBox chkUpdates
		{
			get
			{
				return _chkUpdates;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkUpdates = value;
			}
		}

		internal virtual CheckBox chkPaused
		{
			get
			{
				return _chkPaused;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkPaused = value;
			}
		}

		internal virtual Panel border4
		{
			get
			{
				return _border4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_border4 = value;
			}
		}

		internal virtual Button btnOK
		{
			get
			{
				return _btnOK;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = btnOK_Click;
				Button button = _btnOK;
				if (button != null)
				{
					button.Click -= handler;
				}
				_btnOK = value;
				button = _btnOK;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Button btnCancel
		{
			get
			{
				return _btnCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_btnCancel = value;
			}
		}

		/// <summary>
		/// Returns the very list the form indexes against in LoadOptions and SaveOptions, not a
		/// copy.
		/// </summary>
		public List<string> FileExtensions
		{
			get
			{
				return fileExtensions;
			}
		}

		private void FileFilterForm_Load(object sender, EventArgs e)
		{
			LoadOptions();
		}

		/// <summary>
		/// When shown modally while disabled, the form enables itself so its controls take input; a
		/// non-modal or already-enabled showing is left alone.
		/// </summary>
		private void FileFilterForm_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible && Modal && !Enabled)
			{
				Enabled = true;
			}
		}

		/// <summary>
		/// Any close other than OK (Cancel, Esc or the title bar) puts the saved values back into
		/// the controls, so the edits made during this showing are dropped.
		/// </summary>
		private void FileFilterForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult != DialogResult.OK)
			{
				LoadOptions();
			}
		}

		/// <summary>
		/// Saving comes before DialogResult is set to OK, so FormClosing sees OK and does not
		/// reload the old values over the new ones.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			SaveOptions();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void LoadOptions()
		{
			SettingsPersistence.SettingsStore settings = Diagnostics.Messages.AppConfig;
			// Each button is checked only when the stored text equals its number. For example, "1"
			// checks optSomewhat and clears the other two, and the default "0" checks optGood.
			string similarity = settings.GetValue("OptionsSimilarity", Conversions.ToString(0));
			optGood.Checked = similarity == Conversions.ToString(0);
			optSomewhat.Checked = similarity == Conversions.ToString(1);
			optLoosely.Checked = similarity == Conversions.ToString(2);
			// The default ticks every type. The stored text is split on "|" and compared without
			// regard to case, so ".JPG|.png" ticks the first and third items and clears the rest.
			string fileTypes = settings.GetValue("OptionsFileTypes", string.Join("|", fileExtensions));
			List<string> checkedTypes = new List<string>(fileTypes.Split('|'));
			for (int i = 0; i < fileExtensions.Count; i++)
			{
				lstFileTypes.SetItemChecked(i, checkedTypes.Exists(type => string.Equals(type, fileExtensions[i], StringComparison.OrdinalIgnoreCase)));
			}
			// The skipped folders are stored as the single text value that ExFolders.Paths gives
			// and takes, with an empty default.
			ExFolders.Paths = settings.GetValue("OptionsExcludeFolders", "");
			chkUpdates.Checked = Conversions.ToBoolean(settings.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(148), Conversions.ToString(true)));
			chkSizeFilter.Checked = Conversions.ToBoolean(settings.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(2264), Conversions.ToString(false)));
			// The unit is read with Val, rounded, and clamped to 0..2 to fit the KB, MB, GB items.
			// A stored "5" selects GB, and unreadable text reads as 0 and selects KB.
			cboSizeUnit.SelectedIndex = Math.Min(2, Math.Max(0, (int)Math.Round(Conversion.Val(settings.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(2268), Conversions.ToString(0))))));
			// Stored sizes are clamped to the control's Minimum..Maximum (0..1000000) before they
			// are assigned, since NumericUpDown.Value throws outside that range; "-3" becomes 0
			// and "2000000" becomes 1000000.
			numMinSize.Value = Math.Min(numMinSize.Maximum, Math.Max(numMinSize.Minimum, (decimal)Conversion.Val(settings.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(2272), Conversions.ToString(0)))));
			numMaxSize.Value = Math.Min(numMaxSize.Maximum, Math.Max(numMaxSize.Minimum, (decimal)Conversion.Val(settings.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(2276), Conversions.ToString(0)))));
			chkPaused.Checked = Conversions.ToBoolean(settings.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(2280), Conversions.ToString(false)));
		}

		private void SaveOptions()
		{
			SettingsPersistence.SettingsStore settings = Diagnostics.Messages.AppConfig;
			// The value starts at 0, which stands for optGood; a later check overrides an earlier
			// one, so whichever button is checked sets 1 or 2.
			int similarity = 0;
			if (optSomewhat.Checked)
			{
				similarity = 1;
			}
			if (optLoosely.Checked)
			{
				similarity = 2;
			}
			settings.SetValue("OptionsSimilarity", Conversions.ToString(similarity));
			// Only ticked items are written, each as the extension at the same index; with none
			// ticked, the stored value is an empty string.
			List<string> checkedTypes = new List<string>();
			for (int i = 0; i < fileExtensions.Count; i++)
			{
				if (lstFileTypes.GetItemChecked(i))
				{
					checkedTypes.Add(fileExtensions[i]);
				}
			}
			settings.SetValue("OptionsFileTypes", string.Join("|", checkedTypes));
			settings.SetValue("OptionsExcludeFolders", ExFolders.Paths);
			settings.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(148), Conversions.ToString(chkUpdates.Checked));
			settings.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(2264), Conversions.ToString(chkSizeFilter.Checked));
			settings.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(2268), Conversions.ToString(cboSizeUnit.SelectedIndex));
			// Sizes are stored as whole numbers; decimal.ToInt64 drops any fraction.
			settings.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(2272), Conversions.ToString(decimal.ToInt64(numMinSize.Value)));
			settings.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(2276), Conversions.ToString(decimal.ToInt64(numMaxSize.Value)));
			settings.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(2280), Conversions.ToString(chkPaused.Checked));
			// The store is saved once, after every value is set, and this method is the only place
			// in the form that calls Save.
			settings.Save();
		}
	}
}
