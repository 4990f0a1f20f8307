using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace FileCopyDialog
{
	[DesignerGenerated]
	public partial class CopyProgressForm : BaseForms.BaseForm
	{
		/// <summary>
		/// The fields below back the designer properties and are set only through them.
		/// </summary>
		private IContainer components;
		private System.Windows.Forms.Panel _Panel2;
		private System.Windows.Forms.CheckBox _LaunchAfterCheck;
		private System.Windows.Forms.CheckBox _CreateSubfolderCheck;
		private System.Windows.Forms.Panel _border2;
		private System.Windows.Forms.Label _lblPercent;
		private System.Windows.Forms.Label _DetailLabel;
		private System.Windows.Forms.ProgressBar _CopyProgress;
		private System.Windows.Forms.Label _MessageLabel;
		private System.Windows.Forms.PictureBox _PictureBox1;
		private System.Windows.Forms.Button _btnNo;
		private System.Windows.Forms.Button _btnYes;
		private System.Windows.Forms.Timer _Timer1;
		private System.ComponentModel.BackgroundWorker _BackgroundWorker1;
		private System.Windows.Forms.Label _lnkFree;

		public CopyProgressForm()
		{
			// Load is hooked before InitializeComponent. The defaults below must be in place
			// before Load reads MoveFiles, which callers can set after construction.
			this.Load += new System.EventHandler(this.CopyProgressForm_Load);
			this.cancelRequested = false;
			this.currentFilePath = "";
			this.MoveFiles = false;
			this.InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Only the components container is disposed here. It owns Timer1, while the
				// background worker is not added to it.
				if (disposing && (this.components != null))
					this.components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(CopyProgressForm));
			this.Panel2 = new System.Windows.Forms.Panel();
			this.lnkFree = new System.Windows.Forms.Label();
			this.LaunchAfterCheck = new System.Windows.Forms.CheckBox();
			this.CreateSubfolderCheck = new System.Windows.Forms.CheckBox();
			this.border2 = new System.Windows.Forms.Panel();
			this.lblPercent = new System.Windows.Forms.Label();
			this.DetailLabel = new System.Windows.Forms.Label();
			this.CopyProgress = new System.Windows.Forms.ProgressBar();
			this.MessageLabel = new System.Windows.Forms.Label();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnNo = new System.Windows.Forms.Button();
			this.btnYes = new System.Windows.Forms.Button();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			SuspendLayout();
			//
			//Panel2
			//
			this.Panel2.BackColor = System.Drawing.Color.White;
			this.Panel2.Controls.Add(this.btnYes);
			this.Panel2.Controls.Add(this.LaunchAfterCheck);
			this.Panel2.Controls.Add(this.CreateSubfolderCheck);
			this.Panel2.Controls.Add(this.border2);
			this.Panel2.Controls.Add(this.lblPercent);
			this.Panel2.Controls.Add(this.DetailLabel);
			this.Panel2.Controls.Add(this.CopyProgress);
			this.Panel2.Controls.Add(this.MessageLabel);
			this.Panel2.Controls.Add(this.PictureBox1);
			this.Panel2.Controls.Add(this.btnNo);
			this.Panel2.Controls.Add(this.lnkFree);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel2.Location = new System.Drawing.Point(4, 34);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(492, 202);
			this.Panel2.TabIndex = 3;
			//
			//lnkFree
			//
			this.lnkFree.Image = (System.Drawing.Image)componentResourceManager.GetObject("lnkFree.Image");
			this.lnkFree.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkFree.Location = new System.Drawing.Point(12, 166);
			this.lnkFree.Name = "lnkFree";
			this.lnkFree.Size = new System.Drawing.Size(178, 18);
			this.lnkFree.TabIndex = 105;
			this.lnkFree.Text = "Ad Removal Blocked";
			this.lnkFree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkFree.Visible = false;
			//
			//LaunchAfterCheck
			//
			this.LaunchAfterCheck.AutoSize = true;
			this.LaunchAfterCheck.Checked = true;
			this.LaunchAfterCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.LaunchAfterCheck.Location = new System.Drawing.Point(22, 110);
			this.LaunchAfterCheck.Name = "chk2";
			this.LaunchAfterCheck.Size = new System.Drawing.Size(222, 19);
			this.LaunchAfterCheck.TabIndex = 104;
			this.LaunchAfterCheck.Text = "Start Downloading Files Now!?";
			this.LaunchAfterCheck.UseVisualStyleBackColor = true;
			//
			//CreateSubfolderCheck
			//
			this.CreateSubfolderCheck.AutoSize = true;
			this.CreateSubfolderCheck.Checked = true;
			this.CreateSubfolderCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CreateSubfolderCheck.Location = new System.Drawing.Point(22, 86);
			this.CreateSubfolderCheck.Name = "chk1";
			this.CreateSubfolderCheck.Size = new System.Drawing.Size(180, 19);
			this.CreateSubfolderCheck.TabIndex = 103;
			this.CreateSubfolderCheck.Text = "Maintain Directory Structure";
			this.CreateSubfolderCheck.UseVisualStyleBackColor = true;
			//
			//border2
			//
			this.border2.BackColor = System.Drawing.Color.FromArgb(208, 223, 244);
			this.border2.Location = new System.Drawing.Point(5, 147);
			this.border2.Name = "border2";
			this.border2.Size = new System.Drawing.Size(483, 1);
			this.border2.TabIndex = 102;
			//
			//lblPercent
			//
			this.lblPercent.AutoSize = true;
			this.lblPercent.Location = new System.Drawing.Point(443, 110);
			this.lblPercent.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(16, 15);
			this.lblPercent.TabIndex = 101;
			this.lblPercent.Text = "%";
			this.lblPercent.Visible = false;
			//
			//DetailLabel
			//
			this.DetailLabel.AutoEllipsis = true;
			this.DetailLabel.Location = new System.Drawing.Point(20, 87);
			this.DetailLabel.Name = "lbl2";
			this.DetailLabel.Size = new System.Drawing.Size(403, 18);
			this.DetailLabel.TabIndex = 100;
			this.DetailLabel.Text = "";
			this.DetailLabel.Visible = false;
			//
			//CopyProgress
			//
			this.CopyProgress.Location = new System.Drawing.Point(22, 109);
			this.CopyProgress.Name = "pbar";
			this.CopyProgress.Size = new System.Drawing.Size(410, 20);
			this.CopyProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.CopyProgress.TabIndex = 99;
			this.CopyProgress.Visible = false;
			//
			//MessageLabel
			//
			this.MessageLabel.AutoEllipsis = true;
			this.MessageLabel.Location = new System.Drawing.Point(76, 15);
			this.MessageLabel.Name = "lbl1";
			this.MessageLabel.Size = new System.Drawing.Size(403, 48);
			this.MessageLabel.TabIndex = 98;
			this.MessageLabel.Text = "Are you want to start downloading files?";
			//
			//PictureBox1
			//
			this.PictureBox1.ErrorImage = (System.Drawing.Image)componentResourceManager.GetObject("PictureBox1.ErrorImage");
			this.PictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("PictureBox1.Image");
			this.PictureBox1.InitialImage = (System.Drawing.Image)componentResourceManager.GetObject("PictureBox1.InitialImage");
			this.PictureBox1.Location = new System.Drawing.Point(22, 15);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(48, 48);
			this.PictureBox1.TabIndex = 97;
			this.PictureBox1.TabStop = false;
			//
			//btnNo
			//
			this.btnNo.BackColor = System.Drawing.SystemColors.Control;
			this.btnNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnNo.ForeColor = System.Drawing.Color.Black;
			this.btnNo.Location = new System.Drawing.Point(379, 160);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new System.Drawing.Size(100, 30);
			this.btnNo.TabIndex = 95;
			this.btnNo.Text = "Cancel";
			this.btnNo.UseVisualStyleBackColor = true;
			//
			//btnYes
			//
			this.btnYes.BackColor = System.Drawing.SystemColors.Control;
			this.btnYes.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.btnYes.Location = new System.Drawing.Point(276, 160);
			this.btnYes.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new System.Drawing.Size(100, 30);
			this.btnYes.TabIndex = 96;
			this.btnYes.Text = "Download";
			this.btnYes.UseVisualStyleBackColor = true;
			//
			//form
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(500, 240);
			this.Controls.Add(this.Panel2);
			this.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Name = "frmSaveAs";
			this.ShowInTaskbar = false;
			this.Text = "Confirm";
			this.Controls.SetChildIndex(this.Panel2, 0);
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			ResumeLayout(false);
		}

		internal virtual System.Windows.Forms.Panel Panel2 {
			get { return this._Panel2; }
			// Setters are synchronized, so a swap of a control and its handler happens under the
			// instance lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._Panel2 = value; }
		}

		internal virtual System.Windows.Forms.CheckBox LaunchAfterCheck {
			get { return this._LaunchAfterCheck; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._LaunchAfterCheck = value; }
		}

		internal virtual System.Windows.Forms.CheckBox CreateSubfolderCheck {
			get { return this._CreateSubfolderCheck; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._CreateSubfolderCheck = value; }
		}

		internal virtual System.Windows.Forms.Panel border2 {
			get { return this._border2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._border2 = value; }
		}

		internal virtual System.Windows.Forms.Label lblPercent {
			get { return this._lblPercent; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lblPercent = value; }
		}

		internal virtual System.Windows.Forms.Label DetailLabel {
			get { return this._DetailLabel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._DetailLabel = value; }
		}

		internal virtual System.Windows.Forms.ProgressBar CopyProgress {
			get { return this._CopyProgress; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._CopyProgress = value; }
		}

		internal virtual System.Windows.Forms.Label MessageLabel {
			get { return this._MessageLabel; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._MessageLabel = value; }
		}

		internal virtual System.Windows.Forms.PictureBox PictureBox1 {
			get { return this._PictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._PictureBox1 = value; }
		}

		internal virtual System.Windows.Forms.Button btnNo {
			get { return this._btnNo; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The handler is taken off the old control and put on the new one. Replacing the
				// control moves the Click wiring with it, so no handler is left on a discarded
				// control.
				System.EventHandler handler = this.btnNo_Click;
				if (this._btnNo != null) {
					this._btnNo.Click -= handler;
				}
				this._btnNo = value;
				if (this._btnNo != null) {
					this._btnNo.Click += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.Button btnYes {
			get { return this._btnYes; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = this.btnYes_Click;
				if (this._btnYes != null) {
					this._btnYes.Click -= handler;
				}
				this._btnYes = value;
				if (this._btnYes != null) {
					this._btnYes.Click += handler;
				}
			}
		}

		internal virtual System.Windows.Forms.Timer Timer1 {
			get { return this._Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = this.Timer1_Tick;
				if (this._Timer1 != null) {
					this._Timer1.Tick -= handler;
				}
				this._Timer1 = value;
				if (this._Timer1 != null) {
					this._Timer1.Tick += handler;
				}
			}
		}

		internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1 {
			get { return this._BackgroundWorker1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Both worker events move together with the instance. Setting the property to null
				// leaves no handlers attached.
				System.ComponentModel.DoWorkEventHandler doWorkHandler = this.BackgroundWorker1_DoWork;
				System.ComponentModel.RunWorkerCompletedEventHandler completedHandler = this.BackgroundWorker1_RunWorkerCompleted;
				if (this._BackgroundWorker1 != null) {
					this._BackgroundWorker1.DoWork -= doWorkHandler;
					this._BackgroundWorker1.RunWorkerCompleted -= completedHandler;
				}
				this._BackgroundWorker1 = value;
				if (this._BackgroundWorker1 != null) {
					this._BackgroundWorker1.DoWork += doWorkHandler;
					this._BackgroundWorker1.RunWorkerCompleted += completedHandler;
				}
			}
		}

		internal virtual System.Windows.Forms.Label lnkFree {
			get { return this._lnkFree; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { this._lnkFree = value; }
		}
	}
}
