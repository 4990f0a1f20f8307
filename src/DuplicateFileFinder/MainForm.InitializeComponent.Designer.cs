using System;
using System.Windows.Forms;

namespace DuplicateFileFinder
{
	public partial class MainForm : global::BaseForms.BaseForm
	{
		
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			if (TextLookup.ResourceLookup.Q8oGaLLgLF(188))
			{
				this.components = new global::System.ComponentModel.Container();
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
				this.Panel4 = new global::System.Windows.Forms.Panel();
				this.TablessControl1 = new global::TabControls.TabbedControl();
				this.TabPage1 = new global::System.Windows.Forms.TabPage();
				this.lblIntro = new global::System.Windows.Forms.Label();
				this.PictureBox2 = new global::System.Windows.Forms.PictureBox();
				this.TabPage3 = new global::System.Windows.Forms.TabPage();
				this.ElapsedTimeLabel = new global::System.Windows.Forms.Label();
				this.InfoLabel1 = new global::System.Windows.Forms.Label();
				this.InfoLabel2 = new global::System.Windows.Forms.Label();
				this.CircleProgress1 = new global::ProgressRing.CircularProgress();
				this.btnCancel = new global::System.Windows.Forms.Button();
				this.TabPage2 = new global::System.Windows.Forms.TabPage();
				this.MainLayoutPanel = new global::System.Windows.Forms.TableLayoutPanel();
				this.pnlSplit = new global::System.Windows.Forms.Panel();
				this.SecondaryLayoutPanel = new global::System.Windows.Forms.TableLayoutPanel();
				this.LayoutPanel = new global::System.Windows.Forms.TableLayoutPanel();
				this.lblMsg2 = new global::System.Windows.Forms.Label();
				this.lblMsg1 = new global::System.Windows.Forms.Label();
				this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
				this.tsAction = new global::System.Windows.Forms.ToolStrip();
				this.tsAutomark = new global::System.Windows.Forms.ToolStripDropDownButton();
				this.MarkMenu = new global::System.Windows.Forms.ContextMenuStrip(components);
				this.mNone = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mInvert = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSep1 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mMarkAllDupes = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSep2 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mSelByDate = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkOlder = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkNewer = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSelByFileSize = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkBigFiles = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkSmallFiles = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSelByFileName = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkLongFiles = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkShortFiles = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSep5 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mMarkLongPaths = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkShortPaths = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSep3 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mSelByLoc = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSelByText = new global::System.Windows.Forms.ToolStripMenuItem();
				this.tsClearMark = new global::System.Windows.Forms.ToolStripButton();
				this.ToolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
				this.tsDelete = new global::System.Windows.Forms.ToolStripButton();
				this.tsMove = new global::System.Windows.Forms.ToolStripButton();
				this.tsCopy = new global::System.Windows.Forms.ToolStripButton();
				this.ToolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
				this.tsExport = new global::System.Windows.Forms.ToolStripButton();
				this.SplitContainer2 = new global::System.Windows.Forms.SplitContainer();
				this.ImageListView1 = new global::Controls.ImageListView.ImageListView();
				this.cMenuAction = new global::System.Windows.Forms.ContextMenuStrip(components);
				this.mMark = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkSelFolder1 = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkSelFolder2 = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mUnMark = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mUnMarkSelFolder1 = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mUnMarkSelFolder2 = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMarkSel = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mUnMarkSel = new global::System.Windows.Forms.ToolStripMenuItem();
				this.MarkSeparator = new global::System.Windows.Forms.ToolStripSeparator();
				this.mCopy = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMove = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mDelete = new global::System.Windows.Forms.ToolStripMenuItem();
				this.ToolStripSeparator5 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mOpenFile = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mOpenFolder = new global::System.Windows.Forms.ToolStripMenuItem();
				this.ToolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mCopyFilePath = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mCopyFolderPath = new global::System.Windows.Forms.ToolStripMenuItem();
				this.ToolStripSeparator7 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mFileProperties = new global::System.Windows.Forms.ToolStripMenuItem();
				this.m_action = new global::System.Windows.Forms.ToolStripMenuItem();
				this.PreviewPage1 = new global::PhotoGallery.PreviewPage();
				this.gBoxSearch = new global::System.Windows.Forms.GroupBox();
				this.lnkMore = new global::System.Windows.Forms.LinkLabel();
				this.optSamePics = new global::System.Windows.Forms.RadioButton();
				this.chkFlipped = new global::System.Windows.Forms.CheckBox();
				this.optSimilarPics = new global::System.Windows.Forms.RadioButton();
				this.chkRotate = new global::System.Windows.Forms.CheckBox();
				this.pnlBack = new global::System.Windows.Forms.Panel();
				this.PathList = new global::PathPicker.PathListControl();
				this.SplitContainer1 = new global::System.Windows.Forms.SplitContainer();
				this.btmPanel = new global::System.Windows.Forms.Panel();
				this.btnThumb = new global::System.Windows.Forms.Button();
				this.btnListview = new global::System.Windows.Forms.Button();
				this.Zoom1 = new global::QuantityInput.ImageZoomControl();
				this.lblStatus = new global::System.Windows.Forms.Label();
				this.tMenu = new global::System.Windows.Forms.MenuStrip();
				this.m_file = new global::System.Windows.Forms.ToolStripMenuItem();
				this.m_newSession = new global::System.Windows.Forms.ToolStripMenuItem();
				this.FileMenuSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
				this.m_SaveResult = new global::System.Windows.Forms.ToolStripMenuItem();
				this.m_LoadResult = new global::System.Windows.Forms.ToolStripMenuItem();
				this.FileMenuSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mExport = new global::System.Windows.Forms.ToolStripMenuItem();
				this.FileMenuSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
				this.m_close = new global::System.Windows.Forms.ToolStripMenuItem();
				this.m_view = new global::System.Windows.Forms.ToolStripMenuItem();
				this.m_Language = new global::System.Windows.Forms.ToolStripMenuItem();
				this.m_EditLanguage = new global::System.Windows.Forms.ToolStripMenuItem();
				this.EditLanguageSeparator = new global::System.Windows.Forms.ToolStripSeparator();
				this.mTextSize = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSmall = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mMedium = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mLarge = new global::System.Windows.Forms.ToolStripMenuItem();
				this.ToolStripMenuItem1 = new global::System.Windows.Forms.ToolStripSeparator();
				this.mHideSearchOptions = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mHidePreview = new global::System.Windows.Forms.ToolStripMenuItem();
				this.ToolStripMenuItem2 = new global::System.Windows.Forms.ToolStripSeparator();
				this.m_Thumbnail = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mDetailView = new global::System.Windows.Forms.ToolStripMenuItem();
				this.DetailViewSeparator = new global::System.Windows.Forms.ToolStripSeparator();
				this.m_AlwaysOnTop = new global::System.Windows.Forms.ToolStripMenuItem();
				this.m_help = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mBuyNow = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mActivatePro = new global::System.Windows.Forms.ToolStripMenuItem();
				this.mSepBuy = new global::System.Windows.Forms.ToolStripSeparator();
				this.m_OnlineHelp = new global::System.Windows.Forms.ToolStripMenuItem();
				this.FaqMenu = new global::System.Windows.Forms.ToolStripMenuItem();
				this.FaqSeparator = new global::System.Windows.Forms.ToolStripSeparator();
				this.m_CheckUpdate = new global::System.Windows.Forms.ToolStripMenuItem();
				this.m_CreateTicket = new global::System.Windows.Forms.ToolStripMenuItem();
				this.CreateTicketSeparator = new global::System.Windows.Forms.ToolStripSeparator();
				this.m_AboutUs = new global::System.Windows.Forms.ToolStripMenuItem();
				this.lnkActivatePro = new global::System.Windows.Forms.Label();
				this.Panel4.SuspendLayout();
				this.TablessControl1.SuspendLayout();
				this.TabPage1.SuspendLayout();
				((global::System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
				this.TabPage3.SuspendLayout();
				this.TabPage2.SuspendLayout();
				this.MainLayoutPanel.SuspendLayout();
				this.SecondaryLayoutPanel.SuspendLayout();
				this.LayoutPanel.SuspendLayout();
				((global::System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
				this.tsAction.SuspendLayout();
				this.MarkMenu.SuspendLayout();
				((global::System.ComponentModel.ISupportInitialize)SplitContainer2).BeginInit();
				this.SplitContainer2.Panel1.SuspendLayout();
				this.SplitContainer2.Panel2.SuspendLayout();
				this.SplitContainer2.SuspendLayout();
				this.cMenuAction.SuspendLayout();
				this.gBoxSearch.SuspendLayout();
				this.pnlBack.SuspendLayout();
				((global::System.ComponentModel.ISupportInitialize)SplitContainer1).BeginInit();
				this.SplitContainer1.Panel1.SuspendLayout();
				this.SplitContainer1.Panel2.SuspendLayout();
				this.SplitContainer1.SuspendLayout();
				this.btmPanel.SuspendLayout();
				this.tMenu.SuspendLayout();
				this.SuspendLayout();
				//
				//Panel4
				//
				this.Panel4.BackColor = global::System.Drawing.Color.White;
				this.Panel4.Controls.Add(this.TablessControl1);
				this.Panel4.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.Panel4.Location = new global::System.Drawing.Point(0, 0);
				this.Panel4.Name = TextLookup.ResourceLookup.DfZGExqrKp(652);
				this.Panel4.Size = new global::System.Drawing.Size(844, 391);
				this.Panel4.TabIndex = 4;
				//
				//TablessControl1
				//
				this.TablessControl1.Controls.Add(this.TabPage1);
				this.TablessControl1.Controls.Add(this.TabPage3);
				this.TablessControl1.Controls.Add(this.TabPage2);
				this.TablessControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.TablessControl1.Location = new global::System.Drawing.Point(0, 0);
				this.TablessControl1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1336);
				this.TablessControl1.SelectedIndex = 0;
				this.TablessControl1.Size = new global::System.Drawing.Size(844, 391);
				this.TablessControl1.TabIndex = 26;
				//
				//TabPage1
				//
				this.TabPage1.Controls.Add(this.lblIntro);
				this.TabPage1.Controls.Add(this.PictureBox2);
				this.TabPage1.Location = new global::System.Drawing.Point(4, 24);
				this.TabPage1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1340);
				this.TabPage1.Padding = new global::System.Windows.Forms.Padding(3);
				this.TabPage1.Size = new global::System.Drawing.Size(836, 363);
				this.TabPage1.TabIndex = 0;
				this.TabPage1.Text = TextLookup.ResourceLookup.DfZGExqrKp(1344);
				this.TabPage1.UseVisualStyleBackColor = true;
				//
				//lblIntro
				//
				this.lblIntro.Anchor = global::System.Windows.Forms.AnchorStyles.None;
				this.lblIntro.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.lblIntro.Location = new global::System.Drawing.Point(59, 179);
				this.lblIntro.Name = TextLookup.ResourceLookup.DfZGExqrKp(1348);
				this.lblIntro.Size = new global::System.Drawing.Size(719, 181);
				this.lblIntro.TabIndex = 2;
				this.lblIntro.Text = resources.GetString(TextLookup.ResourceLookup.DfZGExqrKp(1352));
				//
				//PictureBox2
				//
				this.PictureBox2.Anchor = global::System.Windows.Forms.AnchorStyles.None;
				this.PictureBox2.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1356)));
				this.PictureBox2.Location = new global::System.Drawing.Point(63, 37);
				this.PictureBox2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1360);
				this.PictureBox2.Size = new global::System.Drawing.Size(128, 128);
				this.PictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.PictureBox2.TabIndex = 1;
				this.PictureBox2.TabStop = false;
				//
				//TabPage3
				//
				this.TabPage3.Controls.Add(this.ElapsedTimeLabel);
				this.TabPage3.Controls.Add(this.InfoLabel1);
				this.TabPage3.Controls.Add(this.InfoLabel2);
				this.TabPage3.Controls.Add(this.CircleProgress1);
				this.TabPage3.Controls.Add(this.btnCancel);
				this.TabPage3.Location = new global::System.Drawing.Point(4, 24);
				this.TabPage3.Name = TextLookup.ResourceLookup.DfZGExqrKp(1364);
				this.TabPage3.Padding = new global::System.Windows.Forms.Padding(3);
				this.TabPage3.Size = new global::System.Drawing.Size(836, 363);
				this.TabPage3.TabIndex = 2;
				this.TabPage3.Text = TextLookup.ResourceLookup.DfZGExqrKp(1368);
				this.TabPage3.UseVisualStyleBackColor = true;
				//
				//ElapsedTimeLabel
				//
				this.ElapsedTimeLabel.Anchor = global::System.Windows.Forms.AnchorStyles.None;
				this.ElapsedTimeLabel.AutoSize = true;
				this.ElapsedTimeLabel.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.ElapsedTimeLabel.Location = new global::System.Drawing.Point(366, 203);
				this.ElapsedTimeLabel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1372);
				this.ElapsedTimeLabel.Size = new global::System.Drawing.Size(163, 20);
				this.ElapsedTimeLabel.TabIndex = 3;
				this.ElapsedTimeLabel.Text = TextLookup.ResourceLookup.DfZGExqrKp(1376);
				//
				//InfoLabel1
				//
				this.InfoLabel1.Anchor = global::System.Windows.Forms.AnchorStyles.None;
				this.InfoLabel1.BackColor = global::System.Drawing.Color.Transparent;
				this.InfoLabel1.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(524), 11.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.InfoLabel1.Location = new global::System.Drawing.Point(366, 112);
				this.InfoLabel1.Name = TextLookup.ResourceLookup.DfZGExqrKp(856);
				this.InfoLabel1.Size = new global::System.Drawing.Size(207, 20);
				this.InfoLabel1.TabIndex = 2;
				this.InfoLabel1.Text = TextLookup.ResourceLookup.DfZGExqrKp(1380);
				//
				//InfoLabel2
				//
				this.InfoLabel2.Anchor = global::System.Windows.Forms.AnchorStyles.None;
				this.InfoLabel2.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.InfoLabel2.Location = new global::System.Drawing.Point(366, 154);
				this.InfoLabel2.Name = TextLookup.ResourceLookup.DfZGExqrKp(844);
				this.InfoLabel2.Size = new global::System.Drawing.Size(438, 20);
				this.InfoLabel2.TabIndex = 4;
				this.InfoLabel2.Text = TextLookup.ResourceLookup.DfZGExqrKp(1384);
				//
				//CircleProgress1
				//
				this.CircleProgress1.Anchor = global::System.Windows.Forms.AnchorStyles.None;
				this.CircleProgress1.Location = new global::System.Drawing.Point(96, 69);
				this.CircleProgress1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1388);
				this.CircleProgress1.pValue = 0;
				this.CircleProgress1.Size = new global::System.Drawing.Size(250, 250);
				this.CircleProgress1.TabIndex = 0;
				//
				//btnCancel
				//
				this.btnCancel.Anchor = global::System.Windows.Forms.AnchorStyles.None;
				this.btnCancel.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.btnCancel.Location = new global::System.Drawing.Point(366, 259);
				this.btnCancel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1036);
				this.btnCancel.Size = new global::System.Drawing.Size(130, 30);
				this.btnCancel.TabIndex = 1;
				this.btnCancel.Text = TextLookup.ResourceLookup.DfZGExqrKp(1040);
				this.btnCancel.UseVisualStyleBackColor = true;
				//
				//TabPage2
				//
				this.TabPage2.Controls.Add(this.MainLayoutPanel);
				this.TabPage2.Location = new global::System.Drawing.Point(4, 24);
				this.TabPage2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1392);
				this.TabPage2.Padding = new global::System.Windows.Forms.Padding(3);
				this.TabPage2.Size = new global::System.Drawing.Size(836, 363);
				this.TabPage2.TabIndex = 1;
				this.TabPage2.Text = TextLookup.ResourceLookup.DfZGExqrKp(1396);
				this.TabPage2.UseVisualStyleBackColor = true;
				//
				//MainLayoutPanel
				//
				this.MainLayoutPanel.ColumnCount = 1;
				this.MainLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
				this.MainLayoutPanel.Controls.Add(this.pnlSplit, 0, 1);
				this.MainLayoutPanel.Controls.Add(this.SecondaryLayoutPanel, 0, 0);
				this.MainLayoutPanel.Controls.Add(this.SplitContainer2, 0, 2);
				this.MainLayoutPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.MainLayoutPanel.Location = new global::System.Drawing.Point(3, 3);
				this.MainLayoutPanel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1268);
				this.MainLayoutPanel.RowCount = 3;
				this.MainLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 50f));
				this.MainLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
				this.MainLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
				this.MainLayoutPanel.Size = new global::System.Drawing.Size(830, 357);
				this.MainLayoutPanel.TabIndex = 0;
				//
				//pnlSplit
				//
				this.pnlSplit.Anchor = (global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right));
				this.pnlSplit.BackColor = global::System.Drawing.Color.FromArgb(185, 209, 234);
				this.MainLayoutPanel.SetColumnSpan(this.pnlSplit, 2);
				this.pnlSplit.Location = new global::System.Drawing.Point(3, 53);
				this.pnlSplit.Name = TextLookup.ResourceLookup.DfZGExqrKp(1400);
				this.pnlSplit.Size = new global::System.Drawing.Size(824, 1);
				this.pnlSplit.TabIndex = 26;
				//
				//SecondaryLayoutPanel
				//
				this.SecondaryLayoutPanel.AutoSize = true;
				this.SecondaryLayoutPanel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
				this.SecondaryLayoutPanel.ColumnCount = 2;
				this.SecondaryLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
				this.SecondaryLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
				this.SecondaryLayoutPanel.Controls.Add(this.LayoutPanel, 0, 0);
				this.SecondaryLayoutPanel.Controls.Add(this.tsAction, 1, 0);
				this.SecondaryLayoutPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.SecondaryLayoutPanel.Location = new global::System.Drawing.Point(0, 0);
				this.SecondaryLayoutPanel.Margin = new global::System.Windows.Forms.Padding(0);
				this.SecondaryLayoutPanel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1272);
				this.SecondaryLayoutPanel.RowCount = 1;
				this.SecondaryLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
				this.SecondaryLayoutPanel.Size = new global::System.Drawing.Size(830, 50);
				this.SecondaryLayoutPanel.TabIndex = 0;
				//
				//LayoutPanel
				//
				this.LayoutPanel.ColumnCount = 2;
				this.LayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
				this.LayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
				this.LayoutPanel.Controls.Add(this.lblMsg2, 1, 1);
				this.LayoutPanel.Controls.Add(this.lblMsg1, 1, 0);
				this.LayoutPanel.Controls.Add(this.PictureBox1, 0, 0);
				this.LayoutPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.LayoutPanel.Location = new global::System.Drawing.Point(0, 0);
				this.LayoutPanel.Margin = new global::System.Windows.Forms.Padding(0);
				this.LayoutPanel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1404);
				this.LayoutPanel.RowCount = 2;
				this.LayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
				this.LayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
				this.LayoutPanel.Size = new global::System.Drawing.Size(415, 50);
				this.LayoutPanel.TabIndex = 27;
				//
				//lblMsg2
				//
				this.lblMsg2.AutoSize = true;
				this.lblMsg2.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.lblMsg2.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.lblMsg2.Location = new global::System.Drawing.Point(44, 28);
				this.lblMsg2.Margin = new global::System.Windows.Forms.Padding(3, 3, 3, 0);
				this.lblMsg2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1408);
				this.lblMsg2.Size = new global::System.Drawing.Size(297, 15);
				this.lblMsg2.TabIndex = 5;
				this.lblMsg2.Text = TextLookup.ResourceLookup.DfZGExqrKp(1412);
				//
				//lblMsg1
				//
				this.lblMsg1.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
				this.lblMsg1.AutoSize = true;
				this.lblMsg1.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 12.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.lblMsg1.ForeColor = global::System.Drawing.Color.Firebrick;
				this.lblMsg1.Location = new global::System.Drawing.Point(44, 2);
				this.lblMsg1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1416);
				this.lblMsg1.Size = new global::System.Drawing.Size(225, 23);
				this.lblMsg1.TabIndex = 1;
				this.lblMsg1.Text = TextLookup.ResourceLookup.DfZGExqrKp(1420);
				//
				//PictureBox1
				//
				this.PictureBox1.Anchor = global::System.Windows.Forms.AnchorStyles.None;
				this.PictureBox1.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(124)));
				this.PictureBox1.Location = new global::System.Drawing.Point(3, 9);
				this.PictureBox1.Name = TextLookup.ResourceLookup.DfZGExqrKp(128);
				this.PictureBox1.Padding = new global::System.Windows.Forms.Padding(3, 0, 0, 0);
				this.LayoutPanel.SetRowSpan(this.PictureBox1, 2);
				this.PictureBox1.Size = new global::System.Drawing.Size(35, 32);
				this.PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
				this.PictureBox1.TabIndex = 23;
				this.PictureBox1.TabStop = false;
				//
				//tsAction
				//
				this.tsAction.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
				this.tsAction.BackColor = global::System.Drawing.Color.Transparent;
				this.tsAction.Dock = global::System.Windows.Forms.DockStyle.None;
				this.tsAction.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
				this.tsAction.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.tsAutomark,
				this.tsClearMark,
				this.ToolStripSeparator1,
				this.tsDelete,
				this.tsMove,
				this.tsCopy,
				this.ToolStripSeparator2,
				this.tsExport});
				this.tsAction.Location = new global::System.Drawing.Point(472, 0);
				this.tsAction.MinimumSize = new global::System.Drawing.Size(0, 48);
				this.tsAction.Name = TextLookup.ResourceLookup.DfZGExqrKp(1424);
				this.tsAction.Padding = new global::System.Windows.Forms.Padding(0, 0, 5, 0);
				this.tsAction.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
				this.tsAction.Size = new global::System.Drawing.Size(358, 48);
				this.tsAction.TabIndex = 28;
				//
				//tsAutomark
				//
				this.tsAutomark.DropDown = this.MarkMenu;
				this.tsAutomark.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.tsAutomark.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.tsAutomark.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1428)));
				this.tsAutomark.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
				this.tsAutomark.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
				this.tsAutomark.Name = TextLookup.ResourceLookup.DfZGExqrKp(1432);
				this.tsAutomark.Size = new global::System.Drawing.Size(74, 45);
				this.tsAutomark.Text = TextLookup.ResourceLookup.DfZGExqrKp(1436);
				this.tsAutomark.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
				this.tsAutomark.TextImageRelation = global::System.Windows.Forms.TextImageRelation.Overlay;
				//
				//MarkMenu
				//
				this.MarkMenu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mNone,
				this.mInvert,
				this.mSep1,
				this.mMarkAllDupes,
				this.mSep2,
				this.mSelByDate,
				this.mSelByFileSize,
				this.mSelByFileName,
				this.mSep3,
				this.mSelByLoc,
				this.mSelByText});
				this.MarkMenu.BackColor = global::System.Drawing.Color.White;
				this.MarkMenu.Name = TextLookup.ResourceLookup.DfZGExqrKp(1440);
				this.MarkMenu.OwnerItem = this.tsAutomark;
				this.MarkMenu.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
				this.MarkMenu.Size = new global::System.Drawing.Size(256, 198);
				//
				//mNone
				//
				this.mNone.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mNone.Name = TextLookup.ResourceLookup.DfZGExqrKp(1444);
				this.mNone.Size = new global::System.Drawing.Size(255, 22);
				this.mNone.Text = TextLookup.ResourceLookup.DfZGExqrKp(1448);
				//
				//mInvert
				//
				this.mInvert.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mInvert.Name = TextLookup.ResourceLookup.DfZGExqrKp(1452);
				this.mInvert.Size = new global::System.Drawing.Size(255, 22);
				this.mInvert.Text = TextLookup.ResourceLookup.DfZGExqrKp(1456);
				//
				//mSep1
				//
				this.mSep1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1460);
				this.mSep1.Size = new global::System.Drawing.Size(252, 6);
				//
				//mMarkAllDupes
				//
				this.mMarkAllDupes.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(524), 9f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.mMarkAllDupes.ForeColor = global::System.Drawing.Color.SteelBlue;
				this.mMarkAllDupes.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1464)));
				this.mMarkAllDupes.Name = TextLookup.ResourceLookup.DfZGExqrKp(1468);
				this.mMarkAllDupes.Size = new global::System.Drawing.Size(255, 22);
				this.mMarkAllDupes.Text = TextLookup.ResourceLookup.DfZGExqrKp(1472);
				this.mMarkAllDupes.ToolTipText = TextLookup.ResourceLookup.DfZGExqrKp(1476);
				//
				//mSep2
				//
				this.mSep2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1480);
				this.mSep2.Size = new global::System.Drawing.Size(252, 6);
				//
				//mSelByDate
				//
				this.mSelByDate.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mMarkOlder,
				this.mMarkNewer});
				this.mSelByDate.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mSelByDate.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1484)));
				this.mSelByDate.Name = TextLookup.ResourceLookup.DfZGExqrKp(1488);
				this.mSelByDate.Size = new global::System.Drawing.Size(255, 22);
				this.mSelByDate.Text = TextLookup.ResourceLookup.DfZGExqrKp(1492);
				//
				//mMarkOlder
				//
				this.mMarkOlder.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkOlder.Name = TextLookup.ResourceLookup.DfZGExqrKp(1496);
				this.mMarkOlder.Size = new global::System.Drawing.Size(185, 22);
				this.mMarkOlder.Text = TextLookup.ResourceLookup.DfZGExqrKp(1500);
				//
				//mMarkNewer
				//
				this.mMarkNewer.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkNewer.Name = TextLookup.ResourceLookup.DfZGExqrKp(1504);
				this.mMarkNewer.Size = new global::System.Drawing.Size(185, 22);
				this.mMarkNewer.Text = TextLookup.ResourceLookup.DfZGExqrKp(1508);
				//
				//mSelByFileSize
				//
				this.mSelByFileSize.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mMarkBigFiles,
				this.mMarkSmallFiles});
				this.mSelByFileSize.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mSelByFileSize.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1512)));
				this.mSelByFileSize.Name = TextLookup.ResourceLookup.DfZGExqrKp(1516);
				this.mSelByFileSize.Size = new global::System.Drawing.Size(255, 22);
				this.mSelByFileSize.Text = TextLookup.ResourceLookup.DfZGExqrKp(1520);
				//
				//mMarkBigFiles
				//
				this.mMarkBigFiles.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkBigFiles.Name = TextLookup.ResourceLookup.DfZGExqrKp(1524);
				this.mMarkBigFiles.Size = new global::System.Drawing.Size(190, 22);
				this.mMarkBigFiles.Text = TextLookup.ResourceLookup.DfZGExqrKp(1528);
				//
				//mMarkSmallFiles
				//
				this.mMarkSmallFiles.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkSmallFiles.Name = TextLookup.ResourceLookup.DfZGExqrKp(1532);
				this.mMarkSmallFiles.Size = new global::System.Drawing.Size(190, 22);
				this.mMarkSmallFiles.Text = TextLookup.ResourceLookup.DfZGExqrKp(1536);
				//
				//mSelByFileName
				//
				this.mSelByFileName.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mMarkLongFiles,
				this.mMarkShortFiles,
				this.mSep5,
				this.mMarkLongPaths,
				this.mMarkShortPaths});
				this.mSelByFileName.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mSelByFileName.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1540)));
				this.mSelByFileName.Name = TextLookup.ResourceLookup.DfZGExqrKp(1544);
				this.mSelByFileName.Size = new global::System.Drawing.Size(255, 22);
				this.mSelByFileName.Text = TextLookup.ResourceLookup.DfZGExqrKp(1548);
				//
				//mMarkLongFiles
				//
				this.mMarkLongFiles.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkLongFiles.Name = TextLookup.ResourceLookup.DfZGExqrKp(1552);
				this.mMarkLongFiles.Size = new global::System.Drawing.Size(224, 22);
				this.mMarkLongFiles.Text = TextLookup.ResourceLookup.DfZGExqrKp(1556);
				//
				//mMarkShortFiles
				//
				this.mMarkShortFiles.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkShortFiles.Name = TextLookup.ResourceLookup.DfZGExqrKp(1560);
				this.mMarkShortFiles.Size = new global::System.Drawing.Size(224, 22);
				this.mMarkShortFiles.Text = TextLookup.ResourceLookup.DfZGExqrKp(1564);
				//
				//mSep5
				//
				this.mSep5.Name = TextLookup.ResourceLookup.DfZGExqrKp(1568);
				this.mSep5.Size = new global::System.Drawing.Size(221, 6);
				//
				//mMarkLongPaths
				//
				this.mMarkLongPaths.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkLongPaths.Name = TextLookup.ResourceLookup.DfZGExqrKp(1572);
				this.mMarkLongPaths.Size = new global::System.Drawing.Size(224, 22);
				this.mMarkLongPaths.Text = TextLookup.ResourceLookup.DfZGExqrKp(1576);
				//
				//mMarkShortPaths
				//
				this.mMarkShortPaths.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkShortPaths.Name = TextLookup.ResourceLookup.DfZGExqrKp(1580);
				this.mMarkShortPaths.Size = new global::System.Drawing.Size(224, 22);
				this.mMarkShortPaths.Text = TextLookup.ResourceLookup.DfZGExqrKp(1584);
				//
				//mSep3
				//
				this.mSep3.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mSep3.Name = TextLookup.ResourceLookup.DfZGExqrKp(1588);
				this.mSep3.Size = new global::System.Drawing.Size(252, 6);
				//
				//mSelByLoc
				//
				this.mSelByLoc.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mSelByLoc.Name = TextLookup.ResourceLookup.DfZGExqrKp(1592);
				this.mSelByLoc.Size = new global::System.Drawing.Size(255, 22);
				this.mSelByLoc.Text = TextLookup.ResourceLookup.DfZGExqrKp(1596);
				//
				//mSelByText
				//
				this.mSelByText.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mSelByText.Name = TextLookup.ResourceLookup.DfZGExqrKp(1600);
				this.mSelByText.Size = new global::System.Drawing.Size(255, 22);
				this.mSelByText.Text = TextLookup.ResourceLookup.DfZGExqrKp(1604);
				//
				//tsClearMark
				//
				this.tsClearMark.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.tsClearMark.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.tsClearMark.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1608)));
				this.tsClearMark.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
				this.tsClearMark.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
				this.tsClearMark.ImageTransparentColor = global::System.Drawing.Color.Magenta;
				this.tsClearMark.Name = TextLookup.ResourceLookup.DfZGExqrKp(1612);
				this.tsClearMark.Size = new global::System.Drawing.Size(66, 45);
				this.tsClearMark.Text = TextLookup.ResourceLookup.DfZGExqrKp(1616);
				this.tsClearMark.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
				this.tsClearMark.TextImageRelation = global::System.Windows.Forms.TextImageRelation.Overlay;
				//
				//ToolStripSeparator1
				//
				this.ToolStripSeparator1.ForeColor = global::System.Drawing.Color.White;
				this.ToolStripSeparator1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1620);
				this.ToolStripSeparator1.Size = new global::System.Drawing.Size(6, 48);
				//
				//tsDelete
				//
				this.tsDelete.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.tsDelete.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.tsDelete.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1624)));
				this.tsDelete.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
				this.tsDelete.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
				this.tsDelete.ImageTransparentColor = global::System.Drawing.Color.Magenta;
				this.tsDelete.Name = TextLookup.ResourceLookup.DfZGExqrKp(1628);
				this.tsDelete.Padding = new global::System.Windows.Forms.Padding(5, 0, 5, 0);
				this.tsDelete.Size = new global::System.Drawing.Size(54, 45);
				this.tsDelete.Text = TextLookup.ResourceLookup.DfZGExqrKp(1632);
				this.tsDelete.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
				this.tsDelete.TextImageRelation = global::System.Windows.Forms.TextImageRelation.Overlay;
				//
				//tsMove
				//
				this.tsMove.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.tsMove.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.tsMove.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1636)));
				this.tsMove.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
				this.tsMove.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
				this.tsMove.ImageTransparentColor = global::System.Drawing.Color.Magenta;
				this.tsMove.Name = TextLookup.ResourceLookup.DfZGExqrKp(1640);
				this.tsMove.Padding = new global::System.Windows.Forms.Padding(5, 0, 5, 0);
				this.tsMove.Size = new global::System.Drawing.Size(49, 45);
				this.tsMove.Text = TextLookup.ResourceLookup.DfZGExqrKp(1644);
				this.tsMove.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
				this.tsMove.TextImageRelation = global::System.Windows.Forms.TextImageRelation.Overlay;
				//
				//tsCopy
				//
				this.tsCopy.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.tsCopy.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.tsCopy.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1648)));
				this.tsCopy.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
				this.tsCopy.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
				this.tsCopy.ImageTransparentColor = global::System.Drawing.Color.Magenta;
				this.tsCopy.Name = TextLookup.ResourceLookup.DfZGExqrKp(1652);
				this.tsCopy.Padding = new global::System.Windows.Forms.Padding(5, 0, 5, 0);
				this.tsCopy.Size = new global::System.Drawing.Size(47, 45);
				this.tsCopy.Text = TextLookup.ResourceLookup.DfZGExqrKp(1656);
				this.tsCopy.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
				this.tsCopy.TextImageRelation = global::System.Windows.Forms.TextImageRelation.Overlay;
				//
				//ToolStripSeparator2
				//
				this.ToolStripSeparator2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1660);
				this.ToolStripSeparator2.Size = new global::System.Drawing.Size(6, 48);
				//
				//tsExport
				//
				this.tsExport.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.tsExport.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.tsExport.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1664)));
				this.tsExport.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
				this.tsExport.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
				this.tsExport.ImageTransparentColor = global::System.Drawing.Color.Magenta;
				this.tsExport.Name = TextLookup.ResourceLookup.DfZGExqrKp(1668);
				this.tsExport.Padding = new global::System.Windows.Forms.Padding(5, 0, 0, 0);
				this.tsExport.Size = new global::System.Drawing.Size(49, 45);
				this.tsExport.Text = TextLookup.ResourceLookup.DfZGExqrKp(1672);
				this.tsExport.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
				this.tsExport.TextImageRelation = global::System.Windows.Forms.TextImageRelation.Overlay;
				//
				//SplitContainer2
				//
				this.SplitContainer2.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.SplitContainer2.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
				this.SplitContainer2.Location = new global::System.Drawing.Point(3, 60);
				this.SplitContainer2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1676);
				//
				//SplitContainer2.Panel1
				//
				this.SplitContainer2.Panel1.Controls.Add(this.ImageListView1);
				//
				//SplitContainer2.Panel2
				//
				this.SplitContainer2.Panel2.BackColor = global::System.Drawing.Color.GhostWhite;
				this.SplitContainer2.Panel2.Controls.Add(this.PreviewPage1);
				this.SplitContainer2.Size = new global::System.Drawing.Size(824, 294);
				this.SplitContainer2.SplitterDistance = 586;
				this.SplitContainer2.SplitterWidth = 5;
				this.SplitContainer2.TabIndex = 27;
				//
				//ImageListView1
				//
				this.ImageListView1.BackColor = global::System.Drawing.Color.White;
				this.ImageListView1.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
				this.ImageListView1.CheckBoxAlignment = global::System.Drawing.ContentAlignment.TopRight;
				this.ImageListView1.CheckBoxPadding = new global::System.Drawing.Size(4, 5);
				this.ImageListView1.Colors = new global::ColorSchemes.ColorScheme(resources.GetString(TextLookup.ResourceLookup.DfZGExqrKp(1680)));
				this.ImageListView1.ColumnHeaderFont = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.ImageListView1.ContextMenuStrip = this.cMenuAction;
				this.ImageListView1.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.ImageListView1.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.ImageListView1.GroupHeaderFont = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.ImageListView1.Location = new global::System.Drawing.Point(0, 0);
				this.ImageListView1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1684);
				this.ImageListView1.PersistentCacheDirectory = "";
				this.ImageListView1.PersistentCacheSize = 100L;
				this.ImageListView1.Size = new global::System.Drawing.Size(586, 294);
				this.ImageListView1.TabIndex = 28;
				this.ImageListView1.ThumbnailSize = new global::System.Drawing.Size(100, 100);
				//
				//cMenuAction
				//
				this.cMenuAction.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mMark,
				this.mUnMark,
				this.mMarkSel,
				this.mUnMarkSel,
				this.MarkSeparator,
				this.mCopy,
				this.mMove,
				this.mDelete,
				this.ToolStripSeparator5,
				this.mOpenFile,
				this.mOpenFolder,
				this.ToolStripSeparator6,
				this.mCopyFilePath,
				this.mCopyFolderPath,
				this.ToolStripSeparator7,
				this.mFileProperties});
				this.cMenuAction.Name = TextLookup.ResourceLookup.DfZGExqrKp(1440);
				this.cMenuAction.OwnerItem = this.m_action;
				this.cMenuAction.Size = new global::System.Drawing.Size(233, 292);
				//
				//mMark
				//
				this.mMark.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mMarkSelFolder1,
				this.mMarkSelFolder2});
				this.mMark.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMark.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1688)));
				this.mMark.Name = TextLookup.ResourceLookup.DfZGExqrKp(1692);
				this.mMark.Size = new global::System.Drawing.Size(232, 22);
				this.mMark.Text = TextLookup.ResourceLookup.DfZGExqrKp(1696);
				//
				//mMarkSelFolder1
				//
				this.mMarkSelFolder1.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkSelFolder1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1700);
				this.mMarkSelFolder1.Size = new global::System.Drawing.Size(239, 22);
				this.mMarkSelFolder1.Text = TextLookup.ResourceLookup.DfZGExqrKp(1704);
				//
				//mMarkSelFolder2
				//
				this.mMarkSelFolder2.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkSelFolder2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1708);
				this.mMarkSelFolder2.Size = new global::System.Drawing.Size(239, 22);
				this.mMarkSelFolder2.Text = TextLookup.ResourceLookup.DfZGExqrKp(1712);
				//
				//mUnMark
				//
				this.mUnMark.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mUnMarkSelFolder1,
				this.mUnMarkSelFolder2});
				this.mUnMark.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mUnMark.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1716)));
				this.mUnMark.Name = TextLookup.ResourceLookup.DfZGExqrKp(1720);
				this.mUnMark.Size = new global::System.Drawing.Size(232, 22);
				this.mUnMark.Text = TextLookup.ResourceLookup.DfZGExqrKp(1724);
				//
				//mUnMarkSelFolder1
				//
				this.mUnMarkSelFolder1.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mUnMarkSelFolder1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1728);
				this.mUnMarkSelFolder1.Size = new global::System.Drawing.Size(190, 22);
				this.mUnMarkSelFolder1.Text = TextLookup.ResourceLookup.DfZGExqrKp(1732);
				//
				//mUnMarkSelFolder2
				//
				this.mUnMarkSelFolder2.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mUnMarkSelFolder2.Name = TextLookup.ResourceLookup.DfZGExqrKp(1736);
				this.mUnMarkSelFolder2.Size = new global::System.Drawing.Size(190, 22);
				this.mUnMarkSelFolder2.Text = TextLookup.ResourceLookup.DfZGExqrKp(1740);
				//
				//mMarkSel
				//
				this.mMarkSel.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMarkSel.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1744)));
				this.mMarkSel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1748);
				this.mMarkSel.Size = new global::System.Drawing.Size(232, 22);
				this.mMarkSel.Text = TextLookup.ResourceLookup.DfZGExqrKp(1752);
				//
				//mUnMarkSel
				//
				this.mUnMarkSel.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mUnMarkSel.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1756)));
				this.mUnMarkSel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1760);
				this.mUnMarkSel.Size = new global::System.Drawing.Size(232, 22);
				this.mUnMarkSel.Text = TextLookup.ResourceLookup.DfZGExqrKp(1764);
				//
				//MarkSeparator
				//
				this.MarkSeparator.Name = TextLookup.ResourceLookup.DfZGExqrKp(1768);
				this.MarkSeparator.Size = new global::System.Drawing.Size(229, 6);
				//
				//mCopy
				//
				this.mCopy.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mCopy.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1772)));
				this.mCopy.Name = TextLookup.ResourceLookup.DfZGExqrKp(1776);
				this.mCopy.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.C | global::System.Windows.Forms.Keys.Control);
				this.mCopy.Size = new global::System.Drawing.Size(232, 22);
				this.mCopy.Text = TextLookup.ResourceLookup.DfZGExqrKp(1780);
				//
				//mMove
				//
				this.mMove.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMove.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1784)));
				this.mMove.Name = TextLookup.ResourceLookup.DfZGExqrKp(1788);
				this.mMove.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.M | global::System.Windows.Forms.Keys.Control);
				this.mMove.Size = new global::System.Drawing.Size(232, 22);
				this.mMove.Text = TextLookup.ResourceLookup.DfZGExqrKp(1792);
				//
				//mDelete
				//
				this.mDelete.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mDelete.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1796)));
				this.mDelete.Name = TextLookup.ResourceLookup.DfZGExqrKp(1800);
				this.mDelete.Size = new global::System.Drawing.Size(232, 22);
				this.mDelete.Text = TextLookup.ResourceLookup.DfZGExqrKp(1804);
				//
				//ToolStripSeparator5
				//
				this.ToolStripSeparator5.Name = TextLookup.ResourceLookup.DfZGExqrKp(1808);
				this.ToolStripSeparator5.Size = new global::System.Drawing.Size(229, 6);
				//
				//mOpenFile
				//
				this.mOpenFile.ForeColor = global::System.Drawing.Color.FromArgb(128, 64, 0);
				this.mOpenFile.Name = TextLookup.ResourceLookup.DfZGExqrKp(1812);
				this.mOpenFile.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.O | global::System.Windows.Forms.Keys.Control);
				this.mOpenFile.Size = new global::System.Drawing.Size(232, 22);
				this.mOpenFile.Text = TextLookup.ResourceLookup.DfZGExqrKp(1816);
				//
				//mOpenFolder
				//
				this.mOpenFolder.ForeColor = global::System.Drawing.Color.FromArgb(128, 64, 0);
				this.mOpenFolder.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1820)));
				this.mOpenFolder.Name = TextLookup.ResourceLookup.DfZGExqrKp(1824);
				this.mOpenFolder.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.F | global::System.Windows.Forms.Keys.Control);
				this.mOpenFolder.Size = new global::System.Drawing.Size(232, 22);
				this.mOpenFolder.Text = TextLookup.ResourceLookup.DfZGExqrKp(1828);
				//
				//ToolStripSeparator6
				//
				this.ToolStripSeparator6.Name = TextLookup.ResourceLookup.DfZGExqrKp(1832);
				this.ToolStripSeparator6.Size = new global::System.Drawing.Size(229, 6);
				//
				//mCopyFilePath
				//
				this.mCopyFilePath.BackColor = global::System.Drawing.SystemColors.Control;
				this.mCopyFilePath.ForeColor = global::System.Drawing.Color.DarkGreen;
				this.mCopyFilePath.Name = TextLookup.ResourceLookup.DfZGExqrKp(1836);
				this.mCopyFilePath.Size = new global::System.Drawing.Size(232, 22);
				this.mCopyFilePath.Text = TextLookup.ResourceLookup.DfZGExqrKp(1840);
				//
				//mCopyFolderPath
				//
				this.mCopyFolderPath.ForeColor = global::System.Drawing.Color.DarkGreen;
				this.mCopyFolderPath.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1844)));
				this.mCopyFolderPath.Name = TextLookup.ResourceLookup.DfZGExqrKp(1848);
				this.mCopyFolderPath.Size = new global::System.Drawing.Size(232, 22);
				this.mCopyFolderPath.Text = TextLookup.ResourceLookup.DfZGExqrKp(1852);
				//
				//ToolStripSeparator7
				//
				this.ToolStripSeparator7.Name = TextLookup.ResourceLookup.DfZGExqrKp(1856);
				this.ToolStripSeparator7.Size = new global::System.Drawing.Size(229, 6);
				//
				//mFileProperties
				//
				this.mFileProperties.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mFileProperties.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
				this.mFileProperties.Name = TextLookup.ResourceLookup.DfZGExqrKp(1860);
				this.mFileProperties.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.P | global::System.Windows.Forms.Keys.Control);
				this.mFileProperties.Size = new global::System.Drawing.Size(232, 22);
				this.mFileProperties.Text = TextLookup.ResourceLookup.DfZGExqrKp(1864);
				//
				//m_action
				//
				this.m_action.DropDown = this.cMenuAction;
				this.m_action.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_action.Name = TextLookup.ResourceLookup.DfZGExqrKp(1868);
				this.m_action.Size = new global::System.Drawing.Size(54, 20);
				this.m_action.Text = TextLookup.ResourceLookup.DfZGExqrKp(1872);
				//
				//PreviewPage1
				//
				this.PreviewPage1.BackColor = global::System.Drawing.Color.White;
				this.PreviewPage1.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.PreviewPage1.Location = new global::System.Drawing.Point(0, 0);
				this.PreviewPage1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1876);
				this.PreviewPage1.Size = new global::System.Drawing.Size(233, 294);
				this.PreviewPage1.TabIndex = 0;
				//
				//gBoxSearch
				//
				this.gBoxSearch.Anchor = (global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) | global::System.Windows.Forms.AnchorStyles.Left));
				this.gBoxSearch.BackColor = global::System.Drawing.Color.Transparent;
				this.gBoxSearch.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
				this.gBoxSearch.Controls.Add(this.lnkMore);
				this.gBoxSearch.Controls.Add(this.optSamePics);
				this.gBoxSearch.Controls.Add(this.chkFlipped);
				this.gBoxSearch.Controls.Add(this.optSimilarPics);
				this.gBoxSearch.Controls.Add(this.chkRotate);
				this.gBoxSearch.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.gBoxSearch.Location = new global::System.Drawing.Point(8, 2);
				this.gBoxSearch.Name = TextLookup.ResourceLookup.DfZGExqrKp(1880);
				this.gBoxSearch.Padding = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
				this.gBoxSearch.Size = new global::System.Drawing.Size(302, 112);
				this.gBoxSearch.TabIndex = 139;
				this.gBoxSearch.TabStop = false;
				//
				//lnkMore
				//
				this.lnkMore.AutoSize = true;
				this.lnkMore.LinkBehavior = global::System.Windows.Forms.LinkBehavior.HoverUnderline;
				this.lnkMore.Location = new global::System.Drawing.Point(213, 86);
				this.lnkMore.Name = TextLookup.ResourceLookup.DfZGExqrKp(1884);
				this.lnkMore.Size = new global::System.Drawing.Size(80, 15);
				this.lnkMore.TabIndex = 5;
				this.lnkMore.TabStop = true;
				this.lnkMore.Text = TextLookup.ResourceLookup.DfZGExqrKp(1888);
				//
				//optSamePics
				//
				this.optSamePics.AutoSize = true;
				this.optSamePics.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(524), 11.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.optSamePics.ForeColor = global::System.Drawing.Color.Green;
				this.optSamePics.Location = new global::System.Drawing.Point(13, 18);
				this.optSamePics.Name = TextLookup.ResourceLookup.DfZGExqrKp(1892);
				this.optSamePics.Size = new global::System.Drawing.Size(186, 24);
				this.optSamePics.TabIndex = 2;
				this.optSamePics.Text = TextLookup.ResourceLookup.DfZGExqrKp(1896);
				this.optSamePics.UseVisualStyleBackColor = true;
				//
				//chkFlipped
				//
				this.chkFlipped.AutoSize = true;
				this.chkFlipped.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.chkFlipped.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.chkFlipped.Location = new global::System.Drawing.Point(97, 83);
				this.chkFlipped.Name = TextLookup.ResourceLookup.DfZGExqrKp(1900);
				this.chkFlipped.Size = new global::System.Drawing.Size(70, 21);
				this.chkFlipped.TabIndex = 4;
				this.chkFlipped.Text = TextLookup.ResourceLookup.DfZGExqrKp(1904);
				this.chkFlipped.UseVisualStyleBackColor = true;
				//
				//optSimilarPics
				//
				this.optSimilarPics.AutoSize = true;
				this.optSimilarPics.Checked = true;
				this.optSimilarPics.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(524), 11.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.optSimilarPics.ForeColor = global::System.Drawing.Color.SteelBlue;
				this.optSimilarPics.Location = new global::System.Drawing.Point(13, 47);
				this.optSimilarPics.Name = TextLookup.ResourceLookup.DfZGExqrKp(1908);
				this.optSimilarPics.Size = new global::System.Drawing.Size(196, 24);
				this.optSimilarPics.TabIndex = 3;
				this.optSimilarPics.TabStop = true;
				this.optSimilarPics.Text = TextLookup.ResourceLookup.DfZGExqrKp(1912);
				this.optSimilarPics.UseVisualStyleBackColor = false;
				//
				//chkRotate
				//
				this.chkRotate.AutoSize = true;
				this.chkRotate.Checked = true;
				this.chkRotate.CheckState = global::System.Windows.Forms.CheckState.Checked;
				this.chkRotate.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.chkRotate.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.chkRotate.Location = new global::System.Drawing.Point(14, 83);
				this.chkRotate.Name = TextLookup.ResourceLookup.DfZGExqrKp(1916);
				this.chkRotate.Size = new global::System.Drawing.Size(73, 21);
				this.chkRotate.TabIndex = 0;
				this.chkRotate.Text = TextLookup.ResourceLookup.DfZGExqrKp(1920);
				this.chkRotate.UseVisualStyleBackColor = true;
				//
				//pnlBack
				//
				this.pnlBack.BackColor = global::System.Drawing.Color.FromArgb(251, 248, 251);
				this.pnlBack.Controls.Add(this.gBoxSearch);
				this.pnlBack.Controls.Add(this.PathList);
				this.pnlBack.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.pnlBack.Location = new global::System.Drawing.Point(0, 0);
				this.pnlBack.MinimumSize = new global::System.Drawing.Size(0, 80);
				this.pnlBack.Name = TextLookup.ResourceLookup.DfZGExqrKp(1924);
				this.pnlBack.Size = new global::System.Drawing.Size(844, 120);
				this.pnlBack.TabIndex = 5;
				//
				//PathList
				//
				this.PathList.Anchor = (global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) | global::System.Windows.Forms.AnchorStyles.Left) | global::System.Windows.Forms.AnchorStyles.Right));
				this.PathList.BackColor = global::System.Drawing.Color.Transparent;
				this.PathList.Location = new global::System.Drawing.Point(316, 8);
				this.PathList.Name = TextLookup.ResourceLookup.DfZGExqrKp(1928);
				this.PathList.Paths = TextLookup.ResourceLookup.DfZGExqrKp(1932);
				this.PathList.Size = new global::System.Drawing.Size(530, 106);
				this.PathList.StartBtnVisible = true;
				this.PathList.SubDirVisible = true;
				this.PathList.SubFolders = true;
				this.PathList.TabIndex = 0;
				//
				//SplitContainer1
				//
				this.SplitContainer1.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
				this.SplitContainer1.Dock = global::System.Windows.Forms.DockStyle.Fill;
				this.SplitContainer1.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel1;
				this.SplitContainer1.Location = new global::System.Drawing.Point(3, 54);
				this.SplitContainer1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1936);
				this.SplitContainer1.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
				//
				//SplitContainer1.Panel1
				//
				this.SplitContainer1.Panel1.Controls.Add(this.pnlBack);
				this.SplitContainer1.Panel1MinSize = 120;
				//
				//SplitContainer1.Panel2
				//
				this.SplitContainer1.Panel2.Controls.Add(this.Panel4);
				this.SplitContainer1.Size = new global::System.Drawing.Size(844, 515);
				this.SplitContainer1.SplitterDistance = 120;
				this.SplitContainer1.TabIndex = 6;
				//
				//btmPanel
				//
				this.btmPanel.BackColor = global::System.Drawing.Color.GhostWhite;
				this.btmPanel.Controls.Add(this.btnThumb);
				this.btmPanel.Controls.Add(this.btnListview);
				this.btmPanel.Controls.Add(this.Zoom1);
				this.btmPanel.Controls.Add(this.lblStatus);
				this.btmPanel.Dock = global::System.Windows.Forms.DockStyle.Bottom;
				this.btmPanel.ForeColor = global::System.Drawing.Color.WhiteSmoke;
				this.btmPanel.Location = new global::System.Drawing.Point(3, 569);
				this.btmPanel.Name = TextLookup.ResourceLookup.DfZGExqrKp(1940);
				this.btmPanel.Size = new global::System.Drawing.Size(844, 28);
				this.btmPanel.TabIndex = 0;
				//
				//btnThumb
				//
				this.btnThumb.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
				this.btnThumb.Cursor = global::System.Windows.Forms.Cursors.Hand;
				this.btnThumb.FlatAppearance.BorderSize = 0;
				this.btnThumb.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Lavender;
				this.btnThumb.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.btnThumb.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1944)));
				this.btnThumb.Location = new global::System.Drawing.Point(606, 2);
				this.btnThumb.Name = TextLookup.ResourceLookup.DfZGExqrKp(1948);
				this.btnThumb.Size = new global::System.Drawing.Size(24, 22);
				this.btnThumb.TabIndex = 9;
				this.btnThumb.UseVisualStyleBackColor = true;
				//
				//btnListview
				//
				this.btnListview.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
				this.btnListview.Cursor = global::System.Windows.Forms.Cursors.Hand;
				this.btnListview.FlatAppearance.BorderSize = 0;
				this.btnListview.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Lavender;
				this.btnListview.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
				this.btnListview.Image = (global::System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(1952)));
				this.btnListview.Location = new global::System.Drawing.Point(636, 2);
				this.btnListview.Name = TextLookup.ResourceLookup.DfZGExqrKp(1956);
				this.btnListview.Size = new global::System.Drawing.Size(24, 22);
				this.btnListview.TabIndex = 8;
				this.btnListview.UseVisualStyleBackColor = true;
				//
				//Zoom1
				//
				this.Zoom1.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
				this.Zoom1.Location = new global::System.Drawing.Point(664, 4);
				this.Zoom1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1960);
				this.Zoom1.Size = new global::System.Drawing.Size(175, 21);
				this.Zoom1.TabIndex = 7;
				//
				//lblStatus
				//
				this.lblStatus.AutoSize = true;
				this.lblStatus.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.lblStatus.Location = new global::System.Drawing.Point(7, 6);
				this.lblStatus.Name = TextLookup.ResourceLookup.DfZGExqrKp(644);
				this.lblStatus.Size = new global::System.Drawing.Size(42, 15);
				this.lblStatus.TabIndex = 0;
				this.lblStatus.Text = TextLookup.ResourceLookup.DfZGExqrKp(1964);
				//
				//tMenu
				//
				this.tMenu.BackColor = global::System.Drawing.Color.FromArgb(185, 209, 234);
				this.tMenu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.m_file,
				this.m_action,
				this.m_view,
				this.m_help});
				this.tMenu.Location = new global::System.Drawing.Point(3, 30);
				this.tMenu.Name = TextLookup.ResourceLookup.DfZGExqrKp(1968);
				this.tMenu.Padding = new global::System.Windows.Forms.Padding(0, 2, 0, 2);
				this.tMenu.ShowItemToolTips = true;
				this.tMenu.Size = new global::System.Drawing.Size(844, 24);
				this.tMenu.TabIndex = 136;
				//
				//m_file
				//
				this.m_file.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.m_newSession,
				this.FileMenuSeparator1,
				this.m_SaveResult,
				this.m_LoadResult,
				this.FileMenuSeparator2,
				this.mExport,
				this.FileMenuSeparator3,
				this.m_close});
				this.m_file.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_file.Name = TextLookup.ResourceLookup.DfZGExqrKp(1972);
				this.m_file.Size = new global::System.Drawing.Size(37, 20);
				this.m_file.Text = TextLookup.ResourceLookup.DfZGExqrKp(1976);
				//
				//m_newSession
				//
				this.m_newSession.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_newSession.Name = TextLookup.ResourceLookup.DfZGExqrKp(1980);
				this.m_newSession.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.N | global::System.Windows.Forms.Keys.Control);
				this.m_newSession.Size = new global::System.Drawing.Size(182, 22);
				this.m_newSession.Text = TextLookup.ResourceLookup.DfZGExqrKp(1984);
				//
				//FileMenuSeparator1
				//
				this.FileMenuSeparator1.Name = TextLookup.ResourceLookup.DfZGExqrKp(1988);
				this.FileMenuSeparator1.Size = new global::System.Drawing.Size(179, 6);
				//
				//m_SaveResult
				//
				this.m_SaveResult.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_SaveResult.Name = TextLookup.ResourceLookup.DfZGExqrKp(1992);
				this.m_SaveResult.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.S | global::System.Windows.Forms.Keys.Control);
				this.m_SaveResult.Size = new global::System.Drawing.Size(182, 22);
				this.m_SaveResult.Text = TextLookup.ResourceLookup.DfZGExqrKp(1996);
				this.m_SaveResult.Visible = false;
				//
				//m_LoadResult
				//
				this.m_LoadResult.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_LoadResult.Name = TextLookup.ResourceLookup.DfZGExqrKp(2000);
				this.m_LoadResult.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.L | global::System.Windows.Forms.Keys.Control);
				this.m_LoadResult.Size = new global::System.Drawing.Size(182, 22);
				this.m_LoadResult.Text = TextLookup.ResourceLookup.DfZGExqrKp(2004);
				this.m_LoadResult.Visible = false;
				//
				//FileMenuSeparator2
				//
				this.FileMenuSeparator2.Name = TextLookup.ResourceLookup.DfZGExqrKp(2008);
				this.FileMenuSeparator2.Size = new global::System.Drawing.Size(179, 6);
				this.FileMenuSeparator2.Visible = false;
				//
				//mExport
				//
				this.mExport.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mExport.Name = TextLookup.ResourceLookup.DfZGExqrKp(2012);
				this.mExport.ShortcutKeys = (global::System.Windows.Forms.Keys)(global::System.Windows.Forms.Keys.E | global::System.Windows.Forms.Keys.Control);
				this.mExport.Size = new global::System.Drawing.Size(182, 22);
				this.mExport.Text = TextLookup.ResourceLookup.DfZGExqrKp(2016);
				//
				//FileMenuSeparator3
				//
				this.FileMenuSeparator3.Name = TextLookup.ResourceLookup.DfZGExqrKp(2020);
				this.FileMenuSeparator3.Size = new global::System.Drawing.Size(179, 6);
				//
				//m_close
				//
				this.m_close.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_close.Name = TextLookup.ResourceLookup.DfZGExqrKp(2024);
				this.m_close.Size = new global::System.Drawing.Size(182, 22);
				this.m_close.Text = TextLookup.ResourceLookup.DfZGExqrKp(2028);
				//
				//m_view
				//
				this.m_view.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.m_Language,
				this.m_EditLanguage,
				this.EditLanguageSeparator,
				this.mTextSize,
				this.ToolStripMenuItem1,
				this.mHideSearchOptions,
				this.mHidePreview,
				this.ToolStripMenuItem2,
				this.m_Thumbnail,
				this.mDetailView,
				this.DetailViewSeparator,
				this.m_AlwaysOnTop});
				this.m_view.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_view.Name = TextLookup.ResourceLookup.DfZGExqrKp(2032);
				this.m_view.Size = new global::System.Drawing.Size(44, 20);
				this.m_view.Text = TextLookup.ResourceLookup.DfZGExqrKp(2036);
				//
				//m_Language
				//
				this.m_Language.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_Language.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
				this.m_Language.Name = TextLookup.ResourceLookup.DfZGExqrKp(2040);
				this.m_Language.Size = new global::System.Drawing.Size(182, 22);
				this.m_Language.Text = TextLookup.ResourceLookup.DfZGExqrKp(2044);
				this.m_Language.Visible = false;
				//
				//m_EditLanguage
				//
				this.m_EditLanguage.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_EditLanguage.Name = TextLookup.ResourceLookup.DfZGExqrKp(2048);
				this.m_EditLanguage.Size = new global::System.Drawing.Size(182, 22);
				this.m_EditLanguage.Text = TextLookup.ResourceLookup.DfZGExqrKp(2052);
				this.m_EditLanguage.Visible = false;
				//
				//EditLanguageSeparator
				//
				this.EditLanguageSeparator.Name = TextLookup.ResourceLookup.DfZGExqrKp(2056);
				this.EditLanguageSeparator.Size = new global::System.Drawing.Size(179, 6);
				this.EditLanguageSeparator.Visible = false;
				//
				//mTextSize
				//
				this.mTextSize.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mSmall,
				this.mMedium,
				this.mLarge});
				this.mTextSize.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mTextSize.Name = TextLookup.ResourceLookup.DfZGExqrKp(2060);
				this.mTextSize.Size = new global::System.Drawing.Size(182, 22);
				this.mTextSize.Text = TextLookup.ResourceLookup.DfZGExqrKp(2064);
				//
				//mSmall
				//
				this.mSmall.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mSmall.Name = TextLookup.ResourceLookup.DfZGExqrKp(2068);
				this.mSmall.Size = new global::System.Drawing.Size(119, 22);
				this.mSmall.Text = TextLookup.ResourceLookup.DfZGExqrKp(2072);
				//
				//mMedium
				//
				this.mMedium.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mMedium.Name = TextLookup.ResourceLookup.DfZGExqrKp(2076);
				this.mMedium.Size = new global::System.Drawing.Size(119, 22);
				this.mMedium.Text = TextLookup.ResourceLookup.DfZGExqrKp(2080);
				//
				//mLarge
				//
				this.mLarge.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mLarge.Name = TextLookup.ResourceLookup.DfZGExqrKp(2084);
				this.mLarge.Size = new global::System.Drawing.Size(119, 22);
				this.mLarge.Text = TextLookup.ResourceLookup.DfZGExqrKp(2088);
				//
				//ToolStripMenuItem1
				//
				this.ToolStripMenuItem1.Name = TextLookup.ResourceLookup.DfZGExqrKp(2092);
				this.ToolStripMenuItem1.Size = new global::System.Drawing.Size(179, 6);
				//
				//mHideSearchOptions
				//
				this.mHideSearchOptions.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mHideSearchOptions.Name = TextLookup.ResourceLookup.DfZGExqrKp(2096);
				this.mHideSearchOptions.Size = new global::System.Drawing.Size(182, 22);
				this.mHideSearchOptions.Text = TextLookup.ResourceLookup.DfZGExqrKp(2100);
				//
				//mHidePreview
				//
				this.mHidePreview.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mHidePreview.Name = TextLookup.ResourceLookup.DfZGExqrKp(2104);
				this.mHidePreview.Size = new global::System.Drawing.Size(182, 22);
				this.mHidePreview.Text = TextLookup.ResourceLookup.DfZGExqrKp(2108);
				//
				//ToolStripMenuItem2
				//
				this.ToolStripMenuItem2.Name = TextLookup.ResourceLookup.DfZGExqrKp(2112);
				this.ToolStripMenuItem2.Size = new global::System.Drawing.Size(179, 6);
				//
				//m_Thumbnail
				//
				this.m_Thumbnail.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_Thumbnail.Name = TextLookup.ResourceLookup.DfZGExqrKp(2116);
				this.m_Thumbnail.Size = new global::System.Drawing.Size(182, 22);
				this.m_Thumbnail.Text = TextLookup.ResourceLookup.DfZGExqrKp(2120);
				//
				//mDetailView
				//
				this.mDetailView.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mDetailView.Name = TextLookup.ResourceLookup.DfZGExqrKp(2124);
				this.mDetailView.Size = new global::System.Drawing.Size(182, 22);
				this.mDetailView.Text = TextLookup.ResourceLookup.DfZGExqrKp(2128);
				//
				//DetailViewSeparator
				//
				this.DetailViewSeparator.Name = TextLookup.ResourceLookup.DfZGExqrKp(2132);
				this.DetailViewSeparator.Size = new global::System.Drawing.Size(179, 6);
				//
				//m_AlwaysOnTop
				//
				this.m_AlwaysOnTop.Checked = true;
				this.m_AlwaysOnTop.CheckState = global::System.Windows.Forms.CheckState.Checked;
				this.m_AlwaysOnTop.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_AlwaysOnTop.Name = TextLookup.ResourceLookup.DfZGExqrKp(2136);
				this.m_AlwaysOnTop.Size = new global::System.Drawing.Size(182, 22);
				this.m_AlwaysOnTop.Text = TextLookup.ResourceLookup.DfZGExqrKp(2140);
				//
				//m_help
				//
				this.m_help.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.mBuyNow,
				this.mActivatePro,
				this.mSepBuy,
				this.m_OnlineHelp,
				this.FaqMenu,
				this.FaqSeparator,
				this.m_CheckUpdate,
				this.m_CreateTicket,
				this.CreateTicketSeparator,
				this.m_AboutUs});
				this.m_help.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_help.Name = TextLookup.ResourceLookup.DfZGExqrKp(2144);
				this.m_help.Size = new global::System.Drawing.Size(44, 20);
				this.m_help.Text = TextLookup.ResourceLookup.DfZGExqrKp(2148);
				//
				//mBuyNow
				//
				this.mBuyNow.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mBuyNow.Name = TextLookup.ResourceLookup.DfZGExqrKp(2152);
				this.mBuyNow.Size = new global::System.Drawing.Size(236, 22);
				this.mBuyNow.Text = TextLookup.ResourceLookup.DfZGExqrKp(2156);
				//
				//mActivatePro
				//
				this.mActivatePro.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.mActivatePro.Name = TextLookup.ResourceLookup.DfZGExqrKp(2160);
				this.mActivatePro.Size = new global::System.Drawing.Size(236, 22);
				this.mActivatePro.Text = TextLookup.ResourceLookup.DfZGExqrKp(2164);
				//
				//mSepBuy
				//
				this.mSepBuy.Name = TextLookup.ResourceLookup.DfZGExqrKp(2168);
				this.mSepBuy.Size = new global::System.Drawing.Size(233, 6);
				//
				//m_OnlineHelp
				//
				this.m_OnlineHelp.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_OnlineHelp.Name = TextLookup.ResourceLookup.DfZGExqrKp(2172);
				this.m_OnlineHelp.Size = new global::System.Drawing.Size(236, 22);
				this.m_OnlineHelp.Text = TextLookup.ResourceLookup.DfZGExqrKp(2176);
				//
				//FaqMenu
				//
				this.FaqMenu.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.FaqMenu.Name = TextLookup.ResourceLookup.DfZGExqrKp(2180);
				this.FaqMenu.Size = new global::System.Drawing.Size(236, 22);
				this.FaqMenu.Text = TextLookup.ResourceLookup.DfZGExqrKp(2184);
				//
				//FaqSeparator
				//
				this.FaqSeparator.Name = TextLookup.ResourceLookup.DfZGExqrKp(2188);
				this.FaqSeparator.Size = new global::System.Drawing.Size(233, 6);
				//
				//m_CheckUpdate
				//
				this.m_CheckUpdate.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_CheckUpdate.Name = TextLookup.ResourceLookup.DfZGExqrKp(2192);
				this.m_CheckUpdate.Size = new global::System.Drawing.Size(236, 22);
				this.m_CheckUpdate.Text = TextLookup.ResourceLookup.DfZGExqrKp(2196);
				//
				//m_CreateTicket
				//
				this.m_CreateTicket.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_CreateTicket.Name = TextLookup.ResourceLookup.DfZGExqrKp(2200);
				this.m_CreateTicket.Size = new global::System.Drawing.Size(236, 22);
				this.m_CreateTicket.Text = TextLookup.ResourceLookup.DfZGExqrKp(2204);
				//
				//CreateTicketSeparator
				//
				this.CreateTicketSeparator.Name = TextLookup.ResourceLookup.DfZGExqrKp(2208);
				this.CreateTicketSeparator.Size = new global::System.Drawing.Size(233, 6);
				//
				//m_AboutUs
				//
				this.m_AboutUs.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
				this.m_AboutUs.Name = TextLookup.ResourceLookup.DfZGExqrKp(2212);
				this.m_AboutUs.Size = new global::System.Drawing.Size(236, 22);
				this.m_AboutUs.Text = TextLookup.ResourceLookup.DfZGExqrKp(2216);
				//
				//lnkActivatePro
				//
				this.lnkActivatePro.Anchor = (global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right);
				this.lnkActivatePro.AutoSize = true;
				this.lnkActivatePro.BackColor = global::System.Drawing.Color.FromArgb(185, 209, 234);
				this.lnkActivatePro.Cursor = global::System.Windows.Forms.Cursors.Hand;
				this.lnkActivatePro.Font = new global::System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(2220), 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
				this.lnkActivatePro.ForeColor = global::System.Drawing.Color.White;
				this.lnkActivatePro.Location = new global::System.Drawing.Point(724, 35);
				this.lnkActivatePro.Name = TextLookup.ResourceLookup.DfZGExqrKp(2224);
				this.lnkActivatePro.Size = new global::System.Drawing.Size(118, 13);
				this.lnkActivatePro.TabIndex = 139;
				this.lnkActivatePro.Text = TextLookup.ResourceLookup.DfZGExqrKp(2164);
				//
				//Form
				//
				this.AutoScaleDimensions = new global::System.Drawing.SizeF(96f, 96f);
				this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
				this.BackColor = global::System.Drawing.Color.FromArgb(22, 99, 169);
				this.ClientSize = new global::System.Drawing.Size(850, 600);
				this.Controls.Add(this.lnkActivatePro);
				this.Controls.Add(this.SplitContainer1);
				this.Controls.Add(this.btmPanel);
				this.Controls.Add(this.tMenu);
				this.DoubleBuffered = true;
				this.Icon = (global::System.Drawing.Icon)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(2228)));
				this.MinimumSize = new global::System.Drawing.Size(850, 600);
				this.Name = TextLookup.ResourceLookup.DfZGExqrKp(108);
				this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
				this.Text = TextLookup.ResourceLookup.DfZGExqrKp(532);
				this.Controls.SetChildIndex(this.tMenu, 0);
				this.Controls.SetChildIndex(this.btmPanel, 0);
				this.Controls.SetChildIndex(this.SplitContainer1, 0);
				this.Controls.SetChildIndex(this.lnkActivatePro, 0);
				this.Panel4.ResumeLayout(false);
				this.TablessControl1.ResumeLayout(false);
				this.TabPage1.ResumeLayout(false);
				this.TabPage1.PerformLayout();
				((global::System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
				this.TabPage3.ResumeLayout(false);
				this.TabPage3.PerformLayout();
				this.TabPage2.ResumeLayout(false);
				this.MainLayoutPanel.ResumeLayout(false);
				this.MainLayoutPanel.PerformLayout();
				this.SecondaryLayoutPanel.ResumeLayout(false);
				this.SecondaryLayoutPanel.PerformLayout();
				this.LayoutPanel.ResumeLayout(false);
				this.LayoutPanel.PerformLayout();
				((global::System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
				this.tsAction.ResumeLayout(false);
				this.tsAction.PerformLayout();
				this.MarkMenu.ResumeLayout(false);
				this.SplitContainer2.Panel1.ResumeLayout(false);
				this.SplitContainer2.Panel2.ResumeLayout(false);
				((global::System.ComponentModel.ISupportInitialize)SplitContainer2).EndInit();
				this.SplitContainer2.ResumeLayout(false);
				this.cMenuAction.ResumeLayout(false);
				this.gBoxSearch.ResumeLayout(false);
				this.gBoxSearch.PerformLayout();
				this.pnlBack.ResumeLayout(false);
				this.SplitContainer1.Panel1.ResumeLayout(false);
				this.SplitContainer1.Panel2.ResumeLayout(false);
				((global::System.ComponentModel.ISupportInitialize)SplitContainer1).EndInit();
				this.SplitContainer1.ResumeLayout(false);
				this.btmPanel.ResumeLayout(false);
				this.btmPanel.PerformLayout();
				this.tMenu.ResumeLayout(false);
				this.tMenu.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}
}
