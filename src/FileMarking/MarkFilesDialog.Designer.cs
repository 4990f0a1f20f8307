using System.ComponentModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FileMarking
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class MarkFilesDialog : BaseForms.BaseForm
	{

		// Required by the Windows Form Designer
		private IContainer components;

		[AccessedThroughProperty("Panel2")]
		private Panel _Panel2;
		[AccessedThroughProperty("btnOK")]
		private Button _btnOK;
		[AccessedThroughProperty("btnUnmark")]
		private Button _btnUnmark;
		[AccessedThroughProperty("btnMark")]
		private Button _btnMark;
		[AccessedThroughProperty("Panel4")]
		private Panel _Panel4;
		[AccessedThroughProperty("ctxMenu")]
		private ContextMenuStrip _ctxMenu;
		[AccessedThroughProperty("AddFoldersToolStripMenuItem")]
		private ToolStripMenuItem _AddFoldersToolStripMenuItem;
		[AccessedThroughProperty("ToolStripMenuItem1")]
		private ToolStripSeparator _ToolStripMenuItem1;
		[AccessedThroughProperty("FileNameToolStripMenuItem")]
		private ToolStripMenuItem _FileNameToolStripMenuItem;
		[AccessedThroughProperty("FileSizeToolStripMenuItem")]
		private ToolStripMenuItem _FileSizeToolStripMenuItem;
		[AccessedThroughProperty("FileDateToolStripMenuItem")]
		private ToolStripMenuItem _FileDateToolStripMenuItem;
		[AccessedThroughProperty("FileExtensionToolStripMenuItem")]
		private ToolStripMenuItem _FileExtensionToolStripMenuItem;
		[AccessedThroughProperty("chk1")]
		private CheckBox _chk1;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("cmbColName")]
		private ComboBox _cmbColName;
		[AccessedThroughProperty("txt1")]
		private TextBox _txt1;
		[AccessedThroughProperty("ToolTip1")]
		private ToolTip _ToolTip1;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("Timer1")]
		private Timer _Timer1;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MarkFilesDialog));
			this.Panel2 = new Panel();
			this.Label2 = new Label();
			this.chk1 = new CheckBox();
			this.Label1 = new Label();
			this.cmbColName = new ComboBox();
			this.txt1 = new TextBox();
			this.Panel4 = new Panel();
			this.btnOK = new Button();
			this.btnUnmark = new Button();
			this.btnMark = new Button();
			this.ctxMenu = new ContextMenuStrip(this.components);
			this.AddFoldersToolStripMenuItem = new ToolStripMenuItem();
			this.ToolStripMenuItem1 = new ToolStripSeparator();
			this.FileNameToolStripMenuItem = new ToolStripMenuItem();
			this.FileExtensionToolStripMenuItem = new ToolStripMenuItem();
			this.FileSizeToolStripMenuItem = new ToolStripMenuItem();
			this.FileDateToolStripMenuItem = new ToolStripMenuItem();
			this.ToolTip1 = new ToolTip(this.components);
			this.Timer1 = new Timer(this.components);
			this.Panel2.SuspendLayout();
			this.ctxMenu.SuspendLayout();
			this.SuspendLayout();
			//
			//Panel2
			//
			this.Panel2.BackColor = Color.White;
			this.Panel2.Controls.Add(this.Label2);
			this.Panel2.Controls.Add(this.chk1);
			this.Panel2.Controls.Add(this.Label1);
			this.Panel2.Controls.Add(this.cmbColName);
			this.Panel2.Controls.Add(this.txt1);
			this.Panel2.Controls.Add(this.Panel4);
			this.Panel2.Controls.Add(this.btnOK);
			this.Panel2.Controls.Add(this.btnUnmark);
			this.Panel2.Controls.Add(this.btnMark);
			this.Panel2.Dock = DockStyle.Fill;
			this.Panel2.Location = new Point(3, 30);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new Size(524, 217);
			this.Panel2.TabIndex = 3;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Font = new Font("Verdana", 9.0f);
			this.Label2.ForeColor = Color.FromArgb(64, 64, 64);
			this.Label2.Image = (Image)resources.GetObject("Label2.Image");
			this.Label2.ImageAlign = ContentAlignment.MiddleRight;
			this.Label2.Location = new Point(15, 80);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(97, 18);
			this.Label2.TabIndex = 158;
			this.Label2.Text = "Wildcard (*?)";
			this.ToolTip1.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip"));
			//
			//chk1
			//
			this.chk1.AutoSize = true;
			this.chk1.ForeColor = Color.FromArgb(64, 64, 64);
			this.chk1.Location = new Point(265, 40);
			this.chk1.Name = "chk1";
			this.chk1.Size = new Size(88, 19);
			this.chk1.TabIndex = 157;
			this.chk1.Text = "Match Case";
			this.chk1.UseVisualStyleBackColor = true;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new Font("Verdana", 9.0f);
			this.Label1.ForeColor = Color.FromArgb(64, 64, 64);
			this.Label1.Location = new Point(14, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(82, 18);
			this.Label1.TabIndex = 155;
			this.Label1.Text = "Search For";
			//
			//cmbColName
			//
			this.cmbColName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbColName.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.cmbColName.ForeColor = Color.FromArgb(64, 64, 64);
			this.cmbColName.Items.AddRange(new object[] {
				"File name",
				"File path"
			});
			this.cmbColName.Location = new Point(17, 38);
			this.cmbColName.Name = "cmbColName";
			this.cmbColName.Size = new Size(233, 25);
			this.cmbColName.TabIndex = 154;
			//
			//txt1
			//
			this.txt1.BackColor = Color.AliceBlue;
			this.txt1.Font = new Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.txt1.ForeColor = Color.FromArgb(64, 64, 64);
			this.txt1.Location = new Point(18, 103);
			this.txt1.MinimumSize = new Size(10, 10);
			this.txt1.Name = "txt1";
			this.txt1.Size = new Size(487, 25);
			this.txt1.TabIndex = 153;
			//
			//Panel4
			//
			this.Panel4.BackColor = Color.LightSteelBlue;
			this.Panel4.Location = new Point(2, 150);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new Size(518, 1);
			this.Panel4.TabIndex = 141;
			//
			//btnOK
			//
			this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Font = new Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnOK.Location = new Point(408, 166);
			this.btnOK.Margin = new Padding(3, 3, 3, 0);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(100, 32);
			this.btnOK.TabIndex = 140;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			//
			//btnUnmark
			//
			this.btnUnmark.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnUnmark.Font = new Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnUnmark.Location = new Point(138, 166);
			this.btnUnmark.Margin = new Padding(3, 3, 0, 0);
			this.btnUnmark.Name = "btnUnmark";
			this.btnUnmark.Size = new Size(115, 32);
			this.btnUnmark.TabIndex = 139;
			this.btnUnmark.Text = "Unmark All";
			this.btnUnmark.UseVisualStyleBackColor = true;
			//
			//btnMark
			//
			this.btnMark.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnMark.Font = new Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte("0"));
			this.btnMark.Location = new Point(19, 166);
			this.btnMark.Margin = new Padding(3, 3, 0, 0);
			this.btnMark.Name = "btnMark";
			this.btnMark.Size = new Size(115, 32);
			this.btnMark.TabIndex = 138;
			this.btnMark.Text = "Mark All";
			this.btnMark.UseVisualStyleBackColor = true;
			//
			//ctxMenu
			//
			this.ctxMenu.Items.AddRange(new ToolStripItem[] {
				this.AddFoldersToolStripMenuItem,
				this.ToolStripMenuItem1,
				this.FileNameToolStripMenuItem,
				this.FileExtensionToolStripMenuItem,
				this.FileSizeToolStripMenuItem,
				this.FileDateToolStripMenuItem
			});
			this.ctxMenu.Name = "ctxMenu";
			this.ctxMenu.Size = new Size(156, 120);
			//
			//AddFoldersToolStripMenuItem
			//
			this.AddFoldersToolStripMenuItem.Name = "AddFoldersToolStripMenuItem";
			this.AddFoldersToolStripMenuItem.Size = new Size(155, 22);
			this.AddFoldersToolStripMenuItem.Text = "Add Folder(s)...";
			//
			//ToolStripMenuItem1
			//
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			this.ToolStripMenuItem1.Size = new Size(152, 6);
			//
			//FileNameToolStripMenuItem
			//
			this.FileNameToolStripMenuItem.Name = "FileNameToolStripMenuItem";
			this.FileNameToolStripMenuItem.Size = new Size(155, 22);
			this.FileNameToolStripMenuItem.Text = "File name";
			//
			//FileExtensionToolStripMenuItem
			//
			this.FileExtensionToolStripMenuItem.Name = "FileExtensionToolStripMenuItem";
			this.FileExtensionToolStripMenuItem.Size = new Size(155, 22);
			this.FileExtensionToolStripMenuItem.Text = "File extension";
			//
			//FileSizeToolStripMenuItem
			//
			this.FileSizeToolStripMenuItem.Name = "FileSizeToolStripMenuItem";
			this.FileSizeToolStripMenuItem.Size = new Size(155, 22);
			this.FileSizeToolStripMenuItem.Text = "File size";
			//
			//FileDateToolStripMenuItem
			//
			this.FileDateToolStripMenuItem.Name = "FileDateToolStripMenuItem";
			this.FileDateToolStripMenuItem.Size = new Size(155, 22);
			this.FileDateToolStripMenuItem.Text = "File date";
			//
			//ToolTip1
			//
			this.ToolTip1.AutoPopDelay = 10000;
			this.ToolTip1.BackColor = Color.White;
			this.ToolTip1.InitialDelay = 500;
			this.ToolTip1.IsBalloon = true;
			this.ToolTip1.ReshowDelay = 100;
			//
			//Timer1
			//
			this.Timer1.Enabled = true;
			//
			//Form1
			//
			this.AutoScaleDimensions = new SizeF(96.0f, 96.0f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(530, 250);
			this.ControlBox = false;
			this.Controls.Add(this.Panel2);
			this.Name = "Form1";
			this.ShowInTaskbar = false;
			this.Text = "Quick Search";
			this.Controls.SetChildIndex(this.Panel2, 0);
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.ctxMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		internal virtual Panel Panel2
		{
			get { return this._Panel2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._Panel2 = value; }
		}
		internal virtual Button btnOK
		{
			get { return this._btnOK; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._btnOK = value; }
		}
		internal virtual Button btnUnmark
		{
			get { return this._btnUnmark; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler btnUnmark_ClickEventHandler = this.btnUnmark_Click;
				if (this._btnUnmark != null) {
					this._btnUnmark.Click -= btnUnmark_ClickEventHandler;
				}

				this._btnUnmark = value;
				if (this._btnUnmark != null) {
					this._btnUnmark.Click += btnUnmark_ClickEventHandler;
				}

			}
		}
		internal virtual Button btnMark
		{
			get { return this._btnMark; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler btnMark_ClickEventHandler = this.btnMark_Click;
				if (this._btnMark != null) {
					this._btnMark.Click -= btnMark_ClickEventHandler;
				}

				this._btnMark = value;
				if (this._btnMark != null) {
					this._btnMark.Click += btnMark_ClickEventHandler;
				}

			}
		}
		internal virtual Panel Panel4
		{
			get { return this._Panel4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._Panel4 = value; }
		}
		internal virtual ContextMenuStrip ctxMenu
		{
			get { return this._ctxMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._ctxMenu = value; }
		}
		internal virtual ToolStripMenuItem AddFoldersToolStripMenuItem
		{
			get { return this._AddFoldersToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._AddFoldersToolStripMenuItem = value; }
		}
		internal virtual ToolStripSeparator ToolStripMenuItem1
		{
			get { return this._ToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._ToolStripMenuItem1 = value; }
		}
		internal virtual ToolStripMenuItem FileNameToolStripMenuItem
		{
			get { return this._FileNameToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._FileNameToolStripMenuItem = value; }
		}
		internal virtual ToolStripMenuItem FileSizeToolStripMenuItem
		{
			get { return this._FileSizeToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._FileSizeToolStripMenuItem = value; }
		}
		internal virtual ToolStripMenuItem FileDateToolStripMenuItem
		{
			get { return this._FileDateToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._FileDateToolStripMenuItem = value; }
		}
		internal virtual ToolStripMenuItem FileExtensionToolStripMenuItem
		{
			get { return this._FileExtensionToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._FileExtensionToolStripMenuItem = value; }
		}
		internal virtual CheckBox chk1
		{
			get { return this._chk1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._chk1 = value; }
		}
		internal virtual Label Label1
		{
			get { return this._Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._Label1 = value; }
		}
		internal virtual ComboBox cmbColName
		{
			get { return this._cmbColName; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._cmbColName = value; }
		}
		internal virtual TextBox txt1
		{
			get { return this._txt1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._txt1 = value; }
		}
		internal virtual ToolTip ToolTip1
		{
			get { return this._ToolTip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._ToolTip1 = value; }
		}
		internal virtual Label Label2
		{
			get { return this._Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._Label2 = value; }
		}
		internal virtual Timer Timer1
		{
			get { return this._Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._Timer1 = value; }
		}
	}
}
