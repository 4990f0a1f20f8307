/*
 * A modal prompt whose two buttons are relabelled at load according to Mode, and whose click
 * handlers set DialogResult to match that mode. Callers set Mode, HighlightText and any Message
 * text before showing the dialog, because the Load handler reads them once. In BuyNow mode the Yes
 * button starts a process from a looked-up string and leaves the dialog open. The link label does
 * the same in every mode. Each control property rewires its Click handler when assigned, so the
 * assignments in InitializeComponent are what connect the handlers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace BuyNowPrompt
{
	[DesignerGenerated()]
	public partial class BuyNowDialog : BaseForms.BaseForm
	{
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components can be null, and base.Dispose sits in finally so it runs even if
				// component disposal throws.
				if (disposing && components is object)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private IContainer components;

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			if (!TextLookup.ResourceLookup.Q8oGaLLgLF(304))
				return;
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyNowDialog));
			TableLayoutPanel1 = new TableLayoutPanel();
			btnNo = new Button();
			PictureBox1 = new PictureBox();
			BuyNowLink = new LinkLabel();
			Message = new RichTextBox();
			btnYes = new Button();
			TableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
			SuspendLayout();
			// 
			// TableLayoutPanel1
			// 
			TableLayoutPanel1.BackColor = Color.White;
			TableLayoutPanel1.ColumnCount = 4;
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60.0f));
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
			TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			TableLayoutPanel1.Controls.Add(btnNo, 3, 1);
			TableLayoutPanel1.Controls.Add(PictureBox1, 0, 0);
			TableLayoutPanel1.Controls.Add(BuyNowLink, 0, 1);
			TableLayoutPanel1.Controls.Add(Message, 1, 0);
			TableLayoutPanel1.Controls.Add(btnYes, 2, 1);
			TableLayoutPanel1.Dock = DockStyle.Fill;
			TableLayoutPanel1.Location = new Point(3, 30);
			TableLayoutPanel1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1300);
			TableLayoutPanel1.Padding = new Padding(7, 10, 10, 0);
			TableLayoutPanel1.RowCount = 2;
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
			TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 47.0f));
			TableLayoutPanel1.Size = new Size(444, 177);
			TableLayoutPanel1.TabIndex = 133;
			// 
			// btnNo
			// 
			btnNo.Anchor = AnchorStyles.Left;
			btnNo.BackColor = SystemColors.Control;
			btnNo.DialogResult = DialogResult.Cancel;
			btnNo.Location = new Point(341, 138);
			btnNo.Name = TextLookup.ResourceLookup.DfZGExqrKp(872);
			btnNo.Size = new Size(90, 30);
			btnNo.TabIndex = 0;
			btnNo.Text = TextLookup.ResourceLookup.DfZGExqrKp(1040);
			btnNo.UseVisualStyleBackColor = true;
			// 
			// PictureBox1
			// 
			PictureBox1.Image = (Image)resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(124));
			PictureBox1.Location = new Point(10, 13);
			PictureBox1.Name = TextLookup.ResourceLookup.DfZGExqrKp(128);
			PictureBox1.Size = new Size(48, 48);
			PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			PictureBox1.TabIndex = 93;
			PictureBox1.TabStop = false;
			// 
			// BuyNowLink
			// 
			BuyNowLink.Anchor = AnchorStyles.Left;
			BuyNowLink.AutoSize = true;
			TableLayoutPanel1.SetColumnSpan(BuyNowLink, 2);
			BuyNowLink.Cursor = Cursors.Hand;
			BuyNowLink.Image = (Image)resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(2764));
			BuyNowLink.ImageAlign = ContentAlignment.MiddleLeft;
			BuyNowLink.LinkBehavior = LinkBehavior.HoverUnderline;
			BuyNowLink.LinkColor = Color.FromArgb(64, 64, 64);
			BuyNowLink.Location = new Point(10, 143);
			BuyNowLink.Name = TextLookup.ResourceLookup.DfZGExqrKp(2768);
			BuyNowLink.Padding = new Padding(28, 2, 0, 3);
			BuyNowLink.Size = new Size(83, 20);
			BuyNowLink.TabIndex = 131;
			BuyNowLink.TabStop = true;
			BuyNowLink.Text = TextLookup.ResourceLookup.DfZGExqrKp(2156);
			BuyNowLink.TextAlign = ContentAlignment.MiddleLeft;
			BuyNowLink.Visible = false;
			// 
			// Message
			// 
			Message.BackColor = Color.White;
			Message.BorderStyle = BorderStyle.None;
			TableLayoutPanel1.SetColumnSpan(Message, 3);
			Message.Dock = DockStyle.Fill;
			Message.ForeColor = Color.FromArgb(64, 64, 64);
			Message.Location = new Point(70, 13);
			Message.Name = TextLookup.ResourceLookup.DfZGExqrKp(2772);
			Message.ReadOnly = true;
			Message.Size = new Size(361, 114);
			Message.TabIndex = 95;
			Message.Text = "";
			// 
			// btnYes
			// 
			btnYes.Anchor = AnchorStyles.Right;
			btnYes.BackColor = SystemColors.Control;
			btnYes.Location = new Point(248, 138);
			btnYes.Margin = new Padding(3, 3, 0, 3);
			btnYes.Name = TextLookup.ResourceLookup.DfZGExqrKp(132);
			btnYes.Size = new Size(90, 30);
			btnYes.TabIndex = 1;
			btnYes.Text = TextLookup.ResourceLookup.DfZGExqrKp(2588);
			btnYes.UseVisualStyleBackColor = true;
			// 
			// BuyNowDialog
			// 
			AutoScaleDimensions = new SizeF(96.0f, 96.0f);
			AutoScaleMode = AutoScaleMode.Dpi;
			CancelButton = btnNo;
			ClientSize = new Size(450, 210);
			Controls.Add(TableLayoutPanel1);
			MinimizeBox = false;
			MinimumSize = new Size(450, 210);
			Name = TextLookup.ResourceLookup.DfZGExqrKp(2776);
			ShowInTaskbar = false;
			Text = TextLookup.ResourceLookup.DfZGExqrKp(2776);
			Controls.SetChildIndex(TableLayoutPanel1, 0);
			TableLayoutPanel1.ResumeLayout(false);
			TableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
			ResumeLayout(false);
		}

		internal virtual TableLayoutPanel TableLayoutPanel1 { get; set; }
		private Button _btnNo;
		internal virtual Button btnNo
		{
			get
			{
				return _btnNo;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detaching from the old control before attaching to the new one keeps a
				// reassignment from subscribing the handler twice.
				EventHandler obj = btnNo_Click;
				var withEventsField = _btnNo;
				if (withEventsField is object)
				{
					withEventsField.Click -= obj;
				}
				_btnNo = value;
				withEventsField = _btnNo;
				if (withEventsField is object)
				{
					withEventsField.Click += obj;
				}
			}
		}

		private Button _btnYes;
		internal virtual Button btnYes
		{
			get
			{
				return _btnYes;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnYes_Click;
				var withEventsField = _btnYes;
				if (withEventsField is object)
				{
					withEventsField.Click -= obj;
				}
				_btnYes = value;
				withEventsField = _btnYes;
				if (withEventsField is object)
				{
					withEventsField.Click += obj;
				}
			}
		}

		private PictureBox _pictureBox1;
		internal virtual PictureBox PictureBox1
		{
			get
			{
				return _pictureBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pictureBox1 = value;
			}
		}

		private LinkLabel _buyNowLink;
		internal virtual LinkLabel BuyNowLink
		{
			get
			{
				return _buyNowLink;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = BuyNowLink_Click;
				var withEventsField = _buyNowLink;
				if (withEventsField is object)
				{
					withEventsField.Click -= obj;
				}
				_buyNowLink = value;
				withEventsField = _buyNowLink;
				if (withEventsField is object)
				{
					withEventsField.Click += obj;
				}
			}
		}

		private RichTextBox _message;
		internal virtual RichTextBox Message
		{
			get
			{
				return _message;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_message = value;
			}
		}

		public enum DialogMode
		{
			OkOnly,
			BuyNow,
			YesNo,
			OkCancel
		}

		public DialogMode Mode;
		public string HighlightText;
		/// <summary>
		/// HighlightText starts empty, so unless a caller sets it, the Load handler skips the
		/// highlight step.
		/// </summary>
		public BuyNowDialog()
		{
			AppBootstrap.AppStartup2.SLV0fFIsptsZtjvFft17();
			Load += BuyNowDialog_Load;
			HighlightText = "";

			// This call is required by the designer.
			InitializeComponent();
		}

		private void BuyNowDialog_Load(object sender, EventArgs e)
		{
			if (TextLookup.ResourceLookup.Q8oGaLLgLF(308))
				return;
			btnMax.Visible = false;
			btnMin.Visible = false;
			// In OkOnly mode btnYes is hidden, so btnNo becomes the only button.
			if (Mode == DialogMode.OkOnly)
			{
				btnYes.Visible = false;
				btnNo.Text = TextLookup.ResourceLookup.DfZGExqrKp(924);
			}
			else if (Mode == DialogMode.BuyNow)
			{
				btnYes.Text = TextLookup.ResourceLookup.DfZGExqrKp(2780);
				btnNo.Text = TextLookup.ResourceLookup.DfZGExqrKp(924);
			}
			else if (Mode == DialogMode.YesNo)
			{
				btnYes.Text = TextLookup.ResourceLookup.DfZGExqrKp(828);
				btnNo.Text = TextLookup.ResourceLookup.DfZGExqrKp(876);
			}
			else if (Mode == DialogMode.OkCancel)
			{
				btnYes.Text = TextLookup.ResourceLookup.DfZGExqrKp(924);
				btnNo.Text = TextLookup.ResourceLookup.DfZGExqrKp(2784);
			}
			// CompareString treats null like an empty string. For example, with HighlightText
			// "Note", the text becomes "Note", a looked-up separator and then the old text. The
			// first 4 characters are then set in bold 10 pt SteelBlue.
			if (Operators.CompareString(HighlightText, "", false) != 0)
			{
				Message.Text = HighlightText + TextLookup.ResourceLookup.DfZGExqrKp(2788) + Message.Text;
				Message.SelectionStart = 0;
				Message.SelectionLength = Strings.Len(HighlightText);
				Message.SelectionFont = new Font(TextLookup.ResourceLookup.DfZGExqrKp(500), 10.0f, FontStyle.Bold);
				Message.SelectionColor = Color.SteelBlue;
			}
		}

		private void btnYes_Click(object sender, EventArgs e)
		{
			// This returns without Close and sets no result, so the dialog stays open after the
			// process starts.
			if (Mode == DialogMode.BuyNow)
			{
				System.Diagnostics.Process.Start(TextLookup.ResourceLookup.DfZGExqrKp(2512));
				return;
			}
			else if (Mode == DialogMode.OkCancel)
			{
				DialogResult = DialogResult.OK;
			}
			else if (Mode == DialogMode.YesNo)
			{
				DialogResult = DialogResult.Yes;
			}

			Close();
		}

		/// <summary>
		/// In BuyNow mode no branch matches, so the Cancel result that comes from btnNo's
		/// DialogResult setting stays in place.
		/// </summary>
		private void btnNo_Click(object sender, EventArgs e)
		{
			if (Mode == DialogMode.OkCancel)
			{
				DialogResult = DialogResult.Cancel;
			}
			else if (Mode == DialogMode.YesNo)
			{
				DialogResult = DialogResult.No;
			}
			else if (Mode == DialogMode.OkOnly)
			{
				DialogResult = DialogResult.OK;
			}

			Close();
		}

		private void BuyNowLink_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(TextLookup.ResourceLookup.DfZGExqrKp(2512));
		}
	}
}
