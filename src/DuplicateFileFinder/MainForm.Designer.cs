namespace DuplicateFileFinder
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class MainForm : BaseForms.BaseForm
    {
        private System.ComponentModel.IContainer components;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Panel4")]
        private System.Windows.Forms.Panel sidePanel;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("pnlBack")]
        private System.Windows.Forms.Panel backPanel;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("SplitContainer1")]
        private System.Windows.Forms.SplitContainer mainSplit;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btmPanel")]
        private System.Windows.Forms.Panel bottomPanel;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PathList")]
        private PathPicker.PathListControl pathListControl;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("gBoxSearch")]
        private System.Windows.Forms.GroupBox searchBox;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("chkRotate")]
        private System.Windows.Forms.CheckBox rotateCheck;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("optSimilarPics")]
        private System.Windows.Forms.RadioButton similarPicsOption;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("chkFlipped")]
        private System.Windows.Forms.CheckBox flippedCheck;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("optSamePics")]
        private System.Windows.Forms.RadioButton samePicsOption;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tMenu")]
        private System.Windows.Forms.MenuStrip mainMenu;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_file")]
        private System.Windows.Forms.ToolStripMenuItem fileMenu;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_newSession")]
        private System.Windows.Forms.ToolStripMenuItem newSessionItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("FileMenuSeparator1")]
        private System.Windows.Forms.ToolStripSeparator separator1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_SaveResult")]
        private System.Windows.Forms.ToolStripMenuItem saveResultItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_LoadResult")]
        private System.Windows.Forms.ToolStripMenuItem loadResultItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("FileMenuSeparator2")]
        private System.Windows.Forms.ToolStripSeparator separator2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mExport")]
        private System.Windows.Forms.ToolStripMenuItem exportItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("FileMenuSeparator3")]
        private System.Windows.Forms.ToolStripSeparator separator3;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_close")]
        private System.Windows.Forms.ToolStripMenuItem closeItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_action")]
        private System.Windows.Forms.ToolStripMenuItem actionMenu;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_view")]
        private System.Windows.Forms.ToolStripMenuItem viewMenu;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_Language")]
        private System.Windows.Forms.ToolStripMenuItem languageMenu;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_EditLanguage")]
        private System.Windows.Forms.ToolStripMenuItem editLanguageItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("EditLanguageSeparator")]
        private System.Windows.Forms.ToolStripSeparator separator8;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem2")]
        private System.Windows.Forms.ToolStripSeparator separator9;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_Thumbnail")]
        private System.Windows.Forms.ToolStripMenuItem thumbnailItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mDetailView")]
        private System.Windows.Forms.ToolStripMenuItem detailViewItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("DetailViewSeparator")]
        private System.Windows.Forms.ToolStripSeparator separator10;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_AlwaysOnTop")]
        private System.Windows.Forms.ToolStripMenuItem alwaysOnTopItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_help")]
        private System.Windows.Forms.ToolStripMenuItem helpMenu;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mBuyNow")]
        private System.Windows.Forms.ToolStripMenuItem buyNowItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mActivatePro")]
        private System.Windows.Forms.ToolStripMenuItem activateProItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSepBuy")]
        private System.Windows.Forms.ToolStripSeparator buySeparator;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_OnlineHelp")]
        private System.Windows.Forms.ToolStripMenuItem onlineHelpItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("FaqMenu")]
        private System.Windows.Forms.ToolStripMenuItem faqItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("FaqSeparator")]
        private System.Windows.Forms.ToolStripSeparator separator12;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_CheckUpdate")]
        private System.Windows.Forms.ToolStripMenuItem checkUpdateItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_CreateTicket")]
        private System.Windows.Forms.ToolStripMenuItem createTicketItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CreateTicketSeparator")]
        private System.Windows.Forms.ToolStripSeparator separator13;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("m_AboutUs")]
        private System.Windows.Forms.ToolStripMenuItem aboutItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblStatus")]
        private System.Windows.Forms.Label statusLabel;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TablessControl1")]
        private TabControls.TabbedControl tabControl;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage1")]
        private System.Windows.Forms.TabPage tabPage1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage2")]
        private System.Windows.Forms.TabPage tabPage2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("MainLayoutPanel")]
        private System.Windows.Forms.TableLayoutPanel layoutTable1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("pnlSplit")]
        private System.Windows.Forms.Panel splitPanel;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("SecondaryLayoutPanel")]
        private System.Windows.Forms.TableLayoutPanel layoutTable2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsAction")]
        private System.Windows.Forms.ToolStrip actionToolStrip;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsClearMark")]
        private System.Windows.Forms.ToolStripButton clearMarkButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripSeparator1")]
        private System.Windows.Forms.ToolStripSeparator toolbarSeparator1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsDelete")]
        private System.Windows.Forms.ToolStripButton deleteButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsMove")]
        private System.Windows.Forms.ToolStripButton moveButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsCopy")]
        private System.Windows.Forms.ToolStripButton copyButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripSeparator2")]
        private System.Windows.Forms.ToolStripSeparator toolbarSeparator2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsExport")]
        private System.Windows.Forms.ToolStripButton exportButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("LayoutPanel")]
        private System.Windows.Forms.TableLayoutPanel layoutTable3;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblMsg2")]
        private System.Windows.Forms.Label messageLabel2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblMsg1")]
        private System.Windows.Forms.Label messageLabel1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
        private System.Windows.Forms.PictureBox pictureBox1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox2")]
        private System.Windows.Forms.PictureBox pictureBox2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage3")]
        private System.Windows.Forms.TabPage tabPage3;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CircleProgress1")]
        private ProgressRing.CircularProgress progressCircle;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mTextSize")]
        private System.Windows.Forms.ToolStripMenuItem textSizeItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSmall")]
        private System.Windows.Forms.ToolStripMenuItem smallSizeItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMedium")]
        private System.Windows.Forms.ToolStripMenuItem mediumSizeItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mLarge")]
        private System.Windows.Forms.ToolStripMenuItem largeSizeItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mHideSearchOptions")]
        private System.Windows.Forms.ToolStripMenuItem hideSearchItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnCancel")]
        private System.Windows.Forms.Button cancelButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("InfoLabel1")]
        private System.Windows.Forms.Label infoLabel1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("InfoLabel2")]
        private System.Windows.Forms.Label infoLabel2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ElapsedTimeLabel")]
        private System.Windows.Forms.Label elapsedTimeLabel;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lnkMore")]
        private System.Windows.Forms.LinkLabel moreLink;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("MarkMenu")]
        private System.Windows.Forms.ContextMenuStrip markMenu;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mNone")]
        private System.Windows.Forms.ToolStripMenuItem noneItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mInvert")]
        private System.Windows.Forms.ToolStripMenuItem invertItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSep1")]
        private System.Windows.Forms.ToolStripSeparator separator4;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkAllDupes")]
        private System.Windows.Forms.ToolStripMenuItem markAllDupesItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSep2")]
        private System.Windows.Forms.ToolStripSeparator separator5;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSelByDate")]
        private System.Windows.Forms.ToolStripMenuItem selectByDateItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkOlder")]
        private System.Windows.Forms.ToolStripMenuItem markOlderItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkNewer")]
        private System.Windows.Forms.ToolStripMenuItem markNewerItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSelByFileSize")]
        private System.Windows.Forms.ToolStripMenuItem selectByFileSizeItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkBigFiles")]
        private System.Windows.Forms.ToolStripMenuItem markBigFilesItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkSmallFiles")]
        private System.Windows.Forms.ToolStripMenuItem markSmallFilesItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSelByFileName")]
        private System.Windows.Forms.ToolStripMenuItem selectByFileNameItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkLongFiles")]
        private System.Windows.Forms.ToolStripMenuItem markLongFilesItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkShortFiles")]
        private System.Windows.Forms.ToolStripMenuItem markShortFilesItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSep5")]
        private System.Windows.Forms.ToolStripSeparator separator6;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkLongPaths")]
        private System.Windows.Forms.ToolStripMenuItem markLongPathsItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkShortPaths")]
        private System.Windows.Forms.ToolStripMenuItem markShortPathsItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSep3")]
        private System.Windows.Forms.ToolStripSeparator separator7;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSelByLoc")]
        private System.Windows.Forms.ToolStripMenuItem selectByLocationItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mSelByText")]
        private System.Windows.Forms.ToolStripMenuItem selectByTextItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("tsAutomark")]
        private System.Windows.Forms.ToolStripDropDownButton automarkButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("cMenuAction")]
        private System.Windows.Forms.ContextMenuStrip actionMenuStrip;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("MarkSeparator")]
        private System.Windows.Forms.ToolStripSeparator markSeparator;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mCopy")]
        private System.Windows.Forms.ToolStripMenuItem copyItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMove")]
        private System.Windows.Forms.ToolStripMenuItem moveItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mDelete")]
        private System.Windows.Forms.ToolStripMenuItem deleteItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripSeparator5")]
        private System.Windows.Forms.ToolStripSeparator actionSeparator5;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mOpenFile")]
        private System.Windows.Forms.ToolStripMenuItem openFileItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mOpenFolder")]
        private System.Windows.Forms.ToolStripMenuItem openFolderItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripSeparator6")]
        private System.Windows.Forms.ToolStripSeparator actionSeparator6;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mCopyFilePath")]
        private System.Windows.Forms.ToolStripMenuItem copyFilePathItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mCopyFolderPath")]
        private System.Windows.Forms.ToolStripMenuItem copyFolderPathItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripSeparator7")]
        private System.Windows.Forms.ToolStripSeparator actionSeparator7;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mFileProperties")]
        private System.Windows.Forms.ToolStripMenuItem filePropertiesItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMark")]
        private System.Windows.Forms.ToolStripMenuItem markItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkSelFolder1")]
        private System.Windows.Forms.ToolStripMenuItem markFolder1MenuItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkSelFolder2")]
        private System.Windows.Forms.ToolStripMenuItem markFolder2MenuItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mUnMark")]
        private System.Windows.Forms.ToolStripMenuItem unmarkItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mUnMarkSelFolder1")]
        private System.Windows.Forms.ToolStripMenuItem unmarkFolder1MenuItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mUnMarkSelFolder2")]
        private System.Windows.Forms.ToolStripMenuItem unmarkFolder2MenuItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lnkActivatePro")]
        private System.Windows.Forms.Label activateProLink;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblIntro")]
        private System.Windows.Forms.Label introLabel;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnThumb")]
        private System.Windows.Forms.Button thumbButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnListview")]
        private System.Windows.Forms.Button listViewButton;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Zoom1")]
        private QuantityInput.ImageZoomControl thumbnailZoom;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mHidePreview")]
        private System.Windows.Forms.ToolStripMenuItem hidePreviewItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mMarkSel")]
        private System.Windows.Forms.ToolStripMenuItem markSelItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("mUnMarkSel")]
        private System.Windows.Forms.ToolStripMenuItem unmarkSelItem;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("SplitContainer2")]
        private System.Windows.Forms.SplitContainer previewSplit;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ImageListView1")]
        private Controls.ImageListView.ImageListView imageBrowser;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PreviewPage1")]
        private PhotoGallery.PreviewPage previewPage;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem1")]
        private System.Windows.Forms.ToolStripSeparator menuSeparator;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("vScans")]
        private FileScanning.FileScanner scanner;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("ScanWorker")]
        private System.ComponentModel.BackgroundWorker scanWorker;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("bkgUpdates")]
        private System.ComponentModel.BackgroundWorker updateWorker;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("vTimer")]
        private System.Windows.Forms.Timer refreshTimer;

        private string progressText;
        private string detailText;
        private int SlideShowEvery;
        private int duplicateCount;
        private long wastedBytes;
        private int duplicateTotal;
        private System.Diagnostics.Stopwatch elapsedTimer;
        private bool cancelRequested;
        private System.Collections.Generic.List<ImageRecords.ImageRecord> foundImages;
        private System.Collections.Generic.List<ImageRecords.ImageRecord> pendingImages;
        private int groupCounter;
        private bool includeRotated;
        private bool mSkipMarkWarning;
        private bool isPaused;
        private short similarityThreshold;
        private int progressPercent;
        private bool includeFlipped;

        public MainForm()
        {
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(SaveSettingsOnClose);
            this.Load += new System.EventHandler(InitializeForm);
            ScanWorker = new System.ComponentModel.BackgroundWorker();
            bkgUpdates = new System.ComponentModel.BackgroundWorker();
            vTimer = new System.Windows.Forms.Timer();
            SlideShowEvery = 0;
            elapsedTimer = new System.Diagnostics.Stopwatch();
            cancelRequested = false;
            pendingImages = new System.Collections.Generic.List<ImageRecords.ImageRecord>();
            includeRotated = false;
            mSkipMarkWarning = false;
            InitializeComponent();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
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
    }
}
