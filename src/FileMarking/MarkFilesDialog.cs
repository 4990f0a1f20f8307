/*
 * Lets the user mark or unmark the items in the main window's image list view whose file name or
 * file path matches a wildcard pattern, and remembers the search options between openings. Load
 * reads the filter index, expression and match-case flag from the shared settings store, and
 * FormClosing writes them back as strings. The Mark All and Unmark All buttons both go through
 * MarkMatchingFiles, passing true or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ProjectServices;
using SettingsPersistence;
using FileItem = FileItems.FileItem;

namespace FileMarking
{
	public partial class MarkFilesDialog : BaseForms.BaseForm
	{

		public MarkFilesDialog()
		{
			// These handlers are attached before InitializeComponent runs; the button clicks are
			// wired by the designer's property setters instead.
			FormClosing += MarkFilesDialog_FormClosing;
			Load += MarkFilesDialog_Load;
			InitializeComponent();
		}

		private void MarkFilesDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			SettingsStore settings = Diagnostics.Messages.AppConfig;
			settings.SetValue("SearchFilter", Conversions.ToString(cmbColName.SelectedIndex));
			settings.SetValue("Expression", txt1.Text);
			settings.SetValue("MatchCase", Conversions.ToString(chk1.Checked));
		}

		private void MarkFilesDialog_Load(object sender, EventArgs e)
		{
			btnMax.Visible = false;
			btnMin.Visible = false;
			SettingsStore settings = Diagnostics.Messages.AppConfig;
			// The stored index must be 0 or 1, the two combo entries; "0" selects "File name" on
			// first run.
			this.cmbColName.SelectedIndex = Conversions.ToInteger(settings.GetValue("SearchFilter", Conversions.ToString(0)));
			txt1.Text = settings.GetValue("Expression", "");
			// Match case defaults to on when nothing is stored.
			this.chk1.Checked = Conversions.ToBoolean(settings.GetValue("MatchCase", Conversions.ToString(true)));
		}

		private void btnMark_Click(object sender, EventArgs e)
		{
			MarkMatchingFiles(true);
		}
		private void btnUnmark_Click(object sender, EventArgs e)
		{
			MarkMatchingFiles(false);
		}

		/// <summary>
		/// Sets each matching item's Checked to mark, then redraws the list; text that is empty or
		/// only spaces does nothing. For example, with Match Case off, "*.jpg" matches "Photo.JPG"
		/// because both sides are lower-cased first.
		/// </summary>
		private void MarkMatchingFiles(bool mark)
		{
			var search = txt1.Text;
			//Get non-empty search text
			if (Conversions.ToString(Strings.Trim(search)) != Conversions.ToString(""))
			{
				IEnumerable<FileItem> matches = null;
				// When chk1 (Match Case) is unchecked, both the item text and the pattern are
				// lower-cased, so matching ignores case. When checked, the Binary compare matches
				// case exactly.
				if (!this.chk1.Checked)
				{
					switch (this.cmbColName.SelectedIndex)
					{
						case 0:
							matches = Enumerable.Where(ProjectHost.Forms.frmMain.ImageListView1.Items, (item) => LikeOperator.LikeString(Strings.LCase(item.Text), Strings.LCase(search), CompareMethod.Binary));
							break;
						case 1:
							matches = Enumerable.Where(ProjectHost.Forms.frmMain.ImageListView1.Items, (item) => LikeOperator.LikeString(Strings.LCase(item.FilePath), Strings.LCase(search), CompareMethod.Binary));
							break;
					}
				}
				else
				{
					switch (this.cmbColName.SelectedIndex)
					{
						case 0:
							matches = Enumerable.Where(ProjectHost.Forms.frmMain.ImageListView1.Items, (item) => LikeOperator.LikeString(item.Text, search, CompareMethod.Binary));
							break;
						case 1:
							matches = Enumerable.Where(ProjectHost.Forms.frmMain.ImageListView1.Items, (item) => LikeOperator.LikeString(item.FilePath, search, CompareMethod.Binary));
							break;
					}
				}
				//Loop to Images
				foreach (FileItem item in matches) {
					// Checked is set by name at run time, so a renamed or removed Checked member
					// fails only when this line runs.
					NewLateBinding.LateSet(item, null, "Checked", new object[] { mark }, null, null);
				}
				// Redraws the list view so the changed checked states show.
				ProjectHost.Forms.frmMain.ImageListView1.Refresh();
			}
		}
	}
}
