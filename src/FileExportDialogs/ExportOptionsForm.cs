/*
 * Shows a modal dialog that exports the entries of the main window's image list view to a file.
 * The user picks which items to export (all, checked or selected) and one of three formats. The
 * Load handler restores the last choices and the separator from the application settings, and the
 * FormClosing handler writes them back. The Save As button asks for a file name and calls
 * ExportHtml, ExportXml or ExportDelimited, depending on which format option is checked. All three
 * exporters use the same item filter and the same mapping from column index to item property.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FileExportDialogs
{
	/// <summary>
	/// Designer-style form: each control sits in a private field behind an internal virtual
	/// property. The setters of the two properties that carry handlers also rewire those handlers.
	/// </summary>
	[DesignerGenerated]
	public class ExportOptionsForm : BaseForms.BaseForm
	{
		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
		/// </summary>
		private IContainer components;

		[AccessedThroughProperty("Panel2")]
		private Panel _Panel2;

		[AccessedThroughProperty("border1")]
		private Panel _border1;

		[AccessedThroughProperty("border2")]
		private Panel _border2;

		[AccessedThroughProperty("Panel4")]
		private Panel _Panel4;

		[AccessedThroughProperty("ExWhat3")]
		private RadioButton _ExWhat3;

		[AccessedThroughProperty("ExWhat1")]
		private RadioButton _ExWhat1;

		[AccessedThroughProperty("ExWhat2")]
		private RadioButton _ExWhat2;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("btnCancel")]
		private Button _btnCancel;

		[AccessedThroughProperty("btnSaveAs")]
		private Button _btnSaveAs;

		[AccessedThroughProperty("lblSep")]
		private Label _lblSep;

		[AccessedThroughProperty("txt_sep")]
		private TextBox _txt_sep;

		[AccessedThroughProperty("DelimitedOption")]
		private RadioButton _DelimitedOption;

		[AccessedThroughProperty("TextOption")]
		private RadioButton _TextOption;

		[AccessedThroughProperty("HtmlOption")]
		private RadioButton _HtmlOption;

		[AccessedThroughProperty("lnkFree")]
		private Label _lnkFree;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		/// <summary>
		/// Item choice code: 1, 2 or 3 for ExWhat1, ExWhat2 or ExWhat3. It is read from the
		/// settings on Load and stored again on close.
		/// </summary>
		private short exportWhat;

		/// <summary>
		/// Format code: 1, 2 or 3 for HtmlOption, TextOption or DelimitedOption, kept in the same
		/// way as exportWhat.
		/// </summary>
		private short exportFormat;

		public ExportOptionsForm()
		{
			AppBootstrap.AppStartup2.SLV0fFIsptsZtjvFft17();
			base.Load += ExportOptionsForm_Load;
			base.FormClosing += ExportOptionsForm_FormClosing;
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components is only disposed on an explicit Dispose. base.Dispose sits in finally
				// so the base form is still released if that call throws.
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
		/// Builds the control tree, but only when Q8oGaLLgLF(156) returns true. The ExWhat buttons
		/// live in Panel4 and the format buttons directly in Panel2, so each trio is its own
		/// mutually exclusive radio group. ExWhat1 and HtmlOption start checked.
		/// SetChildIndex(Panel2, 0) puts Panel2 at the front of the z-order, so its Fill docking
		/// takes whatever space the base form's other docked controls leave.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			if (TextLookup.ResourceLookup.Q8oGaLLgLF(156))
			{
				ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExportOptionsForm));
				Panel2 = new Panel();
				txt_sep = new TextBox();
				btnSaveAs = new Button();
				Label3 = new Label();
				border1 = new Panel();
				border2 = new Panel();
				Panel4 = new Panel();
				ExWhat3 = new RadioButton();
				ExWhat1 = new RadioButton();
				ExWhat2 = new RadioButton();
				Label2 = new Label();
				btnCancel = new Button();
				lblSep = new Label();
				DelimitedOption = new RadioButton();
				TextOption = new RadioButton();
				HtmlOption = new RadioButton();
				lnkFree = new Label();
				Panel2.SuspendLayout();
				Panel4.SuspendLayout();
				SuspendLayout();
				Panel2.BackColor = Color.White;
				Panel2.Controls.Add(txt_sep);
				Panel2.Controls.Add(btnSaveAs);
				Panel2.Controls.Add(Label3);
				Panel2.Controls.Add(border1);
				Panel2.Controls.Add(border2);
				Panel2.Controls.Add(Panel4);
				Panel2.Controls.Add(btnCancel);
				Panel2.Controls.Add(lblSep);
				Panel2.Controls.Add(DelimitedOption);
				Panel2.Controls.Add(TextOption);
				Panel2.Controls.Add(HtmlOption);
				Panel2.Controls.Add(lnkFree);
				Panel2.Dock = DockStyle.Fill;
				Panel2.Location = new Point(4, 34);
				Panel2.Name = TextLookup.ResourceLookup.DfZGExqrKp(116);
				Panel2.Size = new Size(492, 286);
				Panel2.TabIndex = 3;
				txt_sep.Location = new Point(33, 173);
				txt_sep.MinimumSize = new Size(4, 25);
				txt_sep.Name = TextLookup.ResourceLookup.DfZGExqrKp(980);
				txt_sep.Size = new Size(33, 25);
				txt_sep.TabIndex = 99;
				txt_sep.Text = TextLookup.ResourceLookup.DfZGExqrKp(984);
				txt_sep.TextAlign = HorizontalAlignment.Center;
				btnSaveAs.BackColor = SystemColors.Control;
				btnSaveAs.DialogResult = DialogResult.Cancel;
				btnSaveAs.Location = new Point(291, 242);
				btnSaveAs.Margin = new Padding(3, 3, 0, 3);
				btnSaveAs.Name = TextLookup.ResourceLookup.DfZGExqrKp(988);
				btnSaveAs.Size = new Size(100, 30);
				btnSaveAs.TabIndex = 100;
				btnSaveAs.Text = TextLookup.ResourceLookup.DfZGExqrKp(992);
				btnSaveAs.UseVisualStyleBackColor = true;
				Label3.AutoSize = true;
				Label3.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(500), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				Label3.ForeColor = Color.Green;
				Label3.Location = new Point(12, 128);
				Label3.Name = TextLookup.ResourceLookup.DfZGExqrKp(556);
				Label3.Size = new Size(107, 18);
				Label3.TabIndex = 107;
				Label3.Text = TextLookup.ResourceLookup.DfZGExqrKp(996);
				border1.BackColor = Color.FromArgb(208, 223, 244);
				border1.Location = new Point(11, 107);
				border1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1000);
				border1.Size = new Size(471, 1);
				border1.TabIndex = 105;
				border2.BackColor = Color.FromArgb(208, 223, 244);
				border2.Location = new Point(6, 228);
				border2.Name = TextLookup.ResourceLookup.DfZGExqrKp(832);
				border2.Size = new Size(483, 1);
				border2.TabIndex = 104;
				Panel4.Controls.Add(ExWhat3);
				Panel4.Controls.Add(ExWhat1);
				Panel4.Controls.Add(ExWhat2);
				Panel4.Controls.Add(Label2);
				Panel4.Location = new Point(3, 12);
				Panel4.Name = TextLookup.ResourceLookup.DfZGExqrKp(652);
				Panel4.Size = new Size(486, 85);
				Panel4.TabIndex = 103;
				ExWhat3.AutoSize = true;
				ExWhat3.Location = new Point(127, 59);
				ExWhat3.Name = TextLookup.ResourceLookup.DfZGExqrKp(1004);
				ExWhat3.Size = new Size(123, 19);
				ExWhat3.TabIndex = 2;
				ExWhat3.Text = TextLookup.ResourceLookup.DfZGExqrKp(1008);
				ExWhat3.UseVisualStyleBackColor = true;
				ExWhat1.AutoSize = true;
				ExWhat1.Checked = true;
				ExWhat1.Location = new Point(127, 7);
				ExWhat1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1012);
				ExWhat1.Size = new Size(65, 19);
				ExWhat1.TabIndex = 0;
				ExWhat1.TabStop = true;
				ExWhat1.Text = TextLookup.ResourceLookup.DfZGExqrKp(1016);
				ExWhat1.UseVisualStyleBackColor = true;
				ExWhat2.AutoSize = true;
				ExWhat2.Location = new Point(127, 33);
				ExWhat2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1020);
				ExWhat2.Size = new Size(119, 19);
				ExWhat2.TabIndex = 1;
				ExWhat2.Text = TextLookup.ResourceLookup.DfZGExqrKp(1024);
				ExWhat2.UseVisualStyleBackColor = true;
				Label2.AutoSize = true;
				Label2.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(500), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
				Label2.ForeColor = Color.FromArgb(192, 64, 0);
				Label2.Location = new Point(12, 10);
				Label2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1028);
				Label2.Size = new Size(97, 18);
				Label2.TabIndex = 22;
				Label2.Text = TextLookup.ResourceLookup.DfZGExqrKp(1032);
				btnCancel.BackColor = SystemColors.Control;
				btnCancel.DialogResult = DialogResult.Cancel;
				btnCancel.Location = new Point(394, 242);
				btnCancel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1036);
				btnCancel.Size = new Size(80, 30);
				btnCancel.TabIndex = 0;
				btnCancel.Text = TextLookup.ResourceLookup.DfZGExqrKp(1040);
				btnCancel.UseVisualStyleBackColor = true;
				lblSep.AutoSize = true;
				lblSep.ForeColor = Color.Green;
				lblSep.Location = new Point(20, 153);
				lblSep.Name = TextLookup.ResourceLookup.DfZGExqrKp(1044);
				lblSep.Size = new Size(57, 15);
				lblSep.TabIndex = 102;
				lblSep.Text = TextLookup.ResourceLookup.DfZGExqrKp(1048);
				DelimitedOption.AutoSize = true;
				DelimitedOption.Location = new Point(127, 180);
				DelimitedOption.Name = TextLookup.ResourceLookup.DfZGExqrKp(1052);
				DelimitedOption.Size = new Size(288, 19);
				DelimitedOption.TabIndex = 98;
				DelimitedOption.Text = TextLookup.ResourceLookup.DfZGExqrKp(1056);
				DelimitedOption.UseVisualStyleBackColor = true;
				TextOption.AutoSize = true;
				TextOption.Location = new Point(127, 154);
				TextOption.Name = TextLookup.ResourceLookup.DfZGExqrKp(1060);
				TextOption.Size = new Size(211, 19);
				TextOption.TabIndex = 97;
				TextOption.Text = TextLookup.ResourceLookup.DfZGExqrKp(1064);
				TextOption.UseVisualStyleBackColor = true;
				HtmlOption.AutoSize = true;
				HtmlOption.Checked = true;
				HtmlOption.Location = new Point(127, 128);
				HtmlOption.Name = TextLookup.ResourceLookup.DfZGExqrKp(1068);
				HtmlOption.Size = new Size(119, 19);
				HtmlOption.TabIndex = 96;
				HtmlOption.TabStop = true;
				HtmlOption.Text = TextLookup.ResourceLookup.DfZGExqrKp(1072);
				HtmlOption.UseVisualStyleBackColor = true;
				lnkFree.Image = (Image)componentResourceManager.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1076));
				lnkFree.ImageAlign = ContentAlignment.MiddleLeft;
				lnkFree.Location = new Point(9, 248);
				lnkFree.Name = TextLookup.ResourceLookup.DfZGExqrKp(1080);
				lnkFree.Size = new Size(179, 18);
				lnkFree.TabIndex = 106;
				lnkFree.Text = TextLookup.ResourceLookup.DfZGExqrKp(1084);
				lnkFree.TextAlign = ContentAlignment.MiddleRight;
				lnkFree.Visible = false;
				AutoScaleDimensions = new SizeF(96f, 96f);
				AutoScaleMode = AutoScaleMode.Dpi;
				base.CancelButton = btnCancel;
				base.ClientSize = new Size(500, 324);
				base.Controls.Add(Panel2);
				base.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
				base.Name = TextLookup.ResourceLookup.DfZGExqrKp(1088);
				ShowInTaskbar = false;
				Text = TextLookup.ResourceLookup.DfZGExqrKp(1092);
				base.Controls.SetChildIndex(Panel2, 0);
				Panel2.ResumeLayout(false);
				Panel2.PerformLayout();
				Panel4.ResumeLayout(false);
				Panel4.PerformLayout();
				ResumeLayout(false);
			}
		}

		internal virtual Panel Panel2
		{
			get
			{
				return _Panel2;
			}
			// A Synchronized setter locks on the form instance for the assignment; the other plain
			// properties behave the same way.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel2 = value;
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

		internal virtual Panel Panel4
		{
			get
			{
				return _Panel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel4 = value;
			}
		}

		internal virtual RadioButton ExWhat3
		{
			get
			{
				return _ExWhat3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ExWhat3 = value;
			}
		}

		internal virtual RadioButton ExWhat1
		{
			get
			{
				return _ExWhat1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ExWhat1 = value;
			}
		}

		internal virtual RadioButton ExWhat2
		{
			get
			{
				return _ExWhat2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ExWhat2 = value;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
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

		internal virtual Button btnSaveAs
		{
			get
			{
				return _btnSaveAs;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Moves the Click handler from the old button to the new one. Replacing the
				// control therefore leaves no handler on a discarded button and never attaches it
				// twice.
				EventHandler handler = btnSaveAs_Click;
				Button button = _btnSaveAs;
				if (button != null)
				{
					button.Click -= handler;
				}
				_btnSaveAs = value;
				button = _btnSaveAs;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Label lblSep
		{
			get
			{
				return _lblSep;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSep = value;
			}
		}

		internal virtual TextBox txt_sep
		{
			get
			{
				return _txt_sep;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txt_sep = value;
			}
		}

		internal virtual RadioButton DelimitedOption
		{
			get
			{
				return _DelimitedOption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same rewiring for CheckedChanged, which keeps the separator label and box in
				// step with this option.
				EventHandler handler = DelimitedOption_CheckedChanged;
				RadioButton radioButton = _DelimitedOption;
				if (radioButton != null)
				{
					radioButton.CheckedChanged -= handler;
				}
				_DelimitedOption = value;
				radioButton = _DelimitedOption;
				if (radioButton != null)
				{
					radioButton.CheckedChanged += handler;
				}
			}
		}

		internal virtual RadioButton TextOption
		{
			get
			{
				return _TextOption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextOption = value;
			}
		}

		internal virtual RadioButton HtmlOption
		{
			get
			{
				return _HtmlOption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_HtmlOption = value;
			}
		}

		/// <summary>
		/// Starts hidden in InitializeComponent, and nothing in this class makes it visible.
		/// </summary>
		internal virtual Label lnkFree
		{
			get
			{
				return _lnkFree;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lnkFree = value;
			}
		}

		internal virtual Label Label3
		{
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}

		/// <summary>
		/// The button's own DialogResult of Cancel is applied before this handler runs, so the
		/// explicit assignments below decide the final result.
		/// </summary>
		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(160))
			{
				return;
			}
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				// The format options form one radio group, so at most one of these three filters
				// takes effect.
				if (HtmlOption.Checked)
				{
					dialog.Filter = TextLookup.ResourceLookup.DfZGExqrKp(1096);
				}
				if (TextOption.Checked)
				{
					dialog.Filter = TextLookup.ResourceLookup.DfZGExqrKp(1100);
				}
				if (DelimitedOption.Checked)
				{
					dialog.Filter = TextLookup.ResourceLookup.DfZGExqrKp(1104);
				}
				// Export happens only after OK from the file dialog. Any other result closes this
				// form with Cancel and writes no file.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					if (HtmlOption.Checked)
					{
						ExportHtml(dialog.FileName);
					}
					if (TextOption.Checked)
					{
						// The TextOption choice is written by ExportXml.
						ExportXml(dialog.FileName);
					}
					if (DelimitedOption.Checked)
					{
						ExportDelimited(dialog.FileName);
					}
					// On a modally shown form, setting DialogResult already ends the dialog; Close
					// also covers a modeless show.
					DialogResult = DialogResult.OK;
					Close();
				}
				else
				{
					DialogResult = DialogResult.Cancel;
					Close();
				}
			}
		}

		private void ExportOptionsForm_Load(object sender, EventArgs e)
		{
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(164))
			{
				return;
			}
			// Passes "1" as the default for a missing setting. A stored code outside 1–3 matches
			// no branch, so the designer defaults (ExWhat1, HtmlOption) stay checked.
			exportWhat = Conversions.ToShort(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(1108), Conversions.ToString(1)));
			if (exportWhat == 1)
			{
				ExWhat1.Checked = true;
			}
			if (exportWhat == 2)
			{
				ExWhat2.Checked = true;
			}
			if (exportWhat == 3)
			{
				ExWhat3.Checked = true;
			}
			exportFormat = Conversions.ToShort(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(1112), Conversions.ToString(1)));
			if (exportFormat == 1)
			{
				HtmlOption.Checked = true;
			}
			if (exportFormat == 2)
			{
				TextOption.Checked = true;
			}
			if (exportFormat == 3)
			{
				DelimitedOption.Checked = true;
			}
			// The lookup 984 that gives txt_sep its designer text is also the fallback when no
			// separator is stored.
			txt_sep.Text = Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(1116), TextLookup.ResourceLookup.DfZGExqrKp(984));
			// btnMax and btnMin come from the base form and are hidden for this dialog.
			btnMax.Visible = false;
			btnMin.Visible = false;
			// Setting an already checked option raises no CheckedChanged, so this sets the
			// separator visibility explicitly for whichever format ended up checked.
			lblSep.Visible = DelimitedOption.Checked;
			txt_sep.Visible = DelimitedOption.Checked;
		}

		/// <summary>
		/// Runs on Cancel as well as after an export, so the radio choices and the separator are
		/// stored even when nothing was written.
		/// </summary>
		private void ExportOptionsForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(168))
			{
				return;
			}
			// Each trio is a radio group, so exactly one branch per trio assigns its code.
			if (ExWhat1.Checked)
			{
				exportWhat = 1;
			}
			if (ExWhat2.Checked)
			{
				exportWhat = 2;
			}
			if (ExWhat3.Checked)
			{
				exportWhat = 3;
			}
			if (HtmlOption.Checked)
			{
				exportFormat = 1;
			}
			if (TextOption.Checked)
			{
				exportFormat = 2;
			}
			if (DelimitedOption.Checked)
			{
				exportFormat = 3;
			}
			Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(1108), Conversions.ToString(exportWhat));
			Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(1112), Conversions.ToString(exportFormat));
			Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(1116), txt_sep.Text);
			Diagnostics.Messages.AppConfig.Save();
		}

		/// <summary>
		/// Writes one record per included item, with one line per column holding the HTML-encoded
		/// value between two copies of that column's header text. Unlike the other two exporters,
		/// it doesn't skip hidden columns.
		/// </summary>
		private void ExportXml(string fileName)
		{
			if (TextLookup.ResourceLookup.Q8oGaLLgLF(172))
			{
				return;
			}
			using (StreamWriter writer = new StreamWriter(fileName))
			{
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1120));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1124));
				var listView = ProjectServices.ProjectHost.Forms.frmMain.ImageListView1;
				for (int index = 0; index < listView.Items.Count; index++)
				{
					var item = listView.Items[index];
					// Item filter: ExWhat2 keeps checked items and ExWhat3 keeps selected items.
					// With ExWhat1 both tests are false, so every item passes. Example: ExWhat3 on
					// and the item not selected gives !true || false = false, so the item is
					// skipped.
					bool include = ExWhat2.Checked ? item.Checked : (!ExWhat3.Checked || item.Selected);
					if (!include)
					{
						continue;
					}
					writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1128));
					for (int column = 0; column < listView.Columns.Count; column++)
					{
						// Only columns 0–8 have a value mapping below; any later columns are
						// dropped.
						if (column > 8)
						{
							continue;
						}
						string value;
						switch (column)
						{
						case 0:
							value = item.Text;
							break;
						case 1:
							value = item.FilePath;
							break;
						case 2:
							value = item.FileType;
							break;
						case 3:
							value = Conversions.ToString(item.FileSize);
							break;
						case 4:
							value = Conversions.ToString(item.DateModified);
							break;
						case 5:
							value = Conversions.ToString(item.DateTaken);
							break;
						case 6:
							value = item.Dimensions.ToString();
							break;
						case 7:
							value = item.Resolution.ToString();
							break;
						default:
							// Reached only for column 8, because higher indexes were skipped
							// above.
							value = Conversions.ToString(item.GrpNo);
							break;
						}
						string columnText = listView.Columns[column].Text;
						// HtmlEncode turns characters such as < and & in the value into entities;
						// the column text is written as it stands.
						writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1132) + columnText + TextLookup.ResourceLookup.DfZGExqrKp(1136) + System.Net.WebUtility.HtmlEncode(value) + TextLookup.ResourceLookup.DfZGExqrKp(1140) + columnText + TextLookup.ResourceLookup.DfZGExqrKp(1136));
					}
					writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1144));
				}
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1148));
			}
		}

		/// <summary>
		/// Writes a fixed header from lookups plus a timestamp, then a header row of visible column
		/// titles, then one row per included item, then a fixed closing block.
		/// </summary>
		public void ExportHtml(string fileName)
		{
			if (TextLookup.ResourceLookup.Q8oGaLLgLF(176))
			{
				return;
			}
			using (StreamWriter writer = new StreamWriter(fileName))
			{
				// Writes the 22 lookups 1152, 1156, … up to 1236, in that order.
				for (int id = 1152; id <= 1236; id += 4)
				{
					writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(id));
				}
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1220));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1240));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1228));
				// Date and time come from two separate reads of Now, each in its long format.
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1244) + DateAndTime.Now.ToLongDateString() + TextLookup.ResourceLookup.DfZGExqrKp(200) + DateAndTime.Now.ToLongTimeString() + TextLookup.ResourceLookup.DfZGExqrKp(1248));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1236));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1252));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1256));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1220));
				var listView = ProjectServices.ProjectHost.Forms.frmMain.ImageListView1;
				for (int column = 0; column < listView.Columns.Count; column++)
				{
					if (listView.Columns[column].Visible)
					{
						writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1260) + listView.Columns[column].Text + TextLookup.ResourceLookup.DfZGExqrKp(1264));
					}
				}
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1236));
				for (int index = 0; index < listView.Items.Count; index++)
				{
					var item = listView.Items[index];
					bool include = ExWhat2.Checked ? item.Checked : (!ExWhat3.Checked || item.Selected);
					if (!include)
					{
						continue;
					}
					writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1220));
					// Picks the row style by group number parity. For example, GrpNo 4 selects
					// lookup 1268 and GrpNo 5 selects 1272, so all items of one group share a
					// style.
					string rowStyle = item.GrpNo % 2 == 0 ? TextLookup.ResourceLookup.DfZGExqrKp(1268) : TextLookup.ResourceLookup.DfZGExqrKp(1272);
					for (int column = 0; column < listView.Columns.Count; column++)
					{
						// Hidden columns have no header, so they get no value either.
						if (column > 8 || !listView.Columns[column].Visible)
						{
							continue;
						}
						string value;
						switch (column)
						{
						case 0:
							value = item.Text;
							break;
						case 1:
							value = item.FilePath;
							break;
						case 2:
							value = item.FileType;
							break;
						case 3:
							value = Conversions.ToString(item.FileSize);
							break;
						case 4:
							value = Conversions.ToString(item.DateModified);
							break;
						case 5:
							value = Conversions.ToString(item.DateTaken);
							break;
						case 6:
							value = item.Dimensions.ToString();
							break;
						case 7:
							value = item.Resolution.ToString();
							break;
						default:
							value = Conversions.ToString(item.GrpNo);
							break;
						}
						// Each cell combines the row's style string with the HTML-encoded value.
						writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1276) + rowStyle + TextLookup.ResourceLookup.DfZGExqrKp(1280) + System.Net.WebUtility.HtmlEncode(value) + TextLookup.ResourceLookup.DfZGExqrKp(1248));
					}
					writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1236));
				}
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1284));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1288));
				writer.WriteLine(TextLookup.ResourceLookup.DfZGExqrKp(1292));
			}
		}

		/// <summary>
		/// Writes a header line of visible column titles, then one line per included item. Each
		/// field is wrapped in the quote lookup and followed by txt_sep's current text, read at
		/// export time.
		/// </summary>
		private void ExportDelimited(string fileName)
		{
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(180))
			{
				return;
			}
			using (StreamWriter writer = new StreamWriter(fileName))
			{
				string quote = TextLookup.ResourceLookup.DfZGExqrKp(1296);
				string line = "";
				var listView = ProjectServices.ProjectHost.Forms.frmMain.ImageListView1;
				for (int column = 0; column < listView.Columns.Count; column++)
				{
					if (listView.Columns[column].Visible)
					{
						line = line + quote + listView.Columns[column].Text + quote + txt_sep.Text;
					}
				}
				// Drops the trailing separator of the built line: with "," the header "a","b",
				// becomes "a","b". If no column is visible, the line is empty and Substring throws
				// ArgumentOutOfRangeException for any separator but an empty one.
				line = line.Substring(0, line.Length - txt_sep.Text.Length);
				writer.WriteLine(line);
				for (int index = 0; index < listView.Items.Count; index++)
				{
					var item = listView.Items[index];
					bool include = ExWhat2.Checked ? item.Checked : (!ExWhat3.Checked || item.Selected);
					if (!include)
					{
						continue;
					}
					// Cleared for each item so a row never carries text from the previous one.
					line = "";
					for (int column = 0; column < listView.Columns.Count; column++)
					{
						// Hidden columns have no header, so they get no value either.
						if (column > 8 || !listView.Columns[column].Visible)
						{
							continue;
						}
						string value;
						switch (column)
						{
						case 0:
							value = item.Text;
							break;
						case 1:
							value = item.FilePath;
							break;
						case 2:
							value = item.FileType;
							break;
						case 3:
							value = Conversions.ToString(item.FileSize);
							break;
						case 4:
							value = Conversions.ToString(item.DateModified);
							break;
						case 5:
							value = Conversions.ToString(item.DateTaken);
							break;
						case 6:
							value = item.Dimensions.ToString();
							break;
						case 7:
							value = item.Resolution.ToString();
							break;
						default:
							value = Conversions.ToString(item.GrpNo);
							break;
						}
						// Values go in verbatim between the quote strings, with no escaping
						// applied.
						line = line + quote + value + quote + txt_sep.Text;
					}
					// Drops the trailing separator of the row.
					line = line.Substring(0, line.Length - txt_sep.Text.Length);
					writer.WriteLine(line);
				}
			}
		}

		/// <summary>
		/// Shows the separator label and box only while the delimited format is checked.
		/// </summary>
		private void DelimitedOption_CheckedChanged(object sender, EventArgs e)
		{
			lblSep.Visible = DelimitedOption.Checked;
			txt_sep.Visible = DelimitedOption.Checked;
		}
	}
}
